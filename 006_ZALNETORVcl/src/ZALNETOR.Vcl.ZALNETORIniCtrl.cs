/*
 * Registers TLMDMemIniFile with a class-factory object. The instance constructor records the type
 * handle and the parent factory, and the static constructor creates one factory in a static field
 * and runs TLMDMemIniFile's class constructor. CreateInstance builds a TLMDMemIniFile for the
 * given file name.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.IniFiles;

namespace ZALNETOR.Vcl
{
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORIniCtrl")]
	public partial class TLMDMemIniFile : TMemIniFile
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class MemIniFileFactory : TMemIniFile.IniFileClassFactory
		{
			public MemIniFileFactory()
			{
				this.FInstanceTypeHandle = typeof(TLMDMemIniFile).TypeHandle;
				this.FClassParent = TMemIniFile.IniFileClassFactory.__nb235c1e93c71e7796b98d39c;
			}

			static MemIniFileFactory()
			{
				mo = new TLMDMemIniFile.MemIniFileFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDMemIniFile).TypeHandle);
			}

			public virtual object CreateInstance([In] String FileName)
			{
				object _result = (object) new TLMDMemIniFile(FileName);
				return _result;
			}
		}
	}
}
