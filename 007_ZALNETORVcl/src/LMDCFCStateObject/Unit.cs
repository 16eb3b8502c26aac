using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Variants;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.StdCtrls;

using ZALNETOR.Vcl;
using ZALNETOR.Vcl.LMDCFCSettingObject;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORClass;


namespace ZALNETOR.Vcl.LMDCFCStateObject
{
/// <summary> Controlled Face State Object objects managment unit </summary>
/// <remarks>
/// <para> Here following global routines (management tools for Controlled Face objects) can be found: </para>
/// <para> preregistered states manipulation routines</para>
/// </remarks>
	
	public class Unit
	{
		
		/// <summary> marks the object to be under processing by it's own global CFCSettingObjects list</summary>
		public const sbyte CFCSELFLINK = -2;
		/// <summary> marks the object to be under processing by it's own Controller </summary>
		public const sbyte CFCCONTROLLINK = -1;
		/// <summary> remains previous setting (value) (ignored) </summary>
		public const byte StateIgnore = 0;
		/// <summary> sets up new setting (value) ON </summary>
		public const byte StateOn = 1;
		/// <summary> sets up new setting (value) OFF </summary>
		public const byte StateOff = 2;
		internal static TList AvailableStates;
		
		/// <summary> all State Kinds are flagged as StateOff for normal state </summary>
		public static byte[] stateNormal = new byte[] {2, 2, 2, 2, 2, 2, 2};
		/// <summary> Disabled State Kind is flagged as StateOn for disabled state </summary>
		public static byte[] stateDisabled = new byte[] {0, 0, 0, 0, 0, 0, 1};
		
		/// <summary> error state assigned to the object </summary>
		public static byte[] stateError = new byte[] {0, 0, 0, 0, 0, 1, 2};
		
		/// <summary> object has focus state assigned to itself </summary>
		public static byte[] stateFocused = new byte[] {1, 0, 0, 0, 0, 2, 2};
		
		/// <summary> read only state assigned to the object </summary>
		public static byte[] stateReadOnly = new byte[] {2, 0, 0, 0, 1, 2, 2};
		/// <summary> mouse has been hovered the object </summary>
		public static byte[] stateHot = new byte[] {2, 1, 0, 0, 2, 2, 2};
		/// <summary> object has been pressed </summary>
		public static byte[] statePressed = new byte[] {2, 2, 1, 0, 2, 2, 2};
		/// <summary> modified state has been set to the object </summary>
		public static byte[] stateModified = new byte[] {2, 2, 2, 1, 2, 2, 2};
		
		/// <summary> descriptions of all TLMDStateKind States </summary>
		public static string[] TLMDStateKindStr = new string[] {"Focused", "MouseAbove", "Down", "Modified", "ReadOnly", "WrongData", "Disabled"};
		
		/// <summary> service routine used internaly </summary>
		/// <param name="state">input state</param>
		/// <returns>output state</returns>
		internal static byte[] LMDCFCfindState(byte[] state)
		{
			// Works on a copy, so the caller's array is never changed by the lookup.
			state = (byte[]) state.Clone();

			// Seven positions, one per entry of TLMDStateKindStr, from Focused to Disabled.
			byte[] res =  new byte[7];
			
			// The table is searched in order and the first entry that agrees in every position it
			// does not ignore (StateIgnore) wins, so the order set in initAvailableStatesList
			// decides which entry is returned.
			int i = 0;
			int iCount = LMDCFCGetAvailableStatesCount() - 1;
			while (i <= iCount)
			{
				byte[] entry = LMDCFCGetAvailableState(i);
				int k = 0;
				while (k < 7 && (entry[k] == StateIgnore || entry[k] == state[k]))
					k++;
				if (k == 7)
				{
					Array.Copy(LMDCFCGetAvailableState(i), res, 7);
					break;
				}
				i++;
			} 
			
			// When no registered state matches, the result falls back to a copy of
			// stateNormal, so the caller never receives null.
			if (i > iCount)
			{
				Array.Copy(stateNormal, res, 7);
			}
			
			return res;
		}
		
		/// <summary>
		/// Stores a copy of the seven flags with its name, so later edits to the public static
		/// arrays do not change the registered entry.
		/// </summary>
		internal static void  addState(byte[] aState, [In] string str)
		{
			aState = (byte[]) aState.Clone();

			TLMDStateEntry se = new TLMDStateEntry();
			Array.Copy(aState, se.sl, 7);
			se.name = str;
			AvailableStates.Add(se);
		}
		
		/// <summary>
		/// Order matters: lookups return the first match, and Normal is added last. A later entry
		/// with equal flags or an equal name would be unreachable.
		/// </summary>
		internal static void  initAvailableStatesList()
		{
			addState(stateDisabled, "Disabled");
			addState(stateError, "Error");
			addState(stateFocused, "Focused");
			addState(stateReadOnly, "ReadOnly");
			addState(stateHot, "Hot");
			addState(statePressed, "Pressed");
			addState(stateModified, "Modified");
			addState(stateNormal, "Normal");
		}
		
