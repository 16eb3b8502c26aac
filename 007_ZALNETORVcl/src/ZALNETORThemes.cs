/*
 * Declares a theme engine component and a controller component whose properties mirror the
 * engine's settings. Only one engine can be built while the static
 * ZALNETORThemes.ZALNETORThemeEngine reference is set, and each controller registers itself
 * through that reference when constructed, so the reference must hold an engine before any
 * controller is created. Public properties either read and write the engine's F-prefixed fields
 * directly or route through internal Get/Set methods. The HRESULT-returning theme operations
 * return the fixed failure code 0x80004005, and the handle, manager and index lookups return
 * IntPtr.Zero, null or -1.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	//========TLMDThemeEngine========
	///.Unit ZALNETORThemes
	///.File ZALNETORThemes.pas
	///.Class TLMDThemeEngine
	///.Base TLMDCustomComponent
	public class TLMDThemeEngine : TLMDCustomComponent, IDisposable
	{
		/// <summary>
		/// Backing store for CustomReadOnlyColor; the property reads and writes it directly, with
		/// no validation or change notice, so any TColor is kept as given.
		/// </summary>
		internal TColor FCustomReadOnlyColor;
		internal TColor FCustomDisabledColor;
		internal TLMDStateColorMode FDisabledColorMode;
		internal TLMDStateColorMode FReadOnlyColorMode;
		/// <summary>
		/// Read directly by FormThemeProviderOptions but written only through
		/// SetFormThemeProviderOptions, so it changes only if that setter assigns it.
		/// </summary>
		internal TLMDFormThemeProviderOptions FFormThemeProviderOptions;
		/// <summary>
		/// Read directly by FormThemeProvidersEnabled, while writes go through
		/// SetFormThemeProvidersEnabled; a write shows up in a later read only if that setter
		/// assigns this field.
		/// </summary>
		internal bool FFormThemeProvidersEnabled;
		internal bool FFTPNotification;
		internal bool FStoreLoadedThemes;
		/// <summary>
		/// Set after the first Dispose completes; later Dispose calls check it and skip the base
		/// disposal.
		/// </summary>
		protected internal bool Disposed_;
		
		internal void SetFormThemeProviderOptions([In] TLMDFormThemeProviderOptions Value)
		{
		}
		
		internal void SetFormThemeProvidersEnabled(bool Value)
		{
		}
		
		/// <summary>
		/// Backs CurrentTheme and returns null, so callers of CurrentTheme must handle a missing
		/// theme.
		/// </summary>
		internal TThemeManager GetCurrentTheme()
		{
			TThemeManager result = null;
			return result;
		}
		
		/// <summary>
		/// Backs ThemeCount and returns -1, so a loop such as i = 0 while i &lt; ThemeCount runs
		/// zero times.
		/// </summary>
		internal int GetThemeCount()
		{
			int result = -1;
			return result;
		}
		
		/// <summary>
		/// Backs Enabled and returns false, which is why IsCurrentThemeSystem reports true.
		/// </summary>
		internal bool GetEnabled()
		{
			bool result = false;
			return result;
		}
		
		internal void SetEnabled(bool Value)
		{
		}
		
		internal void SetStoreLoadedThemes([In] bool Value)
		{
		}
		
		/// <summary>
		/// Backs the Themes indexer; the index is not range-checked and every index yields null.
		/// </summary>
		internal TThemeManager GetThemeManager(int index)
		{
			TThemeManager result = null;
			return result;
		}
		
		protected internal void HookThemeAPI()
		{
		}
		
		protected internal void RestoreThemeAPI()
		{
		}
		
		/// <summary>
		/// Receives each TLMDThemeEngineController from its constructor, through the shared engine
		/// reference.
		/// </summary>
		protected internal void RegisterController(TLMDThemeEngineController AValue)
		{
		}
		
		/// <summary>
		/// Only one engine may exist at a time: construction throws while the shared
		/// ZALNETORThemeEngine reference is set. Construction itself never assigns that reference.
		/// </summary>
		public TLMDThemeEngine(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			// Casting to object forces a reference comparison, so an == operator defined for the
			// engine type cannot change the outcome of this check.
			if ((object)ZALNETORThemes.ZALNETORThemeEngine != null)
			{
				throw new System.Exception(LMDRTLXConst.SLMDThemesOneInst);
			}
		}
		
		public virtual void Dispose()
		{
			// Casting to Component calls the base class's own Dispose rather than this virtual
			// method, so the call does not recurse; Disposed_ is set only after it returns, so an
			// exception there leaves the flag false.
			if (!Disposed_)
			{
				((System.ComponentModel.Component)this).Dispose();
				Disposed_ = true;
			}
		}
		
		[return: HRESULT]
		public int ActivateTheme([THandle] IntPtr ThemeManagerHandle, string ColorScheme)
		{
			// 0x80004005 is the COM E_FAIL HRESULT; this overload returns it for every handle and
			// scheme.
			int result = unchecked((int)0x80004005);
			return result;
		}
		
		[return: HRESULT]
		public int ActivateTheme(string FileName, [DefaultParameterValue("")] string ColorScheme)
		{
			// ColorScheme defaults to an empty string for callers that use optional parameters;
			// the result is E_FAIL either way.
			int result = unchecked((int)0x80004005);
			bool _v1 = Enabled;
			return result;
		}
		
		[return: HRESULT]
		public int ActivateTheme(int AIndex, bool Dummy, [DefaultParameterValue("")] string ColorScheme)
		{
			// Returns E_FAIL for every index, including one taken from GetCurrentThemeIndex.
			int result = unchecked((int)0x80004005);
			return result;
		}
		
		public void DeactivateTheme()
		{
			bool _v1 = Enabled;
		}
		
		/// <summary>
		/// Schemes is passed by ref, so the method could substitute another list; here the caller's
		/// reference is left as it was and E_FAIL is returned.
		/// </summary>
		[return: HRESULT]
		public int EnumThemeColorSchemes([THandle] IntPtr ThemeManagerHandle, ref TStringList Schemes)
		{
			int result = unchecked((int)0x80004005);
			return result;
		}
		
		/// <summary>
		/// DisplayName is left unchanged, so callers should test the HRESULT before reading it.
		/// </summary>
		[return: HRESULT]
		public int GetThemeDisplayName([THandle] IntPtr ThemeManagerHandle, ref string DisplayName)
		{
			int result = unchecked((int)0x80004005);
			return result;
		}
		
		[return: HRESULT]
		public int GetThemeColorSchemeDisplayName([THandle] IntPtr ThemeManagerHandle, string SchemeName, ref string DisplayName)
		{
			int result = unchecked((int)0x80004005);
			return result;
		}
		
		/// <summary>
		/// Returns null for every handle, IntPtr.Zero included.
		/// </summary>
		public TThemeManager GetThemeByHandle([THandle] IntPtr ThemeManagerHandle)
		{
			TThemeManager result = null;
			return result;
		}
		
		[return: HRESULT]
		public int GetCurrentThemeDisplayName(ref string DisplayName)
		{
			int result = unchecked((int)0x80004005);
			return result;
		}
		
		[return: HRESULT]
		public int GetCurrentColorScheme(ref string ColorScheme)
		{
			int result = unchecked((int)0x80004005);
			return result;
		}
		
		/// <summary>
		/// IntPtr.Zero is the result whatever theme is active; passing it to ActivateTheme or
		/// UnloadTheme also yields E_FAIL.
		/// </summary>
		[return: THandle]
		public IntPtr GetCurrentThemeHandle()
		{
			IntPtr result = IntPtr.Zero;
			return result;
		}
		
		/// <summary>
		/// -1 is the same value both GetThemeIndex overloads return when nothing matches.
		/// </summary>
		public int GetCurrentThemeIndex()
		{
			int result = -1;
			return result;
		}
		
		public int GetThemeIndex(TThemeManager AThemeManager)
		{
			int result = -1;
			return result;
		}
		
		/// <summary>
		/// Returns -1 for every file name, just as the TThemeManager overload does for every
		/// manager.
		/// </summary>
		public int GetThemeIndex(string AThemeFileName)
		{
			int result = -1;
			return result;
		}
		
		public bool IsSystemThemeEnabled()
		{
			bool result = false;
			return result;
		}
		
		/// <summary>
		/// AIndex defaults to -1 when omitted; the returned handle is IntPtr.Zero in every case.
		/// </summary>
		[return: THandle]
		public IntPtr LoadTheme([In] string FileName, [DefaultParameterValue(-1)] int AIndex)
		{
			IntPtr result = IntPtr.Zero;
			return result;
		}
		
		[return: HRESULT]
		public int UnloadTheme([THandle] IntPtr ThemeManagerHandle)
		{
			int result = unchecked((int)0x80004005);
			return result;
		}
		
		[return: HRESULT]
		public int UnloadTheme(int AIndex, bool Dummy)
		{
			int result = unchecked((int)0x80004005);
			return result;
		}
		
		/// <summary>
		/// The provider is typed as object, so no type check happens at the call site.
		/// </summary>
		public void RegisterFormThemeProvider(object Value)
		{
		}
		
		public void UnregisterFormThemeProvider(object Value)
		{
		}
		
		public bool IsCurrentThemeSystem()
		{
			bool result = false;
			// Enabled reads through GetEnabled, which returns false, so this branch always runs
			// and the method returns true.
			if (!Enabled)
			{
				result = true;
			}
			return result;
		}
		
		[Browsable(false)]
		public TThemeManager CurrentTheme
		{
			get
			{
				TThemeManager result = GetCurrentTheme();
				return result;
			}
		}
		/// <summary>
		/// IndexerName makes the indexer appear under the name Themes, not the default Item, to
		/// reflection and to other .NET languages.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Themes")]
		[Browsable(false)]
		public TThemeManager this[int index]
		{
			get
			{
				TThemeManager result = GetThemeManager(index);
				return result;
			}
		}
		[Browsable(true)]
		public bool Enabled
		{
			// Both accessors go through GetEnabled and SetEnabled instead of a field.
			get
			{
				bool result = GetEnabled();
				return result;
			}
			set
			{
				SetEnabled(value);
			}
		}
		[Browsable(true)]
		public int ThemeCount
		{
			get
			{
				int result = GetThemeCount();
				return result;
			}
		}
		[Browsable(true)]
		public TColor CustomReadOnlyColor
		{
			get
			{
				TColor result = FCustomReadOnlyColor;
				return result;
			}
			set
			{
				FCustomReadOnlyColor = value;
			}
		}
		[Browsable(true)]
		public TColor CustomDisabledColor
		{
			get
			{
				TColor result = FCustomDisabledColor;
				return result;
			}
			set
			{
				FCustomDisabledColor = value;
			}
		}
		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool FTPNotification
		{
			get
			{
				bool result = FFTPNotification;
				return result;
			}
			set
			{
				FFTPNotification = value;
			}
		}
		[DefaultValue((short)0)]
		[Browsable(true)]
		public TLMDStateColorMode ReadOnlyColorMode
		{
			get
			{
				TLMDStateColorMode result = FReadOnlyColorMode;
				return result;
			}
			set
			{
				FReadOnlyColorMode = value;
			}
		}
		[Browsable(true)]
		[DefaultValue((short)0)]
		public TLMDStateColorMode DisabledColorMode
		{
			get
			{
				TLMDStateColorMode result = FDisabledColorMode;
				return result;
			}
			set
			{
				FDisabledColorMode = value;
			}
		}
		[Browsable(true)]
		public bool FormThemeProvidersEnabled
		{
			get
			{
				bool result = FFormThemeProvidersEnabled;
				return result;
			}
			// Writes go through SetFormThemeProvidersEnabled while reads come from the field, so a
			// value written here is read back only if that setter stores it.
			set
			{
				SetFormThemeProvidersEnabled(value);
			}
		}
		[Browsable(true)]
		public TLMDFormThemeProviderOptions FormThemeProviderOptions
		{
			get
			{
				TLMDFormThemeProviderOptions result = FFormThemeProviderOptions;
				return result;
			}
			[param: In]
			set
			{
				// [param: In] marks value as input-only for interop marshaling and does not change
				// how C# passes it.
				SetFormThemeProviderOptions(value);
			}
		}
		[Browsable(true)]
		public bool StoreLoadedThemes
		{
			get
			{
				bool result = FStoreLoadedThemes;
				return result;
			}
			[param: In]
			set
			{
				// As with FormThemeProvidersEnabled, reads use FStoreLoadedThemes but writes go
				// through SetStoreLoadedThemes.
				SetStoreLoadedThemes(value);
			}
		}
	}
	
	//========TLMDThemeEngineController========
	///.Unit ZALNETORThemes
	///.File ZALNETORThemes.pas
	///.Class TLMDThemeEngineController
	///.Base TLMDCustomComponent
	public class TLMDThemeEngineController : TLMDCustomComponent
	{
		internal TColor GetCustomReadOnlyColor()
		{
			// Returns the fixed value 0x1FFFFFFF without reading the engine's
			// FCustomReadOnlyColor.
			TColor result = (TColor)0x1FFFFFFF;
			return result;
		}
		
		internal void SetCustomReadonlyColor(TColor Value)
		{
		}
		
		internal TLMDStateColorMode GetReadOnlyColorMode()
		{
			// Returns scmTheme without consulting the engine's FReadOnlyColorMode.
			TLMDStateColorMode result = TLMDStateColorMode.scmTheme;
			return result;
		}
		
		internal void SetReadOnlyColorMode(TLMDStateColorMode Value)
		{
		}
		
		internal TLMDStateColorMode GetDisabledColorMode()
		{
			TLMDStateColorMode result = TLMDStateColorMode.scmTheme;
			return result;
		}
		
		internal void SetDisabledColorMode(TLMDStateColorMode Value)
		{
		}
		
		internal TLMDFormThemeProviderOptions GetFormThemeProviderOptions()
		{
			// Builds a new options object on every call, so edits to one returned instance do not
			// appear in the next read.
			TLMDFormThemeProviderOptions result = new TLMDFormThemeProviderOptions();
			return result;
		}
		
		internal void SetFormThemeProviderOptions(TLMDFormThemeProviderOptions Value)
		{
		}
		
		internal TColor GetCustomDisabledColor()
		{
			// Returns the same fixed value as GetCustomReadOnlyColor, independent of the engine's
			// FCustomDisabledColor.
			TColor result = (TColor)0x1FFFFFFF;
			return result;
		}
		
		internal void SetCustomDisabledColor([In] TColor Value)
		{
		}
		
		internal bool GetFormThemeProvidersEnabled()
		{
			bool result = false;
			return result;
		}
		
		internal void SetFormThemeProvidersEnabled(bool Value)
		{
		}
		
		internal TLMDThemeEngine GetThemeEngine()
		{
			// Returns the shared static engine, so every controller sees the same engine, or null
			// if none has been assigned.
			TLMDThemeEngine result = ZALNETORThemes.ZALNETORThemeEngine;
			return result;
		}
		
		internal bool GetFTPNotification()
		{
			bool result = false;
			return result;
		}
		
		internal void SetFTPNotification([In] bool Value)
		{
		}
		
		internal bool GetEnabled()
		{
			bool result = false;
			return result;
		}
		
		internal void SetEnabled([In] bool Value)
		{
		}
		
		internal bool GetStoreLoadedThemes()
		{
			bool result = false;
			return result;
		}
		
		internal void SetStoreLoadedThemes([In] bool Value)
		{
		}
		
		/// <summary>
		/// The engine must exist before a controller is created; if ZALNETORThemeEngine is null, the
		/// call throws NullReferenceException.
		/// </summary>
		public TLMDThemeEngineController(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			// Registration runs inside the constructor, so the engine receives the controller
			// before the caller can set any of its properties.
			ZALNETORThemes.ZALNETORThemeEngine.RegisterController(this);
		}
		
		[Browsable(false)]
		public TLMDThemeEngine ThemeEngine
		{
			get
			{
				// Read-only and hidden from the designer; it always reflects the static reference
				// at the moment of reading.
				TLMDThemeEngine result = GetThemeEngine();
				return result;
			}
		}
		[Browsable(true)]
		public bool Enabled
		{
			get
			{
				bool result = GetEnabled();
				return result;
			}
			[param: In]
			set
			{
				SetEnabled(value);
			}
		}
		[Browsable(true)]
		public TColor CustomReadOnlyColor
		{
			get
			{
				// Reads come from GetCustomReadOnlyColor and writes go to SetCustomReadonlyColor;
				// neither touches the engine's field directly.
				TColor result = GetCustomReadOnlyColor();
				return result;
			}
			set
			{
				SetCustomReadonlyColor(value);
			}
		}
		[Browsable(true)]
		public TColor CustomDisabledColor
		{
			get
			{
				TColor result = GetCustomDisabledColor();
				return result;
			}
			[param: In]
			set
			{
				SetCustomDisabledColor(value);
			}
		}
		[Browsable(true)]
		public TLMDStateColorMode ReadOnlyColorMode
		{
			get
			{
				TLMDStateColorMode result = GetReadOnlyColorMode();
				return result;
			}
			set
			{
				SetReadOnlyColorMode(value);
			}
		}
		[Browsable(true)]
		public TLMDStateColorMode DisabledColorMode
		{
			get
			{
				TLMDStateColorMode result = GetDisabledColorMode();
				return result;
			}
			set
			{
				SetDisabledColorMode(value);
			}
		}
		[Browsable(true)]
		public bool FormThemeProvidersEnabled
		{
			get
			{
				bool result = GetFormThemeProvidersEnabled();
				return result;
			}
			set
			{
				SetFormThemeProvidersEnabled(value);
			}
		}
		[Browsable(true)]
		public TLMDFormThemeProviderOptions FormThemeProviderOptions
		{
			get
			{
				TLMDFormThemeProviderOptions result = GetFormThemeProviderOptions();
				return result;
			}
			set
			{
				SetFormThemeProviderOptions(value);
			}
		}
		/// <summary>
		/// Hides the base About with new and attaches TLMDAboutVar to the getter's return value and
		/// the setter's parameter; both accessors forward to base.About.
		/// </summary>
		public new string About
		{
			[return: TLMDAboutVar]
			get
			{
				string result = base.About;
				return result;
			}
			[param: TLMDAboutVar]
			set
			{
				base.About = value;
			}
		}
		public bool stored_About()
		{
			// Forwards the base class's stored_About result unchanged.
			bool result = base.stored_About();
			return result;
		}
		[Browsable(true)]
		public bool FTPNotification
		{
			get
			{
				bool result = GetFTPNotification();
				return result;
			}
			[param: In]
			set
			{
				SetFTPNotification(value);
			}
		}
		[Browsable(true)]
		public bool StoreLoadedThemes
		{
			get
			{
				// Reads GetStoreLoadedThemes, which returns false, rather than the engine's
				// FStoreLoadedThemes.
				bool result = GetStoreLoadedThemes();
				return result;
			}
			[param: In]
			set
			{
				SetStoreLoadedThemes(value);
			}
		}
	}
}
