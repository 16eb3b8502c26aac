/*
 * An application-wide VCL component that gathers several services. It switches XP theming and
 * passes theme messages to forms, and it writes a text log file with a size limit and backups. It
 * also keeps a pool of timers identified by slot numbers offset from 64768, runs a high-resolution
 * stopwatch, builds checkerboard brush bitmaps, detects a previous running copy through a named
 * file mapping, and can shut Windows down. The constructor sets defaults, runs the
 * previous-instance check at run time, creates the timer pool and ini control, and reads the
 * performance-counter frequency that the stopwatch divides by. Log writes share FUpdate and
 * FCounter, so the first successful write of an instance decides clearing and header output. The
 * remaining members forward TComponent, TPersistent and TObject behaviour to the VCL helper
 * classes.
 */
using System;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Vcl.ZALNETORClass
{
    using Borland.Vcl;
    using Borland.Delphi;
    using Borland.Vcl.Classes;
    using System.ComponentModel;
    public partial class TLMDApplication : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.Classes.__nf5c2e5201f92e8f1eee2e061, Borland.Vcl.Classes.__n25f2fd84ce619450d147d096
    {
        /// <summary>
        /// Standard Windows message announcing a theme change; it is sent to the application in
        /// SetXPThemeSupport and to forms and windowed children in DoThemeChange and
        /// HandleChildren.
        /// </summary>
        private const uint WM_THEMECHANGED = 0x031A;
        /// <summary>
        /// Private message that DoThemeChange performs on every form and broadcasts to the controls
        /// of visible forms, separate from WM_THEMECHANGED.
        /// </summary>
        private const uint CM_LMDTHEMECHANGED = 0xB0D6;
        /// <summary>
        /// Flags for SetThemeAppProperties: combined (value 3) they allow theming of non-client
        /// areas and of controls, and passing 0 turns both off.
        /// </summary>
        private const uint STAP_ALLOW_NONCLIENT = 1;
        private const uint STAP_ALLOW_CONTROLS = 2;

        /// <summary>
        /// Set at the end of Dispose so that a second Dispose call does nothing.
        /// </summary>
        protected internal bool Disposed_;
        /// <summary>
        /// Optional custom checkbox strip; GetCheckCustomWidth treats its width as six equal images
        /// side by side, and its height as the height of one image.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap FCheckBitmap;
        /// <summary>
        /// Size of one system checkbox cell, measured once in the constructor from the
        /// OBM_CHECKBOXES bitmap.
        /// </summary>
        internal int FCheckHeight;
        internal int FCheckWidth;
        internal string FCompany;
        /// <summary>
        /// Running entry number for the log. It is incremented only for ordinary entries, never for
        /// the #Header, #Line and #CR markers, and is printed when aoLogNr is set.
        /// </summary>
        internal int FCounter;
        internal TLMDEditModes FEditMode;
        internal System.Byte FEffectDelay;
        internal ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl FIniCtrl;
        internal bool FIsPrevRunning;
        /// <summary>
        /// When true, turning XP themes off leaves the theme app properties as they are, and
        /// DoThemeChange sends WM_THEMECHANGED to no form itself; windowed children still receive
        /// it through HandleChildren.
        /// </summary>
        internal bool FLMDOnly;
        /// <summary>
        /// Colour last painted into FPatternBitmap; GetBrushBitmap skips repainting when asked for
        /// the same colour. It starts as clNone, so the first request always paints.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor FLastColor;
        /// <summary>
        /// Size limit checked in LogWrite. Any value of 100 or less, including the default -1,
        /// disables the check.
        /// </summary>
        internal int FLogMaxSize;
        /// <summary>
        /// Full path of the log file as normalised by SetLogName.
        /// </summary>
        internal string FLogName;
        internal ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix FLogPrefix;
        /// <summary>
        /// Handle of the named file mapping created by FindPreviousInstance. It stays 0 when that
        /// check is not run or when creation fails.
        /// </summary>
        internal int FMHandle;
        internal bool FManifest;
        /// <summary>
        /// Template for ordinary log lines: '#' adds the entry number, 't' the time, 'd' the date
        /// and 'l' the message text. Any other character adds nothing.
        /// </summary>
        internal string FMask;
        /// <summary>
        /// Private copy of the black checkerboard, made on first use by GetBitmap and not affected
        /// by later colour changes to FPatternBitmap.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap FMonoPattern;
        internal object FMsgBoxStyle;
        internal Borland.Vcl.Classes.TNotifyEvent FOnEditModeChange;
        internal TLMDExceptionEvent FOnException;
        internal ZALNETORClass.TLMDOnHeaderWrite FOnHeaderWrite;
        internal ZALNETORClass.TLMDMaxLogSizeEvent FOnMaxLogSize;
        internal ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions FOptions;
        /// <summary>
        /// Shared 8x8 checkerboard returned by GetBrushBitmap; its coloured pixels are repainted
        /// whenever a different colour is requested.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap FPatternBitmap;
        /// <summary>
        /// Application window handle stored by the first running copy, read back when this instance
        /// finds the mapping already present.
        /// </summary>
        internal int FPreviouseAppWin;
        /// <summary>
        /// Performance-counter value captured by STWStart; STWStopExt measures elapsed time from
        /// it.
        /// </summary>
        internal long FStartTime;
        internal bool FThemeUseColorProperty;
        /// <summary>
        /// Counts per second of the performance counter, read in the constructor; a zero value
        /// makes STWStopExt return 0.
        /// </summary>
        internal long FTimerFrequency;
        internal TLMDTimerPool FTimerPool;
        /// <summary>
        /// 0 until the first log write of this instance opens the file successfully, then 1. It
        /// limits aoLogAlwaysClear and the automatic header to that first write.
        /// </summary>
        internal int FUpdate;
        /// <summary>
        /// Requested theming state; GetUseXPThemes also requires theme support before it reports
        /// true.
        /// </summary>
        internal bool FUseXPThemes;
        internal string FVersion;
        /// <summary>
        /// What LogWrite does with an oversized log. laClearLog sends the write down the new-file
        /// path with a header, and laBackupLog first renames the file to a free .lN name. Other
        /// values just keep writing to the existing file.
        /// </summary>
        internal TLMDLogAction FlogAction;

        static TLMDApplication()
        {
            // Forces the static initializer of Unit to run first, so Unit.TimerField and Unit's
            // other members are ready before any instance uses them.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// True only when theme support is present and a theme is active; the int result is just 0
        /// or 1 turned into a bool.
        /// </summary>
        internal bool GetXPThemesSupported()
        {
            int result = 0;
            if (LMDXPStyles.Unit.XPThemesAvailable && LMDXPStyles.Unit.IsThemeActive() != false) result = 1;
            return (result != 0);
        }

        /// <summary>
        /// Returns the stored request only while themes are actually supported. After Windows
        /// theming is switched off, this reads false even though FUseXPThemes is still true.
        /// </summary>
        internal bool GetUseXPThemes()
        {
            bool result = FUseXPThemes;
            if (result != false) result = GetXPThemesSupported();
            return result;
        }

        /// <summary>
        /// Enabling is ignored when themes are unsupported, while disabling proceeds whenever the
        /// value differs. At design time, or without theme support, only the field changes and no
        /// message is sent.
        /// </summary>
        internal void SetXPThemeSupport(bool aValue)
        {
            if (aValue != FUseXPThemes && (!aValue || GetXPThemesSupported() != false))
            {
                FUseXPThemes = aValue;
                // Messages and theme property changes happen only at run time and only when the
                // theme library is available.
                if (((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) & (int)(Borland.Vcl.Classes.TComponentState.csDesigning)) == 0 && LMDXPStyles.Unit.XPThemesAvailable)
                {
                    // Order matters here: the application window is told first, then the app-wide
                    // theme properties are set, and only then does DoThemeChange notify forms, so
                    // controls react under the new properties.
                    Borland.Vcl.Controls.Unit.SendAppMessage(WM_THEMECHANGED, 0, 0);
                    if (FUseXPThemes != false)
                    {
                        // Value 3 turns theming on for both non-client areas and controls.
                        LMDXPStyles.Unit.SetThemeAppProperties(STAP_ALLOW_NONCLIENT | STAP_ALLOW_CONTROLS);
                    }
                    else if (FLMDOnly == false) LMDXPStyles.Unit.SetThemeAppProperties(0);
                    DoThemeChange();
                }
            }
        }

        /// <summary>
        /// Switching on while FUseXPThemes is false turns the theme app properties back on and
        /// notifies forms. Switching off only clears the flag and sends nothing.
        /// </summary>
        internal void SetXPLMDOnly(bool aValue)
        {
            if (aValue != FLMDOnly)
            {
                FLMDOnly = aValue;
                if (FLMDOnly && FUseXPThemes == false)
                {
                    LMDXPStyles.Unit.SetThemeAppProperties(STAP_ALLOW_NONCLIENT | STAP_ALLOW_CONTROLS);
                    DoThemeChange();
                }
            }
        }

        /// <summary>
        /// Example: a 96-pixel-wide strip gives 16. Returns 0 while no custom bitmap is set.
        /// </summary>
        internal int GetCheckCustomWidth()
        {
            int result = 0;
            if (FCheckBitmap != null) result = FCheckBitmap.Width / 6;
            return result;
        }

        /// <summary>
        /// Height of the whole strip, since its images sit side by side; 0 without a bitmap.
        /// </summary>
        internal int GetCheckCustomHeight()
        {
            int result = 0;
            if (FCheckBitmap != null) result = FCheckBitmap.Height;
            return result;
        }

        /// <summary>
        /// Creates the holding bitmap on first use and hands aValue to its Assign rather than
        /// storing aValue. FCheckBitmap therefore stays an object owned by this component and is
        /// freed in Dispose.
        /// </summary>
        internal void SetCheckBitmap(Borland.Vcl.Graphics.TBitmap aValue)
        {
            if (FCheckBitmap == null) FCheckBitmap = new Borland.Vcl.Graphics.TBitmap();
            FCheckBitmap.Assign(aValue);
        }

        /// <summary>
        /// Re-runs SetLogName on the current full name. SetLogName keeps only its file-name part
        /// and puts the new prefix path in front, so the log moves directory but keeps its name.
        /// </summary>
        internal void SetLogPrefix(ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix aValue)
        {
            if (FLogPrefix != aValue)
            {
                FLogPrefix = aValue;
                SetLogName(FLogName);
            }
        }

        /// <summary>
        /// Normalises the name in three steps. An empty value becomes the executable path with
        /// extension .LOG, and a value without an extension gets .LOG appended, so trace becomes
        /// trace.LOG. Unless the prefix is ppFixed, the directory part is then dropped and replaced
        /// by ZALNETORCreatePathPrefix for FLogPrefix; with ppFixed the name is kept as given.
        /// </summary>
        internal void SetLogName(string aValue)
        {
            string sT_aValue = aValue;
            if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(sT_aValue)) sT_aValue = Borland.Vcl.SysUtils.Unit.ChangeFileExt(Borland.Delphi.System.Unit.ParamStr(0), ".LOG");
            else if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(Borland.Vcl.SysUtils.Unit.ExtractFileExt(sT_aValue))) sT_aValue = sT_aValue + ".LOG";
            if (FLogPrefix != ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed) FLogName = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCreatePathPrefix(FLogPrefix, true) + Borland.Vcl.SysUtils.Unit.ExtractFileName(sT_aValue);
            else FLogName = sT_aValue;
        }

        /// <summary>
        /// Fires OnEditModeChange only on a real change; setting the same mode again raises
        /// nothing.
        /// </summary>
        internal void SetEditMode(TLMDEditModes aValue)
        {
            if (aValue != FEditMode)
            {
                FEditMode = aValue;
                if (FOnEditModeChange != null) FOnEditModeChange(this);
            }
        }

        /// <summary>
        /// Built once from the black checkerboard. As a side effect, the first call leaves
        /// FPatternBitmap painted black and FLastColor at clBlack, so the next GetBrushBitmap with
        /// another colour must repaint.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap GetBitmap()
        {
            if (FMonoPattern == null)
            {
                FMonoPattern = new Borland.Vcl.Graphics.TBitmap();
                FMonoPattern.Assign(GetBrushBitmap(Borland.Vcl.Graphics.TColor.clBlack));
            }
            return FMonoPattern;
        }

        /// <summary>
        /// Looks up the pool by the full identifier returned from AddTimer (slot plus 64768), not
        /// by the slot number.
        /// </summary>
        internal TLMDTimerItem GetTimer(System.UInt16 Ident)
        {
            return FTimerPool.GetTimer(Ident);
        }

        /// <summary>
        /// Scans slots 1 to 250 of the static Unit.TimerField table and returns the first free one,
        /// or 0 when all 250 are taken. Slot n lives at index n - 1 of the table.
        /// </summary>
        internal System.UInt16 GetTimerIdent()
        {
            System.UInt16 idx;

            System.UInt16 slot = 0;
            idx = 1;
            do
            {
                if (Unit.TimerField[(idx) - 1] == false)
                {
                    slot = idx;
                    break;
                }
                idx++;
            } while (!(idx == 251));
            return slot;
        }

        [return: Borland.Delphi.System.Extended]
        internal double GetTimerFrequency()
        {
            System.Double result;
            result = FTimerFrequency;
            if (!Double.IsInfinity(result) && !Double.IsNaN(result)) return result;
            else throw new System.OverflowException();
        }

        /// <summary>
        /// Uses a named, page-file-backed mapping sized to TLMDMemMapArr as a marker shared across
        /// processes. The name is built from the upper-cased executable file name, so every copy of
        /// the same program opens the same mapping.
        /// </summary>
        internal void FindPreviousInstance()
        {
            TLMDMemMapArr pHdr = default(TLMDMemMapArr);
            System.IntPtr hFAP;

            Borland.Delphi.System.AnsiString s;
            s.Data = Borland.Delphi.System.Unit.__nb13b4484d67b9c3774c37499(Borland.Vcl.SysUtils.Unit.ExtractFileName(Borland.Vcl.SysUtils.Unit.UpperCase(Borland.Delphi.System.Unit.ParamStr(0))));
            // INVALID_HANDLE_VALUE makes the mapping live in the page file rather than in a disk
            // file. The handle stays in FMHandle until Dispose, so the name remains registered
            // while this instance runs.
            FMHandle = Borland.Vcl.Windows.Unit.CreateFileMapping(Borland.Vcl.Windows.Unit.INVALID_HANDLE_VALUE, System.IntPtr.Zero, Borland.Vcl.Windows.Unit.PAGE_READWRITE, 0, (uint)Marshal.SizeOf(typeof(TLMDMemMapArr)), ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(Borland.Delphi.System.Unit.__n295aa26e710f203661a48328(s.Data)));
            if (FMHandle != 0)
            {
                hFAP = Borland.Vcl.Windows.Unit.MapViewOfFile(FMHandle, Borland.Vcl.Windows.Unit.FILE_MAP_ALL_ACCESS, 0, 0, (uint)Marshal.SizeOf(typeof(TLMDMemMapArr)));
                try
                {
                    if (hFAP != System.IntPtr.Zero)
                    {
                        // The view is read into a managed copy; changes reach the shared memory
                        // only when the finally block writes that copy back.
                        pHdr = (TLMDMemMapArr)Marshal.PtrToStructure(hFAP, typeof(TLMDMemMapArr));
                        // ERROR_ALREADY_EXISTS means another process created the mapping first.
                        // This instance then records that fact and takes the earlier window handle
                        // instead of overwriting it.
                        if (Borland.Vcl.Windows.Unit.GetLastError() == Borland.Vcl.Windows.Unit.ERROR_ALREADY_EXISTS)
                        {
                            FIsPrevRunning = true;
                            FPreviouseAppWin = pHdr.hPrevAppWin;
                        }
                        else
                        {
                            // First instance: it stores its module handle, its application window
                            // and, if already created, its main form handle for later copies to
                            // read.
                            pHdr.hPrevInst = Borland.Vcl.WinUtils.Unit.HInstance();
                            pHdr.hPrevAppWin = (int)(Borland.Vcl.Forms.Unit.Application.Handle);
                            if (Borland.Vcl.Forms.Unit.Application.MainForm != null) pHdr.hPrevMainWin = (int)(Borland.Vcl.Forms.Unit.Application.MainForm.Handle);
                        }
                    }
                }
                finally
                {
                    // Writes the header back, unchanged when a previous instance exists, and
                    // releases the view; the mapping handle itself stays open.
                    if (hFAP != System.IntPtr.Zero)
                    {
                        Marshal.StructureToPtr(pHdr, hFAP, false);
                        Borland.Vcl.Windows.Unit.UnmapViewOfFile(hFAP);
                    }
                }
            }
        }
        internal bool GetThemeUseColorProperty() { return FThemeUseColorProperty; }

        internal void SetThemeUseColorProperty([System.Runtime.InteropServices.In] bool Value) { FThemeUseColorProperty = Value; }

        /// <summary>
        /// Reads straight from the VCL Application object; the component keeps no title of its own,
        /// and the setter below writes there too.
        /// </summary>
        [return:ZALNETORTypes.TLMDString()]
        protected internal string GetUnicodeTitle()
        {
				   return Borland.Vcl.Forms.Unit.Application.Title;
        }

        protected internal void SetUnicodeTitle([System.Runtime.InteropServices.In][ZALNETORTypes.TLMDString()] string Value) { Borland.Vcl.Forms.Unit.Application.Title = Value; }

        /// <summary>
        /// Clears the theme service's list first, then walks Screen.Forms by index. Every form gets
        /// CM_LMDTHEMECHANGED. Visible forms also broadcast it to their controls, have their
        /// windowed children sent WM_THEMECHANGED and, unless FLMDOnly is set, receive
        /// WM_THEMECHANGED themselves. Hidden forms get only the private message.
        /// </summary>
        public void DoThemeChange()
        {
            int idx, cnt;
            Borland.Vcl.Forms.TForm FRun;
            Borland.Vcl.Messages.TMessage Msg;

            LMDXPThemeManager.Unit.ZALNETORThemeService().ResetList();
            Msg = new Borland.Vcl.Messages.TMessage();
            // yup, unique message
            Msg.Msg = (int)CM_LMDTHEMECHANGED;
            // cnt is the last index, so an empty Screen.Forms gives -1 and the loop body never
            // runs.
            cnt = Borland.Vcl.Forms.Unit.Screen.FormCount - 1;
            idx = 0;
            while (idx <= cnt)
            {
                Borland.Vcl.Forms.Unit.Screen.get_Forms(idx).Perform(CM_LMDTHEMECHANGED, 0, 0);
                if (Borland.Vcl.Forms.Unit.Screen.get_Forms(idx).Visible)
                {
                    FRun = Borland.Vcl.Forms.Unit.Screen.get_Forms(idx) as Borland.Vcl.Forms.TForm;
                    // Broadcast takes the message by ref as object, so it is boxed into a local
                    // and cast back afterwards.
                    object msgObj = Msg;
                    FRun.Broadcast(ref msgObj);
                    Msg = msgObj as Borland.Vcl.Messages.TMessage;
                    HandleChildren(Borland.Vcl.Forms.Unit.Screen.get_Forms(idx));
                    if (FLMDOnly == false) FRun.Perform(WM_THEMECHANGED, 0, 0);
                }
                idx += 1;
            }
        }

        /// <summary>
        /// Sets the request flag straight from current support without sending any message, unlike
        /// the UseXPThemes setter.
        /// </summary>
        public void InitXPSupport()
        {
            FUseXPThemes = GetXPThemesSupported();
        }

        /// <summary>
        /// Field order matters. FLogPrefix must be set before SetLogName("") because that call
        /// builds the default path from it. The previous-instance check runs only at run time in an
        /// executable, never at design time or in a library. Default options enable mouse control,
        /// clearing on the first write, the header and entry numbers, but not time, date or
        /// exception logging.
        /// </summary>
        public TLMDApplication(System.ComponentModel.Component aOwner)
        {
            Borland.Vcl.Classes.TComponentHelper.Create(this, null);
            FOptions = (ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoMouseCtrlActive
                  | ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogAlwaysClear | ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogHeader | ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogNr);
            FThemeUseColorProperty = true;
            FUpdate = 0;
            FCounter = 0;
            FLogPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppProgram;
            FLogMaxSize = -1;
            FStartTime = 0;
            SetLogName("");
            FUseXPThemes = true;
            FEffectDelay = 3;
            FLastColor = Borland.Vcl.Graphics.TColor.clNone;
            FMsgBoxStyle = null;
            FMask = "#tdl";
            FIsPrevRunning = false;
            if (((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) & (int)(Borland.Vcl.Classes.TComponentState.csDesigning)) == 0 && Borland.Delphi.System.Unit.IsLibrary == false) FindPreviousInstance();
            // Timer pool created with interval value 50; the identifiers given to it come from
            // AddTimer and AddTimerExt.
            FTimerPool = new TLMDTimerPool(null, (TLMDTimerInterval)50, 0);
            FEditMode = TLMDEditModes.emInsert;
            FIniCtrl = new ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl(null);
            // Frequency is read once here; STWStopExt divides elapsed counts by it.
            Borland.Vcl.Windows.Unit.QueryPerformanceFrequency(out FTimerFrequency);
            Borland.Vcl.Graphics.TBitmap bm = new Borland.Vcl.Graphics.TBitmap();
            try
            {
                // OBM_CHECKBOXES is the system bitmap of checkbox states laid out 4 across and 3
                // down, so one cell is width/4 by height/3; for example, 52x39 gives 13x13. The
                // temporary bitmap is freed in finally even if loading fails.
                bm.Handle = Borland.Vcl.Windows.Unit.LoadBitmap(0, Borland.Vcl.Windows.Unit.OBM_CHECKBOXES);
                FCheckWidth = bm.Width / 4;
                FCheckHeight = bm.Height / 3;
            }
            finally
            {
                bm.Free();
            }
        }

        /// <summary>
        /// Frees the owned ini control, bitmaps and timer pool. FreeAndNil takes an object by ref,
        /// so each field goes through an object local and is cast back, leaving the field null. The
        /// mapping handle is closed only when not running as a library.
        /// </summary>
        public virtual void Dispose()
        {
            if (Disposed_ == false)
            {
                FIniCtrl.Free();
                object monoPattern = FMonoPattern;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref monoPattern);
                FMonoPattern = monoPattern as Borland.Vcl.Graphics.TBitmap;
                object patternBitmap = FPatternBitmap;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref patternBitmap);
                FPatternBitmap = patternBitmap as Borland.Vcl.Graphics.TBitmap;
                object timerPool = FTimerPool;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref timerPool);
                FTimerPool = timerPool as TLMDTimerPool;
                object checkBitmap = FCheckBitmap;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref checkBitmap);
                FCheckBitmap = checkBitmap as Borland.Vcl.Graphics.TBitmap;
                if (Borland.Delphi.System.Unit.IsLibrary == false) Borland.Vcl.Windows.Unit.CloseHandle(FMHandle);
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Claims the first free slot and registers the timer under slot plus 64768. The slot is
        /// marked used only if the pool accepts the timer (any result other than -1). Example: free
        /// slot 3 gives identifier 64771. Returns 0 when the pool refuses.
        /// </summary>
        public System.UInt16 AddTimer(System.UInt16 wInterval, Borland.Vcl.Classes.TNotifyEvent CallProc)
        {
            System.UInt16 result;
            System.UInt16 idx;

            idx = GetTimerIdent();
            if (FTimerPool.AddTimer((System.UInt16)(idx + 64768), wInterval, CallProc) != -1)
            {
                Unit.TimerField[(idx) - 1] = true;
                result = (System.UInt16)(idx + 64768);
            }
            else result = 0;
            return result;
        }

        /// <summary>
        /// Same slot scheme as AddTimer; the call count and initial enabled state are passed on to
        /// the pool.
        /// </summary>
        public System.UInt16 AddTimerExt(System.UInt16 wInterval, int iCallCount, bool bEnabled, Borland.Vcl.Classes.TNotifyEvent CallProc)
        {
            System.UInt16 result;
            System.UInt16 idx;

            idx = GetTimerIdent();
            if (FTimerPool.AddTimerExt((System.UInt16)(idx + 64768), wInterval, iCallCount, bEnabled, CallProc) != -1)
            {
                Unit.TimerField[(idx) - 1] = true;
                result = (System.UInt16)(idx + 64768);
            }
            else result = 0;
            return result;
        }

        /// <summary>
        /// Only identifiers above 64768 are handled and others are ignored. For example, 64771
        /// frees slot 3 again so that GetTimerIdent can hand it out.
        /// </summary>
        public void RemoveTimer(System.UInt16 Ident)
        {
            if (Ident > 64768)
            {
                FTimerPool.RemoveTimer(Ident);
                Unit.TimerField[((System.UInt16)(Ident - 64768)) - 1] = false;
            }
        }

        /// <summary>
        /// Must run before STWStop or STWStopExt; until then FStartTime is 0 and a reading covers
        /// the counter's whole value.
        /// </summary>
        public void STWStart()
        {
            Borland.Vcl.Windows.Unit.QueryPerformanceCounter(out FStartTime);
        }

        /// <summary>
        /// Milliseconds from STWStopExt: 2.5 seconds becomes 2500 before the conversion to int.
        /// </summary>
        public int STWStop()
        {
            double result = STWStopExt() * 1000;
            return (int)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(result);
        }

        [return: Borland.Delphi.System.Extended]
        public double STWStopExt()
        {
            System.Double result;
            long c;
            double a;

            result = 0;
            if (FTimerFrequency != 0)
            {
                Borland.Vcl.Windows.Unit.QueryPerformanceCounter(out c);
                a = ((System.Double)(c - FStartTime)) / FTimerFrequency;
                if (!Double.IsInfinity(a) && !Double.IsNaN(a)) result = a;
                else throw new System.OverflowException();
            }
            return result;
        }

        /// <summary>
        /// Paints an 8x8 checkerboard in which a pixel takes aColor when exactly one of its
        /// coordinates is even: (0,1) and (1,0) are painted but (0,0) and (1,1) are not, 32 pixels
        /// in all. The same bitmap object is returned for every colour, so a caller holding it sees
        /// it change on the next call with another colour.
        /// </summary>
        public Borland.Vcl.Graphics.TBitmap GetBrushBitmap(Borland.Vcl.Graphics.TColor aColor)
        {

            if (FLastColor != aColor)
            {
                int A;
                int B;
                Borland.Vcl.Graphics.TCanvas C;
                // The white background is filled only once, on creation; later colour changes
                // repaint only the checker pixels, and the other 32 stay white.
                if (FPatternBitmap == null)
                {
                    FPatternBitmap = new Borland.Vcl.Graphics.TBitmap();
                    Borland.Vcl.Graphics.TBitmap TPM = FPatternBitmap;
                    TPM.Width = 8;
                    TPM.Height = 8;
                    TPM.Canvas.Brush.Color = Borland.Vcl.Graphics.TColor.clWhite;
                    TPM.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, 8, 8));
                }
                C = FPatternBitmap.Canvas;
                B = 0;
                do
                {
                    A = 0;
                    do
                    {
                        if ((B % 2 == 0) ^ (A % 2 == 0)) C.set_Pixels(B, A, aColor);
                        A++;
                    } while (!(A == 8));
                    B++;
                } while (!(B == 8));
                FLastColor = aColor;
            }
            return FPatternBitmap;
        }

        /// <summary>
        /// Builds 'Software\' plus Company, then the application title or, if the title is empty,
        /// the program path, then Version, with each part passed through ZALNETORAnsiSlashAdd.
        /// Empty Company or Version parts are left out.
        /// </summary>
        public string GetDefaultRegPath()
        {
            string result = "Software\\";
            if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(Company) == false) result = result + ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiSlashAdd(Company);
            if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(Borland.Vcl.Forms.Unit.Application.Title) == false) result = result + ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiSlashAdd(Borland.Vcl.Forms.Unit.Application.Title);
            else result = result + ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiSlashAdd(Borland.Delphi.System.Unit.ParamStr(0));
            if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(Version) == false) result = result + ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiSlashAdd(Version);
            return result;
        }

        /// <summary>
        /// ecRestart calls ExitWindows directly with no privilege change. Other codes first enable
        /// SeShutdownPrivilege on the process token when LMDSIWindowsNT is set, returning false if
        /// that cannot be done, then call ExitWindowsEx. ecQuit forces a shutdown, ecReboot forces
        /// a reboot, and any other code passes flags 0, which ExitWindowsEx treats as log off. On
        /// success the application is told to terminate.
        /// </summary>
        public bool QuitWindows(TLMDExitCode aValue)
        {
            bool result;
            Borland.Vcl.Windows._TOKEN_PRIVILEGES NewState = default(Borland.Vcl.Windows._TOKEN_PRIVILEGES);
            Borland.Vcl.Windows._TOKEN_PRIVILEGES PrevState = default(Borland.Vcl.Windows._TOKEN_PRIVILEGES);

            NewState.__Initialize__();
            PrevState.__Initialize__();
            if (aValue == TLMDExitCode.ecRestart) result = (int)Borland.Vcl.Windows.Unit.ExitWindows(0, 0) != 0;
            else
            {
                System.UInt32 fuFlags;

                fuFlags = 0;
                if (ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsNT)
                {
                    System.UInt32 returnLength;
                    int tokenHandle;
                    if (Unit.OpenProcessToken(Borland.Vcl.Windows.Unit.GetCurrentProcess(), Borland.Vcl.Windows.Unit.TOKEN_ADJUST_PRIVILEGES + Borland.Vcl.Windows.Unit.TOKEN_QUERY, out tokenHandle) == false)
                    {
                        return false;
                    }
                    // The privilege LUID is written straight into the first entry of NewState, and
                    // PrivilegeCount 1 makes only that entry count.
                    Borland.Vcl.Windows.Unit.LookupPrivilegeValue(null, "SeShutdownPrivilege", out NewState.Privileges[0].Luid);
                    NewState.PrivilegeCount = 1;
                    NewState.Privileges[0].Attributes = Borland.Vcl.Windows.Unit.SE_PRIVILEGE_ENABLED;
                    // PrevState receives the former privilege setting; the buffer size passed is
                    // that of the whole structure.
                    if (!Unit.AdjustTokenPrivileges(tokenHandle, false, ref NewState, (uint)Marshal.SizeOf(typeof(Borland.Vcl.Windows._TOKEN_PRIVILEGES)), out PrevState, out returnLength))
                    {
                        return false;
                    }
                }
                // fuFlags stays 0 unless the code is ecQuit or ecReboot, so any other value ends
                // in ExitWindowsEx with no flags.
                if (aValue != TLMDExitCode.ecQuit)
                {
                    if (aValue == TLMDExitCode.ecReboot) fuFlags = Borland.Vcl.Windows.Unit.EWX_FORCE + Borland.Vcl.Windows.Unit.EWX_REBOOT;
                }
                else fuFlags = Borland.Vcl.Windows.Unit.EWX_FORCE + Borland.Vcl.Windows.Unit.EWX_SHUTDOWN;
                result = (int)Borland.Vcl.Windows.Unit.ExitWindowsEx(fuFlags, 0) != 0;
            }
            if (result) Borland.Vcl.Forms.Unit.Application.Terminate();
            return result;
        }

        /// <summary>
        /// True when FindPreviousInstance found the mapping already present.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsPrevRunning { get { return FIsPrevRunning; } }

        /// <summary>
        /// Application window handle of the earlier copy; 0 unless IsPrevRunning is true.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int PreviouseAppWin { get { return FPreviouseAppWin; } }

        #region TCOMPONENT INTERFACE REDIRECTS
        /// <summary>
        /// Members from here forward TComponent behaviour to TComponentHelper. Explicit interface
        /// implementations call the protected virtual versions, so overrides in subclasses are
        /// reached through either path.
        /// </summary>
        [return:Borland.Vcl.Classes.TComponentName()]
        protected internal string GetName()
        {
				return Borland.Vcl.Classes.TComponentHelper.GetName(this);
		  }
        [return:Borland.Vcl.Classes.TComponentName()]
        public string get_Name()
        {
				return GetName();
		  }
        protected internal virtual void SetName([System.Runtime.InteropServices.In][Borland.Vcl.Classes.TComponentName()] string NewName)
        {
				Borland.Vcl.Classes.TComponentHelper.SetName(this, NewName);
		  }
        void Borland.Vcl.Classes.IComponentVirtuals.SetName(string NewName)
        {
            this.SetName(NewName);
        }
        public void set_Name([System.Runtime.InteropServices.In][Borland.Vcl.Classes.TComponentName()] string NewName)
        {
				SetName(NewName);
		  }
        public bool stored_Name()
        {
				return Borland.Vcl.Classes.TComponentHelper.stored_Name(this);
		  }
        [return:Borland.Vcl.Variants.Variant()]
        protected internal object GetTag()
        {
				return Borland.Vcl.Classes.TComponentHelper.GetTag(this);
		  }
        /// <summary>
        /// Tag is kept by TComponentHelper, not in a field of this class.
        /// </summary>
        [Borland.Vcl.Variants.Variant()]
        [System.ComponentModel.Browsable(true)]
        public object Tag
        {
            [return:Borland.Vcl.Variants.Variant()]
            get
            {
            return GetTag();
        }

            [param:Borland.Vcl.Variants.Variant()]
            set
            {
            SetTag(value);
        }
        }
        protected internal void SetTag([Borland.Vcl.Variants.Variant()] object Value)
        {
            Borland.Vcl.Classes.TComponentHelper.SetTag(this, Value);
        }
        protected internal void ChangeName([System.Runtime.InteropServices.In][Borland.Vcl.Classes.TComponentName()] string NewName)
        {
				Borland.Vcl.Classes.TComponentHelper.ChangeName(this, NewName);
		  }
        protected internal virtual void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
        {
				Borland.Vcl.Classes.TComponentHelper.DefineProperties(this, Filer);
		  }
        void __n25f2fd84ce619450d147d096.DefineProperties(Borland.Vcl.Classes.TFiler Filer)
        {
            this.DefineProperties(Filer);
        }
        protected internal virtual void GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, System.ComponentModel.Component Root)
        {
				Borland.Vcl.Classes.TComponentHelper.GetChildren(this, Proc, Root);
		  }
        void Borland.Vcl.Classes.IComponentVirtuals.GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, System.ComponentModel.Component Root)
        {
            this.GetChildren(Proc, Root);
        }
        protected internal virtual System.ComponentModel.Component GetChildOwner()
        {
		return Borland.Vcl.Classes.TComponentHelper.GetChildOwner(this);
   	}
        System.ComponentModel.Component Borland.Vcl.Classes.IComponentVirtuals.GetChildOwner()
        {
            return this.GetChildOwner();
        }
        protected internal virtual System.ComponentModel.Component GetChildParent()
        {
		return Borland.Vcl.Classes.TComponentHelper.GetChildParent(this);
   	}
        System.ComponentModel.Component Borland.Vcl.Classes.IComponentVirtuals.GetChildParent()
        {
            return this.GetChildParent();
        }
        protected internal virtual System.MarshalByRefObject GetOwner()
        {
		return Borland.Vcl.Classes.TComponentHelper.GetOwner(this);
   	}
        System.MarshalByRefObject __n25f2fd84ce619450d147d096.GetOwner()
        {
            return this.GetOwner();
        }
        protected internal Borland.Vcl.Classes.TComponentSite GetSiteObject()
        {
            return Borland.Vcl.Classes.TComponentHelper.GetSiteObject(this) as Borland.Vcl.Classes.TComponentSite;
        }
        protected internal void HandleDisposed(object Sender, System.EventArgs Args)
        {
            Borland.Vcl.Classes.TComponentHelper.HandleDisposed(this, Sender, Args);
        }
        protected internal virtual void Loaded()
        {
		Borland.Vcl.Classes.TComponentHelper.Loaded(this);
   	}
        void Borland.Vcl.Classes.IComponentVirtuals.Loaded()
        {
            this.Loaded();
        }
        protected internal virtual void Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
        {
				Borland.Vcl.Classes.TComponentHelper.Notification(this, AComponent, Operation);
		  }
        void Borland.Vcl.Classes.IComponentVirtuals.Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
        {
            this.Notification(AComponent, Operation);
        }
        protected internal virtual void PaletteCreated()
        {
		Borland.Vcl.Classes.TComponentHelper.PaletteCreated(this);
	}
        void Borland.Vcl.Classes.IComponentVirtuals.PaletteCreated()
        {
            this.PaletteCreated();
        }
        protected internal virtual void ReadState(Borland.Vcl.Classes.TReader Reader)
        {
				Borland.Vcl.Classes.TComponentHelper.ReadState(this, Reader);
		  }
        void Borland.Vcl.Classes.IComponentVirtuals.ReadState(Borland.Vcl.Classes.TReader Reader)
        {
            this.ReadState(Reader);
        }
        protected internal void SetAncestor(bool Value)
        {
            Borland.Vcl.Classes.TComponentHelper.SetAncestor(this, Value);
        }
        protected internal void SetDesigning(bool Value, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool SetChildren)
        {
				Borland.Vcl.Classes.TComponentHelper.SetDesigning(this, Value, SetChildren);
		  }
        protected internal void SetInline(bool Value)
        {
            Borland.Vcl.Classes.TComponentHelper.SetInline(this, Value);
        }
        protected internal void SetDesignInstance(bool Value)
        {
            Borland.Vcl.Classes.TComponentHelper.SetDesignInstance(this, Value);
        }
        protected internal virtual void SetChildOrder(System.ComponentModel.Component Child, int Order)
        {
				Borland.Vcl.Classes.TComponentHelper.SetChildOrder(this, Child, Order);
		  }
        void Borland.Vcl.Classes.IComponentVirtuals.SetChildOrder(System.ComponentModel.Component Child, int Order)
        {
            this.SetChildOrder(Child, Order);
        }
        protected internal virtual void Updating()
        {
		Borland.Vcl.Classes.TComponentHelper.Updating(this);
   	}
        void Borland.Vcl.Classes.IComponentVirtuals.Updating()
        {
            this.Updating();
        }
        protected internal virtual void Updated()
        {
		Borland.Vcl.Classes.TComponentHelper.Updated(this);
   	}
        void Borland.Vcl.Classes.IComponentVirtuals.Updated()
        {
            this.Updated();
        }
        protected internal virtual void ValidateRename(System.ComponentModel.Component AComponent, [System.Runtime.InteropServices.In] string CurName, [System.Runtime.InteropServices.In] string NewName)
        {
				Borland.Vcl.Classes.TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
		  }
        void Borland.Vcl.Classes.IComponentVirtuals.ValidateRename(System.ComponentModel.Component AComponent, string CurName, string NewName)
        {
            this.ValidateRename(AComponent, CurName, NewName);
        }
        protected internal virtual void ValidateContainer(System.ComponentModel.Component AComponent)
        {
		Borland.Vcl.Classes.TComponentHelper.ValidateContainer(this, AComponent);
   	}
        void Borland.Vcl.Classes.IComponentVirtuals.ValidateContainer(System.ComponentModel.Component AComponent)
        {
            this.ValidateContainer(AComponent);
        }
        protected internal virtual void ValidateInsert(System.ComponentModel.Component AComponent)
        {
		Borland.Vcl.Classes.TComponentHelper.ValidateInsert(this, AComponent);
   	}
        void Borland.Vcl.Classes.IComponentVirtuals.ValidateInsert(System.ComponentModel.Component AComponent)
        {
            this.ValidateInsert(AComponent);
        }
        protected internal virtual void WriteState(Borland.Vcl.Classes.TWriter Writer)
        {
				Borland.Vcl.Classes.TComponentHelper.WriteState(this, Writer);
		  }
        void Borland.Vcl.Classes.IComponentVirtuals.WriteState(Borland.Vcl.Classes.TWriter Writer)
        {
            this.WriteState(Writer);
        }
        public void DestroyComponents()
        {
				Borland.Vcl.Classes.TComponentHelper.DestroyComponents(this);
		  }
        public void Destroying()
        {
				Borland.Vcl.Classes.TComponentHelper.Destroying(this);
		  }
        public virtual bool ExecuteAction(Borland.Vcl.Classes.TBasicAction Action)
        {
		return Borland.Vcl.Classes.TComponentHelper.ExecuteAction(this, Action);
   	}
        public System.ComponentModel.Component FindComponent([System.Runtime.InteropServices.In] string AName)
        {
				return Borland.Vcl.Classes.TComponentHelper.FindComponent(this, AName);
		  }
        public void FreeNotification(System.ComponentModel.Component AComponent)
        {
				Borland.Vcl.Classes.TComponentHelper.FreeNotification(this, AComponent);
		  }
        public void RemoveFreeNotification(System.ComponentModel.Component AComponent)
        {
				Borland.Vcl.Classes.TComponentHelper.RemoveFreeNotification(this, AComponent);
		  }
        public virtual System.ComponentModel.Component GetParentComponent()
        {
		return Borland.Vcl.Classes.TComponentHelper.GetParentComponent(this);
   	}
        public virtual string GetNamePath()
        {
		return Borland.Vcl.Classes.TComponentHelper.GetNamePath(this);
   	}
        public virtual bool HasParent()
        {
		return Borland.Vcl.Classes.TComponentHelper.HasParent(this);
   	}
        public void InsertComponent(System.ComponentModel.Component AComponent)
        {
            Borland.Vcl.Classes.TComponentHelper.InsertComponent(this, AComponent);
        }
        public void RemoveComponent(System.ComponentModel.Component AComponent)
        {
            Borland.Vcl.Classes.TComponentHelper.RemoveComponent(this, AComponent);
        }
        public virtual void SetParentComponent(System.ComponentModel.Component Value)
        {
				Borland.Vcl.Classes.TComponentHelper.SetParentComponent(this, Value);
		  }
        public void SetSubComponent(bool IsSubComponent)
        {
            Borland.Vcl.Classes.TComponentHelper.SetSubComponent(this, IsSubComponent);
        }
        public virtual bool UpdateAction(Borland.Vcl.Classes.TBasicAction Action)
        {
		return Borland.Vcl.Classes.TComponentHelper.UpdateAction(this, Action);
   	}
        public bool IsImplementorOf([System.Runtime.InteropServices.In] object I)
        {
            return Borland.Vcl.Classes.TComponentHelper.IsImplementorOf(this, I);
        }
        public bool ReferenceInterface([System.Runtime.InteropServices.In] object I, Borland.Vcl.Classes.TOperation Operation)
        {
            return Borland.Vcl.Classes.TComponentHelper.ReferenceInterface(this, I, Operation);
        }
        #endregion
        #region TCOMPONENT CLASS METHODS
        /// <summary>
        /// Class-level helpers that forward to TComponentHelper for any component instance passed
        /// in.
        /// </summary>
        public static void ChangeComponentName(System.ComponentModel.Component Instance, [System.Runtime.InteropServices.In] string NewName)
        {
	  Borland.Vcl.Classes.TComponentHelper.ChangeComponentName(Instance, NewName);
  }
        public static void SetComponentParent(System.ComponentModel.Component Instance, System.ComponentModel.Component Parent)
        {
	  Borland.Vcl.Classes.TComponentHelper.SetComponentParent(Instance, Parent);
  }
        #endregion

        #region TPERSISTENT INTERFACE REDIRECTS
        /// <summary>
        /// TPersistent members forward to TPersistentHelper; the explicit interface AssignTo routes
        /// to the virtual one so subclasses can override it.
        /// </summary>
        protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
        {
		Borland.Vcl.Classes.TPersistentHelper.AssignTo(this, Dest);
	}
        void __n25f2fd84ce619450d147d096.AssignTo(System.MarshalByRefObject Dest)
        {
            this.AssignTo(Dest);
        }
        public virtual void Assign(System.MarshalByRefObject Source)
        {
			  Borland.Vcl.Classes.TPersistentHelper.Assign(this, Source);
		  }
        public virtual Borland.Vcl.Classes.IDesignerNotify GetRootDesigner()
        {
		return Borland.Vcl.Classes.TPersistentHelper.GetRootDesigner(this);
   	}
        #endregion

        #region VCL.SYSTEM.TOBJECT INTERFACE REDIRECTS
        /// <summary>
        /// TObject-style instance members forward to TObjectHelper with this instance.
        /// </summary>
        public void Free()
        {
		Borland.Delphi.System.TObjectHelper.Free(this);
   	}
        [return: Borland.Delphi.System.TAliasType(typeof(Borland.Delphi.System.TClass))]
        public Borland.Delphi.System.TClass ClassType()
        {
            return Borland.Delphi.System.TObjectHelper.ClassType(this);
        }
        #endregion

        #region VCL.SYSTEM.TOBJECT CLASS METHODS
        /// <summary>
        /// Class methods take the MetaClass instance as Self in place of a class reference.
        /// </summary>
        public static string ClassName(MetaClass Self)
        {
		  return Borland.Delphi.System.TObjectHelper.ClassName(Self);
   	}
        public static bool ClassNameIs(MetaClass Self, [System.Runtime.InteropServices.In] string Name)
        {
				return Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
		  }
        [return: Borland.Delphi.System.TAliasType(typeof(Borland.Delphi.System.TClass))]
        public static Borland.Delphi.System.TClass ClassParent(MetaClass Self)
        {
            return Borland.Delphi.System.TObjectHelper.ClassParent(Self);
        }
        public static System.Type ClassInfo(MetaClass Self)
        {
		  return Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
   	}
        public static bool InheritsFrom(MetaClass Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
        {
		  return Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
   	}
        public static System.Reflection.MemberInfo MethodAddress(MetaClass Self, [System.Runtime.InteropServices.In] string AName)
        {
            return Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
        }
        public static string MethodName(MetaClass Self, System.Reflection.MemberInfo ACode)
        {
            return Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
        }
        #endregion

        #region VCL.SYSTEM.TOBJECT INTERFACE REDIRECTS
        public object FieldAddress([System.Runtime.InteropServices.In] string AName)
        {
            return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
        }
        public void Dispatch(ref object Message)
        {
            Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
        }
        #endregion

        /// <summary>
        /// OnException gets the first chance and may set Handled. Only when it does not is the
        /// exception logged (with aoLogException) and then shown through Application.ShowException.
        /// </summary>
        public void HandleException(object Sender, System.Exception E)
        {
            bool Handled;

            Handled = false;
            if (FOnException != null) FOnException(Sender, E, ref Handled);
            if (Handled == false)
            {
                if ((FOptions & ZALNETORClass.TLMDApplicationOptions.aoLogException) != 0) LogException(Sender);
                Borland.Vcl.Forms.Unit.Application.ShowException(E);
            }
        }

        /// <summary>
        /// Writes the exception being handled (the one raised last) to the log.
        /// </summary>
        protected internal void LogException(object Sender)
        {
            System.Exception E = Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 as System.Exception;
            if (E != null) LogWrite(E.Message);
        }

        /// <summary>
        /// Checks the size limit, opens the file, writes a header when needed, and then writes
        /// either a marker or one formatted entry. #CR writes an empty line, #Header writes a fresh
        /// header block and #Line writes 80 asterisks, and none of these advances FCounter. Any
        /// other text is shaped by FMask: with the default mask '#tdl' and default options, the 7th
        /// entry 'ready' is written as '00007: ready', since the time and date parts need aoLogTime
        /// and aoLogDate.
        /// </summary>
        public void LogWrite([System.Runtime.InteropServices.In] string aValue)
        {
            TextFileHolder F = default(TextFileHolder);
            bool Rename = false;
            string sNewName, fullStr;

            // The limit counts only when it is above 100. OnMaxLogSize may set its flag to true to
            // drop this write entirely.
            if (FLogMaxSize > 100 && ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORGetFileSize(FLogName) > FLogMaxSize)
            {
                bool itm = false;
                if (FOnMaxLogSize != null) FOnMaxLogSize(this, FLogName, ref itm);
                if (itm == true)
                {
                    return;
                }
                // laClearLog and laBackupLog both set Rename, which forces the new-file path and a
                // header below; laBackupLog first moves the full log to the first free .lN name.
                if (FlogAction == TLMDLogAction.laClearLog)
                {
                    Rename = true;
                }
                else if (FlogAction == TLMDLogAction.laBackupLog)
                {
                    Borland.Vcl.SysUtils.Unit.RenameFile(FLogName, GetBackupLogName(this));
                    Rename = true;
                    Borland.Vcl.Forms.Unit.Application.ProcessMessages();
                }
            }

            Borland.Delphi.System.Unit.__na044272106ae1f054dd32890(ref F.T, FLogName);
            // The first call is taken when the file is missing, after the size limit triggered, or
            // on this instance's first write with aoLogAlwaysClear; otherwise the second call is
            // used on the existing file.
            if (Borland.Vcl.SysUtils.Unit.FileExists(FLogName) == false || (((int)(FOptions) & (int)(ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogAlwaysClear)) != 0 && FUpdate == 0) || Rename)
            {
                Borland.Delphi.System.Unit.__n7dd30df0ee08fa2fa5829c2f(F.T);
            }
            else
            {
                Borland.Delphi.System.Unit.__ncc5d4a011bd1f27e1864c81e(F.T);
            }
            // When IOResult reports a failed open, nothing is written and FUpdate stays 0, so the
            // next write applies the first-write rules again.
            if (Borland.Delphi.System.Unit.IOResult() == 0)
            {
                try
                {
                    // The header goes out after a size-limit action, or on the first write when
                    // aoLogHeader is set.
                    if (Rename || (FUpdate == 0 && ((int)(FOptions) & (int)(ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogHeader)) != 0)) WriteLogHeader(this, ref F);
                    if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, "#Header") == 0 || Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, "#Line") == 0 || Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, "#CR") == 0)
                    {
                        if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, "#CR") == 0)
                        {
                            F.T.WriteLn();
                            Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
                        }
                        if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, "#Header") == 0) WriteLogHeader(this, ref F);
                        if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, "#Line") == 0)
                        {
                            F.T.WriteWideString(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiFillString(80, '*'), 0).WriteLn();
                            Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
                        }
                    }
                    else
                    {
                        fullStr = "";
                        sNewName = FMask;
                        // Incremented before formatting, so the first entry is numbered 00001.
                        FCounter += 1;
                        while (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(sNewName, "") != 0)
                        {
                            // Each mask character picks one piece by this switch; 'l' is the only
                            // case that adds the caller's text, so a mask without 'l' writes
                            // entries without the message.
                            switch (sNewName[0])
                            {
                                case '#':
                                    if ((FOptions & ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogNr) != 0)
                                    {
                                        // %.5d pads to five digits, so 42 becomes 00042; larger
                                        // numbers keep all their digits.
                                        fullStr = fullStr + Borland.Vcl.SysUtils.Unit.Format("%.5d", new object[1] { FCounter }) + ": ";
                                    }
                                    break;
                                case 'l':
                                    fullStr = fullStr + aValue;
                                    break;
                                case 't':
                                    // Time and date pieces are written in square brackets with a
                                    // leading space.
                                    if ((FOptions & ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogTime) != 0) fullStr = fullStr + " [" + Borland.Vcl.SysUtils.Unit.TimeToStr(Borland.Vcl.SysUtils.Unit.Now()) + "]";
                                    break;
                                case 'd':
                                    if ((FOptions & ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogDate) != 0) fullStr = fullStr + " [" + Borland.Vcl.SysUtils.Unit.DateToStr(Borland.Vcl.SysUtils.Unit.Now()) + "]";
                                    break;
                            }
                            Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref sNewName, 1, 1);
                        }
                        F.T.WriteWideString(fullStr, 0).WriteLn();
                        Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
                    }
                }
                finally
                {
                    // The file is closed in finally even if a write or the OnHeaderWrite handler
                    // raises.
                    Borland.Delphi.System.Unit.__nd73bff9837e11f3bfecdee3e(F.T);
                    Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
                }
                // Marks the first successful write; from then on aoLogAlwaysClear and the
                // automatic header no longer apply.
                if (FUpdate == 0) FUpdate += 1;
            }
        }

        /// <summary>
        /// Reading returns the stored bitmap, which is null until first set; writing goes through
        /// SetCheckBitmap.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Borland.Vcl.Graphics.TBitmap CheckBitmap
        {
            get
            {
                return FCheckBitmap;
            }
            set
            {
                SetCheckBitmap(value);
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int CheckCustomWidth { get { return GetCheckCustomWidth(); } }

        [System.ComponentModel.Browsable(false)]
        public int CheckCustomHeight { get { return GetCheckCustomHeight(); } }

        [System.ComponentModel.Browsable(false)]
        public string Company { get { return FCompany; } set { FCompany = value; } }

        [System.ComponentModel.Browsable(false)]
        public System.Byte DlgEffectDelay { get { return FEffectDelay; } set { FEffectDelay = value; } }

        [System.ComponentModel.Browsable(false)]
        public ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl Ini { get { return FIniCtrl; } }

        [System.ComponentModel.Browsable(false)]
        public object MsgBox { get { return FMsgBoxStyle; } set { FMsgBoxStyle = value; } }

        [System.ComponentModel.Browsable(false)]
        public TLMDEditModes EditMode { get { return FEditMode; } set { SetEditMode(value); } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnEditModeChange() { return FOnEditModeChange; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnEditModeChange(Borland.Vcl.Classes.TNotifyEvent Value) { FOnEditModeChange = Value; }

        /// <summary>
        /// Only one handler is kept: adding replaces the previous one, and removing clears it only
        /// when the same delegate is passed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnEditModeChange { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]add { set_OnEditModeChange(value); }
                           [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { if (get_OnEditModeChange() == value) set_OnEditModeChange(null); }
        } // OnEditModeChange

        /// <summary>
        /// Reads false whenever themes are unsupported, whatever value was set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool UseXPThemes { get { return GetUseXPThemes(); } set { SetXPThemeSupport(value); } }

        /// <summary>
        /// Setting goes through SetXPLMDOnly, which may re-enable theme properties and notify
        /// forms.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool UseXPThemesZALNETOROnly { get { return FLMDOnly; } set { SetXPLMDOnly(value); } }

        [System.ComponentModel.Browsable(false)]
        public bool XPThemesSupported { get { return GetXPThemesSupported(); } }

        [System.ComponentModel.Browsable(false)]
        public bool XPManifestAvailable { get { return FManifest; } set { FManifest = value; } }

        [System.ComponentModel.Browsable(false)]
        public string UnicodeTitle { [return:ZALNETORTypes.TLMDString()] get { return GetUnicodeTitle(); } [param:System.Runtime.InteropServices.In][param:ZALNETORTypes.TLMDString()] set { SetUnicodeTitle(value); } }

        /// <summary>
        /// Values of 100 or less disable the size limit in LogWrite.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int LogMaxsize { get { return FLogMaxSize; } set { FLogMaxSize = value; } }

        [System.ComponentModel.Browsable(false)]
        public TLMDLogAction LogMaxAction { get { return FlogAction; } set { FlogAction = value; } }

        /// <summary>
        /// Setting normalises the name through SetLogName, so the value read back may differ; for
        /// example, 'trace' reads back as a path ending in trace.LOG.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string LogName { get { return FLogName; } [param:System.Runtime.InteropServices.In] set { SetLogName(value); } }

        [System.ComponentModel.Browsable(false)]
        public ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix LogPrefix { get { return FLogPrefix; } set { SetLogPrefix(value); } }

        /// <summary>
        /// Stored as given; LogWrite reads it for each ordinary entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string LogMask { get { return FMask; } set { FMask = value; } }

        /// <summary>
        /// Black checkerboard copy made once; GetBitmap builds it on first access.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Borland.Vcl.Graphics.TBitmap PatternBitmap { get { return GetBitmap(); } }

        [System.ComponentModel.Browsable(false)]
        public ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions Options { get { return FOptions; } set { FOptions = value; } }

        /// <summary>
        /// Indexed by the full identifier from AddTimer, for example this[64771].
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Timer")]
        [System.ComponentModel.Browsable(false)]
        public TLMDTimerItem this[System.UInt16 Ident] { get { return GetTimer(Ident); } }

        [System.ComponentModel.Browsable(false)]
        public TLMDTimerPool Timers { get { return FTimerPool; } }

        [System.ComponentModel.Browsable(false)]
        public string Version { get { return FVersion; } set { FVersion = value; } }

        /// <summary>
        /// Counts per second of the performance counter, checked to be finite.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public double TimerFrequency { [return: Borland.Delphi.System.Extended] get { return GetTimerFrequency(); } }

        /// <summary>
        /// Size of one system checkbox cell, taken from the constructor.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int CheckDefWidth { get { return FCheckWidth; } }

        [System.ComponentModel.Browsable(false)]
        public int CheckDefHeight { get { return FCheckHeight; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDExceptionEvent get_OnException() { return FOnException; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnException(TLMDExceptionEvent Value) { FOnException = Value; }

        /// <summary>
        /// Same single-handler rule as OnEditModeChange: adding replaces, removing clears only a
        /// matching delegate.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event TLMDExceptionEvent OnException { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]add { set_OnException(value); }
                                   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { if (get_OnException() == value) set_OnException(null); }
        } // OnException

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public ZALNETORClass.TLMDMaxLogSizeEvent get_OnMaxLogSize() { return FOnMaxLogSize; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMaxLogSize(ZALNETORClass.TLMDMaxLogSizeEvent Value) { FOnMaxLogSize = Value; }

        /// <summary>
        /// Same single-handler rule; the handler may set its flag to skip an oversized write.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event ZALNETORClass.TLMDMaxLogSizeEvent OnMaxLogSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]add { set_OnMaxLogSize(value); }
                                   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { if (get_OnMaxLogSize() == value) set_OnMaxLogSize(null); }
        } // OnMaxLogSize

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public ZALNETORClass.TLMDOnHeaderWrite get_OnHeaderWrite() { return FOnHeaderWrite; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnHeaderWrite(ZALNETORClass.TLMDOnHeaderWrite Value) { FOnHeaderWrite = Value; }

        /// <summary>
        /// Same single-handler rule; the handler receives the open log file by ref while the header
        /// is written.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event ZALNETORClass.TLMDOnHeaderWrite OnHeaderWrite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]add { set_OnHeaderWrite(value); }
                                   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { if (get_OnHeaderWrite() == value) set_OnHeaderWrite(null); }
        } // OnHeaderWrite

        [System.ComponentModel.Browsable(false)]
        public System.Boolean ThemeUseColorProperty { get { return GetThemeUseColorProperty(); } [param:System.Runtime.InteropServices.In] set { SetThemeUseColorProperty(value); } }

        // Sends the theme change message to every windowed child control, recursively.
        private static void HandleChildren(Borland.Vcl.Controls.TWinControl ct)
        {
            // Only TWinControl children are visited. Recursion continues into a child even when
            // that child's own handle is not yet allocated, so deeper controls that do have
            // handles still get the message.
            int cnt = ct.ControlCount - 1;
            for (int idx = 0; idx <= cnt; idx++)
            {
                Borland.Vcl.Controls.TWinControl child = ct.get_Controls(idx) as Borland.Vcl.Controls.TWinControl;
                if (child != null)
                {
                    if (child.HandleAllocated()) child.Perform(WM_THEMECHANGED, 0, 0);
                    HandleChildren(child);
                }
            }
        }

        /// <summary>
        /// Writes the block that opens a log: start date and time, title, executable, version when
        /// set, then any lines from OnHeaderWrite, then an 80-asterisk rule, a blank line and
        /// 'Entries:'.
        /// </summary>
        private static void WriteLogHeader([System.Runtime.InteropServices.In] TLMDApplication Self, [System.Runtime.InteropServices.In] ref TextFileHolder F)
        {
            F.T.WriteLn();
            Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
            F.T.WriteWideString("LogFile started: " + Borland.Vcl.SysUtils.Unit.DateToStr(Borland.Vcl.SysUtils.Unit.Now()) + " " + Borland.Vcl.SysUtils.Unit.TimeToStr(Borland.Vcl.SysUtils.Unit.Now()), 0).WriteLn();
            Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
            F.T.WriteWideString("Application    : " + Borland.Vcl.Forms.Unit.Application.Title, 0).WriteLn();
            Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
            F.T.WriteWideString("Path/ExeName   : " + Borland.Vcl.Forms.Unit.Application.ExeName, 0).WriteLn();
            Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
            if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(Self.Version) == false)
            {
                F.T.WriteWideString("Version        : " + Self.Version, 0).WriteLn();
                Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
            }
            if (Self.FOnHeaderWrite != null) Self.FOnHeaderWrite(Self, ref F.T);
            F.T.WriteWideString(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiFillString(80, '*'), 0).WriteLn();
            Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
            F.T.WriteLn();
            Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
            F.T.WriteWideString("Entries:", 0).WriteLn();
            Borland.Delphi.System.Unit.__n59b97438b7f5db8dad1b3afd();
        }

        // Finds the first unused backup name of the form <log>.l0, <log>.l1, ...
        private static string GetBackupLogName([System.Runtime.InteropServices.In] TLMDApplication Self)
        {
            // Backups replace the extension rather than add to it: trace.LOG gives trace.l0, then
            // trace.l1 if trace.l0 exists.
            int idx = 0;
            string result = "";
            while (result.Length == 0)
            {
                string candidate = Borland.Vcl.SysUtils.Unit.ChangeFileExt(Self.FLogName, ".l" + Borland.Vcl.SysUtils.Unit.IntToStr(idx));
                if (!Borland.Vcl.SysUtils.Unit.FileExists(candidate)) result = candidate;
                else idx++;
            }
            return result;
        }

        /// <summary>
        /// Class reference type for TLMDApplication; its single Instance stands for the class in
        /// the static ClassName, InheritsFrom and other class methods above.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static MetaClass Instance;

            public MetaClass()
            {
                // Ties this metaclass to TLMDApplication so that class queries answer for that
                // type.
                FInstanceTypeHandle = typeof(TLMDApplication).TypeHandle;
            }

            static MetaClass()
            {
                // Creates the shared instance, then forces TLMDApplication's own static
                // initializer, which in turn runs Unit's.
                Instance = new MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDApplication).TypeHandle);
            }

            /// <summary>
            /// Builds a new TLMDApplication through its constructor with the given owner.
            /// </summary>
            public virtual object __n44d8890f883820620ec58307(System.ComponentModel.Component aOwner)
            {
                return new TLMDApplication(aOwner);
            }

            /// <summary>
            /// Forwards registry updates for this class to TComponentHelper.
            /// </summary>
            protected internal virtual void UpdateRegistry(bool Register, [System.Runtime.InteropServices.In] string ClassID, [System.Runtime.InteropServices.In] string ProgID)
            {
                Borland.Vcl.Classes.TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
            }
        }
    }
}
