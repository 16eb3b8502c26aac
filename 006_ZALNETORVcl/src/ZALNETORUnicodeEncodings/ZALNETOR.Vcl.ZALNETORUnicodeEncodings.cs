using System;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORUnicodeEncodings {
    public partial class TLMDEncoding {
        /// <summary>
        /// Display name and description, only exposed read-only through the Name and Description
        /// properties.
        /// </summary>
        protected internal string FName;
        /// <summary>
        /// Code page this instance represents; the UCS helpers switch on it for unit size and byte
        /// order.
        /// </summary>
        protected internal int FCodePage;
        protected internal TLMDNamedEncoding FNamedEncoding;
        protected internal string FDescription;
        /// <summary>
        /// Bytes written ahead of encoded output and matched at the start of input; a null array
        /// counts as no preamble, since PreambleCount reports 0 for it.
        /// </summary>
        protected internal byte[] FPreamble;
        /// <summary>
        /// Performs every GetChars, GetBytes, GetCharCount and GetByteCount call, so any read,
        /// write or size query needs it set.
        /// </summary>
        protected internal System.Text.Encoding FEncoding;
        
        /// <summary>
        /// Throws unless every index from AStart to AStart + ACount - 1 lies inside Arr; a null Arr
        /// is treated as length 0, so it always fails. With ACount 0 the end is AStart - 1, which
        /// fails at least when AStart is 0, so callers skip the check for empty counts.
        /// </summary>
        protected internal void CheckByteRange([In]byte[] Arr, int AStart, int ACount) {
            // Example: Arr length 10, AStart 8, ACount 3 gives AEnd 10, which is out of range and
            // throws with the pair (8, 10).
            int AEnd = AStart + ACount - 1;
            if ((AStart < 0) || (AStart >= (Arr != null? Arr.Length : 0))) {
                throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadRange"), new object[] {AStart, AEnd});
            }
            // The start passed the first test, so only the computed end remains to be checked.
            if ((AEnd >= 0) && (AEnd < (Arr != null? Arr.Length : 0))) {
                return;
            }
            throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadRange"), new object[] {AStart, AEnd});
        }
        
        protected internal void CheckCharRange([In]char[] Arr, int AStart, int ACount) {
            int AEnd = AStart + ACount - 1;
            if ((AStart < 0) || (AStart >= (Arr != null? Arr.Length : 0))) {
                throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadRange"), new object[] {AStart, AEnd});
            }
            if ((AEnd >= 0) && (AEnd < (Arr != null? Arr.Length : 0))) {
                return;
            }
            throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadRange"), new object[] {AStart, AEnd});
        }
        
        /// <summary>
        /// Throws unless AStart is a valid index; with AForAppend the position one past the end is
        /// also accepted. For example, length 5 accepts 0 to 4, plus 5 when appending; a null or
        /// empty array accepts only 0, and only when appending.
        /// </summary>
        protected internal void CheckByteIdx([In]byte[] Arr, int AStart, bool AForAppend) {
            if (AStart >= 0) {
                if (AStart < (Arr != null? Arr.Length : 0)) {
                    return;
                }
            }
            // The append case lets writers target the end of the array, or an empty array that
            // will be grown.
            if (AForAppend) {
                if (AStart == (Arr != null? Arr.Length : 0)) {
                    return;
                }
            }
            throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadIndex"), new object[] {AStart});
        }
        
        /// <summary>
        /// Char-array twin of CheckByteIdx with the same append rule.
        /// </summary>
        protected internal void CheckCharIdx([In]char[] Arr, int AStart, bool AForAppend) {
            if (AStart >= 0) {
                if (AStart < (Arr != null? Arr.Length : 0)) {
                    return;
                }
            }
            if (AForAppend) {
                if (AStart == (Arr != null? Arr.Length : 0)) {
                    return;
                }
            }
            throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadIndex"), new object[] {AStart});
        }
        
        /// <summary>
        /// True only for the four code pages that ReadUCS, WriteUCS and the UCS count helpers
        /// handle themselves; IsEncodingValid accepts them without asking the .NET encoding lookup.
        /// </summary>
        protected internal static bool IsUCS(dn Self, int ACodePage) {
            bool Result = default(bool);
            bool V = default(bool);
            switch (ACodePage) {
                case 1200:
                case 1201:
                case 12000:
                case 12001:
                    V = true;
                    break;
                default:
                    V = false;
                    break;
            }
            Result = V;
            return Result;
        }
        
        /// <summary>
        /// Decodes whole fixed-size units into ADest starting at ADestStart and returns how many
        /// chars were produced. Nothing here checks bounds, so the caller must have sized ADest and
        /// validated the source range. Only the low 16 bits of each unit become a char.
        /// </summary>
        protected internal int ReadUCS(char[] ADest, int ADestStart, [In]byte[] ASrc, int ASrcStart, int ASrcCount) {
            int Result = default(int);
            int SrcIdx = 0;
            int Counter = 0;
            int SkipSize = default(int);
            int MaxSrcIdx = default(int);
            bool BigEndian = false;
            // 1200/1201 use 2-byte units and 12000/12001 use 4-byte units; other pages fall to the
            // assertion branch.
            switch (FCodePage) {
                case 1200: case 1201:
                    SkipSize = 2;
                    break;
                case 12000: case 12001:
                    SkipSize = 4;
                    break;
                default:
                    SkipSize = 0;
                    Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDE~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", 737);
                    break;
            }
            // 1200 and 12000 are read low byte first, 1201 and 12001 high byte first.
            switch (FCodePage) {
                case 1200: case 12000:
                    BigEndian = false;
                    break;
                case 1201: case 12001:
                    BigEndian = true;
                    break;
                default:
                    BigEndian = false;
                    Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDE~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", 745);
                    break;
            }
            Counter = 0;
            // Trailing bytes that do not fill a unit are ignored. Example: ASrcCount 7 with 2-byte
            // units gives MaxSrcIdx 2, so three chars are read and the seventh byte is dropped.
            MaxSrcIdx = ASrcCount / SkipSize - 1;
            for (SrcIdx = Counter; SrcIdx <= MaxSrcIdx; SrcIdx++) {
                Counter = ASrcStart + SrcIdx * SkipSize;
                if (BigEndian) {
                    // In big-endian order the char's two bytes are the last two of the unit, high
                    // byte first. Example: the 4-byte unit 00 00 00 41 yields 0x0041; the first
                    // two bytes are not read.
                    ADest[SrcIdx + ADestStart] = (char)(ASrc[Counter + SkipSize - 1] | (((int)(byte)ASrc[Counter + SkipSize - 2]) << 8));
                }
                else {
                    // In little-endian order the char's two bytes are the first two, low byte
                    // first; with 4-byte units the upper two bytes are not read.
                    ADest[SrcIdx + ADestStart] = (char)(ASrc[Counter] | (((int)(byte)ASrc[Counter + 1]) << 8));
                }
            }
            Result = ASrcCount / SkipSize;
            return Result;
        }
        
        /// <summary>
        /// Encodes each char as one fixed-size unit into ADest from ADestStart and returns
        /// ASrcCount times the unit size. No bounds are checked, so ADest must already hold that
        /// many bytes past ADestStart.
        /// </summary>
        protected internal int WriteUCS(byte[] ADest, int ADestStart, [In]char[] ASrc, int ASrcStart, int ASrcCount) {
            int Result = default(int);
            int SrcIdx = 0;
            int Counter = 0;
            int SkipSize = default(int);
            int CounterM = default(int);
            int MaxSrcIdx = default(int);
            bool BigEndian = false;
            char Value = '\0';
            switch (FCodePage) {
                case 1200: case 1201:
                    SkipSize = 2;
                    break;
                case 12000: case 12001:
                    SkipSize = 4;
                    break;
                default:
                    SkipSize = 0;
                    Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDE~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", 1080);
                    break;
            }
            switch (FCodePage) {
                case 1200: case 12000:
                    BigEndian = false;
                    break;
                case 1201: case 12001:
                    BigEndian = true;
                    break;
                default:
                    BigEndian = false;
                    Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDE~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", 1088);
                    break;
            }
            Counter = 0;
            MaxSrcIdx = ASrcCount - 1;
            for (CounterM = Counter; CounterM <= MaxSrcIdx; CounterM++) {
                Value = ASrc[CounterM + ASrcStart];
                Counter = Value;
                SrcIdx = ADestStart + CounterM * SkipSize;
                if (BigEndian) {
                    // With 4-byte big-endian units the two leading high-order bytes are zeroed
                    // before the char's bytes fill the last two positions.
                    if (SkipSize == 4) {
                        ADest[SrcIdx] = 0;
                        ADest[SrcIdx + 1] = 0;
                    }
                    // Example: 'A' (0x0041) in 2-byte big-endian order is written as 00 41.
                    ADest[SrcIdx + SkipSize - 2] = (byte)((Counter & 0xff00) >> 8);
                    ADest[SrcIdx + SkipSize - 1] = (byte)(Counter & 0xff);
                }
                else {
                    ADest[SrcIdx] = (byte)(Counter & 0xff);
                    ADest[SrcIdx + 1] = (byte)((Counter & 0xff00) >> 8);
                    // For 4-byte little-endian units the trailing two bytes are zero, so 'A'
                    // becomes 41 00 00 00.
                    if (SkipSize == 4) {
                        ADest[SrcIdx + 2] = 0;
                        ADest[SrcIdx + 3] = 0;
                    }
                }
            }
            // Example: 3 chars with 4-byte units report 12 bytes written.
            Result = ASrcCount * SkipSize;
            return Result;
        }
        
        /// <summary>
        /// Converts a byte count into whole UCS units, rounding down: 10 bytes give 5 for 2-byte
        /// pages and 2 for 4-byte pages. Other code pages return -1 after the assertion call.
        /// </summary>
        protected internal int UCSReadCount(int ASrcCount) {
            int Result = default(int);
            switch (FCodePage) {
                case 1200: case 1201:
                    Result = ASrcCount / 2;
                    break;
                case 12000: case 12001:
                    Result = ASrcCount / 4;
                    break;
                default:
                    Result = -1;
                    Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDE~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", 873);
                    break;
            }
            return Result;
        }
        
        /// <summary>
        /// Inverse of UCSReadCount, shifting instead of multiplying: 3 chars need 6 bytes for
        /// 2-byte pages and 12 for 4-byte pages; other pages return -1.
        /// </summary>
        protected internal int UCSWriteCount(int ASrcCount) {
            int Result = default(int);
            switch (FCodePage) {
                case 1200: case 1201:
                    Result = ASrcCount << 1;
                    break;
                case 12000: case 12001:
                    Result = ASrcCount << 2;
                    break;
                default:
                    Result = -1;
                    Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDE~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", 884);
                    break;
            }
            return Result;
        }
        
        /// <summary>
        /// Returns the index where encoded data begins: AStart itself, or AStart plus the preamble
        /// length when the bytes there match FPreamble. For example, a 2-byte preamble found at
        /// index 5 moves the start to 7.
        /// </summary>
        protected internal virtual int SkipPreamble([In]byte[] Arr, int AStart, int ACount) {
            int Result = default(int);
            Result = AStart;
            if (StartsFromMyPreamble(Arr, AStart, ACount)) {
                Result += PreambleCount();
            }
            return Result;
        }
        
        /// <summary>
        /// Copies FPreamble to Arr at AStart and returns its length so the caller can advance past
        /// it.
        /// </summary>
        protected internal virtual int WritePreamble(byte[] Arr, int AStart, int ACount) {
            int Result = default(int);
            int I = 0;
            int iMin = 0;
            int iMax = 0;
            // Checks the larger of the preamble length and ACount; WriteBufferLow passes the full
            // required size, so the whole encoded region is validated here, not only the preamble.
            CheckByteRange(Arr, AStart, Borland.Vcl.Math.Unit.Max(PreambleCount(), ACount));
            iMin = 0;
            iMax = PreambleCount() - 1;
            for (I = iMin; I <= iMax; I++) {
                Arr[AStart + I] = FPreamble[I];
            }
            Result = PreambleCount();
            return Result;
        }
        
        /// <summary>
        /// Shared decode path for ReadBuffer and ReadBufferCheck. Returns the chars produced,
        /// excluding any skipped preamble, and leaves a zero ASrcCount as a no-op returning 0 with
        /// no checks. ADest is by ref because growing it replaces the array the caller holds.
        /// </summary>
        protected internal virtual int ReadBufferLow(ref char[] ADest, int ADestStart, [In]byte[] ASrc, int ASrcStart, int ASrcCount, bool ADoRealloc) {
            int Result = default(int);
            int Temp = default(int);
            Result = 0;
            if (ASrcCount != 0) {
                // The append flag lets decoding start at ADest's end, or into a null or empty
                // array, when growing is allowed.
                CheckCharIdx(ADest, ADestStart, true);
                CheckByteRange(ASrc, ASrcStart, ASrcCount);
                Temp = ASrcStart;
                // The preamble is skipped before sizing and decoding, so ASrcCount shrinks by the
                // bytes skipped; for example, 10 bytes with a 3-byte preamble leave 7 to decode.
                ASrcStart = SkipPreamble(ASrc, ASrcStart, ASrcCount);
                ASrcCount -= ASrcStart - Temp;
                // The required char count is taken from the post-preamble slice, and the
                // destination must hold ADestStart plus that many chars.
                Temp = GetRequiredWideCharBufferSize(ASrc, ASrcStart, ASrcCount);
                if ((ADest != null? ADest.Length : 0) < ADestStart + Temp) {
                    if (ADoRealloc) {
                        // Growing keeps existing chars, so for ADest length 4, ADestStart 4 and 3
                        // required chars the array becomes length 7 with the new chars appended.
                        Array.Resize(ref ADest, ADestStart + Temp);
                    }
                    else {
                        throw new ELMDEncodingError(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingInsufficientBuffer"));
                    }
                }
                // Any exception from the .NET decoder is rethrown as ELMDEncodingError carrying
                // the original message, so callers only need to handle that one type.
                try {
                    Result = FEncoding.GetChars(ASrc, ASrcStart, ASrcCount, ADest, ADestStart);
                } catch (Exception ex) {
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex;
                    Exception E = ex;
                    {
                        throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingConversionError"), new object[] {E.Message});
                    }
                }
            }
            return Result;
        }
        
        /// <summary>
        /// Shared encode path for WriteBuffer, WriteBufferCheck and WriteStream. Returns bytes
        /// written including the preamble when AUsePreamble is set; a zero ASrcCount writes nothing
        /// and returns 0.
        /// </summary>
        protected internal virtual int WriteBufferLow([In]char[] ASrc, int ASrcStart, int ASrcCount, ref byte[] ADest, int ADestStart, bool AUsePreamble, bool ADoRealloc) {
            int Result = default(int);
            int Temp = default(int);
            Result = 0;
            if (ASrcCount != 0) {
                CheckCharRange(ASrc, ASrcStart, ASrcCount);
                // Append is allowed here, which is why WriteStream can pass an empty array with
                // ADestStart 0.
                CheckByteIdx(ADest, ADestStart, true);
                Temp = GetRequiredByteBufferSize(ASrc, ASrcStart, ASrcCount, AUsePreamble);
                // Temp already includes the preamble length when it is requested, so one size test
                // covers both parts.
                if ((ADest != null? ADest.Length : 0) < ADestStart + Temp) {
                    if (ADoRealloc) {
                        Array.Resize(ref ADest, ADestStart + Temp);
                    }
                    else {
                        throw new ELMDEncodingError(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingInsufficientBuffer"));
                    }
                }
                if (AUsePreamble) {
                    // The encoded bytes start right after the preamble. Example: a 3-byte preamble
                    // and 5 chars that encode to 5 bytes need 8 bytes; the preamble lands at
                    // ADestStart and GetBytes writes from ADestStart + 3.
                    ADestStart += WritePreamble(ADest, ADestStart, Temp);
                }
                try {
                    Result = FEncoding.GetBytes(ASrc, ASrcStart, ASrcCount, ADest, ADestStart);
                } catch (Exception ex) {
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex;
                    Exception E = ex;
                    {
                        throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingConversionError"), new object[] {E.Message});
                    }
                }
                // GetBytes counts only its own bytes, so the preamble length is added back: 5 + 3
                // gives 8 in the example above.
                if (AUsePreamble) {
                    Result += PreambleCount();
                }
            }
            return Result;
        }
        
        /// <summary>
        /// Scans the named enum from neACP through neUTF32BE in NamedEncodingCodes and returns the
        /// first value whose code equals ACodePage, or neUndefined when none matches.
        /// </summary>
        protected internal static TLMDNamedEncoding NamedFromCode(dn Self, int ACodePage) {
            TLMDNamedEncoding Result = default(TLMDNamedEncoding);
            TLMDNamedEncoding N = default(TLMDNamedEncoding);
            Result = TLMDNamedEncoding.neUndefined;
            // The enum is stepped through its byte value because it is also used as an index into
            // NamedEncodingCodes.
            for (N = TLMDNamedEncoding.neACP; N <= TLMDNamedEncoding.neUTF32BE; N = (TLMDNamedEncoding)(byte)((byte)N + 1)) {
                if (Unit.NamedEncodingCodes[(int)(byte)N] == ACodePage) {
                    Result = N;
                    break;
                }
            }
            return Result;
        }
        
        /// <summary>
        /// Looks the trimmed name up in the descriptor table and stops at the first descriptor with
        /// a matching name. If none matches, the name is parsed as a code page number instead, so "
        /// 12345 " yields an encoding for code page 12345 named "12345" with description
        /// "Undefined".
        /// </summary>
        public static TLMDEncoding GetEncoding(dn Self, string AName) {
            TLMDEncoding Result = default(TLMDEncoding);
            AName = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORTrim(AName);
            int I = 0;
            int J = 0;
            int N = -1;
            int iMin = 0;
            int iMax = Unit.EncDescrsCount - 1;
            int jMin = 0;
            int jMax = 0;
            string Temp = null;
            int Code = 0;
            iMin = 0;
            iMax = Unit.EncDescrsCount - 1;
            for (I = iMin; I <= iMax; I++) {
                jMin = 0;
                jMax = (Unit.EncodingDescrs[I].Names != null? Unit.EncodingDescrs[I].Names.Length : 0) - 1;
                for (J = jMin; J <= jMax; J++) {
                    Temp = Unit.EncodingDescrs[I].Names[J];
                    // An entry matches when either comparison yields 0: the trimmed name as given,
                    // or its upper-cased form, against the stored name.
                    if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Temp, AName) == 0 || Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORUpperCase(AName), Temp) == 0) {
                        N = I;
                        break;
                    }
                }
                if (N != -1) {
                    break;
                }
            }
            if (N != -1) {
                Code = Unit.GetCode(N);
                Result = new TLMDEncoding(Code, NamedFromCode(Self, Code), Unit.GetName(N), Unit.GetDescr(N));
            }
            else {
                // A name that neither matches nor parses throws the bad-name error; since -1 is
                // the fallback value, the literal "-1" is rejected as well.
                Code = Unit.StrToIntMyDef(AName, -1);
                if (Code == -1) {
                    throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadName"), new object[] {AName});
                }
                Result = new TLMDEncoding(Code, NamedFromCode(Self, Code), AName, "Undefined");
            }
            return Result;
        }
        
        /// <summary>
        /// Finds the first descriptor whose code equals ACodePage; unknown code pages still get an
        /// instance, with name and description "Undefined".
        /// </summary>
        public static TLMDEncoding GetEncoding(dn Self, int ACodePage) {
            TLMDEncoding Result = default(TLMDEncoding);
            int I = 0;
            int N = -1;
            int iMin = 0;
            int iMax = 0;
            iMin = 0;
            iMax = Unit.EncDescrsCount - 1;
            for (I = iMin; I <= iMax; I++) {
                if (Unit.GetCode(I) == ACodePage) {
                    N = I;
                    break;
                }
            }
            if (N != -1) {
                Result = new TLMDEncoding(ACodePage, NamedFromCode(Self, ACodePage), Unit.GetName(I), Unit.GetDescr(I));
            }
            else {
                // In this branch the named value is set to neUndefined directly, without
                // consulting NamedFromCode.
                Result = new TLMDEncoding(ACodePage, TLMDNamedEncoding.neUndefined, "Undefined", "Undefined");
            }
            return Result;
        }
        
        /// <summary>
        /// Maps the named value to its code page through NamedEncodingCodes and reuses the
        /// code-page lookup.
        /// </summary>
        public static TLMDEncoding GetEncoding(dn Self, TLMDNamedEncoding ANamed) {
            TLMDEncoding Result = default(TLMDEncoding);
            Result = GetEncoding(Self, Unit.NamedEncodingCodes[(int)(byte)ANamed]);
            return Result;
        }
        
        /// <summary>
        /// True for the four UCS code pages, otherwise true only when
        /// System.Text.Encoding.GetEncoding accepts the code page.
        /// </summary>
        public static bool IsEncodingValid(dn Self, int ACodePage) {
            bool Result = default(bool);
            Result = IsUCS(Self, ACodePage);
            if (!Result) {
                // The returned encoding is not kept; any exception from the lookup just means the
                // code page is reported as invalid.
                try {
                    System.Text.Encoding.GetEncoding(ACodePage);
                    Result = true;
                } catch (Exception ex) {
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex;
                    Result = false;
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
                }
            }
            return Result;
        }
        
        /// <summary>
        /// Compares ACodePage with the codes of the first six entries of
        /// UnicodeEncodingData.UnicodePages, so that list must hold at least six entries.
        /// </summary>
        public static bool IsUnicodeEncoding(dn Self, int ACodePage) {
            bool Result = default(bool);
            int I = 0;
            I = 0;
            do {
                Result = ACodePage == Unit.NamedEncodingCodes[(int)(byte)UnicodeEncodingData.UnicodePages[I]];
                if (Result) {
                    break;
                }
                I += 1;
            } while (!(I == 6));
            return Result;
        }
        
        /// <summary>
        /// Reads up to 4 bytes from the stream's current position, checks them for a preamble, and
        /// then moves the position back so the stream is left where it was.
        /// </summary>
        public static TLMDEncodingDetect TryDetectEncoding(dn Self, Borland.Vcl.Classes.TStream AStream) {
            TLMDEncodingDetect Result = default(TLMDEncodingDetect);
            byte[] Buffer = default(byte[]);
            int Count = 0;
            // Near the end fewer than 4 bytes are read; at or past the end the count is 0 or
            // negative, and the guard below turns it into an empty buffer.
            Count = (int)Borland.Vcl.Math.Unit.Min(((long)4), AStream.Size - AStream.Position);
            Buffer = new byte [Count < 0? 0 : Count];
            AStream.ReadBuffer(Buffer, Buffer != null? Buffer.Length : 0);
            AStream.Position = AStream.Position - (Buffer != null? Buffer.Length : 0);
            Result = TryDetectEncoding(Self, Buffer, 0, Buffer != null? Buffer.Length : 0);
            return Result;
        }
        
        /// <summary>
        /// Matches the bytes from AStart against the preambles of the five Unicode named encodings
        /// and reports the longest one found. When none is found the result keeps its default
        /// fields with Detected false.
        /// </summary>
        public static TLMDEncodingDetect TryDetectEncoding(dn Self, byte[] ABfr, int AStart, int ACount) {
            TLMDEncodingDetect Result = default(TLMDEncodingDetect);
            // Both arrays are indexed by the enum's byte value; only the five Unicode slots are
            // filled, and every other slot stays excluded.
            bool[] SrchPreamble = new bool[10];
            byte[][] Preambles = new byte[10][];
            TLMDNamedEncoding En = default(TLMDNamedEncoding);
            TLMDNamedEncoding UT = default(TLMDNamedEncoding);
            int Idx = 0;
            bool Cont = false;
            for (En = TLMDNamedEncoding.neACP; En <= TLMDNamedEncoding.neUTF32BE; En = (TLMDNamedEncoding)(byte)((byte)En + 1)) {
                SrchPreamble[(int)(byte)En] = false;
            }
            SrchPreamble[((int)(byte)TLMDNamedEncoding.neUTF8)] = true;
            Preambles[((int)(byte)TLMDNamedEncoding.neUTF8)] = Unit.Preamble_UTF8;
            SrchPreamble[((int)(byte)TLMDNamedEncoding.neUTF16LE)] = true;
            Preambles[((int)(byte)TLMDNamedEncoding.neUTF16LE)] = Unit.Preamble_UTF16LE;
            SrchPreamble[((int)(byte)TLMDNamedEncoding.neUTF16BE)] = true;
            Preambles[((int)(byte)TLMDNamedEncoding.neUTF16BE)] = Unit.Preamble_UTF16BE;
            SrchPreamble[((int)(byte)TLMDNamedEncoding.neUTF32LE)] = true;
            Preambles[((int)(byte)TLMDNamedEncoding.neUTF32LE)] = Unit.Preamble_UTF32LE;
            SrchPreamble[((int)(byte)TLMDNamedEncoding.neUTF32BE)] = true;
            Preambles[((int)(byte)TLMDNamedEncoding.neUTF32BE)] = Unit.Preamble_UTF32BE;
            UT = TLMDNamedEncoding.neUndefined;
            // Each byte position is compared against every candidate still in play. If ACount is
            // shorter than a candidate's preamble, that candidate can never complete.
            for (Idx = AStart; Idx <= (AStart + ACount) - 1; Idx++) {
                Cont = false;
                for (En = TLMDNamedEncoding.neACP; En <= TLMDNamedEncoding.neUTF32BE; En = (TLMDNamedEncoding)(byte)((byte)En + 1)) {
                    if (SrchPreamble[(int)(byte)En]) {
                        // A candidate whose whole preamble matched is taken and leaves the running,
                        // so it is never read past its end; a longer preamble that begins with it
                        // (UTF-32 LE's FF FE 00 00 after UTF-16 LE's FF FE) still matching wins.
                        if (ABfr[Idx] != Preambles[(int)(byte)En][Idx - AStart]) {
                            SrchPreamble[(int)(byte)En] = false;
                        }
                        else if (Idx - AStart == (Preambles[(int)(byte)En] != null? Preambles[(int)(byte)En].Length : 0) - 1) {
                            UT = En;
                            SrchPreamble[(int)(byte)En] = false;
                        }
                        else {
                            Cont = true;
                        }
                    }
                }
                // The scan stops as soon as no candidate is partway through a match. Example:
                // after a 2-byte preamble completes at the second byte, a 4-byte one sharing its
                // first two bytes keeps the loop going; if it then fails at the third byte, the
                // loop ends with the 2-byte result.
                if (!Cont) {
                    break;
                }
            }
            // The detected named value is turned back into a code page, and PreambleUsed records
            // that the match came from a preamble.
            Result.Detected = !(UT == TLMDNamedEncoding.neUndefined);
            if (Result.Detected) {
                Result.CodePage = Unit.NamedEncodingCodes[(int)(byte)UT];
                Result.PreambleUsed = true;
            }
            return Result;
        }
        
        /// <summary>
        /// Opens the file as a stream and uses the stream overload; the finally block frees the
        /// stream even if reading or detection throws.
        /// </summary>
        public static TLMDEncodingDetect TryDetectEncoding(dn Self, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string AFileName) {
            TLMDEncodingDetect Result = default(TLMDEncodingDetect);
            Borland.Vcl.Classes.TFileStream FS = default(Borland.Vcl.Classes.TFileStream);
            FS = new Borland.Vcl.Classes.TFileStream(AFileName, 0);
            try {
                Result = TryDetectEncoding(Self, (Borland.Vcl.Classes.TStream)FS);
            } finally {
                FS.Free();
            }
            return Result;
        }
        
        /// <summary>
        /// Returns how many chars the bytes decode to once any leading preamble is excluded; a zero
        /// ASrcCount returns 0 without range checks.
        /// </summary>
        public virtual int GetRequiredWideCharBufferSize([In]byte[] ASrc, int ASrcStart, int ASrcCount) {
            int Result = default(int);
            Result = 0;
            if (ASrcCount != 0) {
                CheckByteRange(ASrc, ASrcStart, ASrcCount);
                int Temp = ASrcStart;
                // Sizing uses the same preamble skip as ReadBufferLow, so a 6-byte input with a
                // matching 2-byte preamble is counted over its last 4 bytes.
                ASrcStart = SkipPreamble(ASrc, ASrcStart, ASrcCount);
                ASrcCount -= (ASrcStart - Temp);
                try {
                    Result = FEncoding.GetCharCount(ASrc, ASrcStart, ASrcCount);
                } catch (Exception ex) {
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex;
                    Exception E = ex;
                    {
                        throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingConversionError"), new object[] {E.Message});
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// A null ASrc gives a count of 0, so the call returns 0.
        /// </summary>
        public int GetRequiredWideCharBufferSize([In]byte[] ASrc) {
            return GetRequiredWideCharBufferSize(ASrc, 0, ASrc != null? ASrc.Length : 0);
        }
        
        /// <summary>
        /// Returns the bytes needed to encode the chars, plus the preamble length when AUsePreamble
        /// is set; a zero ASrcCount returns 0 even if a preamble is requested.
        /// </summary>
        public virtual int GetRequiredByteBufferSize([In]char[] ASrc, int ASrcStart, int ASrcCount, bool AUsePreamble) {
            int Result = default(int);
            Result = 0;
            if (ASrcCount != 0) {
                CheckCharRange(ASrc, ASrcStart, ASrcCount);
                try {
                    Result = FEncoding.GetByteCount(ASrc, ASrcStart, ASrcCount);
                } catch (Exception ex) {
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex;
                    Exception E = ex;
                    {
                        throw ELMDEncodingError.CreateFmt(ELMDEncodingError.dm.kq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingConversionError"), new object[] {E.Message});
                    }
                }
                if (AUsePreamble) {
                    Result += PreambleCount();
                }
            }
            return Result;
        }

        /// <summary>
        /// Whole-array form; a null ASrc counts as empty and returns 0.
        /// </summary>
        public int GetRequiredByteBufferSize([In]char[] ASrc, bool AUsePreamble) {
            return GetRequiredByteBufferSize(ASrc, 0, ASrc != null? ASrc.Length : 0, AUsePreamble);
        }
        
        /// <summary>
        /// True only when a preamble exists, at least PreambleCount bytes are available, and each
        /// of them equals FPreamble. Bounds of Arr are not checked here; callers validate the range
        /// first.
        /// </summary>
        public bool StartsFromMyPreamble([In]byte[] Arr, int AStart, int ACount) {
            bool Result = default(bool);
            int I = 0;
            int iMin = 0;
            int iMax = 0;
            Result = PreambleCount() > 0 && ACount >= PreambleCount();
            if (Result) {
                iMin = 0;
                iMax = PreambleCount() - 1;
                for (I = iMin; I <= iMax; I++) {
                    if (Arr[AStart + I] != FPreamble[I]) {
                        Result = false;
                        break;
                    }
                }
            }
            return Result;
        }
        
        public bool HavePreamble() {
            bool Result = default(bool);
            Result = PreambleCount() > 0;
            return Result;
        }
        
        /// <summary>
        /// Virtual, so a subclass can change the preamble length used by sizing, writing and
        /// matching.
        /// </summary>
        public virtual int PreambleCount() {
            int Result = default(int);
            Result = FPreamble != null? FPreamble.Length : 0;
            return Result;
        }
        
        public virtual byte[] GetPreamble() {
            byte[] Result = default(byte[]);
            Result = ((byte[])(Borland.Delphi.System.Unit.__n3a8482493ccbe8810db9bb43(FPreamble, typeof(byte).TypeHandle, 0, PreambleCount())));
            return Result;
        }
        
        /// <summary>
        /// Growing decode: ADest is resized when too short, so the caller's variable may end up
        /// pointing to a new array.
        /// </summary>
        public int ReadBuffer(ref char[] ADest, int ADestStart, [In]byte[] ASrc, int ASrcStart, int ASrcCount) {
            int Result = default(int);
            Result = ReadBufferLow(ref ADest, ADestStart, ASrc, ASrcStart, ASrcCount, true);
            return Result;
        }
        
        public int ReadBuffer(ref char[] ADest, [In]byte[] ASrc) {
            int Result = default(int);
            Result = ReadBuffer(ref ADest, 0, ASrc, 0, ASrc != null? ASrc.Length : 0);
            return Result;
        }
        
        /// <summary>
        /// Non-growing decode: ADest must already hold ADestStart plus the decoded length, or
        /// ELMDEncodingError reports an insufficient buffer.
        /// </summary>
        public int ReadBufferCheck(char[] ADest, int ADestStart, [In]byte[] ASrc, int ASrcStart, int ASrcCount) {
            int Result = default(int);
            Result = ReadBufferLow(ref ADest, ADestStart, ASrc, ASrcStart, ASrcCount, false);
            return Result;
        }
        
        public int ReadBufferCheck(char[] ADest, [In]byte[] ASrc) {
            int Result = default(int);
            Result = ReadBufferCheck(ADest, 0, ASrc, 0, ASrc != null? ASrc.Length : 0);
            return Result;
        }
        
        /// <summary>
        /// Reads at most ASrcCount bytes from the current position, advancing the stream, and
        /// decodes them into ADest with growth and preamble skipping. A zero ASrcCount reads
        /// nothing and returns 0.
        /// </summary>
        public virtual int ReadStream(ref char[] ADest, int ADestStart, Borland.Vcl.Classes.TStream ASrcStream, int ASrcCount) {
            int Result = default(int);
            byte[] Buffer = default(byte[]);
            int Count = 0;
            Result = 0;
            if (ASrcCount != 0) {
                CheckCharIdx(ADest, ADestStart, true);
                // Example: asking for 100 bytes with 30 left in the stream reads 30; a position
                // past the end is clamped to an empty buffer.
                Count = (int)Borland.Vcl.Math.Unit.Min(((long)ASrcCount), ASrcStream.Size - ASrcStream.Position);
                Buffer = new byte [Count < 0? 0 : Count];
                ASrcStream.ReadBuffer(Buffer, Buffer != null? Buffer.Length : 0);
                // The destination index was already checked above, and ReadBuffer repeats the
                // checks on the filled buffer.
                Result = ReadBuffer(ref ADest, ADestStart, Buffer, 0, Buffer != null? Buffer.Length : 0);
            }
            return Result;
        }

        /// <summary>
        /// Reads everything from the current position to the end; the remaining length is cast to
        /// int.
        /// </summary>
        public int ReadStream(ref char[] ADest, Borland.Vcl.Classes.TStream ASrcStream) {
            return ReadStream(ref ADest, 0, ASrcStream, (int)(ASrcStream.Size - ASrcStream.Position));
        }
        
        /// <summary>
        /// Encodes into a temporary array and writes all of it to the stream, returning the bytes
        /// written, preamble included.
        /// </summary>
        public virtual int WriteStream([In]char[] ASrc, int ASrcStart, int ASrcCount, Borland.Vcl.Classes.TStream ADestStream, bool AUsePreamble) {
            int Result = default(int);
            byte[] Buffer = default(byte[]);
            Result = 0;
            if (ASrcCount != 0) {
                CheckCharRange(ASrc, ASrcStart, ASrcCount);
                // Starting from an empty array means WriteBufferLow grows it to exactly the
                // required size, so the whole buffer can be written out.
                Buffer = new byte [0];
                WriteBuffer(ASrc, ASrcStart, ASrcCount, ref Buffer, 0, AUsePreamble);
                ADestStream.WriteBuffer(Buffer, Buffer != null? Buffer.Length : 0);
                Result = Buffer != null? Buffer.Length : 0;
            }
            return Result;
        }

        public int WriteStream([In]char[] ASrc, Borland.Vcl.Classes.TStream ADestStream, bool AUsePreamble) {
            return WriteStream(ASrc, 0, ASrc != null? ASrc.Length : 0, ADestStream, AUsePreamble);
        }

        /// <summary>
        /// Growing encode: ADest is resized when too short, so the caller's variable may receive a
        /// new array.
        /// </summary>
        public int WriteBuffer([In]char[] ASrc, int ASrcStart, int ASrcCount, ref byte[] ADest, int ADestStart, bool AUsePreamble) {
            int Result = default(int);
            Result = WriteBufferLow(ASrc, ASrcStart, ASrcCount, ref ADest, ADestStart, AUsePreamble, true);
            return Result;
        }
        
        public int WriteBuffer([In]char[] ASrc, ref byte[] ADest, bool AUsePreamble) {
            int Result = default(int);
            Result = WriteBuffer(ASrc, 0, ASrc != null? ASrc.Length : 0, ref ADest, 0, AUsePreamble);
            return Result;
        }
        
        /// <summary>
        /// Non-growing encode: ADest must already fit ADestStart plus the encoded length and any
        /// preamble, or ELMDEncodingError is thrown.
        /// </summary>
        public int WriteBufferCheck([In]char[] ASrc, int ASrcStart, int ASrcCount, byte[] ADest, int ADestStart, bool AUsePreamble) {
            int Result = default(int);
            Result = WriteBufferLow(ASrc, ASrcStart, ASrcCount, ref ADest, ADestStart, AUsePreamble, false);
            return Result;
        }
        
        public int WriteBufferCheck([In]char[] ASrc, byte[] ADest, bool AUsePreamble) {
            int Result = default(int);
            Result = WriteBufferCheck(ASrc, 0, ASrc != null? ASrc.Length : 0, ADest, 0, AUsePreamble);
            return Result;
        }
        
        /// <summary>
        /// Browsable(false) hides these read-only properties from the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int CodePage {
            get {
                return FCodePage;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public string Name {
            get {
                return FName;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public string Description {
            get {
                return FDescription;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public TLMDNamedEncoding NamedEncoding {
            get {
                return FNamedEncoding;
            }
        }
        
        /// <summary>
        /// Free and the members below delegate to Borland.Delphi.System.TObjectHelper, passing this
        /// instance.
        /// </summary>
        public void Free() {
            Borland.Delphi.System.TObjectHelper.Free(this);
        }
        
        [return: Borland.Delphi.System.TAliasType(typeof(Borland.Delphi.System.TClass))]
        public Borland.Delphi.System.TClass ClassType() {
            return Borland.Delphi.System.TObjectHelper.ClassType(this);
        }
        
        /// <summary>
        /// The static forms pass Self to TObjectHelper, cast to the parameter type it expects.
        /// </summary>
        public static string ClassName(dn Self) {
            return Borland.Delphi.System.TObjectHelper.ClassName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
        }
        
        public static bool ClassNameIs(dn Self, [In]string Name) {
            return Borland.Delphi.System.TObjectHelper.ClassNameIs((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Name);
        }
        
        [return: Borland.Delphi.System.TAliasType(typeof(Borland.Delphi.System.TClass))]
        public static Borland.Delphi.System.TClass ClassParent(dn Self) {
            return Borland.Delphi.System.TObjectHelper.ClassParent((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
        }
        
        public static System.Type ClassInfo(dn Self) {
            return Borland.Delphi.System.TObjectHelper.ClassInfo((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
        }
        
        public static bool InheritsFrom(dn Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass) {
            return Borland.Delphi.System.TObjectHelper.InheritsFrom((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AClass);
        }
        
        public static System.Reflection.MemberInfo MethodAddress(dn Self, [In]string AName) {
            return Borland.Delphi.System.TObjectHelper.MethodAddress((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AName);
        }
        
        public static string MethodName(dn Self, System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.System.TObjectHelper.MethodName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, ACode);
        }
        
        public object FieldAddress([In]string AName) {
            return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
        }
        
        public void Dispatch(ref object Message) {
            Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
        }
        
        /// <summary>
        /// Running Unit's class constructor first ensures its tables (descriptors, named codes and
        /// preambles) are initialized before any member here reads them.
        /// </summary>
        static TLMDEncoding() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
}
