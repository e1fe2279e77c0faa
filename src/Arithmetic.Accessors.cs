using System;
using System.Reflection;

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
        private FieldInfo Field;
        private IValue Owner;

        public FieldMember(FieldInfo reproducedField, IValue reproducedFieldOwner)
        {
            this.Field = reproducedField;
            this.Owner = reproducedFieldOwner;
        }

        public override object GetObject()
        {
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
            return new FieldMember(this.Field, this.Owner);
        }
    }

    private sealed class ArrayElementAccessor : Accessor
    {
        private int index;
        private Array array;

        /// <summary>
        /// Reflection SetValue on a boxed struct mutates only the box returned by GetObject, so a
        /// value-type element must be written back into the array afterward; reference types were
        /// changed in place and need no write-back.
        /// </summary>
        public override void SetField(FieldInfo reproducedField, object memBytes)
        {
            do
            {
                var checking = GetObject();
                var casting = checking;
                var ptr2 = memBytes;
                reproducedField.SetValue(casting, ptr2);
                var checker = casting as ValueType;
                if (checker != null)
                {
                    // Stores the modified box back at the same index; without this the field
                    // change on a struct element would be lost.
                    this.SetObject(casting);
                }
            } while (false);
        }

        public override object GetObject()
        {
            return this.array.GetValue(this.index);
        }

        public override Type GetValueType()
        {
            return this.array.GetType().GetElementType();
        }

        /// <summary>
        /// Coerces the incoming value to the array's integral element type before storing, because
        /// Array.SetValue does not widen or narrow boxed numbers and would throw on, for example, a
        /// boxed int written into a long[] array.
        /// </summary>
        public override void SetObject(object localRef)
        {
            var targetObj = this.array.GetType();
            var type = targetObj.GetElementType();
            var typeCode = Type.GetTypeCode(type);
            switch (typeCode)
            {
                case TypeCode.Char:
                    // Convert.ToXxx throws OverflowException when the value does not fit, e.g. 300
                    // into a byte element, rather than truncating.
                    localRef = Convert.ToChar(localRef);
                    break;

                case TypeCode.SByte:
                    localRef = Convert.ToSByte(localRef);
                    break;

                case TypeCode.Byte:
                    localRef = Convert.ToByte(localRef);
                    break;

                case TypeCode.Int16:
                    localRef = Convert.ToInt16(localRef);
                    break;

                case TypeCode.UInt16:
                    localRef = Convert.ToUInt16(localRef);
                    break;

                case TypeCode.Int32:
                    localRef = Convert.ToInt32(localRef);
                    break;

                case TypeCode.UInt32:
                    localRef = Convert.ToUInt32(localRef);
                    break;

                case TypeCode.Int64:
                    localRef = Convert.ToInt64(localRef);
                    break;

                case TypeCode.UInt64:
                    localRef = Convert.ToUInt64(localRef);
                    break;
            }
            // Element types outside the switch, such as float, double, bool or reference types,
            // are stored as given, so the value must already match the element type.
            this.array.SetValue(localRef, this.index);
        }

        public override IValue CloneValue()
        {
            return new ArrayElementAccessor(this.array, this.index);
        }

        public ArrayElementAccessor(Array array, int index)
        {
            this.array = array;
            this.index = index;
        }
    }

    private sealed partial class MethodBaseAccessor : EmptyValue
    {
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
            // Returns the entry address of the method's compiled code; a null method throws here
            // rather than yielding a zero pointer.
            return this.method.MethodHandle.GetFunctionPointer();
        }

        public override void SetObject(object value_object)
        {
            this.method = (MethodBase)value_object;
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
            var pointerFunc = this.method;
            return new MethodBaseAccessor(pointerFunc);
        }
    }

    private sealed partial class IntPtrAccessor : EmptyValue
    {
        /// <summary>
        /// inner mirrors pointer as a sized integer so every numeric conversion follows the integer
        /// rules instead of IntPtr's own; SetObject keeps the two in step.
        /// </summary>
        private IValue inner;
        private IntPtr pointer;

        public IntPtrAccessor(IntPtr pointer)
        {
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

        /// <summary>
        /// The cast throws unless value is a boxed IntPtr; inner is rebuilt each time so
        /// conversions never see a stale pointer.
        /// </summary>
        public override void SetObject(object value)
        {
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

        /// <summary>
        /// Picks the integer width matching the process bitness: 4-byte pointers become Int32Value,
        /// otherwise Int64Value, so the full address is kept on 64-bit.
        /// </summary>
        private static IValue CreateFromIntPtr(IntPtr intPtr)
        {
            var intPtrSize = IntPtr.Size;
            if (intPtrSize == 4)
            {
                int intPtrValue = intPtr.ToInt32();
                return new Int32Value(intPtrValue);
            }
            long arg1_1 = intPtr.ToInt64();
            return new Int64Value(arg1_1);
        }

        public override object Instantiate(Type isT, bool auto)
        {
            return this.inner.Instantiate(isT, auto);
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
            var IntPtr = this.pointer;
            return new IntPtrAccessor(IntPtr);
        }

        public override float ToSingle()
        {
            return this.inner.ToSingle();
        }

        public override TypeCode GetTypeCode()
        {
            return this.inner.GetTypeCode();
        }

        public override ulong ToUInt64()
        {
            return this.inner.ToUInt64();
        }
    }

    private sealed partial class NativeUIntValue : EmptyValue
    {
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
            var valTypeU = this.pointerValue;
            return new NativeUIntValue(valTypeU);
        }

        public override uint ToUInt32()
        {
            return this.inner.ToUInt32();
        }

        public override short ToInt16()
        {
            return this.inner.ToInt16();
        }

        public override object Instantiate(Type is_t, bool auto)
        {
            return this.inner.Instantiate(is_t, auto);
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

        /// <summary>
        /// On 32-bit the unsigned value is reinterpreted as signed, e.g. 0xFFFFFFFF becomes -1; on
        /// 64-bit values above long.MaxValue likewise turn negative.
        /// </summary>
        private static IValue CreateFromUIntPtr(UIntPtr uintPtr)
        {
            if (IntPtr.Size == 4)
            {
                return new Int32Value((int)uintPtr.ToUInt32());
            }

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

        /// <summary>
        /// The cast throws unless value is a boxed UIntPtr; inner is recomputed so numeric
        /// conversions follow the new value.
        /// </summary>
        public override void SetObject(object value)
        {
            this.pointerValue = (UIntPtr)value;
            this.inner = CreateFromUIntPtr(this.pointerValue);
        }

        public override UIntPtr AsUIntPtr()
        {
            return this.pointerValue;
        }

        public override System.Type GetValueType()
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

        /// <summary>
        /// Chooses the UIntPtr constructor by pointer size; the 32-bit branch goes through ToUInt32
        /// so a 64-bit-only value is never passed to a 4-byte UIntPtr.
        /// </summary>
        public override UIntPtr AsUIntPtr()
        {
            UIntPtr result;
            if (IntPtr.Size == 4)
            {
                var ptr = this.ToUInt32();
                UInt32 checkRes = ptr;
                result = new UIntPtr(checkRes);

            }
            else
            {
                var rsp = this.ToUInt64();
                ulong valTypeU = rsp;
                result = new UIntPtr(valTypeU);
            }

            return result;
        }

        public override IValue Unwrap()
        {
            return this.inner.Unwrap();
        }

        /// <summary>
        /// On 32-bit only the 32-bit conversion is used so new IntPtr(long) cannot fail on a value
        /// wider than the pointer.
        /// </summary>
        public override IntPtr ToIntPtr()
        {
            if (IntPtr.Size != 4)
            {
                return new IntPtr(this.ToInt64());
            }
            int val = this.ToInt32();
            return new IntPtr(val);
        }

        /// <summary>
        /// Maps an enum to a 32- or 64-bit integer value by its underlying type. Unsigned types are
        /// reinterpreted as signed: a uint-backed value 0xFFFFFFFF is held as -1, a ulong-backed
        /// value above long.MaxValue becomes negative.
        /// </summary>
        private static IValue CreateFromEnum(Enum thisEnum)
        {
            TypeCode typeCode = thisEnum.GetTypeCode();
            switch (typeCode)
            {
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                    return new Int32Value(Convert.ToInt32(thisEnum));
                case TypeCode.Byte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                    uint uVal = Convert.ToUInt32(thisEnum);
                    return new Int32Value((int)uVal);
                case TypeCode.Int64:
                    return new Int64Value(Convert.ToInt64(thisEnum));
                case TypeCode.UInt64:
                    ulong ulVal = Convert.ToUInt64(thisEnum);
                    return new Int64Value((long)ulVal);
            }

            // Enums can only have integral underlying types, so reaching here means an underlying
            // type not listed above, such as char.
            throw new InvalidOperationException();
        }

        public override object Instantiate(Type isT, bool auto)
        {
            return this.inner.Instantiate(isT, auto);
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
            return this.enumValue.GetType();
        }

        public override ushort ToUInt16()
        {
            return this.inner.ToUInt16();
        }

        /// <summary>
        /// Null is rejected up front; a non-enum value fails at the cast instead.
        /// </summary>
        public override void SetObject(object value)
        {
            if (value == null)
            {
                throw new ArgumentException();
            }

            var val = (Enum)value;
            enumValue = val;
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
        private IntPtr Address;

        public PointerAccessor(IntPtr address, Type targetType)
        {
            this.Address = address;
            this.TargetType = targetType;
        }

        public override object GetObject()
        {
            return System.Runtime.InteropServices.Marshal.PtrToStructure(this.Address, this.TargetType);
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
            // Reads two bytes at Address and reinterprets them as unsigned, e.g. stored -1 reads
            // as 65535.
            return (ushort)System.Runtime.InteropServices.Marshal.ReadInt16(this.Address);
        }

        /// <summary>
        /// Writes localRef into unmanaged memory at Address. Value-type targets are marshaled as a
        /// whole struct; otherwise the write width comes from the runtime type of localRef, not
        /// from TargetType, so the caller must pass a value of the intended size.
        /// </summary>
        public override void SetObject(object localRef)
        {
            if (localRef == null)
            {
                throw new ArgumentException();
            }

            Type is_valType = this.TargetType;
            if (is_valType.IsValueType)
            {
                IntPtr intPtr = this.Address;
                // fDeleteOld is false, so any unmanaged memory referenced by the old contents at
                // Address is not freed before overwriting.
                System.Runtime.InteropServices.Marshal.StructureToPtr(localRef, intPtr, false);
                return;
            }

            Type type = localRef.GetType();
            TypeCode typeCode = Type.GetTypeCode(type);
            switch (typeCode)
            {
                case TypeCode.Char:
                    // A char is written as its 16-bit code unit.
                    System.Runtime.InteropServices.Marshal.WriteInt16(this.Address, (Int16)Convert.ToChar(localRef));
                    return;
                case TypeCode.SByte:
                    // Signed and unsigned values share the same bit pattern, so the unsigned cases
                    // are cast to the signed write of equal width, e.g. sbyte -1 is stored as byte
                    // 0xFF.
                    System.Runtime.InteropServices.Marshal.WriteByte(this.Address, (Byte)Convert.ToSByte(localRef));
                    return;
                case TypeCode.Byte:
                    System.Runtime.InteropServices.Marshal.WriteByte(this.Address, Convert.ToByte(localRef));
                    return;
                case TypeCode.Int16:
                    System.Runtime.InteropServices.Marshal.WriteInt16(this.Address, Convert.ToInt16(localRef));
                    return;
                case TypeCode.UInt16:
                    System.Runtime.InteropServices.Marshal.WriteInt16(this.Address, (Int16)Convert.ToUInt16(localRef));
                    return;
                case TypeCode.Int32:
                    System.Runtime.InteropServices.Marshal.WriteInt32(this.Address, Convert.ToInt32(localRef));
                    return;
                case TypeCode.UInt32:
                    System.Runtime.InteropServices.Marshal.WriteInt32(this.Address, (int)Convert.ToUInt32(localRef));
                    return;
                case TypeCode.Int64:
                    System.Runtime.InteropServices.Marshal.WriteInt64(this.Address, Convert.ToInt64(localRef));
                    return;
                case TypeCode.UInt64:
                    System.Runtime.InteropServices.Marshal.WriteInt64(this.Address, (long)Convert.ToUInt64(localRef));
                    return;
                case TypeCode.Single:
                    // Marshal has no float writer, so the IEEE 754 bits are reinterpreted as an
                    // int and written with the same 4-byte width; the double case does the same
                    // with 8 bytes.
                    System.Runtime.InteropServices.Marshal.WriteInt32(this.Address, BitConverter.ToInt32(BitConverter.GetBytes(Convert.ToSingle(localRef)), 0));
                    return;
                case TypeCode.Double:
                    System.Runtime.InteropServices.Marshal.WriteInt64(this.Address, BitConverter.ToInt64(BitConverter.GetBytes(Convert.ToDouble(localRef)), 0));
                    return;
                default:
                    // Types not listed, such as bool, decimal or string, have no defined raw
                    // layout here and are rejected.
                    throw new ArgumentException();
            }
        }
    }
}
