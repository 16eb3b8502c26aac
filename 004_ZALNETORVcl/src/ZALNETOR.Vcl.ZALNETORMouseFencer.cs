/*
 * Confines the mouse cursor to a rectangle with ClipCursor. ExecuteEnh either uses an explicit
 * rectangle or falls back to the inherited GetTargetRect. It then moves the cursor inside that
 * rectangle if needed and clips it. Execute passes a sentinel rectangle so that the fallback is
 * always taken. WndProc runs Execute once on message 6 when AutoActive is on, and lifts the clip
 * on message 31. Stop and Destroy lift the clip as well.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORMouseFencer")]
    public class TLMDMouseFencer
        : global::ZALNETOR.Vcl.TLMDMouseBaseCtrl
    {
        protected internal override void WndProc(ref global::Borland.Vcl.Messages.TMessage Message)
        {
            // While the component is being destroyed, no message is handled and the base WndProc
            // is not called either.
            if (!this.FDestroying)
            {
                switch (Message.Msg)
                {
                    case 6:
                        if (this.AutoActive &&
                           (!this.Performed))
                        {
                            this.Execute();
                            this.Performed = true;
                        }
                        break;

                    case 31:
                        global::Borland.Vcl.Units.Windows.ClipCursor(global::System.IntPtr.Zero);
                        break;
                }
                base.WndProc(ref Message);
            }
        }

        public bool Execute()
        {
            // Rect(-1, -50, 0, 0) has Left equal to -1, which ExecuteEnh treats as no rectangle
            // given, so the Style target is used.
            bool result = this.ExecuteEnh(global::Borland.Vcl.Types.Unit.Rect(unchecked((int)0xFFFFFFFF), unchecked((int)0xFFFFFFCE), 0, 0));

            return result;
        }

        public bool ExecuteEnh(global::Borland.Vcl.Types.TRect aRect)
        {
            global::Borland.Vcl.Types.TRect aNewRect = default(global::Borland.Vcl.Types.TRect);
            global::Borland.Vcl.Types.TPoint aCursorPos;
            bool result = false;

            // skip getting rect if needed area is provided
            if ((aRect.Left != unchecked((int)0xFFFFFFFF)) &&
                (!global::Borland.Vcl.Types.Unit.IsRectEmpty(aRect)))
            {
                aNewRect = aRect;
            }
            else
            {
                // This branch is reached when Left is -1 or the rectangle is empty. If no target
                // is found either, the method returns false and leaves the cursor unclipped.
                if (!this.GetTargetRect(ref aNewRect))
                {
                    return result;
                }
            }

            global::Borland.Vcl.Units.Windows.GetCursorPos(out aCursorPos);
            // A cursor outside the area is first moved to the area's top-left corner, so it is
            // inside when the clip is applied.
            if (!global::Borland.Vcl.Types.Unit.PtInRect(aNewRect, aCursorPos))
            {
                global::Borland.Vcl.Units.Windows.SetCursorPos(aNewRect.Left, aNewRect.Top);
            }

            global::Borland.Vcl.Units.Windows.ClipCursor(ref aNewRect);
            result = true;
            return result;
        }

        public void Stop()
        {
            // Passing a null pointer to ClipCursor removes any cursor restriction.
            global::Borland.Vcl.Units.Windows.ClipCursor(global::System.IntPtr.Zero);
        }

        public override void Destroy()
        {
            if (!this.Disposed_)
            {
                // The clip is lifted before base teardown, so destroying the component does not
                // leave the cursor confined.
                global::Borland.Vcl.Units.Windows.ClipCursor(global::System.IntPtr.Zero);
                base.Destroy();

                this.Disposed_ = true;
            }
        }

        static TLMDMouseFencer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORMouseFencer).TypeHandle);
        }

        public TLMDMouseFencer(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
        }
    }
}