		/// <summary> returns available states count </summary>
		/// <returns>available states count</returns>
		public static int LMDCFCGetAvailableStatesCount()
		{
			return AvailableStates.Count;
		}

        /// <summary> outputs an available state value </summary>
        /// <param name="index">state index</param>
        /// <returns>state at specified index</returns>
        public static byte[] LMDCFCGetAvailableState(int index)
        {
            // Returns a fresh copy, so a caller that edits the result cannot alter the shared
            // table.
            byte[] b = new byte[7];
            Array.Copy((AvailableStates[index] as TLMDStateEntry).sl, b, 7);
            return b;
        }
        	

        /// <summary> returns a state object by its description </summary>
		/// <param name="des">state description</param>
		/// <returns>state object (normal state if none found)</returns>
		public static byte[] LMDCFCGetStateByDescription([In] string des)
		{
			// Names are compared without regard to case. For example, "hot" finds the entry
			// registered as "Hot".
			int i;

			// Prefilled with Normal, so an unknown or empty name yields the normal flags.
			byte[] res = new byte[7];
			Array.Copy(stateNormal, res, 7);
			int iCount = LMDCFCGetAvailableStatesCount() - 1;
			i = 0;
			
			while (i <= iCount)
			{
				if (String.Compare(LMDCFCGetStateDescription(i), des, true) == 0)
				{
					Array.Copy(LMDCFCGetAvailableState(i), res, 7);
					break;
				}
				i += 1;
			}
			return res;
		}
		
		internal static string getAvailableStateDescription(int index)
		{
			return (AvailableStates[index] as TLMDStateEntry).name;
		}
		
		/// <summary>
		/// Frees each entry but not the list itself. Finalization frees the list afterwards, so
		/// this must run first.
		/// </summary>
		internal static void  freeStates()
		{
            int iCount = LMDCFCGetAvailableStatesCount() - 1;
            int i = 0;
			while (i <= iCount)
			{
				Borland.Delphi.System.TObjectHelper.Free(AvailableStates[i]);
				i++;
			}
		}

        /// <summary> compares two state objects for value </summary>
        /// <param name="s1">input state object</param>
        /// <param name="s2">input state object</param>
        /// <returns>whether input states have the same value</returns>
        public static bool LMDCFCCompareStates(byte[] s1, byte[] s2)
        {
            // Every position must be equal, including positions holding StateIgnore (0), so
            // {0,0,0,0,0,0,1} matches only stateDisabled and not a state with Disabled set to 2.
            s2 = (byte[]) s2.Clone();
            s1 = (byte[])s1.Clone();
            bool result;
            // Walks the enum from skFocused through skDisabled, which are taken as the indexes 0
            // to 6 of the arrays. Arrays shorter than seven would throw.
            TLMDStateKind mk = TLMDStateKind.skFocused;
            do
            {
                result = s1[(byte)mk] == s2[(byte)mk];
                if (!result || mk == TLMDStateKind.skDisabled)
                    break;
                mk += 1;
            } while (true);
            return result;
        }
        	
		/// <summary> returns description of a state object </summary>
		/// <param name="state">state object</param>
		/// <returns>state description</returns>
		public static string LMDCFCGetStateDescription(byte[] state)
		{
			state = (byte[]) state.Clone();

			int i;
			// Empty string is returned when the flags match no registered state.
			string res = "";
			
			for (i = 0; i < LMDCFCGetAvailableStatesCount(); i++)
			{

				if (LMDCFCCompareStates(state, LMDCFCGetAvailableState(i)))
					break;
			}
			// Rechecks the match, because the loop also ends when every entry has been tried
			// without a match.
			if ((i < LMDCFCGetAvailableStatesCount()) && LMDCFCCompareStates(state, LMDCFCGetAvailableState(i)))
				res = getAvailableStateDescription(i);
			return res;
		}

        ///	<summary> returns description of a state object at specified index </summary>
        ///	<param name="index">state index</param>
        ///	<returns>state description</returns>
        public static string LMDCFCGetStateDescription(int index)
        {
            return getAvailableStateDescription(index);
        }

        /// <summary>
        /// Frees the entries before the list that holds them.
        /// </summary>
        public static void Finalization()
        {
            try {
                freeStates();
                AvailableStates.Free();
            } finally {
            }
        }

        /// <summary>
        /// The finalize handler is registered before the table is built. Initialization must run
        /// before any lookup, because AvailableStates stays null until then.
        /// </summary>
        static Unit()
        {
            Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Unit.Finalization));
            Initialization();
        }

        public static void Initialization()
        {
            AvailableStates = new TList();
            initAvailableStatesList();
        }
    }
}
