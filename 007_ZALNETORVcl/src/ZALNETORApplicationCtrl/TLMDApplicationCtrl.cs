/*
 * Holds application-wide settings as designer properties (company, version, log, ini or registry
 * target, hint timing, fonts, icon, help file and title) plus a set of event handlers, and copies
 * them onto the global Application, Screen and ZALNETORApplication objects when Loaded runs
 * outside the designer. The constructor seeds the hint and format values from the current
 * Application and the fonts from Screen, so properties left untouched write the running values
 * back unchanged. Property setters only store into fields; Loaded is the single point that pushes
 * anything to the globals, and it copies events only when a handler is assigned. Each event slot
 * holds one delegate, and Dispose frees the owned fonts, bitmap and picture once, guarded by
 * Disposed_.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Delphi;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORProcs;
using Borland.Vcl.Graphics;
using Borland.Vcl.ActnList;
using Borland.Vcl.Forms;
using Borland.Vcl.SysUtils;
using static Borland.Vcl.Forms.Unit;
using static Borland.Vcl.SysUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORStrings.Unit;
using static ZALNETOR.Vcl.ZALNETORClass.Unit;
namespace ZALNETOR.Vcl.ZALNETORApplicationCtrl
{
	public partial class TLMDApplicationCtrl: TLMDCustomComponent, IDisposable
	{
		/// <summary>
		/// Backing fields for the published properties. Setters only write these fields, and
		/// nothing here forwards a later change to the global objects; only Loaded reads them and
		/// applies them.
		/// </summary>
		internal string FCompany;
		internal string FVersion;
		/// <summary>
		/// Owned by this component: created in the constructor, filled through Assign by the
		/// setter, and freed in Dispose.
		/// </summary>
		internal TBitmap FCheckBitmap;
		internal TLMDApplicationOptions FOptions;
		internal string FLogName;
		internal TLMDPathPrefix FLogPrefix;
		/// <summary>
		/// -1 is the starting value and matches the DefaultValue on LogMaxsize, so an unchanged
		/// size is not streamed.
		/// </summary>
		internal int FLogMaxSize;
		internal TLMDLogAction FLogAction;
		/// <summary>
		/// Backs the OnMaxLogSize event; Loaded hands it to ZALNETORApplication when it is set.
		/// </summary>
		internal TLMDMaxLogSizeEvent FMaxLogSize;
		internal TLMDOnHeaderWrite FOnHeaderWrite;
		/// <summary>
		/// A byte, so DlgEffectDelay is limited to 0..255; it starts at 3.
		/// </summary>
		internal byte FEffectDelay;
		internal string FIniFile;
		internal string FRegPath;
		internal TLMDPathPrefix FIniPrefix;
		internal TLMDRegRootKey FRootKey;
		/// <summary>
		/// Backs the IniTarget property and is copied to ZALNETORApplication.Ini.Target in Loaded.
		/// </summary>
		internal TLMDIniTarget FHTarget;
		internal TLMDExceptionEvent FOnException;
		internal string FTitle;
		internal string FHelpFile;
		internal TColor FHintColor;
		internal int FHintPause;
		internal int FHintHidePause;
		internal int FHintShortPause;
		internal bool FShowHint;
		internal bool FUpdateMetricSettings;
		internal bool FUpdateFormatSettings;
		/// <summary>
		/// Holds the icon edited through the Icon property. Loaded frees it and puts an empty
		/// picture in its place.
		/// </summary>
		internal TPicture FPicture;
		internal TActionEvent FOnActionExecute;
		internal TActionEvent FOnActionUpdate;
		internal TFont FHintFont;
		internal TFont FIconFont;
		internal TFont FMenuFont;
		/// <summary>
		/// Flag set that decides which of the three local fonts Loaded copies onto Screen.
		/// </summary>
		internal TLMDSystemOptions FSystemOptions;
		internal TNotifyEvent FOnActiveFormChange;
		internal TNotifyEvent FOnActiveControlChange;
		internal TNotifyEvent FOnHint;
		internal TNotifyEvent FOnActivate;
		internal TNotifyEvent FOnDeactivate;
		internal TNotifyEvent FOnRestore;
		internal TNotifyEvent FOnEditModeChange;
		internal TNotifyEvent FOnMinimize;
		internal TShowHintEvent FOnShowHint;
		internal TMessageEvent FOnMessage;
		internal THelpEvent FOnHelp;
		/// <summary>
		/// Each event field holds at most one delegate, because the add accessors below replace
		/// rather than combine.
		/// </summary>
		internal TIdleEvent FOnIdle;
		 public TLMDApplicationCtrl(Component AOwner):
		base(AOwner)
		{
		 	// The flag set is built by casting 54, the same value given as DefaultValue on
		 	// Options, so an unchanged set is not streamed.
		 	FOptions = (TLMDApplicationOptions)54;
		 	FLogPrefix = TLMDPathPrefix.ppProgram;
		 	FLogMaxSize = -1;
		 	FLogAction = TLMDLogAction.laNone;
			DlgEffectDelay = 3;
		 	FIniPrefix = 0;
		 	FRootKey = TLMDRegRootKey.rpCurrentUser;
		 	FHTarget = TLMDIniTarget.itAuto;
			// These five objects are created once here and never replaced by setters, which copy
			// into them with Assign; only FPicture is swapped, in Loaded.
			FCheckBitmap = new TBitmap();
			FPicture = new TPicture();
			FIconFont = new TFont();
		    	FHintFont = new TFont();
			FMenuFont = new TFont();
		    	// Values are read from the running Application so a fresh component mirrors it;
		    	// Loaded later writes these fields back to Application, so an unedited property
		    	// causes no change.
		    	ShowHint = Application.ShowHint;
			Title = "";
			HintPause = Application.HintPause;
			HintColor = Application.HintColor;
			HintShortPause = Application.HintShortPause;
			HintHidePause = Application.HintHidePause;
			UpdateFormatSettings = Application.UpdateFormatSettings;
			UpdateMetricSettings = Application.UpdateMetricSettings;
			// The local fonts start as copies of the screen's icon, menu and hint fonts.
			FIconFont.Assign(Screen.IconFont);
			FMenuFont.Assign(Screen.MenuFont);
			FHintFont.Assign(Screen.HintFont);
			// Only while designing: if ZALNETORCheckForSameClass returns true for the owner and
			// this class, construction fails with ELMDOneInstError carrying the class name.
			if((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 )
			 if(ZALNETORCheckForSameClass(AOwner, ClassType(), true))
			  throw new ELMDOneInstError(GetType().Name, 0);
		 	// Registered in every constructor call, at design time too, so edit-mode changes reach
		 	// DoEditModeChange and then the stored OnEditModeChange handler.
		 	ZALNETORApplication.set_OnEditModeChange(DoEditModeChange);			
		}
/// <summary>
/// Copies the contents of aValue into the owned bitmap; the caller keeps its own object and the
/// field reference never changes.
/// </summary>
internal void SetCheckBitmap(TBitmap aValue)
{
 	FCheckBitmap.Assign(aValue);
}
 /// <summary>
 /// Frees the owned objects and then the base component; Disposed_ is set last so a second call
 /// does nothing.
 /// </summary>
 public virtual void Dispose()
 {
  if(!Disposed_)
  {
   // Each field goes through an object local because FreeAndNil takes a ref object; the cast
   // writes the resulting nil back into the field.
   object picture = FPicture;
   FreeAndNil(ref picture);
   FPicture = picture as TPicture;
   object iconFont = FIconFont;
   FreeAndNil(ref iconFont);
   FIconFont = iconFont as TFont;
   object hintFont = FHintFont;
   FreeAndNil(ref hintFont);
   FHintFont = hintFont as TFont;
   object menuFont = FMenuFont;
   FreeAndNil(ref menuFont);
   FMenuFont = menuFont as TFont;
   object checkBitmap = FCheckBitmap;
   FreeAndNil(ref checkBitmap);
   FCheckBitmap = checkBitmap as TBitmap;
   // The base class is disposed only after all owned objects are released.
   base.Dispose();
   Disposed_ = true;
  }
 }
 /// <summary>
 /// About and its stored check pass straight through to the base component.
 /// </summary>
 [return: TLMDAboutVar]
 public string get_About()
 { return base.About; }
 public void set_About([TLMDAboutVar] string Value)
 { base.About = Value; }
 public Boolean stored_About()
 { return base.stored_About();}

[Browsable(true)]
	public TBitmap CheckBitmap {
		// Returns the owned instance itself, so changes made to the returned bitmap change this
		// component's copy.
		get { return FCheckBitmap;}
		set { SetCheckBitmap(value);}
	}

[Browsable(true)]
	public string Company {
		get { return FCompany;}
		set { FCompany = value;}
	}

[Browsable(true)]
	[DefaultValue(54)]
	public TLMDApplicationOptions Options {
		get { return FOptions;}
		set { FOptions = value;}
	}

[Browsable(true)]
	public string Version {
		get { return FVersion;}
		set { FVersion = value;}
	}

/// <summary>
/// Exposed as LogMaxAction but backed by FLogAction; Loaded copies it to
/// ZALNETORApplication.LogMaxAction.
/// </summary>
[Browsable(true)]
	[DefaultValue(0)]
	public TLMDLogAction LogMaxAction {
		get { return FLogAction;}
		set { FLogAction= value;}
	}

[Browsable(true)]
	[DefaultValue(-1)]
	public int LogMaxsize {
		get { return FLogMaxSize;}
		set { FLogMaxSize = value;}
	}

[Browsable(true)]
	[DefaultValue(2)]
	public TLMDPathPrefix LogPrefix {
		get { return FLogPrefix;}
		set { FLogPrefix = value;}
	}

/// <summary>
/// Goes through SetLogName, which may add a file extension.
/// </summary>
[Browsable(true)]
	public string LogName {
		get { return FLogName;}
		set { SetLogName(value);}
	}

[Browsable(true)]
 [DefaultValue(3)]
	public byte DlgEffectDelay {
		get { return FEffectDelay; }
		set { FEffectDelay = value; }
	}

[Browsable(true)]
	public string IniFile {
		get { return FIniFile;}
		set { FIniFile= value;}
	}

[Browsable(true)]
	[DefaultValue(0)]
	public TLMDPathPrefix IniPrefix {
		get { return FIniPrefix;}
		set { FIniPrefix = value;}
	}

[Browsable(true)]
	public string RegPath {
		get { return FRegPath;}
		set { FRegPath = value;}
	}

[Browsable(true)]
	[DefaultValue(1)]
	public TLMDRegRootKey RegRoot {
		get { return FRootKey;}
		set { FRootKey=value;}
	}

[Browsable(true)]
	[DefaultValue( 2)]
	public TLMDIniTarget IniTarget {
		get { return FHTarget;}
		set { FHTarget = value;}
	}

  /// <summary>
  /// Event pattern used by every event below: accessors are Synchronized, which locks on this
  /// instance; add overwrites any existing handler, and remove clears the slot only when the same
  /// delegate is given.
  /// </summary>
  [MethodImpl(MethodImplOptions.Synchronized)]
	public TLMDExceptionEvent get_OnException() { return FOnException; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnException(TLMDExceptionEvent Value) { FOnException = Value; }
      public event TLMDExceptionEvent OnException 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnException(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnException() == value) set_OnException(null);}

      }

  [MethodImpl(MethodImplOptions.Synchronized)]
	public TLMDMaxLogSizeEvent get_OnMaxLogSize() { return FMaxLogSize; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMaxLogSize(TLMDMaxLogSizeEvent Value) { FMaxLogSize = Value; }
      public event TLMDMaxLogSizeEvent OnMaxLogSize 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnMaxLogSize(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnMaxLogSize() == value) set_OnMaxLogSize(null);}

      }

[Browsable(true)]
	[DefaultValue(unchecked((int)0xFF000018))]
	public TColor HintColor {
		get { return FHintColor;}
		set { FHintColor = value;}
	}

[Browsable(true)]
	[DefaultValue(500)]
	public int HintPause {
		get { return FHintPause;}
		set { FHintPause = value;}
	}

[Browsable(true)]
	[DefaultValue(2500)]
	public int HintHidePause {
		get { return FHintHidePause;}
		set { this.FHintHidePause = value;}
	}

[Browsable(true)]
	[DefaultValue(50)]
	public int HintShortPause {
		get { return FHintShortPause;}
		set {  FHintShortPause = value;}
	}
    

[Browsable(true)]
	public TIcon Icon {
		// Reads and writes the icon held in FPicture; after Loaded that picture is a new empty
		// one.
		get { return GetIcon();}
		set { SetIcon(value);}
	}
    

[Browsable(true)]
    [TFileName]
	public string HelpFile {
		get { return FHelpFile;}
		set { FHelpFile = value;}
	}

[Browsable(true)]
	[DefaultValue(true)]
	public bool ShowHint {
		get { return FShowHint;}
		set { FShowHint = value;}
	}

[Browsable(true)]
	public string Title {
		// Starts empty; Loaded leaves Application.Title alone while it stays empty.
		get { return FTitle;}
		set { FTitle = value;}
	}

[Browsable(true)]
	[DefaultValue(true)]
	public bool UpdateMetricSettings {
		get { return FUpdateMetricSettings;}
		set { FUpdateMetricSettings = value;}
	}

[Browsable(true)]
	[DefaultValue(true)]
	public bool UpdateFormatSettings {
		get { return FUpdateFormatSettings;}
		set { FUpdateFormatSettings = value;}
	}

[Browsable(true)]
	public TFont HintFont {
		// The three font setters share SetFont with indexes 0, 1 and 2, and copy into the owned
		// font rather than keeping aValue.
		get { return FHintFont;}
		set { SetFont(0, value);}
	}
    

[Browsable(true)]
	public TFont IconFont {
		get { return FIconFont;}
		set { SetFont(1, value);}
	}
    

[Browsable(true)]
	public TFont MenuFont {
		get { return FMenuFont;}
		set { SetFont(2, value);}
	}
    

[Browsable(true)]
	[DefaultValue(0)]
	public TLMDSystemOptions SystemOptions {
		get { return FSystemOptions;}
		set { FSystemOptions = value;}
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnActivate() { return FOnActivate; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnActivate(TNotifyEvent Value) { FOnActivate = Value; }
      public event TNotifyEvent OnActivate 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnActivate(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnActivate() == value) set_OnActivate(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnDeactivate() { return FOnDeactivate; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnDeactivate(TNotifyEvent Value) { FOnDeactivate = Value; }
      public event TNotifyEvent OnDeactivate 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnDeactivate(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnDeactivate() == value) set_OnDeactivate(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public THelpEvent get_OnHelp() { return FOnHelp; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnHelp(THelpEvent Value) { FOnHelp = Value; }
      public event THelpEvent OnHelp 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnHelp(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnHelp() == value) set_OnHelp(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TIdleEvent get_OnIdle() { return FOnIdle; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnIdle(TIdleEvent Value) { FOnIdle = Value; }
      public event TIdleEvent OnIdle 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnIdle(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnIdle() == value) set_OnIdle(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TMessageEvent get_OnMessage() { return FOnMessage; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMessage(TMessageEvent Value) { FOnMessage = Value; }
      public event TMessageEvent OnMessage 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnMessage(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnMessage() == value) set_OnMessage(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnMinimize() { return FOnMinimize; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMinimize(TNotifyEvent Value) { FOnMinimize = Value; }
      public event TNotifyEvent OnMinimize 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnMinimize(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnMinimize() == value) set_OnMinimize(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnHint() { return FOnHint; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnHint(TNotifyEvent Value) { FOnHint = Value; }
      public event TNotifyEvent OnHint 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnHint(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnHint() == value) set_OnHint(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnRestore() { return FOnRestore; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnRestore(TNotifyEvent Value) { FOnRestore = Value; }
      public event TNotifyEvent OnRestore 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnRestore(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnRestore() == value) set_OnRestore(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TShowHintEvent get_OnShowHint() { return FOnShowHint; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnShowHint(TShowHintEvent Value) { FOnShowHint = Value; }
      public event TShowHintEvent OnShowHint 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnShowHint(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnShowHint() == value) set_OnShowHint(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnEditModeChange() { return FOnEditModeChange; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnEditModeChange(TNotifyEvent Value) { FOnEditModeChange = Value; }
      public event TNotifyEvent OnEditModeChange 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnEditModeChange(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnEditModeChange() == value) set_OnEditModeChange(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TLMDOnHeaderWrite get_OnHeaderWrite() { return FOnHeaderWrite; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnHeaderWrite(TLMDOnHeaderWrite Value) { FOnHeaderWrite = Value; }
      public event TLMDOnHeaderWrite OnHeaderWrite 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnHeaderWrite(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnHeaderWrite() == value) set_OnHeaderWrite(null);}

      }


	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnActiveFormChange() { return FOnActiveFormChange; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnActiveFormChange(TNotifyEvent Value) { FOnActiveFormChange = Value; }
      public event TNotifyEvent OnActiveFormChange 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnActiveFormChange(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnActiveFormChange() == value) set_OnActiveFormChange(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnActiveControlChange() { return FOnActiveControlChange; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnActiveControlChange(TNotifyEvent Value) { FOnActiveControlChange = Value; }
      public event TNotifyEvent OnActiveControlChange 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnActiveControlChange(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnActiveControlChange() == value) set_OnActiveControlChange(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TActionEvent get_OnActionExecute() { return FOnActionExecute; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnActionExecute(TActionEvent Value) { FOnActionExecute = Value; }
      public event TActionEvent OnActionExecute 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnActionExecute(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnActionExecute() == value) set_OnActionExecute(null);}

      }

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TActionEvent get_OnActionUpdate() { return FOnActionUpdate; }
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnActionUpdate(TActionEvent Value) { FOnActionUpdate = Value; }
      public event TActionEvent OnActionUpdate 
      {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { set_OnActionUpdate(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { if ( get_OnActionUpdate() == value) set_OnActionUpdate(null);}

      }

		/// <summary>
		/// Copies the icon into FPicture, so the caller keeps ownership of aValue.
		/// </summary>
		internal void SetIcon(TIcon aValue)
		 { this.FPicture.Icon.Assign(aValue); }
		/// <summary>
		/// Index 0 is the hint font, 1 the icon font, 2 the menu font; any other index changes
		/// nothing.
		/// </summary>
		internal void SetFont(int index, TFont aValue)
		 {
		switch(index)
		 {
		  case 0:
		   this.FHintFont.Assign(aValue);
		    break;
		  case 1:
		   this.FIconFont.Assign(aValue);
		    break;
		  case 2:
		   this.FMenuFont.Assign(aValue);
		    break;
		 }
		 }

		internal TIcon GetIcon() { return FPicture.Icon; }

		/// <summary>
		/// Example: "app" becomes "app.LOG"; "app.txt" keeps its extension; an empty or null name
		/// is stored as is. The compare uses the raw value, so setting the same string again is
		/// skipped.
		/// </summary>
		internal void SetLogName(string aValue)
		 {
		  if(aValue != FLogName)
		   {
			  FLogName= aValue;
			  // The extension is only added when the name is non-empty and has none.
			  if(!ZALNETORAnsiEmpty(FLogName) && ZALNETORAnsiEmpty(ExtractFileExt(FLogName)))
			   FLogName= FLogName + ".LOG";
		   }
		}
		/// <summary>
		/// Runs after the component's properties are streamed in, which is why the global objects
		/// are filled here rather than in the constructor or setters.
		/// </summary>
		protected internal override void Loaded()
		 {
		  base.Loaded();
		  // At design time nothing is applied, so the IDE's own Application and Screen stay as
		  // they were.
		  if( (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 )
		   {
			  ZALNETORApplication.CheckBitmap = FCheckBitmap;
			  ZALNETORApplication.Options = FOptions;
			  ZALNETORApplication.Company = FCompany;
			  ZALNETORApplication.Version = FVersion;
			  ZALNETORApplication.DlgEffectDelay = FEffectDelay;
			  ZALNETORApplication.LogPrefix = FLogPrefix;
			  ZALNETORApplication.LogName = FLogName;
			  ZALNETORApplication.LogMaxsize = FLogMaxSize;
			  ZALNETORApplication.LogMaxAction = FLogAction;
			  // Ini and registry settings go to the Ini object of ZALNETORApplication, not to the
			  // application object itself.
			  ZALNETORApplication.Ini.IniFile = FIniFile;
			  ZALNETORApplication.Ini.RegPath = FRegPath;
			  ZALNETORApplication.Ini.IniPrefix = FIniPrefix;
			  ZALNETORApplication.Ini.RegRoot = FRootKey;
			  ZALNETORApplication.Ini.Target = FHTarget;
			  // The exception hook is installed when the options include aoLogException or a
			  // handler is set; the handler itself is passed on only when it exists.
			  if((ZALNETORApplication.Options & TLMDApplicationOptions.aoLogException) != 0 || FOnException != null)
			   Application.OnException = ZALNETORApplication.HandleException;
			  if(FOnException != null)
			   ZALNETORApplication.set_OnException(FOnException);
			  if(FMaxLogSize != null)
			   ZALNETORApplication.set_OnMaxLogSize(FMaxLogSize);
			  if(FOnHeaderWrite != null)
			   ZALNETORApplication.set_OnHeaderWrite(FOnHeaderWrite);
			  // Example: with a missing "docs\app.hlp" set here, Application.HelpFile keeps its
			  // own value but reduced to its name, such as "app.hlp".
			  if(FileExists(FHelpFile))
			   Application.HelpFile = FHelpFile;
			  else
			   Application.HelpFile = ExtractFileName(Application.HelpFile);
			  // An empty icon is skipped so the application keeps its current icon.
			  if(!FPicture.Icon.Empty)
			   Application.Icon.Assign(FPicture.Icon);
			  // The picture is freed after its icon has been copied to Application.Icon. An empty
			  // picture then takes its place, so Icon stays usable after loading and Dispose frees
			  // it.
			  FPicture.Destroy();
			  FPicture = new TPicture();
			  // These are written unconditionally; untouched properties carry the values read from
			  // Application in the constructor.
			  Application.ShowHint = FShowHint;
			  if(!string.IsNullOrEmpty(FTitle))
			   Application.Title = FTitle;
			  Application.HintPause = FHintPause;
			  Application.HintColor = FHintColor;
			  Application.HintShortPause = FHintShortPause;
			  Application.HintHidePause = FHintHidePause;
			  Application.UpdateFormatSettings = FUpdateFormatSettings;
			  Application.UpdateMetricSettings = FUpdateMetricSettings;
			  // Handlers are copied only when assigned, so an empty slot leaves any existing
			  // Application handler in place.
			  if(FOnHint != null)
			   Application.OnHint = FOnHint;
			  if(FOnShowHint != null)
			   Application.OnShowHint = FOnShowHint;
			  if(FOnActivate != null)
			   Application.OnActivate = FOnActivate;
			  if(FOnDeactivate != null)
			   Application.OnDeactivate = FOnDeactivate;
			  if(FOnMessage != null)
			   Application.OnMessage = FOnMessage;
			  if(FOnHelp != null)
			   Application.OnHelp = FOnHelp;
			  if(FOnIdle != null)
			   Application.OnIdle = FOnIdle;
			  if(FOnRestore != null)
			   Application.OnRestore = FOnRestore;
			  if(FOnMinimize != null)
			   Application.OnMinimize = FOnMinimize;
			  if(FOnActionUpdate != null)
			   Application.OnActionUpdate = FOnActionUpdate;
			  if(FOnActionExecute != null)
			   Application.OnActionExecute = FOnActionExecute;
			  if(FOnActiveFormChange != null)
			   Screen.OnActiveFormChange = FOnActiveFormChange;
			  if(FOnActiveControlChange != null)
			   Screen.OnActiveControlChange = FOnActiveControlChange;
			  // Each font is copied to Screen only when its flag is in SystemOptions.
			  if((FSystemOptions & TLMDSystemOptions.soSetIconFont) != 0)
			   Screen.IconFont.Assign(FIconFont);
			  if((FSystemOptions & TLMDSystemOptions.soSetHintFont) != 0)
			   Screen.HintFont.Assign(FHintFont);
			  if((FSystemOptions & TLMDSystemOptions.soSetMenuFont) != 0)
			   Screen.MenuFont.Assign(FMenuFont);
		   }
		 }
			/// <summary>
			/// Invoked through ZALNETORApplication; the handler receives this component as sender,
			/// not the sender passed in.
			/// </summary>
			protected internal void DoEditModeChange(object Sender)
			 {
			  if(FOnEditModeChange != null)
			   FOnEditModeChange(this);
			 }

/// <summary>
/// Set at the end of Dispose and checked at its start, so cleanup runs once.
/// </summary>
protected internal bool Disposed_;
		};
	}
