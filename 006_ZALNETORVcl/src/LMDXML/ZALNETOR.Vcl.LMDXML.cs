/*
 * Maps XML names to small integer IDs and back, and reads primitive values, strings and variants
 * from a binary XML stream. TLMDXmlNameTable interns each name through GetID into the FNames array
 * and a chained hash table of ID buckets, and GetName turns an ID back into its text. SaveBinXml
 * writes the names and the non-empty buckets through a writer. LoadBinXml rebuilds both arrays
 * from a TLMDBinXmlReader, whose typed Read helpers and ReadXmlString supply the values.
 * TLMDXmlBase and the reader also forward Delphi-style object helpers to TObjectHelper.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.LMDRTLConst;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUnicode;

namespace ZALNETOR.Vcl.LMDXML {
    internal partial class TLMDXmlNameTable : TLMDXmlBase, ILMDXmlNameTable, ILMDXmlBase {
        /// <summary>
        /// Every interned name, indexed by its ID; an ID is the position at which GetID appended
        /// the name, so IDs run from 0 upward with no gaps.
        /// </summary>
        internal string[] FNames = null;
        /// <summary>
        /// One bucket per hash slot, each holding the IDs of names that hash to that slot; a bucket
        /// stays null until its first name arrives, while after LoadBinXml every bucket starts as
        /// an empty array.
        /// </summary>
        internal int[][] FHashTable = null;
        /// <summary>
        /// IDs of the reserved names registered by the constructor, kept so callers can recognise
        /// text, CDATA, comment, document and xml names without a lookup.
        /// </summary>
        internal int FXmlTextNameID = 0;
        internal int FXmlCDATASectionNameID = 0;
        internal int FXmlCommentNameID = 0;
        internal int FXmlDocumentNameID = 0;
        internal int FXmlID = 0;
        /// <summary>
        /// When false, names are compared in upper case, so "Item" and "ITEM" share one ID, while
        /// FNames keeps the spelling that was added first.
        /// </summary>
        internal bool FCaseSensitive = false;
        
        /// <summary>
        /// Returns the ID of anName and adds the name when it is absent, so a lookup of a non-empty
        /// name always yields an ID. The search key is hashed and compared in upper case unless
        /// FCaseSensitive is set. Stored names keep their original spelling, so they are uppercased
        /// again on each compare. A null or empty name, or one that is empty after uppercasing,
        /// gives -1, which GetName maps back to the empty string.
        /// </summary>
        protected internal int GetID([System.Runtime.InteropServices.In()] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string anName) {
            int Result, HashCode;
            int[] Bucket;
            string SearchName;
            if (FCaseSensitive) SearchName = anName; else SearchName = ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORUnicodeUpper(anName);
            if (string.IsNullOrEmpty(SearchName)) Result = -1; else {
                uint hash = HashName(SearchName);
                string storedName;
                // The slot is the hash modulo the table length; for example, hash 3299 in a table
                // of 10 slots lands in slot 9.
                HashCode = (int)(hash % (uint)((FHashTable != null) ? FHashTable.Length : 0));
                Bucket = FHashTable[HashCode];
                if (Bucket != null) {
                    for (int Id = 0; Id < Bucket.Length; Id++) {
                        // Ordinal comparison after optional uppercasing; the first matching entry
                        // wins. Equal keys always hash alike, so a name can sit in only one
                        // bucket.
                        if (FCaseSensitive) storedName = FNames[Bucket[Id]]; else storedName = ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORUnicodeUpper(FNames[Bucket[Id]]);
                        if (string.CompareOrdinal(storedName, SearchName) == 0) return Bucket[Id];
                    }
                }
                // The new ID is the current name count, so on an empty table the first name gets
                // 0.
                Result = ((FNames != null) ? FNames.Length : 0);
                Array.Resize(ref FNames, Result + 1);
                FNames[Result] = anName;
                // Bucket is a local reference and Array.Resize makes a new array, so the grown
                // bucket must be stored back into FHashTable or the new ID would not be found by
                // the next lookup.
                Array.Resize(ref Bucket, ((Bucket != null) ? Bucket.Length : 0) + 1);
                Bucket[Bucket.Length - 1] = Result;
                FHashTable[HashCode] = Bucket;
            }
            return Result;
        }
        
        int ILMDXmlNameTable.GetID(string anName) {
            return this.GetID(anName);
        }
        
        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        protected internal string GetName(int anID) {
            // Negative IDs, such as the -1 that GetID returns for an empty name, map to the empty
            // string; any other ID indexes FNames directly.
            if (anID < 0) return ""; else return FNames[anID];
        }
        
        string ILMDXmlNameTable.GetName(int anID) {
            return this.GetName(anID);
        }
        
        /// <summary>
        /// A negative size becomes an empty table. The reserved names are then added in a fixed
        /// order, so on a fresh table #text, #cdata-section, #comment, #document and xml receive
        /// IDs 0 to 4.
        /// </summary>
        public TLMDXmlNameTable(int aHashTableSize, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool ACaseSensitive) {
            FCaseSensitive = ACaseSensitive;
            FHashTable = new int[(aHashTableSize < 0) ? 0 : aHashTableSize][];
            FXmlTextNameID = this.GetID("#text");
            FXmlCDATASectionNameID = this.GetID("#cdata-section");
            FXmlCommentNameID = this.GetID("#comment");
            FXmlDocumentNameID = this.GetID("#document");
            FXmlID = this.GetID("xml");
        }
        
        /// <summary>
        /// Rebuilds the table from the layout SaveBinXml writes: name count, names, table size,
        /// count of non-empty buckets, and then, for each such bucket, its slot, its length and its
        /// IDs. FNames is replaced rather than merged, and every bucket starts empty, so slots
        /// absent from the stream stay empty. Counts, slots and IDs outside the loaded ranges raise
        /// FormatException. FCaseSensitive is not part of the stream and keeps its current value.
        /// </summary>
        public void LoadBinXml(TLMDBinXmlReader aReader) {
            int Count, I;
            Count = aReader.ReadLongint();
            System.Collections.Generic.List<string> Names = new System.Collections.Generic.List<string>();
            for (int MyCounter = 0; MyCounter < Count; MyCounter++) {
                Names.Add(aReader.ReadXmlString());
            }
            FNames = Names.ToArray();
            int TableSize = aReader.ReadLongint();
            Array.Resize(ref FHashTable, (TableSize < 0) ? 0 : TableSize);
            for (int MyCounter = 0; MyCounter < FHashTable.Length; MyCounter++) {
                FHashTable[MyCounter] = new int[0];
            }
            Count = aReader.ReadLongint();
            // SaveBinXml can never write more non-empty buckets than there are slots, so such a
            // stream is rejected.
            if (Count > FHashTable.Length) throw new FormatException();
            for (int MyCounter = 0; MyCounter < Count; MyCounter++) {
                I = aReader.ReadLongint();
                if (I < 0 || I >= FHashTable.Length) throw new FormatException();
                int BucketSize = aReader.ReadLongint();
                if (BucketSize > FNames.Length) throw new FormatException();
                Array.Resize(ref FHashTable[I], (BucketSize < 0) ? 0 : BucketSize);
                for (int MyCounter2 = 0; MyCounter2 < FHashTable[I].Length; MyCounter2++) {
                    // Each ID is read as a 32-bit integer and must index one of the names just
                    // loaded.
                    aReader.Read(ref FHashTable[I][MyCounter2]);
                    if (FHashTable[I][MyCounter2] < 0 || FHashTable[I][MyCounter2] >= FNames.Length) throw new FormatException();
                }
            }
        }
        
        /// <summary>
        /// Writes the names first and then the hash table as sparse records, so empty slots take no
        /// space. A first pass counts the non-empty buckets because that count precedes the
        /// records, and LoadBinXml uses it to know how many records to read.
        /// </summary>
        public void SaveBinXml(TLMDBinXmlWriter aWriter) {
            int Count, TableSize;
            Count = ((FNames != null) ? FNames.Length : 0);
            aWriter.WriteLongint(Count);
            for (int MyCounter = 0; MyCounter < Count; MyCounter++) {
                aWriter.WriteXmlString(FNames[MyCounter]);
            }
            TableSize = ((FHashTable != null) ? FHashTable.Length : 0);
            aWriter.WriteLongint(TableSize);
            Count = 0;
            for (int MyCounter = 0; MyCounter < TableSize; MyCounter++) {
                if (((FHashTable[MyCounter] != null) ? FHashTable[MyCounter].Length : 0) > 0) Count++;
            }
            aWriter.WriteLongint(Count);
            for (int MyCounter = 0; MyCounter < TableSize; MyCounter++) {
                Count = ((FHashTable[MyCounter] != null) ? FHashTable[MyCounter].Length : 0);
                if (Count > 0) {
                    // Each record is the slot index, the bucket length and then the IDs; for
                    // example, slot 9 holding IDs 0 and 5 is written as 9, 2, 0, 5.
                    aWriter.WriteLongint(MyCounter);
                    aWriter.WriteLongint(Count);
                    for (int MyCounter2 = 0; MyCounter2 < Count; MyCounter2++) {
                        aWriter.Write(FHashTable[MyCounter][MyCounter2]);
                    }
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool CaseSensitive {
            get {
                return FCaseSensitive;
            }
            set {
                // Only later GetID calls see the new setting; names and buckets already stored are
                // left as they are.
                FCaseSensitive = value;
            }
        }

        /// <summary>
        /// Hides the base method and returns the same instance through it.
        /// </summary>
        protected internal object GetObject() {
            return base.GetObject();
        }
        
        object ILMDXmlBase.GetObject() {
            return this.GetObject();
        }

        /// <summary>
        /// Multiply-by-33 string hash: each step shifts the value left by 5, adds the old value and
        /// the character code, and the uint cast keeps the result to 32 bits. For "ab": 0*33+97 =
        /// 97, then 97*33+98 = 3299. A null or empty name hashes to 0.
        /// </summary>
        private static uint HashName([System.Runtime.InteropServices.In()] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aName) {
            uint Result = 0;
            int NameLength = (aName != null) ? aName.Length : 0;
            for (int I = 0; I < NameLength; I++) {
                Result = (uint)(((ulong)Result << 5) + Result + aName[I]);
            }
            return Result;
        }
    }
    
    internal partial class TLMDXmlBase : ILMDXmlBase {
        /// <summary>
        /// Returns the instance itself, so callers holding only the ILMDXmlBase interface can reach
        /// the object.
        /// </summary>
        protected internal object GetObject() {
            return this;
        }
        
        object ILMDXmlBase.GetObject() {
            return this.GetObject();
        }

        /// <summary>
        /// This helper and the ones below forward to TObjectHelper, passing either this instance or
        /// the class reference Self.
        /// </summary>
        public void Free() {
            TObjectHelper.Free(this);
        }
        
        [return: Borland.Delphi.System.TAliasType(typeof(TClass))]
        public Borland.Delphi.System.TClass ClassType() {
            return TObjectHelper.ClassType(this);
        }
        
        public static string ClassName(TLMDXmlBase.ei Self) {
            return TObjectHelper.ClassName(Self);
        }
        
        public static bool ClassNameIs(TLMDXmlBase.ei Self, [System.Runtime.InteropServices.In()] string Name) {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        
        [return: Borland.Delphi.System.TAliasType(typeof(TClass))]
        public static Borland.Delphi.System.TClass ClassParent(TLMDXmlBase.ei Self) {
            return TObjectHelper.ClassParent(Self);
        }
        
        public static Type ClassInfo(TLMDXmlBase.ei Self) {
            return TObjectHelper.ClassInfo(Self);
        }
        
        public static bool InheritsFrom(TLMDXmlBase.ei Self, _TClass AClass) {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        
        public static MemberInfo MethodAddress(TLMDXmlBase.ei Self, [System.Runtime.InteropServices.In()] string AName) {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        
        public static string MethodName(TLMDXmlBase.ei Self, MemberInfo ACode) {
            return TObjectHelper.MethodName(Self, ACode);
        }
        
        public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
            return TObjectHelper.FieldAddress(this, AName);
        }
        
        public void Dispatch(ref object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }
    
    internal abstract partial class TLMDBinXmlReader {
        // Public Methods
        public void Free() {
            // This helper and the ones below forward to TObjectHelper, passing either this
            // instance or the class reference Self.
            TObjectHelper.Free(this);
        }
        
        [return: Borland.Delphi.System.TAliasType(typeof(TClass))]
        public Borland.Delphi.System.TClass ClassType() {
            return TObjectHelper.ClassType(this);
        }
        
        public static string ClassName(TLMDBinXmlReader.ej Self) {
            return TObjectHelper.ClassName(Self);
        }
        
        public static bool ClassNameIs(TLMDBinXmlReader.ej Self, [System.Runtime.InteropServices.In()] string Name) {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        
        [return: Borland.Delphi.System.TAliasType(typeof(TClass))]
        public static Borland.Delphi.System.TClass ClassParent(TLMDBinXmlReader.ej Self) {
            return TObjectHelper.ClassParent(Self);
        }
        
        public static Type ClassInfo(TLMDBinXmlReader.ej Self) {
            return TObjectHelper.ClassInfo(Self);
        }
        
        public static bool InheritsFrom(TLMDBinXmlReader.ej Self, _TClass AClass) {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        
        public static MemberInfo MethodAddress(TLMDBinXmlReader.ej Self, [System.Runtime.InteropServices.In()] string AName) {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        
        public static string MethodName(TLMDBinXmlReader.ej Self, MemberInfo ACode) {
            return TObjectHelper.MethodName(Self, ACode);
        }
        
        public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
            return TObjectHelper.FieldAddress(this, AName);
        }
        
        public void Dispatch(ref object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Option flags; bit 0 makes ReadXmlString read wide strings instead of ANSI byte strings.
        /// </summary>
        internal uint FOptions = 0;
        /// <summary>
        /// Each overload fills Buffer and returns a count. The typed helpers below ignore that
        /// count, while ReadWideString treats 0 as the end of the stream.
        /// </summary>
        public abstract int Read(ref byte[] Buffer, int Count);
        public abstract int Read(ref byte Buffer);
        public abstract int Read(ref bool Buffer);
        public abstract int Read(ref char Buffer);
        public abstract int Read(ref AnsiChar Buffer);
        public abstract int Read(ref sbyte Buffer);
        public abstract int Read(ref short Buffer);
        public abstract int Read(ref ushort Buffer);
        public abstract int Read(ref int Buffer);
        public abstract int Read(ref uint Buffer);
        public abstract int Read(ref long Buffer);
        public abstract int Read(ref ulong Buffer);
        public abstract int Read(ref float Buffer);
        public abstract int Read(ref double Buffer);
        /// <summary>
        /// The typed helpers start from the type's default value, call the matching Read overload
        /// and return whatever it leaves in the value, ignoring the returned count. ReadLongint and
        /// ReadInteger perform the same 32-bit read.
        /// </summary>
        public int ReadLongint() {
            int value = default(int);
            Read(ref value);
            return value;
        }
        
        public byte ReadByte() {
            byte value = default(byte);
            Read(ref value);
            return value;
        }
        
        public bool ReadBoolean() {
            bool value = default(bool);
            Read(ref value);
            return value;
        }
        
        public char ReadChar() {
            char value = default(char);
            Read(ref value);
            return value;
        }
        
        public AnsiChar ReadAnsiChar() {
            AnsiChar value = default(AnsiChar);
            Read(ref value);
            return value;
        }
        
        public sbyte ReadShortInt() {
            sbyte value = default(sbyte);
            Read(ref value);
            return value;
        }
        
        public short ReadSmallInt() {
            short value = default(short);
            Read(ref value);
            return value;
        }
        
        public ushort ReadWord() {
            ushort value = default(ushort);
            Read(ref value);
            return value;
        }
        
        public int ReadInteger() {
            int value = default(int);
            Read(ref value);
            return value;
        }
        
        public uint ReadCardinal() {
            uint value = default(uint);
            Read(ref value);
            return value;
        }
        
        public long ReadInt64() {
            long value = default(long);
            Read(ref value);
            return value;
        }
        
        public ulong ReadUInt64() {
            ulong value = default(ulong);
            Read(ref value);
            return value;
        }
        
        public float ReadSingle() {
            float value = default(float);
            Read(ref value);
            return value;
        }
        
        public double ReadDouble() {
            double value = default(double);
            Read(ref value);
            return value;
        }
        
        /// <summary>
        /// Extended values are read as a 64-bit double, exactly as ReadDouble reads them.
        /// </summary>
        [return: Borland.Delphi.System.Extended()]
        public double ReadExtended() {
            double value = default(double);
            Read(ref value);
            return value;
        }
        
        /// <summary>
        /// Reads a 64-bit integer and converts it with FromOACurrency, the OLE Automation currency
        /// form.
        /// </summary>
        public Currency ReadCurrency() {
            long value = default(long);
            Read(ref value);
            return Currency.FromOACurrency(value);
        }
        
        /// <summary>
        /// Reads a double and converts it as an OLE Automation date.
        /// </summary>
        public TDateTime ReadDateTime() {
            double value = default(double);
            Read(ref value);
            return TDateTime.FromOADate(value);
        }
        
        /// <summary>
        /// Reads what WriteAnsiString writes: the byte count as a 32-bit integer, then the bytes.
        /// </summary>
        public AnsiString ReadAnsiString() {
            AnsiString Result = default(AnsiString);
            int Count = ReadLongint();
            // A negative count yields an empty string, and the loop then reads nothing.
            Result.Data = new byte[Count < 0 ? 0 : Count];
            for (int i = 0; i < Count; i++) {
                Result.Data[i] = ReadByte();
            }
            return Result;
        }

        /// <summary>
        /// Reads a 32-bit character count and then that many characters, one Read call each. A
        /// count of zero returns the empty string and a negative count throws
        /// ArgumentOutOfRangeException. A Read returning 0 before the count is reached throws
        /// EndOfStreamException.
        /// </summary>
        public string ReadWideString() {
            int LengthA;
            char[] A;
            char C = default(char);
            LengthA = ReadLongint();
            if (LengthA == 0) return "";
            if (LengthA < 0) throw new ArgumentOutOfRangeException("LengthA");
            System.Text.StringBuilder Builder = new System.Text.StringBuilder();
            for (int J = 0; J < LengthA; J++) {
                if (Read(ref C) == 0) throw new System.IO.EndOfStreamException();
                Builder.Append(C);
            }
            A = Builder.ToString().ToCharArray();
            return new string(A);
        }
        
        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        public string ReadXmlString() {
            // Bit 0 of FOptions selects the wide layout. Otherwise the bytes of an ANSI string are
            // decoded with the platform's default encoding, so a stream must be read with the same
            // option it was written with.
            if ((FOptions & 1) != 0) return this.ReadWideString();
            byte[] AnsiData = this.ReadAnsiString().Data;
            return (AnsiData != null) ? System.Text.Encoding.Default.GetString(AnsiData) : "";
        }
        
        /// <summary>
        /// Reads a 32-bit type code, keeps its low 16 bits, then reads the payload that the code
        /// names. The variant is cleared first, so codes 0 and 1 leave it cleared without reading
        /// anything more. Unknown codes throw with SLMDXmlError24.
        /// </summary>
        public void ReadVariant([Borland.Vcl.Variants.Variant()] ref object AVar) {
            ushort VType = 0;
            int Size;
            byte[] AByteStream;
            Borland.Vcl.Variants.Unit.VarClear(ref AVar);
            VType = (ushort)this.ReadLongint();
            switch (VType) {
                case 0:
                    // Unassigned
                    break;
                case 1:
                    // Null
                    break;
                case 2:
                    // SmallInt
                    AVar = VariantHelper.op_Implicit(this.ReadSmallInt());
                    break;
                case 3:
                    // Integer
                    AVar = VariantHelper.op_Implicit(this.ReadInteger());
                    break;
                case 4:
                    // Single
                    AVar = VariantHelper.op_Implicit(this.ReadSingle());
                    break;
                case 5:
                    // Double
                    AVar = VariantHelper.op_Implicit(this.ReadDouble());
                    break;
                case 6:
                    // Currency
                    AVar = VariantHelper.op_Implicit(this.ReadCurrency());
                    break;
                case 7:
                    // Date
                    AVar = VariantHelper.op_Implicit(this.ReadDateTime());
                    break;
                // Code 8 reads the ANSI string layout regardless of FOptions.
                case 8:
                    // OleStr
                    AVar = VariantHelper.op_Implicit(this.ReadAnsiString());
                    break;
                case 11:
                    // Boolean
                    AVar = VariantHelper.op_Implicit(this.ReadBoolean());
                    break;
                case 16:
                    // ShortInt
                    AVar = VariantHelper.op_Implicit(this.ReadShortInt());
                    break;
                case 17:
                    // Byte
                    AVar = VariantHelper.op_Implicit(this.ReadByte());
                    break;
                case 18:
                    // Word
                    AVar = VariantHelper.op_Implicit(this.ReadWord());
                    break;
                // The 32-bit value is reinterpreted as unsigned, so a stored -1 becomes
                // 4294967295.
                case 19:
                    // LongWord
                    AVar = VariantHelper.op_Implicit((uint)this.ReadLongint());
                    break;
                case 20:
                    // Int64
                    AVar = VariantHelper.op_Implicit(this.ReadInt64());
                    break;
                // 8209 is 0x2011: the Byte code 17 (0x11) with bit 0x2000 set. The payload is a
                // 32-bit length followed by that many bytes, read in one call; a negative length
                // gives an empty array.
                case 8209:
                    // Array of Byte
                    Size = this.ReadLongint();
                    AByteStream = new byte[(Size < 0) ? 0 : Size];
                    this.Read(ref AByteStream, Size);
                    AVar = VariantHelper.op_Implicit(AByteStream);
                    break;
                default:
                    throw new Exception(ZALNETOR.Vcl.LMDRTLConst.Unit.SLMDXmlError24);
            }
        }
    }
}
