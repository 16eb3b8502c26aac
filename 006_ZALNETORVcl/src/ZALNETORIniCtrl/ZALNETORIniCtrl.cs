using System.Runtime.InteropServices;
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.IniFiles;
using Microsoft.Win32;

namespace ZALNETOR.Vcl.ZALNETORIniCtrl
{
  /// <summary>
  /// Pairs the ini file with the section name.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  internal struct IniSectionFrame
  {
    public TCustomIniFile IniFile;
    public string szSection;
  }
  
  [StructLayout(LayoutKind.Auto)]
  internal struct PropertyFrame
  {
    public object ALInstance;
    public System.Reflection.MemberInfo APropInfo;
  }
  
  /// <summary>
  /// Same fields as IniSectionFrame in the same order, kept as a separate type.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  internal struct IniSectionFrame2
  {
    public TCustomIniFile IniFile;
    public string szSection;
  }
  
  /// <summary>
  /// Same fields as PropertyFrame but in reverse order.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  internal struct PropertyFrame2
  {
    public System.Reflection.MemberInfo APropInfo;
    public object ALInstance;
  }
  
  /// <summary>
  /// The holder structs box a single value so it can be passed as one object.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  internal struct IntValueHolder
  {
    public int Value;
  }
  
  [StructLayout(LayoutKind.Auto)]
  internal struct DoubleValueHolder
  {
    public double Value;
  }
  
  [StructLayout(LayoutKind.Auto)]
  internal struct StringValueHolder
  {
    public string Value;
  }

  /// <summary>
  /// Ini file crypt event
  /// </summary>
  public delegate void TLMDIniCryptEvent(object Sender,ref string data);

  /// <summary>
  /// Told after a control has read or written its state through the ini control, with the section
  /// it used (written from its callers in part 004: splitter panel, list box)
  /// </summary>
  public delegate void TLMDIniCtrlEvent(object Sender, TLMDIniCtrl IniCtrl, string Section);

  /// <summary>
  /// Ini file crypt mode
  /// </summary>
  public enum TLMDIniCryptMode : byte
  {
    icmKey,
    icmTextKey,
    icmCustom
  };
  
  /// <summary>
  /// Target type
  /// </summary>
  public enum TLMDIniTarget : byte
  {
    itIniFile,
    itRegistry,
    /// <summary>
    /// Chooses between the ini file and registry targets.
    /// </summary>
    itAuto,
    itMemIniFile
  };
  
  /// <summary>
  /// ZALNETORIniCtrl properties options
  /// </summary>
  public enum TLMDIniUse : byte
  {
    ioUseLink,
    ioUseGlobal,
    ioNone
  };
  
  /// <summary>
  /// Registry root key
  /// </summary>
  public enum TLMDRegRootKey : byte
  {
    rpClassesRoot,
    rpCurrentUser,
    rpLocalMachine,
    rpUsers,
    rpCurrentConfig,
    rpDynData
  };
}
