/*
 * Wraps primitive values, object references and unmanaged pointers in small mutable holders that
 * share one conversion interface, so arithmetic code can read any operand at any numeric width. A
 * holder either converts its own field with an unchecked cast or hands the call to its category.
 * The bool, char, sbyte, byte, short, ushort and uint holders build an Int32Value as their
 * category, and the ulong holder builds an Int64Value. EmptyValue subclasses are their own
 * category and throw InvalidCastException for any conversion they do not write. Instantiate turns
 * a holder back into an object of a requested type, and static helpers divide as doubles, compare
 * references and subtract pointer addresses, each returning a new holder.
 */
using System;
using System.Reflection;

public partial class Arithmetic
{
	private sealed partial class DoubleValue : EmptyValue
	{
		/// <summary>
		/// The holder is its own category, so ToBoolean and ToPointer, which are not written here,
		/// throw InvalidCastException from EmptyValue.
		/// </summary>
		private double doubleValue;

		public DoubleValue(double value) { doubleValue = value; }
		public override object GetObject() { return doubleValue; }
		public override Type GetValueType() { return typeof(double); }
		public override IValue CloneValue() { return new DoubleValue(doubleValue); }

		/// <summary>
		/// On a 4-byte process the double is cut to uint first, so the native width is never
		/// exceeded; e.g. 3.9 gives 3. Out-of-range doubles do not throw in unchecked context, and
		/// C# leaves that cast result unspecified.
		/// </summary>
		public override nuint ToUIntPtr() { return unchecked((UIntPtr) (IntPtr.Size == 4 ? (ulong) (uint) doubleValue : (ulong) doubleValue)); }
		/// <summary>
		/// Same width choice as ToUIntPtr, through int on 32-bit and long otherwise; -2.5 truncates
		/// toward zero to -2.
		/// </summary>
		public override nint ToIntPtr() { return unchecked((IntPtr) (IntPtr.Size == 4 ? (long) (int) doubleValue : (long) doubleValue)); }
		public override long ToInt64() { return unchecked((long) doubleValue); }
		public override ulong ToUInt64() { return unchecked((ulong) doubleValue); }
		public override float ToSingle() { return unchecked((float) doubleValue); }
		public override double ToDouble() { return doubleValue; }

		/// <summary>
		/// Plain unboxing needs a boxed double exactly: a boxed int throws InvalidCastException
		/// here, unlike the other holders, which go through Convert.
		/// </summary>
		public override void SetObject(object value) { doubleValue = (double) value; }

		/// <summary>
		/// Both operands are read as doubles, after Unwrap when the flag is set, and the result is
		/// always a new DoubleValue. Division by zero does not throw: 1.0 / 0 gives +Infinity and
		/// 0.0 / 0 gives NaN.
		/// </summary>
		public static IValue Divide(IValue left, IValue right, bool unwrap) { return new DoubleValue((unwrap ? left.Unwrap() : left).ToDouble() / (unwrap ? right.Unwrap() : right).ToDouble()); }

		public override uint ToUInt32() { return unchecked((uint) doubleValue); }
		public override int ToInt32() { return unchecked((int) doubleValue); }
		public override ushort ToUInt16() { return unchecked((ushort) doubleValue); }
		public override short ToInt16() { return unchecked((short) doubleValue); }
		public override byte ToByte() { return unchecked((byte) doubleValue); }
		public override sbyte ToSByte() { return unchecked((sbyte) doubleValue); }
	}

	private sealed partial class StringValue : EmptyValue
	{
		/// <summary>
		/// May be null; only ToBoolean, ToString and the object accessors read it, and every
		/// numeric conversion throws InvalidCastException from EmptyValue.
		/// </summary>
		private string text;

		public StringValue(string value) { text = value; }

		/// <summary>
		/// Reports Object rather than the String code that Type.GetTypeCode(typeof(string)) would
		/// give, so code that switches on this holder's type code sees it as a reference.
		/// </summary>
		public override TypeCode GetTypeCode() { return TypeCode.Object; }
		/// <summary>
		/// Truth is only non-null: an empty string is true.
		/// </summary>
		public override bool ToBoolean() { return text != null; }

