/*
 * Paints a status bar as one simple text area or as a row of panels, where each panel shows text,
 * calls an owner-draw handler, or positions a hosted control. The panel collection reports changes
 * back to the bar: a single changed item is redrawn through UpdatePanel, and anything else leads
 * to a full Repaint. Paint stores the area inside the bevel in InnerRect, and UpdatePanel lays out
 * a single panel from that value, so UpdatePanel depends on an earlier Paint. In OldStyle, which
 * is the default, Paint draws only the bevel, the grip and the simple text, and clicks are not
 * reported per panel. Validation messages go either to SimpleText or to the panel chosen by
 * ValidationPanelNumber.
 */
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORVldBase;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.LMDXPThemeManager;

using Borland.Delphi;
using Borland.Vcl;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;



namespace ZALNETOR.Vcl.ZALNETORCustomStatusBar
{
/// <summary> TLMDCustomStatusBar </summary>
    public partial class TLMDCustomStatusBar : TLMDCustomBevelPanel, ILMDValidatingMsgControl
    {
        internal ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment FAlignment;
        internal string FSimpleText;
        internal bool FAutoSizeLastPanel;
        internal bool FOldStyle;
        internal bool FSimplePanel;
        internal ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption FFont3D;
        internal TLMDStatusPanels FPanels;
        internal int FGap;
        internal TLMDOwnerDrawPanel FOnOwnerDrawPanel;
        internal TLMDOnPanelClick FOnPanelClick;
        /// <summary>
        /// Set by Paint to the drawing area left after the bevel and, in OldStyle, after the grip
        /// and the 1-pixel inset; UpdatePanel starts its layout from here.
        /// </summary>
        protected internal Borland.Vcl.Types.TRect InnerRect;
        /// <summary>
        /// Index of the panel that receives validation messages; values outside 0..Count-1 make
        /// SetErrorMessage do nothing.
        /// </summary>
        protected internal int FValidationPanelNumber;
        internal void SetAlignment(ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment aValue)
        {
            if (FAlignment != aValue)
            {
                FAlignment = aValue;
                // GetChange is the shared change hook; the constructor also wires it to Font3D's
                // OnChange.
                this.GetChange(null);
            }
        }

        internal void SetFont3D(ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption aValue)
        {
            // Copies the settings into the owned FFont3D instead of keeping the caller's object,
            // so the caller keeps ownership of aValue.
            this.FFont3D.Assign(aValue);
        }

        internal void SetSimpleText(string aValue)
        {
            if (FSimpleText != aValue)
            {
                FSimpleText = aValue;
                this.Invalidate();
            }
        }

        /// <summary>
        /// One setter shared by the SimplePanel, OldStyle and AutoSizeLastPanel properties,
        /// selected by index 0, 2 and 3; any other index is ignored.
        /// </summary>
        internal void SetBoolean(int index, bool aValue)
        {
            switch (index)
            {
                case 0:
                    //aValue Simple Panel

                    if (FSimplePanel != aValue)
                    {
                        FSimplePanel = aValue;
                        this.GetChange(null);
                    }

                    break;
                case 2:
                    //aValue OldStyle

                    if (FOldStyle != aValue)
                    {
                        // The notice appears only when moving from the panel layout into OldStyle
                        // at design time; switching back, or any switch at run time, is silent.
                        if ((!FOldStyle) && (((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) & (Borland.Vcl.Classes.TComponentState.csDesigning)) != 0))
                            Borland.Vcl.Dialogs.Unit.ShowMessage("Switching to OldStyle is not recommended. It's only implemented for being compatible to our old ZALNETORStatusBar!");
                        FOldStyle = aValue;
                        this.GetChange(null);
                    }

                    break;
                case 3:
                    //aValue AutoSizeLastPanel

                    if (FAutoSizeLastPanel != aValue)
                    {
                        FAutoSizeLastPanel = aValue;
                        this.GetChange(null);
                    }

                    break;
            }

        }

