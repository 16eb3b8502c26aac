/*
 * A non-visual component that gathers application-wide settings as properties and, once loading
 * finishes, pushes them into the shared ZALNETORClass.ZALNETORApplication object and into the VCL
 * Application and Screen globals. The constructor seeds most fields from the current Application
 * and Screen values. The property setters only store into fields, or copy into owned font, icon
 * and bitmap objects through Assign. Loaded then does all the transfer in one pass, which is
 * skipped at design time, and it forwards event handlers only when they are set, so handlers
 * already on Application or Screen stay in place for events left empty here. Dispose frees the
 * owned graphics objects once, guarded by Disposed_.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Used to store application wide information
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORApplicationCtrl")]
    public class TLMDApplicationCtrl : TLMDCustomComponent, IDisposable
    {
        #region definitions

        // csDesigning bit of the component state set
        private const int DesigningState = 16;

        // fields
        internal string FCompany;
        internal string FVersion;
        /// <summary>
        /// Owned bitmap created in the constructor and freed in Dispose; SetCheckBitmap only copies
        /// content into it, so the object itself is not swapped while the component lives, and
        /// Loaded hands this same instance to ZALNETORApplication.CheckBitmap.
        /// </summary>
        internal TBitmap FCheckBitmap;
        /// <summary>
        /// Bit set of TLMDApplicationOptions; Loaded copies it to the global object first and then
        /// tests aoExceptionLogging on that global copy.
        /// </summary>
        internal TLMDApplicationOptions FOptions;
        /// <summary>
        /// Kept with an extension by SetLogName: a non-empty name without one gets ".LOG" appended
        /// before it is stored.
        /// </summary>
        internal /* String */ string FLogName;
        internal TLMDPathPrefix FLogPrefix;
        internal int FLogMaxSize;
        internal TLMDLogAction FLogAction;
        internal TLMDMaxLogSizeEvent FMaxLogSize;
        internal TLMDOnHeaderWrite FOnHeaderWrite;
        /// <summary>
        /// Copied unchanged to ZALNETORApplication.DlgEffectDelay in Loaded; as a byte it holds 0
        /// to 255.
        /// </summary>
        internal byte FEffectDelay;
        internal /* String */ string FIniFile;
        internal /* String */ string FRegPath;
        internal TLMDPathPrefix FIniPrefix;
        internal TLMDRegRootKey FRootKey;
        /// <summary>
        /// Passed to Ini.Target in Loaded along with the other Ini settings (file, registry path,
        /// prefix and root key).
        /// </summary>
        internal TLMDIniTarget FHTarget;
        internal TLMDExceptionEvent FOnException;
        internal /* String */ string FTitle;
        internal /* String */ string FHelpFile;
        internal TColor FHintColor;
        internal int FHintPause;
        internal int FHintHidePause;
        internal int FHintShortPause;
        internal bool FShowHint;
        internal bool FUpdateMetricSettings;
        internal bool FUpdateFormatSettings;
        /// <summary>
        /// Carries the icon until Loaded copies it to Application.Icon; Loaded then frees it and
        /// puts a fresh empty TPicture here, which Dispose frees in turn.
        /// </summary>
        internal TPicture FPicture;
        internal TActionEvent FOnActionExecute;
        internal TActionEvent FOnActionUpdate;
        /// <summary>
        /// The three owned fonts are addressed by SetFont as index 0 (hint), 1 (icon) and 2 (menu);
        /// the constructor fills them from the matching Screen fonts.
        /// </summary>
        internal TFont FHintFont;
        internal TFont FIconFont;
        internal TFont FMenuFont;
        /// <summary>
        /// Flags that choose which of the three fonts Loaded copies back to Screen; the constructor
        /// leaves this at the enum's zero value, so no font is pushed unless a flag is set.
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
        internal TIdleEvent FOnIdle;
        /// <summary>
        /// Set by Dispose after cleanup so a second Dispose call does nothing.
        /// </summary>
        protected internal bool Disposed_;

        #endregion

        #region private methods

        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="aValue"></param>
        internal void SetCheckBitmap(TBitmap aValue)
        {
            // Assign copies the image data into the owned bitmap; aValue stays with the caller,
            // and FCheckBitmap keeps its identity.
            FCheckBitmap.Assign(aValue);
        }


        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="aValue"></param>
        internal void SetIcon(TIcon aValue)
        {
            // Writes into the icon of whatever FPicture holds right now; after Loaded that is the
            // replacement picture, so an icon set later is stored here but is not copied to
            // Application.Icon by this component.
            FPicture.Icon.Assign(aValue);
        }


        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="index"></param>
        /// <param name="aValue"></param>
        internal void SetFont(int index, TFont aValue)
        {
            // Index 0 is the hint font, 1 the icon font and 2 the menu font, matching the
            // HintFont, IconFont and MenuFont setters; any other index falls through and changes
            // nothing.
            switch (index)
            {
                case 0:
                    {
                        FHintFont.Assign(aValue);
                        break;
                    }

                case 1:
                    {
                        FIconFont.Assign(aValue);
                        break;
                    }

                case 2:
                    {
                        FMenuFont.Assign(aValue);
                        break;
                    }
            }
        }


        internal TIcon GetIcon()
        {
            TIcon result;
            // Returns the live TIcon inside FPicture rather than a copy, so changes made through
            // it are what Loaded later copies to Application.Icon.
            result = FPicture.Icon;

            return result;
        }



        internal void SetLogName([/* String */ In] string aValue)
        {
            // Null and empty are compared as equal here, so replacing "" with null (or the
            // reverse) leaves the field untouched and skips the extension step.
            if ((aValue ?? "") != (FLogName ?? ""))
            {
                FLogName = aValue;
                // The extension is added only when the stored name is non-empty and ExtractFileExt
                // finds no extension: "trace" becomes "trace.LOG", while "trace.txt" and "" are
                // stored as given.
                if (!ZALNETORStrings.ZALNETORAnsiEmpty(FLogName) && ZALNETORStrings.ZALNETORAnsiEmpty(Borland.Vcl.SysUtils.Unit.ExtractFileExt(FLogName)))
                {
                    FLogName = FLogName + ".LOG";
                }
            }
        }


        /// <summary>
        /// Runs after the component's properties have been streamed in; the whole transfer is
        /// skipped while the design-state bit is set, so the designer never changes the settings of
        /// the host's own Application or Screen.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            if (((int)TComponentHelper.get_ComponentState(this) & DesigningState) == 0)
            {
                // Settings for the shared ZALNETORApplication object come first, including its Ini
                // sub-object; the VCL Application and Screen globals follow after the exception
                // handling is wired up.
                ZALNETORClass.ZALNETORApplication.CheckBitmap = FCheckBitmap;
                // Options must be assigned before the exception-hook test below, because that test
                // reads the Options of ZALNETORApplication rather than FOptions.
                ZALNETORClass.ZALNETORApplication.Options = FOptions;
                ZALNETORClass.ZALNETORApplication.Company = FCompany;
                ZALNETORClass.ZALNETORApplication.Version = FVersion;
                ZALNETORClass.ZALNETORApplication.DlgEffectDelay = FEffectDelay;
                ZALNETORClass.ZALNETORApplication.LogPrefix = FLogPrefix;
                ZALNETORClass.ZALNETORApplication.LogName = FLogName;
                ZALNETORClass.ZALNETORApplication.LogMaxsize = FLogMaxSize;
                ZALNETORClass.ZALNETORApplication.LogMaxAction = FLogAction;
                ZALNETORClass.ZALNETORApplication.Ini.IniFile = FIniFile;
                ZALNETORClass.ZALNETORApplication.Ini.RegPath = FRegPath;
                ZALNETORClass.ZALNETORApplication.Ini.IniPrefix = FIniPrefix;
                ZALNETORClass.ZALNETORApplication.Ini.RegRoot = FRootKey;
                ZALNETORClass.ZALNETORApplication.Ini.Target = FHTarget;
                // The hook is installed when logging is enabled in the global options or a handler
                // exists here; Application.OnException then routes every unhandled exception to
                // ZALNETORApplication.HandleException.
                if ((ZALNETORClass.ZALNETORApplication.Options & TLMDApplicationOptions.aoExceptionLogging) != 0 || FOnException != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnException = ZALNETORClass.ZALNETORApplication.HandleException;
                }

                // The handler goes to the global object, not to Application, because
                // Application.OnException now points at HandleException.
                if (FOnException != null)
                {
                    ZALNETORClass.ZALNETORApplication.OnException = FOnException;
                }

                // Like the exception handler, these log events are passed only when assigned, so a
                // handler already on the global object is not cleared by an empty one here.
                if (FMaxLogSize != null)
                {
                    ZALNETORClass.ZALNETORApplication.OnMaxLogSize = FMaxLogSize;
                }

                if (FOnHeaderWrite != null)
                {
                    ZALNETORClass.ZALNETORApplication.OnHeaderWrite = FOnHeaderWrite;
                }

                // An existing FHelpFile is used as given; when it is not found, the current
                // Application.HelpFile is cut down to its file-name part, e.g. "C:\Docs\app.hlp"
                // becomes "app.hlp".
                if (Borland.Vcl.SysUtils.Unit.FileExists(FHelpFile))
                {
                    Borland.Vcl.Forms.Unit.Application.HelpFile = FHelpFile;
                }
                else
                {
                    Borland.Vcl.Forms.Unit.Application.HelpFile = Borland.Vcl.SysUtils.Unit.ExtractFileName(Borland.Vcl.Forms.Unit.Application.HelpFile);
                }

                // Copied only when the icon holds an image, so Application keeps its own icon when
                // none was set here.
                if (!((TGraphic)FPicture.Icon).Empty)
                {
                    Borland.Vcl.Forms.Unit.Application.Icon.Assign(FPicture.Icon);
                }

                // The picture exists only to carry the icon to the application. It is released
                // once the icon is copied, and an empty picture takes its place, so Icon stays
                // usable after loading.
                object picture = FPicture;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref picture);
                FPicture = new TPicture();
                // Applied without a check; since the constructor seeded FShowHint from
                // Application, an unchanged property simply re-applies the value that was in
                // effect at construction.
                Borland.Vcl.Forms.Unit.Application.ShowHint = FShowHint;
                // The constructor sets FTitle to "", so an untouched Title leaves
                // Application.Title as it was.
                if (!string.IsNullOrEmpty(FTitle))
                {
                    Borland.Vcl.Forms.Unit.Application.Title = FTitle;
                }

                // The hint timings, hint color and the two Update flags are always written; like
                // ShowHint they were seeded from Application in the constructor, so only changed
                // values make a visible difference.
                Borland.Vcl.Forms.Unit.Application.HintPause = FHintPause;
                Borland.Vcl.Forms.Unit.Application.HintColor = FHintColor;
                Borland.Vcl.Forms.Unit.Application.HintShortPause = FHintShortPause;
                Borland.Vcl.Forms.Unit.Application.HintHidePause = FHintHidePause;
                Borland.Vcl.Forms.Unit.Application.UpdateFormatSettings = FUpdateFormatSettings;
                Borland.Vcl.Forms.Unit.Application.UpdateMetricSettings = FUpdateMetricSettings;
                // Each Application event below is assigned only when a handler is set here; a null
                // field leaves any handler already on Application in place.
                if (FOnHint != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnHint = FOnHint;
                }

                if (FOnShowHint != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnShowHint = FOnShowHint;
                }

                if (FOnActivate != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnActivate = FOnActivate;
                }

                if (FOnDeactivate != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnDeactivate = FOnDeactivate;
                }

                if (FOnMessage != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnMessage = FOnMessage;
                }

                if (FOnHelp != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnHelp = FOnHelp;
                }

                if (FOnIdle != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnIdle = FOnIdle;
                }

                if (FOnRestore != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnRestore = FOnRestore;
                }

                if (FOnMinimize != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnMinimize = FOnMinimize;
                }

                if (FOnActionUpdate != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnActionUpdate = FOnActionUpdate;
                }

                if (FOnActionExecute != null)
                {
                    Borland.Vcl.Forms.Unit.Application.OnActionExecute = FOnActionExecute;
                }

                // These two events belong to Screen, not Application, and follow the same
                // only-when-set rule.
                if (FOnActiveFormChange != null)
                {
                    Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = FOnActiveFormChange;
                }

                if (FOnActiveControlChange != null)
                {
                    Borland.Vcl.Forms.Unit.Screen.OnActiveControlChange = FOnActiveControlChange;
                }

                // Each flag is tested on its own: with only soSetHintFont set, just
                // Screen.HintFont changes. Assign copies the font attributes into Screen's own
                // font objects, so Screen does not keep a reference to this component's fonts.
                if ((int)(FSystemOptions & TLMDSystemOptions.soSetIconFont) != 0)
                {
                    Borland.Vcl.Forms.Unit.Screen.IconFont.Assign(FIconFont);
                }

                if ((int)(FSystemOptions & TLMDSystemOptions.soSetHintFont) != 0)
                {
                    Borland.Vcl.Forms.Unit.Screen.HintFont.Assign(FHintFont);
                }

                if ((int)(FSystemOptions & TLMDSystemOptions.soSetMenuFont) != 0)
                {
                    Borland.Vcl.Forms.Unit.Screen.MenuFont.Assign(FMenuFont);
                }

            }

        }


        /// <summary>
        /// Registered on the global object by the constructor; it passes this component as the
        /// sender in place of the incoming Sender, and does nothing when no handler is set. Because
        /// it reads FOnEditModeChange at call time, a handler assigned after Loaded still takes
        /// effect.
        /// </summary>
        protected internal void DoEditModeChange(object Sender)
        {
            if (FOnEditModeChange != null)
            {
                FOnEditModeChange(this);
            }
        }

        #endregion

        #region ctor/dtor

        /// <summary>
        /// Sets defaults, creates the owned graphics objects and copies the current Application and
        /// Screen settings, so a freshly dropped component reproduces what is already in effect.
        /// </summary>
        public TLMDApplicationCtrl(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            // Default options; exception logging is not among them, so Loaded installs the
            // exception hook only when logging is turned on or an OnException handler is set.
            FOptions = TLMDApplicationOptions.aoDisplayMessages
                | TLMDApplicationOptions.aoHookExceptions
                | TLMDApplicationOptions.aoUseFormatSettings
                | TLMDApplicationOptions.aoUseMetricSettings;
            FLogPrefix = TLMDPathPrefix.ppGlobalAppDataFolder;
            // Log and Ini defaults; these are the values that Loaded hands to ZALNETORApplication
            // when the properties are left unchanged.
            FLogMaxSize = -1;
            FLogAction = TLMDLogAction.laTruncate;
            FEffectDelay = 3;
            FIniPrefix = TLMDPathPrefix.ppWork;
            FRootKey = TLMDRegRootKey.hkCurrentUser;
            FHTarget = TLMDIniTarget.itRegistry;
            // The objects created here are owned by this component and freed in Dispose; the
            // setters copy into them instead of replacing them.
            FCheckBitmap = new TBitmap();

            FPicture = new TPicture();

            FIconFont = new TFont();

            FHintFont = new TFont();

            FMenuFont = new TFont();

            // Hint and settings fields start from the live Application values rather than fixed
            // constants.
            FShowHint = Borland.Vcl.Forms.Unit.Application.ShowHint;
            FTitle = "";
            FHintPause = Borland.Vcl.Forms.Unit.Application.HintPause;
            FHintColor = Borland.Vcl.Forms.Unit.Application.HintColor;
            FHintShortPause = Borland.Vcl.Forms.Unit.Application.HintShortPause;
            FHintHidePause = Borland.Vcl.Forms.Unit.Application.HintHidePause;
            FUpdateFormatSettings = Borland.Vcl.Forms.Unit.Application.UpdateFormatSettings;
            FUpdateMetricSettings = Borland.Vcl.Forms.Unit.Application.UpdateMetricSettings;
            // Copies of Screen's fonts made through Assign, so editing these does not touch Screen
            // until Loaded applies them under SystemOptions.
            FIconFont.Assign(Borland.Vcl.Forms.Unit.Screen.IconFont);
            FMenuFont.Assign(Borland.Vcl.Forms.Unit.Screen.MenuFont);
            FHintFont.Assign(Borland.Vcl.Forms.Unit.Screen.HintFont);
            // When the design-state bit is set and the owner already holds a component of this
            // class, construction fails with ELMDOneInstError carrying the class name; because
            // this happens before the next line, a rejected instance never registers its edit-mode
            // handler.
            if (((int)TComponentHelper.get_ComponentState(this) & DesigningState) != 0 && ZALNETORClass.ZALNETORCheckForSameClass(AOwner, base.ClassType(), true))
            {
                throw new ELMDOneInstError(TLMDCustomComponent.ClassName(ClassType()), 0);
            }

            // Hooks DoEditModeChange to the shared application object so its edit-mode changes
            // reach this component's OnEditModeChange.
            ZALNETORClass.ZALNETORApplication.OnEditModeChange = DoEditModeChange;
        }

        /// <summary>
        /// Each owned object is passed to FreeAndNil through an object-typed local, because the ref
        /// parameter is typed object; FreeAndNil clears the local, so the "as" cast stores null
        /// back into the field. The cast to System.ComponentModel.Component selects that class's
        /// own Dispose instead of this method. Disposed_ is set only after all of these steps
        /// finish, and it makes later calls no-ops.
        /// </summary>
        public virtual void Dispose()
        {
            if (!this.Disposed_)
            {
                object picture = FPicture;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref picture);
                FPicture = picture as TPicture;
                object iconFont = FIconFont;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref iconFont);
                FIconFont = iconFont as TFont;
                object hintFont = FHintFont;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref hintFont);
                FHintFont = hintFont as TFont;
                object menuFont = FMenuFont;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref menuFont);
                FMenuFont = menuFont as TFont;
                object checkBitmap = FCheckBitmap;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref checkBitmap);
                FCheckBitmap = checkBitmap as TBitmap;
                ((System.ComponentModel.Component)this).Dispose();
                Disposed_ = true;
            }

        }



        #endregion

        #region properties

        /// <summary>
        /// Passes straight through to the base About value; the TLMDAboutVar attributes sit on the
        /// accessor return value and parameter.
        /// </summary>
        public /* String */ string About
        {
            [return: TLMDAboutVar]get
            {
                var Result = base.About;
                return Result;
            }

            [param: TLMDAboutVar]set
            {
                base.About = value;
            }

        }

        /// <summary>
        /// Reports whatever the base stored_About returns, unchanged.
        /// </summary>
        public bool stored_About()
        {
            bool Result;
            Result = base.stored_About();

            return Result;
        }


        /// <summary>
        /// The setter copies into the owned bitmap through SetCheckBitmap; the getter hands out
        /// that owned instance.
        /// </summary>
        [Browsable(true)]
        public TBitmap CheckBitmap
        {
            get
            {
                TBitmap Result;
                Result = FCheckBitmap;

                return Result;
            }

            set
            {
                SetCheckBitmap(value);
            }

        }

        [Browsable(true)]
        public /* String */ string Company
        {
            get
            {
                string Result;
                Result = FCompany;

                return Result;
            }

            set
            {
                FCompany = value;
            }

        }

        /// <summary>
        /// The setter only stores the field; the value reaches ZALNETORApplication when Loaded
        /// runs, so later changes stay local to this component.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)54)]
        public TLMDApplicationOptions Options
        {
            get
            {
                TLMDApplicationOptions Result;
                Result = FOptions;

                return Result;
            }

            set
            {
                FOptions = value;
            }

        }

        [Browsable(true)]
        public /* String */ string Version
        {
            get
            {
                string Result;
                Result = FVersion;

                return Result;
            }

            set
            {
                FVersion = value;
            }

        }

        /// <summary>
        /// Stored as is and copied to ZALNETORApplication.LogMaxAction in Loaded; the constructor
        /// starts it at laTruncate.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDLogAction LogMaxAction
        {
            get
            {
                TLMDLogAction Result;
                Result = FLogAction;

                return Result;
            }

            set
            {
                FLogAction = value;
            }

        }

        /// <summary>
        /// The DefaultValue matches the constructor's FLogMaxSize, so the designer treats an
        /// unchanged value as the default and does not persist it.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(-1)]
        public /* Integer */ int LogMaxsize
        {
            get
            {
                int Result;
                Result = FLogMaxSize;

                return Result;
            }

            set
            {
                FLogMaxSize = value;
            }

        }

        [Browsable(true)]
        [DefaultValue((short)2)]
        public TLMDPathPrefix LogPrefix
        {
            get
            {
                TLMDPathPrefix Result;
                Result = FLogPrefix;

                return Result;
            }

            set
            {
                FLogPrefix = value;
            }

        }

        /// <summary>
        /// Writing goes through SetLogName, so the value read back can differ from the one written:
        /// assigning "trace" reads back as "trace.LOG".
        /// </summary>
        [Browsable(true)]
        public /* String */ string LogName
        {
            get
            {
                string Result;
                Result = FLogName;

                return Result;
            }

            [param: In]
            set
            {
                SetLogName(value);
            }

        }

        /// <summary>
        /// Copied to ZALNETORApplication.DlgEffectDelay in Loaded; the constructor starts it at 3.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)3)]
        public byte DlgEffectDelay
        {
            get
            {
                byte Result;
                Result = FEffectDelay;

                return Result;
            }

            set
            {
                FEffectDelay = value;
            }

        }

        /// <summary>
        /// IniFile and RegPath are plain strings handed to the Ini sub-object of
        /// ZALNETORApplication in Loaded, without checks here.
        /// </summary>
        [Browsable(true)]
        public /* String */ string IniFile
        {
            get
            {
                string Result;
                Result = FIniFile;

                return Result;
            }

            set
            {
                FIniFile = value;
            }

        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDPathPrefix IniPrefix
        {
            get
            {
                TLMDPathPrefix Result;
                Result = FIniPrefix;

                return Result;
            }

            set
            {
                FIniPrefix = value;
            }

        }

        [Browsable(true)]
        public /* String */ string RegPath
        {
            get
            {
                string Result;
                Result = FRegPath;

                return Result;
            }

            set
            {
                FRegPath = value;
            }

        }

        [Browsable(true)]
        [DefaultValue((short)1)]
        public TLMDRegRootKey RegRoot
        {
            get
            {
                TLMDRegRootKey Result;
                Result = FRootKey;

                return Result;
            }

            set
            {
                FRootKey = value;
            }

        }

        [Browsable(true)]
        [DefaultValue((short)2)]
        public TLMDIniTarget IniTarget
        {
            get
            {
                TLMDIniTarget Result;
                Result = FHTarget;

                return Result;
            }

            set
            {
                FHTarget = value;
            }

        }

        /// <summary>
        /// MethodImplOptions.Synchronized makes each accessor take a lock on this instance, so
        /// reads and writes through these event properties are serialized per component; the
        /// handler is used only by Loaded.
        /// </summary>
        public TLMDExceptionEvent OnException
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TLMDExceptionEvent Result;
                Result = FOnException;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnException = value;
            }

        }

        /// <summary>
        /// Handed to ZALNETORApplication.OnMaxLogSize in Loaded only when it is set.
        /// </summary>
        public TLMDMaxLogSizeEvent OnMaxLogSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TLMDMaxLogSizeEvent Result;
                Result = FMaxLogSize;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FMaxLogSize = value;
            }

        }

        [Browsable(true)]
        [DefaultValue(-16777192)]
        public TColor HintColor
        {
            get
            {
                TColor Result;
                Result = FHintColor;

                return Result;
            }

            set
            {
                FHintColor = value;
            }

        }

        /// <summary>
        /// HintPause, HintHidePause and HintShortPause are millisecond values copied unchanged to
        /// the matching Application properties in Loaded.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(500)]
        public /* Integer */ int HintPause
        {
            get
            {
                int Result;
                Result = FHintPause;

                return Result;
            }

            set
            {
                FHintPause = value;
            }

        }

        [Browsable(true)]
        [DefaultValue(2500)]
        public /* Integer */ int HintHidePause
        {
            get
            {
                int Result;
                Result = FHintHidePause;

                return Result;
            }

            set
            {
                FHintHidePause = value;
            }

        }

        [Browsable(true)]
        [DefaultValue(50)]
        public /* Integer */ int HintShortPause
        {
            get
            {
                int Result;
                Result = FHintShortPause;

                return Result;
            }

            set
            {
                FHintShortPause = value;
            }

        }

        /// <summary>
        /// The getter returns the live icon inside FPicture; the setter copies into it through
        /// SetIcon.
        /// </summary>
        [Browsable(true)]
        public Borland.Vcl.Graphics.TIcon Icon
        {
            get
            {
                Borland.Vcl.Graphics.TIcon Result;
                Result = GetIcon();

                return Result;
            }

            set
            {
                SetIcon(value);
            }

        }

        /// <summary>
        /// Used only in Loaded, and only when the named file exists at that moment; otherwise
        /// Application.HelpFile is reduced to its file name.
        /// </summary>
        [Browsable(true)]
        [Borland.Vcl.SysUtils.TFileName]
        public /* String */ string HelpFile
        {
            [return: Borland.Vcl.SysUtils.TFileName]get
            {
                string Result;
                Result = FHelpFile;

                return Result;
            }

            [param: Borland.Vcl.SysUtils.TFileName]set
            {
                FHelpFile = value;
            }

        }

        /// <summary>
        /// Seeded from Application.ShowHint in the constructor and written back unconditionally in
        /// Loaded.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public /* Boolean */ bool ShowHint
        {
            get
            {
                bool Result;
                Result = FShowHint;

                return Result;
            }

            set
            {
                FShowHint = value;
            }

        }

        /// <summary>
        /// An empty Title leaves Application.Title untouched in Loaded; any other value replaces
        /// it.
        /// </summary>
        [Browsable(true)]
        public /* String */ string Title
        {
            get
            {
                string Result;
                Result = FTitle;

                return Result;
            }

            set
            {
                FTitle = value;
            }

        }

        /// <summary>
        /// Both Update flags start from Application's values and are written back to Application
        /// without a condition.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public /* Boolean */ bool UpdateMetricSettings
        {
            get
            {
                bool Result;
                Result = FUpdateMetricSettings;

                return Result;
            }

            set
            {
                FUpdateMetricSettings = value;
            }

        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public /* Boolean */ bool UpdateFormatSettings
        {
            get
            {
                bool Result;
                Result = FUpdateFormatSettings;

                return Result;
            }

            set
            {
                FUpdateFormatSettings = value;
            }

        }

        /// <summary>
        /// The setter copies attributes through SetFont(0); the getter returns the owned font, so
        /// callers editing it change this component's copy directly.
        /// </summary>
        [Browsable(true)]
        public TFont HintFont
        {
            get
            {
                TFont Result;
                Result = FHintFont;

                return Result;
            }

            set
            {
                SetFont(0, value);
            }

        }

        /// <summary>
        /// Copied to Screen.IconFont in Loaded only when SystemOptions contains soSetIconFont.
        /// </summary>
        [Browsable(true)]
        public TFont IconFont
        {
            get
            {
                TFont Result;
                Result = FIconFont;

                return Result;
            }

            set
            {
                SetFont(1, value);
            }

        }

        /// <summary>
        /// Copied to Screen.MenuFont in Loaded only when SystemOptions contains soSetMenuFont.
        /// </summary>
        [Browsable(true)]
        public TFont MenuFont
        {
            get
            {
                TFont Result;
                Result = FMenuFont;

                return Result;
            }

            set
            {
                SetFont(2, value);
            }

        }

        /// <summary>
        /// Combination of soSetIconFont, soSetHintFont and soSetMenuFont that Loaded checks one
        /// flag at a time.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDSystemOptions SystemOptions
        {
            get
            {
                TLMDSystemOptions Result;
                Result = FSystemOptions;

                return Result;
            }

            set
            {
                FSystemOptions = value;
            }

        }

        /// <summary>
        /// Forwarded to Application.OnActivate in Loaded only when set; assigning it after Loaded
        /// does not reach Application.
        /// </summary>
        public TNotifyEvent OnActivate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result;
                Result = FOnActivate;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnActivate = value;
            }

        }

        public TNotifyEvent OnDeactivate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result;
                Result = FOnDeactivate;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnDeactivate = value;
            }

        }

        public THelpEvent OnHelp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                THelpEvent Result;
                Result = FOnHelp;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnHelp = value;
            }

        }

        public TIdleEvent OnIdle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TIdleEvent Result;
                Result = FOnIdle;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnIdle = value;
            }

        }

        /// <summary>
        /// Passed to Application.OnMessage in Loaded only when set, so a handler already on
        /// Application survives when this one is empty.
        /// </summary>
        public TMessageEvent OnMessage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TMessageEvent Result;
                Result = FOnMessage;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnMessage = value;
            }

        }


        public TNotifyEvent OnMinimize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result;
                Result = FOnMinimize;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnMinimize = value;
            }

        }

        public TNotifyEvent OnHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result;
                Result = FOnHint;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnHint = value;
            }

        }


        public TNotifyEvent OnRestore
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result;
                Result = FOnRestore;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnRestore = value;
            }

        }

        public TShowHintEvent OnShowHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TShowHintEvent Result;
                Result = FOnShowHint;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnShowHint = value;
            }

        }


        /// <summary>
        /// Unlike the other events, this one is not forwarded in Loaded; it is called through
        /// DoEditModeChange, which the constructor registers on ZALNETORApplication.
        /// </summary>
        public TNotifyEvent OnEditModeChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result;
                Result = FOnEditModeChange;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnEditModeChange = value;
            }

        }

        /// <summary>
        /// Given to ZALNETORApplication.OnHeaderWrite in Loaded only when set.
        /// </summary>
        public TLMDOnHeaderWrite OnHeaderWrite
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TLMDOnHeaderWrite Result;
                Result = FOnHeaderWrite;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnHeaderWrite = value;
            }

        }


        /// <summary>
        /// Forwarded to Screen.OnActiveFormChange, not Application, in Loaded only when set.
        /// </summary>
        public TNotifyEvent OnActiveFormChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result;
                Result = FOnActiveFormChange;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnActiveFormChange = value;
            }

        }

        /// <summary>
        /// Forwarded to Screen.OnActiveControlChange in Loaded only when set.
        /// </summary>
        public TNotifyEvent OnActiveControlChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result;
                Result = FOnActiveControlChange;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnActiveControlChange = value;
            }

        }

        /// <summary>
        /// The two action events go to Application.OnActionExecute and Application.OnActionUpdate
        /// in Loaded, each only when set.
        /// </summary>
        public TActionEvent OnActionExecute
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TActionEvent Result;
                Result = FOnActionExecute;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnActionExecute = value;
            }

        }

        public TActionEvent OnActionUpdate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TActionEvent Result;
                Result = FOnActionUpdate;

                return Result;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnActionUpdate = value;
            }

        }

        #endregion

    }
}
