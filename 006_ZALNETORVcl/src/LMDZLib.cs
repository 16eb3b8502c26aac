/*
 * Wraps a TStream so that bytes written to TLMDCompressionStream are deflated into it, and bytes
 * read from TLMDDecompressionStream are inflated out of it. Both subclasses share the base class's
 * 64 KiB FBuffer, the FZRec zlib record and FStrmPos, which is the position in the wrapped stream
 * where the next transfer starts. Every Write, Read and final flush first moves the wrapped stream
 * back to FStrmPos. Compressed output stays in FBuffer until the buffer is full or Dispose runs,
 * so Dispose must be called to complete the data. Each time a buffer goes to or comes from the
 * wrapped stream, OnProgress fires.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Delphi;
using Borland.Delphi.System;
using ZALNETOR.Vcl.LMDZCommonUnit;
using ZALNETOR.Vcl.LMDZCompressUnit;
using c_int = System.Int32;

namespace ZALNETOR.Vcl.LMDZLib
{

/// <summary><c>ZALNETOR.Vcl.LMDZLib/TLMDCustomZlibStream</c>
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDZLib")]
public partial class TLMDCustomZlibStream : TStream
{
	/// <summary>
	/// The wrapped stream: the destination when compressing, the source when decompressing.
	/// </summary>
	internal TStream FStrm;
	/// <summary>
	/// Where this object left the wrapped stream; it is restored before each transfer, so other
	/// code that moves FStrm between calls does not corrupt the data.
	/// </summary>
	internal c_int FStrmPos;
	internal TNotifyEvent FOnProgress;
	/// <summary>
	/// zlib state record; its next_in/next_out, avail_in/avail_out and totals are read and updated
	/// by every deflate or inflate call.
	/// </summary>
	internal TZStreamRec FZRec;
	/// <summary>
	/// Staging area of 65536 bytes that holds compressed output before it is written, or compressed
	/// input after it is read.
	/// </summary>
	internal byte[] FBuffer;

	static TLMDCustomZlibStream()
	{
	RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
	}

	protected internal override void SetSize(long NewSize)
	{
	// A zlib stream cannot be resized; raises an Exception with the SZLibInvalidStreamOp message.
	throw new Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SZLibInvalidStreamOp"));
	}

	/// <summary>
	/// Called after each full buffer moves to or from the wrapped stream; nothing happens when no
	/// handler is set.
	/// </summary>
	protected internal virtual void Progress(object Sender)
	{
	if ((FOnProgress) != null)
	{
	FOnProgress(Sender);
	}
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	protected internal TNotifyEvent get_OnProgress()
	{
	return FOnProgress;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	protected internal void set_OnProgress(TNotifyEvent Value)
	{
	FOnProgress = Value;
	}

	[Browsable(false)]
	// protected
	protected internal event TNotifyEvent OnProgress
	{
	[MethodImpl(MethodImplOptions.Synchronized)]
	add { set_OnProgress(value); }
	remove { }
	}

	protected internal TLMDCustomZlibStream(TStream Strm) : base()
	{
	FBuffer = new byte[65536];
	FStrm = Strm;
	// The wrapped stream's current position is the start point; compressed data begins here rather
	// than at offset 0.
	FStrmPos = (int)(Strm.Position);
	FZRec = new TZStreamRec();
	// Gives zlib an internal state object if the new record lacks one.
	if ((FZRec.@internal) == null)
	{
	FZRec.@internal = new internal_state_s();
	}
	FZRec.next_in_index = 0;
	// zlib allocates and frees its working memory through these two routines.
	FZRec.zalloc = LMDZCommonUnit.Unit.zlibAllocMem;
	FZRec.zfree = LMDZCommonUnit.Unit.zlibFreeMem;
	}
}

/// <summary><c>ZALNETOR.Vcl.LMDZLib/TLMDCompressionStream</c>
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDZLib")]
public partial class TLMDCompressionStream : TLMDCustomZlibStream
, IDisposable
{
	protected internal bool Disposed_;

	static TLMDCompressionStream()
	{
	RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
	}

	// not a property
	// protected
	internal float GetCompressionRate()
	{
	// With no input there is nothing to measure, and the division would be by zero.
	if (FZRec.total_in == 0)
	{
	return 0;
	}
	else
	{
		// Percent saved: total_in 1000 and total_out 250 give (1 - 0.25) * 100 = 75; output larger
		// than input gives a negative rate, e.g. 100 in and 120 out gives -20.
		return checked((float)((1 - ((double)(FZRec.total_out) / (double)(FZRec.total_in))) * 100.0));
	}
	}

	public unsafe TLMDCompressionStream(TLMDCompressionLevel CompressionLevel, TStream Dest) : base(Dest)
	{
	// The whole of FBuffer starts out free for compressed output.
	FZRec.next_out = FBuffer;
	FZRec.avail_out = FBuffer.Length;
	// CompressionLevel's ordinal selects the zlib level from ZlibLevelTable.Levels; CCheck
	// inspects the deflateInit_ result.
	LMDZCommonUnit.Unit.CCheck(ZALNETOR.Vcl.LMDZCompressUnit.Unit.deflateInit_
	(ref FZRec,
	ZlibLevelTable.Levels[(int)(CompressionLevel)]
	,
	new AnsiString { Data = new byte[]{49, 46, 50, 46, 51} }
	, sizeof(IntPtr)));
	}

	public virtual void Dispose()
	{
	if (!Disposed_)
	{
	// No more input, so deflate only flushes what it still holds.
	FZRec.next_in = null;
	FZRec.avail_in = 0;
	try
	{
		if (FStrm.Position != FStrmPos)
		{
			FStrm.Position = FStrmPos;
		}
		// Z_FINISH is repeated while the output buffer keeps filling; deflate returning 1 means
		// the stream is complete, and a buffer with room left means nothing more is pending.
		while (LMDZCommonUnit.Unit.CCheck(ZALNETOR.Vcl.LMDZCompressUnit.Unit.deflate(ref FZRec, 4 /*Z_FINISH*/)) != 1
		  && FZRec.avail_out == 0)
		{
			FStrm.WriteBuffer(FBuffer, FBuffer.Length);
			FZRec.next_out = FBuffer;
			FZRec.avail_out = FBuffer.Length;
		}
		// Writes the last, partly filled buffer; e.g. avail_out 65000 means 536 bytes remain to
		// write.
		if (FZRec.avail_out < FBuffer.Length)
		{
			FStrm.WriteBuffer(FBuffer, FBuffer.Length - FZRec.avail_out);
		}
	}
	finally
	{
		// In finally, so deflate's state is released even when a write to FStrm throws.
		ZALNETOR.Vcl.LMDZCompressUnit.Unit.deflateEnd(ref FZRec);
	}
	Disposed_ = true;
	}
	}

	public override int Read(ref byte[] Buffer, int Offset, int Count)
	{
	// Compression is write-only; reading raises the invalid-operation error.
	throw new Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SZLibInvalidStreamOp"));
	}

	public override int Read(ref byte[] Buffer, int Count)
	{
	return Read(ref Buffer, 0, Count);
	}

	public override int Write([In


	] byte[] Buffer, int Offset, int Count)
	{
	// zlib reads straight from the caller's array, starting at Offset, for Count bytes.
	FZRec.next_in = Buffer;
	FZRec.next_in_index = Offset;
	FZRec.avail_in = Count;
	if (FStrm.Position != FStrmPos)
	{
	FStrm.Position = FStrmPos;
	}
	// Loops until deflate has taken all input; output that does not fill FBuffer stays there for
	// the next Write or Dispose.
	while (FZRec.avail_in > 0)
	{
	LMDZCommonUnit.Unit.CCheck(ZALNETOR.Vcl.LMDZCompressUnit.Unit.deflate(ref FZRec, 0 /*Z_NO_FLUSH*/));
	if (FZRec.avail_out == 0)
	{
		FStrm.WriteBuffer(FBuffer, FBuffer.Length);
		FZRec.next_out = FBuffer;
		FZRec.avail_out = FBuffer.Length;
		// After a full buffer is written, the new end of the wrapped stream becomes the resume
		// point.
		FStrmPos = (int)(FStrm.Position);
		Progress(this);
	}
	}
	// Always reports all Count bytes as taken, because the loop only ends once avail_in is 0.
	return Count;
	}

	public override int Write([In


	] byte[] Buffer, int Count)
	{
	return Write(Buffer, 0, Count);
	}

	public override long Seek([In


	] long Offset, TSeekOrigin Origin)
	{
	// Only Seek(0, soCurrent) is accepted, i.e. reading Position, which yields the count of
	// uncompressed bytes written so far.
	if ((Offset == 0) && Origin == TSeekOrigin.soCurrent)
	{
	return FZRec.total_in;
	}
	else
	{
	throw new Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SZLibInvalidStreamOp"));
	}
	}

	[Browsable(false)]
	public float CompressionRate
	{
	get { return GetCompressionRate(); }
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnProgress()
	{
	// The public accessors and event below forward to the base class's protected members.
	return base.get_OnProgress();
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnProgress(TNotifyEvent Value)
	{
	base.set_OnProgress(Value);
	}

	[Browsable(false)]
	public event TNotifyEvent OnProgress
	{
	[MethodImpl(MethodImplOptions.Synchronized)]
	add { base.OnProgress += value; }

	[MethodImpl(MethodImplOptions.Synchronized)]
	remove { base.OnProgress -= value; }
	}
}


/// <summary><c>ZALNETOR.Vcl.LMDZLib/TLMDDecompressionStream</c>
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDZLib")]
public partial class TLMDDecompressionStream : TLMDCustomZlibStream
, IDisposable
{
	protected internal bool Disposed_;

	static TLMDDecompressionStream()
	{
	RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
	}

	/// <summary>
	/// Decompression reads from Source beginning at its current position.
	/// </summary>
	public TLMDDecompressionStream(TStream Source) : base(Source)
	{
	// Nothing has been read from Source yet.
	FZRec.next_in = FBuffer;
	FZRec.avail_in = 0;
	// DCheck inspects the inflateInit_ result; IntPtr.Size is passed where the compressor uses
	// sizeof(IntPtr).
	LMDZCommonUnit.Unit.DCheck(ZALNETOR.Vcl.LMDZUncompressUnit.Unit.inflateInit_
	(ref FZRec,
	new AnsiString { Data = new byte[]{49, 46, 50, 46, 51} }
	, IntPtr.Size));
	}

	public virtual void Dispose()
	{
	if (!Disposed_)
	{
	// Releases inflate's state once; later calls do nothing.
	ZALNETOR.Vcl.LMDZUncompressUnit.Unit.inflateEnd(ref FZRec);
	Disposed_ = true;
	}
	}

	/// <summary>
	/// Fills Buffer from Offset with up to Count uncompressed bytes; fewer only at the end of the
	/// compressed data.
	/// </summary>
	public override int Read(ref byte[] Buffer, int Offset, int Count)
	{
	// inflate writes straight into the caller's array at Offset.
	FZRec.next_out = Buffer;
	FZRec.next_out_index = Offset;
	FZRec.avail_out = Count;
	if (FStrm.Position != FStrmPos)
	{
	FStrm.Position = FStrmPos;
	}
	while (FZRec.avail_out > 0)
	{
	if (FZRec.avail_in == 0)
	{
		// The input buffer is empty, so up to 65536 compressed bytes are fetched from the source.
		FZRec.avail_in = FStrm.Read(ref FBuffer, 0, FBuffer.Length);
		if (FZRec.avail_in == 0)
		{
			// Source exhausted: returns what was produced so far, e.g. Count 100 with avail_out 40
			// returns 60.
			return Count - FZRec.avail_out;
		}
		FZRec.next_in = FBuffer;
		// Records where the next refill must continue in the source.
		FStrmPos = (int)(FStrm.Position);
		Progress(this);
	}
	// Stream end (1) with output room left means the data is used up.
	if (LMDZCommonUnit.Unit.DCheck(ZALNETOR.Vcl.LMDZUncompressUnit.Unit.inflate(ref FZRec, 0 /*Z_NO_FLUSH*/)) == 1)
	{
		return Count - FZRec.avail_out;
	}
	}
	// The loop ended with avail_out 0, so all Count bytes were filled.
	return Count;
	}

	public override int Read(ref byte[] Buffer, int Count)
	{
	return Read(ref Buffer, 0, Count);
	}

	/// <summary>
	/// The stream is read-only, so any write raises an error.
	/// </summary>
	public override int Write([In] byte[] Buffer, int Offset, int Count)
	{
	// Raises an Exception with the SZLibInvalidStreamOp message.
	throw new Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SZLibInvalidStreamOp"));
	}

	public override int Write([In] byte[] Buffer, int Count)
	{
	return Write(Buffer, 0, Count);
	}

	/// <summary>
	/// Only Seek(0, soBeginning), which starts decompression again from the start of the source,
	/// and Seek(0, soCurrent), which reads Position as uncompressed bytes given out, are allowed.
	/// </summary>
	public override long Seek([In] long Offset, TSeekOrigin Origin)
	{
	if ((Offset == 0) && Origin == TSeekOrigin.soBeginning)
	{
	// Restarts inflate and discards buffered input.
	LMDZCommonUnit.Unit.DCheck(ZALNETOR.Vcl.LMDZUncompressUnit.Unit.inflateReset(ref FZRec));
	FZRec.next_in = FBuffer;
	FZRec.avail_in = 0;
	// Rewinds the source to 0, not to the position it had when this stream was created.
	FStrm.Position = 0;
	FStrmPos = 0;
	}
	else if (!((Offset == 0) && Origin == TSeekOrigin.soCurrent))
	{
	throw new Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SZLibInvalidStreamOp"));
	}
	return FZRec.total_out;
	}
}

} // namespace ZALNETOR.Vcl.LMDZLib