        internal void SetGap(int aValue)
        {
            if (FGap != aValue)
            {
                // The new gap is stored before the child loop, so CorrectBounds on each label can
                // read it through GetControlGap.
                FGap = aValue;
                {
                    int start = 0;
                    int i;
                    // This loop pattern visits indexes 0 to ControlCount-1 and skips the body
                    // entirely when there are no child controls; the same pattern is used in
                    // UpdatePanel, Paint and Notification.
                    int last = this.ControlCount - 1;
                    i = start;
                    if (last >= i)
                    {
                        last += 1;

                        do
                        {
                            // Only TLMDBaseLabel children flagged as StatusBarControl are
                            // repositioned; other children keep their bounds.
                            if ((this.get_Controls(i)) is TLMDBaseLabel && ((this.get_Controls(i)) as TLMDBaseLabel).StatusBarControl)
                                ((this.get_Controls(i)) as TLMDBaseLabel).CorrectBounds();

                            i += 1;
                        } while (i != last);
                    }
                }
                this.GetChange(null);
            }

        }

        internal void SetPanels(TLMDStatusPanels aValue)
        {
            // Copies the items into the owned collection; the bar keeps its own FPanels instance.
            FPanels.Assign(aValue);
            this.Invalidate();
        }

        [Borland.Delphi.System.MessageMethodAttribute(513)]
        public virtual void WMLButtonDown(ref Borland.Vcl.Messages.TWMMouse Msg)
        {
            // The panel hit test runs after the base handling. It adds panel Sizes left to right
            // until the running total reaches XPos; with sizes 100 and 50, a click at x = 120
            // moves past panel 0 (120 > 100) and stops at 150, so panel 1 is reported.
            base.WMLButtonDown(ref Msg);
            if (!FOldStyle)
            {
                int mynum = 0;
                int Z = 0;

                while ((Z < (Msg.XPos)) & (mynum < FPanels.Count))
                {
                    Z += FPanels[mynum].Size;
                    if ((Msg.XPos) > Z)
                        mynum += 1;
                }

                // A click beyond the sum of all panel sizes leaves mynum equal to Count, and then
                // no event fires.
                if ((mynum < FPanels.Count) && (FOnPanelClick != null))
                    FOnPanelClick(this, mynum);
            }

        }

