/*
 * Exposes processor data as a component whose properties all read from one snapshot record. The
 * constructor calls GetInfo, which fills FInfo through Unit.ZALNETORGetCPUInfo. Each property
 * getter then reads one member of that record through GetString, GetInteger or GetBoolean, using
 * an index fixed in the getter. Setters go to SetDummyInt, SetDummyBool or SetDummyString, whose
 * bodies are empty, so assignments are dropped. Each stored_ method returns false, and values
 * change only when GetInfo is called again.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl.Types;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Delphi.System;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.MMSystem;
namespace ZALNETOR.Vcl.LMDCPUInfoObject
{
    /// <summary>
    /// The base TLMDObject is given null for its owner. The static constructor at the end runs
    /// Unit's type initializer before any instance is built.
    /// </summary>
    public class TLMDCPUInfoObject : TLMDObject
    {

        /// <summary>
        /// Holds the snapshot from the last GetInfo call. Every getter reads from it and no setter
        /// writes to it, so it changes only when GetInfo runs again.
        /// </summary>
        internal TLMDCPUInfo FInfo;

        /// <summary>
        /// Maps a string-property index to a member of FInfo. Indices 0 to 12 follow the
        /// alphabetical order of the string properties, from Description at 0 to UniqueId at 12. An
        /// index outside that range matches no case and returns default, which is null for String.
        /// </summary>
        internal String GetString(int Index)
        {
            // Stays at default when no case below matches the index.
            String result = default;
            switch (Index)
            {
                case 0:
                    {
                        result = FInfo.Description;
                        break;
                    }

                case 1:
                    {
                        result = FInfo.DeviceID;
                        break;
                    }

                case 2:
                    {
                        result = FInfo.Manufacturer;
                        break;
                    }

                case 3:
                    {
                        result = FInfo.Name;
                        break;
                    }

                case 4:
                    {
                        result = FInfo.OtherFamilyDescription;
                        break;
                    }

                case 5:
                    {
                        result = FInfo.ProcessorId;
                        break;
                    }

                case 6:
                    {
                        result = FInfo.Role;
                        break;
                    }

                case 7:
                    {
                        result = FInfo.SocketDesignation;
                        break;
                    }

                case 8:
                    {
                        result = FInfo.Status;
                        break;
                    }

                case 9:
                    {
                        result = FInfo.Stepping;
                        break;
                    }

                case 10:
                    {
                        result = FInfo.SystemCreationClassName;
                        break;
                    }

                case 11:
                    {
                        result = FInfo.SystemName;
                        break;
                    }

                case 12:
                    {
                        result = FInfo.UniqueId;
                        break;
                    }

            }

            return result;
        }

        /// <summary>
        /// The integer counterpart of GetString, with its own numbering from 0 (AddressWidth) to 19
        /// (VoltageCaps), also alphabetical. The two index spaces overlap, so GetInteger(0) and
        /// GetString(0) read different members. Each case returns at once.
        /// </summary>
        internal int GetInteger(int Index)
        {
            switch (Index)
            {
                case 0:
                    {
                        return FInfo.AddressWidth;
                    }

                case 1:
                    {
                        return FInfo.Architecture;
                    }

                case 2:
                    {
                        return FInfo.Availability;
                    }

                case 3:
                    {
                        return FInfo.CpuStatus;
                    }

                case 4:
                    {
                        return FInfo.CurrentClockSpeed;
                    }

                case 5:
                    {
                        return FInfo.CurrentVoltage;
                    }

                case 6:
                    {
                        return FInfo.DataWidth;
                    }

                case 7:
                    {
                        return FInfo.ExtClock;
                    }

                case 8:
                    {
                        return FInfo.Family;
                    }

                case 9:
                    {
                        return FInfo.L2CacheSize;
                    }

                case 10:
                    {
                        return FInfo.L2CacheSpeed;
                    }

                case 11:
                    {
                        return FInfo.LastErrorCode;
                    }

                case 12:
                    {
                        return FInfo.Level;
                    }

                case 13:
                    {
                        return FInfo.LoadPercentage;
                    }

                case 14:
                    {
                        return FInfo.MaxClockSpeed;
                    }

                case 15:
                    {
                        return FInfo.ProcessorType;
                    }

                case 16:
                    {
                        return FInfo.Revision;
                    }

                case 17:
                    {
                        return FInfo.StatusInfo;
                    }

                case 18:
                    {
                        return FInfo.UpgradeMethod;
                    }

                case 19:
                    {
                        return FInfo.VoltageCaps;
                    }

            }

            // Reached only for an index outside 0 to 19, so a mistyped index reads as 0 instead of
            // failing.
            return default;
        }

        /// <summary>
        /// Only index 0 is defined, and it maps to PowerManagementSupported. Any other index gives
        /// false.
        /// </summary>
        internal Boolean GetBoolean(int Index)
        {
            if (Index == 0) return FInfo.PowerManagementSupported;
            return default;
        }

        /// <summary>
        /// The shared write target for every integer property. Its empty body drops the value, so
        /// assigning a property leaves FInfo unchanged and the next read still returns the snapshot
        /// value.
        /// </summary>
        internal void SetDummyInt(int Index, int b)
        {
        }

        /// <summary>
        /// The write target for the single Boolean property; the value is dropped the same way.
        /// </summary>
        internal void SetDummyBool(int Index, Boolean b)
        {
        }

        /// <summary>
        /// The write target for every string property; the value is dropped the same way.
        /// </summary>
        internal void SetDummyString(int Index, String s)
        {
        }

        /// <summary>
        /// Owner is not passed on, and the base gets null. The first snapshot is taken here, so
        /// every property is readable as soon as construction ends.
        /// </summary>
        public TLMDCPUInfoObject([DefaultParameterValue(null)] MarshalByRefObject Owner)
            : base(null)
        {
            GetInfo();
        }

        /// <summary>
        /// Replaces the whole FInfo snapshot through Unit.ZALNETORGetCPUInfo. Call it again to see
        /// values that change over time, such as LoadPercentage or CurrentClockSpeed; otherwise
        /// they keep the values from the last call.
        /// </summary>
        public void GetInfo()
        {
            Unit.ZALNETORGetCPUInfo(out FInfo);
        }

        /// <summary>
        /// Reads integer slot 0. The number in the getter must stay in step with case 0 of
        /// GetInteger; the setter's index goes to a method that does nothing with it.
        /// </summary>
        public int AddressWidth
        {
            get
            {
                return GetInteger(0);
            }

            set
            {
                SetDummyInt(0, value);
            }

        }

        /// <summary>
        /// Returns false unconditionally, as every stored_ method in this class does. The values
        /// come from GetInfo, not from assignments.
        /// </summary>
        public Boolean stored_AddressWidth()
        {
            return false;
        }

        public int Architecture
        {
            get
            {
                return GetInteger(1);
            }

            set
            {
                SetDummyInt(1, value);
            }

        }

        public Boolean stored_Architecture()
        {
            return false;
        }

        public int Availability
        {
            get
            {
                return GetInteger(2);
            }

            set
            {
                SetDummyInt(2, value);
            }

        }

        public Boolean stored_Availability()
        {
            return false;
        }

        public int CpuStatus
        {
            get
            {
                return GetInteger(3);
            }

            set
            {
                SetDummyInt(3, value);
            }

        }

        public Boolean stored_CpuStatus()
        {
            return false;
        }

        /// <summary>
        /// Reads integer slot 4. Like every getter here, it returns the value captured at the last
        /// GetInfo call, not a fresh reading.
        /// </summary>
        public int CurrentClockSpeed
        {
            get
            {
                return GetInteger(4);
            }

            set
            {
                SetDummyInt(4, value);
            }

        }

        public Boolean stored_CurrentClockSpeed()
        {
            return false;
        }

        public int CurrentVoltage
        {
            get
            {
                return GetInteger(5);
            }

            set
            {
                SetDummyInt(5, value);
            }

        }

        public Boolean stored_CurrentVoltage()
        {
            return false;
        }

        public int DataWidth
        {
            get
            {
                return GetInteger(6);
            }

            set
            {
                SetDummyInt(6, value);
            }

        }

        public Boolean stored_DataWidth()
        {
            return false;
        }

        /// <summary>
        /// The first string property. It reads slot 0 of GetString, which is a different slot from
        /// integer 0 (AddressWidth).
        /// </summary>
        public String Description
        {
            get
            {
                return GetString(0);
            }

            set
            {
                SetDummyString(0, value);
            }

        }

        public Boolean stored_Description()
        {
            return false;
        }

        public String DeviceID
        {
            get
            {
                return GetString(1);
            }

            set
            {
                SetDummyString(1, value);
            }

        }

        public Boolean stored_DeviceID()
        {
            return false;
        }

        /// <summary>
        /// Reads integer slot 7. ExtClock sorts between DataWidth (6) and Family (8), matching the
        /// alphabetical order of the integer switch.
        /// </summary>
        public int ExtClock
        {
            get
            {
                return GetInteger(7);
            }

            set
            {
                SetDummyInt(7, value);
            }

        }

        public Boolean stored_ExtClock()
        {
            return false;
        }

        public int Family
        {
            get
            {
                return GetInteger(8);
            }

            set
            {
                SetDummyInt(8, value);
            }

        }

        public Boolean stored_Family()
        {
            return false;
        }

        public int L2CacheSize
        {
            get
            {
                return GetInteger(9);
            }

            set
            {
                SetDummyInt(9, value);
            }

        }

        public Boolean stored_L2CacheSize()
        {
            return false;
        }

        public int L2CacheSpeed
        {
            get
            {
                return GetInteger(10);
            }

            set
            {
                SetDummyInt(10, value);
            }

        }

        public Boolean stored_L2CacheSpeed()
        {
            return false;
        }

        public int LastErrorCode
        {
            get
            {
                return GetInteger(11);
            }

            set
            {
                SetDummyInt(11, value);
            }

        }

        public Boolean stored_LastErrorCode()
        {
            return false;
        }

        public int Level
        {
            get
            {
                return GetInteger(12);
            }

            set
            {
                SetDummyInt(12, value);
            }

        }

        public Boolean stored_Level()
        {
            return false;
        }

        /// <summary>
        /// Reads integer slot 13. A load percentage only reflects the moment GetInfo last ran.
        /// </summary>
        public int LoadPercentage
        {
            get
            {
                return GetInteger(13);
            }

            set
            {
                SetDummyInt(13, value);
            }

        }

        public Boolean stored_LoadPercentage()
        {
            return false;
        }

        /// <summary>
        /// Reads string slot 2. String and integer properties are interleaved here in alphabetical
        /// order, but each kind keeps its own count.
        /// </summary>
        public String Manufacturer
        {
            get
            {
                return GetString(2);
            }

            set
            {
                SetDummyString(2, value);
            }

        }

        public Boolean stored_Manufacturer()
        {
            return false;
        }

        public int MaxClockSpeed
        {
            get
            {
                return GetInteger(14);
            }

            set
            {
                SetDummyInt(14, value);
            }

        }

        public Boolean stored_MaxClockSpeed()
        {
            return false;
        }

        public String Name
        {
            get
            {
                return GetString(3);
            }

            set
            {
                SetDummyString(3, value);
            }

        }

        public Boolean stored_Name()
        {
            return false;
        }

        public String OtherFamilyDescription
        {
            get
            {
                return GetString(4);
            }

            set
            {
                SetDummyString(4, value);
            }

        }

        public Boolean stored_OtherFamilyDescription()
        {
            return false;
        }

        /// <summary>
        /// The only Boolean property, and the only index GetBoolean handles. A new Boolean property
        /// needs a new branch there, or it reads as false.
        /// </summary>
        public Boolean PowerManagementSupported
        {
            get
            {
                return GetBoolean(0);
            }

            set
            {
                SetDummyBool(0, value);
            }

        }

        public Boolean stored_PowerManagementSupported()
        {
            return false;
        }

        /// <summary>
        /// Reads string slot 5. Like the other string getters, it returns the snapshot's value as
        /// it stands, which may be null if the snapshot left it unset.
        /// </summary>
        public String ProcessorId
        {
            get
            {
                return GetString(5);
            }

            set
            {
                SetDummyString(5, value);
            }

        }

        public Boolean stored_ProcessorId()
        {
            return false;
        }

        /// <summary>
        /// Reads integer slot 15, which sits between MaxClockSpeed (14) and Revision (16).
        /// </summary>
        public int ProcessorType
        {
            get
            {
                return GetInteger(15);
            }

            set
            {
                SetDummyInt(15, value);
            }

        }

        public Boolean stored_ProcessorType()
        {
            return false;
        }

        public int Revision
        {
            get
            {
                return GetInteger(16);
            }

            set
            {
                SetDummyInt(16, value);
            }

        }

        public Boolean stored_Revision()
        {
            return false;
        }

        public String Role
        {
            get
            {
                return GetString(6);
            }

            set
            {
                SetDummyString(6, value);
            }

        }

        public Boolean stored_Role()
        {
            return false;
        }

        public String SocketDesignation
        {
            get
            {
                return GetString(7);
            }

            set
            {
                SetDummyString(7, value);
            }

        }

        public Boolean stored_SocketDesignation()
        {
            return false;
        }

        /// <summary>
        /// Reads string slot 8. Status as text is separate from the integer CpuStatus (slot 3) and
        /// StatusInfo (slot 17).
        /// </summary>
        public String Status
        {
            get
            {
                return GetString(8);
            }

            set
            {
                SetDummyString(8, value);
            }

        }

        public Boolean stored_Status()
        {
            return false;
        }

        public int StatusInfo
        {
            get
            {
                return GetInteger(17);
            }

            set
            {
                SetDummyInt(17, value);
            }

        }

        public Boolean stored_StatusInfo()
        {
            return false;
        }

        public String Stepping
        {
            get
            {
                return GetString(9);
            }

            set
            {
                SetDummyString(9, value);
            }

        }

        public Boolean stored_Stepping()
        {
            return false;
        }

        public String SystemCreationClassName
        {
            get
            {
                return GetString(10);
            }

            set
            {
                SetDummyString(10, value);
            }

        }

        public Boolean stored_SystemCreationClassName()
        {
            return false;
        }

        public String SystemName
        {
            get
            {
                return GetString(11);
            }

            set
            {
                SetDummyString(11, value);
            }

        }

        public Boolean stored_SystemName()
        {
            return false;
        }

        /// <summary>
        /// The highest string slot, 12. An index past it reads as null, so a new string property
        /// needs case 13 in GetString.
        /// </summary>
        public String UniqueId
        {
            get
            {
                return GetString(12);
            }

            set
            {
                SetDummyString(12, value);
            }

        }

        public Boolean stored_UniqueId()
        {
            return false;
        }

        public int UpgradeMethod
        {
            get
            {
                return GetInteger(18);
            }

            set
            {
                SetDummyInt(18, value);
            }

        }

        public Boolean stored_UpgradeMethod()
        {
            return false;
        }

        /// <summary>
        /// The highest integer slot, 19. A new integer property needs case 20 in GetInteger, or its
        /// getter reads 0.
        /// </summary>
        public int VoltageCaps
        {
            get
            {
                return GetInteger(19);
            }

            set
            {
                SetDummyInt(19, value);
            }

        }

        /// <summary>
        /// Returns false like the other stored_ methods; the setter above is a no-op too.
        /// </summary>
        public Boolean stored_VoltageCaps()
        {
            return false;
        }

        /// <summary>
        /// Runs Unit's type initializer before this class is first used. Static state that Unit
        /// sets up then exists before the instance constructor calls ZALNETORGetCPUInfo.
        /// </summary>
        static TLMDCPUInfoObject()
        {
            {
                RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
            }
        }
    }
}