		public override Type GetValueType() { return typeof(string); }

		public override string ToString() { return text; }
		public override object GetObject() { return text; }
		public override IValue CloneValue() { return new StringValue(text); }

		/// <summary>
		/// Null is kept as null instead of being passed to Convert, and any other value is stored
		/// as its string form, e.g. 42 becomes "42".
		/// </summary>
		public override void SetObject(object value) { text = value == null ? null : Convert.ToString(value); }
	}

	/// <summary>
	/// Converts its own field for the widths up to 32 bits. ToInt64, ToUInt64, the floating and
	/// native conversions and ToBoolean come from a fresh Int32Value built from the sign-extended
	/// value.
	/// </summary>
	private sealed class Int16Value : IValue
	{
		private short int16Number;

		public override int ToInt32() { return int16Number; }
		/// <summary>
		/// Reinterprets the bits: -1 gives 65535, and ToUInt32 below gives 0xFFFFFFFF.
		/// </summary>
		public override ushort ToUInt16() { return unchecked((ushort) int16Number); }
		public override sbyte ToSByte() { return unchecked((sbyte) int16Number); }
		public override IValue CloneValue() { return new Int16Value(int16Number); }
		public override byte ToByte() { return unchecked((byte) int16Number); }

		public override void SetObject(object value) { int16Number = Convert.ToInt16(value); }

		public override uint ToUInt32() { return unchecked((uint) int16Number); }
		public override short ToInt16() { return int16Number; }
		public override object GetObject() { return int16Number; }
		public override Type GetValueType() { return typeof(short); }

		public override EmptyValue GetCategory() { return new Int32Value(ToInt32()); }

		public Int16Value(short value) { int16Number = value; }
	}

	/// <summary>
	/// Everything fits in int, so the Int32Value category holds the exact value; 65535 stays 65535
	/// through ToInt64.
	/// </summary>
	private sealed class UInt16Value : IValue
	{
		private ushort uint16Number;

		public override uint ToUInt32() { return uint16Number; }
		public override int ToInt32() { return uint16Number; }
		public override object GetObject() { return uint16Number; }
		public override ushort ToUInt16() { return uint16Number; }
		public override sbyte ToSByte() { return unchecked((sbyte) uint16Number); }

		public override void SetObject(object value) { uint16Number = Convert.ToUInt16(value); }

		public override Type GetValueType() { return typeof(ushort); }
		public override byte ToByte() { return unchecked((byte) uint16Number); }
		public override IValue CloneValue() { return new UInt16Value(uint16Number); }

		public override EmptyValue GetCategory() { return new Int32Value(ToInt32()); }
		/// <summary>
		/// 0xFFFF reads back as -1.
		/// </summary>
		public override short ToInt16() { return unchecked((short) uint16Number); }

		public UInt16Value(ushort value) { uint16Number = value; }
	}

	private sealed partial class BoolValue : IValue
	{
		private bool flag;

		public BoolValue(bool value) { flag = value; }

		public override void SetObject(object value) { flag = Convert.ToBoolean(value); }
		public override object GetObject() { return flag; }
		public override IValue CloneValue() { return new BoolValue(flag); }

		public override int ToInt32() { return !flag ? 0 : 1; }

		public override EmptyValue GetCategory() { return new Int32Value(ToInt32()); }
	}

	/// <summary>
	/// A char is read as its UTF-16 code unit. The unsigned widenings are exact, while the narrow
	/// signed casts wrap; e.g. U+00FF gives 255 from ToByte but -1 from ToSByte.
	/// </summary>
	private sealed class CharValue : IValue
	{
		private char character;

		public override byte ToByte() { return unchecked((byte) character); }
		public override short ToInt16() { return unchecked((short) character); }
		public override EmptyValue GetCategory() { return new Int32Value(ToInt32()); }
		public override sbyte ToSByte() { return unchecked((sbyte) character); }
		public override ushort ToUInt16() { return character; }
		public override object GetObject() { return character; }
		public override IValue CloneValue() { return new CharValue(character); }

		public override Type GetValueType() { return typeof(char); }

