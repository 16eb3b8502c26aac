/*
 * Class references for the zlib stream classes: br for TLMDCustomZlibStream, bs for
 * TLMDCompressionStream and bt for TLMDDecompressionStream. Each keeps one shared instance, built
 * in its static constructor. Their FClassParent links form a chain, with bs and bt pointing at
 * br's instance and br pointing at TStream's. Each factory method builds its class from the same
 * arguments as that class's constructor.
 */
namespace ZALNETOR.Vcl.LMDZLib;

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.LMDZCommonUnit;
using ZALNETOR.Vcl.LMDZUncompressUnit;
using Debug = System.Diagnostics.Debug;

public partial class TLMDCustomZlibStream : TStream
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class br : TStream.__n1c0dd6dac780f440f92f6aac
    {
        public static TLMDCustomZlibStream.br ja;

        static br()
        {
            ja = new TLMDCustomZlibStream.br();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomZlibStream).TypeHandle);
        }

        public br()
        {
            FInstanceTypeHandle = typeof(TLMDCustomZlibStream).TypeHandle;
            FClassParent = TStream.__n1c0dd6dac780f440f92f6aac.__nb235c1e93c71e7796b98d39c;
        }

        protected internal virtual object __n44d8890f883820620ec58307(TStream Strm) => new TLMDCustomZlibStream(Strm);
    }
}

public partial class TLMDCompressionStream : TLMDCustomZlibStream, System.IDisposable
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bs : TLMDCustomZlibStream.br
    {
        public static TLMDCompressionStream.bs jb;

        static bs()
        {
            jb = new TLMDCompressionStream.bs();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDCompressionStream).TypeHandle);
        }

        public bs()
        {
            FInstanceTypeHandle = typeof(TLMDCompressionStream).TypeHandle;
            // Reading br.ja runs br's static constructor first if it has not yet run, so the
            // parent link is filled in here.
            FClassParent = TLMDCustomZlibStream.br.ja;
        }

        public virtual object __n44d8890f883820620ec58307(
            TLMDCompressionLevel CompressionLevel,
            TStream Dest
        ) =>
            new TLMDCompressionStream(CompressionLevel, Dest);
    }
}

public partial class TLMDDecompressionStream : TLMDCustomZlibStream, System.IDisposable
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bt : TLMDCustomZlibStream.br
    {
        public static TLMDDecompressionStream.bt jc;

        static bt()
        {
            jc = new TLMDDecompressionStream.bt();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDDecompressionStream).TypeHandle);
        }

        public bt()
        {
            FInstanceTypeHandle = typeof(TLMDDecompressionStream).TypeHandle;
            FClassParent = TLMDCustomZlibStream.br.ja;
        }

        /// <summary>
        /// Overrides br's one-stream factory, so calling it through a br reference such as jc
        /// returns a TLMDDecompressionStream reading from Source; bs adds a separate two-argument
        /// method instead of overriding.
        /// </summary>
        protected internal override object __n44d8890f883820620ec58307(TStream Source) => new TLMDDecompressionStream(Source);
    }
}
