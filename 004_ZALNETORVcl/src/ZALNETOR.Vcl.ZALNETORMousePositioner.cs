/*
 * Moves the mouse cursor to a point inside the target rectangle that the inherited Style selects.
 * ExecuteEnh can take an offset from the rectangle's top-left corner. If it receives the -1
 * sentinel that Execute passes, it asks GetAutoPosition for one of nine anchor points chosen by
 * Position. WndProc runs Execute once on message 6 when AutoActive is set, and Performed prevents
 * repeat runs.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORMousePositioner")]
    public class TLMDMousePositioner
        : global::ZALNETOR.Vcl.TLMDMouseBaseCtrl
    {
        /// <summary>
        /// The anchor that GetAutoPosition uses. It starts as laMC, set in the constructor.
        /// </summary>
        internal global::ZALNETOR.Vcl.TLMDAlignment FPosition;

        /// <summary>
        /// Maps Position to a corner, an edge midpoint or the centre of aRect, using integer
        /// halving. For example, rect (10,20,111,61) with laMC gives (10+101/2, 20+41/2) = (60,40).
        /// </summary>
        internal global::Borland.Vcl.Types.TPoint GetAutoPosition(global::Borland.Vcl.Types.TRect aRect)
        {
            global::Borland.Vcl.Types.TPoint result;

            switch (this.FPosition)
            {
                case global::ZALNETOR.Vcl.TLMDAlignment.laTL:
                    result = aRect.TopLeft;
                    break;

                case global::ZALNETOR.Vcl.TLMDAlignment.laTC:
                    result = global::Borland.Vcl.Types.Unit.Point(aRect.Left + (global::System.Math.Abs(aRect.Right - aRect.Left) / 2), aRect.Top);
                    break;

                case global::ZALNETOR.Vcl.TLMDAlignment.laTR:
                    result = global::Borland.Vcl.Types.Unit.Point(aRect.Right, aRect.Top);
                    break;

                case global::ZALNETOR.Vcl.TLMDAlignment.laML:
                    result = global::Borland.Vcl.Types.Unit.Point(aRect.Left, aRect.Top + (global::System.Math.Abs(aRect.Bottom - aRect.Top) / 2));
                    break;

                case global::ZALNETOR.Vcl.TLMDAlignment.laMC:
                    result = global::Borland.Vcl.Types.Unit.Point(aRect.Left + (global::System.Math.Abs(aRect.Right - aRect.Left) / 2),
                                                                   aRect.Top + (global::System.Math.Abs(aRect.Bottom - aRect.Top) / 2));
                    break;

                case global::ZALNETOR.Vcl.TLMDAlignment.laMR:
                    result = global::Borland.Vcl.Types.Unit.Point(aRect.Right, aRect.Top + (global::System.Math.Abs(aRect.Bottom - aRect.Top) / 2));
                    break;

                case global::ZALNETOR.Vcl.TLMDAlignment.laBL:
                    result = global::Borland.Vcl.Types.Unit.Point(aRect.Left, aRect.Bottom);
                    break;

                case global::ZALNETOR.Vcl.TLMDAlignment.laBC:
                    result = global::Borland.Vcl.Types.Unit.Point(aRect.Left + (global::System.Math.Abs(aRect.Right - aRect.Left) / 2), aRect.Bottom);
                    break;

                case global::ZALNETOR.Vcl.TLMDAlignment.laBR:
                    result = aRect.BottomRight;
                    break;

                // Any other Position value gives the screen point (0,0).
                default:
                    result = global::Borland.Vcl.Types.Unit.Point(0, 0);
                    break;
            }
            return result;
        }

        internal void SetPosition(global::ZALNETOR.Vcl.TLMDAlignment aValue)
        {
            if (aValue != this.FPosition)
            {
                this.FPosition = aValue;
            }
        }

        [global::System.ComponentModel.DefaultValue(unchecked((short)4))]
        [global::System.ComponentModel.Browsable(true)]
        public global::ZALNETOR.Vcl.TLMDAlignment Position
        {
            get { global::ZALNETOR.Vcl.TLMDAlignment result = this.FPosition; return result; }
            set { this.SetPosition(value); }
        }

        public bool Execute()
        {
            // An X of -1 means no offset was given, so the anchor from Position is used instead.
            bool result = this.ExecuteEnh(unchecked((int)0xFFFFFFFF), unchecked((int)0xFFFFFFFF));
            return result;
        }

        public bool ExecuteEnh(int X, int Y)
        {
            bool result = false;
            global::Borland.Vcl.Types.TRect aRect = default(global::Borland.Vcl.Types.TRect);
            global::Borland.Vcl.Types.TPoint p;

            // Without a target rectangle the cursor is not moved and the method returns false.
            if (this.GetTargetRect(ref aRect))
            {
                // Only X is compared with the sentinel. A Y of -1 paired with any other X is
                // treated as a real offset.
                if (X == unchecked((int)0xFFFFFFFF))
                {
                    p = this.GetAutoPosition(aRect);
                }
                else
                {
                    // X and Y are offsets from the top-left corner. For example, rect
                    // (100,100,200,150) with offset (30,10) gives (130,110). An offset that falls
                    // outside the rectangle is replaced by the centre, which here is (150,125).
                    p = global::Borland.Vcl.Types.Unit.Point(aRect.Left + X, aRect.Top + Y);
                    if (!global::Borland.Vcl.Types.Unit.PtInRect(aRect, p))
                    {
                        p = global::Borland.Vcl.Types.Unit.Point(aRect.Left + (global::System.Math.Abs(aRect.Right - aRect.Left) / 2), aRect.Top + (global::System.Math.Abs(aRect.Bottom - aRect.Top) / 2));
                    }
                }

                global::Borland.Vcl.Units.Windows.SetCursorPos(p.X, p.Y);
                result = true;
            }

            return result;
        }

        protected internal override void WndProc(ref global::Borland.Vcl.Messages.TMessage Message)
        {
            // While the component is being destroyed, messages are neither handled nor passed to
            // the base.
            if (!this.FDestroying)
            {
                switch (Message.Msg)
                {
                    case 6:
                        if (this.AutoActive
                            && !this.Performed)
                        {
                            this.Execute();
                            this.Performed = true;
                        }
                        break;
                    default:
                        break;
                }
                base.WndProc(ref Message);
            }
        }

        static TLMDMousePositioner()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORMousePositioner).TypeHandle);
        }

        public TLMDMousePositioner(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            this.FPosition = global::ZALNETOR.Vcl.TLMDAlignment.laMC;
        }
    }
}
