/*
 * Saves an object's published properties to an INI file section and loads them back, with one key
 * per property named after it. Both public entry points get the object's property list and walk it
 * until the first null entry. They pass each writable property to a nested helper that dispatches
 * on its type kind to an ordinal, float or string handler. A context struct carries the INI file
 * and section by reference through every call of one pass. Saving writes only values that differ
 * from their default, and loading uses each property's current value as the fallback, so a missing
 * key leaves the property unchanged.
 */
using System;
using Borland.Vcl.IniFiles;
using Borland.Vcl.TypInfo;
using ZALNETOR.Vcl.ZALNETORTypes;
namespace ZALNETOR.Vcl.ZALNETORIniCtrl
{
	public class Unit
	{
		/// <summary>
		/// Holds the INI file and section shared by every property write in one save call; it is
		/// passed by ref so each helper sees the same pair.
		/// </summary>
		private struct SaveContext
		{
			public TCustomIniFile IniFile;
			public string szSection;
		}

		/// <summary>
		/// Pairs one property with the object it is read from, so the type handlers need one
		/// argument for both.
		/// </summary>
		private struct SavePropInfo
		{
			public System.Reflection.MemberInfo APropInfo;
			public object ALInstance;
		}

		/// <summary>
		/// Wraps an ordinal value so the matching ZALNETORIsDefault overload is chosen by type; the
		/// float and string wrappers below do the same.
		/// </summary>
		private struct OrdValue
		{
			public int Value;
		}

		private struct FloatValue
		{
			public double Value;
		}

		private struct StrValue
		{
			public string Value;
		}

		/// <summary>
		/// Load-side counterpart of SaveContext, naming the INI file and section that every read in
		/// one load call uses.
		/// </summary>
		private struct LoadContext
		{
			public TCustomIniFile IniFile;
			public string szSection;
		}

		private struct LoadPropInfo
		{
			public System.Reflection.MemberInfo APropInfo;
			public object ALInstance;
		}

		/// <summary>
	    /// Storage identifier strings
	    /// </summary>
		public static string IDS_ROOT = "#ROOT";
		public static string IDS_COMMON = "Common";

		/// <summary>
	    /// Converts TLMDRegRootKey to HKEY.
	    /// </summary>
	    /// <param name="aValue">Registry root key constant</param>
	    /// <returns>Registry root key</returns>
		[return: Borland.Vcl.Windows.HKEY]
		public static uint ZALNETORGetRootKey(TLMDRegRootKey aValue){
		    // Starts at 0, so any key outside the six cases below returns 0 rather than a registry
		    // root handle.
		    uint Result = default(uint);
		    switch(aValue)
		    {
		        // Maps each enum value to the predefined Windows registry root handle it names;
		        // for example, rpLocalMachine gives 0x80000002.
		        case TLMDRegRootKey.rpClassesRoot: Result = 0x80000000u; break;
		        case TLMDRegRootKey.rpCurrentUser: Result = 0x80000001u; break;
		        case TLMDRegRootKey.rpLocalMachine: Result = 0x80000002u; break;
		        case TLMDRegRootKey.rpUsers: Result = 0x80000003u; break;
		        case TLMDRegRootKey.rpCurrentConfig: Result = 0x80000005u; break;
		        case TLMDRegRootKey.rpDynData: Result = 0x80000006u; break;
		    }
		    
		    return Result;
		}
		
		private static bool ZALNETORIsDefault([System.Runtime.InteropServices.In] ref SavePropInfo a, [System.Runtime.InteropServices.In] ref OrdValue b)
		{
			// Compares against the default declared for the property; for example, a property
			// declared with default 0 that holds 0 counts as default and is not written.
			return b.Value == Borland.Vcl.TypInfo.Unit.GetOrdPropDefault(a.APropInfo);
		}
		
		private static void DoInteger([System.Runtime.InteropServices.In] ref SaveContext a, [System.Runtime.InteropServices.In] ref SavePropInfo b)
		{
			OrdValue lValue = default(OrdValue);//Integer;
			lValue.Value = Borland.Vcl.TypInfo.Unit.GetOrdProp(b.ALInstance, b.APropInfo);
			// A property equal to its declared default gets no key at all, so on load it keeps
			// whatever value it holds at that time rather than its default.
			if( !ZALNETORIsDefault(ref b, ref lValue))
				a.IniFile.WriteInteger(a.szSection, b.APropInfo.Name, lValue.Value);
		}
		
		/// <summary>
		/// Floats carry no declared default here, so no value counts as default and every value,
		/// 0.0 included, is written.
		/// </summary>
		private static bool ZALNETORIsDefault([System.Runtime.InteropServices.In] ref FloatValue a)
		{
			return false;
		}
		