		public override int ToInt32() { return character; }
		public override void SetObject(object value) { character = Convert.ToChar(value); }
		public override uint ToUInt32() { return character; }

		public CharValue(char value) { character = value; }
	}

	/// <summary>
	/// Widening to short, ushort, int and uint is exact; only ToSByte reinterprets, so 200 gives
	/// -56.
	/// </summary>
	private sealed class ByteValue : IValue
	{
		private byte byteNumber;

		public override sbyte ToSByte() { return unchecked((sbyte) byteNumber); }
		public override object GetObject() { return byteNumber; }

		public override void SetObject(object value) { byteNumber = Convert.ToByte(value); }

		public override int ToInt32() { return byteNumber; }
		public override byte ToByte() { return byteNumber; }
		public override IValue CloneValue() { return new ByteValue(byteNumber); }
		public override uint ToUInt32() { return byteNumber; }
		public override Type GetValueType() { return typeof(byte); }
		public override ushort ToUInt16() { return byteNumber; }
		public override EmptyValue GetCategory() { return new Int32Value(ToInt32()); }

		public override short ToInt16() { return byteNumber; }

		public ByteValue(byte value) { byteNumber = value; }
	}

	/// <summary>
	/// Signed widenings keep the sign, while the unsigned casts reinterpret: -1 gives 255 from
	/// ToByte, 65535 from ToUInt16 and 0xFFFFFFFF from ToUInt32.
	/// </summary>
	private sealed class SByteValue : IValue
	{
		private sbyte sbyteNumber;

		public override int ToInt32() { return sbyteNumber; }
		public override ushort ToUInt16() { return unchecked((ushort) sbyteNumber); }
		public override object GetObject() { return sbyteNumber; }
		public override sbyte ToSByte() { return sbyteNumber; }
		public override short ToInt16() { return sbyteNumber; }
		public override EmptyValue GetCategory() { return new Int32Value(ToInt32()); }
		public override IValue CloneValue() { return new SByteValue(sbyteNumber); }
		public override byte ToByte() { return unchecked((byte) sbyteNumber); }

		public override void SetObject(object value) { sbyteNumber = Convert.ToSByte(value); }

		public override uint ToUInt32() { return unchecked((uint) sbyteNumber); }

		public SByteValue(sbyte value) { sbyteNumber = value; }
	}

	private sealed class UInt32Value : IValue
	{
		private uint uint32Number;

		/// <summary>
		/// The bits are kept as an int, so 0xFFFFFFFF reads back as -1.
		/// </summary>
		public override int ToInt32() { return unchecked((int) uint32Number); }
		public override object GetObject() { return uint32Number; }
		public override short ToInt16() { return unchecked((short) uint32Number); }
		public override uint ToUInt32() { return uint32Number; }
		public override ushort ToUInt16() { return unchecked((ushort) uint32Number); }
		public override byte ToByte() { return unchecked((byte) uint32Number); }
		public override sbyte ToSByte() { return unchecked((sbyte) uint32Number); }

		public override void SetObject(object value) { uint32Number = Convert.ToUInt32(value); }

		public override EmptyValue GetCategory() { return new Int32Value(ToInt32()); }

		public override IValue CloneValue() { return new UInt32Value(uint32Number); }

		public UInt32Value(uint value) { uint32Number = value; }
	}

	private sealed partial class UInt64Value : IValue
	{
		private ulong uint64Number;

		public UInt64Value(ulong value) { uint64Number = value; }

		public override ulong ToUInt64() { return uint64Number; }
		public override uint ToUInt32() { return unchecked((uint) uint64Number); }

		public override void SetObject(object value) { uint64Number = Convert.ToUInt64(value); }

		public override EmptyValue GetCategory() { return new Int64Value(ToInt64()); }

		/// <summary>
		/// Values above long.MaxValue come back negative: 0xFFFFFFFFFFFFFFFF gives -1.
		/// </summary>
		public override long ToInt64() { return unchecked((long) uint64Number); }
		public override sbyte ToSByte() { return unchecked((sbyte) uint64Number); }
		public override int ToInt32() { return unchecked((int) uint64Number); }
		public override IValue CloneValue() { return new UInt64Value(uint64Number); }
		public override short ToInt16() { return unchecked((short) uint64Number); }
		public override byte ToByte() { return unchecked((byte) uint64Number); }
		public override ushort ToUInt16() { return unchecked((ushort) uint64Number); }
		public override Type GetValueType() { return typeof(ulong); }
		public override object GetObject() { return uint64Number; }
	}