        [Borland.Delphi.System.MessageMethodAttribute(5)]
        public virtual void WMSize(ref Borland.Vcl.Messages.TWMSize Msg)
        {
            // During loading only the repaint happens; Resize, and the Realign it triggers, wait
            // until the component has finished loading.
            if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csLoading) == 0)
                this.Resize();
            this.Repaint();
        }

        protected internal void UpdatePanel(int Nr)
        {
            // The last panel gets a full Paint because auto-sizing to the right edge and the grip
            // allowance are worked out only there.
            if (!FOldStyle)
                if (Nr == Panels.Count - 1)
                    this.Paint();
                else
                {
                    {
                        int last;
                        TLMDStatusPanel Panel;
                        // The rectangle is rebuilt the same way Paint lays panels out: the Left
                        // offset plus Size of each earlier panel, then this panel's own Left. For
                        // example, with InnerRect.Left = 2, panel 0 (Left 0, Size 100) and Nr = 1
                        // (Left 3, Size 50), the result is Left = 105 and Right = 155.
                        Borland.Vcl.Types.TRect ARect = this.InnerRect;
                        int i = 0;
                        last = Nr - 1;
                        if (last >= i)
                        {
                            last += 1;

                            do
                            {
                                ARect.Left = ARect.Left + FPanels[i].Left + FPanels[i].Size;

                                i += 1;
                            } while (i != last);
                        }

                        ARect.Left = ARect.Left + FPanels[Nr].Left;
                        ARect.Right = ARect.Left + FPanels[Nr].Size;

                        Panel = FPanels[Nr];

                        try
                        {
                            // The returned rectangle is the area inside the panel's bevel, which
                            // is then used for text, owner drawing or control bounds.
                            ARect = Panel.Bevel.PaintBevel(this.Canvas, ARect, false);
                            this.Canvas.Font = Panel.Font;
                            switch (Panel.Style)
                            {
                                case TLMDStatusPanelStyle.spText:
                                    // Here the panel background is filled first, because only this
                                    // one panel is redrawn and old text would otherwise stay
                                    // visible; in Paint, FillControl has already cleared the whole
                                    // control.
                                    this.Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
                                    this.Canvas.Brush.Color = this.Color;
                                    this.Canvas.FillRect(ARect);

                                    // The combined draw flags are passed through to
                                    // ZALNETORDrawTextExt unchanged. The style value sets bit 1
                                    // only while the control is enabled, giving 8|2 when enabled
                                    // and 8|1 when disabled.
                                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.Canvas, Panel.Text, Panel.Font3D, ARect, 64 | ZALNETOR.Vcl.ZALNETORGraph.Unit.TLMDALIGNFLAGS[((byte) FPanels[Nr].Alignment)] | 32 | 2048, (ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles) (8 | (1 << (this.Enabled ? 1 : 0))),
                                        System.IntPtr.Zero);

                                    break;
                                case TLMDStatusPanelStyle.spOwnerDraw:

                                    if (FOnOwnerDrawPanel != null)
                                        FOnOwnerDrawPanel(this, Nr, ARect, Canvas);
                                    break;
                                case TLMDStatusPanelStyle.spPanel:

                                    // Like Paint, this skips a panel with no Control assigned.
                                    if (Panel.Control != null)
                                    {
                                        Panel.Control.SetBounds(ARect.Left, ARect.Top, ARect.Right - ARect.Left, ARect.Bottom - ARect.Top);
                                        Panel.Control.Visible = true;
                                    }
                                    break;
                            }
                        }
                        finally
                        {
                        }
                    }

                }

        }

        protected internal override void AlignControls(Borland.Vcl.Controls.TControl AControl, ref Borland.Vcl.Types.TRect Rect)
        {
            // Keeps 12 pixels at the right free from aligned child controls when a grip is shown.
            if (this.SizeGrip)
                Rect.Right = Rect.Right - 12;

            base.AlignControls(AControl, ref Rect);
        }

        protected internal override void CreateParams(ref Borland.Vcl.Controls.TCreateParams Params)
        {
            // The common-controls class is initialised before the window is subclassed to it; the
            // extra style bits chosen below depend on SizeGrip.
            Borland.Vcl.ComCtrls.Unit.InitCommonControl(4);
            base.CreateParams(ref Params);
            CreateSubClass(ref Params, "msctls_statusbar32");

            if (this.SizeGrip)
            {
                Params.Style = (Params.Style | 256);
                ref var wndClass = ref Params.WindowClass;
                wndClass.style = (wndClass.style) & ~2u;
            }
            else
                Params.Style = (Params.Style | 1);
        }

        protected internal override bool ControlSupportsXP()
        {
            return true;
        }

        protected internal override void Resize()
        {
            base.Resize();
            // Realign reruns AlignControls, so aligned children follow the new size and the grip
            // allowance.
            this.Realign();
        }

        protected internal override void Paint()
        {
            TPanelRectVars ARect;
            TLMDStatusPanel Panel;
            int i, j;
            Borland.Vcl.Types.TRect R;

            // The whole client area is filled first, then the outer bevel is drawn, and the area
            // inside it becomes the working rectangle.
            FillControl();
            ARect.aRect = this.Bevel.PaintBevel(this.Canvas, this.GetClientRect(), this.CheckOptimized());

            Borland.Vcl.Graphics.TCanvas ACanvas = this.Canvas;
            try
            {
                if (FOldStyle)
                {
                    // In OldStyle the grip is drawn first and 13 pixels are taken off the right,
                    // then the rectangle is inset by 1 pixel on every side.
                    if (this.SizeGrip)
                    {
                        ZALNETORDrawGrip(ref ARect, this, Canvas);
                        ARect.aRect.Right = ARect.aRect.Right - 13;
                    }

                    ARect.aRect.Left = ARect.aRect.Left + 1;
                    ARect.aRect.Top = ARect.aRect.Top + 1;
                    ARect.aRect.Right = ARect.aRect.Right - 1;
                    ARect.aRect.Bottom = ARect.aRect.Bottom - 1;
                }

                // Stored before the simple-panel branch, so InnerRect is current even when no
                // panels are drawn.
                this.InnerRect = ARect.aRect;
                if (FSimplePanel)
                {
                    Canvas.Font.Assign(this.Font);
                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.Canvas, FSimpleText, FFont3D, ARect.aRect, 64 | ZALNETOR.Vcl.ZALNETORGraph.Unit.TLMDALIGNFLAGS[((byte) FAlignment)] | 32 | 2048, (ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles) (8 | (1 << (this.Enabled ? 1 : 0))),
                        System.IntPtr.Zero);

                    // A simple panel replaces the panel row and the new-style grip, because the
                    // method returns here.
                    return;
                }

                if (!FOldStyle)
                {
                    {
                        int last;
                        last = FPanels.Count - 1;
                        i = 0;
                        if (last >= i)
                        {
                            last += 1;

                            do
                            {
                                Panel = FPanels[i];

                                // Each panel begins at the previous panel's end plus its own Left
                                // offset and is Size pixels wide; the running Left moves forward
                                // by Size after the panel is drawn.
                                ARect.aRect.Left = ARect.aRect.Left + Panel.Left;
                                j = ARect.aRect.Left + Panel.Size;
                                // With AutoSizeLastPanel, a last panel that stops short of the
                                // right edge is stretched to it; for example, a last panel
                                // starting at 205 with Size 50 inside a right edge of 300 gets 255
                                // < 300, so it ends at 300. A panel that is longer than the space
                                // left is not shortened.
                                if (FAutoSizeLastPanel && (i == ((FPanels.Count - 1))) && (j < ARect.aRect.Right))
                                    j = ARect.aRect.Right;

                                R = Panel.Bevel.PaintBevel(this.Canvas, Borland.Vcl.Types.Unit.Rect(ARect.aRect.Left, ARect.aRect.Top, j, ARect.aRect.Bottom), this.CheckOptimized());

                                this.Canvas.Font = Panel.Font;

                                switch (Panel.Style)
                                {
                                    case TLMDStatusPanelStyle.spText:
                                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.Canvas, Panel.Text, Panel.Font3D, R, 64 | ZALNETOR.Vcl.ZALNETORGraph.Unit.TLMDALIGNFLAGS[((byte) FPanels[i].Alignment)] | 32 | 2048,
                                            (ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles) (8 | (1 << (this.Enabled ? 1 : 0))), System.IntPtr.Zero);
                                        break;
                                    case TLMDStatusPanelStyle.spOwnerDraw:
                                        if (FOnOwnerDrawPanel != null)
                                            FOnOwnerDrawPanel(this, i, R, Canvas);
                                        break;
                                    case TLMDStatusPanelStyle.spPanel:
                                        if (Panel.Control != null)
                                        {
                                            // When the last panel hosts a control, the control is
                                            // narrowed by 13 pixels so it does not cover the grip
                                            // drawn afterwards.
                                            if ((i == Panels.Count - 1) && SizeGrip)
                                                R.Right = R.Right - 13;

                                            Panel.Control.SetBounds(R.Left, R.Top, R.Right - R.Left, R.Bottom - R.Top);
                                            Panel.Control.Visible = true;
                                        }
                                        break;
                                }

                                ARect.aRect.Left = ARect.aRect.Left + Panel.Size;

                                i += 1;
                            } while (i != last);
                        }
                    }
                }

                // The new-style grip is drawn last, over the panels, and only when the owner is a
                // TForm that is not maximized; an owner of any other type gets no grip here.
                if ((!FOldStyle) && SizeGrip && (Borland.Vcl.Classes.TComponentHelper.get_Owner(this) is Borland.Vcl.Forms.TForm) && (Borland.Vcl.Windows.Unit.IsZoomed((Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as Borland.Vcl.Forms.TForm).Handle) == false))
                {
                    ZALNETORDrawGrip(ref ARect, this, Canvas);
                    ARect.aRect.Right = ARect.aRect.Right - 13;
                }
            }
            catch (Exception)
            {
            }
        }

        protected internal override void Loaded()
        {
            base.Loaded();
        }

        protected internal override void Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // When a TLMDStatusCustomPanel is removed, the first spPanel panel that hosts it drops
            // the reference and reverts to spText, so later layout does not call SetBounds on a
            // removed control.
            if ((Operation == Borland.Vcl.Classes.TOperation.opRemove) && (AComponent is TLMDStatusCustomPanel))
            {
                {
                    int start = 0;
                    int i;
                    int last = Panels.Count - 1;
                    i = start;
                    if (last >= i)
                    {
                        last += 1;

                        do
                        {
                            if ((Panels[i].Style == TLMDStatusPanelStyle.spPanel) && object.Equals(Panels[i].Control, AComponent))
                            {
                                Panels[i].Control = null;
                                Panels[i].Style = TLMDStatusPanelStyle.spText;
                                // This break leaves the do-while, so only the first matching panel
                                // is reset.
                                break;
                            }

                            i += 1;
                        } while (i != last);
                    }
                }
            }
        }

        protected internal ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment Alignment
        {
            get { return FAlignment; }
            set { SetAlignment(value); }
        }

        protected internal ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Font3D
        {
            get { return FFont3D; }
            set { SetFont3D(value); }
        }

        protected internal string SimpleText
        {
            get { return FSimpleText; }
            set { SetSimpleText(value); }
        }

        protected internal bool SimplePanel
        {
            get { return FSimplePanel; }
            set { SetBoolean(0, value); }
        }

        /// <summary> Shows a sizing handle at the bottom right corner of the status bar TLMDCustomStatusBar if true. </summary>
        new protected internal bool SizeGrip
        {
            // Passes straight through to the inherited value; the constructor sets it to true.
            get { return base.SizeGrip; }
            set { base.SizeGrip = value; }
        }

        protected internal bool OldStyle
        {
            get { return FOldStyle; }
            set { SetBoolean(2, value); }
        }

        protected internal bool AutoSizeLastPanel
        {
            get { return FAutoSizeLastPanel; }
            set { SetBoolean(3, value); }
        }

        protected internal int ControlGap
        {
            get { return FGap; }
            set { SetGap(value); }
        }

        protected internal TLMDStatusPanels Panels
        {
            get { return FPanels; }
            set { SetPanels(value); }
        }
    }
    public partial class TLMDCustomStatusBar
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal TLMDOwnerDrawPanel get_OnOwnerDrawPanel() { return FOnOwnerDrawPanel; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal void set_OnOwnerDrawPanel(TLMDOwnerDrawPanel Value) { FOnOwnerDrawPanel = Value; }
        [Browsable(false)]
        protected internal event TLMDOwnerDrawPanel OnOwnerDrawPanel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnOwnerDrawPanel(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnOwnerDrawPanel() == value) set_OnOwnerDrawPanel(null); }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal TLMDOnPanelClick get_OnPanelClick() { return FOnPanelClick; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal void set_OnPanelClick(TLMDOnPanelClick Value) { FOnPanelClick = Value; }
        [Browsable(false)]
        protected internal event TLMDOnPanelClick OnPanelClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnPanelClick(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnPanelClick() == value) set_OnPanelClick(null); }
        }

        protected internal int ValidationPanelNumber
        {
            get { return FValidationPanelNumber; }
            set { FValidationPanelNumber = value; }
        }
    }
    public partial class TLMDCustomStatusBar : TLMDCustomBevelPanel, ILMDValidatingMsgControl
    {
        internal static readonly Borland.Delphi.System.TClass Class_TLMDStatusCustomPanel = Borland.Delphi.System.TClass.Of(typeof(TLMDStatusCustomPanel));

        /// <summary> Create </summary>
        public TLMDCustomStatusBar(System.ComponentModel.Component aOwner)
        : base(aOwner)
        {
            // The control is opaque, takes mouse capture, clicks and double clicks, does not use
            // the parent background, and cannot act as a design-time container for other controls.
            this.ControlStyle = ((ControlStyle | Borland.Vcl.Controls.TControlStyle.csOpaque) & ~Borland.Vcl.Controls.TControlStyle.csParentBackground |
                    Borland.Vcl.Controls.TControlStyle.csCaptureMouse |
                    Borland.Vcl.Controls.TControlStyle.csClickEvents |
                    Borland.Vcl.Controls.TControlStyle.csDoubleClicks) & ~Borland.Vcl.Controls.TControlStyle.csAcceptsControls;
            FPanels = new TLMDStatusPanels(this);
            FFont3D = new ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption(null);
            FFont3D.set_OnChange(this.GetChange);
            this.SizeGrip = true;
            FSimplePanel = false;
            FAutoSizeLastPanel = true;
            // New bars start in OldStyle with a size grip, auto-sizing last panel, a gap of 3,
            // height 19 and bottom alignment.
            FOldStyle = true;
            FAlignment = ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment.agTopLeft;
            this.Align = Borland.Vcl.Controls.TAlign.alBottom;
            FGap = 3;
            this.Height = 19;
            // The shared Registered flag makes sure the hosted panel class is registered at most
            // once, however many bars are created.
            if (!Unit.Registered)
            {
                Borland.Vcl.Classes.Unit.RegisterClass(Class_TLMDStatusCustomPanel);
                Unit.Registered = true;
            }
        }

        /// <summary> Destroy </summary>
        public override void Destroy()
        {
            // The Disposed_ flag turns repeat calls into no-ops.
            if (!Disposed_)
            {
                // Font3D's change hook is removed before the object is freed, so freeing it cannot
                // call back into GetChange on a bar that is being destroyed.
                FFont3D.set_OnChange(null);
                FFont3D.Free();
                FPanels.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary> GetControlGap </summary>
        public virtual int GetControlGap()
        {
            return FGap;
        }

        /// <summary> Implementation of ILMDValidatingMsgControl </summary>

        public void SetErrorMessage(string val, int ErrorLevel)
        {
            // A simple panel takes priority; otherwise the message goes to the validation panel if
            // its index is in range and is dropped if it is not.
            if (SimplePanel)
                SimpleText = val;
            else if ((ValidationPanelNumber >= 0) && (ValidationPanelNumber < Panels.Count))
                Panels[ValidationPanelNumber].Text = val;
        }

        public string GetLastErrorMessage()
        {
            string GetLastErrorMessage;
            // Reads from the same place SetErrorMessage writes to, and returns null when neither
            // target applies.
            if (SimplePanel)
                GetLastErrorMessage = SimpleText;
            else if ((ValidationPanelNumber >= 0) && (ValidationPanelNumber < Panels.Count))
                GetLastErrorMessage = Panels[ValidationPanelNumber].Text;
            else
                GetLastErrorMessage = default(string);

            return GetLastErrorMessage;
        }
    }
    public partial class TLMDCustomStatusBar
    {
        [return: TLMDAboutVar]
        new public string get_About()
        {
            return base.About;
        }

        new public void set_About([TLMDAboutVar] string Value)
        {
            base.About = Value;
        }

        new public bool stored_About()
        {
            return base.stored_About();
        }

        static TLMDCustomStatusBar()
        {
            // Forces Unit's type initializer to run before this class is used, so shared state
            // such as Unit.Registered is set up first.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
}
}

namespace ZALNETOR.Vcl.ZALNETORCustomStatusBar
{
    /// <summary>
    /// TLMDStatusPanels
    /// </summary>
    public partial class TLMDStatusPanels : Borland.Vcl.Classes.TCollection
    {
        internal TLMDCustomStatusBar FStatusBar;
        protected internal bool Disposed_;
        internal static readonly Borland.Delphi.System.TClass Class_TLMDStatusPanel = Borland.Delphi.System.TClass.Of(typeof(TLMDStatusPanel));
        internal TLMDStatusPanel GetItem(int Index)
        {
            return (base.GetItem(Index)) as TLMDStatusPanel;
        }

        internal void SetItem(int Index, TLMDStatusPanel Value)
        {
            base.SetItem(Index, Value);
        }

        /// <summary>
        /// Reports the status bar as the collection's owner.
        /// </summary>
        protected internal override System.MarshalByRefObject GetOwner()
        {
            return FStatusBar;
        }

        /// <summary>
        /// A change to one item repaints just that panel through UpdatePanel; a null item, meaning
        /// a change to the collection as a whole, repaints the full bar.
        /// </summary>
        protected internal override void Update(Borland.Vcl.Classes.TCollectionItem Item)
        {
            if (Item != null)
                FStatusBar.UpdatePanel(Item.Index);
            else
                FStatusBar.Repaint();
        }

        /// <summary>
        /// Passing the panel class to the base constructor makes the collection create
        /// TLMDStatusPanel items, which Add and the indexer then cast back.
        /// </summary>
        public TLMDStatusPanels(TLMDCustomStatusBar StatusBar)
        : base(Class_TLMDStatusPanel)
        {
            FStatusBar = StatusBar;
        }

        static TLMDStatusPanels()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public override void Destroy()
        {
            if (!Disposed_)
            {
                // The back reference to the bar is dropped before the base collection is
                // destroyed.
                FStatusBar = null;
                base.Destroy();
                Disposed_ = true;
            }
        }

        public TLMDStatusPanel Add()
        {
            return (base.Add()) as TLMDStatusPanel;
        }

        [System.Runtime.CompilerServices.IndexerName("Items")]
        [Browsable(false)]
        new public TLMDStatusPanel this[int Index] { get { return GetItem(Index); } set { SetItem(Index, value); } }
    }
}
