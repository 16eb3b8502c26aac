/*
 * Shows a label whose text is a prefix followed by the current value of a chosen piece of system
 * information. The prefix is either Caption or a standard description, and it can be followed by
 * tabs and an optional colon. Setters store a new setting and call GetChange, which resizes the
 * control through CorrectBounds and invalidates it, so Paint rebuilds the text with ReturnCaption
 * and draws it inside a bevel with a 3D-font effect. For lock-key and current date/time types an
 * owned timer polls, and GetTimer sets timerinv so ReturnCaption checks the fresh value against
 * FKeySet and triggers a redraw only when it has changed. The timer, 3D caption and bevel are
 * created in the constructor and freed in Destroy, and the remaining members re-publish inherited
 * properties and events.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomStatusBar;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORInformationLabel
{
    public partial class TLMDInformationLabel : TLMDBaseLabel
    {
        /// <summary>
        /// These constants have the values of the Win32 DrawText flags of the same names, and Paint
        /// ORs them into the flags it passes to ZALNETORDrawTextExt.
        /// </summary>
        private const int DT_WORDBREAK = 0x10;
        private const int DT_SINGLELINE = 0x20;
        private const int DT_EXPANDTABS = 0x40;
        private const int DT_NOPREFIX = 0x800;

        /// <summary>
        /// Selects which system value is read. SetInfo keeps the timer state in step with it, so
        /// assign through SetInfo or Info rather than writing the field.
        /// </summary>
        internal TLMDInfoType FInfo;
        internal TLMD3DCaption FFont3D;
        /// <summary>
        /// Passed unchanged to GetSystemInfoString together with FInfo and FDateTimeFormat; what it
        /// does to the value is decided there.
        /// </summary>
        internal Int32 FDivide;
        internal string FDateTimeFormat;
        internal String FNumberFormat;
        /// <summary>
        /// Last value text seen by a timer-driven ReturnCaption. It starts empty and is compared
        /// ordinally, with null treated as empty, to detect a change.
        /// </summary>
        internal String FKeySet;
        /// <summary>
        /// True only between GetTimer and the end of the ReturnCaption it calls. It switches on the
        /// change check, and ReturnCaption clears it before returning.
        /// </summary>
        internal Boolean timerinv;
        /// <summary>
        /// True takes the prefix from LMDSIInfoToString(FInfo); false takes it from Caption.
        /// </summary>
        internal Boolean FStandartCaption;
        internal TLMDBevel FBevel;
        /// <summary>
        /// Where ReturnCaption puts the colon: 0 puts it right after the prefix, and 1 to FTabs
        /// puts it after that numbered tab. Any other value, such as the constructor's -1, gives no
        /// colon.
        /// </summary>
        internal sbyte insertColonMode;
        /// <summary>
        /// Number of tab characters placed between the prefix and the value. A value of 0 puts a
        /// single space there instead when Caption is not empty, and a negative value adds nothing.
        /// </summary>
        internal sbyte FTabs;
        internal ushort FIntervall;
        /// <summary>
        /// Owned polling timer whose handler is GetTimer. SetInfo and SetUseGlobalTimer both write
        /// its Interval, so whichever of them runs last decides the rate.
        /// </summary>
        internal TLMDTimer FTimerID;
        internal Boolean FUseGlobalTimer;
        internal void SetFont3D(TLMD3DCaption aValue)
        {
            // Copies the settings into the owned FFont3D instead of replacing the object, so its
            // OnChange link to FontChange stays in place.
            FFont3D.Assign(aValue);
        }
        /// <summary>
        /// Changing Info also picks the refresh rate. The lock-key states poll every 250 ms, so
        /// a change shows within a quarter second. The current date and time polls once a second. Every other type
        /// is read only on repaint and needs no timer.
        /// </summary>
        internal void SetInfo(TLMDInfoType aValue)
        {
            if (aValue != FInfo)
            {
                FInfo = aValue;
                switch (FInfo)
                {
                    case TLMDInfoType.itNumLock:
                    case TLMDInfoType.itCapsLock:
                    case TLMDInfoType.itScroll:
                        {
                            FTimerID.Interval = 250;
                            FTimerID.Enabled = true;
                            break;
                        }

                    case TLMDInfoType.itCurrentDateTime:
                        {
                            FTimerID.Interval = 1000;
                            FTimerID.Enabled = true;
                            break;
                        }

                    default:
                        {
                            FTimerID.Enabled = false;
                            break;
                        }

                }
                // Checked after the switch, so nothing polls at design time, even for the lock-key
                // and date/time types that were just enabled.
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
                    FTimerID.Enabled = false;
                // Resizes and repaints at once, so the new type shows without waiting for a tick.
                GetChange(null);
            }
        }
        /// <summary>
        /// This and the next setters share one pattern: store only on a real change, then call
        /// GetChange to resize and repaint.
        /// </summary>
        internal void SetTabs(sbyte aValue)
        {
            if (aValue != FTabs)
            {
                FTabs = aValue;
                GetChange(null);
            }
        }
        /// <summary>
        /// Sets insertColonMode; see that field for how each value maps to a colon position.
        /// </summary>
        internal void SetDB(sbyte aValue)
        {
            if (aValue != insertColonMode)
            {
                insertColonMode = aValue;
                GetChange(null);
            }
        }
        /// <summary>
        /// Stores the divider handed to GetSystemInfoString; the equality check skips a needless
        /// resize and repaint.
        /// </summary>
        internal void SetDevide(int aValue)
        {
            if (aValue != FDivide)
            {
                FDivide = aValue;
                GetChange(null);
            }
        }
        /// <summary>
        /// Only a current date/time label shows this format, so other types skip the resize and repaint.
        /// The new value is still stored for a later switch to the current date/time. Null and "" count as
        /// equal.
        /// </summary>
        internal void SetDateTimeFormat([TLMDDateTimeFormat] string aValue)
        {
            if (string.CompareOrdinal(aValue ?? "", FDateTimeFormat ?? "") != 0)
            {
                FDateTimeFormat = aValue;
                switch (FInfo)
                {
                    case TLMDInfoType.itCurrentDateTime:
                        GetChange(null);
                        break;
                }
            }
        }
        /// <summary>
        /// Redraws only for the numeric info types that ReturnCaption passes through
        /// ZALNETORFormatNumber. This list must match the one there. Null and "" count as equal.
        /// </summary>
        internal void SetNumberFormat(string aValue)
        {
            if (string.CompareOrdinal(aValue ?? "", FNumberFormat ?? "") != 0)
            {
                FNumberFormat = aValue;
                switch (FInfo)
                {
                    case TLMDInfoType.itCurrentDiskFree32:
                    case TLMDInfoType.itCurrentDiskSize32:
                    case TLMDInfoType.itVersion:
                    case TLMDInfoType.itColorDepth:
                    case TLMDInfoType.itScreenSaverDelay:
                    case TLMDInfoType.itMemSize:
                    case TLMDInfoType.itFreeSysRes:
                    case TLMDInfoType.itFreeGDIRes:
                    case TLMDInfoType.itFreeUserRes:
                    case TLMDInfoType.itMajorVerNr32:
                    case TLMDInfoType.itBuildNr32:
                    case TLMDInfoType.itMemLoaded32:
                    case TLMDInfoType.itMemFree32:
                    case TLMDInfoType.itMemPageFree32:
                    case TLMDInfoType.itMemPageTotal32:
                    case TLMDInfoType.itMemVirtFree32:
                    case TLMDInfoType.itMemVirtTotal32:
                    case TLMDInfoType.itPlatformID32:
                    case TLMDInfoType.itProcessorCont32:
                    case TLMDInfoType.itDOSVersion:
                        GetChange(null);
                        break;
                }
            }
        }
        internal void SetStandartCaption(Boolean aValue)
        {
            if (aValue != FStandartCaption)
            {
                FStandartCaption = aValue;
                GetChange(null);
            }
        }
        internal void SetBevel(TLMDBevel aValue)
        {
            // Copies into the owned FBevel so its OnChange link to GetChange survives. No
            // GetChange is called here directly.
            FBevel.Assign(aValue);
        }
        /// <summary>
        /// Switches the timer's GlobalMode and resets Interval to 500 in global mode or 1000
        /// otherwise. This replaces the 250 or 1000 that SetInfo may have set, and it leaves
        /// Enabled as it is.
        /// </summary>
        internal void SetUseGlobalTimer([System.Runtime.InteropServices.In] Boolean Value)
        {
            if ((Value != FUseGlobalTimer))
            {
                FUseGlobalTimer = Value;
                FTimerID.GlobalMode = FUseGlobalTimer;
                if (FUseGlobalTimer)
                    FTimerID.Interval = 500;
                else
                    FTimerID.Interval = 1000;
            }
        }
        /// <summary>
        /// Timer handler. The Enabled check drops a tick that arrives after SetInfo or design mode
        /// turned the timer off. Setting timerinv makes ReturnCaption compare against FKeySet. The
        /// built string is thrown away, and only a changed value calls GetChange, which builds the
        /// text again for sizing and painting.
        /// </summary>
        internal void GetTimer(System.Object Sender)
        {
            string s = null;
            if (FTimerID.Enabled)
            {
                timerinv = true;
                if (ReturnCaption(ref s))
                    GetChange(null);
            }
        }
        protected internal override void GetChange(System.Object Sender)
        {
            // Sizing comes first so Invalidate repaints at the new bounds. CorrectBounds changes
            // nothing unless AutoSize is on, Align is alNone and the component is not reading.
            CorrectBounds();
            Invalidate();
        }
        /// <summary>
        /// Returns true unconditionally, whatever FInfo holds.
        /// </summary>
        protected internal override Boolean GetStatusControl()
        {
            return true;
        }
        /// <summary>
        /// Builds the full display text into s and reports a change. Example: Caption "Free",
        /// UseStandardCaption false, InsertTabs 1 and InsertColon 1 give "Free", a tab, ":" and
        /// then the value. InsertTabs 0 with InsertColon 0 gives "Free: " followed by the value.
        /// The result is false only on a timer call for a polled type whose value equals FKeySet;
        /// every other call returns true.
        /// </summary>
        protected internal Boolean ReturnCaption(ref string s)
        {
            byte j;
            Boolean changed;
            string infoText;
            changed = true;
            s = "";
            if (!FStandartCaption)
                s = Caption;
            else
                s = ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIInfoToString(FInfo);
            // Colon position 0 is handled before any tab is added.
            if (insertColonMode == 0)
                s = s + ":";
            // j is a byte and FTabs an sbyte, so a negative FTabs skips the loop. The colon
            // follows the j-th tab when insertColonMode equals j.
            for (j = 1; j <= FTabs; j++)
            {
                s = s + '\x9';
                if (insertColonMode == j)
                    s = s + ":";
            }
            // The space test looks at Caption even when the prefix came from LMDSIInfoToString, so
            // an empty Caption drops the space in both modes.
            if (FTabs == 0)
                if (!string.IsNullOrEmpty(Caption))
                    s = s + " ";
            // The value is read fresh on every call, which includes each paint and each sizing
            // pass.
            infoText = ZALNETOR.Vcl.ZALNETORSysIn.Unit.GetSystemInfoString(FInfo, FDivide, FDateTimeFormat);
            switch (FInfo)
            {
                case  TLMDInfoType.itNumLock:
                case  TLMDInfoType.itCapsLock:
                case  TLMDInfoType.itScroll:
                case  TLMDInfoType.itCurrentDateTime:
                    // Only timer calls compare or update FKeySet. A paint-driven call leaves
                    // FKeySet alone and keeps changed true, so a repaint always draws.
                    if (timerinv)
                        if (string.CompareOrdinal(infoText ?? "", FKeySet ?? "") != 0)
                            FKeySet = infoText;
                        else
                            changed = false;
                    break;
            }
            // This list must match the one in SetNumberFormat, or a format change would not redraw
            // the types it affects.
            switch (FInfo)
            {
                case (TLMDInfoType.itCurrentDiskFree32):
                case (TLMDInfoType.itCurrentDiskSize32):
                case (TLMDInfoType.itVersion):
                case (TLMDInfoType.itColorDepth):
                case (TLMDInfoType.itScreenSaverDelay):
                case (TLMDInfoType.itMemSize):
                case (TLMDInfoType.itFreeSysRes):
                case (TLMDInfoType.itFreeGDIRes):
                case (TLMDInfoType.itFreeUserRes):
                case (TLMDInfoType.itMajorVerNr32):
                case (TLMDInfoType.itBuildNr32):
                case (TLMDInfoType.itMemLoaded32):
                case (TLMDInfoType.itMemFree32):
                case (TLMDInfoType.itMemPageFree32):
                case (TLMDInfoType.itMemPageTotal32):
                case (TLMDInfoType.itMemVirtFree32):
                case (TLMDInfoType.itMemVirtTotal32):
                case (TLMDInfoType.itPlatformID32):
                case (TLMDInfoType.itProcessorCont32):
                case (TLMDInfoType.itDOSVersion):
                    // A null or empty format leaves the value text exactly as GetSystemInfoString
                    // returned it.
                    if (!string.IsNullOrEmpty(FNumberFormat))
                    {
                        infoText = Unit.ZALNETORFormatNumber(infoText, FNumberFormat);
                    }
                    break;
            }
            s = s + infoText;
            // Cleared here so the next call that does not come from the timer skips the FKeySet
            // comparison.
            timerinv = false;
            return changed;
        }
        /// <summary>
        /// Draws nothing while the component is still loading. Outside a timer tick ReturnCaption
        /// returns true, so each paint draws freshly built text.
        /// </summary>
        protected internal override void Paint()
        {
            int flags;
            TRect rect;
            string s = null;
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
                if (ReturnCaption(ref s))
                {
                    try
                    {
                        // A transparent label leaves the parent's background showing; otherwise
                        // the whole client area is filled first.
                        if (!Transparent)
                        {
                            FillControl();
                        }
                        rect = ClientRect;
                        // Inside a custom status bar the text starts after the bar's control gap.
                        // CorrectBounds widens the control by the same gap so the text still fits.
                        if (Parent is TLMDCustomStatusBar)
                            rect.Left += (Parent as TLMDCustomStatusBar).GetControlGap();
                        // PaintBevel draws the frame and returns the smaller rectangle left inside
                        // it, which the text then uses.
                        rect = FBevel.PaintBevel(Canvas, rect, Transparent);
                        flags = 0;
                        flags = DrawTextBiDiModeFlags(flags);
                        // Single-line text is placed by the flags alone. Multi-line text at
                        // alignments from agCenterLeft onward in the enum order has its rectangle
                        // recomputed by ZALNETORAlignTextRect, using the flags gathered so far.
                        if (!MultiLine)
                            flags |= DT_SINGLELINE;
                        else
                            if (Alignment >= TLMDAlignment.agCenterLeft)
                            rect = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlignTextRect(Alignment, s, FFont3D, rect, Font, MultiLine, ShowAccelChar, flags);
                        // DT_EXPANDTABS makes the tab characters inserted by ReturnCaption expand.
                        // The alignment flags are looked up by the ordinal of Alignment, so
                        // TLMDALIGNFLAGS needs an entry for every value.
                        flags |= DT_EXPANDTABS | DT_WORDBREAK | ZALNETOR.Vcl.ZALNETORGraph.Unit.TLMDALIGNFLAGS[(int)Alignment] |
                        GetOptionsFlag();
                        // Without DT_NOPREFIX an ampersand in the text marks an accelerator
                        // instead of being printed.
                        if (!ShowAccelChar)
                            flags |= DT_NOPREFIX;
                        Canvas.Brush.Color = Color;
                        Canvas.Font.Color = Font.Color;
                        // The style argument is a one-bit set: 1 << 1 = 2 when Enabled, and 1 << 0
                        // = 1 when disabled.
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(Canvas, s, FFont3D, rect, flags, (TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0)), IntPtr.Zero);
                    }
                    finally
                    {
                    }
                }
        }
        /// <summary>
        /// Sets the defaults: one tab, no colon, standard caption, and a date format copied from
        /// ShortDateFormat at creation. The 3D caption and bevel get no owner and are freed in
        /// Destroy, and their OnChange events resize and repaint the label. The timer gets GetTimer
        /// as its handler, and SetInfo later sets its interval and enables it for polled types.
        /// </summary>
        public TLMDInformationLabel(Component aOwner) : base(aOwner)
        {
            timerinv = false;
            FKeySet = "";
            FIntervall = 1;
            FTabs = 1;
            insertColonMode = -1;
            FDivide = 0;
            FDateTimeFormat = Borland.Vcl.SysUtils.Unit.ShortDateFormat;
            FStandartCaption = true;
            FFont3D = new TLMD3DCaption(null);
            FFont3D.set_OnChange(FontChange);
            FBevel = new TLMDBevel(null);
            FBevel.set_OnChange(GetChange);
            FTimerID = new TLMDTimer(1000, GetTimer, false, false);
        }
        /// <summary>
        /// The body runs once, guarded by Disposed_. The timer is freed before the caption and
        /// bevel that the GetTimer path reads. OnChange handlers are cleared before each free so
        /// the label is not called back through them. Each FreeAndNil goes through an object
        /// variable, and the cast back stores null in the field.
        /// </summary>
        public override void Destroy()
        {
            object instance;
            if (!Disposed_)
            {
                instance = FTimerID;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref instance);
                FTimerID = instance as TLMDTimer;
                FFont3D.set_OnChange(null);
                instance = FFont3D;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref instance);
                FFont3D = instance as TLMD3DCaption;
                FBevel.set_OnChange(null);
                instance = FBevel;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref instance);
                FBevel = instance as TLMDBevel;
                base.Destroy();
                Disposed_ = true;
            }
        }
        public override void CorrectBounds()
        {
            int i;
            TRect rect;
            string s = null;
            // Sizes the control to its text only when Align is alNone, AutoSize is on and the
            // component is not being read from a stream; otherwise the bounds stay as they are.
            if (Align == TAlign.alNone)
                if (AutoSize)
                    if ((TComponentHelper.get_ComponentState(this) & TComponentState.csReading) == 0)
                    {
                        rect = GetClientRect();
                        // The return value is ignored, so sizing happens on every call and
                        // measures the same text that Paint will draw.
                        ReturnCaption(ref s);
                        i = GetOptionsFlag();
                        i |= DrawTextBiDiModeFlags(i);
                        // ZALNETORDrawTextCalcExt widens rect to fit s, the 3D font effect and the
                        // bevel. rect.Right and rect.Bottom then give the size, because the client
                        // rectangle starts at 0,0.
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextCalcExt(Canvas, s, FFont3D, ref rect, Font, MultiLine, ShowAccelChar, FBevel.BevelExtend, i);
                        // Adds the status bar gap that Paint removes from the left edge.
                        if (Parent is TLMDCustomStatusBar)
                            rect.Right += (Parent as TLMDCustomStatusBar).GetControlGap();
                        // Left and Top stay the same; only width and height follow the measured
                        // text.
                        SetBounds(Left, Top, rect.Right, rect.Bottom);
                    }
        }
        /// <summary>
        /// These get_, set_ and stored_ members re-expose inherited properties and pass each call
        /// straight to the base.
        /// </summary>
        [SpecialName][return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]public string get_About()
        {
            return base.About;
        }
        [SpecialName]public void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]string Value)
        {
            base.About = Value;
        }
        public bool stored_About()
        {
            return base.stored_About();
        }
        /// <summary>
        /// Redeclared with new to set designer defaults and visibility; the value itself is still
        /// held by the base.
        /// </summary>
        [DefaultValue(TAlign.alNone),Browsable(true)]public new TAlign Align
        {
            get
            {
                return base.Align;
            }
            set
            {
                base.Align = value;
            }
        }
        /// <summary>
        /// The setter goes through SetInfo so the timer and the size follow the new type.
        /// </summary>
        [Browsable(true)]public TLMDInfoType Info
        {
            get
            {
                return FInfo;
            }
            set
            {
                SetInfo(value);
            }
        }
        [DefaultValue(true),Browsable(true)]public new bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }
        /// <summary>
        /// The setter copies into the owned instance through SetFont3D. The getter returns that
        /// same instance, so edits made through it reach FontChange by its OnChange.
        /// </summary>
        [Browsable(true)]public TLMD3DCaption Font3D
        {
            get
            {
                return FFont3D;
            }
            set
            {
                SetFont3D(value);
            }
        }
        [SpecialName]public new TFont get_Font()
        {
            return base.Font;
        }
        [SpecialName]public new void set_Font(TFont Value)
        {
            base.Font = Value;
        }
        public new bool stored_Font()
        {
            return base.stored_Font();
        }
        /// <summary>
        /// The default of 1 matches the constructor's FTabs.
        /// </summary>
        [DefaultValue((short)1),Browsable(true)]public sbyte InsertTabs
        {
            get
            {
                return FTabs;
            }
            set
            {
                SetTabs(value);
            }
        }
        /// <summary>
        /// Forwarded to GetSystemInfoString; a change resizes and repaints the label.
        /// </summary>
        [DefaultValue(0),Browsable(true)]public Int32 DividerValue
        {
            get
            {
                return FDivide;
            }
            set
            {
                SetDevide(value);
            }
        }
        /// <summary>
        /// False shows Caption as the prefix; true shows the standard description of Info.
        /// </summary>
        [DefaultValue(true),Browsable(true)]public bool UseStandardCaption
        {
            get
            {
                return FStandartCaption;
            }
            set
            {
                SetStandartCaption(value);
            }
        }
        /// <summary>
        /// Reads and writes insertColonMode; see that field for what each value does.
        /// </summary>
        [DefaultValue((short)255),Browsable(true)]public sbyte InsertColon
        {
            get
            {
                return insertColonMode;
            }
            set
            {
                SetDB(value);
            }
        }
        /// <summary>
        /// As with Font3D, assigning copies into the owned bevel instead of replacing it.
        /// </summary>
        [Browsable(true)]public TLMDBevel Bevel
        {
            get
            {
                return FBevel;
            }
            set
            {
                SetBevel(value);
            }
        }
        /// <summary>
        /// A change redraws only when Info is itCurrentDateTime; see SetDateTimeFormat.
        /// </summary>
        [Browsable(true),TLMDDateTimeFormat]public string DateTimeFormat
        {
            [return: TLMDDateTimeFormat]
            get
            {
                return FDateTimeFormat;
            }
            [param: TLMDDateTimeFormat]
            set
            {
                SetDateTimeFormat(value);
            }
        }
        /// <summary>
        /// Applied through ZALNETORFormatNumber only for the numeric types listed in ReturnCaption.
        /// </summary>
        [Browsable(true)]public string NumberFormat
        {
            get
            {
                return FNumberFormat;
            }
            set
            {
                SetNumberFormat(value);
            }
        }
        [DefaultValue(TLMDAlignment.agTopLeft),Browsable(true)]public new TLMDAlignment Alignment
        {
            get
            {
                return base.Alignment;
            }
            set
            {
                base.Alignment = value;
            }
        }
        [SpecialName][return: TCaption]public new string get_Caption()
        {
            return base.Caption;
        }
        [SpecialName]public new void set_Caption([System.Runtime.InteropServices.In][TCaption]string Value)
        {
            base.Caption = Value;
        }
        public new bool stored_Caption()
        {
            return base.stored_Caption();
        }
        [SpecialName]public new TColor get_Color()
        {
            return base.Color;
        }
        [SpecialName]public new void set_Color(TColor Value)
        {
            base.Color = Value;
        }
        public new bool stored_Color()
        {
            return base.stored_Color();
        }
        [SpecialName]public new bool get_Enabled()
        {
            return base.Enabled;
        }
        [SpecialName]public new void set_Enabled(bool Value)
        {
            base.Enabled = Value;
        }
        public new bool stored_Enabled()
        {
            return base.stored_Enabled();
        }
        /// <summary>
        /// When false, Paint fills the background before drawing the text.
        /// </summary>
        [DefaultValue(true),Browsable(true)]public new bool Transparent
        {
            get
            {
                return base.Transparent;
            }
            set
            {
                base.Transparent = value;
            }
        }
        [DefaultValue(true),Browsable(true)]public new bool ParentFont
        {
            get
            {
                return base.ParentFont;
            }
            set
            {
                base.ParentFont = value;
            }
        }
        [DefaultValue(true),Browsable(true)]public new bool ParentColor
        {
            get
            {
                return base.ParentColor;
            }
            set
            {
                base.ParentColor = value;
            }
        }
        [SpecialName]public new string get_Hint()
        {
            return base.Hint;
        }
        [SpecialName]public new void set_Hint(string Value)
        {
            base.Hint = Value;
        }
        public new bool stored_Hint()
        {
            return base.stored_Hint();
        }
        [SpecialName]public new bool get_ShowHint()
        {
            return base.ShowHint;
        }
        [SpecialName]public new void set_ShowHint(bool Value)
        {
            base.ShowHint = Value;
        }
        public new bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }
        [DefaultValue(true),Browsable(true)]public new bool ParentShowHint
        {
            get
            {
                return base.ParentShowHint;
            }
            set
            {
                base.ParentShowHint = value;
            }
        }
        /// <summary>
        /// When false, Paint adds DT_NOPREFIX. The same setting is also passed to the measuring and
        /// alignment helpers.
        /// </summary>
        [DefaultValue(true),Browsable(true)]public new bool ShowAccelChar
        {
            get
            {
                return base.ShowAccelChar;
            }
            set
            {
                base.ShowAccelChar = value;
            }
        }
        /// <summary>
        /// Switches the timer between global mode at 500 ms and its own timing at 1000 ms. See
        /// SetUseGlobalTimer for how this interacts with SetInfo.
        /// </summary>
        [DefaultValue(false),Browsable(true)]public Boolean UseGlobalTimer
        {
            get
            {
                return FUseGlobalTimer;
            }
            [param: System.Runtime.InteropServices.In]
            set
            {
                SetUseGlobalTimer(value);
            }
        }
        [SpecialName]public new bool get_Visible()
        {
            return base.Visible;
        }
        [SpecialName]public new void set_Visible(bool Value)
        {
            base.Visible = Value;
        }
        public new bool stored_Visible()
        {
            return base.stored_Visible();
        }
        [DefaultValue(((short)(0))),Browsable(true)]public new TCursor Cursor
        {
            get
            {
                return base.Cursor;
            }
            set
            {
                base.Cursor = value;
            }
        }
        /// <summary>
        /// These event accessors are marked Synchronized, so each call holds the instance's lock
        /// while it forwards to the base event.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]public new TNotifyEvent get_OnClick()
        {
            return base.OnClick;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnClick(TNotifyEvent Value)
        {
            base.OnClick = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new bool stored_OnClick()
        {
            return base.stored_OnClick();
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TNotifyEvent get_OnDblClick()
        {
            return base.OnDblClick;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnDblClick(TNotifyEvent Value)
        {
            base.OnDblClick = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TDragDropEvent get_OnDragDrop()
        {
            return base.OnDragDrop;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnDragDrop(TDragDropEvent Value)
        {
            base.OnDragDrop = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TDragOverEvent get_OnDragOver()
        {
            return base.OnDragOver;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnDragOver(TDragOverEvent Value)
        {
            base.OnDragOver = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TEndDragEvent get_OnEndDrag()
        {
            return base.OnEndDrag;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnEndDrag(TEndDragEvent Value)
        {
            base.OnEndDrag = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TMouseEvent get_OnMouseDown()
        {
            return base.OnMouseDown;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }
        /// <summary>
        /// Unlike the other events, enter and exit read and write the FOnMouseEnter and
        /// FOnMouseExit fields directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]public new TNotifyEvent get_OnMouseEnter()
        {
            return FOnMouseEnter;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnMouseEnter(TNotifyEvent Value)
        {
            FOnMouseEnter = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TNotifyEvent get_OnMouseExit()
        {
            return FOnMouseExit;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnMouseExit(TNotifyEvent Value)
        {
            FOnMouseExit = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TMouseMoveEvent get_OnMouseMove()
        {
            return base.OnMouseMove;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TMouseEvent get_OnMouseUp()
        {
            return base.OnMouseUp;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TStartDragEvent get_OnStartDrag()
        {
            return base.OnStartDrag;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnStartDrag(TStartDragEvent Value)
        {
            base.OnStartDrag = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TEndDragEvent get_OnEndDock()
        {
            return base.OnEndDock;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TStartDockEvent get_OnStartDock()
        {
            return base.OnStartDock;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new TContextPopupEvent get_OnContextPopup()
        {
            return base.OnContextPopup;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]public new void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }
        [SpecialName]public new TAnchors get_Anchors()
        {
            return base.Anchors;
        }
        [SpecialName]public new void set_Anchors(TAnchors Value)
        {
            base.Anchors = Value;
        }
        public new bool stored_Anchors()
        {
            return base.stored_Anchors();
        }
        [Browsable(true)]public new TSizeConstraints Constraints
        {
            get
            {
                return base.Constraints;
            }
            [param: System.Runtime.InteropServices.In]
            set
            {
                base.Constraints = value;
            }
        }
        [DefaultValue(TDragKind.dkDrag),Browsable(true)]public new TDragKind DragKind
        {
            get
            {
                return base.DragKind;
            }
            set
            {
                base.DragKind = value;
            }
        }
        /// <summary>
        /// BiDiMode feeds DrawTextBiDiModeFlags, which both Paint and CorrectBounds use when
        /// building their text flags.
        /// </summary>
        [SpecialName]public new TBiDiMode get_BiDiMode()
        {
            return base.BiDiMode;
        }
        [SpecialName]public new void set_BiDiMode(TBiDiMode Value)
        {
            base.BiDiMode = Value;
        }
        public new bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        }
        [DefaultValue(true),Browsable(true)]public new bool ParentBiDiMode
        {
            get
            {
                return base.ParentBiDiMode;
            }
            set
            {
                base.ParentBiDiMode = value;
            }
        }
    }
}