	private sealed partial class ObjectValue : EmptyValue
	{
		/// <summary>
		/// Any object or null. Numeric conversions throw InvalidCastException, and GetValueType
		/// reports object whatever the reference holds.
		/// </summary>
		private object reference;

		public ObjectValue(object value) { reference = value; }

		public override bool ToBoolean() { return reference != null; }
		public override IValue CloneValue() { return new ObjectValue(reference); }
		public override Type GetValueType() { return typeof(object); }
		public override object GetObject() { return reference; }

		/// <summary>
		/// Compares the two held objects by reference, not by value.
		/// </summary>
		public static IValue Compare(IValue left, IValue right)
		{
			var leftValue = left.GetObject();
			var rightValue = right.GetObject();
			// The result is 16 when both are the same reference or both are null, 8 when only the
			// right one is null, and 64 otherwise. Two separately boxed 5s are different
			// references and give 64.
			var result = leftValue == rightValue ? 16 : rightValue == null ? 8 : 64;

			return new Int32Value(result);
		}

		public override TypeCode GetTypeCode() { return TypeCode.Object; }

		public override void SetObject(object value) { reference = value; }
	}

	private sealed partial class PointerValue : EmptyValue
	{
		/// <summary>
		/// Set before SetObject runs in the constructor and used as the type of every box that
		/// Subtract creates.
		/// </summary>
		private Type DeclaredType;
		/// <summary>
		/// An Int32Value or Int64Value that FromPointer builds; it is rebuilt on every SetObject,
		/// so it always matches PointerBox.
		/// </summary>
		private IValue Inner;
		/// <summary>
		/// The reflection box passed in, handed back unchanged by GetObject and shared with any
		/// clone.
		/// </summary>
		private object PointerBox;

		public PointerValue(object box, Type declaredType) { DeclaredType = declaredType; SetObject(box); }

		/// <summary>
		/// Keeps the box and reads its address into Inner, which the conversions forward to.
		/// </summary>
		public override void SetObject(object value) { PointerBox = value; Inner = FromPointer(value); }
		public override Type GetValueType() { return DeclaredType; }
		public override IValue CloneValue() { return new PointerValue(PointerBox, DeclaredType); }
		public override uint ToUInt32() { return Inner.ToUInt32(); }
		public override long ToInt64() { return Inner.ToInt64(); }
		public override ulong ToUInt64() { return Inner.ToUInt64(); }

		public override sbyte ToSByte() { return Inner.ToSByte(); }

		/// <summary>
		/// Pointers report an unsigned code of the process's pointer width; Subtract uses this to
		/// choose between 32- and 64-bit math.
		/// </summary>
		public override TypeCode GetTypeCode() { return IntPtr.Size == 4 ? TypeCode.UInt32 : TypeCode.UInt64; }
		public override object GetObject() { return PointerBox; }
		/// <summary>
		/// Tests the box, not the address, so a box holding address zero is still true.
		/// </summary>
		public override bool ToBoolean() { return PointerBox != null; }
		public override double ToDouble() { return Inner.ToDouble(); }
		public override int ToInt32() { return Inner.ToInt32(); }

		/// <summary>
		/// Reads the address out of a System.Reflection.Pointer box into a signed integer holder of
		/// the native width.
		/// </summary>
		private static unsafe IValue FromPointer(object boxedPointer)
		{
			void* rawPointer;
			// A null box is taken as address zero rather than being passed to Pointer.Unbox.
			if (boxedPointer != null)
				rawPointer = Pointer.Unbox(boxedPointer);
			else
				rawPointer = IntPtr.Zero.ToPointer();
			var address = new IntPtr(rawPointer);
			// On 32-bit the address goes through ToInt32, so addresses at or above 0x80000000 are
			// held as negative ints; the unsigned reads zero-extend them back.
			if (IntPtr.Size == 4)
				return new Int32Value(address.ToInt32());
			else
				return new Int64Value(address.ToInt64());
		}

