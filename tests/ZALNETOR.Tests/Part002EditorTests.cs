using System;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.pZALNETORDateTimeFormatEditorDlg;
using ZALNETOR.Vcl.pZALNETORPeCore;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using Xunit;
using ZALNETOR.Vcl.pZALNETORExDsgnOIEnh;
using ZALNETOR.Vcl.ZALNETORButton;
using ZALNETOR.Vcl.ZALNETORCustomCheckListBox;
using ZALNETOR.Vcl.ZALNETORCustomCheckListDlg;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 002: the property editors in the build, run as the IDE runs them (the Register's own registration is not in the build yet).</summary>
    public class Part002EditorTests
    {
        /// <summary>The list of the check list dialog that Edit shows, and the user's OK or Reset (the custom button).</summary>
        private static void Press(TCustomForm Form, Func<TLMDButton, bool> Which)
        {
            for (int i = 0; i < Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(Form); i++)
            {
                var b = Borland.Vcl.Classes.TComponentHelper.get_Components(Form, i) as TLMDButton;
                if (b == null || !Which(b)) continue;
                b.HandleNeeded();
                IntPtr at = new IntPtr((5 << 16) | 5);
                b.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, IntPtr.Zero, at);
                b.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
                return;
            }
            throw new InvalidOperationException("no such button");
        }

        private static TLMDCustomCheckListBox ListOf(TCustomForm Form)
        {
            for (int i = 0; i < Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(Form); i++)
            {
                var l = Borland.Vcl.Classes.TComponentHelper.get_Components(Form, i) as TLMDCustomCheckListBox;
                if (l != null) return l;
            }
            return null;
        }

        /// <summary>Runs Edit while the user answers the dialog that opens.</summary>
        private static void Edit(TPropertyEditor Editor, Action<TCustomForm, TLMDCustomCheckListBox> User)
        {
            bool shown = false;
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TCustomForm f = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (shown || f == null || ListOf(f) == null) return;
                shown = true;
                User(f, ListOf(f));
            };
            try { Editor.Edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.True(shown);
        }

        /// <summary>
        /// Job: the extended set editor (registered for the check list dialog's options, as the Register does) lists the
        /// set's members checked as the value stands; the user ticks one more and presses OK: the property takes it.
        /// </summary>
        [Fact]
        public void ExtSetEditorSetsTheCheckedMembers()
        {
            DesignIntf.RegisterPropertyEditor(typeof(TLMDCheckListBoxDlgOptions), null, "", TClass.Of(typeof(TLMDExtSetProperty)));
            var form = new TForm(null);
            var target = new TLMDCustomCheckListDlg(form);
            target.Options = TLMDCheckListBoxDlgOptions.cloCheckButtons;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(target, "Options", null);
            Assert.IsType<TLMDExtSetProperty>(editor);
            Assert.True((editor.GetAttributes() & Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog) != 0);

            Edit(editor, delegate (TCustomForm f, TLMDCustomCheckListBox list)
            {
                Assert.Equal(6, list.Items.Count);
                Assert.Equal("cloRadioButtons", list.Items[0]);
                Assert.Equal(4, list.Value);
                list.ItemIndex = 3;
                list.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
                Press(f, b => b.ModalResult == Borland.Vcl.Controls.TModalResult.mrOk);
            });
            Assert.Equal(TLMDCheckListBoxDlgOptions.cloCheckButtons | TLMDCheckListBoxDlgOptions.cloSelectByClick, target.Options);
        }

        /// <summary>The dialog's Reset button puts back the value the editor opened with, whatever the user ticked.</summary>
        [Fact]
        public void ExtSetEditorResetRestoresTheOpeningValue()
        {
            DesignIntf.RegisterPropertyEditor(typeof(TLMDCheckListBoxDlgOptions), null, "", TClass.Of(typeof(TLMDExtSetProperty)));
            var form = new TForm(null);
            var target = new TLMDCustomCheckListDlg(form);
            target.Options = TLMDCheckListBoxDlgOptions.cloHideBox | TLMDCheckListBoxDlgOptions.cloSpeedBtnFlat;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(target, "Options", null);

            Edit(editor, delegate (TCustomForm f, TLMDCustomCheckListBox list)
            {
                list.ItemIndex = 0;
                list.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
                Assert.Equal(19, list.Value);
                Press(f, b => b.Caption == "Reset");
                Assert.Equal(18, list.Value);
                Press(f, b => b.ModalResult == Borland.Vcl.Controls.TModalResult.mrOk);
            });
            Assert.Equal(TLMDCheckListBoxDlgOptions.cloHideBox | TLMDCheckListBoxDlgOptions.cloSpeedBtnFlat, target.Options);
        }

        /// <summary>Runs edit while a "user" answers the dialog of type T that comes up.</summary>
        private static void Answer<T>(Action<T> user, Action edit) where T : TCustomForm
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

        private static void Click(Borland.Vcl.StdCtrls.TButton button)
        {
            button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Job: the information label's DateTimeFormat editor. The dialog opens on the label's format; picking a
        /// sample in the combo writes its format, which OK gives to the label; Cancel leaves the label alone.
        /// </summary>
        [Fact]
        public void DateTimeFormatEditorSetsTheLabelsFormatFromTheChosenSample()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORClass.TLMDDateTimeFormatAttribute), TClass.Of(typeof(TLMDInformationLabel)), "DateTimeFormat", TClass.Of(typeof(TLMDDateTimeFormatProperty)));
            TLMDInformationLabel label = new TLMDInformationLabel(null);
            label.DateTimeFormat = "hh:mm";
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "DateTimeFormat", null);
            Assert.IsType<TLMDDateTimeFormatProperty>(editor);

            string shown = null;
            Answer<TLMDFrmDateTimePropertyEditor>(dlg =>
            {
                shown = dlg.Edit1.Text;
                dlg.ComboBox1.ItemIndex = dlg.ComboBox1.Items.IndexOf("31.10.1998");
                dlg.ComboBox1.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                Click(dlg.Button1);
            }, editor.Edit);
            Assert.Equal("hh:mm", shown);
            Assert.Equal("dd.mm.yyyy", label.DateTimeFormat);

            Answer<TLMDFrmDateTimePropertyEditor>(dlg =>
            {
                dlg.Edit1.Text = "yyyy";
                Click(dlg.Button2);
            }, editor.Edit);
            Assert.Equal("dd.mm.yyyy", label.DateTimeFormat);
        }

        private class CountingDesigner : IDesigner
        {
            public int ModifiedCount;
            public void Modified() { ModifiedCount++; }
            public void SelectComponent(object Instance) { }
            public System.ComponentModel.Component GetRoot() { return null; }
            public string UniqueName(string BaseName) { return BaseName + "1"; }
            public System.ComponentModel.Component GetComponent(string Name) { return null; }
            public void GetComponentNames(object TypeData, TGetStrProc Proc) { }
        }

        /// <summary>
        /// Job: the mask edit's Mask editor. The mask dialog opens on the edit's mask; the mask typed there goes to the
        /// edit on OK only.
        /// </summary>
        [Fact]
        public void MaskEditorSetsTheMaskEditsMaskOnOk()
        {
            DesignIntf.RegisterPropertyEditor(typeof(string), TClass.Of(typeof(ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDCustomMaskEdit)), "Mask", TClass.Of(typeof(TLMDMaskProperty)));
            var edit = new ZALNETOR.Vcl.ZALNETORMaskEdit.TLMDMaskEdit(null);
            edit.Mask = "000";
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(edit, "Mask", null);
            Assert.IsType<TLMDMaskProperty>(editor);

            string shown = null;
            Answer<ZALNETOR.Vcl.pZALNETORMaskEditorDlg.TLMDfrmMaskEditDlg>(dlg =>
            {
                shown = dlg.MaskEdit.Text;
                dlg.MaskEdit.Text = "(999) 000-0000";
                Click(dlg.btnOK);
            }, editor.Edit);
            Assert.Equal("000", shown);
            Assert.Equal("(999) 000-0000", edit.Mask);

            Answer<ZALNETOR.Vcl.pZALNETORMaskEditorDlg.TLMDfrmMaskEditDlg>(dlg =>
            {
                dlg.MaskEdit.Text = "00";
                Click(dlg.btnCancel);
            }, editor.Edit);
            Assert.Equal("(999) 000-0000", edit.Mask);
        }

        /// <summary>
        /// Job: the memo's component editor adds a "Lines" verb after the edit editor's verbs; it opens the string
        /// dialog on the memo's lines, and the lines edited there go to the memo on OK, marking the form modified.
        /// </summary>
        [Fact]
        public void MemoEditorsLinesVerbEditsTheMemosLines()
        {
            var form = new TForm(null);
            var memo = new ZALNETOR.Vcl.ZALNETORMemo.TLMDMemo(form);
            memo.Parent = form;
            memo.get_Lines().Text = "one\r\n";
            var designer = new CountingDesigner();
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDMemoComponentEditor(memo, designer);
            int last = editor.GetVerbCount() - 1;
            Assert.Equal("Lines", editor.GetVerb(last));

            string shown = null;
            Answer<ZALNETOR.Vcl.pZALNETORStringsEditorDlg.TLMDFrmStringEditor>(dlg =>
            {
                shown = dlg.StrList.Lines.Text;
                dlg.StrList.Lines.Text = "one\r\ntwo\r\n";
                Click(dlg.btnOK);
            }, () => editor.ExecuteVerb(last));
            Assert.Equal("one\r\n", shown);
            Assert.Equal("one\r\ntwo\r\n", memo.get_Lines().Text);
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>Job: the draw edge's line verbs make it a 3-pixel etched line, on its top (horizontal) or left side (vertical).</summary>
        [Fact]
        public void DrawEdgeLineVerbsMakeAThinEtchedLine()
        {
            var form = new TForm(null);
            var edge = new ZALNETOR.Vcl.ZALNETORDrawEdge.TLMDDrawEdge(form);
            edge.Parent = form;
            edge.SetBounds(0, 0, 100, 40);
            var designer = new CountingDesigner();
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDDrawEdgeComponentEditor(edge, designer);

            editor.ExecuteVerb(1);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle.etEtched, edge.EdgeStyle);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsTop, edge.FrameSides);
            Assert.Equal(3, edge.Height);

            editor.ExecuteVerb(2);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsLeft, edge.FrameSides);
            Assert.Equal(3, edge.Width);
            Assert.Equal(2, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: registration. The two Registers put the controls on their palette pages and key the editors to them: the
        /// information label's DateTimeFormat gets the format editor, a memo the memo editor, a draw edge the draw edge editor.
        /// The IDE is loaded in a domain of its own, so that the palette the Registers fill is not the other tests' palette.
        /// </summary>
        [Fact]
        public void RegistersPutTheControlsOnThePaletteWithTheirEditors()
        {
            AppDomain ide = AppDomain.CreateDomain("ide", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                ide.DoCallBack(LoadPackage);
                Assert.Equal(new[] { "True", "True", "TLMDDateTimeFormatProperty", "TLMDMemoComponentEditor", "TLMDDrawEdgeComponentEditor" }, (string[])ide.GetData("found"));
            }
            finally { AppDomain.Unload(ide); }
        }

        private static void LoadPackage()
        {
            ZALNETOR.Vcl._ZALNETOR_RegCore.Unit.Register();
            ZALNETOR.Vcl._ZALNETOR_RegCoreEditors.Unit.Register();
            var form = new TForm(null);
            var designer = new CountingDesigner();
            AppDomain.CurrentDomain.SetData("found", new[]
            {
                Array.Exists(Borland.Vcl.Classes.Unit.GetPaletteClasses("ZALNETOR Std"), c => c.InstanceType == typeof(ZALNETOR.Vcl.ZALNETORDrawEdge.TLMDDrawEdge)).ToString(),
                Array.Exists(Borland.Vcl.Classes.Unit.GetPaletteClasses("ZALNETOR Edit"), c => c.InstanceType == typeof(ZALNETOR.Vcl.ZALNETORMemo.TLMDMemo)).ToString(),
                DesignIntf.GetPropertyEditor(new TLMDInformationLabel(form), "DateTimeFormat", designer).GetType().Name,
                DesignIntf.GetComponentEditor(new ZALNETOR.Vcl.ZALNETORMemo.TLMDMemo(form), designer).GetType().Name,
                DesignIntf.GetComponentEditor(new ZALNETOR.Vcl.ZALNETORDrawEdge.TLMDDrawEdge(form), designer).GetType().Name,
            });
        }

        /// <summary>
        /// Job: the speed button's ButtonLayout editor. The layout dialog opens on the button's layout; the alignment chosen
        /// in its combo and the spacing typed in its spin edit go to the button on OK; Cancel leaves the button alone.
        /// </summary>
        [Fact]
        public void ButtonLayoutEditorSetsTheButtonsAlignmentAndSpacing()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout), null, "", TClass.Of(typeof(TLMDButtonLayoutProperty)));
            var form = new TForm(null);
            var button = new ZALNETOR.Vcl.ZALNETORSpeedButton.TLMDSpeedButton(form);
            button.Parent = form;
            button.ButtonLayout.Spacing = 2;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(button, "ButtonLayout", new CountingDesigner());
            Assert.IsType<TLMDButtonLayoutProperty>(editor);

            int shown = -1;
            Answer<ZALNETOR.Vcl.pZALNETORButtonLayoutEditorDlg.TLMDButtonLayoutEditorDlg>(dlg =>
            {
                shown = dlg.spc.Value;
                dlg.cmb.ItemIndex = dlg.cmb.Items.IndexOf("agBottomRight");
                dlg.cmb.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                dlg.spc.Value = 7;
                Press(dlg, b => b == dlg.ok);
            }, editor.Edit);
            Assert.Equal(2, shown);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment.agBottomRight, button.ButtonLayout.Alignment);
            Assert.Equal(7, button.ButtonLayout.Spacing);

            Answer<ZALNETOR.Vcl.pZALNETORButtonLayoutEditorDlg.TLMDButtonLayoutEditorDlg>(dlg =>
            {
                dlg.spc.Value = 1;
                Press(dlg, b => b == dlg.cancel);
            }, editor.Edit);
            Assert.Equal(7, button.ButtonLayout.Spacing);
        }

        /// <summary>
        /// Job: the progress bar's SmallBar editor. The bar dialog opens on the progress bar's bars; the bar count and
        /// spacing set in its spin edits go to the progress bar on OK.
        /// </summary>
        [Fact]
        public void SmallBarEditorSetsTheProgressBarsBars()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORSmallBar.TLMDSmallBar), null, "", TClass.Of(typeof(TLMDSmallBarProperty)));
            var form = new TForm(null);
            var progress = new ZALNETOR.Vcl.ZALNETORProgress.TLMDProgress(form);
            progress.Parent = form;
            progress.SmallBar.BarCount = 5;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(progress, "SmallBar", new CountingDesigner());
            Assert.IsType<TLMDSmallBarProperty>(editor);

            int shown = -1;
            Answer<ZALNETOR.Vcl.pZALNETORSmallBarEditorDlg.TLMDSmallBarEditorDlg>(dlg =>
            {
                shown = dlg.spinc.Value;
                dlg.spinc.Value = 12;
                dlg.spinh.Value = 3;
                Click(dlg.ok);
            }, editor.Edit);
            Assert.Equal(5, shown);
            Assert.Equal(12, progress.SmallBar.BarCount);
            Assert.Equal(3, progress.SmallBar.HSpace);
        }

        /// <summary>
        /// Job: the label's FontFX editor. The effects dialog opens on the label's style; the style chosen in its combo and
        /// the shadow depth set in its spin edit go to the label on OK.
        /// </summary>
        [Fact]
        public void FontFxEditorSetsTheLabelsStyleAndShadowDepth()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption), null, "", TClass.Of(typeof(TLMDFxProperty)));
            var form = new TForm(null);
            var label = new ZALNETOR.Vcl.ZALNETORLabel.TLMDLabel(form);
            label.Parent = form;
            ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)label.FontFX).Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdRaised;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "FontFX", new CountingDesigner());
            Assert.IsType<TLMDFxProperty>(editor);

            string shown = null;
            Answer<ZALNETOR.Vcl.pZALNETORFontFXEditorDlg.TLMDFxEditorDlg>(dlg =>
            {
                shown = dlg.cmb.Text;
                dlg.cmb.ItemIndex = dlg.cmb.Items.IndexOf("tdShadow");
                dlg.cmb.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                dlg.shDepth.Value = 4;
                Click(dlg.ok);
            }, editor.Edit);
            Assert.Equal("tdRaised", shown);
            var fx = (ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)label.FontFX;
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdShadow, fx.Style);
            Assert.Equal(4, fx.ShadowDepth);
        }

        /// <summary>
        /// Job: the fill's Gradient editor. The gradient dialog opens on the gradient's direction; the direction chosen in its
        /// combo and the colour count set in its spin edit go to the gradient on OK.
        /// </summary>
        [Fact]
        public void GradientEditorSetsTheGradientsDirectionAndColourCount()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORGradient.TLMDGradient), null, "", TClass.Of(typeof(TLMDGradientProperty)));
            var form = new TForm(null);
            var fill = new ZALNETOR.Vcl.ZALNETORFill.TLMDFill(form);
            fill.Parent = form;
            fill.FillObject.Gradient.Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDGradientStyle.gstHorizontal;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(fill.FillObject, "Gradient", new CountingDesigner());
            Assert.IsType<TLMDGradientProperty>(editor);

            string shown = null;
            Answer<ZALNETOR.Vcl.pZALNETORGradientEditorDlg.TLMDGradientEditorDlg>(dlg =>
            {
                shown = dlg.direct.Text;
                dlg.direct.ItemIndex = dlg.direct.Items.IndexOf("gstVertical");
                dlg.direct.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                dlg.edbiw.Value = 16;
                Click(dlg.ok);
            }, editor.Edit);
            Assert.Equal("gstHorizontal", shown);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDGradientStyle.gstVertical, fill.FillObject.Gradient.Style);
            Assert.Equal(16, (int)fill.FillObject.Gradient.ColorCount);
        }

        /// <summary>
        /// Job: the panel's Bevel editor. The bevel dialog opens on the page of the bevel's mode (standard: the second);
        /// choosing Custom and an outer width there gives the panel a custom bevel of that width on OK.
        /// </summary>
        [Fact]
        public void BevelEditorOpensOnTheModesPageAndSetsACustomBevel()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel), null, "", TClass.Of(typeof(TLMDBevelProperty)));
            var form = new TForm(null);
            var panel = new ZALNETOR.Vcl.ZALNETORSimplePanel.TLMDSimplePanel(form);
            panel.Parent = form;
            panel.Bevel.Mode = ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmStandard;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(panel, "Bevel", new CountingDesigner());
            Assert.IsType<TLMDBevelProperty>(editor);

            string page = null;
            Answer<ZALNETOR.Vcl.pZALNETORBevelEditorDlg.TLMDBevelEditorDlg>(dlg =>
            {
                page = dlg.nb.ActivePage.Name;
                dlg.rbCustom.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                dlg.edwo.Value = 3;
                Click(dlg.ok);
            }, editor.Edit);
            Assert.Equal("TabSheet2", page);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmCustom, panel.Bevel.Mode);
            Assert.Equal(3, (int)panel.Bevel.WidthOuter);
        }

        /// <summary>A designer of a form: new components are named after their class, numbered.</summary>
        private class FormDesigner : IDesigner
        {
            private readonly TForm FForm;
            private int FCount;
            public int ModifiedCount;
            public FormDesigner(TForm Form) { FForm = Form; }
            public void Modified() { ModifiedCount++; }
            public void SelectComponent(object Instance) { }
            public System.ComponentModel.Component GetRoot() { return FForm; }
            public string UniqueName(string BaseName) { return BaseName.Substring(1) + (++FCount); }
            public System.ComponentModel.Component GetComponent(string Name) { return null; }
            public void GetComponentNames(object TypeData, TGetStrProc Proc) { }
        }

        /// <summary>
        /// Job: the (old-style) status bar's preset verb. The user picks the "Num, Scroll, Caps" preset in the preset
        /// dialog: the editor puts three information labels on the bar, left to right, showing those key states.
        /// </summary>
        [Fact]
        public void StatusBarPresetVerbAddsTheKeyStateLabels()
        {
            var form = new TForm(null);
            var bar = new ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar(form);
            bar.Parent = form;
            bar.OldStyle = true;
            var designer = new FormDesigner(form);
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDStatusBarComponentEditor(bar, designer);

            Answer<ZALNETOR.Vcl.pZALNETORStatusBarEditorDlg.TLMDStatusBarEditorDlg>(dlg =>
            {
                dlg.ListBox.ItemIndex = 3;
                Click(dlg.btnOK);
            }, () => editor.ExecuteVerb(0));
            Assert.Equal(3, bar.ControlCount);
            var infos = new System.Collections.Generic.List<string>();
            for (int i = 0; i < bar.ControlCount; i++)
            {
                var il = (TLMDInformationLabel)bar.get_Controls(i);
                infos.Add(il.Caption + il.Info);
            }
            Assert.Equal(new[] { "Num:itNumLock", "Scroll:itScroll", "Caps:itCapsLock" }, infos);
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the fill's FillObject editor. The fill dialog opens on the fill's style; the style chosen in its combo goes
        /// to the fill on OK, with the option ticked there.
        /// </summary>
        [Fact]
        public void FillObjectEditorSetsTheFillsStyle()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject), null, "", TClass.Of(typeof(TLMDFillObjectProperty)));
            var form = new TForm(null);
            var fill = new ZALNETOR.Vcl.ZALNETORFill.TLMDFill(form);
            fill.Parent = form;
            fill.FillObject.Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfBrush;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(fill, "FillObject", new CountingDesigner());
            Assert.IsType<TLMDFillObjectProperty>(editor);

            string shown = null;
            Answer<ZALNETOR.Vcl.pZALNETORFillObjectEditorDlg.TLMDFillEditorDlg>(dlg =>
            {
                shown = dlg.cmbStyle.Text;
                dlg.cmbStyle.ItemIndex = dlg.cmbStyle.Items.IndexOf("sfGradient");
                dlg.cmbStyle.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                dlg.ck2.Checked = true;
                Click(dlg.ok);
            }, editor.Edit);
            Assert.Equal("sfBrush", shown);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfGradient, fill.FillObject.Style);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillOptions.foTileFromCenter, fill.FillObject.Options & ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillOptions.foTileFromCenter);
        }

        /// <summary>
        /// Job: the panel fill's BackFX editor. In the bitmap effect dialog the user ticks GrayScale in the effect list and
        /// sets the brightness: both go to the panel's effects on OK.
        /// </summary>
        [Fact]
        public void BitmapEffectEditorSetsGrayScaleAndBrightness()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORBitmapEffectObject.TLMDBitmapEffectObject), null, "", TClass.Of(typeof(TLMDBitmapFXObjectProperty)));
            var form = new TForm(null);
            var panel = new ZALNETOR.Vcl.ZALNETORPanelFill.TLMDPanelFill(form);
            panel.Parent = form;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(panel, "BackFX", new CountingDesigner());
            Assert.IsType<TLMDBitmapFXObjectProperty>(editor);

            Answer<ZALNETOR.Vcl.pZALNETORBitmapEffectEditorDlg.TLMDBitmapEffectEditorDlg>(dlg =>
            {
                dlg.clb.ItemIndex = 3;
                dlg.clb.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
                dlg.edBright.Value = 20;
                Click(dlg.ok);
            }, editor.Edit);
            Assert.True(panel.BackFX.GrayScale);
            Assert.False(panel.BackFX.Invert);
            Assert.Equal(20, (int)panel.BackFX.Brightness);
        }

        /// <summary>Job: the page control's ActivePage editor offers the control's own sheets, by name, in page order.</summary>
        [Fact]
        public void TabSheetEditorListsThePageControlsSheets()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabSheet), null, "", TClass.Of(typeof(TLMDTabSheetProperty)));
            var form = new TForm(null);
            var pages = new ZALNETOR.Vcl.ZALNETORPageControl.TLMDPageControl(form);
            pages.Parent = form;
            foreach (string name in new[] { "General", "Advanced" })
            {
                var sheet = new ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabSheet(form);
                sheet.Name = name;
                sheet.PageControl = pages;
            }
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(pages, "ActivePage", new CountingDesigner());
            Assert.IsType<TLMDTabSheetProperty>(editor);
            Assert.Equal(TPropertyAttributes.paValueList, editor.GetAttributes());
            var names = new System.Collections.Generic.List<string>();
            editor.GetValues(delegate (string S) { names.Add(S); });
            Assert.Equal(new[] { "General", "Advanced" }, names);
        }

        /// <summary>
        /// Job: the simple label's Font3D editor. The effects dialog opens as the 3D caption editor (no angle, which a 3D
        /// caption has not); the style chosen there goes to the label's 3D caption on OK.
        /// </summary>
        [Fact]
        public void Font3DEditorOpensWithoutTheAngleAndSetsTheStyle()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption), null, "", TClass.Of(typeof(TLMD3DProperty)));
            var form = new TForm(null);
            var label = new ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel(form);
            label.Parent = form;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "Font3D", new CountingDesigner());
            Assert.IsType<TLMD3DProperty>(editor);

            string caption = null;
            bool angleShown = true;
            Answer<ZALNETOR.Vcl.pZALNETORFontFXEditorDlg.TLMDFxEditorDlg>(dlg =>
            {
                caption = dlg.Caption;
                angleShown = dlg.anglev.Visible;
                dlg.cmb.ItemIndex = dlg.cmb.Items.IndexOf("tdSunken");
                dlg.cmb.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                Click(dlg.ok);
            }, editor.Edit);
            Assert.Equal("3DCaption-Editor", caption);
            Assert.False(angleShown);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdSunken, label.Font3D.Style);
        }

        /// <summary>
        /// Job: the page control's component editor. "New Page" adds a sheet named by the designer and shows it; each sheet
        /// then has a "Display Page" verb that shows it again.
        /// </summary>
        [Fact]
        public void PageControlEditorAddsAndDisplaysPages()
        {
            var form = new TForm(null);
            var pages = new ZALNETOR.Vcl.ZALNETORPageControl.TLMDPageControl(form);
            pages.Parent = form;
            var designer = new FormDesigner(form);
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDPageControlEditor(pages, designer);
            Assert.Equal("&New Page", editor.GetVerb(0));

            editor.ExecuteVerb(0);
            editor.ExecuteVerb(0);
            Assert.Equal(2, pages.Count);
            Assert.Same(pages[1], pages.ActivePage);
            Assert.Equal(4, editor.GetVerbCount());
            Assert.Equal("Display Page " + pages[0].Name, editor.GetVerb(2));

            editor.ExecuteVerb(2);
            Assert.Same(pages[0], pages.ActivePage);
            Assert.Equal(3, designer.ModifiedCount);
        }
    }
}
