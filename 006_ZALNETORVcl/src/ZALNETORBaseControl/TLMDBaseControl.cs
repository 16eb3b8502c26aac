/*
 * Base graphic control that turns the framework's mouse enter and leave messages into
 * single-handler OnMouseEnter and OnMouseExit events at run time, and at design time paints only a
 * dotted outline. The message handlers test the designing bit of the component state before
 * calling the virtual MouseEnter or MouseExit, which fire only while the control is enabled;
 * descendants can override Paint, GetEmpty and these hooks.
 */
using System.ComponentModel;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORBaseControl {

    public class TLMDBaseControl : TGraphicControl, ILMDComponent {
        protected internal bool Disposed_;

        // csDesigning flag of the component state
        private const int DesigningState = 16;

        internal string FAbout;
        internal TNotifyEvent FOnMouseEnter;
        internal TNotifyEvent FOnMouseExit;

        [MessageMethod(45075)] // CM_MOUSEENTER
        public virtual void CMMouseEnter(ref TMessage Message) {
            base.CMMouseEnter(ref Message);
            // At design time the base handling still runs but no event fires.
            if (((int)TComponentHelper.get_ComponentState(this) & DesigningState) == 0) MouseEnter();
        }

        [MessageMethod(45076)] // CM_MOUSELEAVE
        public virtual void CMMouseLeave(ref TMessage Message) {
            base.CMMouseLeave(ref Message);
            if (((int)TComponentHelper.get_ComponentState(this) & DesigningState) == 0) MouseExit();
        }

        public TLMDBaseControl(Component aOwner) : base(aOwner) {
            // set size
            Width = 25;
            Height = 25;
        }

        public virtual TLMDPackageID getZALNETORPackage() {
            return TLMDPackageID.pi_ZALNETOR_TOOLS;
        }

        public override void Destroy() {
            // The flag makes repeated Destroy calls run base.Destroy once.
            if (!Disposed_) {
                base.Destroy();
                Disposed_ = true;
            }
        }

        protected internal void DrawDashedFrame() {
            TCanvas canvas = Canvas;
            canvas.Pen.Color = TColor.clBlack;
            canvas.Pen.Width = 1;
            canvas.Pen.Style = TPenStyle.psDot;
            // pmWhite draws every pen pixel white, and the clear brush leaves the inside
            // unpainted.
            canvas.Pen.Mode = TPenMode.pmWhite;
            canvas.Brush.Style = TBrushStyle.bsClear;
            canvas.Rectangle(0, 0, Width, Height);
        }

        protected internal void FillControl() {
            TCanvas canvas = Canvas;
            canvas.Brush.Style = TBrushStyle.bsSolid;
            canvas.Brush.Color = Color;
            canvas.Pen.Style = TPenStyle.psClear;
            // Paints the client area in the control's Color with no outline.
            canvas.FillRect(ClientRect);
        }

        protected internal virtual bool GetEmpty() {
            // Base answer is true.
            return true;
        }

        protected internal virtual void MouseEnter() {
            if (Enabled && FOnMouseEnter != null) FOnMouseEnter(this);
        }

        protected internal virtual void MouseExit() {
            if (Enabled && FOnMouseExit != null) FOnMouseExit(this);
        }

        protected internal override void Paint() {
            // Outside design time nothing is drawn here.
            if (((int)TComponentHelper.get_ComponentState(this) & DesigningState) != 0)
                DrawDashedFrame();
        }

        public string About {
            [return: TLMDAboutVar]
            get { return FAbout; }
            [param: TLMDAboutVar]
            set { FAbout = value; }
        }

        public bool stored_About() {
            return false;
        }

        public event TNotifyEvent OnMouseEnter {
            // Add replaces any earlier handler, so only one is kept; remove clears it only when
            // given that same handler.
            add { FOnMouseEnter = value; }
            remove { if (FOnMouseEnter == value) FOnMouseEnter = null; }
        }

        public event TNotifyEvent OnMouseExit {
            add { FOnMouseExit = value; }
            remove { if (FOnMouseExit == value) FOnMouseExit = null; }
        }
    }
}
