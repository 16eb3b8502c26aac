/*
 * Serializes values to a binary stream through typed abstract Write overloads that a subclass must
 * implement, and builds everything else on top of them. Scalar helpers forward straight to the
 * overload of matching type. Strings go out as a 32-bit length followed by one Write call per
 * character. WriteVariant writes a type code before the payload, and bit 1 of FOptions decides
 * whether WriteXmlString emits wide or ansi text. The remaining members pass object-level queries
 * to TObjectHelper.
 */
namespace ZALNETOR.Vcl.LMDXML {
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.LMDRTLConst;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using System;
    using System.Runtime.InteropServices;
    
    
    internal abstract partial class TLMDBinXmlWriter {
        
        /// <summary>
        /// Bit flags read by WriteXmlString; only the bit with value 1 is tested here, and when set
        /// it selects wide-character output.
        /// </summary>
        internal uint FOptions;
        
        /// <summary>
        /// The only overload that takes a length: Count elements of Buffer are passed on, which
        /// WriteVariant relies on to emit a byte array after its length prefix. Implementations
        /// supply the actual storage for this and each single-value overload below.
        /// </summary>
        public abstract int Write(
                    [In()] byte[] Buffer, int Count);
        
        public abstract int Write(
                    [In()] byte Buffer);
        
        public abstract int Write(
                    [In()] bool Buffer);
        
        public abstract int Write(
                    [In()] char Buffer);
        
        public abstract int Write(
                    [In()] AnsiChar Buffer);
        
        public abstract int Write(
                    [In()] sbyte Buffer);
        
        public abstract int Write(
                    [In()] short Buffer);
        
        public abstract int Write(
                    [In()] ushort Buffer);
        
        public abstract int Write(
                    [In()] int Buffer);
        
        public abstract int Write(
                    [In()] uint Buffer);
        
        public abstract int Write(
                    [In()] long Buffer);
        
        public abstract int Write(
                    [In()] ulong Buffer);
        
        public abstract int Write(
                    [In()] float Buffer);

        public abstract int Write(
                    [In()] double Buffer);
        
        /// <summary>
        /// Writes a 32-bit length, then each byte as a separate AnsiChar Write. A null Data array
        /// and an empty one both give a prefix of 0 and no payload, so a reader cannot tell them
        /// apart. Example: three bytes give WriteLongint(3), then i runs 1, 2, 3 and the loop stops
        /// when i reaches L, which was raised to 4.
        /// </summary>
        public void WriteAnsiString(
                    [In()] AnsiString aValue) {
            int i;
            int L;
            int Count;
            if (aValue.Data != null) {
                L = aValue.Data.Length;
            }
            else {
                L = 0;
            }
            Count = L;
            this.WriteLongint(Count);
            if ((0 < Count)) {
                L = Count;
                i = 1;
                if ((L >= i)) {
                    // L is set to one past the last index, so the do-while test i != L ends right
                    // after index Count has been written.
                    L = (L + 1);
                    do {
                        // The cast to AnsiChar selects the AnsiChar overload, so each byte goes
                        // out through that overload rather than the byte one.
                        this.Write(((AnsiChar)((int)aValue.Data[(0 + (i - 1))])));
                        i = (i + 1);
                    }
                    while ((i != L));
                }
            }
        }
        
        /// <summary>
        /// Each typed helper from here on relies on overload resolution: the parameter type picks
        /// the matching abstract Write, so changing a parameter type changes which overload, and so
        /// which encoding, is used.
        /// </summary>
        public void WriteByte(
                    [In()] byte Value) {
            this.Write(Value);
        }
        
        public void WriteBoolean(
                    [In()] bool Value) {
            this.Write(Value);
        }
        
        public void WriteChar(
                    [In()] char Value) {
            this.Write(Value);
        }
        
        public void WriteAnsiChar(
                    [In()] AnsiChar Value) {
            this.Write(Value);
        }
        
        public void WriteShortInt(
                    [In()] sbyte Value) {
            this.Write(Value);
        }
        
        public void WriteSmallInt(
                    [In()] short Value) {
            this.Write(Value);
        }
        