		/// <summary>
		/// Subtracts as integers of the pointer's width and boxes the difference as a new pointer
		/// of the same declared type. Either operand may be the pointer; the other is read through
		/// its own conversions.
		/// </summary>
		public static unsafe IValue Subtract(IValue left, IValue right, bool checkOverflow, bool unsigned)
		{
			// The left operand wins if both are pointers; if neither is, the cast throws
			// InvalidCastException.
			var pointer = left as PointerValue ?? (PointerValue) right;
			var typeCode = pointer.GetTypeCode();
			IntPtr address;
			if (typeCode == TypeCode.UInt32)
			{
				// When checkOverflow is set, the checked subtraction throws OverflowException once
				// right exceeds left. Unchecked, 0x10 - 0x20 wraps to 0xFFFFFFF0, which the cast
				// to int reads as -16 before it becomes the address.
				if (unsigned)
				{
					var leftNumber = left.ToUInt32();
					var rightNumber = right.ToUInt32();
					address = new IntPtr(unchecked((int) (checkOverflow ? checked(leftNumber - rightNumber) : unchecked(leftNumber - rightNumber))));
				}
				else
				{
					var leftNumber = left.ToInt32();
					var rightNumber = right.ToInt32();
					address = new IntPtr(checkOverflow ? checked(leftNumber - rightNumber) : unchecked(leftNumber - rightNumber));
				}
				// The 32-bit path returns here, so the 64-bit branches below run only when the
				// pointer reports UInt64.
				return new PointerValue(Pointer.Box(address.ToPointer(), pointer.GetValueType()), pointer.GetValueType());
			}
			else if (unsigned)
			{
				var leftNumber = left.ToUInt64();
				var rightNumber = right.ToUInt64();
				// Same as the 32-bit case at 64 bits: unchecked 0x1000 - 0x10 gives 0xFF0, and a
				// wrapped difference is reinterpreted as long for the IntPtr constructor.
				var difference = unchecked((long) (checkOverflow ? checked(leftNumber - rightNumber) : unchecked(leftNumber - rightNumber)));
				address = new IntPtr(difference);
			}
			else
			{
				var leftNumber = left.ToInt64();
				var rightNumber = right.ToInt64();
				var difference = checkOverflow ? checked(leftNumber - rightNumber) : unchecked(leftNumber - rightNumber);
				address = new IntPtr(difference);
			}
			// The signed and unsigned 64-bit branches share this boxing step.
			return new PointerValue(Pointer.Box(address.ToPointer(), pointer.GetValueType()), pointer.GetValueType());
		}
	}

	/// <summary>
	/// Base of every value. A conversion that a value does not write itself comes through its
	/// category, the holder that GetCategory returns.
	/// </summary>
	private abstract class IValue
	{
		public abstract object GetObject();
		public abstract void SetObject(object value);
		public abstract IValue CloneValue();
		/// <summary>
		/// A direct subclass returns a holder that writes the conversions it lacks. EmptyValue
		/// returns itself and overrides every conversion, so the defaults below never recurse.
		/// </summary>
		public abstract EmptyValue GetCategory();

		/// <summary>
		/// Each default builds a new category holder per call, so a conversion reads the value as
		/// it stands at that moment.
		/// </summary>
		public virtual bool ToBoolean() { return GetCategory().ToBoolean(); }
		public virtual sbyte ToSByte() { return GetCategory().ToSByte(); }
		public virtual byte ToByte() { return GetCategory().ToByte(); }
		public virtual short ToInt16() { return GetCategory().ToInt16(); }
		public virtual ushort ToUInt16() { return GetCategory().ToUInt16(); }
		public virtual int ToInt32() { return GetCategory().ToInt32(); }
		public virtual uint ToUInt32() { return GetCategory().ToUInt32(); }
		public virtual long ToInt64() { return GetCategory().ToInt64(); }
		public virtual ulong ToUInt64() { return GetCategory().ToUInt64(); }
		public virtual float ToSingle() { return GetCategory().ToSingle(); }
		public virtual double ToDouble() { return GetCategory().ToDouble(); }
		public virtual nint ToIntPtr() { return GetCategory().ToIntPtr(); }
		public virtual nuint ToUIntPtr() { return GetCategory().ToUIntPtr(); }
		public virtual unsafe void* ToPointer() { return GetCategory().ToPointer(); }
		public virtual object Instantiate(Type type, bool auto) { return GetCategory().Instantiate(type, auto); }

