/*
 * Declares the designer-visible settings of the component. Most are plain field accessors, and a
 * few go through setters that enforce rules. It also declares encode and decode events that each
 * hold one handler. Each DefaultValue agrees with what the constructor sets or with the field's
 * zero default.
 */
using System.ComponentModel;

using Borland.Vcl;
using Borland.Delphi;

using ZALNETOR;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl {
public partial class TLMDIniCtrl : TLMDCustomComponent
{
	/// <summary>
	/// The setter caps MaxEntries at 26 whenever the flag changes.
	/// </summary>
	[Browsable(true)]
	[DefaultValue(false)]
	public bool AlphaCounter
	{
		get {
			bool __result = FAlphaCounter;
			return __result;
		}
		set {
			SetAlphaCounter(value);
		}
	}
	
	/// <summary>
	/// When false, file targets add the user name as a prefix to section names. The registry branch
	/// never adds it.
	/// </summary>
	[Browsable(true)]
	[DefaultValue(true)]
	public bool Common
	{
		get {
			bool __result = FCommon;
			return __result;
		}
		set {
			FCommon = value;
		}
	}
	
	/// <summary>
	/// The setter adds ".INI" to names that have no extension. The getter may show a default that
	/// GetIniName has filled in.
	/// </summary>
	[Browsable(true)]
	public string IniFile
	{
		get {
			string __result = FIniFile;
			return __result;
		}
		set {
			SetIniFile(value);
		}
	}
	
	[Browsable(true)]
	[DefaultValue(TLMDPathPrefix.ppWindows)]
	public TLMDPathPrefix IniPrefix
	{
		get {
			TLMDPathPrefix __result = FIniPrefix;
			return __result;
		}
		set {
			FIniPrefix = value;
		}
	}
	
	/// <summary>
	/// Values over 26 are dropped while AlphaCounter is on.
	/// </summary>
	[DefaultValue((byte)16)]
	[Browsable(true)]
	public byte MaxEntries
	{
		get {
			byte __result = FMaxEntries;
			return __result;
		}
		set {
			SetMaxEntries(value);
		}
	}
	
	[Browsable(true)]
	[DefaultValue(false)]
	public bool NetUser
	{
		get {
			bool __result = FNetUser;
			return __result;
		}
		set {
			SetNetUser(value);
		}
	}
	
	/// <summary>
	/// Used as the section prefix only when Common and NetUser are both off.
	/// </summary>
	[Browsable(true)]
	public string User
	{
		get {
			string __result = FUser;
			return __result;
		}
		set {
			FUser = value;
		}
	}
	
	[Browsable(true)]
	public string RegPath
	{
		get {
			string __result = FRegPath;
			return __result;
		}
		set {
			FRegPath = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue(TLMDRegRootKey.rpCurrentUser)]
	public TLMDRegRootKey RegRoot
	{
		get {
			TLMDRegRootKey __result = FRootKey;
			return __result;
		}
		set {
			FRootKey = value;
		}
	}
	
	/// <summary>
	/// The getter returns the requested target, so itAuto reads back as itAuto even though
	/// operations use the registry.
	/// </summary>
	[Browsable(true)]
	[DefaultValue(TLMDIniTarget.itAuto)]
	public TLMDIniTarget Target
	{
		get {
			TLMDIniTarget __result = FHTarget;
			return __result;
		}
		set {
			SetTarget(value);
		}
	}
	
	[Browsable(true)]
	[DefaultValue((ushort)12345)]
	public ushort EncKey
	{
		get {
			ushort __result = FKey;
			return __result;
		}
		set {
			FKey = value;
		}
	}
	
	/// <summary>
	/// Applies to ReadString, WriteString, the typed methods built on them, and the string list
	/// methods. Booleans, integers, section listings, color lists and object properties are stored
	/// without encoding.
	/// </summary>
	[DefaultValue(false)]
	[Browsable(true)]
	public bool Encoded
	{
		get {
			bool __result = FCoded;
			return __result;
		}
		set {
			FCoded = value;
		}
	}
	
	/// <summary>
	/// Chooses how DoEncode and DoDecode transform values. It has an effect only when Encoded is
	/// on.
	/// </summary>
	[Browsable(true)]
	[DefaultValue(TLMDIniCryptMode.icmKey)]
	public TLMDIniCryptMode CryptMode
	{
		get {
			TLMDIniCryptMode __result = FCryptMode;
			return __result;
		}
		set {
			FCryptMode = value;
		}
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public TLMDIniCryptEvent get_OnEncodeString()
	{
		TLMDIniCryptEvent __result = FOnEncodeString;
		return __result;
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnEncodeString(TLMDIniCryptEvent Value)
	{
		FOnEncodeString = Value;
	}
	
	/// <summary>
	/// Holds a single handler. Add replaces any earlier handler, and remove clears it only when
	/// given the same delegate.
	/// </summary>
	public event TLMDIniCryptEvent OnEncodeString
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add {
			set_OnEncodeString(value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove {
			if (FOnEncodeString == value)
				set_OnEncodeString(null);
		}
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public TLMDIniCryptEvent get_OnDecodeString()
	{
		TLMDIniCryptEvent __result = FOnDecodeString;
		return __result;
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnDecodeString(TLMDIniCryptEvent Value)
	{
		FOnDecodeString = Value;
	}
	
	/// <summary>
	/// Follows the same single-handler rule as OnEncodeString. DoDecode calls this handler in
	/// icmCustom mode.
	/// </summary>
	public event TLMDIniCryptEvent OnDecodeString
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add {
			set_OnDecodeString(value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove {
			if (FOnDecodeString == value)
				set_OnDecodeString(null);
		}
	}
	
}

}
