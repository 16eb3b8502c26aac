using Borland.Vcl.Classes;
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;
internal partial class RegistryIniFile : Borland.Vcl.Registry.TRegIniFile
{
    [System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]public partial class RegistryIniFileFactory : Borland.Vcl.Registry.TRegIniFile.__n56894243889d94b66a095d2c{public RegistryIniFileFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.RegistryIniFile).TypeHandle;FClassParent = Borland.Vcl.Registry.TRegIniFile.__n56894243889d94b66a095d2c.__nb235c1e93c71e7796b98d39c;}static RegistryIniFileFactory(){RegIniFileClass = new RegistryIniFile.RegistryIniFileFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.RegistryIniFile).TypeHandle);}public virtual object CreateInstance([Borland.Vcl.Windows.THandle] nint Key, bool ReadOnly, [In] string FileName, [In] string RemoteComputer){object ret=new ZALNETOR.Vcl.RegistryIniFile(Key, ReadOnly, FileName, RemoteComputer);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDZCompressUnit")]
public partial class internal_state_s
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class InternalStateFactory : Borland.Delphi.System.ClassReference{public InternalStateFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.internal_state_s).TypeHandle;}static InternalStateFactory(){InternalStateClass = new ZALNETOR.Vcl.internal_state_s.InternalStateFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.internal_state_s).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.internal_state_s();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDZCommonUnit")]
public partial class TZStreamRec
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class ZStreamRecFactory : Borland.Delphi.System.ClassReference{public ZStreamRecFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TZStreamRec).TypeHandle;}static ZStreamRecFactory(){ZStreamRecClass = new ZALNETOR.Vcl.TZStreamRec.ZStreamRecFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TZStreamRec).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TZStreamRec();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using Borland.Vcl;
using Borland.Delphi;using System.Runtime.InteropServices;using System;
using Borland.Vcl.Classes;


