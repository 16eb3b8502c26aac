using System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Xunit;
using ZALNETOR.Vcl.LMDCPUInfoObject;
using ZALNETOR.Vcl.LMDNImage;
using ZALNETOR.Vcl.ZALNETORBaseDialog;
using ZALNETOR.Vcl.ZALNETORCustomFormFill;
using ZALNETOR.Vcl.ZALNETORFormStyler;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORMouseBaseCtrl;
using ZALNETOR.Vcl.ZALNETORMouseFencer;
using ZALNETOR.Vcl.ZALNETORMousePositioner;
using M = Borland.Vcl.Messages.Unit;
using W = Borland.Vcl.Windows.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's base dialog, mouse fencer and positioner, transparency and CPU information.</summary>
    public class Part004SystemTests
    {
        const int WM_ACTIVATE = 6, WM_CANCELMODE = 31, BM_CLICK = 0xF5;

        /// <summary>A dialog built on the base dialog as its descendants build theirs: a form with an OK button and
        /// the custom button, a form styler and a form fill, handed to BaseExecute.</summary>
        class PickDialog : TLMDBaseDialog
        {
            public TForm Form, Parent;
            public TButton Ok, Custom;
            public TLMDFormStyler Styler;
            public PickDialog(string title, string custom, bool fillCaption, TNotifyEvent onCustomize, TNotifyEvent onCustomClick) : base(null)
            {
                CaptionTitle = title;
                CustomButton = custom;
                CaptionFill = fillCaption;
                // Colors is passed through to the form styler, which the first test checks as 64.
                Colors = 64;
                OnCustomize += onCustomize;
                OnCustomClick += onCustomClick;
            }
            public override bool Execute()
            {
                Form = new TForm((System.ComponentModel.Component)null);
                Form.SetBounds(0, 0, 200, 100);
                Ok = new TButton(Form) { Parent = Form, ModalResult = (int)TModalResult.mrOk };
                Custom = new TButton(Form) { Parent = Form };
                Styler = new TLMDFormStyler(Form) { Enabled = false };
                var fill = new TLMDCustomFormFill(Form) { Enabled = false };
                // "Select" is the caption used when CaptionTitle is empty.
                return BaseExecute(Form, Parent, Custom, Styler, fill, "Select") == TModalResult.mrOk;
            }
        }

        [Fact]
        public void BaseDialogShowsItsFormCentredOnTheParentWithTitleCustomButtonAndFilledCaption()
        {
            TCustomForm seen = null;
            int customClicks = 0;
            PickDialog dlg = null;
            dlg = new PickDialog("Pick", "Details", true, s =>
            {
                // Dlg refers to the dialog form only while BaseExecute runs; afterwards it is
                // null.
                seen = dlg.Dlg;
                // The user clicks the custom button, then OK.
                dlg.Form.OnShow = f => { dlg.Custom.Perform(BM_CLICK, 0, 0); dlg.Ok.Perform(BM_CLICK, 0, 0); };
            }, s => customClicks++);
            // The parent is 400×300 at (100,100) and the form is 200×100, so centring puts the
            // form at 100 + (400 - 200) / 2 = 200 and 100 + (300 - 100) / 2 = 200.
            dlg.Parent = new TForm((System.ComponentModel.Component)null);
            dlg.Parent.SetBounds(100, 100, 400, 300);

            Assert.True(dlg.Execute());
            Assert.Same(dlg.Form, seen);
            Assert.Null(dlg.Dlg);
            Assert.Equal("Pick", dlg.Form.Caption);
            Assert.True(dlg.Custom.Visible);
            Assert.Equal("Details", dlg.Custom.Caption);
            Assert.Equal(1, customClicks);
            Assert.Equal(200, dlg.Form.Left);
            Assert.Equal(200, dlg.Form.Top);
            // A filled caption enables the styler that was created disabled.
            Assert.True(dlg.Styler.Enabled);
            Assert.Equal(64, (int)dlg.Styler.Colors);
            dlg.Form.Free();
            dlg.Parent.Free();
            dlg.Free();
        }

        [Fact]
        public void BaseDialogFallsBackToItsDefaultCaptionHidesAnEmptyCustomButtonLeavesTheCaptionUnfilledAndReportsACancel()
        {
            var dlg = new PickDialog("", "", false, s => { }, s => { });
            // No button is clicked here, so the result is not mrOk.
            Assert.False(dlg.Execute());
            Assert.Equal("Select", dlg.Form.Caption);
            Assert.False(dlg.Custom.Visible);
            Assert.False(dlg.Styler.Enabled);
            dlg.Form.Free();
            dlg.Free();
        }

        static TPoint Cursor()
        {
            TPoint p;
            W.GetCursorPos(out p);
            return p;
        }

        [Fact]
        public void MouseFencerKeepsTheCursorInTheFormsClientAreaFromActivationUntilCancelled()
        {
            var form = new TForm((System.ComponentModel.Component)null);
            form.SetBounds(100, 100, 300, 200);
            // The form is 300×200 at (100,100). The fenced area is 100..399 by 100..299, with the
            // right and bottom edges exclusive.
            var fencer = new TLMDMouseFencer(form) { Style = TLMDMousePosStyle.mpClientArea, AutoActive = true };
            // Loaded is run as it would be after streaming, and the activation below relies on
            // AutoActive having taken effect.
            TComponentHelper.CallLoaded(fencer);
            W.SetCursorPos(10, 10);

            // Activation moves the cursor into the area, to its top-left corner.
            form.Perform(WM_ACTIVATE, 1, 0);
            Assert.Equal(new TPoint(100, 100), Cursor());
            W.SetCursorPos(1000, 1000);
            Assert.Equal(new TPoint(399, 299), Cursor());

            // After WM_CANCELMODE, a later activation no longer fences the cursor.
            form.Perform(WM_CANCELMODE, 0, 0);
            form.Perform(WM_ACTIVATE, 1, 0);
            W.SetCursorPos(1000, 1000);
            Assert.Equal(new TPoint(1000, 1000), Cursor());
            fencer.Dispose();
            form.Free();
        }

        [Fact]
        public void MouseFencerKeepsACursorInsideAGivenRectangleWhereItIsAndFreesItWhenDestroyed()
        {
            var fencer = new TLMDMouseFencer(null);
            W.SetCursorPos(50, 60);
            // A cursor already inside the rectangle stays where it is. Outside points are clamped
            // to 40..79, so (0,100) becomes (40,79).
            Assert.True(fencer.ExecuteEnh(new TRect(40, 40, 80, 80)));
            Assert.Equal(new TPoint(50, 60), Cursor());
            W.SetCursorPos(0, 100);
            Assert.Equal(new TPoint(40, 79), Cursor());
            // Disposing the fencer releases the clip.
            fencer.Dispose();
            W.SetCursorPos(0, 100);
            Assert.Equal(new TPoint(0, 100), Cursor());
        }

        [Fact]
        public void MousePositionerMovesTheCursorOntoTheDefaultButton()
        {
            var form = new TForm((System.ComponentModel.Component)null);
            form.SetBounds(100, 100, 300, 200);
            // This first button is not the default, so the positioner has to pick the default
            // button rather than the first control.
            new TButton(form) { Parent = form };
            var ok = new TButton(form) { Parent = form, Default = true };
            ok.SetBounds(20, 40, 80, 30);
            var positioner = new TLMDMousePositioner(form);

            // The button spans 120..200 by 140..170 on screen, with its centre at (160,155).
            Assert.True(positioner.Execute());
            Assert.Equal(new TPoint(160, 155), Cursor());
            positioner.Position = TLMDAlignment.agBottomRight;
            positioner.Execute();
            Assert.Equal(new TPoint(200, 170), Cursor());
            // ExecuteEnh offsets from the button's top-left: 120 + 5 = 125 and 140 + 6 = 146.
            positioner.ExecuteEnh(5, 6);
            Assert.Equal(new TPoint(125, 146), Cursor());
            // An x offset of 500 lies beyond the 80-pixel-wide button and lands on the centre,
            // even though Position is still bottom-right.
            positioner.ExecuteEnh(500, 6);
            Assert.Equal(new TPoint(160, 155), Cursor());
            form.Free();
        }

        [Fact]
        public void MousePositionerWithoutATargetLeavesTheCursor()
        {
            var form = new TForm((System.ComponentModel.Component)null);
            var positioner = new TLMDMousePositioner(form) { Style = TLMDMousePosStyle.mpControl };
            W.SetCursorPos(7, 8);
            // mpControl with no control set fails, and so does mpDefaultButton when no button is
            // Default. In both cases the cursor is untouched.
            Assert.False(positioner.Execute());
            new TButton(form) { Parent = form };
            positioner.Style = TLMDMousePosStyle.mpDefaultButton;
            Assert.False(positioner.Execute());
            Assert.Equal(new TPoint(7, 8), Cursor());
            form.Free();
        }

        static TBitmap PaintOf(TControl control)
        {
            var bmp = new TBitmap(control.Width, control.Height);
            // A white background makes transparent pixels show up as white in the result.
            bmp.Canvas.Brush.Color = TColor.clWhite;
            bmp.Canvas.FillRect(new TRect(0, 0, control.Width, control.Height));
            // WM_PAINT is sent with the bitmap's device context as wParam, so the control paints
            // into the bitmap.
            control.Perform(M.WM_PAINT, new IntPtr(bmp.Canvas.Handle), IntPtr.Zero);
            return bmp;
        }

        [Fact]
        public void TransparentImageLetsTheBackgroundThroughItsKeyColour()
        {
            var form = new TForm((System.ComponentModel.Component)null);
            var image = new TLMDNImage(form) { Parent = form };
            image.SetBounds(0, 0, 20, 20);
            var bmp = new TBitmap(20, 20);
            bmp.Canvas.Brush.Color = TColor.clLime;
            bmp.Canvas.FillRect(new TRect(0, 0, 20, 20));
            bmp.Canvas.Brush.Color = TColor.clRed;
            bmp.Canvas.FillRect(new TRect(5, 5, 15, 15));
            image.Bitmap = bmp;
            image.Transparent = true;
            image.TransparentStyle.Color = TColor.clLime;

            // Setting Transparent and a key colour alone leaves the style opaque; the key colour
            // only applies in ptUserDefined mode.
            Assert.False(image.TransparentStyle.Transparent);
            Assert.Equal(TColor.clLime, PaintOf(image).Canvas.get_Pixels(2, 2));
            image.TransparentStyle.Mode = ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparentMode.ptUserDefined;
            Assert.True(image.TransparentStyle.Transparent);
            TBitmap painted = PaintOf(image);
            // (2,2) is in the lime border and shows the white background. (10,10) is inside the
            // red 5..15 square.
            Assert.Equal(TColor.clWhite, painted.Canvas.get_Pixels(2, 2));
            Assert.Equal(TColor.clRed, painted.Canvas.get_Pixels(10, 10));
            form.Free();
        }

        [Fact]
        public void CpuInfoObjectHoldsWhatThisMachineReports()
        {
            TLMDCPUInfo info;
            int processors = ZALNETOR.Vcl.LMDCPUInfoObject.Unit.ZALNETORGetCPUInfo(out info);
            var cpu = new TLMDCPUInfoObject(null);
            // The processor data come from WMI's Win32_Processor; where the machine has no WMI (Mono on Linux)
            // no processor is reported and the snapshot stays empty.
            Assert.Equal(info.Name, cpu.Name);
            Assert.Equal(info.MaxClockSpeed, cpu.MaxClockSpeed);
            Assert.Equal(info.Family, cpu.Family);
        }
    }
}
