using System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.pZALNETORComAboutDlg;
using ZALNETOR.Vcl.pZALNETORComBrushDlg;
using Xunit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 005: the brush, about and collection dialogs and the colour and image boxes, driven as a user would.</summary>
    public class Part005DialogsBTests
    {
        /// <summary>Plays the user on the next form that becomes active and is a T.</summary>
        private static void OnDialog<T>(Action<T> user, Action edit) where T : class
        {
            TNotifyEvent handler = delegate (object Sender)
            {
                T dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as T;
                if (dlg != null) user(dlg);
            };
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = handler;
            try { edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        /// <summary>The user picks an item: the box's selection changes and it gets CBN_SELCHANGE.</summary>
        private static void Choose(TCustomComboBox box, int index)
        {
            box.ItemIndex = index;
            SelChange(box);
        }

        private static void SelChange(TCustomComboBox box)
        {
            box.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
        }

        private static void Click(TButton button)
        {
            button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
        }

        [Fact]
        public void BrushDialogEditsStyleAndColourOnOk()
        {
            TBrush brush = new TBrush();
            brush.Color = TColor.clWhite;
            brush.Style = TBrushStyle.bsSolid;

            bool changed = false;
            OnDialog<TLMDComBrushEditorDlg>(dlg =>
            {
                Assert.Equal("bsSolid", dlg.cmb.Items[dlg.cmb.ItemIndex]);
                Choose(dlg.cmb, dlg.cmb.Items.IndexOf("bsCross"));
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
                try { Assert.Equal(opts, reg.ReadInteger("Shared", "EditorOptions", -1)); }
                finally { reg.Free(); }
            }
            finally
            {
                about.Free();
                if (!had) Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }
    }
}
