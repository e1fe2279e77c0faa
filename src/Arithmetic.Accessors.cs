/*
 * Wraps storage locations and special scalar values as IValue objects whose GetObject and
 * SetObject read and write the underlying slot: a reflected field of an owner value, an array
 * element, a block of unmanaged memory, a method, a native-sized integer or an enum. The pointer,
 * native-unsigned and enum wrappers hand their numeric conversions to an inner Int32Value or
 * Int64Value, chosen by IntPtr.Size or by the enum's underlying type, and rebuild that inner value
 * on every SetObject so both stay in step. A write to a field of a struct held in an array goes
 * from FieldMember.SetObject to the owner's SetField, and ArrayElementAccessor.SetField stores the
 * modified box back. CloneValue builds a new wrapper over the same location or value; it does not
 * copy the data behind it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

public partial class Arithmetic
{
    /// <summary>
    /// Base of the storage locations: a field, an array element or raw memory.
    /// </summary>
    private abstract class Accessor : EmptyValue
    {
    }

    private sealed partial class FieldMember : Accessor
    {
        /// <summary>
        /// Read and written on whatever object Owner currently yields, so a FieldMember never
        /// caches the field's value.
        /// </summary>
        private FieldInfo Field;
        private IValue Owner;

        /// <summary>
        /// Neither argument is checked here, so a null field or owner only fails when the member is
        /// first read or written.
        /// </summary>
        public FieldMember(FieldInfo field, IValue owner)
        {
            this.Field = field;
            this.Owner = owner;
        }

        public override object GetObject()
        {
            // Asks the owner for its object on every read, so a struct owner that has since been
            // written back is seen with its latest contents.
            return this.Field.GetValue(this.Owner.GetObject());
        }

        /// <summary>
        /// Goes through the owner, so an owner that holds a struct copy writes it back.
        /// </summary>
        public override void SetObject(object value)
        {
            this.Owner.SetField(this.Field, value);
        }

        public override Type GetValueType()
        {
            return this.Field.FieldType;
        }

        public override IValue CloneValue()
        {
            // The clone shares the same FieldInfo and the same Owner instance, so both objects
            // address one slot.
            return new FieldMember(this.Field, this.Owner);
        }
    }

    private sealed class ArrayElementAccessor : Accessor
    {
        private int index;
        private Array array;

        /// <summary>
        /// Array.GetValue hands back a boxed copy of a value-type element, so FieldInfo.SetValue
        /// changes only that box. The box is then stored back at index. For example, setting X to 5
        /// on a Point in a Point[] edits the box, and the write-back puts it in the array.
        /// Reference-type elements are changed in place and need no write-back.
        /// </summary>
        public override void SetField(FieldInfo field, object value)
        {
            var element = GetObject();
            field.SetValue(element, value);
            if (element is ValueType)
            {
                // For a struct array the element TypeCode is Object, so SetObject passes the box
                // straight to SetValue without conversion.
                this.SetObject(element);
            }
        }

        public override object GetObject()
        {
            return this.array.GetValue(this.index);
        }

        public override Type GetValueType()
        {
            // Reports the array's declared element type, e.g. typeof(short) for a short[], not the
            // runtime type of the stored element.
            return this.array.GetType().GetElementType();
        }

        public override void SetObject(object value)
        {
            // Integral and char element types get an explicit Convert because Array.SetValue
            // applies only widening conversions. A boxed int 65 stored into a char[] becomes 'A',
            // while int 300 stored into a byte[] makes Convert.ToByte throw OverflowException.
            switch (Type.GetTypeCode(this.array.GetType().GetElementType()))
            {
                case TypeCode.Char:
                    value = Convert.ToChar(value);
                    break;

                case TypeCode.SByte:
                    value = Convert.ToSByte(value);
                    break;

                case TypeCode.Byte:
                    value = Convert.ToByte(value);
                    break;

                case TypeCode.Int16:
                    value = Convert.ToInt16(value);
                    break;

                case TypeCode.UInt16:
                    value = Convert.ToUInt16(value);
                    break;

                case TypeCode.Int32:
                    value = Convert.ToInt32(value);
                    break;

                case TypeCode.UInt32:
                    value = Convert.ToUInt32(value);
                    break;

                case TypeCode.Int64:
                    value = Convert.ToInt64(value);
                    break;

                case TypeCode.UInt64:
                    value = Convert.ToUInt64(value);
                    break;
            }
            // Values for element types not listed (Boolean, Single, Double, Decimal, structs,
            // references) reach SetValue unchanged and must already be assignable to the element
            // type.
            this.array.SetValue(value, this.index);
        }

        public override IValue CloneValue()
        {
            return new ArrayElementAccessor(this.array, this.index);
        }

        /// <summary>
        /// Index is not range-checked here; an index outside the array throws from GetValue or
        /// SetValue on first access.
        /// </summary>
        public ArrayElementAccessor(Array array, int index)
        {
            this.array = array;
            this.index = index;
        }
    }

    private sealed partial class MethodBaseAccessor : EmptyValue
    {
        /// <summary>
        /// The only state of this wrapper; SetObject may replace it, including with null, which
        /// ToBoolean then reports as false.
        /// </summary>
        private MethodBase method;

        public MethodBaseAccessor(MethodBase method)
        {
            this.method = method;
        }

        public override Type GetValueType()
        {
            return typeof(MethodBase);
        }

        public override IntPtr ToIntPtr()
        {
            // Returns the entry address obtained from the reflected method's runtime handle.
            return this.method.MethodHandle.GetFunctionPointer();
        }

        public override void SetObject(object value)
        {
            this.method = (MethodBase)value;
        }

        public override object GetObject()
        {
            return this.method;
        }

        public override bool ToBoolean()
        {
            return this.method != null;
        }

        public override IValue CloneValue()
        {
            return new MethodBaseAccessor(this.method);
        }
    }

    private sealed partial class IntPtrAccessor : EmptyValue
    {
        /// <summary>
        /// Numeric view of pointer, built by CreateFromIntPtr; the integer conversions read it,
        /// while ToBoolean, ToPointer, ToIntPtr and GetObject use pointer directly.
        /// </summary>
        private IValue inner;
        private IntPtr pointer;

        public IntPtrAccessor(IntPtr pointer)
        {
            // Goes through SetObject so that inner is built together with pointer instead of being
            // left null.
            this.SetObject(pointer);
        }

        public override long ToInt64()
        {
            return this.inner.ToInt64();
        }

        public override unsafe void* ToPointer()
        {
            return this.pointer.ToPointer();
        }

        public override bool ToBoolean()
        {
            return this.pointer != IntPtr.Zero;
        }

        public override byte ToByte()
        {
            return this.inner.ToByte();
        }

        public override int ToInt32()
        {
            return this.inner.ToInt32();
        }

        public override sbyte ToSByte()
        {
            return this.inner.ToSByte();
        }

        public override void SetObject(object value)
        {
            // Unboxing cast: value must be a boxed IntPtr, otherwise InvalidCastException, and
            // null gives NullReferenceException before inner is rebuilt.
            this.pointer = (IntPtr)value;
            this.inner = CreateFromIntPtr(this.pointer);
        }

        public override IntPtr ToIntPtr()
        {
            return this.pointer;
        }

        public override object GetObject()
        {
            return this.pointer;
        }

        public override double ToDouble()
        {
            return this.inner.ToDouble();
        }

        private static IValue CreateFromIntPtr(IntPtr intPtr)
        {
            // A 4-byte pointer becomes an Int32Value and an 8-byte one an Int64Value, so
            // GetTypeCode reports Int32 or Int64 to match the process width.
            if (IntPtr.Size == 4)
            {
                return new Int32Value(intPtr.ToInt32());
            }
            return new Int64Value(intPtr.ToInt64());
        }

        public override object Instantiate(Type type, bool auto)
        {
            return this.inner.Instantiate(type, auto);
        }

        public override ushort ToUInt16()
        {
            return this.inner.ToUInt16();
        }

        public override short ToInt16()
        {
            return this.inner.ToInt16();
        }

        public override UIntPtr AsUIntPtr()
        {
            return this.inner.AsUIntPtr();
        }

        public override uint ToUInt32()
        {
            return this.inner.ToUInt32();
        }

        public override IValue CloneValue()
        {
            return new IntPtrAccessor(this.pointer);
        }

        public override float ToSingle()
        {
            return this.inner.ToSingle();
        }

        public override TypeCode GetTypeCode()
        {
            // Comes from inner, so callers see an Int32 or Int64 type code rather than a pointer
            // type.
            return this.inner.GetTypeCode();
        }

        public override ulong ToUInt64()
        {
            return this.inner.ToUInt64();
        }
    }

    private sealed partial class NativeUIntValue : EmptyValue
    {
        /// <summary>
        /// Signed numeric view of pointerValue, rebuilt on every SetObject; the integer,
        /// floating-point and ToIntPtr conversions read it.
        /// </summary>
        private IValue inner;
        private UIntPtr pointerValue;

        public NativeUIntValue(UIntPtr pointerValue)
        {
            this.SetObject(pointerValue);
        }

        public override double ToDouble()
        {
            return this.inner.ToDouble();
        }

        public override IValue CloneValue()
        {
            return new NativeUIntValue(this.pointerValue);
        }

        public override uint ToUInt32()
        {
            return this.inner.ToUInt32();
        }

        public override short ToInt16()
        {
            return this.inner.ToInt16();
        }

        public override object Instantiate(Type type, bool auto)
        {
            return this.inner.Instantiate(type, auto);
        }

        public override int ToInt32()
        {
            return this.inner.ToInt32();
        }

        public override ushort ToUInt16()
        {
            return this.inner.ToUInt16();
        }

        public override TypeCode GetTypeCode()
        {
            return this.inner.GetTypeCode();
        }

        private static IValue CreateFromUIntPtr(UIntPtr uintPtr)
        {
            if (IntPtr.Size == 4)
            {
                // In an unchecked context UIntPtr 0xFFFFFFFF becomes Int32Value(-1), so signed
                // conversions through inner see a negative number.
                return new Int32Value((int)uintPtr.ToUInt32());
            }

            // Same reinterpretation on 64-bit: values above long.MaxValue come out negative in the
            // Int64Value.
            return new Int64Value((long)uintPtr.ToUInt64());
        }

        public override object GetObject()
        {
            return this.pointerValue;
        }

        public override sbyte ToSByte()
        {
            return this.inner.ToSByte();
        }

        public override unsafe void* ToPointer()
        {
            return this.pointerValue.ToPointer();
        }

        public override byte ToByte()
        {
            return this.inner.ToByte();
        }

        public override bool ToBoolean()
        {
            return this.pointerValue != UIntPtr.Zero;
        }

        public override ulong ToUInt64()
        {
            return this.inner.ToUInt64();
        }

        public override void SetObject(object value)
        {
            // Value must be a boxed UIntPtr; any other type fails at the unboxing cast and leaves
            // the old state in place.
            this.pointerValue = (UIntPtr)value;
            this.inner = CreateFromUIntPtr(this.pointerValue);
        }

        public override UIntPtr AsUIntPtr()
        {
            // Returns the stored value unchanged, while ToIntPtr goes through the signed inner
            // view.
            return this.pointerValue;
        }

        public override Type GetValueType()
        {
            return typeof(UIntPtr);
        }

        public override float ToSingle()
        {
            return this.inner.ToSingle();
        }

        public override IntPtr ToIntPtr()
        {
            return this.inner.ToIntPtr();
        }

        public override long ToInt64()
        {
            return this.inner.ToInt64();
        }
    }

    private sealed partial class EnumAccessor : EmptyValue
    {
        /// <summary>
        /// Int32Value or Int64Value built from enumValue's underlying integer; numeric conversions
        /// and GetTypeCode read it, while GetObject and GetValueType report the enum itself.
        /// </summary>
        private IValue inner;
        private Enum enumValue;

        public EnumAccessor(Enum enumValue)
        {
            this.SetObject(enumValue);
        }

        public override Byte ToByte()
        {
            return this.inner.ToByte();
        }

        public override ulong ToUInt64()
        {
            return this.inner.ToUInt64();
        }

        public override double ToDouble()
        {
            return this.inner.ToDouble();
        }

        public override uint ToUInt32()
        {
            return this.inner.ToUInt32();
        }

        public override TypeCode GetTypeCode()
        {
            return this.inner.GetTypeCode();
        }

        public override UIntPtr AsUIntPtr()
        {
            UIntPtr result;
            // Chooses the width from IntPtr.Size and reads through this.ToUInt32 or ToUInt64,
            // which delegate to inner.
            if (IntPtr.Size == 4)
            {
                result = new UIntPtr(this.ToUInt32());
            }
            else
            {
                result = new UIntPtr(this.ToUInt64());
            }

            return result;
        }

        public override IValue Unwrap()
        {
            // Delegates to inner, so the result comes from the numeric value rather than from this
            // enum wrapper.
            return this.inner.Unwrap();
        }

        public override IntPtr ToIntPtr()
        {
            // Width is chosen as in AsUIntPtr; the signed conversions come from inner.
            if (IntPtr.Size != 4)
            {
                return new IntPtr(this.ToInt64());
            }
            return new IntPtr(this.ToInt32());
        }

        private static IValue CreateFromEnum(Enum value)
        {
            // Enum.GetTypeCode yields the underlying integral type. Types up to 32 bits go into
            // Int32Value, so a byte-based value 200 becomes Int32Value(200); 64-bit types go into
            // Int64Value, where a ulong above long.MaxValue comes out negative.
            switch (value.GetTypeCode())
            {
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                    return new Int32Value(Convert.ToInt32(value));
                case TypeCode.Byte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                    return new Int32Value((int)Convert.ToUInt32(value));
                case TypeCode.Int64:
                    return new Int64Value(Convert.ToInt64(value));
                case TypeCode.UInt64:
                    return new Int64Value((long)Convert.ToUInt64(value));
            }

            // Any underlying type code not listed above ends here.
            throw new InvalidOperationException();
        }

        public override object Instantiate(Type type, bool auto)
        {
            return this.inner.Instantiate(type, auto);
        }

        public override object GetObject()
        {
            return this.enumValue;
        }

        public override int ToInt32()
        {
            return this.inner.ToInt32();
        }

        public override SByte ToSByte()
        {
            return this.inner.ToSByte();
        }

        public override long ToInt64()
        {
            return this.inner.ToInt64();
        }

        public override IValue CloneValue()
        {
            return new EnumAccessor(this.enumValue);
        }

        public override float ToSingle()
        {
            return this.inner.ToSingle();
        }

        public override Type GetValueType()
        {
            // The enum type itself, while GetTypeCode reports the Int32 or Int64 of inner.
            return this.enumValue.GetType();
        }

        public override ushort ToUInt16()
        {
            return this.inner.ToUInt16();
        }

        public override void SetObject(object value)
        {
            // Null is rejected before the cast; a non-enum value throws InvalidCastException at
            // the cast instead.
            if (value == null)
            {
                throw new ArgumentException();
            }

            // enumValue is assigned first because CreateFromEnum reads the field, not the
            // argument.
            enumValue = (Enum)value;
            this.inner = CreateFromEnum(this.enumValue);
        }

        public override short ToInt16()
        {
            return this.inner.ToInt16();
        }
    }

    private sealed partial class PointerAccessor : Accessor
    {
        private Type TargetType;
        /// <summary>
        /// Unmanaged address used for every read and write; nothing here allocates or frees it.
        /// </summary>
        private IntPtr Address;

        public PointerAccessor(IntPtr address, Type targetType)
        {
            this.Address = address;
            this.TargetType = targetType;
        }

        public override object GetObject()
        {
            // Builds a fresh object from memory on each read, so changes made to the returned
            // object do not reach the memory until SetObject is called.
            return Marshal.PtrToStructure(this.Address, this.TargetType);
        }

        public override Type GetValueType()
        {
            return this.TargetType;
        }

        public override IValue CloneValue()
        {
            return new PointerAccessor(this.Address, this.TargetType);
        }

        public override ushort ToUInt16()
        {
            // Always reads two bytes at Address, whatever TargetType is; bytes FF FF read as Int16
            // -1, which the cast turns into 65535.
            return (ushort)Marshal.ReadInt16(this.Address);
        }

        /// <summary>
        /// Writes value into unmanaged memory at Address. Value-type targets are marshaled as a
        /// whole struct; otherwise the write width comes from the runtime type of value, not
        /// from TargetType, so the caller must pass a value of the intended size.
        /// </summary>
        public override void SetObject(object value)
        {
            if (value == null)
            {
                throw new ArgumentException();
            }

            if (this.TargetType.IsValueType)
            {
                // fDeleteOld is false, so memory already at Address is overwritten without first
                // releasing anything it referenced.
                Marshal.StructureToPtr(value, this.Address, false);
                return;
            }

            // The switch uses the value's own type code: a byte writes 1 byte, a long writes 8.
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Char:
                    // A char is stored as its 16-bit code unit through an Int16 cast.
                    Marshal.WriteInt16(this.Address, (Int16)Convert.ToChar(value));
                    return;
                case TypeCode.SByte:
                    Marshal.WriteByte(this.Address, (Byte)Convert.ToSByte(value));
                    return;
                case TypeCode.Byte:
                    Marshal.WriteByte(this.Address, Convert.ToByte(value));
                    return;
                case TypeCode.Int16:
                    Marshal.WriteInt16(this.Address, Convert.ToInt16(value));
                    return;
                case TypeCode.UInt16:
                    Marshal.WriteInt16(this.Address, (Int16)Convert.ToUInt16(value));
                    return;
                case TypeCode.Int32:
                    Marshal.WriteInt32(this.Address, Convert.ToInt32(value));
                    return;
                case TypeCode.UInt32:
                    Marshal.WriteInt32(this.Address, (int)Convert.ToUInt32(value));
                    return;
                case TypeCode.Int64:
                    Marshal.WriteInt64(this.Address, Convert.ToInt64(value));
                    return;
                case TypeCode.UInt64:
                    Marshal.WriteInt64(this.Address, (long)Convert.ToUInt64(value));
                    return;
                case TypeCode.Single:
                    // Stores the IEEE bit pattern, not a numeric conversion: 1.0f is written as
                    // the 32-bit integer 0x3F800000.
                    Marshal.WriteInt32(this.Address, BitConverter.ToInt32(BitConverter.GetBytes(Convert.ToSingle(value)), 0));
                    return;
                case TypeCode.Double:
                    Marshal.WriteInt64(this.Address, BitConverter.ToInt64(BitConverter.GetBytes(Convert.ToDouble(value)), 0));
                    return;
                default:
                    // Decimal, Boolean, String, DateTime and all other type codes throw
                    // ArgumentException without writing.
                    throw new ArgumentException();
            }
        }
    }
}
