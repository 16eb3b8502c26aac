using System;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORClass
{
  public enum TLMDReservedKind : byte
  {
    rkNone = 0
  };

  /// <summary>
  /// The block an instance shares through its named file mapping: the first instance's module
  /// handle, application window and main window, read by the instances that start after it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  internal struct TLMDMemMapArr
  {
    public int hPrevInst;
    public int hPrevAppWin;
    public int hPrevMainWin;
  }

  [StructLayout(LayoutKind.Auto)]
  internal struct TextFileHolder
  {
    /// <summary>
    /// Wraps a Text file variable so it can be held as a single value.
    /// </summary>
    public Borland.Delphi.System.Text T;
  }

  /// <summary>
  /// Exception event
  /// </summary>
  public delegate void TLMDExceptionEvent(object Sender,System.Exception E,ref bool Cancel);

  /// <summary>
  /// Application options
  /// </summary>
  public enum TLMDApplicationOption : byte
  {
    aoAutoRealizePalette,
    aoMouseCtrlActive,
    aoLogAlwaysClear,
    aoLogException,
    aoLogHeader,
    aoLogNr,
    aoLogTime,
    aoLogDate
  };
  
  /// <summary>
  /// Application options
  /// </summary>
  [Flags]
  [System.Serializable]
  [Borland.Delphi.System.TSetElementTypeAttribute(typeof(TLMDApplicationOption))]
  public enum TLMDApplicationOptions : byte
  {
    /// <summary>
    /// Set form of TLMDApplicationOption: each member is 1 shifted left by its ordinal, so
    /// aoLogTime, ordinal 6, is 64.
    /// </summary>
    aoAutoRealizePalette = 1,
    aoMouseCtrlActive = 2,
    aoLogAlwaysClear = 4,
    aoLogException = 8,
    aoLogHeader = 16,
    aoLogNr = 32,
    aoLogTime = 64,
    aoLogDate = 128
  };
  
  /// <summary>
  /// Bounds changed event
  /// </summary>
  public enum TLMDBoundsChangeState : byte
  {
    bcSize,
    bcPos
  };
  
  /// <summary>
  /// Bounds changed events
  /// </summary>
  [Flags]
  [System.Serializable]
  [Borland.Delphi.System.TSetElementTypeAttribute(typeof(TLMDBoundsChangeState))]
  public enum TLMDBoundsChangeStates : byte
  {
    /// <summary>
    /// Set form of TLMDBoundsChangeState; bit value equals 1 shifted left by the ordinal.
    /// </summary>
    bcSize = 1,
    bcPos = 2
  };
  
  /// <summary>
  /// Character cases for conversion
  /// </summary>
  public enum TLMDCharCase : byte
  {
    ccNormal,
    ccLowerCase,
    ccUpperCase
  };
  
  /// <summary>
  /// Animation effects
  /// </summary>
  public enum TLMDDlgEffect : byte
  {
    deNone,
    deExplode,
    deExplodeExt
  };
  
  /// <summary>
  /// Dialog positioning base
  /// </summary>
  public enum TLMDDlgPosRel : byte
  {
    brScreen,
    brScreenWorkArea,
    brMainForm,
    brActiveWindow
  };
  
  /// <summary>
  /// Dialog initial positions
  /// </summary>
  public enum TLMDDlgPosition : byte
  {
    bpCustom,
    bpTopLeft,
    bpTopCenter,
    bpTopRight,
    bpCenterLeft,
    bpCenter,
    bpCenterRight,
    bpBottomLeft,
    bpBottomCenter,
    bpBottomRight
  };
  
  public enum TLMDDockPosition : byte
  {
    dpBottom,
    dpLeft,
    dpRight,
    dpTop
  };
  
  public enum TLMDEditMode : byte
  {
    emInsert,
    emShift,
    emCtrl,
    emAlt,
    emCaps,
    emNum,
    emScroll
  };
  
  [Flags]
  [System.Serializable]
  [Borland.Delphi.System.TSetElementTypeAttribute(typeof(TLMDEditMode))]
  public enum TLMDEditModes : byte
  {
    /// <summary>
    /// Set form of TLMDEditMode; emNum, ordinal 5, is 32, and the top bit stays unused.
    /// </summary>
    emInsert = 1,
    emShift = 2,
    emCtrl = 4,
    emAlt = 8,
    emCaps = 16,
    emNum = 32,
    emScroll = 64
  };
  
  public enum TLMDExitCode : byte
  {
    ecQuit,
    ecReboot,
    ecRestart
  };
  
  public enum TLMDLogAction : byte
  {
    laNone,
    laClearLog,
    laBackupLog
  };
  
  /// <summary>
  /// Setting Cancel to true stops the action for the log named in LogName.
  /// </summary>
  public delegate void TLMDMaxLogSizeEvent(object Sender,string LogName,ref bool Cancel);

  public delegate void TLMDOnHeaderWrite(object Sender,ref Borland.Delphi.System.Text Target);

  /// <summary>
  /// Subrange from 1 to 65535; zero is excluded.
  /// </summary>
  [Borland.Delphi.System.TUnsignedSubrangeAttribute(1u,65535u,typeof(ushort))]
  [Borland.Delphi.System.TSubrangeAttribute]
  public enum TLMDTimerInterval : ushort
  {
    MinValue = 1,
    MaxValue = 65535
  };
  
  public enum TLMDTimerMode : byte
  {
    tmNormal,
    tmGlobalTimer,
    tmHiTimer,
    tmThreaded
  };
  
  public delegate void TLMDTimerPoolEvent(object Sender,ushort Ident,int Counter);
}
