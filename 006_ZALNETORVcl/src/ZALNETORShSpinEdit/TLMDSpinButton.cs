using System.ComponentModel;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl.ZALNETORShSpinEdit
{
    // No copy has the spin button's body (only its class reference, in ZALNETOR.Vcl.ZALNETORShSpinEdit.ClassRefs.cs);
    // written from what TLMDShSpinEdit uses: FInterval, FTSize, CreateStates, OnTopClick/OnBottomClick,
    // and the states of ZALNETORShSpinEdit.pas.cs (sbUp, sbTopDown, sbBottomDown, sbDisabled).

    /// <summary>
    /// The two-arrow button inside the spin edit: pressing the upper half fires OnTopClick, the lower half
    /// OnBottomClick; held down, the click repeats every FInterval milliseconds.
    /// </summary>
    internal partial class TLMDSpinButton
    {

        internal ushort FInterval = 100;
        internal byte FTSize = 3;
        internal TLMDSpinButtonState FState = TLMDSpinButtonState.sbUp;
        internal TTimer FRepeatTimer;
        /// <summary>The triangles' corner points for the current size, built by CreateStates.</summary>
        internal TPoint[] FTopArrow, FBottomArrow;

        public TNotifyEvent OnTopClick;
        public TNotifyEvent OnBottomClick;

        public TLMDSpinButton(Component AOwner) : base(AOwner)
        {
            CreateStates();
        }

        /// <summary>Works out the two triangles for the current size and triangle size.</summary>
        internal void CreateStates()
        {
            int w = Width, h = Height, half = h / 2, t = FTSize;
            int cx = w / 2;
            int topY = (half - t) / 2, bottomY = half + (h - half - t) / 2;
            FTopArrow = new[] { new TPoint(cx - t, topY + t), new TPoint(cx + t, topY + t), new TPoint(cx, topY) };
            FBottomArrow = new[] { new TPoint(cx - t, bottomY), new TPoint(cx + t, bottomY), new TPoint(cx, bottomY + t) };
        }

        protected internal override void Paint()
        {
            CreateStates();
            Canvas.Brush.Color = TColor.clBtnFace;
            Canvas.FillRect(new TRect(0, 0, Width, Height));
            Canvas.Brush.Color = Enabled ? TColor.clBtnText : TColor.clGrayText;
            Canvas.Polygon(FTopArrow);
            Canvas.Polygon(FBottomArrow);
        }

        private void Click(bool top)
        {
            TNotifyEvent e = top ? OnTopClick : OnBottomClick;
            if (e != null) e(this);
        }

        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            if (Button != TMouseButton.mbLeft || !Enabled) return;
            FState = Y < Height / 2 ? TLMDSpinButtonState.sbTopDown : TLMDSpinButtonState.sbBottomDown;
            Invalidate();
            Click(FState == TLMDSpinButtonState.sbTopDown);
            if (FRepeatTimer == null)
            {
                FRepeatTimer = new TTimer(this);
                FRepeatTimer.OnTimer = RepeatClick;
            }
            FRepeatTimer.Interval = FInterval;
            FRepeatTimer.Enabled = true;
        }

        private void RepeatClick(object Sender)
        {
            if (FState == TLMDSpinButtonState.sbTopDown || FState == TLMDSpinButtonState.sbBottomDown)
                Click(FState == TLMDSpinButtonState.sbTopDown);
        }

        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseUp(Button, Shift, X, Y);
            if (FRepeatTimer != null) FRepeatTimer.Enabled = false;
            FState = Enabled ? TLMDSpinButtonState.sbUp : TLMDSpinButtonState.sbDisabled;
            Invalidate();
        }
    }

    public partial class TLMDShSpinEdit
    {
        public partial class dc { public static dc kg; }

        protected internal bool Disposed_;

        /// <summary>The edit styles for left, right and centred text (ES_LEFT, ES_RIGHT, ES_CENTER).</summary>
        internal static class ak
        {
            public static readonly uint[] Alignments = { 0x0000, 0x0002, 0x0001 };
        }

        /// <summary>
        /// Digits and signs, and control characters other than Enter; when the editor is disabled no
        /// typed character gets through (as the VCL's spin edit).
        /// </summary>
        protected internal virtual bool IsValidChar(char Key)
        {
            bool result = (Key >= '0' && Key <= '9') || Key == '+' || Key == '-' || (Key < ' ' && Key != '\r');
            if (!FEditorEnabled && result && (Key >= ' ' || Key == '\b' || Key == (char)46))
                result = false;
            return result;
        }
    }
}