        public void WriteWord(
                    [In()] ushort Value) {
            this.Write(Value);
        }
        
        public void WriteInteger(
                    [In()] int Value) {
            this.Write(Value);
        }
        
        public void WriteCardinal(
                    [In()] uint Value) {
            this.Write(Value);
        }
        
        public void WriteInt64(
                    [In()] long Value) {
            this.Write(Value);
        }
        
        public void WriteUInt64(
                    [In()] ulong Value) {
            this.Write(Value);
        }
        
        public void WriteSingle(
                    [In()] float Value) {
            this.Write(Value);
        }
        
        /// <summary>
        /// The value is written whole as an 8-byte double, as ReadDouble reads it.
        /// </summary>
        public void WriteDouble(
                    [In()] double Value) {
            this.Write(Value);
        }
        
        /// <summary>
        /// Written as an 8-byte double like WriteDouble, as ReadExtended reads it.
        /// </summary>
        public void WriteExtended(
                    [In()] [Extended()] double Value) {
            this.Write(Value);
        }
        
        /// <summary>
        /// The value is written as the 8-byte integer of ten-thousandths that ReadCurrency reads.
        /// Values outside the single range throw OverflowException and nothing is written.
        /// </summary>
        public void WriteCurrency(
                    [In()] Currency Value) {
            long A;
            System.Double local = ((System.Double)(Value));
            // The value is converted to a double and range-checked first; only then is the scaled
            // 64-bit integer taken, so A is always assigned before the Write.
            if ((local >= Single.MinValue && local <= Single.MaxValue)) A = Value.ToOACurrency();
            else throw new System.OverflowException();;
            this.Write(A);
        }
        
        /// <summary>
        /// A TDateTime is stored whole as an 8-byte double, as ReadDateTime reads it, so the time
        /// of day keeps its precision. Values outside the single range throw OverflowException.
        /// </summary>
        public void WriteDateTime(
                    [In()] TDateTime Value) {
            double A;
            System.Double dateValue = ((System.Double)(Value));
            // The range test uses the single bounds, but the value stored in A and written is the
            // unchanged double.
            if ((dateValue >= Single.MinValue && dateValue <= Single.MaxValue)) A = dateValue;
            else throw new System.OverflowException();;
            this.Write(A);
        }
        
        /// <summary>
        /// Longint is the 32-bit signed form used for every length and type prefix in this class.
        /// </summary>
        public void WriteLongint(
                    int aValue) {
            this.Write(aValue);
        }
        
        /// <summary>
        /// Same layout as WriteAnsiString but counted in UTF-16 chars: the prefix is the string
        /// Length, then each char goes through the char overload, and null gives a prefix of 0. For
        /// "ab" the output is WriteLongint(2), Write('a'), Write('b').
        /// </summary>
        public void WriteWideString(
                    [In()] string aValue) {
            int i;
            int L;
            int Count;
            if (aValue != null) {
                L = aValue.Length;
            }
            else {
                L = 0;
            }
            Count = L;
            this.WriteLongint(Count);
            if ((0 < Count)) {
                L = Count;
                i = 1;
                if ((L >= i)) {
                    L = (L + 1);
                    do {
                        this.Write(aValue[(0 + (i - 1))]);
                        i = (i + 1);
                    }
                    while ((i != L));
                }
            }
        }
        
        public void WriteXmlString(
                    [In()] [TLMDString()] string aValue) {
            // When bit 1 of FOptions is set the text is written as wide chars. Otherwise a runtime
            // helper supplies the AnsiString's byte array and WriteAnsiString writes it, so the
            // reading side must use the same option to decode the string.
            if (((this.FOptions & 1) != 0)) {
                this.WriteWideString(aValue);
            }
            else {
                AnsiString A;
                A.Data = Borland.Delphi.System.Unit.__nb13b4484d67b9c3774c37499(aValue);
                this.WriteAnsiString(A);
            }
        }
        