		/// <summary>
		/// Same as ToUIntPtr; the wrappers call and override this name.
		/// </summary>
		public virtual UIntPtr AsUIntPtr() { return ToUIntPtr(); }
		/// <summary>
		/// Default reads the runtime type of GetObject, so a holder whose object can be null
		/// overrides it to avoid a NullReferenceException.
		/// </summary>
		public virtual Type GetValueType() { return GetObject().GetType(); }
		public virtual TypeCode GetTypeCode() { return Type.GetTypeCode(GetValueType()); }
		/// <summary>
		/// Plain holders are their own inner value; Divide calls this on both operands when asked
		/// to unwrap.
		/// </summary>
		public virtual IValue Unwrap() { return this; }

		/// <summary>
		/// Sets the field on the held object; a holder of a struct copy overrides this to write it back.
		/// </summary>
		public virtual void SetField(FieldInfo field, object value) { field.SetValue(GetObject(), value); }
	}

	/// <summary>
	/// A value that is its own category. A conversion that a subclass does not write throws
	/// InvalidCastException, as a string has no integer value.
	/// </summary>
	private abstract class EmptyValue : IValue
	{
		/// <summary>
		/// Returning itself ends the forwarding chain that IValue starts.
		/// </summary>
		public override EmptyValue GetCategory() { return this; }

		/// <summary>
		/// Each conversion not written by a subclass fails here, so a caller can catch
		/// InvalidCastException to detect a value of the wrong kind.
		/// </summary>
		public override bool ToBoolean() { throw new InvalidCastException(); }
		public override sbyte ToSByte() { throw new InvalidCastException(); }
		public override byte ToByte() { throw new InvalidCastException(); }
		public override short ToInt16() { throw new InvalidCastException(); }
		public override ushort ToUInt16() { throw new InvalidCastException(); }
		public override int ToInt32() { throw new InvalidCastException(); }
		public override uint ToUInt32() { throw new InvalidCastException(); }
		public override long ToInt64() { throw new InvalidCastException(); }
		public override ulong ToUInt64() { throw new InvalidCastException(); }
		public override float ToSingle() { throw new InvalidCastException(); }
		public override double ToDouble() { throw new InvalidCastException(); }
		public override nint ToIntPtr() { throw new InvalidCastException(); }
		public override nuint ToUIntPtr() { throw new InvalidCastException(); }
		public override unsafe void* ToPointer() { throw new InvalidCastException(); }

