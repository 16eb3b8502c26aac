/*
 * Adapts Borland TStream objects to the binary XML reader and writer, and to character sources for
 * the XML parser. The binary reader and writers pass each typed Read or Write straight to a
 * stream. The writers put a header first: 14 signature characters, then the options. The stream
 * reader takes a uint of options as soon as it is built. The two sources decode a byte stream one
 * buffer-sized chunk at a time into a string and walk it with a one-based pointer, loading the
 * next chunk when the pointer reaches the end; callers read CurChar right after construction, then
 * step with Next and check EOF or Next's result.
 */
using System;
using System.Text;
using Borland.Delphi.System;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.LMDXML {

    //----- TStream reader

    internal class TLMDStmXmlReader : TLMDBinXmlReader, IDisposable {
        /// <summary>
        /// Stream that every Read override forwards to; it is assigned from the constructor
        /// argument, not created here.
        /// </summary>
        internal TStream FStream;
        /// <summary>
        /// Options word filled by the constructor from the stream's current position.
        /// </summary>
        internal uint FOptions;
        protected internal bool Disposed_;

        public TLMDStmXmlReader(TStream aStream, int aBufSize) {
            FStream = aStream;
            // Reads the options before any other read so later reads start after them; the call
            // goes through the uint override below, that is, FStream.Read.
            Read(ref FOptions);
        }

        /// <summary>
        /// Only sets the flag; the stream is neither closed nor released here.
        /// </summary>
        public virtual void Dispose() {
            Disposed_ = true;
        }

        /// <summary>
        /// Each Read overload returns the result of the matching TStream.Read overload unchanged;
        /// C# picks that overload from the type of the ref argument.
        /// </summary>
        public override int Read(ref bool Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref byte Buffer) {
            return FStream.Read(ref Buffer);
        }

        /// <summary>
        /// Count is passed on as is, and the array goes by ref, so the stream's overload may
        /// replace it.
        /// </summary>
        public override int Read(ref byte[] Buffer, int Count) {
            return FStream.Read(ref Buffer, Count);
        }

        public override int Read(ref double Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref long Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref short Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref sbyte Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref AnsiChar Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref int Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref uint Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref ushort Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref char Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref float Buffer) {
            return FStream.Read(ref Buffer);
        }

        public override int Read(ref ulong Buffer) {
            return FStream.Read(ref Buffer);
        }
    }

    //----- MBCS source

    internal class TLMDXmlStmSource : TLMDXmlSource {
        /// <summary>
        /// Decodes a byte stream one chunk at a time, as UTF-8, the given encoding or the system ANSI code page, and
        /// exposes one character at a time through CurChar.
        /// </summary>
        internal TStream FStream;
        /// <summary>
        /// True when chunks are cut back at trailing UTF-8 bytes and decoded as UTF-8.
        /// </summary>
        internal bool FIsUtf8;
        /// <summary>
        /// Decoder for every chunk: UTF-8, the encoding passed in, or Encoding.Default when none
        /// was passed.
        /// </summary>
        internal Encoding FAnsiEncoding;
        /// <summary>
        /// Raw bytes of the current chunk; only its first count bytes are decoded.
        /// </summary>
        internal byte[] FBuffer;
        /// <summary>
        /// Decoded text of the current chunk; CurChar is always FBufStart[FBufPtr - 1] while text
        /// remains.
        /// </summary>
        internal string FBufStart;
        /// <summary>
        /// One-based position of CurChar in FBufStart; it never moves past FBufEnd.
        /// </summary>
        internal int FBufPtr;
        /// <summary>
        /// One past the last character of FBufStart, so FBufPtr == FBufEnd means the chunk is used
        /// up.
        /// </summary>
        internal int FBufEnd;
        internal int FBufSize;
        /// <summary>
        /// Bytes not yet taken from the stream; bytes pushed back after a UTF-8 cut stay counted
        /// here.
        /// </summary>
        internal int FSize;

        public TLMDXmlStmSource(TStream aStream, int aBufSize, bool aIsUtf8 = false, Encoding anEncoding = null) {
            int count, j;
            FStream = aStream;
            FBufSize = aBufSize;
            FIsUtf8 = aIsUtf8;
            // A negative size gives an empty buffer.
            FBuffer = new byte[aBufSize < 0 ? 0 : aBufSize];
            FBufPtr = 1;
            FBufEnd = 1;
            // Counts only the bytes from the stream's current position to its end.
            FSize = (int)(FStream.Size - FStream.Position);
            // Empty stream: CurChar is '\0', and since FBufPtr == FBufEnd == 1 and FSize is 0, EOF
            // is already true.
            if (FSize == 0) CurChar = '\0';
            else {
                // A chunk is the smaller of what is left and the buffer size, e.g. 100 bytes left
                // with a 4096-byte buffer reads 100.
                if (FSize < FBufSize) count = FSize; else count = FBufSize;
                FStream.ReadBuffer(FBuffer, count);
                if (FIsUtf8) {
                    // Drops bytes from the end of the chunk while the helper reports trailing
                    // bytes for the last one, then seeks back by the number dropped so those bytes
                    // begin the next chunk; e.g. reading 4096 and dropping 2 leaves count 4094,
                    // seeks back 2, and FSize falls by 4094 only.
                    j = count;
                    while (ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORGetTrailingBytesUTF8(FBuffer[count - 1]) > 0) count--;
                    FStream.Seek(-(j - count), TSeekOrigin.soCurrent);
                }
                FBufEnd = count + 1;
                FSize -= count;
                if (FIsUtf8) FAnsiEncoding = Encoding.UTF8;
                else FAnsiEncoding = anEncoding ?? Encoding.Default;
                // Decodes only the kept bytes.
                FBufStart = FAnsiEncoding.GetString(FBuffer, 0, count);
                // The bound is the decoded length, not the byte count: 6 UTF-8 bytes that decode
                // to 4 characters give FBufEnd 5.
                FBufEnd = FBufStart.Length + 1;
                // Exposes the first character at once, so CurChar is valid before the first Next.
                CurChar = FBufStart[FBufPtr - 1];
            }
        }

        /// <summary>
        /// The guard makes a second Dispose do nothing; the buffer is swapped for an empty array
        /// before base.Dispose runs.
        /// </summary>
        public override void Dispose() {
            if (!Disposed_) {
                FBuffer = new byte[0];
                base.Dispose();
                Disposed_ = true;
            }
        }

        public override bool EOF() {
            // True only when the current chunk is used up and no bytes remain; on the last
            // character EOF is still false until Next moves past it.
            return (FBufPtr == FBufEnd) && (FSize == 0);
        }

        public override bool Next() {
            int count, j;
            bool result;
            // The pointer stops at FBufEnd, so calls after the end keep landing in the end branch
            // and return false.
            if (FBufPtr < FBufEnd) FBufPtr++;
            if (FBufPtr == FBufEnd) {
                // No bytes remain: report the end and clear CurChar.
                if (FSize == 0) {
                    result = false;
                    CurChar = '\0';
                }
                else { // FSize > 0
                    // Loads the next chunk as the constructor does, including the UTF-8 cut and
                    // seek-back, and restarts at its first character.
                    if (FSize < FBufSize) count = FSize; else count = FBufSize;
                    FStream.ReadBuffer(FBuffer, count);
                    if (FIsUtf8) {
                        j = count;
                        while (ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORGetTrailingBytesUTF8(FBuffer[count - 1]) > 0) count--;
                        FStream.Seek(-(j - count), TSeekOrigin.soCurrent);
                    }
                    FBufEnd = count + 1;
                    FSize -= count;
                    FBufPtr = 1;
                    FBufStart = FAnsiEncoding.GetString(FBuffer, 0, count);
                    FBufEnd = FBufStart.Length + 1;
                    result = true;
                    CurChar = FBufStart[FBufPtr - 1];
                }
            }
            else {
                // Still inside the chunk: only the next character is exposed.
                result = true;
                CurChar = FBufStart[FBufPtr - 1];
            }
            return result;
        }
    }

    //----- Unicode source

    internal class TLMDXmlUnicodeStmSource : TLMDXmlSource {
        internal TStream FStream;
        internal Encoding FAnsiEncoding;
        internal byte[] FBuffer;
        internal string FBufStart;
        internal int FBufPtr;
        internal int FBufEnd;
        internal int FBufSize;
        internal int FSize;

        public TLMDXmlUnicodeStmSource(TStream aStream, int aBufSize) {
            int count;
            FStream = aStream;
            FBufSize = aBufSize;
            // Rounds the chunk size down to an even byte count so each chunk holds whole UTF-16
            // code units, e.g. 4097 becomes 4096; the buffer below uses the unrounded size, so its
            // last byte is then never filled.
            if ((FBufSize & 1) != 0) FBufSize--;
            FBuffer = new byte[aBufSize < 0 ? 0 : aBufSize];
            FBufPtr = 1;
            FBufEnd = 1;
            FSize = (int)(FStream.Size - FStream.Position);
            // Empty stream gives CurChar '\0' and EOF true, as in the MBCS source.
            if (FSize == 0) CurChar = '\0';
            else {
                if (FSize < FBufSize) count = FSize; else count = FBufSize;
                FStream.ReadBuffer(FBuffer, count);
                FSize -= count;
                // Encoding.Unicode decodes UTF-16 little-endian.
                FAnsiEncoding = Encoding.Unicode;
                FBufStart = FAnsiEncoding.GetString(FBuffer, 0, count);
                // Two bytes per code unit, so a 4096-byte chunk gives 2048 characters and FBufEnd
                // 2049.
                FBufEnd = FBufStart.Length + 1;
                CurChar = FBufStart[FBufPtr - 1];
            }
        }

        public override void Dispose() {
            if (!Disposed_) {
                FBuffer = new byte[0];
                base.Dispose();
                Disposed_ = true;
            }
        }

        public override bool EOF() {
            return (FBufPtr == FBufEnd) && (FSize == 0);
        }

        public override bool Next() {
            int count;
            bool result;
            // Same walk as the MBCS source, with no cut at chunk ends because the chunk size is
            // even.
            if (FBufPtr < FBufEnd) FBufPtr++;
            if (FBufPtr == FBufEnd) {
                if (FSize == 0) {
                    result = false;
                    CurChar = '\0';
                }
                else { // FSize > 0
                    if (FSize < FBufSize) count = FSize; else count = FBufSize;
                    FStream.ReadBuffer(FBuffer, count);
                    FBufPtr = 1;
                    FSize -= count;
                    FBufStart = FAnsiEncoding.GetString(FBuffer, 0, count);
                    FBufEnd = FBufStart.Length + 1;
                    result = true;
                    CurChar = FBufStart[FBufPtr - 1];
                }
            }
            else {
                result = true;
                CurChar = FBufStart[FBufPtr - 1];
            }
            return result;
        }
    }

    //----- TStream writer

    internal class TLMDStmXmlWriter : TLMDBinXmlWriter, IDisposable {
        /// <summary>
        /// Target of every Write override; the constructor writes the header to it straight away.
        /// </summary>
        internal TStream FStream;
        protected internal bool Disposed_;

        public TLMDStmXmlWriter(TStream aStream, uint anOptions, int aBufSize) {
            FStream = aStream;
            FOptions = anOptions;
            // The header is the first 14 characters of ZALNETORBinXmlSignature, each written as an
            // AnsiChar, then FOptions; FOptions is assigned first so the value written is the one
            // passed in.
            for (int i = 1; i <= 14; i++) Write((AnsiChar)Unit.ZALNETORBinXmlSignature[i - 1]);
            Write(FOptions);
        }

        /// <summary>
        /// Only sets the flag; FStream is not closed here.
        /// </summary>
        public virtual void Dispose() {
            Disposed_ = true;
        }

        /// <summary>
        /// Each Write overload returns the matching TStream.Write overload's result unchanged; the
        /// argument's type selects the overload.
        /// </summary>
        public override int Write(bool Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(byte Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(byte[] Buffer, int Count) {
            return FStream.Write(Buffer, Count);
        }

        public override int Write(double Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(long Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(short Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(sbyte Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(AnsiChar Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(int Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(uint Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(ushort Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(char Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(float Buffer) {
            return FStream.Write(Buffer);
        }

        public override int Write(ulong Buffer) {
            return FStream.Write(Buffer);
        }
    }

    //----- TStringStream writer

    internal class TLMDStrXmlWriter : TLMDBinXmlWriter, IDisposable {
        /// <summary>
        /// Snapshot of the written data; it stays empty until FlushBuf is called.
        /// </summary>
        internal string FData;
        /// <summary>
        /// In-memory stream created by this writer, starting empty; the constructor writes the
        /// header into it.
        /// </summary>
        internal TStringStream FStream;
        protected internal bool Disposed_;

        /// <summary>
        /// Copies what was written into FData.
        /// </summary>
        internal void FlushBuf() {
            // Each call replaces FData with the stream's whole content so far, so it must run
            // after the last Write to get the full result.
            FData = FStream.DataString;
        }

        public TLMDStrXmlWriter(uint anOptions, int aBufSize) {
            FData = "";
            FStream = new TStringStream("");
            FOptions = anOptions;

            // Writes the same header sequence as the stream writer.
            for (int i = 1; i <= 14; i++) Write((AnsiChar)Unit.ZALNETORBinXmlSignature[i - 1]);
            Write(FOptions);
        }

        public virtual void Dispose() {
            Disposed_ = true;
        }

        public override int Write(bool Buffer) {
            // The cast binds each call to TStream's Write overloads, which then put the value into
            // the string stream.
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(byte Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(byte[] Buffer, int Count) {
            return ((TStream)FStream).Write(Buffer, Count);
        }

        public override int Write(double Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(long Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(short Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(sbyte Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(AnsiChar Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(int Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(uint Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(ushort Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(char Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(float Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }

        public override int Write(ulong Buffer) {
            return ((TStream)FStream).Write(Buffer);
        }
    }
}