        public void WriteVariant(
                    [In()] [Borland.Vcl.Variants.Variant()] object AVar) {
            int T;
            // The variant type code is written before any payload, so every case emits it,
            // including the default case, which throws only after the code is already written.
            T = Borland.Vcl.Variants.Unit.VarType(AVar);
            this.WriteLongint(T);
            switch (T) {
                // Codes 0 and 1 carry no payload; only the type code is stored.
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    // The explicit cast fixes which helper, and therefore which Write overload,
                    // receives the converted value, so the payload form matches the type code just
                    // written.
                    this.WriteSmallInt(((short)(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar))));
                    break;
                case 3:
                    this.WriteInteger(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar));
                    break;
                case 4:
                    this.WriteSingle(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar));
                    break;
                case 5:
                    this.WriteDouble(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar));
                    break;
                case 6:
                    this.WriteCurrency(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar));
                    break;
                case 7:
                    this.WriteDateTime(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar));
                    break;
                case 8:
                    // This branch converts the variant's own text to an AnsiString and writes it.
                    this.WriteAnsiString(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar));
                    break;
                case 11:
                    this.WriteBoolean(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar));
                    break;
                case 16:
                    this.WriteShortInt(((sbyte)(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar))));
                    break;
                case 17:
                    this.WriteByte(((byte)(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar))));
                    break;
                case 18:
                    this.WriteWord(((ushort)(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar))));
                    break;
                case 19:
                    // Code 19 is cast to int and written as a signed 32-bit Longint, the same form
                    // used for code 3.
                    this.WriteLongint(((int)(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar))));
                    break;
                case 20:
                    this.WriteInt64(Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar));
                    break;
                // Handled as a byte array: the length comes from the bounds of dimension 1, so low
                // 0 and high 9 give L = 10. That length is written as a prefix, then the first L
                // bytes of the converted array follow in one Write call.
                case 8209:
                    int L;
                    byte[] P;
                    L = ((Borland.Vcl.Variants.Unit.VarArrayHighBound(AVar, 1) - Borland.Vcl.Variants.Unit.VarArrayLowBound(AVar, 1)) 
                                + 1);
                    this.WriteLongint(L);
                    P = Borland.Vcl.Variants.VariantHelper.op_Implicit(AVar);
                    this.Write(P, L);
                    break;
                default:
                    // Any type code not listed above raises an exception whose message comes from
                    // a resource string; the stream already holds the type code at that point.
                    throw new System.Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError25"));
            }
        }
        /// <summary>
        /// These members give the class a TObject-style API by forwarding to TObjectHelper; the
        /// static ones take Self as an explicit argument instead of using this.
        /// </summary>
        public void Free() {
            TObjectHelper.Free(this);
        }
        [return: TAliasTypeAttribute(typeof(TClass))]
        public Borland.Delphi.System.TClass ClassType() {
            return TObjectHelper.ClassType(this);
        }
        public static string ClassName(TLMDBinXmlWriter.ek Self) {
            return TObjectHelper.ClassName(Self);
        }
        public static bool ClassNameIs(TLMDBinXmlWriter.ek Self, [In()] string Name) {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        [return: TAliasTypeAttribute(typeof(TClass))]
        public static Borland.Delphi.System.TClass ClassParent(TLMDBinXmlWriter.ek Self) {
            return TObjectHelper.ClassParent(Self);
        }
        public static System.Type ClassInfo(TLMDBinXmlWriter.ek Self) {
            return TObjectHelper.ClassInfo(Self);
        }
        public static bool InheritsFrom(
                    TLMDBinXmlWriter.ek Self, 
                    __na21253d601aa31a4612b438b AClass) {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        public static System.Reflection.MemberInfo MethodAddress(
                    TLMDBinXmlWriter.ek Self, [In()] string AName) {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        public static string MethodName(
                    TLMDBinXmlWriter.ek Self, 
                    System.Reflection.MemberInfo ACode) {
            return TObjectHelper.MethodName(Self, ACode);
        }
        public object FieldAddress([In()] string AName) {
            return TObjectHelper.FieldAddress(this, AName);
        }
        public void Dispatch(ref object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }
        /// <summary>
        /// Forces the class constructor of Unit to run before this class is first used.
        /// </summary>
        static TLMDBinXmlWriter() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
}
