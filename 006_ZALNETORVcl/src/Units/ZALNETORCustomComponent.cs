/*
 * Maps a registry root-key enum to a fixed handle value, and copies an object's writable
 * properties to and from one section of an INI file. Each public save or load entry point packs
 * the INI file and section into a context struct and lists the instance's properties through type
 * info. It then sends each property, by type kind, to an ordinal, float or string helper that
 * reads or writes a key named after the property. Save writes only stored properties whose values
 * differ from a default. Load falls back to the instance's current value, so a key that is absent
 * leaves that property unchanged.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.IniFiles;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORIniCtrl
	{
		public static string IDS_ROOT;

		public static string IDS_COMMON;

		/// <summary>
		/// Sets the two shared section-name strings before any static member is used, then calls
		/// InitializeUnits, whose body is empty.
		/// </summary>
		static ZALNETORIniCtrl()
		{
			IDS_ROOT = "#ROOT";
			IDS_COMMON = "Common";
			InitializeUnits();
		}

		[return: THandle]
		public static IntPtr ZALNETORGetRootKey(TLMDRegRootKey aValue)
		{
			IntPtr result = IntPtr.Zero;
			switch (aValue)
			{
			case TLMDRegRootKey.rpClassesRoot:
				return THandleHelper.op_Implicit(2147483648u);
			case TLMDRegRootKey.rpCurrentUser:
				return THandleHelper.op_Implicit(2147483649u);
			case TLMDRegRootKey.rpLocalMachine:
				return THandleHelper.op_Implicit(2147483650u);
			case TLMDRegRootKey.rpUsers:
				return THandleHelper.op_Implicit(2147483651u);
			case TLMDRegRootKey.rpCurrentConfig:
				return THandleHelper.op_Implicit(2147483653u);
			case TLMDRegRootKey.rpDynData:
				return THandleHelper.op_Implicit(2147483654u);
			default:
				return result;
			}
		}

		/// <summary>
		/// Compares against the default recorded in the property's type info, not against zero; a
		/// property at that default produces no INI key.
		/// </summary>
		internal static bool IsOrdPropDefault([In] ref SaveTarget target, [In] ref OrdValueBox value)
		{
			return value.Value == Borland.Vcl.TypInfo.Unit.GetOrdPropDefault(target.APropInfo);
		}

		internal static void SaveOrdProperty([In] ref IniSaveContext context, [In] ref SaveTarget target)
		{
			OrdValueBox value = default(OrdValueBox);
			value.Value = Borland.Vcl.TypInfo.Unit.GetOrdProp(target.ALInstance, target.APropInfo);
			if (!IsOrdPropDefault(ref target, ref value))
			{
				context.IniFile.WriteInteger(context.szSection, target.APropInfo.Name, value.Value);
			}
		}

		/// <summary>
		/// Only exactly 0.0 counts as the default here, whatever default the property declares; for
		/// example, 0.5 is written and 0.0 is not.
		/// </summary>
		internal static bool IsFloatPropDefault([In] ref FloatValueBox value)
		{
			return value.Value == 0.0;
		}

		internal static void SaveFloatProperty([In] ref IniSaveContext context, [In] ref SaveTarget target)
		{
			FloatValueBox value = default(FloatValueBox);
			value.Value = Borland.Vcl.TypInfo.Unit.GetFloatProp(target.ALInstance, target.APropInfo);
			if (!IsFloatPropDefault(ref value))
			{
				context.IniFile.WriteFloat(context.szSection, target.APropInfo.Name, value.Value);
			}
		}

		/// <summary>
		/// Both null and an empty string count as empty, so neither kind of value is ever written.
		/// </summary>
		internal static bool IsStrPropEmpty([In] ref StrValueBox value)
		{
			return string.IsNullOrEmpty(value.Value);
		}

		internal static void SaveStrProperty([In] ref IniSaveContext context, [In] ref SaveTarget target)
		{
			StrValueBox value = default(StrValueBox);
			value.Value = Borland.Vcl.TypInfo.Unit.GetStrProp(target.ALInstance, target.APropInfo);
			if (!IsStrPropEmpty(ref value))
			{
				context.IniFile.WriteString(context.szSection, target.APropInfo.Name, value.Value);
			}
		}

		/// <summary>
		/// Properties that cannot be written are skipped, so nothing is saved that LoadProperty
		/// could not restore. Type kinds with no case, such as class or method properties, reach
		/// the default branch and are ignored.
		/// </summary>
		internal static void SaveProperty([In] ref IniSaveContext context, object ALInstance, MemberInfo APropInfo)
		{
			SaveTarget target = default(SaveTarget);
			target.APropInfo = APropInfo;
			target.ALInstance = ALInstance;
			if (!Borland.Vcl.TypInfo.Unit.CanWrite(target.APropInfo))
			{
				return;
			}
			Type type = TPropInfoHelper.TypeInfo(target.APropInfo);
			switch (TTypeInfoHelper.TypeKind(type))
			{
			default:
				return;
			case TTypeKind.tkInteger:
			case TTypeKind.tkChar:
			case TTypeKind.tkEnumeration:
			case TTypeKind.tkSet:
				SaveOrdProperty(ref context, ref target);
				break;
			case TTypeKind.tkFloat:
				SaveFloatProperty(ref context, ref target);
				break;
			case TTypeKind.tkString:
			case TTypeKind.tkLString:
			case TTypeKind.tkWString:
				SaveStrProperty(ref context, ref target);
				break;
			}
		}

		/// <summary>
		/// Only properties that IsStoredProp accepts are saved. Because the ordinal, float and
		/// string helpers skip default or empty values, a section can end up with fewer keys than
		/// the object has properties.
		/// </summary>
		public static void ZALNETORSaveObjectProperties(TCustomIniFile IniFile, string szSection, object AInstance)
		{
			IniSaveContext context = default(IniSaveContext);
			context.szSection = szSection;
			context.IniFile = IniFile;
			Type classInfo = TObjectHelper.ClassInfo(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(AInstance));
			int propCount = Borland.Vcl.TypInfo.Unit.GetTypeData(classInfo).PropCount();
			// A class with no properties returns before the property list is fetched.
			if (propCount <= 0)
			{
				return;
			}
			MemberInfo[] propList = Borland.Vcl.TypInfo.Unit.GetPropInfos(classInfo);
			for (int index = 0; index < propCount; index++)
			{
				MemberInfo propInfo = propList[index];
				// The loop stops at the first null entry, so any entries after it are never
				// visited.
				if ((object)propInfo == null)
				{
					break;
				}
				if (Borland.Vcl.TypInfo.Unit.IsStoredProp(AInstance, propInfo))
				{
					SaveProperty(ref context, AInstance, propInfo);
				}
			}
		}

		/// <summary>
		/// The current value is passed as the fallback to ReadInteger. A missing key therefore
		/// writes back the value the property already holds; for example, 5 stays 5.
		/// </summary>
		internal static void LoadOrdProperty([In] ref IniLoadContext context, [In] ref LoadTarget target)
		{
			int num = Borland.Vcl.TypInfo.Unit.GetOrdProp(target.ALInstance, target.APropInfo);
			num = context.IniFile.ReadInteger(context.szSection, target.APropInfo.Name, num);
			Borland.Vcl.TypInfo.Unit.SetOrdProp(target.ALInstance, target.APropInfo, num);
		}

		internal static void LoadFloatProperty([In] ref IniLoadContext context, [In] ref LoadTarget target)
		{
			double num = Borland.Vcl.TypInfo.Unit.GetFloatProp(target.ALInstance, target.APropInfo);
			num = context.IniFile.ReadFloat(context.szSection, target.APropInfo.Name, num);
			Borland.Vcl.TypInfo.Unit.SetFloatProp(target.ALInstance, target.APropInfo, num);
		}

		internal static void LoadStrProperty([In] ref IniLoadContext context, [In] ref LoadTarget target)
		{
			string text = Borland.Vcl.TypInfo.Unit.GetStrProp(target.ALInstance, target.APropInfo);
			text = context.IniFile.ReadString(context.szSection, target.APropInfo.Name, text);
			Borland.Vcl.TypInfo.Unit.SetStrProp(target.ALInstance, target.APropInfo, text);
		}

		/// <summary>
		/// Uses the same CanWrite check and type-kind dispatch as SaveProperty, so a key is read
		/// only for a property kind that could have been saved.
		/// </summary>
		internal static void LoadProperty([In] ref IniLoadContext context, object ALInstance, MemberInfo APropInfo)
		{
			LoadTarget target = default(LoadTarget);
			target.APropInfo = APropInfo;
			target.ALInstance = ALInstance;
			if (!Borland.Vcl.TypInfo.Unit.CanWrite(target.APropInfo))
			{
				return;
			}
			Type type = TPropInfoHelper.TypeInfo(target.APropInfo);
			switch (TTypeInfoHelper.TypeKind(type))
			{
			default:
				return;
			case TTypeKind.tkInteger:
			case TTypeKind.tkChar:
			case TTypeKind.tkEnumeration:
			case TTypeKind.tkSet:
				LoadOrdProperty(ref context, ref target);
				break;
			case TTypeKind.tkFloat:
				LoadFloatProperty(ref context, ref target);
				break;
			case TTypeKind.tkString:
			case TTypeKind.tkLString:
			case TTypeKind.tkWString:
				LoadStrProperty(ref context, ref target);
				break;
			}
		}

		/// <summary>
		/// Unlike the save path, this does not check IsStoredProp. Every writable property of a
		/// handled kind is read, and a property with no key keeps its current value.
		/// </summary>
		public static void ZALNETORLoadObjectProperties(TCustomIniFile IniFile, string szSection, object AInstance)
		{
			IniLoadContext context = default(IniLoadContext);
			context.szSection = szSection;
			context.IniFile = IniFile;
			Type classInfo = TObjectHelper.ClassInfo(Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(AInstance));
			int propCount = Borland.Vcl.TypInfo.Unit.GetTypeData(classInfo).PropCount();
			if (propCount <= 0)
			{
				return;
			}
			MemberInfo[] propList = Borland.Vcl.TypInfo.Unit.GetPropInfos(classInfo);
			for (int index = 0; index < propCount; index++)
			{
				MemberInfo propInfo = propList[index];
				if ((object)propInfo == null)
				{
					break;
				}
				LoadProperty(ref context, AInstance, propInfo);
			}
		}

		public static void InitializeUnits()
		{
		}
	}

	public sealed class ZALNETORCustomComponent
	{
		/// <summary>
		/// The static constructor only calls InitializeCustomComponent, whose body is empty.
		/// </summary>
		static ZALNETORCustomComponent()
		{
			InitializeCustomComponent();
		}

		public static void InitializeCustomComponent()
		{
		}
	}
}
