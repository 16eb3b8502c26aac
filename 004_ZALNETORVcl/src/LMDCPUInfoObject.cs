/*
 * Holds one snapshot of processor data and exposes each field as a property. The constructor calls
 * GetInfo, which replaces the whole FInfo record through ZALNETORGetCPUInfo. Every getter reads
 * from that record by passing a fixed slot number to GetString, GetInteger or GetBoolean, so those
 * slot numbers must stay in step with the case labels. Each setter forwards to an empty SetDummy
 * method, so assigned values are dropped, and each stored_ method returns false. Values change
 * only when GetInfo is called again.
 */
using System;
using Borland.Vcl;
using System.Runtime.InteropServices;
using System.Management;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Plain record of processor fields, filled in one call by ZALNETORGetCPUInfo. Strings may be
    /// null if that call leaves them unset. Pack = 1 fixes a byte-packed sequential layout, so
    /// reordering or retyping fields changes that layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), TUnitName("ZALNETOR.Vcl.LMDCPUInfoObject")]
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

    /// <summary>
    /// Each exposed value is a get_/set_/stored_ triple, and the getter's slot number is the only
    /// thing that ties it to its field in FInfo.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDCPUInfoObject")]
    public class TLMDCPUInfoObject : TLMDObject
    {
        /// <summary>
        /// The single snapshot that all getters read. GetInfo overwrites it wholesale, so fields
        /// from an earlier call are neither kept nor merged.
        /// </summary>
        internal TLMDCPUInfo FInfo;

        /// <summary>
        /// Maps slots 0–12 to the string fields in the order they are declared in the struct
        /// (Description, DeviceID, Manufacturer and so on). Any other index leaves Result at its
        /// default, so the method returns null. A field that ZALNETORGetCPUInfo left unset also
        /// comes back null.
        /// </summary>
        internal string GetString(int Index)
        {
            string Result = default(string);
            switch (Index)
            {
                case 0:
                    Result = FInfo.Description;
                    break;
                case 1:
                    Result = FInfo.DeviceID;
                    break;
                case 2:
                    Result = FInfo.Manufacturer;
                    break;
                case 3:
                    Result = FInfo.Name;
                    break;
                case 4:
                    Result = FInfo.OtherFamilyDescription;
                    break;
                case 5:
                    Result = FInfo.ProcessorId;
                    break;
                case 6:
                    Result = FInfo.Role;
                    break;
                case 7:
                    Result = FInfo.SocketDesignation;
                    break;
                case 8:
                    Result = FInfo.Status;
                    break;
                case 9:
                    Result = FInfo.Stepping;
                    break;
                case 10:
                    Result = FInfo.SystemCreationClassName;
                    break;
                case 11:
                    Result = FInfo.SystemName;
                    break;
                case 12:
                    Result = FInfo.UniqueId;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Maps slots 0–19 to the integer fields in declared order, skipping the string and bool
        /// fields between them. For example, slot 7 is ExtClock even though ExtClock is the tenth
        /// field. Any out-of-range index, negative ones included, returns 0, which a caller cannot
        /// tell apart from a real zero reading.
        /// </summary>
        internal int GetInteger(int Index)
        {
            int Result;
            switch (Index)
            {
                case 0:
                    Result = FInfo.AddressWidth;
                    break;
                case 1:
                    Result = FInfo.Architecture;
                    break;
                case 2:
                    Result = FInfo.Availability;
                    break;
                case 3:
                    Result = FInfo.CpuStatus;
                    break;
                case 4:
                    Result = FInfo.CurrentClockSpeed;
                    break;
                case 5:
                    Result = FInfo.CurrentVoltage;
                    break;
                case 6:
                    Result = FInfo.DataWidth;
                    break;
                case 7:
                    Result = FInfo.ExtClock;
                    break;
                case 8:
                    Result = FInfo.Family;
                    break;
                case 9:
                    Result = FInfo.L2CacheSize;
                    break;
                case 10:
                    Result = FInfo.L2CacheSpeed;
                    break;
                case 11:
                    Result = FInfo.LastErrorCode;
                    break;
                case 12:
                    Result = FInfo.Level;
                    break;
                case 13:
                    Result = FInfo.LoadPercentage;
                    break;
                case 14:
                    Result = FInfo.MaxClockSpeed;
                    break;
                case 15:
                    Result = FInfo.ProcessorType;
                    break;
                case 16:
                    Result = FInfo.Revision;
                    break;
                case 17:
                    Result = FInfo.StatusInfo;
                    break;
                case 18:
                    Result = FInfo.UpgradeMethod;
                    break;
                case 19:
                    Result = FInfo.VoltageCaps;
                    break;
                default:
                    Result = 0;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Only slot 0 exists, backed by PowerManagementSupported, and every other index yields
        /// false.
        /// </summary>
        internal bool GetBoolean(int Index)
        {
            bool Result;
            if (Index == 0)
            {
                Result = FInfo.PowerManagementSupported;
            }
            else
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Setter target for the integer properties. The body is empty, so both the slot and the
        /// value are ignored and FInfo stays unchanged.
        /// </summary>
        internal void SetDummyInt(int Index, int b)
        {
        }

        /// <summary>
        /// Bool counterpart of SetDummyInt. Its U1 marshalling attribute matches the one on
        /// set_PowerManagementSupported.
        /// </summary>
        internal void SetDummyBool(int Index, [MarshalAs(UnmanagedType.U1)] bool b)
        {
        }

        /// <summary>
        /// String counterpart of SetDummyInt. Like the others it never writes to FInfo, so string
        /// properties change only through GetInfo.
        /// </summary>
        internal void SetDummyString(int Index, string s)
        {
        }

        /// <summary>
        /// Reads the processor data at once, so a new instance is populated before any getter runs.
        /// </summary>
        public TLMDCPUInfoObject([DefaultParameterValue(null)] System.MarshalByRefObject Owner) : base((System.MarshalByRefObject)null)
        {
            GetInfo();
        }

        /// <summary>
        /// Public refresh: call it again to replace the snapshot, because getters never trigger a
        /// read themselves. Passing FInfo by out lets the callee overwrite every field.
        /// </summary>
        public void GetInfo()
        {
            ZALNETOR.Vcl.Units.LMDCPUInfoObject.ZALNETORGetCPUInfo(out FInfo);
        }

        /// <summary>
        /// Integer slot 0. The slot numbers in these getters must match the case labels in
        /// GetInteger, or a property silently returns another field.
        /// </summary>
        [SpecialName]
        public int get_AddressWidth()
        {
            int Result = GetInteger(0);
            return Result;
        }

        /// <summary>
        /// The assignment goes to SetDummyInt and is discarded, so callers cannot override
        /// AddressWidth.
        /// </summary>
        [SpecialName]
        public void set_AddressWidth(int b)
        {
            SetDummyInt(0, b);
        }

        /// <summary>
        /// Returns false, so this property is reported as not to be stored. Every stored_ method in
        /// this class returns false the same way.
        /// </summary>
        public bool stored_AddressWidth()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 1, the second integer field.
        /// </summary>
        [SpecialName]
        public int get_Architecture()
        {
            int Result = GetInteger(1);
            return Result;
        }

        [SpecialName]
        public void set_Architecture(int b)
        {
            SetDummyInt(1, b);
        }

        public bool stored_Architecture()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 2. Like every getter, it reflects the state at the last GetInfo call.
        /// </summary>
        [SpecialName]
        public int get_Availability()
        {
            int Result = GetInteger(2);
            return Result;
        }

        [SpecialName]
        public void set_Availability(int b)
        {
            SetDummyInt(2, b);
        }

        public bool stored_Availability()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 3.
        /// </summary>
        [SpecialName]
        public int get_CpuStatus()
        {
            int Result = GetInteger(3);
            return Result;
        }

        [SpecialName]
        public void set_CpuStatus(int b)
        {
            SetDummyInt(3, b);
        }

        public bool stored_CpuStatus()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 4. The value is cached, so repeated reads give the same number until
        /// GetInfo runs again.
        /// </summary>
        [SpecialName]
        public int get_CurrentClockSpeed()
        {
            int Result = GetInteger(4);
            return Result;
        }

        [SpecialName]
        public void set_CurrentClockSpeed(int b)
        {
            SetDummyInt(4, b);
        }

        public bool stored_CurrentClockSpeed()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 5.
        /// </summary>
        [SpecialName]
        public int get_CurrentVoltage()
        {
            int Result = GetInteger(5);
            return Result;
        }

        [SpecialName]
        public void set_CurrentVoltage(int b)
        {
            SetDummyInt(5, b);
        }

        public bool stored_CurrentVoltage()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 6, the last integer before the first string field.
        /// </summary>
        [SpecialName]
        public int get_DataWidth()
        {
            int Result = GetInteger(6);
            return Result;
        }

        [SpecialName]
        public void set_DataWidth(int b)
        {
            SetDummyInt(6, b);
        }

        public bool stored_DataWidth()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 0. It may be null if the info call did not set Description.
        /// </summary>
        [SpecialName]
        public string get_Description()
        {
            string Result = GetString(0);
            return Result;
        }

        [SpecialName]
        public void set_Description(string s)
        {
            SetDummyString(0, s);
        }

        public bool stored_Description()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 1.
        /// </summary>
        [SpecialName]
        public string get_DeviceID()
        {
            string Result = GetString(1);
            return Result;
        }

        [SpecialName]
        public void set_DeviceID(string s)
        {
            SetDummyString(1, s);
        }

        public bool stored_DeviceID()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 7. The integer table skips Description and DeviceID, so the slot number
        /// falls behind the field's position in the struct.
        /// </summary>
        [SpecialName]
        public int get_ExtClock()
        {
            int Result = GetInteger(7);
            return Result;
        }

        [SpecialName]
        public void set_ExtClock(int b)
        {
            SetDummyInt(7, b);
        }

        public bool stored_ExtClock()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 8.
        /// </summary>
        [SpecialName]
        public int get_Family()
        {
            int Result = GetInteger(8);
            return Result;
        }

        [SpecialName]
        public void set_Family(int b)
        {
            SetDummyInt(8, b);
        }

        public bool stored_Family()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 9.
        /// </summary>
        [SpecialName]
        public int get_L2CacheSize()
        {
            int Result = GetInteger(9);
            return Result;
        }

        [SpecialName]
        public void set_L2CacheSize(int b)
        {
            SetDummyInt(9, b);
        }

        public bool stored_L2CacheSize()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 10.
        /// </summary>
        [SpecialName]
        public int get_L2CacheSpeed()
        {
            int Result = GetInteger(10);
            return Result;
        }

        [SpecialName]
        public void set_L2CacheSpeed(int b)
        {
            SetDummyInt(10, b);
        }

        public bool stored_L2CacheSpeed()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 11.
        /// </summary>
        [SpecialName]
        public int get_LastErrorCode()
        {
            int Result = GetInteger(11);
            return Result;
        }

        [SpecialName]
        public void set_LastErrorCode(int b)
        {
            SetDummyInt(11, b);
        }

        public bool stored_LastErrorCode()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 12.
        /// </summary>
        [SpecialName]
        public int get_Level()
        {
            int Result = GetInteger(12);
            return Result;
        }

        [SpecialName]
        public void set_Level(int b)
        {
            SetDummyInt(12, b);
        }

        public bool stored_Level()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 13. This is a cached reading, so it does not follow changes between GetInfo
        /// calls.
        /// </summary>
        [SpecialName]
        public int get_LoadPercentage()
        {
            int Result = GetInteger(13);
            return Result;
        }

        [SpecialName]
        public void set_LoadPercentage(int b)
        {
            SetDummyInt(13, b);
        }

        public bool stored_LoadPercentage()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 2.
        /// </summary>
        [SpecialName]
        public string get_Manufacturer()
        {
            string Result = GetString(2);
            return Result;
        }

        [SpecialName]
        public void set_Manufacturer(string s)
        {
            SetDummyString(2, s);
        }

        public bool stored_Manufacturer()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 14.
        /// </summary>
        [SpecialName]
        public int get_MaxClockSpeed()
        {
            int Result = GetInteger(14);
            return Result;
        }

        [SpecialName]
        public void set_MaxClockSpeed(int b)
        {
            SetDummyInt(14, b);
        }

        public bool stored_MaxClockSpeed()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 3.
        /// </summary>
        [SpecialName]
        public string get_Name()
        {
            string Result = GetString(3);
            return Result;
        }

        [SpecialName]
        public void set_Name(string s)
        {
            SetDummyString(3, s);
        }

        public bool stored_Name()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 4.
        /// </summary>
        [SpecialName]
        public string get_OtherFamilyDescription()
        {
            string Result = GetString(4);
            return Result;
        }

        [SpecialName]
        public void set_OtherFamilyDescription(string s)
        {
            SetDummyString(4, s);
        }

        public bool stored_OtherFamilyDescription()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// The only boolean property, read from GetBoolean slot 0.
        /// </summary>
        [SpecialName]
        public bool get_PowerManagementSupported()
        {
            bool Result = GetBoolean(0);
            return Result;
        }

        /// <summary>
        /// Discarded like the other setters. The U1 attribute marshals the bool as one byte.
        /// </summary>
        [SpecialName]
        public void set_PowerManagementSupported([MarshalAs(UnmanagedType.U1)] [In] bool b)
        {
            SetDummyBool(0, b);
        }

        public bool stored_PowerManagementSupported()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 5.
        /// </summary>
        [SpecialName]
        public string get_ProcessorId()
        {
            string Result = GetString(5);
            return Result;
        }

        [SpecialName]
        public void set_ProcessorId(string s)
        {
            SetDummyString(5, s);
        }

        public bool stored_ProcessorId()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 15.
        /// </summary>
        [SpecialName]
        public int get_ProcessorType()
        {
            int Result = GetInteger(15);
            return Result;
        }

        [SpecialName]
        public void set_ProcessorType(int b)
        {
            SetDummyInt(15, b);
        }

        public bool stored_ProcessorType()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 16.
        /// </summary>
        [SpecialName]
        public int get_Revision()
        {
            int Result = GetInteger(16);
            return Result;
        }

        [SpecialName]
        public void set_Revision(int b)
        {
            SetDummyInt(16, b);
        }

        public bool stored_Revision()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 6.
        /// </summary>
        [SpecialName]
        public string get_Role()
        {
            string Result = GetString(6);
            return Result;
        }

        [SpecialName]
        public void set_Role(string s)
        {
            SetDummyString(6, s);
        }

        public bool stored_Role()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 7.
        /// </summary>
        [SpecialName]
        public string get_SocketDesignation()
        {
            string Result = GetString(7);
            return Result;
        }

        [SpecialName]
        public void set_SocketDesignation(string s)
        {
            SetDummyString(7, s);
        }

        public bool stored_SocketDesignation()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 8.
        /// </summary>
        [SpecialName]
        public string get_Status()
        {
            string Result = GetString(8);
            return Result;
        }

        [SpecialName]
        public void set_Status(string s)
        {
            SetDummyString(8, s);
        }

        public bool stored_Status()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 17.
        /// </summary>
        [SpecialName]
        public int get_StatusInfo()
        {
            int Result = GetInteger(17);
            return Result;
        }

        [SpecialName]
        public void set_StatusInfo(int b)
        {
            SetDummyInt(17, b);
        }

        public bool stored_StatusInfo()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 9. Stepping is held as a string here, not an integer.
        /// </summary>
        [SpecialName]
        public string get_Stepping()
        {
            string Result = GetString(9);
            return Result;
        }

        [SpecialName]
        public void set_Stepping(string s)
        {
            SetDummyString(9, s);
        }

        public bool stored_Stepping()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 10.
        /// </summary>
        [SpecialName]
        public string get_SystemCreationClassName()
        {
            string Result = GetString(10);
            return Result;
        }

        [SpecialName]
        public void set_SystemCreationClassName(string s)
        {
            SetDummyString(10, s);
        }

        public bool stored_SystemCreationClassName()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 11.
        /// </summary>
        [SpecialName]
        public string get_SystemName()
        {
            string Result = GetString(11);
            return Result;
        }

        [SpecialName]
        public void set_SystemName(string s)
        {
            SetDummyString(11, s);
        }

        public bool stored_SystemName()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// String slot 12, the highest string slot, so any index above it returns null.
        /// </summary>
        [SpecialName]
        public string get_UniqueId()
        {
            string Result = GetString(12);
            return Result;
        }

        [SpecialName]
        public void set_UniqueId(string s)
        {
            SetDummyString(12, s);
        }

        public bool stored_UniqueId()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 18.
        /// </summary>
        [SpecialName]
        public int get_UpgradeMethod()
        {
            int Result = GetInteger(18);
            return Result;
        }

        [SpecialName]
        public void set_UpgradeMethod(int b)
        {
            SetDummyInt(18, b);
        }

        public bool stored_UpgradeMethod()
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Integer slot 19, the last integer slot, so GetInteger returns 0 for anything higher.
        /// </summary>
        [SpecialName]
        public int get_VoltageCaps()
        {
            int Result = GetInteger(19);
            return Result;
        }

        /// <summary>
        /// Discarded like every other setter.
        /// </summary>
        [SpecialName]
        public void set_VoltageCaps(int b)
        {
            SetDummyInt(19, b);
        }

        public bool stored_VoltageCaps()
        {
            bool Result = false;
            return Result;
        }
    }
}
