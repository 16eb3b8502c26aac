/*
 * Wraps three storage backends, an INI file, the registry and an in-memory INI file, behind one
 * set of read and write calls, and picks one of them through the resolved target FTarget. File and
 * registry calls each open a new TIniFile or registry object, do one operation and free it, so
 * their changes reach storage at once. The in-memory target keeps one TLMDMemIniFile, which Save
 * writes out with UpdateFile. Section names pass through GetSectionName, which adds a user prefix
 * for file targets when Common is off and remembers the last section used. String values can be
 * encoded on write and decoded on read through DoEncode and DoDecode. Typed values such as dates,
 * colors and rectangles are stored as text through ReadString and WriteString.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;

using ZALNETOR;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl {
[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORIniCtrl")]
public partial class TLMDIniCtrl : TLMDCustomComponent, System.IDisposable
{
	/// <summary>
	/// Creates TLMDIniCtrl instances on request through CreateInstance, and records TLMDIniCtrl's
	/// type handle as the type it builds.
	/// </summary>
	[System.CLSCompliant(false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class IniCtrlFactory : TLMDCustomComponent.CustomComponentFactory {
		public IniCtrlFactory()
		: base()
		{
			FInstanceTypeHandle = typeof(TLMDIniCtrl).TypeHandle;
			FClassParent = ZALNETOR.Vcl.TLMDCustomComponent.CustomComponentFactory.mj;
		}
		
		/// <summary>
		/// Makes one factory instance and forces TLMDIniCtrl's own static constructor to run, so
		/// the unit-level setup is done as soon as the factory type is first used.
		/// </summary>
		static IniCtrlFactory() {
		  mn = new ZALNETOR.Vcl.TLMDIniCtrl.IniCtrlFactory();
		  System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDIniCtrl).TypeHandle);
		}
		
		/// <summary>
		/// Passes the owner straight to the public constructor, so the new control starts with the
		/// defaults set there.
		/// </summary>
		public override object CreateInstance(System.ComponentModel.Component AOwner) {
			object __result = new TLMDIniCtrl(AOwner);
			return __result;
		}
	}
	
	/// <summary>
	/// Runs the unit class constructor of ZALNETORIniCtrl first, so that unit-level values such as
	/// IDS_COMMON and IDS_ROOT are set before any method reads them.
	/// </summary>
	static TLMDIniCtrl() {
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORIniCtrl).TypeHandle);
	}
	
	/// <summary>
	/// A name without an extension gets ".INI" added, so "settings" becomes "settings.INI". A name
	/// with any other extension is kept as given.
	/// </summary>
	internal void SetIniFile([In] string aValue)
	{
		if (ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiEmpty(Borland.Vcl.SysUtils.Unit.ExtractFileExt(aValue)))
			FIniFile = Borland.Vcl.SysUtils.Unit.ChangeFileExt(aValue, ".INI");
		else
			FIniFile = aValue;
		// Only the in-memory store keeps a file name between calls. File targets rebuild the name
		// through GetIniName on every call, so they need no update here.
		if ((FTarget == TLMDIniTarget.itMemIniFile) && (FMemIniFile != null))
			FMemIniFile.Rename(GetIniName(), false);
	}
	
	/// <summary>
	/// Turning NetUser on replaces User with the current network user name. Turning it off leaves
	/// that fetched name in User. Setting the same value again does nothing.
	/// </summary>
	internal void SetNetUser(bool aValue)
	{
		if (aValue != FNetUser) {
			FNetUser = aValue;
			if (FNetUser)
				FUser = GetNetUserName();
		}
	}
	
	/// <summary>
	/// Any change of the flag, on or off, caps MaxEntries at 26, which is the number of single
	/// letters GetCounterIdent can produce.
	/// </summary>
	internal void SetAlphaCounter(bool aValue)
	{
		if (FAlphaCounter != aValue) {
			FAlphaCounter = aValue;
			if (FMaxEntries > 26)
				FMaxEntries = 26;
		}
	}
	
	/// <summary>
	/// While AlphaCounter is on, values above 26 are ignored and the old count stays, so setting 30
	/// keeps 16. Without AlphaCounter any byte is taken.
	/// </summary>
	internal void SetMaxEntries(byte aValue)
	{
		if (aValue != FMaxEntries)
			if (!AlphaCounter)
				FMaxEntries = aValue;
			else if (aValue <= 26) FMaxEntries = aValue;
	}
	
	/// <summary>
	/// Builds the suffix that ReadStringsExt and WriteStringsExt append to the ident prefix. With
	/// AlphaCounter on, 0 gives "A" and 25 gives "Z". Otherwise the result is the decimal text, so
	/// 10 gives "10".
	/// </summary>
	internal string GetCounterIdent(byte aValue)
	{
		string __result;
		if (AlphaCounter)
			__result = ((char)(65 + aValue)).ToString();
		else
			__result = Borland.Vcl.SysUtils.Unit.IntToStr(aValue);
		return __result;
	}
	
	internal void SetSection([In] string aValue)
	{
		// The result is discarded. The call is made for its side effect: GetSectionName stores the
		// resolved name in FLastSection, which the Section getter returns.
		GetSectionName(aValue);
	}
	
	internal void SetTarget(TLMDIniTarget aValue)
	{
		// Compares against FHTarget, the requested target, not the resolved FTarget. Choosing
		// itRegistry after itAuto therefore still runs this block, although both resolve to the
		// registry.
		if (aValue != FHTarget) {
			FHTarget = aValue;
			// itAuto resolves to the registry. Every read and write switches on FTarget, so
			// FTarget does not hold itAuto after this step.
			if (FHTarget == TLMDIniTarget.itAuto)
				FTarget = TLMDIniTarget.itRegistry;
			else
				FTarget = FHTarget;
			// Entering the in-memory target builds a TLMDMemIniFile from the current GetIniName,
			// but only when none exists yet. Leaving it clears the in-memory contents and frees
			// the object without calling UpdateFile.
			if (FTarget == TLMDIniTarget.itMemIniFile) {
				if (FMemIniFile == null)
					FMemIniFile = new TLMDMemIniFile(GetIniName());
			}
			else if (FMemIniFile != null) {
				FMemIniFile.Clear();
				// FreeAndNil works on an object reference. The field is therefore passed through a
				// local, freed and set to null, and the null is then cast back into the field.
				object __o1 = (object)FMemIniFile;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref __o1);
				FMemIniFile = __o1 as TLMDMemIniFile;
			}
		}
	}
	
	/// <summary>
	/// Virtual so a subclass can supply a different name. SetNetUser and GetSectionName both call
	/// it.
	/// </summary>
	protected internal virtual string GetNetUserName()
	{
		string __result = ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIUserName();
		return __result;
	}
	
	/// <summary>
	/// Returns Value unchanged for any mode not handled below. It also does so for icmCustom when
	/// no OnEncodeString handler is set, because the handler edits the result in place through ref.
	/// </summary>
	protected internal virtual string DoEncode([In] string Value)
	{
		string __result = Value;
		switch (FCryptMode) {
			case TLMDIniCryptMode.icmKey:
				__result = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiEncode(Value, FKey);
				break;
			case TLMDIniCryptMode.icmTextKey:
				// Key-encodes the value first and then applies ZALNETORAnsiEncode64 to that
				// result. DoDecode runs the two steps in the opposite order.
				__result = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiEncode64(ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiEncode(Value, FKey));
				break;
			case TLMDIniCryptMode.icmCustom:
				if (FOnEncodeString != null)
					FOnEncodeString(this, ref __result);
				break;
		}
		return __result;
	}
	
	protected internal virtual string DoDecode([In] string Value)
	{
		string __result = Value;
		switch (FCryptMode) {
			case TLMDIniCryptMode.icmKey:
				__result = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiDecode(Value, FKey);
				break;
			case TLMDIniCryptMode.icmTextKey:
				// Reverses DoEncode's order: ZALNETORAnsiDecode64 runs first, then the key decode
				// with the same FKey.
				__result = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiDecode(ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiDecode64(Value), FKey);
				break;
			case TLMDIniCryptMode.icmCustom:
				if (FOnDecodeString != null)
					FOnDecodeString(this, ref __result);
				break;
		}
		return __result;
	}
	
	/// <summary>
	/// Starts on the registry target, with itAuto recorded as the requested value, key-mode
	/// encoding with key 12345, Common on and no in-memory file.
	/// </summary>
	public TLMDIniCtrl(System.ComponentModel.Component AOwner)
	: base(AOwner)
	{
		FHTarget = TLMDIniTarget.itAuto;
		FTarget = TLMDIniTarget.itRegistry;
		FKey = 12345;
		FCryptMode = TLMDIniCryptMode.icmKey;
		FUser = "";
		FCommon = true;
		FIniPrefix = TLMDPathPrefix.ppWindows;
		FMemIniFile = null;
		FRootKey = TLMDRegRootKey.rpCurrentUser;
		FRemoteComputer = "";
		FAlphaCounter = false;
		FMaxEntries = 16;
	}
	
	/// <summary>
	/// Disposed_ makes repeat calls do nothing. Save is not called here, so write in-memory changes
	/// with Save before disposal.
	/// </summary>
	public virtual void Dispose()
	{
		if (!Disposed_)
		{
			if (FMemIniFile != null) {
				object __o1 = (object)FMemIniFile;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref __o1);
				FMemIniFile = __o1 as TLMDMemIniFile;
			}
			base.Dispose();
			Disposed_ = true;
		}
	}
	
	/// <summary>
	/// Empties only the in-memory store. File and registry data are left as they are.
	/// </summary>
	public void Clear()
	{
		if (FMemIniFile != null)
			FMemIniFile.Clear();
	}
	
	/// <summary>
	/// Frees the old in-memory object and builds a new one from the file named by GetIniName. This
	/// discards changes not yet written by Save. Other targets do nothing.
	/// </summary>
	public void Load()
	{
		if (FTarget == TLMDIniTarget.itMemIniFile) {
			if (FMemIniFile != null) {
				FMemIniFile.Clear();
				object __o1 = (object)FMemIniFile;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref __o1);
				FMemIniFile = __o1 as TLMDMemIniFile;
			}
			FMemIniFile = new ZALNETOR.Vcl.TLMDMemIniFile(GetIniName());
		}
	}
	
	/// <summary>
	/// Writes the in-memory store through UpdateFile. File and registry writes already reach
	/// storage in each Write call, so Save does nothing for them.
	/// </summary>
	public void Save()
	{
		if (FTarget == TLMDIniTarget.itMemIniFile)
			if (FMemIniFile != null) FMemIniFile.UpdateFile();
	}
	
	/// <summary>
	/// Passes Section as given, without GetSectionName, so no user prefix is added and FLastSection
	/// is not changed. Returns false for the in-memory target when no TLMDMemIniFile exists.
	/// </summary>
	public bool SectionExists([In] string Section)
	{
		bool __result = false;
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				// Each call creates its own TIniFile and frees it in finally, so the object is
				// released even when the operation throws. The same pattern repeats in the methods
				// below.
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					__result = ((Borland.Vcl.IniFiles.TCustomIniFile)IniFile).SectionExists(Section);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				{
					// The second constructor argument is false here, as in the write and delete
					// methods, while the plain readers pass true.
					var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), false, GetRegPath(), FRemoteComputer);
					try {
						__result = ((Borland.Vcl.Registry.TRegistry)Reg).KeyExists(Section);
					}
					finally {
						Reg.Free();
					}
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				if (FMemIniFile != null)
					__result = ((Borland.Vcl.IniFiles.TCustomIniFile)FMemIniFile).SectionExists(Section);
				break;
		}
		return __result;
	}
	
	/// <summary>
	/// A missing file name defaults to the program's path from ParamStr(0) with its extension
	/// changed to ".INI". This fills FIniFile as a side effect, so the IniFile property then shows
	/// that default.
	/// </summary>
	public string GetIniName()
	{
		if (string.IsNullOrEmpty(FIniFile))
			FIniFile = Borland.Vcl.SysUtils.Unit.ChangeFileExt(Borland.Delphi.System.Unit.ParamStr(0), ".INI");
		string __result;
		// Unless IniPrefix is ppFixed, the folder part of FIniFile is dropped. The folder from
		// ZALNETORCreatePathPrefix is used instead, so "cfg\app.INI" becomes that prefix followed
		// by "app.INI".
		if (FIniPrefix != TLMDPathPrefix.ppFixed)
			__result = ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORCreatePathPrefix(FIniPrefix, true) + Borland.Vcl.SysUtils.Unit.ExtractFileName(FIniFile);
		else
			__result = FIniFile;
		return __result;
	}
	
	/// <summary>
	/// A non-empty RegPath is passed through ZALNETORAnsiSlashAdd. An empty one falls back to the
	/// application's default registry path.
	/// </summary>
	public string GetRegPath()
	{
		string __result;
		if (!ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiEmpty(FRegPath))
			__result = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiSlashAdd(FRegPath);
		else
			__result = ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.GetDefaultRegPath();
		return __result;
	}
	
	public string GetSectionName([In] string aValue)
	{
		string __result = default(string);
		// Empty input reuses the last resolved section, or IDS_COMMON if none has been resolved
		// yet, and leaves FLastSection as it is.
		if (ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiEmpty(aValue)) {
			if (ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiEmpty(FLastSection))
				__result = ZALNETOR.Vcl.Units.ZALNETORIniCtrl.IDS_COMMON;
			else
				__result = FLastSection;
		}
		else {
			// For file targets with Common off, the user name is added as a prefix. User "U1" with
			// section "Main" gives "U1.Main". With NetUser on, the name comes from GetNetUserName
			// on each call instead of from User.
			switch (FTarget) {
				case TLMDIniTarget.itIniFile:
				case TLMDIniTarget.itMemIniFile:
					if (FCommon)
						__result = aValue;
					else if (FNetUser)
						__result = GetNetUserName() + "." + aValue;
					else
						__result = FUser + "." + aValue;
					break;
				case TLMDIniTarget.itRegistry:
					// In the registry branch, IDS_ROOT maps to an empty section name and no user
					// prefix is added.
					if (string.CompareOrdinal(aValue, ZALNETOR.Vcl.Units.ZALNETORIniCtrl.IDS_ROOT) == 0)
						__result = "";
					else
						__result = aValue;
					break;
			}
			// Only non-empty input updates FLastSection, and the stored value is the mapped name,
			// prefix included.
			FLastSection = __result;
		}
		return __result;
	}
	
	/// <summary>
	/// Fills Strings with the key names of the resolved section. The in-memory branch uses the
	/// TLMDMemIniFile created by SetTarget or Load.
	/// </summary>
	public void ReadSection([In] string Section, TStrings Strings)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					IniFile.ReadSection(GetSectionName(Section), Strings);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), true, GetRegPath(), FRemoteComputer);
				try {
					Reg.ReadSection(GetSectionName(Section), Strings);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				FMemIniFile.ReadSection(GetSectionName(Section), Strings);
				break;
		}
	}
	
	/// <summary>
	/// Lists every section name without any mapping, so file targets show user-prefixed names such
	/// as "U1.Main" exactly as stored.
	/// </summary>
	public void ReadSections(TStrings Strings)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					IniFile.ReadSections(Strings);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), true, GetRegPath(), FRemoteComputer);
				try {
					Reg.ReadSections(Strings);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				FMemIniFile.ReadSections(Strings);
				break;
		}
	}
	
	/// <summary>
	/// Fills Strings with the name=value lines of the resolved section. Values come back as stored,
	/// without DoDecode, even when Encoded is on.
	/// </summary>
	public void ReadSectionValues([In] string Section, TStrings Strings)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					IniFile.ReadSectionValues(GetSectionName(Section), Strings);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), true, GetRegPath(), FRemoteComputer);
				try {
					Reg.ReadSectionValues(GetSectionName(Section), Strings);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				FMemIniFile.ReadSectionValues(GetSectionName(Section), Strings);
				break;
		}
	}
	
	/// <summary>
	/// Only the section goes through GetSectionName. Ident is used as given.
	/// </summary>
	public void DeleteKey([In] string Section, [In] string Ident)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					IniFile.DeleteKey(GetSectionName(Section), Ident);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), false, GetRegPath(), FRemoteComputer);
				try {
					Reg.DeleteKey(GetSectionName(Section), Ident);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				FMemIniFile.DeleteKey(GetSectionName(Section), Ident);
				break;
		}
	}
	
	public void EraseSection([In] string Section)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					IniFile.EraseSection(GetSectionName(Section));
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), false, GetRegPath(), FRemoteComputer);
				try {
					Reg.EraseSection(GetSectionName(Section));
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				FMemIniFile.EraseSection(GetSectionName(Section));
				break;
		}
	}
	
	/// <summary>
	/// Booleans go straight to the backend and never pass through DoEncode or DoDecode, so Encoded
	/// does not affect them.
	/// </summary>
	public bool ReadBool([In] string Section, [In] string Ident, bool ADefault)
	{
		bool __result = ADefault;
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					__result = IniFile.ReadBool(GetSectionName(Section), Ident, ADefault);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), true, GetRegPath(), FRemoteComputer);
				try {
					__result = Reg.ReadBool(GetSectionName(Section), Ident, ADefault);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				__result = FMemIniFile.ReadBool(GetSectionName(Section), Ident, ADefault);
				break;
		}
		return __result;
	}
	
	/// <summary>
	/// Clears Strings first and then loads the whole section as name=value lines. Section is used
	/// as given, with no user prefix and no FLastSection update, which matches WriteColorList.
	/// </summary>
	public void ReadColorList([In] string Section, TStrings Strings)
	{
		Strings.Clear();
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					IniFile.ReadSectionValues(Section, Strings);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), true, GetRegPath(), FRemoteComputer);
				try {
					Reg.ReadSectionValues(Section, Strings);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				FMemIniFile.ReadSectionValues(Section, Strings);
				break;
		}
	}
	
	/// <summary>
	/// The default is turned into text with DateToStr so that it can pass through ReadString, where
	/// decoding applies. The stored text must parse with StrToDate under the current date format,
	/// or StrToDate raises.
	/// </summary>
	public TDateTime ReadDate([In] string Section, [In] string Ident, TDateTime ADefault)
	{
		TDateTime __result = Borland.Vcl.SysUtils.Unit.StrToDate(ReadString(Section, Ident, Borland.Vcl.SysUtils.Unit.DateToStr(ADefault)));
		return __result;
	}
	
	/// <summary>
	/// Uses the same round trip as ReadDate, with DateTimeToStr and StrToDateTime.
	/// </summary>
	public TDateTime ReadDateTime([In] string Section, [In] string Ident, TDateTime ADefault)
	{
		TDateTime __result = Borland.Vcl.SysUtils.Unit.StrToDateTime(ReadString(Section, Ident, Borland.Vcl.SysUtils.Unit.DateTimeToStr(ADefault)));
		return __result;
	}
	
	[return: Extended]
	public double ReadFloat([In] string Section, [In] string Ident, [Extended] double ADefault)
	{
		// Uses the same round trip as ReadDate: FloatToStr for the default and StrToFloat on the
		// stored text, both following the current decimal separator.
		double __result = Borland.Vcl.SysUtils.Unit.StrToFloat(ReadString(Section, Ident, Borland.Vcl.SysUtils.Unit.FloatToStr(ADefault)));
		return __result;
	}
	
	/// <summary>
	/// Like ReadBool, integers skip DoEncode and DoDecode.
	/// </summary>
	public int ReadInteger([In] string Section, [In] string Ident, int ADefault)
	{
		int __result = ADefault;
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					__result = IniFile.ReadInteger(GetSectionName(Section), Ident, ADefault);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), true, GetRegPath(), FRemoteComputer);
				try {
					__result = Reg.ReadInteger(GetSectionName(Section), Ident, ADefault);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				__result = FMemIniFile.ReadInteger(GetSectionName(Section), Ident, ADefault);
				break;
		}
		return __result;
	}
	
	public string ReadString([In] string Section, [In] string Ident, [In] string ADefault)
	{
		string __result = default(string);
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					// The default is encoded before the lookup. When the key is missing, the
					// backend returns that encoded default, and DoDecode turns it back into
					// ADefault.
					if (FCoded)
						__result = DoDecode(IniFile.ReadString(GetSectionName(Section), Ident, DoEncode(ADefault)));
					else
						__result = IniFile.ReadString(GetSectionName(Section), Ident, ADefault);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), true, GetRegPath(), FRemoteComputer);
				try {
					if (FCoded)
						__result = DoDecode(Reg.ReadString(GetSectionName(Section), Ident, DoEncode(ADefault)));
					else
						__result = Reg.ReadString(GetSectionName(Section), Ident, ADefault);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				var MemIniFile = FMemIniFile;
				if (FCoded)
					__result = DoDecode(MemIniFile.ReadString(GetSectionName(Section), Ident, DoEncode(ADefault)));
				else
					__result = MemIniFile.ReadString(GetSectionName(Section), Ident, ADefault);
				break;
		}
		return __result;
	}
	
	/// <summary>
	/// Uses MaxEntries as the upper bound on the number of entries read.
	/// </summary>
	public void ReadStrings([In] string Section, [In] string IdentPrefix, TStrings Strings)
	{
		ReadStringsExt(Section, IdentPrefix, Strings, FMaxEntries);
	}
	
	/// <summary>
	/// Clears Strings, then reads IdentPrefix plus counter 0, 1 and so on up to Entries - 1, and
	/// stops at the first empty value. With prefix "File" and a numeric counter, a missing "File2"
	/// ends the list even if "File3" exists. Entries 0 reads nothing.
	/// </summary>
	public void ReadStringsExt([In] string Section, [In] string IdentPrefix, TStrings Strings, byte Entries)
	{
		int i;
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					Strings.Clear();
					if (FCoded) {
						for (int i1 = 0, stop = Entries - 1; i1 <= stop; i1++) {
							i = i1;
							// The empty check runs after DoDecode, so an entry that decodes to an
							// empty string also ends the list.
							string S = DoDecode(IniFile.ReadString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), ""));
							if (string.IsNullOrEmpty(S))
								break;
							Strings.Add(S);
						}
					}
					else {
						for (int i1 = 0, stop = Entries - 1; i1 <= stop; i1++) {
							i = i1;
							string S = IniFile.ReadString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), "");
							if (string.IsNullOrEmpty(S))
								break;
							Strings.Add(S);
						}
					}
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), true, GetRegPath(), FRemoteComputer);
				try {
					Strings.Clear();
					if (FCoded) {
						for (int i1 = 0, stop = Entries - 1; i1 <= stop; i1++) {
							i = i1;
							string S = DoDecode(Reg.ReadString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), ""));
							if (string.IsNullOrEmpty(S))
								break;
							Strings.Add(S);
						}
					}
					else {
						for (int i1 = 0, stop = Entries - 1; i1 <= stop; i1++) {
							i = i1;
							string S = Reg.ReadString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), "");
							if (string.IsNullOrEmpty(S))
								break;
							Strings.Add(S);
						}
					}
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				var MemIniFile = FMemIniFile;
				Strings.Clear();
				if (FCoded) {
					for (int i1 = 0, stop = Entries - 1; i1 <= stop; i1++) {
						i = i1;
						string S = DoDecode(MemIniFile.ReadString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), ""));
						if (string.IsNullOrEmpty(S))
							break;
						Strings.Add(S);
					}
				}
				else {
					for (int i1 = 0, stop = Entries - 1; i1 <= stop; i1++) {
						i = i1;
						string S = MemIniFile.ReadString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), "");
						if (string.IsNullOrEmpty(S))
							break;
						Strings.Add(S);
					}
				}
				break;
		}
	}
	
	/// <summary>
	/// Uses the same round trip as ReadDate, with TimeToStr and StrToTime.
	/// </summary>
	public TDateTime ReadTime([In] string Section, [In] string Ident, TDateTime ADefault)
	{
		TDateTime __result = Borland.Vcl.SysUtils.Unit.StrToTime(ReadString(Section, Ident, Borland.Vcl.SysUtils.Unit.TimeToStr(ADefault)));
		return __result;
	}
	
	public TColor ReadColor([In] string Section, [In] string Ident, TColor ADefault)
	{
		// ColorToString and StringToColor carry the color through ReadString, so Encoded applies
		// to colors too.
		TColor __result = Borland.Vcl.Graphics.Unit.StringToColor(ReadString(Section, Ident, Borland.Vcl.Graphics.Unit.ColorToString(ADefault)));
		return __result;
	}
	
	/// <summary>
	/// Returns false and leaves aValue untouched when the value is missing or empty. Otherwise
	/// ZALNETORAnsiStringToFont applies the stored text to aValue and the result is true.
	/// </summary>
	public bool ReadFont([In] string Section, [In] string Ident, TFont aValue)
	{
		bool __result = false;
		string S = ReadString(Section, Ident, "");
		if (!string.IsNullOrEmpty(S)) {
			ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiStringToFont(S, aValue);
			__result = true;
		}
		return __result;
	}
	
	public TPoint ReadPoint([In] string Section, [In] string Ident, TPoint ADefault)
	{
		// Points and rectangles are stored as text built by the ZALNETORAnsi conversion helpers
		// and read back through ReadString.
		TPoint __result = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiStringToPoint(ReadString(Section, Ident, ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiPointToString(ADefault)));
		return __result;
	}
	
	public TRect ReadRect([In] string Section, [In] string Ident, TRect ADefault)
	{
		TRect __result = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiStringToRect(ReadString(Section, Ident, ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiRectToString(ADefault)));
		return __result;
	}
	
	/// <summary>
	/// Loads the properties of aValue from the resolved section through
	/// ZALNETORLoadObjectProperties. The registry branch uses TRegistryIniFile rather than
	/// RegistryIniFile, and does not use RemoteComputer.
	/// </summary>
	public void ReadObject([In] string Section, object aValue)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORLoadObjectProperties(IniFile, GetSectionName(Section), aValue);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var RegFile = new Borland.Vcl.Registry.TRegistryIniFile(GetRegPath());
				// TRegistryIniFile starts under the current user. For any other RegRoot, the root
				// key is switched and the path is reopened read-only under the new root.
				if (FRootKey != TLMDRegRootKey.rpCurrentUser) {
					(RegFile as Borland.Vcl.Registry.TRegistryIniFile).RegIniFile.RootKey = ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey);
					(RegFile as Borland.Vcl.Registry.TRegistryIniFile).RegIniFile.OpenKeyReadOnly(GetRegPath());
				}
				try {
					ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORLoadObjectProperties(RegFile, GetSectionName(Section), aValue);
				}
				finally {
					RegFile.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORLoadObjectProperties(FMemIniFile, GetSectionName(Section), aValue);
				break;
		}
	}
	
	public void WriteColor([In] string Section, [In] string Ident, TColor aValue)
	{
		WriteString(Section, Ident, Borland.Vcl.Graphics.Unit.ColorToString(aValue));
	}
	
	/// <summary>
	/// Writes each name=value line of Strings as one key in Section, with Section used as given.
	/// Lines without "=" are skipped, and values are not encoded, which matches ReadColorList.
	/// </summary>
	public void WriteColorList([In] string Section, TStrings Strings)
	{
		int i, j;
		string S;
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					for (int i1 = 0, stop = Strings.Count - 1; i1 <= stop; i1++) {
						i = i1;
						S = Strings[i];
						// Pos is 1-based, so Substring(0, j - 1) keeps the text before the first
						// "=". For "Back=clRed", j is 5 and the name is "Back". The value is
						// looked up by name through Values, so with duplicate names every write
						// gets the first matching line's value.
						j = Borland.Delphi.System.Unit.Pos("=", S);
						if (j != 0) {
							S = S.Substring(0, j - 1);
							IniFile.WriteString(Section, S, Strings.get_Values(S));
						}
					}
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), false, GetRegPath(), FRemoteComputer);
				try {
					for (int i1 = 0, stop = Strings.Count - 1; i1 <= stop; i1++) {
						i = i1;
						S = Strings[i];
						j = Borland.Delphi.System.Unit.Pos("=", S);
						if (j != 0) {
							S = S.Substring(0, j - 1);
							Reg.WriteString(Section, S, Strings.get_Values(S));
						}
					}
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				var MemIniFile = FMemIniFile;
				for (int i1 = 0, stop = Strings.Count - 1; i1 <= stop; i1++) {
					i = i1;
					S = Strings[i];
					j = Borland.Delphi.System.Unit.Pos("=", S);
					if (j != 0) {
						S = S.Substring(0, j - 1);
						MemIniFile.WriteString(Section, S, Strings.get_Values(S));
					}
				}
				break;
		}
	}
	
	public void WriteFont([In] string Section, [In] string Ident, TFont aValue)
	{
		WriteString(Section, Ident, ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiFontToString(aValue));
	}
	
	public void WriteRect([In] string Section, [In] string Ident, TRect aValue)
	{
		WriteString(Section, Ident, ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiRectToString(aValue));
	}
	
	public void WritePoint([In] string Section, [In] string Ident, TPoint aValue)
	{
		WriteString(Section, Ident, ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiPointToString(aValue));
	}
	
	/// <summary>
	/// Write and delete calls pass false as the registry helper's second argument. Booleans are
	/// stored without encoding.
	/// </summary>
	public void WriteBool([In] string Section, [In] string Ident, bool Value)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					IniFile.WriteBool(GetSectionName(Section), Ident, Value);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), false, GetRegPath(), FRemoteComputer);
				try {
					Reg.WriteBool(GetSectionName(Section), Ident, Value);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				FMemIniFile.WriteBool(GetSectionName(Section), Ident, Value);
				break;
		}
	}
	
	public void WriteDate([In] string Section, [In] string Ident, TDateTime Value)
	{
		WriteString(Section, Ident, Borland.Vcl.SysUtils.Unit.DateToStr(Value));
	}
	
	public void WriteDateTime([In] string Section, [In] string Ident, TDateTime Value)
	{
		WriteString(Section, Ident, Borland.Vcl.SysUtils.Unit.DateTimeToStr(Value));
	}
	
	public void WriteInteger([In] string Section, [In] string Ident, int Value)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					IniFile.WriteInteger(GetSectionName(Section), Ident, Value);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), false, GetRegPath(), FRemoteComputer);
				try {
					Reg.WriteInteger(GetSectionName(Section), Ident, Value);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				FMemIniFile.WriteInteger(GetSectionName(Section), Ident, Value);
				break;
		}
	}
	
	public void WriteFloat([In] string Section, [In] string Ident, [Extended] double Value)
	{
		WriteString(Section, Ident, Borland.Vcl.SysUtils.Unit.FloatToStr(Value));
	}
	
	public void WriteString([In] string Section, [In] string Ident, [In] string Value)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					// With Encoded on, the value passes through DoEncode before it is stored.
					// ReadString reverses this with DoDecode.
					if (FCoded)
						IniFile.WriteString(GetSectionName(Section), Ident, DoEncode(Value));
					else
						IniFile.WriteString(GetSectionName(Section), Ident, Value);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), false, GetRegPath(), FRemoteComputer);
				try {
					if (FCoded)
						Reg.WriteString(GetSectionName(Section), Ident, DoEncode(Value));
					else
						Reg.WriteString(GetSectionName(Section), Ident, Value);
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				var MemIniFile = FMemIniFile;
				if (FCoded)
					MemIniFile.WriteString(GetSectionName(Section), Ident, DoEncode(Value));
				else
					MemIniFile.WriteString(GetSectionName(Section), Ident, Value);
				break;
		}
	}
	
	/// <summary>
	/// Writes at most MaxEntries items.
	/// </summary>
	public void WriteStrings([In] string Section, [In] string IdentPrefix, TStrings Strings)
	{
		WriteStringsExt(Section, IdentPrefix, Strings, FMaxEntries);
	}
	
	/// <summary>
	/// First erases the whole resolved section, which removes leftovers from a longer earlier list
	/// and any other keys in it. It then writes items 0 to min(Count, Entries) - 1, so 20 items
	/// with Entries 16 write indices 0 to 15. An empty list or Entries 0 leaves the section empty.
	/// </summary>
	public void WriteStringsExt([In] string Section, [In] string IdentPrefix, TStrings Strings, byte Entries)
	{
		int i;
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					IniFile.EraseSection(GetSectionName(Section));
					if (FCoded)
						for (int i1 = 0, stop = System.Math.Min(Strings.Count - 1, Entries - 1); i1 <= stop; i1++) {
							i = i1;
							// An empty item written at index k makes a later ReadStringsExt stop
							// at k.
							IniFile.WriteString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), DoEncode(Strings[i]));
						}
					else
						for (int i1 = 0, stop = System.Math.Min(Strings.Count - 1, Entries - 1); i1 <= stop; i1++) {
							i = i1;
							IniFile.WriteString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), Strings[i]);
						}
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var Reg = new ZALNETOR.Vcl.RegistryIniFile(ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey), false, GetRegPath(), FRemoteComputer);
				try {
					Reg.EraseSection(GetSectionName(Section));
					if (FCoded)
						for (int i1 = 0, stop = System.Math.Min(Strings.Count - 1, Entries - 1); i1 <= stop; i1++) {
							i = i1;
							Reg.WriteString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), DoEncode(Strings[i]));
						}
					else
						for (int i1 = 0, stop = System.Math.Min(Strings.Count - 1, Entries - 1); i1 <= stop; i1++) {
							i = i1;
							Reg.WriteString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), Strings[i]);
						}
				}
				finally {
					Reg.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				var MemIniFile = FMemIniFile;
				MemIniFile.EraseSection(GetSectionName(Section));
				if (FCoded)
					for (int i1 = 0, stop = System.Math.Min(Strings.Count - 1, Entries - 1); i1 <= stop; i1++) {
						i = i1;
						MemIniFile.WriteString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), DoEncode(Strings[i]));
					}
				else
					for (int i1 = 0, stop = System.Math.Min(Strings.Count - 1, Entries - 1); i1 <= stop; i1++) {
						i = i1;
						MemIniFile.WriteString(GetSectionName(Section), IdentPrefix + GetCounterIdent((byte)i), Strings[i]);
					}
				break;
		}
	}
	
	public void WriteTime([In] string Section, [In] string Ident, TDateTime Value)
	{
		WriteString(Section, Ident, Borland.Vcl.SysUtils.Unit.TimeToStr(Value));
	}
	
	/// <summary>
	/// Saves the properties of aValue into the resolved section through
	/// ZALNETORSaveObjectProperties.
	/// </summary>
	public void WriteObject([In] string Section, object aValue)
	{
		switch (FTarget) {
			case TLMDIniTarget.itIniFile:
				var IniFile = new Borland.Vcl.IniFiles.TIniFile(GetIniName());
				try {
					ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORSaveObjectProperties(IniFile, GetSectionName(Section), aValue);
				}
				finally {
					IniFile.Free();
				}
				break;
			case TLMDIniTarget.itRegistry:
				var RegFile = new Borland.Vcl.Registry.TRegistryIniFile(GetRegPath());
				try {
					// For a RegRoot other than the current user, the key at GetRegPath is opened
					// under the new root with creation allowed, so a missing key is made.
					if (FRootKey != TLMDRegRootKey.rpCurrentUser) {
						(RegFile as Borland.Vcl.Registry.TRegistryIniFile).RegIniFile.RootKey = ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORGetRootKey(FRootKey);
						(RegFile as Borland.Vcl.Registry.TRegistryIniFile).RegIniFile.OpenKey(GetRegPath(), true);
					}
					ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORSaveObjectProperties(RegFile, GetSectionName(Section), aValue);
				}
				finally {
					RegFile.Free();
				}
				break;
			case TLMDIniTarget.itMemIniFile:
				ZALNETOR.Vcl.Units.ZALNETORIniCtrl.ZALNETORSaveObjectProperties(FMemIniFile, GetSectionName(Section), aValue);
				break;
		}
	}
	
	/// <summary>
	/// Null unless the in-memory target is active and the store has been created by SetTarget or
	/// Load.
	/// </summary>
	[Browsable(false)]
	public TLMDMemIniFile MemIniFile
	{
		get {
			TLMDMemIniFile __result = FMemIniFile;
			return __result;
		}
	}
	
	/// <summary>
	/// The getter returns the last resolved name, prefix included, not the text that was set. With
	/// Common off and User "U1", setting "Main" reads back as "U1.Main". Setting an empty string
	/// leaves the value unchanged.
	/// </summary>
	[Browsable(false)]
	public string Section
	{
		get {
			string __result = FLastSection;
			return __result;
		}
		set {
			SetSection(value);
		}
	}
	
}

}
