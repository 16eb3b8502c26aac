/*
 * Declares a flat value record of integer, string and boolean fields with no methods. The
 * StructLayout attribute keeps the fields in declaration order with 1-byte packing, and marshals
 * its strings as ANSI text whenever the struct is passed to unmanaged code.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using Borland.Vcl.Variants;

namespace ZALNETOR.Vcl.LMDCPUInfoObject
{
  // ***********************************************************************
  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
  public struct TLMDCPUInfo
  {
    public int AddressWidth;
    public int Architecture;
    public int Availability;
    public int CpuStatus;
    public int CurrentClockSpeed;
    public int CurrentVoltage;
    public int DataWidth;
    public string Description;
    public string DeviceID;
    public int ExtClock;
    public int Family;
    public int L2CacheSize;
    public int L2CacheSpeed;
    public int LastErrorCode;
    public int Level;
    public int LoadPercentage;
    public string Manufacturer;
    public int MaxClockSpeed;
    public string Name;
    public string OtherFamilyDescription;
    /// <summary>
    /// With no MarshalAs attribute, a bool field in a marshaled struct maps to a 4-byte Win32 BOOL,
    /// not a single byte.
    /// </summary>
    public bool PowerManagementSupported;
    public string ProcessorId;
    public int ProcessorType;
    public int Revision;
    public string Role;
    public string SocketDesignation;
    public string Status;
    public int StatusInfo;
    public string Stepping;
    public string SystemCreationClassName;
    public string SystemName;
    public string UniqueId;
    public int UpgradeMethod;
    public int VoltageCaps;
  }
}