[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORClass")]
public partial class TLMDTimer : System.IDisposable
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class TimerFactory : Borland.Delphi.System.ClassReference{public TimerFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDTimer).TypeHandle;}static TimerFactory(){TimerClass = new ZALNETOR.Vcl.TLMDTimer.TimerFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDTimer).TypeHandle);}public virtual object CreateInstance(ushort gInterval, Borland.Vcl.Classes.TNotifyEvent gTimer, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool gEnabled, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool gmode){object ret=new ZALNETOR.Vcl.TLMDTimer(gInterval, gTimer, gEnabled, gmode);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using Borland.Vcl;
using System.Runtime.InteropServices;
using Borland.Delphi;using System;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORClass")]
public partial class ELMDOneInstError : System.Exception
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class OneInstanceErrorFactory : Borland.Delphi.System.ClassReference{public OneInstanceErrorFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.ELMDOneInstError).TypeHandle;}static OneInstanceErrorFactory(){OneInstErrorClass = new ZALNETOR.Vcl.ELMDOneInstError.OneInstanceErrorFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ELMDOneInstError).TypeHandle);}public virtual object CreateInstance([In] string cName, byte aValue){object ret=new ZALNETOR.Vcl.ELMDOneInstError(cName, aValue);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Vcl;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORStrings")]
public partial class TLMDStringsProxy : Borland.Vcl.Classes.TStrings
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class StringsProxyFactory : Borland.Vcl.Classes.TStrings.__ndff25befea2e956425b51f52{public StringsProxyFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDStringsProxy).TypeHandle;FClassParent = Borland.Vcl.Classes.TStrings.__ndff25befea2e956425b51f52.__nb235c1e93c71e7796b98d39c;}static StringsProxyFactory(){StringsProxyClass = new ZALNETOR.Vcl.TLMDStringsProxy.StringsProxyFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDStringsProxy).TypeHandle);}public virtual object CreateInstance(Borland.Vcl.Classes.TStrings AOrigin){object ret=new ZALNETOR.Vcl.TLMDStringsProxy(AOrigin);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Vcl;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORStrings")]
public partial class TLMDAnsiStringsProxy : Borland.Vcl.Classes.TStrings
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class AnsiStringsProxyFactory : Borland.Vcl.Classes.TStrings.__ndff25befea2e956425b51f52{public AnsiStringsProxyFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDAnsiStringsProxy).TypeHandle;FClassParent = Borland.Vcl.Classes.TStrings.__ndff25befea2e956425b51f52.__nb235c1e93c71e7796b98d39c;}static AnsiStringsProxyFactory(){AnsiStringsProxyClass = new ZALNETOR.Vcl.TLMDAnsiStringsProxy.AnsiStringsProxyFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDAnsiStringsProxy).TypeHandle);}public virtual object CreateInstance(Borland.Vcl.Classes.TStrings AOrigin){object ret=new ZALNETOR.Vcl.TLMDAnsiStringsProxy(AOrigin);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDZUncompressUnit")]
public partial class inflate_state_s
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class InflateStateFactory : Borland.Delphi.System.ClassReference{public InflateStateFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.inflate_state_s).TypeHandle;}static InflateStateFactory(){InflateStateClass = new ZALNETOR.Vcl.inflate_state_s.InflateStateFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.inflate_state_s).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.inflate_state_s();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using Borland.Vcl;
using System.Runtime.InteropServices;using Borland.Delphi;using System;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDZLib")]
public abstract partial class TLMDCustomZlibStream : TStream
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class CustomZlibStreamFactory : Borland.Vcl.Classes.TStream.__n1c0dd6dac780f440f92f6aac{public CustomZlibStreamFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDCustomZlibStream).TypeHandle;FClassParent = TStream.__n1c0dd6dac780f440f92f6aac.__nb235c1e93c71e7796b98d39c;}static CustomZlibStreamFactory(){CustomZlibStreamClass = new ZALNETOR.Vcl.TLMDCustomZlibStream.CustomZlibStreamFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDCustomZlibStream).TypeHandle);}protected internal virtual object CreateInstance(Borland.Vcl.Classes.TStream Strm){object ret=null;return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using Borland.Delphi;using System.Runtime.InteropServices;using System;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDZLib")]
public partial class TLMDCompressionStream : TLMDCustomZlibStream, System.IDisposable
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class CompressionStreamFactory : ZALNETOR.Vcl.TLMDCustomZlibStream.CustomZlibStreamFactory{public CompressionStreamFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDCompressionStream).TypeHandle;FClassParent = ZALNETOR.Vcl.TLMDCustomZlibStream.CustomZlibStreamFactory.CustomZlibStreamClass;}static CompressionStreamFactory(){CompressionStreamClass = new ZALNETOR.Vcl.TLMDCompressionStream.CompressionStreamFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDCompressionStream).TypeHandle);}public virtual object CreateInstance(TLMDCompressionLevel CompressionLevel, Borland.Vcl.Classes.TStream Dest){object ret=new ZALNETOR.Vcl.TLMDCompressionStream(CompressionLevel, Dest);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using Borland.Delphi;using System.Runtime.InteropServices;using System;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDZLib")]
public partial class TLMDDecompressionStream : TLMDCustomZlibStream, System.IDisposable
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class DecompressionStreamFactory : ZALNETOR.Vcl.TLMDCustomZlibStream.CustomZlibStreamFactory{public DecompressionStreamFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDDecompressionStream).TypeHandle;FClassParent = ZALNETOR.Vcl.TLMDCustomZlibStream.CustomZlibStreamFactory.CustomZlibStreamClass;}static DecompressionStreamFactory(){DecompressionStreamClass = new ZALNETOR.Vcl.TLMDDecompressionStream.DecompressionStreamFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDDecompressionStream).TypeHandle);}public virtual object CreateInstance(Borland.Vcl.Classes.TStream Source){object ret=new ZALNETOR.Vcl.TLMDDecompressionStream(Source);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORProcs")]
public partial class TLMDRawMemory
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class RawMemoryFactory : Borland.Delphi.System.ClassReference{public RawMemoryFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDRawMemory).TypeHandle;}static RawMemoryFactory(){RawMemoryClass = new ZALNETOR.Vcl.TLMDRawMemory.RawMemoryFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDRawMemory).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDRawMemory();return ret;}public virtual object CreateInstance(nint AMemory){object ret=new ZALNETOR.Vcl.TLMDRawMemory(AMemory);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
internal partial class BaseObject
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class BaseObjectFactory : Borland.Delphi.System.ClassReference{public BaseObjectFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.BaseObject).TypeHandle;}static BaseObjectFactory(){BaseObjectClass = new ZALNETOR.Vcl.BaseObject.BaseObjectFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.BaseObject).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.BaseObject();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORArray")]
public partial class TLMDArray : System.IDisposable
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class ArrayFactory : Borland.Delphi.System.ClassReference{public ArrayFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDArray).TypeHandle;}static ArrayFactory(){ArrayClass = new ZALNETOR.Vcl.TLMDArray.ArrayFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDArray).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDArray();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using System;using Borland.Delphi;

	
internal partial class WrappedException : System.Exception
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class WrappedExceptionFactory : Borland.Delphi.System.ClassReference{public WrappedExceptionFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.WrappedException).TypeHandle;}static WrappedExceptionFactory(){WrappedExceptionClass = new ZALNETOR.Vcl.WrappedException.WrappedExceptionFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.WrappedException).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.WrappedException();return ret;}public virtual object CreateInstance(string message){object ret=new ZALNETOR.Vcl.WrappedException(message);return ret;}public virtual object CreateInstance(string message, System.Exception innerException){object ret=new ZALNETOR.Vcl.WrappedException(message, innerException);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using Borland.Vcl;
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORUnicodeStrings")]
public partial class TLMDWideStringArray : Borland.Vcl.Classes.TStrings, System.IDisposable
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class WideStringArrayFactory : Borland.Vcl.Classes.TStrings.__ndff25befea2e956425b51f52{public WideStringArrayFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDWideStringArray).TypeHandle;FClassParent = Borland.Vcl.Classes.TStrings.__ndff25befea2e956425b51f52.__nb235c1e93c71e7796b98d39c;}static WideStringArrayFactory(){WideStringArrayClass = new ZALNETOR.Vcl.TLMDWideStringArray.WideStringArrayFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDWideStringArray).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDWideStringArray();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using Borland.Vcl;
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBitmap")]
public partial class TLMDBitmap : Borland.Vcl.Graphics.TBitmap
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class BitmapFactory : Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826{public BitmapFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDBitmap).TypeHandle;FClassParent = Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c;}static BitmapFactory(){BitmapClass = new ZALNETOR.Vcl.TLMDBitmap.BitmapFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDBitmap).TypeHandle);}public override object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDBitmap();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBuffer")]
public partial class TLMDDynNode
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class DynNodeFactory : Borland.Delphi.System.ClassReference{public DynNodeFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDDynNode).TypeHandle;}static DynNodeFactory(){DynNodeClass = new ZALNETOR.Vcl.TLMDDynNode.DynNodeFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDDynNode).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDDynNode();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using System;using Borland.Delphi;

	
internal partial class ZalnetorException : System.Exception
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class ZalnetorExceptionFactory : Borland.Delphi.System.ClassReference{public ZalnetorExceptionFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.ZalnetorException).TypeHandle;}static ZalnetorExceptionFactory(){ZalnetorExceptionClass = new ZALNETOR.Vcl.ZalnetorException.ZalnetorExceptionFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZalnetorException).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.ZalnetorException();return ret;}public virtual object CreateInstance(string message){object ret=new ZALNETOR.Vcl.ZalnetorException(message);return ret;}public virtual object CreateInstance(string message, System.Exception innerException){object ret=new ZALNETOR.Vcl.ZalnetorException(message, innerException);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORThreads")]
public partial class TLMDThreadBuffer : System.IDisposable
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class ThreadBufferClassRef : Borland.Delphi.System.ClassReference{public ThreadBufferClassRef(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDThreadBuffer).TypeHandle;}static ThreadBufferClassRef(){ThreadBufferClass = new ZALNETOR.Vcl.TLMDThreadBuffer.ThreadBufferClassRef();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDThreadBuffer).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDThreadBuffer();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Vcl;using Borland.Delphi;using System;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLogMessage")]
public partial class TLMDLogLevel
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class LogLevelClassRef : Borland.Delphi.System.ClassReference{public LogLevelClassRef(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDLogLevel).TypeHandle;}static LogLevelClassRef(){LogLevelClass = new ZALNETOR.Vcl.TLMDLogLevel.LogLevelClassRef();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDLogLevel).TypeHandle);}public virtual object CreateInstance(uint ALevelValue, string ALevelName){object ret=new ZALNETOR.Vcl.TLMDLogLevel(ALevelValue, ALevelName);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using Borland.Vcl;
using System.Runtime.InteropServices;using Borland.Delphi;using System;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLogMessage")]
public partial class TLMDLogSession
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class LogSessionFactory : Borland.Delphi.System.ClassReference{public LogSessionFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDLogSession).TypeHandle;}static LogSessionFactory(){LogSessionClass = new ZALNETOR.Vcl.TLMDLogSession.LogSessionFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDLogSession).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDLogSession();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLogMessage")]
public partial class TLMDLogMessage : ILMDStreamed, System.IDisposable
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class LogMessageClassRef : Borland.Delphi.System.ClassReference{public LogMessageClassRef(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDLogMessage).TypeHandle;}static LogMessageClassRef(){LogMessageClass = new ZALNETOR.Vcl.TLMDLogMessage.LogMessageClassRef();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDLogMessage).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDLogMessage();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLogMessage")]
public partial class TLMDWMCopyDataTransport : ILMDLogTransport
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class WMCopyDataTransportClassRef : Borland.Delphi.System.ClassReference{public WMCopyDataTransportClassRef(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDWMCopyDataTransport).TypeHandle;}static WMCopyDataTransportClassRef(){WMCopyDataTransportClass = new ZALNETOR.Vcl.TLMDWMCopyDataTransport.WMCopyDataTransportClassRef();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDWMCopyDataTransport).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDWMCopyDataTransport();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLogMessage")]
public partial class TLMDWMCopyDataLink : ILMDGeneralLink, System.IDisposable
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class WMCopyDataLinkClassRef : Borland.Delphi.System.ClassReference{public WMCopyDataLinkClassRef(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDWMCopyDataLink).TypeHandle;}static WMCopyDataLinkClassRef(){WMCopyDataLinkClass = new ZALNETOR.Vcl.TLMDWMCopyDataLink.WMCopyDataLinkClassRef();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDWMCopyDataLink).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDWMCopyDataLink();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using System;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORHashTable")]
public partial class TLMDHashTableTraits
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class HashTableTraitsClassRef : Borland.Delphi.System.ClassReference{public HashTableTraitsClassRef(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDHashTableTraits).TypeHandle;}static HashTableTraitsClassRef(){HashTableTraitsClass = new ZALNETOR.Vcl.TLMDHashTableTraits.HashTableTraitsClassRef();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDHashTableTraits).TypeHandle);}public virtual bool BeforeAdd(object AItem, TLMDHashTable ATable){bool ret=true;return ret;}public virtual int MakeHashI(object AItem){int ret=0;Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\DEVUSE~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORHashTable.pas", 106);return ret;}public virtual int MakeHashK([In] object AKey){int ret=0;Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\DEVUSE~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORHashTable.pas", 115);return ret;}public virtual bool Compare([In] object AKey, object AItem){bool ret=false;Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\DEVUSE~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORHashTable.pas", 125);return ret;}public virtual TLMDHashUpdateAction OnUpdate(object AItem, out int NewHash){TLMDHashUpdateAction ret=TLMDHashUpdateAction.uaNothing;NewHash = -1;return ret;}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDHashTableTraits();return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using System;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORHashTable")]
public partial class TLMDHashTable : System.IDisposable
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class HashTableFactory : Borland.Delphi.System.ClassReference{public HashTableFactory(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDHashTable).TypeHandle;}static HashTableFactory(){HashTableClass = new ZALNETOR.Vcl.TLMDHashTable.HashTableFactory();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDHashTable).TypeHandle);}public virtual object CreateInstance(ZALNETOR.Vcl.TLMDHashTableTraits.HashTableTraitsClassRef ATraits, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool AOwnItems){object ret=new ZALNETOR.Vcl.TLMDHashTable(ATraits, AOwnItems);return ret;}}
}
}
namespace ZALNETOR.Vcl
{
using System.Runtime.InteropServices;using Borland.Delphi;

	
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORHashTable")]
public partial class TLMDHashTableColl
{
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]public partial class CollClassRef : Borland.Delphi.System.ClassReference{public CollClassRef(){FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDHashTableColl).TypeHandle;}static CollClassRef(){CollClass = new ZALNETOR.Vcl.TLMDHashTableColl.CollClassRef();System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDHashTableColl).TypeHandle);}public virtual object CreateInstance(){object ret=new ZALNETOR.Vcl.TLMDHashTableColl();return ret;}}
}
}