		private static void DoFloat([System.Runtime.InteropServices.In] ref SaveContext a, [System.Runtime.InteropServices.In] ref SavePropInfo b)
		{
			FloatValue lValue = default(FloatValue);//Double;
			lValue.Value = Borland.Vcl.TypInfo.Unit.GetFloatProp(b.ALInstance, b.APropInfo);
			if( !ZALNETORIsDefault(ref lValue))
				a.IniFile.WriteFloat(a.szSection, b.APropInfo.Name, lValue.Value);
			
		}
		
		private static bool ZALNETORIsDefault([System.Runtime.InteropServices.In] ref StrValue a)
		{
			// Null and empty both count as default, so an empty string is never written; on load
			// the missing key leaves the current string in place.
			return string.IsNullOrEmpty(a.Value);
		}
		
		private static void DoString([System.Runtime.InteropServices.In] ref SaveContext a, [System.Runtime.InteropServices.In] ref SavePropInfo b)
		{
			StrValue lValue = default(StrValue);//String;
			lValue.Value = Borland.Vcl.TypInfo.Unit.GetStrProp(b.ALInstance, b.APropInfo);
			if(!ZALNETORIsDefault(ref lValue))
				a.IniFile.WriteString(a.szSection, b.APropInfo.Name, lValue.Value);
		}
		
		private static void ZALNETORSaveObjectPropertiesNested([System.Runtime.InteropServices.In] ref SaveContext a, object ALInstance, System.Reflection.MemberInfo APropInfo)
		{
		    SavePropInfo LInfo = default(SavePropInfo);
		    LInfo.APropInfo = APropInfo;
		    LInfo.ALInstance = ALInstance;
		    // Only writable properties are handled, matching the load side, which sets each value
		    // back through the same property.
		    if (Borland.Vcl.TypInfo.Unit.CanWrite(LInfo.APropInfo))
		    {
		      System.Type LType = TPropInfoHelper.TypeInfo(LInfo.APropInfo);
		      // Char, enumeration and set properties travel as their ordinal integer; tkUnknown
		      // and any kind not listed here are skipped.
		      switch (TTypeInfoHelper.TypeKind(LType)) {
		        case TTypeKind.tkUnknown: 
		          break;
		        case TTypeKind.tkInteger: 
		        case TTypeKind.tkChar: 
		        case TTypeKind.tkEnumeration: 
		        case TTypeKind.tkSet: 
		          DoInteger(ref a, ref LInfo);
		          break;
		        case TTypeKind.tkFloat: 
		          DoFloat(ref a, ref LInfo);
		          break;
		        case TTypeKind.tkString: 
		        case TTypeKind.tkLString: 
		        case TTypeKind.tkWString: 
		          DoString(ref a, ref LInfo);
		          break;
		      }
		    }
		}
		
		public static void ZALNETORSaveObjectProperties(TCustomIniFile IniFile, string szSection, object AInstance)
		{
		    SaveContext LInfo = default(SaveContext);
		    LInfo.szSection = szSection;
		    LInfo.IniFile = IniFile;
		    System.Reflection.MemberInfo LPropInfo;
		    int I;//Integer;
		    int mmcursorCount;
		    // The property count drives the loop; with zero properties nothing is fetched or
		    // written.
		    int lResult = Borland.Vcl.TypInfo.Unit.GetTypeData(Borland.Delphi.System.TObjectHelper.ClassInfo(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(AInstance))).PropCount();
		    System.Reflection.MemberInfo[] lBuffer = default(System.Reflection.MemberInfo[]);
		    if(lResult > 0)
		    {
		        lBuffer = new System.Reflection.MemberInfo[lResult];
		        try
		        {
		          lBuffer = Borland.Vcl.TypInfo.Unit.GetPropInfos(Borland.Delphi.System.TObjectHelper.ClassInfo(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(AInstance)));
		          mmcursorCount = lResult - 1;
		          if(mmcursorCount >= 0){
		          mmcursorCount++;
		          I = 0;
		          do
		          {
		            LPropInfo = lBuffer[I];
		            // A null entry ends the walk early, and the properties after it are not saved.
		            if ((LPropInfo == null))
		              break;
		            // Properties whose stored flag is false are not saved.
		            if (Borland.Vcl.TypInfo.Unit.IsStoredProp(AInstance, LPropInfo))               
		              ZALNETORSaveObjectPropertiesNested(ref LInfo, AInstance, LPropInfo);
		            I++;
		          } while(!(I == mmcursorCount));
		          }
		
		        }
		        finally
		        {
		        }
		    }

		}
		
		private static void DoInteger([System.Runtime.InteropServices.In] ref LoadContext a, [System.Runtime.InteropServices.In] ref LoadPropInfo b)
		{
			// The current value doubles as the ReadInteger fallback, so writing it back when the
			// key is absent leaves the property as it was.
			int lResult = Borland.Vcl.TypInfo.Unit.GetOrdProp(b.ALInstance, b.APropInfo);
			lResult = a.IniFile.ReadInteger(a.szSection, b.APropInfo.Name, lResult);
			Borland.Vcl.TypInfo.Unit.SetOrdProp(b.ALInstance, b.APropInfo, lResult);
		}
		
