using System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.pZALNETORComAboutDlg;
using ZALNETOR.Vcl.pZALNETORColorBox;
using ZALNETOR.Vcl.pZALNETORComBrushDlg;
using ZALNETOR.Vcl.pZALNETORImageBox;
using Xunit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 005: the brush, about and collection dialogs and the colour and image boxes, driven as a user would.</summary>
    public class Part005DialogsBTests
    {
        /// <summary>Plays the user on the next form that becomes active and is a T.</summary>
        private static void OnDialog<T>(Action<T> user, Action edit) where T : class
        {
            // Fires on every change of active form, not just the dialog's. Any form that is not a
            // T fails the cast and is skipped, including the one active again after the dialog
            // closes.
            TNotifyEvent handler = delegate (object Sender)
            {
                T dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as T;
                if (dlg != null) user(dlg);
            };
            // Only one handler can be set, so a second OnDialog replaces the first. The finally
            // clears it so a later test never sees a stale one.
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = handler;
            try { edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        /// <summary>The user picks an item: the box's selection changes and it gets CBN_SELCHANGE.</summary>
        private static void Choose(TCustomComboBox box, int index)
        {
            // Setting ItemIndex from code raises no change of its own, so SelChange sends the
            // notification a real pick would bring.
            box.ItemIndex = index;
            SelChange(box);
        }

        private static void SelChange(TCustomComboBox box)
        {
            // The notification code rides in the high word of wParam, as WM_COMMAND carries it;
            // CN_COMMAND is the form reflecting that command back to the control.
            box.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
        }

        private static void Click(TButton button)
        {
            // BM_CLICK goes through the button's own click path, so its ModalResult closes the
            // modal dialog just as a mouse click would.
            button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
        }

        [Fact]
        public void BrushDialogEditsStyleAndColourOnOk()
        {
            TBrush brush = new TBrush();
            brush.Color = TColor.clWhite;
            brush.Style = TBrushStyle.bsSolid;

            bool changed = false;
            // The user callback runs inside the dialog's modal loop and must press OK or Cancel
            // itself, or LMDCPGetBrush never returns.
            OnDialog<TLMDComBrushEditorDlg>(dlg =>
            {
                Assert.Equal("bsSolid", dlg.cmb.Items[dlg.cmb.ItemIndex]);
                Choose(dlg.cmb, dlg.cmb.Items.IndexOf("bsCross"));
                // The colour box gets its own SELCHANGE, so the dialog takes clRed as if the user
                // had picked it.
                dlg.cmbc.Selected = TColor.clRed;
                SelChange(dlg.cmbc);
                Click(dlg.btnOK);
            }, () => changed = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetBrush(brush));
            Assert.True(changed);
            Assert.Equal(TBrushStyle.bsCross, brush.Style);
            Assert.Equal(TColor.clRed, brush.Color);

            // Cancel leaves the brush alone.
            OnDialog<TLMDComBrushEditorDlg>(dlg =>
            {
                // The style is changed before Cancel so that the unchanged bsCross below shows the
                // choice was thrown away, not just never made.
                Choose(dlg.cmb, dlg.cmb.Items.IndexOf("bsClear"));
                Click(dlg.btnCancel);
            }, () => changed = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetBrush(brush));
            Assert.False(changed);
            Assert.Equal(TBrushStyle.bsCross, brush.Style);
        }

        [Fact]
        public void AboutBoxShowsTheOptionsAndStoresThemOnClose()
        {
            const string key = "SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007";
            bool had;
            // Records whether the key already existed, so the finally deletes only a key this test
            // made.
            using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key)) had = k != null;
            int opts = (int)ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS;
            TLMDAboutDlg about = (TLMDAboutDlg)TLMDAboutDlg.__ClassInfo__.Instance.NewInstance((System.ComponentModel.Component)null);
            try
            {
                OnDialog<TLMDAboutDlg>(dlg =>
                {
                    Assert.Equal("Info ...", dlg.Caption);
                    Assert.Equal("Component: ", dlg.lblComponent.Caption);
                    Assert.Same(dlg.TabSheet1, dlg.lmdvar.ActivePage);
                    for (int i = 0; i < dlg.globalbox.Items.Count; i++)
                        Assert.Equal((opts & (1 << i)) != 0, dlg.globalbox.get_Checked(i));
                    Click(dlg.ok);
                }, () => Assert.Equal((int)Borland.Vcl.Controls.TModalResult.mrOk, about.ShowModal()));
                Assert.False(about.Visible);

                Borland.Vcl.Registry.TRegIniFile reg = new Borland.Vcl.Registry.TRegIniFile(key);
                // The -1 default makes a value that was never written fail the comparison, rather
                // than match a zero opts.
                try { Assert.Equal(opts, reg.ReadInteger("Shared", "EditorOptions", -1)); }
                finally { reg.Free(); }
            }
            finally
            {
                about.Free();
                // Passing false makes a missing key a no-op rather than an exception.
                if (!had) Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }

        private static Borland.Vcl.Controls.TImageList ThreeImages()
        {
            Borland.Vcl.Controls.TImageList images = new Borland.Vcl.Controls.TImageList(null);
            for (int i = 0; i < 3; i++)
            {
                TBitmap bmp = new TBitmap();
                bmp.Width = 16; bmp.Height = 16;
                images.Add(bmp, null);
            }
            return images;
        }

        [Fact]
        public void ImageBoxesListOneRowPerImageAndReportTheChosenImage()
        {
            Borland.Vcl.Forms.TForm form = new Borland.Vcl.Forms.TForm(null);
            Borland.Vcl.Controls.TImageList images = ThreeImages();
            try
            {
                TLMDImageCBox cbox = new TLMDImageCBox(form);
                cbox.Parent = form;
                cbox.HandleNeeded();
                int selects = 0;
                // Counts only user selections. Assigning ImageList below must leave it at 0 for
                // the assertion of 1 to hold.
                cbox.OnSelect += delegate (object Sender) { selects++; };
                cbox.ImageList = images;
                Assert.Equal(3, cbox.Items.Count);
                // Row 2 maps to image 2 because the rows are built in image-list order.
                Choose(cbox, 2);
                Assert.Equal(2, cbox.ImageIndex);
                Assert.Equal(1, selects);
                // A change of the image list rebuilds the rows.
                images.Add(new TBitmap(), null);
                Assert.Equal(4, cbox.Items.Count);

                TLMDImageLBox lbox = new TLMDImageLBox(form);
                lbox.Parent = form;
                lbox.HandleNeeded();
                lbox.ImageList = images;
                Assert.Equal(4, lbox.Items.Count);
                // Any index past the last image is held as -1, not clamped to the last row.
                lbox.ImageIndex = 9; // out of range: no image
                Assert.Equal(-1, lbox.ImageIndex);
                lbox.ItemIndex = 1;
                // As with the combo box, ItemIndex alone does not update ImageIndex; LBN_SELCHANGE
                // does.
                lbox.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.LBN_SELCHANGE << 16), IntPtr.Zero);
                Assert.Equal(1, lbox.ImageIndex);
                // The image list going away empties the rows.
                images.Free();
                // Nulled so the finally does not free the list a second time.
                images = null;
                // The box is told of the list's destruction and drops its reference along with the
                // rows.
                Assert.Null(lbox.ImageList);
                Assert.Equal(0, lbox.Items.Count);
            }
            finally
            {
                if (images != null) images.Free();
                form.Free();
            }
        }

        [Fact]
        public void ImageBoxesKeepTheIndexReadFromTheFormUntilLoaded()
        {
            Borland.Vcl.Forms.TForm form = new Borland.Vcl.Forms.TForm(null);
            Borland.Vcl.Controls.TImageList images = ThreeImages();
            try
            {
                // As the form stream sets them: before the window and its rows exist.
                TLMDImageCBox cbox = new TLMDImageCBox(form);
                cbox.Parent = form;
                cbox.ImageList = images;
                // Set while the box has no rows yet; the 2 must survive until Loaded can select
                // it.
                cbox.ImageIndex = 2;
                // Loaded selects the row through ItemIndex, which needs the window.
                cbox.HandleNeeded();
                TComponentHelper.CallLoaded(cbox);
                Assert.Equal(2, cbox.ImageIndex);
            }
            finally
            {
                images.Free();
                form.Free();
            }
        }

        [Fact]
        public void ColorBoxListsItsOwnColourKindsOnceLoadedAndReportsTheChoice()
        {
            TLMDColorBox box = new TLMDColorBox(null);
            try
            {
                // The form stream set other kinds; once loaded the box lists standard, extended,
                // system and a custom entry.
                box.SetStyle(Borland.Vcl.ExtCtrls.TColorBoxStyle.cbStandardColors);
                // Loaded replaces whatever style the stream gave with the four kinds asserted
                // next.
                TComponentHelper.CallLoaded(box);
                Assert.Equal(Borland.Vcl.ExtCtrls.TColorBoxStyle.cbStandardColors | Borland.Vcl.ExtCtrls.TColorBoxStyle.cbExtendedColors
                    | Borland.Vcl.ExtCtrls.TColorBoxStyle.cbSystemColors | Borland.Vcl.ExtCtrls.TColorBoxStyle.cbCustomColor, box.GetStyle());

                TColor chosen = TColor.clNone;
                // Hooked after Loaded, so only the selection below can set chosen.
                box.OnChange = delegate (object Sender) { chosen = ((TLMDColorBox)Sender).Selected; };
                box.Selected = TColor.clBlue;
                // Setting Selected is not the user's choice; the notification is what must raise
                // OnChange.
                SelChange(box);
                Assert.Equal(TColor.clBlue, chosen);
            }
            finally { box.Free(); }
        }
    }
}