		/// <summary>
		/// Gives the held value as an object of the asked type; a type that is not a number, bool,
		/// char, enum or native integer gets the held object itself.
		/// </summary>
		public override object Instantiate(Type type, bool auto)
		{
			// Enums are checked first because Type.GetTypeCode returns their underlying integer
			// code, which would yield a plain number; e.g. 5 asked as DayOfWeek becomes Friday
			// through ToInt64.
			if (type.IsEnum)
				return Enum.ToObject(type, ToInt64());
			// IntPtr and UIntPtr report TypeCode.Object, so without these checks they would fall
			// to the default and return the held object.
			if (type == typeof(IntPtr))
				return ToIntPtr();
			if (type == typeof(UIntPtr))
				return AsUIntPtr();
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Boolean: return ToBoolean();
				// There is no ToChar, so the 16-bit unsigned value is cast; an Int32Value of 65
				// gives 'A'.
				case TypeCode.Char: return (char) ToUInt16();
				case TypeCode.SByte: return ToSByte();
				case TypeCode.Byte: return ToByte();
				case TypeCode.Int16: return ToInt16();
				case TypeCode.UInt16: return ToUInt16();
				case TypeCode.Int32: return ToInt32();
				case TypeCode.UInt32: return ToUInt32();
				case TypeCode.Int64: return ToInt64();
				case TypeCode.UInt64: return ToUInt64();
				case TypeCode.Single: return ToSingle();
				case TypeCode.Double: return ToDouble();
				// String, Decimal, DateTime and every other reference or struct type get the held
				// object as it is, without conversion.
				default: return GetObject();
			}
		}
	}

	/// <summary>
	/// The 32-bit category of the small integers; every conversion is an unchecked cast. The widenings
	/// to ulong and UIntPtr zero-extend, so the 32-bit pattern is kept: a uint 0xFFFFFFFF held as -1
	/// gives 0xFFFFFFFF again.
	/// </summary>
	private sealed class Int32Value : EmptyValue
	{
		/// <summary>
		/// Also the category of every holder whose value fits in 32 bits, so these casts set the
		/// wrapping rules for all of them.
		/// </summary>
		private int int32Number;

		public Int32Value(int value) { int32Number = value; }
		public override object GetObject() { return int32Number; }
		public override void SetObject(object value) { int32Number = Convert.ToInt32(value); }
		public override IValue CloneValue() { return new Int32Value(int32Number); }
		public override Type GetValueType() { return typeof(int); }
		public override bool ToBoolean() { return int32Number != 0; }
		public override sbyte ToSByte() { return unchecked((sbyte) int32Number); }
		public override byte ToByte() { return unchecked((byte) int32Number); }
		public override short ToInt16() { return unchecked((short) int32Number); }
		public override ushort ToUInt16() { return unchecked((ushort) int32Number); }
		public override int ToInt32() { return int32Number; }
		public override uint ToUInt32() { return unchecked((uint) int32Number); }
		/// <summary>
		/// Sign-extends, unlike ToUInt64 below: -1 gives -1 here but 0xFFFFFFFF there.
		/// </summary>
		public override long ToInt64() { return int32Number; }
		public override ulong ToUInt64() { return unchecked((uint) int32Number); }
		public override float ToSingle() { return int32Number; }
		public override double ToDouble() { return int32Number; }
		/// <summary>
		/// Sign-extends to native width, so -1 stays -1 on both 32- and 64-bit.
		/// </summary>
		public override nint ToIntPtr() { return int32Number; }
		public override nuint ToUIntPtr() { return unchecked((uint) int32Number); }
		public override unsafe void* ToPointer() { return unchecked((void*) int32Number); }
	}

	/// <summary>
	/// The 64-bit category; every conversion is an unchecked cast.
	/// </summary>
	private sealed class Int64Value : EmptyValue
	{
		/// <summary>
		/// Also the category of ulong holders and the address holder of 64-bit pointers, so the
		/// unchecked casts below decide how those wrap.
		/// </summary>
		private long int64Number;

		public Int64Value(long value) { int64Number = value; }
		public override object GetObject() { return int64Number; }
		public override void SetObject(object value) { int64Number = Convert.ToInt64(value); }
		public override IValue CloneValue() { return new Int64Value(int64Number); }
		public override Type GetValueType() { return typeof(long); }
		public override bool ToBoolean() { return int64Number != 0; }
		public override sbyte ToSByte() { return unchecked((sbyte) int64Number); }
		public override byte ToByte() { return unchecked((byte) int64Number); }
		public override short ToInt16() { return unchecked((short) int64Number); }
		public override ushort ToUInt16() { return unchecked((ushort) int64Number); }
		public override int ToInt32() { return unchecked((int) int64Number); }
		public override uint ToUInt32() { return unchecked((uint) int64Number); }
		public override long ToInt64() { return int64Number; }
		public override ulong ToUInt64() { return unchecked((ulong) int64Number); }
		public override float ToSingle() { return int64Number; }
		public override double ToDouble() { return int64Number; }
		/// <summary>
		/// On a 4-byte process the unchecked cast keeps only the low 32 bits, so 0x100000001 gives
		/// 1.
		/// </summary>
		public override nint ToIntPtr() { return unchecked((nint) int64Number); }
		public override nuint ToUIntPtr() { return unchecked((nuint) int64Number); }
		public override unsafe void* ToPointer() { return unchecked((void*) int64Number); }
	}
}