		private static void DoFloat([System.Runtime.InteropServices.In] ref LoadContext a, [System.Runtime.InteropServices.In] ref LoadPropInfo b)
		{
			double lResult = Borland.Vcl.TypInfo.Unit.GetFloatProp(b.ALInstance, b.APropInfo);
			// ReadFloat falls back to the current value, so a float with no saved key keeps
			// whatever it holds at load time.
			lResult = a.IniFile.ReadFloat(a.szSection, b.APropInfo.Name, lResult);
			Borland.Vcl.TypInfo.Unit.SetFloatProp(b.ALInstance, b.APropInfo, lResult);
		}
		
		private static void DoString([System.Runtime.InteropServices.In] ref LoadContext a, [System.Runtime.InteropServices.In] ref LoadPropInfo b)
		{
			string lResult = Borland.Vcl.TypInfo.Unit.GetStrProp(b.ALInstance, b.APropInfo);
			// Same fallback pattern as integers: an absent key returns the current string, and
			// SetStrProp stores it unchanged.
			lResult = a.IniFile.ReadString(a.szSection, b.APropInfo.Name, lResult);
			Borland.Vcl.TypInfo.Unit.SetStrProp(b.ALInstance, b.APropInfo, lResult);
		}

		private static void ZALNETORLoadObjectPropertiesNested([System.Runtime.InteropServices.In] ref LoadContext a, object ALInstance, System.Reflection.MemberInfo APropInfo)
		{
		    LoadPropInfo LInfo = default(LoadPropInfo);
		    LInfo.APropInfo = APropInfo;
		    LInfo.ALInstance = ALInstance;
		    // Same writability check and type dispatch as the save side, so a property saved there
		    // is read back through the matching handler.
		    if (Borland.Vcl.TypInfo.Unit.CanWrite(LInfo.APropInfo))
		    {
		      System.Type LType = TPropInfoHelper.TypeInfo(LInfo.APropInfo);
		      switch (TTypeInfoHelper.TypeKind(LType)) {
		        case TTypeKind.tkUnknown: 
		          break;
		        case TTypeKind.tkInteger: 
		        case TTypeKind.tkChar: 
		        case TTypeKind.tkEnumeration: 
		        case TTypeKind.tkSet: 
		          DoInteger(ref a, ref LInfo);
		          break;
		        case TTypeKind.tkFloat: 
		          DoFloat(ref a, ref LInfo);
		          break;
		        case TTypeKind.tkString: 
		        case TTypeKind.tkLString: 
		        case TTypeKind.tkWString: 
		          DoString(ref a, ref LInfo);
		          break;
		      }
		    }
		}
		
		/// <summary>
		/// Keys are looked up by property name within szSection, so loading finds values only when
		/// the same section name was used for saving.
		/// </summary>
		public static void ZALNETORLoadObjectProperties(TCustomIniFile IniFile, string szSection, object AInstance)
		{
		    LoadContext LInfo = default(LoadContext);
		    LInfo.szSection = szSection;
		    LInfo.IniFile = IniFile;
		    System.Reflection.MemberInfo LPropInfo;
		    int I;//Integer;
		    int mmcursorCount;
		    int lResult = Borland.Vcl.TypInfo.Unit.GetTypeData(Borland.Delphi.System.TObjectHelper.ClassInfo(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(AInstance))).PropCount();
		    System.Reflection.MemberInfo[] lBuffer = default(System.Reflection.MemberInfo[]);
		    if(lResult > 0)
		    {
		        lBuffer = new System.Reflection.MemberInfo[lResult];
		        try
		        {
		          lBuffer = Borland.Vcl.TypInfo.Unit.GetPropInfos(Borland.Delphi.System.TObjectHelper.ClassInfo(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(AInstance)));
		          mmcursorCount = lResult - 1;
		          if(mmcursorCount >= 0){
		          mmcursorCount++;
		          I = 0;
		          do
		          {
		            LPropInfo = lBuffer[I];
		            if ((LPropInfo == null))
		              break;
		            // Unlike saving, no IsStoredProp check is made here, so every writable
		            // property of a listed kind is read, whether stored or not.
		            ZALNETORLoadObjectPropertiesNested(ref LInfo, AInstance, LPropInfo);
		            I++;
		          } while(!(I == mmcursorCount));
		          }
		
		        }
		        finally
		        {
		        }
		    }
		}
		static Unit()
		{
			// Forces the class constructors of each unit this one depends on to run, in this
			// order, before InitSection.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.IniFiles.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Registry.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSysIn.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			Unit.InitSection();
		}
		public static void InitSection()
		{
		}
	}
}
