/*
 * Grants component licenses only while a process named devenv or bds is running, otherwise
 * throwing or returning null according to allowExceptions. Static helpers read a name and key from
 * one per-user registry subkey, check the key's shape, and count days since a trial start time
 * stored there.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Win32;

namespace ZALNETOR.Common
{
	internal class RegistryLicenseProvider : LicenseProvider
	{
		internal static string REGISTRY_KEY = "Software\\ZALNETOR Innovative\\Components\\";
		internal static int DEF_TRIAL_DAYS = 30;

		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{	
			// A process in either list is enough to grant the license.
			Process[] processes = Process.GetProcessesByName("devenv");
			Process[] processesB = Process.GetProcessesByName("bds");
			if(processes.Length == 0 && processesB.Length == 0)
			{
				if (allowExceptions)
					throw new LicenseException( type );
				else
					return null;
			}
			// The granted license has an empty key and zero trial days.
			return new ZALNETORLicense(string.Empty, 0);
		}

		internal static string GetName()
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY);
			if (key != null)
			{
				// Null if the value is missing or is not a string; an empty string comes back only
				// when the subkey itself is absent.
				return key.GetValue("name") as string;
			}
			else
				return string.Empty;
		}

		internal static string GetKey()
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY);
			if (key != null)
			{
				return key.GetValue("key") as string;
			}
			else
				return string.Empty;
		}


		internal static bool IsValid(string name, string key)
		{
			if (name == string.Empty || key == string.Empty)
			{
				return false;
			}
		
			if (name == null || key == null)
			{
				return false;
			}

			// Only the length is checked, so any 8-character key such as "ABCD1234" passes.
			return key.Length == 8;		
		}

		internal static int GetTrialDays()
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY, true);

			string name = String.Concat(Registry.CurrentUser.Name, "\\", REGISTRY_KEY);
			
			// On the first call the current time is stored as text, creating the subkey if needed
			// and then reopening it so the read below has a key.
			if (key == null || key.GetValue("trial") == null)
			{
				RegistryKey key2 = null;
				if (key == null)
				{
					key2 = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY);
					key2.SetValue("trial", DateTime.Now.ToString());
				}
				else
					key.SetValue("trial", DateTime.Now.ToString());
				if ((key == null))
				{
					key = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY);
				}
			}
			// Counts whole days, so a start three days and two hours ago gives 3.
			return (DateTime.Now - DateTime.Parse(key.GetValue("trial") as string)).Days;
		}
	}

	/// <summary>
	/// A class representing the license. In this case we are not working with actual .LIC
	/// files but with a simple transient license class to persist data for the trial days.
	/// </summary>
	internal class ZALNETORLicense : License
	{
		private int m_trialDays;
		public int TrialDays
		{
			get
			{
				return this.m_trialDays;
			}
		}

		private string m_key = String.Empty;
	
		public ZALNETORLicense(string key, int trialDays)
		{		
			this.m_key = key;
			this.m_trialDays = trialDays;
		}
		public override void Dispose()
		{
		}
		public override string LicenseKey
		{
			get
			{
				return this.m_key;
			}
		}
	}
}
