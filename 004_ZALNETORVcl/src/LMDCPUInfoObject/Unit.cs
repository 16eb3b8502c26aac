/*
 * Reads processor data from WMI's Win32_Processor class into a TLMDCPUInfo record, and keeps
 * tables of display strings for the numeric codes that record holds. ZALNETORGetCPUInfo runs the
 * query, converts each property with the VCL string converters, and reports any failure as a count
 * of 0 by catching every exception. The architecture and family tables pair a code array with a
 * string array, while the other string tables have no code array of their own. The MMX and 3DNow!
 * probes return a constant instead of testing the processor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Management;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORUtils;
using VclSysUtils = Borland.Vcl.SysUtils.Unit;

namespace ZALNETOR.Vcl.LMDCPUInfoObject
{
	public class Unit
	{
		/// <summary>
		/// Raw architecture codes, kept parallel to sZALNETORSysProcessorArchitecures: the code at
		/// index i names the string at the same index.
		/// </summary>
		internal static int[] sZALNETORSysProcessorArchitecureIndex = new int[] { 0, 1, 2, 3, 6 };

		/// <summary>
		/// Architecture codes are not contiguous, so a code cannot index this array directly: code
		/// 6 sits at position 4 of the index array and so names "ia64". Several entries end in a
		/// trailing space, which is part of the text.
		/// </summary>
		internal static string[] sZALNETORSysProcessorArchitecures = new string[]
		{
			"x86 ", "MIPS ", "Alpha", "PowerPC ", "ia64"
		};

		/// <summary>
		/// Holds 21 texts at positions 0 to 20, and no code array goes with it, so any lookup has
		/// to decide how a raw Availability value maps to a position.
		/// </summary>
		internal static string[] sZALNETORSysProcessorAvailability = new string[]
		{
			"Other ",
			"Unknown ",
			"Running or Full Power ",
			"Warning ",
			"In Test ",
			"Not Applicable ",
			"Power Off",
			"Off Line",
			"Off Duty",
			"Degraded",
			"Not Installed",
			"Install Error",
			"Power Save - Unknown",
			"Power Save - Low Power Mode",
			"Power Save - Standby",
			"Power Cycle",
			"Power Save - Warning",
			"Paused",
			"Not Ready",
			"Not Configured",
			"Quiesced"
		};

		/// <summary>
		/// Eight entries at positions 0 to 7; the two "Reserved" entries are identical, so a lookup
		/// by text cannot tell positions 5 and 6 apart.
		/// </summary>
		internal static string[] sZALNETORSysProcessorCpuStatus = new string[]
		{
			"Unknown",
			"CPU Enabled",
			"CPU Disabled by User via BIOS Setup",
			"CPU Disabled By BIOS (POST Error)",
			"CPU is Idle",
			"Reserved",
			"Reserved",
			"Other"
		};

		/// <summary>
		/// Raw family codes, kept parallel to sZALNETORSysProcessorFamilies; both hold 55 entries
		/// and must grow together.
		/// </summary>
		internal static int[] sZALNETORSysProcessorFamilyIndex = new int[]
		{
			1, 2, 3, 4, 5, 6, 7, 8, 9, 10,
			11, 12, 13, 14, 15, 16, 17, 18, 19, 25,
			26, 27, 28, 29, 32, 33, 34, 35, 36, 48,
			64, 80, 96, 97, 98, 99, 100, 101, 112, 128,
			144, 160, 176, 180, 200, 250, 251, 260, 261, 280,
			281, 300, 301, 302, 320
		};

		/// <summary>
		/// Looked up through sZALNETORSysProcessorFamilyIndex: family code 25 is at position 19
		/// there, so it names "K5 Family ".
		/// </summary>
		internal static string[] sZALNETORSysProcessorFamilies = new string[]
		{
			"Other ",
			"Unknown ",
			"8086 ",
			"80286 ",
			"80386 ",
			"80486 ",
			"8087 ",
			"80287 ",
			"80387 ",
			"80487 ",
			"Pentium Family ",
			"Pentium Pro ",
			"Pentium II ",
			"Pentium MMX ",
			"Celeron ",
			"Pentium II Xeon ",
			"Pentium III ",
			"M1 Family ",
			"M2 Family ",
			"K5 Family ",
			"K6 Family ",
			"K6-2 ",
			"K6-III ",
			"Athlon ",
			"Power PC Family ",
			"Power PC 601 ",
			"Power PC 603 ",
			"Power PC 603+ ",
			"Power PC 604 ",
			"Alpha Family ",
			"MIPS Family ",
			"SPARC Family ",
			"68040 ",
			"68xxx Family ",
			"68000 ",
			"68010 ",
			"68020 ",
			"68030 ",
			"Hobbit Family ",
			"Weitek ",
			"PA-RISC Family ",
			"V30 Family ",
			"Pentium III Xeon ",
			"AS400 Family ",
			"IBM390 Family ",
			"i860 ",
			"i960 ",
			"SH-3 ",
			"SH-4 ",
			"ARM ",
			"StrongARM ",
			"6x86 ",
			"MediaGX ",
			"MII ",
			"WinChip "
		};

		/// <summary>
		/// Twelve entries at positions 0 to 11, with no code array alongside.
		/// </summary>
		internal static string[] sZALNETORSysProcessorUpgradeMethod = new string[]
		{
			"Other",
			"Unknown",
			"Daughter Board",
			"ZIF Socket ",
			"Replacement/Piggy Back",
			"None",
			"LIF Socket",
			"Slot 1",
			"Slot 2",
			"370 Pin Socket",
			"Slot A",
			"Slot M"
		};

		/// <summary>
		/// Always reports true; callers rely on ZALNETORGetCPUInfo returning 0 to detect failure.
		/// </summary>
		public static bool ZALNETORExistCPUInfo()
		{
			return true;
		}

		// Queries WMI for all processors; info receives the data of the last one.
		// Returns the number of processors found, or 0 on failure.
		public static int ZALNETORGetCPUInfo(out TLMDCPUInfo info)
		{
			int count;
			info = default(TLMDCPUInfo);
			try
			{
				// A SelectQuery built from a bare class name selects every property of all
				// Win32_Processor instances.
				SelectQuery query = new SelectQuery("Win32_Processor");
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
				// Get() is called twice, so the query runs twice: Count comes from the first
				// result and the copy from the second. If the second result holds more objects
				// than the array sized here, CopyTo throws and the catch makes the call return 0.
				count = searcher.Get().Count;
				ManagementBaseObject[] processors = new ManagementBaseObject[count < 0 ? 0 : count];
				searcher.Get().CopyTo(processors, 0);
				// With no processors found, the array is empty, the loop does not run, and 0 is
				// returned with info left at its default.
				for (int i = 0; i < count; i++)
				{
					ManagementBaseObject cpu = processors[i];
					// StrToInt raises on text that is not an integer, and ToString on a missing
					// (null) property throws. Either one ends the loop and returns 0, but info
					// keeps the fields already set for that processor rather than being reset.
					info.AddressWidth = VclSysUtils.StrToInt(cpu["AddressWidth"].ToString());
					info.Architecture = VclSysUtils.StrToInt(cpu["Architecture"].ToString());
					info.Availability = VclSysUtils.StrToInt(cpu["Availability"].ToString());
					info.CpuStatus = VclSysUtils.StrToInt(cpu["CpuStatus"].ToString());
					info.CurrentClockSpeed = VclSysUtils.StrToInt(cpu["CurrentClockSpeed"].ToString());
					// Only the properties tested against null, here and below, fall back to 0 or
					// an empty string; the others assume WMI supplies a value.
					info.CurrentVoltage = cpu["CurrentVoltage"] != null ? VclSysUtils.StrToInt(cpu["CurrentVoltage"].ToString()) : 0;
					info.DataWidth = VclSysUtils.StrToInt(cpu["DataWidth"].ToString());
					info.Description = cpu["Description"].ToString();
					info.DeviceID = cpu["DeviceID"].ToString();
					info.ExtClock = VclSysUtils.StrToInt(cpu["ExtClock"].ToString());
					info.Family = VclSysUtils.StrToInt(cpu["Family"].ToString());
					info.L2CacheSize = VclSysUtils.StrToInt(cpu["L2CacheSize"].ToString());
					info.L2CacheSpeed = cpu["L2CacheSpeed"] != null ? VclSysUtils.StrToInt(cpu["L2CacheSpeed"].ToString()) : 0;
					if (cpu["LastErrorCode"] != null)
						info.LastErrorCode = VclSysUtils.StrToInt(cpu["LastErrorCode"].ToString());
					else
						info.LastErrorCode = 0;
					info.Level = VclSysUtils.StrToInt(cpu["Level"].ToString());
					info.LoadPercentage = cpu["LoadPercentage"] != null ? VclSysUtils.StrToInt(cpu["LoadPercentage"].ToString()) : 0;
					info.Manufacturer = cpu["Manufacturer"].ToString();
					info.MaxClockSpeed = VclSysUtils.StrToInt(cpu["MaxClockSpeed"].ToString());
					info.Name = cpu["Name"].ToString();
					if (cpu["OtherFamilyDescription"] != null)
						info.OtherFamilyDescription = cpu["OtherFamilyDescription"].ToString();
					else
						info.OtherFamilyDescription = "";
					// Unreadable text yields false instead of an exception, but a null value still
					// throws through ToString.
					info.PowerManagementSupported = VclSysUtils.StrToBoolDef(cpu["PowerManagementSupported"].ToString(), false);
					info.ProcessorId = cpu["ProcessorId"].ToString();
					info.ProcessorType = VclSysUtils.StrToInt(cpu["ProcessorType"].ToString());
					info.Revision = VclSysUtils.StrToInt(cpu["Revision"].ToString());
					info.Role = cpu["Role"].ToString();
					info.SocketDesignation = cpu["SocketDesignation"].ToString();
					info.Status = cpu["Status"].ToString();
					info.StatusInfo = VclSysUtils.StrToInt(cpu["StatusInfo"].ToString());
					info.Stepping = cpu["Stepping"].ToString();
					info.SystemCreationClassName = cpu["SystemCreationClassName"].ToString();
					info.SystemName = cpu["SystemName"].ToString();
					if (cpu["UniqueId"] != null)
						info.UniqueId = cpu["UniqueId"].ToString();
					else
						info.UniqueId = "";
					info.UpgradeMethod = VclSysUtils.StrToInt(cpu["UpgradeMethod"].ToString());
					if (cpu["VoltageCaps"] != null)
						info.VoltageCaps = VclSysUtils.StrToInt(cpu["VoltageCaps"].ToString());
					else
						info.VoltageCaps = 0;
				}
			}
			catch (System.Exception)
			{
				// Every exception type is swallowed, so the caller learns of a failure only
				// through the 0 count, never its cause.
				count = 0;
			}
			return count;
		}

		/// <summary>
		/// Returns false whatever the processor supports; no test of the CPU is made.
		/// </summary>
		public static bool ZALNETORExistMMX()
		{
			return false;
		}

		/// <summary>
		/// Likewise returns a constant false for 3DNow! support.
		/// </summary>
		public static bool ZALNETORExist3DNow()
		{
			return false;
		}
	}
}
