/*
 * Tests the private nested value holders of Arithmetic through reflection. New builds a holder
 * from its nested type name and constructor arguments. Call runs an instance method on a holder,
 * or a static method when given the nested type's name as a string. Unwrapped lets each test see
 * the real exception a holder throws. Each test then checks one group of holders: how they widen,
 * convert, divide and compare, how they treat null, how pointer and native sizes behave, and how
 * they write back into arrays, fields and raw memory.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Xunit;

/// <summary>
/// Arithmetic's value classes are private nested types, so these tests reach them by reflection.
/// </summary>
public unsafe class ArithmeticTests
{
	/// <summary>
	/// Backed by uint with every bit set, so mapping by the underlying type gives -1 as an Int32
	/// and uint.MaxValue as a UIntPtr.
	/// </summary>
	private enum UIntBacked : uint { Max = uint.MaxValue }

	/// <summary>
	/// Only the top bit is set, so reading it as a signed Int64 gives long.MinValue.
	/// </summary>
	private enum ULongBacked : ulong { High = 0x8000000000000000 }

	/// <summary>
	/// A struct, so a field written through an array element has to be stored back into the array
	/// to show there.
	/// </summary>
	private struct Cell { public int Value; }

	/// <summary>
	/// A class, so the field is written on the same instance that the array holds.
	/// </summary>
	private class Box { public int Value; }

	/// <summary>
	/// The nested holders and their members are not public, so lookups must include non-public
	/// instance and static members.
	/// </summary>
	private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

	/// <summary>
	/// GetNestedType gives null for a name that doesn't match, and the later CreateInstance or
	/// GetMethod call then fails.
	/// </summary>
	private static Type Nested(string name) => typeof(Arithmetic).GetNestedType(name, BindingFlags.NonPublic);

	/// <summary>
	/// The casts on null arguments in the tests, such as (string) null, make the compiler wrap them
	/// in a one-element array rather than pass a null args array.
	/// </summary>
	private static object New(string name, params object[] args) => Unwrapped(() => Activator.CreateInstance(Nested(name), Any, null, args, null));

	/// <summary>
	/// Calls an instance method, or a static one where target is a nested type's name.
	/// </summary>
	private static object Call(object target, string method, params object[] args)
	{
		// A string target means a static call on the nested type of that name; any other target
		// supplies its own runtime type.
		var type = target is string name ? Nested(name) : target.GetType();
		return Unwrapped(() => type.GetMethod(method, Any).Invoke(target is string ? null : target, args));
	}

	private static object Unwrapped(Func<object> call)
	{
		try
		{
			return call();
		}
		catch (TargetInvocationException e)
		{
			// Rethrows the inner exception with its stack trace, so Assert.Throws sees
			// OverflowException or similar rather than TargetInvocationException.
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			// Throw never returns; this line only satisfies the compiler's rule that every path
			// returns or throws.
			throw;
		}
	}

	/// <summary>
	/// Builds a PointerValue from the address boxed as a byte*, with byte* passed as its pointer
	/// type.
	/// </summary>
	private static object Pointer(long address) => New("PointerValue", System.Reflection.Pointer.Box((void*) address, typeof(byte*)), typeof(byte*));

	[Fact]
	public void IntegerHoldersWidenToTheirCategory()
	{
		// Assert.Equal compares boxed values by type as well, so each expected value must be an
		// int or a long to match the category.
		void Widens(object value, string category, object expected)
		{
			var widened = Call(value, "GetCategory");
			Assert.Equal(category, widened.GetType().Name);
			Assert.Equal(expected, Call(widened, "GetObject"));
		}
		// Signed sources are sign extended, so (short) -1 stays -1; 'A' widens to 65, and true and
		// false widen to 1 and 0.
		Widens(New("Int16Value", (short) -1), "Int32Value", -1);
		Widens(New("UInt16Value", (ushort) 65535), "Int32Value", 65535);
		Widens(New("ByteValue", (byte) 255), "Int32Value", 255);
		Widens(New("SByteValue", (sbyte) -1), "Int32Value", -1);
		Widens(New("CharValue", 'A'), "Int32Value", 65);
		Widens(New("BoolValue", true), "Int32Value", 1);
		Widens(New("BoolValue", false), "Int32Value", 0);
		// Unsigned values keep their bits, so 0xFFFFFFFF reads as -1 in Int32Value and
		// 0x8000000000000000 reads as long.MinValue in Int64Value.
		Widens(New("UInt32Value", 0xFFFFFFFF), "Int32Value", -1);
		Widens(New("UInt64Value", 0x8000000000000000), "Int64Value", long.MinValue);
	}

	[Fact]
	public void ConversionsAHolderDoesNotWriteComeThroughItsCategory()
	{
		// -1 comes through its Int32 category as -1L, as -1.0, and as true because it is nonzero.
		var value = New("Int16Value", (short) -1);
		Assert.Equal(-1L, Call(value, "ToInt64"));
		Assert.Equal(-1.0, Call(value, "ToDouble"));
		Assert.Equal(true, Call(value, "ToBoolean"));
		// GetValueType reports the holder's own type, uint, rather than its category's type, and
		// ToUInt64 of uint.MaxValue stays 4294967295 instead of sign-extending to -1.
		Assert.Equal(typeof(uint), Call(New("UInt32Value", 1u), "GetValueType"));
		Assert.Equal((ulong) uint.MaxValue, Call(New("UInt32Value", uint.MaxValue), "ToUInt64"));
	}

	[Fact]
	public void SetObjectGoesThroughConvert()
	{
		// SetObject converts the argument to short: "12" parses, 70000 is above 32767 and
		// overflows, and "twelve" fails to parse.
		var value = New("Int16Value", (short) 0);
		Call(value, "SetObject", "12");
		Assert.Equal((short) 12, Call(value, "GetObject"));
		Assert.Throws<OverflowException>(() => Call(value, "SetObject", 70000));
		Assert.Throws<FormatException>(() => Call(value, "SetObject", "twelve"));
	}

	[Fact]
	public void DoubleDivides()
	{
		// Divide is static; the flag passed as unwrap is forwarded, and the boxed value of the
		// returned holder is read back.
		object Divide(object left, object right, bool unwrap) => Call(Call("DoubleValue", "Divide", left, right, unwrap), "GetObject");
		Assert.Equal(3.5, Divide(New("DoubleValue", 7.0), New("Int32Value", 2), false));
		// Floating-point division throws nothing here: 1.0 / 0.0 gives positive infinity and 0.0 /
		// 0.0 gives NaN.
		Assert.Equal(double.PositiveInfinity, Divide(New("DoubleValue", 1.0), New("DoubleValue", 0.0), false));
		Assert.Equal(double.NaN, Divide(New("DoubleValue", 0.0), New("DoubleValue", 0.0), false));
		// With unwrap set, the enum operand (DayOfWeek) 7, which lies past the named days, is
		// taken as 7, giving 7 / 2.0 = 3.5.
		Assert.Equal(3.5, Divide(New("EnumAccessor", (DayOfWeek) 7), New("DoubleValue", 2.0), true));
	}

	[Fact]
	public void DoubleToNativeIntegersKeepsTheWidthOfA64BitProcessAndTruncatesInA32BitOne()
	{
		// 4294967297 is 2^32 + 1; a 64-bit process keeps it, and a 32-bit one keeps only the low
		// 32 bits, which equal 1.
		var value = New("DoubleValue", 4294967297.0);
		var expected = IntPtr.Size == 4 ? 1L : 4294967297L;
		Assert.Equal(expected, ((IntPtr) Call(value, "ToIntPtr")).ToInt64());
		Assert.Equal((ulong) expected, ((UIntPtr) Call(value, "ToUIntPtr")).ToUInt64());
		Assert.Equal((ulong) expected, ((UIntPtr) Call(value, "AsUIntPtr")).ToUInt64());
	}

	[Fact]
	public void DoubleTakesOnlyABoxedDouble()
	{
		// SetObject takes a boxed double, but a boxed float or a boxed int throws
		// InvalidCastException; ToByte of 2.5 gives 2.
		var value = New("DoubleValue", 0.0);
		Call(value, "SetObject", 2.5);
		Assert.Equal((byte) 2, Call(value, "ToByte"));
		Assert.Throws<InvalidCastException>(() => Call(value, "SetObject", 2.5f));
		Assert.Throws<InvalidCastException>(() => Call(value, "SetObject", 2));
	}

	[Fact]
	public void StringValueIsTrueUnlessNullAndHasNoIntegerValue()
	{
		Assert.Equal(true, Call(New("StringValue", ""), "ToBoolean"));
		var value = New("StringValue", (string) null);
		Assert.Equal(false, Call(value, "ToBoolean"));
		// The number 12 is stored as the text "12", and a null argument stores null.
		Call(value, "SetObject", 12);
		Assert.Equal("12", Call(value, "GetObject"));
		Call(value, "SetObject", (object) null);
		Assert.Null(Call(value, "GetObject"));
		// GetTypeCode reports Object rather than String, and ToInt32 throws InvalidCastException
		// even for "1".
		Assert.Equal(TypeCode.Object, Call(value, "GetTypeCode"));
		Assert.Throws<InvalidCastException>(() => Call(New("StringValue", "1"), "ToInt32"));
	}

	[Fact]
	public void ObjectValueIsTrueForAnyReferenceAndComparesByFlags()
	{
		// Any held reference is true, including boxed 0 and boxed false; only the null holder is
		// false.
		Assert.Equal(true, Call(New("ObjectValue", 0), "ToBoolean"));
		Assert.Equal(true, Call(New("ObjectValue", false), "ToBoolean"));
		Assert.Equal(false, Call(New("ObjectValue", (object) null), "ToBoolean"));
		// Compare is static and returns a holder whose value is read. The same reference on both
		// sides, or two nulls, gives 16. A non-null left with a null right gives 8. A null left,
		// or two different objects, gives 64.
		object Compare(object left, object right) => Call(Call("ObjectValue", "Compare", New("ObjectValue", left), New("ObjectValue", right)), "GetObject");
		var shared = new object();
		Assert.Equal(16, Compare(shared, shared));
		Assert.Equal(16, Compare(null, null));
		Assert.Equal(8, Compare(shared, null));
		Assert.Equal(64, Compare(null, shared));
		Assert.Equal(64, Compare(shared, new object()));
	}

	[Fact]
	public void PointerReportsTheProcessWidthAndIsTrueForAnyBox()
	{
		// The type code follows the pointer width, UInt32 in a 32-bit process and UInt64 in a
		// 64-bit one, and even address 0 reads as true.
		Assert.Equal(IntPtr.Size == 4 ? TypeCode.UInt32 : TypeCode.UInt64, Call(Pointer(8), "GetTypeCode"));
		Assert.Equal(true, Call(Pointer(0), "ToBoolean"));
	}

	[Fact]
	public void PointerLessAnIntegerIsAPointerAtTheDifference()
	{
		object Subtract(object left, object right, bool checkOverflow, bool unsigned)
		{
			// Either operand may be the pointer; every result in this test is a byte* holder, read
			// back as Int64.
			var difference = Call("PointerValue", "Subtract", left, right, checkOverflow, unsigned);
			Assert.Equal(typeof(byte*), Call(difference, "GetValueType"));
			return Call(difference, "ToInt64");
		}
		// 100 - 30 = 70 with the pointer on the left, and Int64 100 minus a pointer of 30 also
		// gives a pointer at 70.
		Assert.Equal(70L, Subtract(Pointer(100), New("Int32Value", 30), false, false));
		Assert.Equal(70L, Subtract(New("Int64Value", 100L), Pointer(30), true, true));
		// Unchecked, 1 - 2 wraps to all bits set and reads back as -1; with overflow checking on,
		// the same subtraction throws.
		Assert.Equal(-1L, Subtract(Pointer(1), New("Int32Value", 2), false, true));
		Assert.Throws<OverflowException>(() => Subtract(Pointer(1), New("Int32Value", 2), true, true));
		Assert.Throws<InvalidCastException>(() => Subtract(New("Int32Value", 1), New("Int32Value", 2), false, false));
	}

	[Fact]
	public void NativeIntegersConvertThroughTheirSizedInteger()
	{
		// IntPtr(-1) reads as -1L and is true, IntPtr.Zero is false, and SetObject refuses a boxed
		// int.
		var pointer = New("IntPtrAccessor", new IntPtr(-1));
		Assert.Equal(-1L, Call(pointer, "ToInt64"));
		Assert.Equal(true, Call(pointer, "ToBoolean"));
		Assert.Equal(false, Call(New("IntPtrAccessor", IntPtr.Zero), "ToBoolean"));
		Assert.Throws<InvalidCastException>(() => Call(pointer, "SetObject", 5));
		// Every bit is set at the process width, uint.MaxValue or ulong.MaxValue, so ToInt64 gives
		// -1 either way; a boxed uint is refused.
		var unsigned = New("NativeUIntValue", new UIntPtr(IntPtr.Size == 4 ? uint.MaxValue : ulong.MaxValue));
		Assert.Equal(-1L, Call(unsigned, "ToInt64"));
		Assert.Equal(true, Call(unsigned, "ToBoolean"));
		Assert.Equal(false, Call(New("NativeUIntValue", UIntPtr.Zero), "ToBoolean"));
		Assert.Throws<InvalidCastException>(() => Call(unsigned, "SetObject", 5u));
	}

	[Fact]
	public void EnumMapsByItsUnderlyingType()
	{
		// UIntBacked.Max maps as a uint, so ToInt32 gives -1, while GetObject and GetValueType
		// keep the enum type.
		var value = New("EnumAccessor", UIntBacked.Max);
		Assert.Equal(-1, Call(value, "ToInt32"));
		Assert.Equal(UIntBacked.Max, Call(value, "GetObject"));
		Assert.Equal(typeof(UIntBacked), Call(value, "GetValueType"));
		Assert.Equal(long.MinValue, Call(New("EnumAccessor", ULongBacked.High), "ToInt64"));
		// ToIntPtr gives -1, AsUIntPtr gives 4294967295, and SetObject with null throws
		// ArgumentException.
		Assert.Equal(-1L, ((IntPtr) Call(value, "ToIntPtr")).ToInt64());
		Assert.Equal((ulong) uint.MaxValue, ((UIntPtr) Call(value, "AsUIntPtr")).ToUInt64());
		Assert.Throws<ArgumentException>(() => Call(value, "SetObject", (object) null));
	}

	[Fact]
	public void WrappersInstantiateTheAskedType()
	{
		// Instantiate builds the requested type from the held number: 65 becomes 'A', 5 becomes
		// DayOfWeek.Friday or 5.0f, and uint.MaxValue as a short becomes -1.
		Assert.Equal('A', Call(New("IntPtrAccessor", new IntPtr(65)), "Instantiate", typeof(char), false));
		Assert.Equal(new IntPtr(65), Call(New("IntPtrAccessor", new IntPtr(65)), "Instantiate", typeof(IntPtr), false));
		Assert.Equal(new UIntPtr(5), Call(New("NativeUIntValue", new UIntPtr(5)), "Instantiate", typeof(UIntPtr), false));
		Assert.Equal((short) -1, Call(New("EnumAccessor", UIntBacked.Max), "Instantiate", typeof(short), false));
		Assert.Equal(DayOfWeek.Friday, Call(New("NativeUIntValue", new UIntPtr(5)), "Instantiate", typeof(DayOfWeek), false));
		Assert.Equal(5.0f, Call(New("NativeUIntValue", new UIntPtr(5)), "Instantiate", typeof(float), false));
	}

	[Fact]
	public void ArrayElementCoercesToItsIntegralElementType()
	{
		// SetObject converts to the array's element type: int 5 becomes 5L, 300 overflows a byte
		// whose maximum is 255, and a double array takes 2.5 unchanged.
		var longs = new long[1];
		Call(New("ArrayElementAccessor", longs, 0), "SetObject", 5);
		Assert.Equal(5L, longs[0]);
		Assert.Throws<OverflowException>(() => Call(New("ArrayElementAccessor", new byte[1], 0), "SetObject", 300));
		var doubles = new double[1];
		Call(New("ArrayElementAccessor", doubles, 0), "SetObject", 2.5);
		Assert.Equal(2.5, doubles[0]);
	}

	[Fact]
	public void FieldOfAnArrayElementIsWrittenBack()
	{
		var field = typeof(Cell).GetField("Value");
		var cells = new Cell[2];
		// Setting the field through the accessor for element 1 must change cells[1] in the array,
		// and reading it back gives 7.
		var member = New("FieldMember", field, New("ArrayElementAccessor", cells, 1));
		Call(member, "SetObject", 7);
		Assert.Equal(7, cells[1].Value);
		Assert.Equal(7, Call(member, "GetObject"));
		// For a class element, the array keeps the same Box reference, and the field change shows
		// on that instance.
		var boxes = new[] { new Box() };
		var box = boxes[0];
		Call(New("FieldMember", typeof(Box).GetField("Value"), New("ArrayElementAccessor", boxes, 0)), "SetObject", 7);
		Assert.Same(box, boxes[0]);
		Assert.Equal(7, box.Value);
	}

	[Fact]
	public void RawMemoryIsWrittenByTheValuesWidth()
	{
		// 16 bytes hold the widest write here, the 8-byte double, and the finally block frees them
		// even when an assertion fails.
		var memory = Marshal.AllocHGlobal(16);
		try
		{
			var cell = New("PointerAccessor", memory, typeof(Cell));
			Call(cell, "SetObject", new Cell { Value = 9 });
			Assert.Equal(9, Marshal.ReadInt32(memory));
			Assert.Equal(new Cell { Value = 9 }, Call(cell, "GetObject"));
			// With typeof(object), each write uses the width of the value given: 1 byte for sbyte,
			// 2 for char and short, 4 for uint and float, 8 for double.
			var raw = New("PointerAccessor", memory, typeof(object));
			Call(raw, "SetObject", (sbyte) -1);
			Assert.Equal(0xFF, Marshal.ReadByte(memory));
			Call(raw, "SetObject", 'A');
			Assert.Equal((short) 'A', Marshal.ReadInt16(memory));
			Call(raw, "SetObject", (short) -1);
			Assert.Equal((ushort) 65535, Call(raw, "ToUInt16"));
			Call(raw, "SetObject", uint.MaxValue);
			Assert.Equal(-1, Marshal.ReadInt32(memory));
			Call(raw, "SetObject", 1.5f);
			Assert.Equal(BitConverter.ToInt32(BitConverter.GetBytes(1.5f), 0), Marshal.ReadInt32(memory));
			Call(raw, "SetObject", 1.5);
			Assert.Equal(BitConverter.DoubleToInt64Bits(1.5), Marshal.ReadInt64(memory));
			// null, bool, decimal and string are each refused with ArgumentException.
			foreach (var value in new object[] { null, true, 1m, "1" })
				Assert.Throws<ArgumentException>(() => Call(raw, "SetObject", value));
		}
		finally
		{
			Marshal.FreeHGlobal(memory);
		}
	}

	[Fact]
	public void MethodGivesItsEntryAddress()
	{
		var method = New("MethodBaseAccessor", typeof(ArithmeticTests).GetMethod(nameof(MethodGivesItsEntryAddress)));
		Assert.NotEqual(IntPtr.Zero, Call(method, "ToIntPtr"));
		Assert.Equal(true, Call(method, "ToBoolean"));
		// A null MethodBase reads as false, and ToIntPtr throws an exception whose type the test
		// leaves open.
		var none = New("MethodBaseAccessor", (MethodBase) null);
		Assert.Equal(false, Call(none, "ToBoolean"));
		Assert.ThrowsAny<Exception>(() => Call(none, "ToIntPtr"));
	}
}
