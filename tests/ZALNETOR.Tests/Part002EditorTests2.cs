using System;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.pZALNETORPeCore;
using Xunit;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 002: the property editors and component editor verbs the first file leaves untested, run as the IDE runs them.</summary>
    public class Part002EditorTests2
    {
        /// <summary>Runs edit while a "user" answers the dialog of type T that comes up.</summary>
        internal static void Answer<T>(Action<T> user, Action edit) where T : TCustomForm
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

        internal static void Click(Borland.Vcl.StdCtrls.TButton button)
        {
            button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
        }

        internal class CountingDesigner : IDesigner
        {
            public int ModifiedCount;
            public System.ComponentModel.Component Root;
            public void Modified() { ModifiedCount++; }
            public void SelectComponent(object Instance) { }
            public System.ComponentModel.Component GetRoot() { return Root; }
            public string UniqueName(string BaseName) { return BaseName + "1"; }
            public System.ComponentModel.Component GetComponent(string Name) { return null; }
            public void GetComponentNames(object TypeData, TGetStrProc Proc) { }
        }

        /// <summary>
        /// Job: the HTML string editor (part 003's mini HTML editor) on an HTML label's Caption. The dialog opens on the
        /// caption, with a label of the same class previewing it; the user selects the text and runs the bold tag action
        /// (the preview follows) and presses OK: the label takes the tagged text.
        /// </summary>
        [Fact]
        public void HtmlStringEditorEditsTheLabelsCaptionInTheMiniHtmlEditor()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORClass.TLMDHTMLStringAttribute), null, "", TClass.Of(typeof(TLMDHTMLStringProperty)));
            var form = new TForm(null);
            var label = new ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel(form);
            label.Caption = "Hello";
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "Caption", null);
            Assert.IsType<TLMDHTMLStringProperty>(editor);

            string shown = null, preview = null;
            Answer<ZALNETOR.Vcl.pLMDHTMLEditDlg.TfrmZALNETORMiniHTMLEditor>(dlg =>
            {
                shown = dlg.htmledit.Text;
                dlg.htmledit.SelectAll();
                dlg.BoldTag.Execute();
                preview = ((ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel)dlg.Panel2.get_Controls(0)).Caption;
                Click(dlg.ZALNETORButton1);
            }, editor.Edit);
            Assert.Equal("Hello", shown);
            Assert.Equal("<B>Hello</B>", preview);
            Assert.Equal("<B>Hello</B>", label.Caption);
        }

        /// <summary>
        /// Job: in the mini HTML editor the user selects the caption's text and picks a font colour from the colour
        /// dialog: the text is wrapped in the colour's FONT tag pair.
        /// </summary>
        [Fact]
        public void HtmlStringEditorWrapsTheSelectionInTheChosenFontColour()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORClass.TLMDHTMLStringAttribute), null, "", TClass.Of(typeof(TLMDHTMLStringProperty)));
            var label = new ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel(new TForm(null));
            label.Caption = "Hello";
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "Caption", null);
            Answer<ZALNETOR.Vcl.pLMDHTMLEditDlg.TfrmZALNETORMiniHTMLEditor>(dlg =>
            {
                dlg.htmledit.SelectAll();
                dlg.colordlg.OnShow = delegate (object Sender) { dlg.colordlg.Color = Borland.Vcl.Graphics.TColor.clRed; };
                dlg.MainAction(dlg.FontColor1);
                Click(dlg.ZALNETORButton1);
            }, editor.Edit);
            Assert.Equal("<FONT COLOR=\"#FF0000\">Hello</FONT>", label.Caption);
        }

        /// <summary>
        /// Job: the string list editor on a list box's Items (registered as the Register registers it). The string
        /// dialog opens on a copy of the items; the lines edited there go to the list box on OK.
        /// </summary>
        [Fact]
        public void StringListEditorEditsTheListBoxsItems()
        {
            DesignIntf.RegisterPropertyEditor(typeof(TStrings), TClass.Of(typeof(ZALNETOR.Vcl.ZALNETORCustomScrollBox.TLMDCustomScrollBox)), "", TClass.Of(typeof(TLMDStringListProperty)));
            var form = new TForm(null);
            TComponentHelper.SetName(form, "Form1");
            var list = new ZALNETOR.Vcl.ZALNETORListBox.TLMDListBox(form);
            TComponentHelper.SetName(list, "List1");
            list.Parent = form;
            list.Items.Add("one");
            var designer = new CountingDesigner { Root = form };
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(list, "Items", designer);
            Assert.IsType<TLMDStringListProperty>(editor);

            string shown = null;
            Answer<ZALNETOR.Vcl.pZALNETORStringsEditorDlg.TLMDFrmStringEditor>(dlg =>
            {
                shown = dlg.StrList.Lines.Text;
                dlg.StrList.Lines.Text = "one\r\ntwo\r\n";
                Click(dlg.btnOK);
            }, editor.Edit);
            Assert.Equal("one\r\n", shown);
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("two", list.Items[1]);
        }

        /// <summary>Job: the splitter panel's Bars editor opens the designer's collection editor on the panel's bars.</summary>
        [Fact]
        public void SplitterBarItemEditorOpensTheCollectionEditorOnTheBars()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterBarItems), TClass.Of(typeof(ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel)), "Bars", TClass.Of(typeof(TLMDSplitterBarItemProperty)));
            var form = new TForm(null);
            var panel = new ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel(form);
            TComponentHelper.SetName(panel, "Splitter1");
            panel.Parent = form;
            var designer = new CountingDesigner { Root = form };
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(panel, "Bars", designer);
            Assert.IsType<TLMDSplitterBarItemProperty>(editor);

            Borland.Vcl.Design.ColnEdit.TCollectionEditor shown = null;
            Answer<Borland.Vcl.Design.ColnEdit.TCollectionEditor>(dlg => shown = dlg, editor.Edit);
            Assert.NotNull(shown);
            Assert.Same(panel.Bars, shown.Collection);
            Assert.Same(designer, shown.Designer);
            Assert.Equal("Editing Splitter1.Bars", shown.Caption);
        }

        /// <summary>
        /// Job: the alpha object editor, on a bitmap effect's AlphaBlend: no dialog, sub-properties only; its value cell
        /// shows the blend's settings text (disabled without a fill style).
        /// </summary>
        [Fact]
        public void AlphaObjectEditorDrawsTheBlendsSettings()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORAlphaObject.TLMDAlphaObject), null, "", TClass.Of(typeof(TLMDAlphaObjectProperty)));
            var fx = new ZALNETOR.Vcl.ZALNETORBitmapEffectObject.TLMDBitmapEffectObject(null);
            fx.AlphaBlend.FillObject.Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfBrush;
            fx.AlphaBlend.Strength = 0.5f;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(fx, "AlphaBlend", null);
            Assert.IsType<TLMDAlphaObjectProperty>(editor);
            Assert.Equal(TPropertyAttributes.paMultiSelect | TPropertyAttributes.paSubProperties, editor.GetAttributes());

            var bmp = new Borland.Vcl.Graphics.TBitmap();
            bmp.Width = 300; bmp.Height = 20;
            ((TLMDAlphaObjectProperty)editor).PropDrawValue(bmp.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, 300, 20), false);
            Assert.Equal(1 + bmp.Canvas.TextWidth("{Enabled (brush), strength: 0.500}"), bmp.Canvas.PenPos.X);
        }
        /// <summary>
        /// Job: the HTML label's component editor. Its Caption verb opens the mini HTML editor on the caption: Cancel
        /// leaves the label (and the form) alone, OK gives it the edited text; its Transparent verb toggles and its
        /// label shows the state.
        /// </summary>
        [Fact]
        public void HtmlLabelEditorsVerbsEditTheCaptionAndToggleTransparent()
        {
            var form = new TForm(null);
            var label = new ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel(form);
            label.Caption = "a";
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDHTMLLabelComponentEditor(label, designer);
            Assert.Equal("Caption", editor.GetVerb(0));

            Answer<ZALNETOR.Vcl.pLMDHTMLEditDlg.TfrmZALNETORMiniHTMLEditor>(dlg =>
            {
                dlg.htmledit.Text = "b";
                Click(dlg.btnCancel);
            }, () => editor.ExecuteVerb(0));
            Assert.Equal("a", label.Caption);
            Assert.Equal(0, designer.ModifiedCount);

            Answer<ZALNETOR.Vcl.pLMDHTMLEditDlg.TfrmZALNETORMiniHTMLEditor>(dlg =>
            {
                dlg.htmledit.Text = "<I>b</I>";
                Click(dlg.ZALNETORButton1);
            }, () => editor.ExecuteVerb(0));
            Assert.Equal("<I>b</I>", label.Caption);
            Assert.Equal(1, designer.ModifiedCount);

            label.Transparent = false;
            Assert.Equal("Transparent [False]", editor.GetVerb(3));
            editor.ExecuteVerb(3);
            Assert.True(label.Transparent);
            Assert.Equal("Transparent [True]", editor.GetVerb(3));
        }

        /// <summary>
        /// Job: the list box's component editor. Its Items verb edits the items through the string dialog; its Enabled
        /// verb toggles the list box, the label showing the state.
        /// </summary>
        [Fact]
        public void ListBoxEditorsVerbsEditTheItemsAndToggleEnabled()
        {
            var form = new TForm(null);
            TComponentHelper.SetName(form, "Form1");
            var list = new ZALNETOR.Vcl.ZALNETORListBox.TLMDListBox(form);
            TComponentHelper.SetName(list, "List1");
            list.Parent = form;
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDListBoxComponentEditor(list, designer);
            Assert.Equal(7, editor.GetVerbCount());
            Assert.Equal("Items", editor.GetVerb(0));

            Answer<ZALNETOR.Vcl.pZALNETORStringsEditorDlg.TLMDFrmStringEditor>(dlg =>
            {
                dlg.StrList.Lines.Text = "x\r\ny\r\n";
                Click(dlg.btnOK);
            }, () => editor.ExecuteVerb(0));
            Assert.Equal(2, list.Items.Count);
            Assert.Equal(1, designer.ModifiedCount);

            Assert.Equal("Enabled [True]", editor.GetVerb(4));
            editor.ExecuteVerb(4);
            Assert.False(list.Enabled);
            Assert.Equal("Enabled [False]", editor.GetVerb(4));
        }

        /// <summary>
        /// Job: the edit's component editor. Its CtlXP verb toggles the edit's CtlXP, and "Form: Update CtlXP property"
        /// gives that value to the other themed controls of the edit's form.
        /// </summary>
        [Fact]
        public void EditEditorsCtlXPVerbsSetTheFormsControls()
        {
            var form = new TForm(null);
            var edit = new ZALNETOR.Vcl.ZALNETOREdit.TLMDEdit(form);
            edit.Parent = form;
            var panel = new ZALNETOR.Vcl.ZALNETORSimplePanel.TLMDSimplePanel(form);
            panel.Parent = form;
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDEditComponentEditor(edit, designer);
            Assert.Equal("CtlXP", editor.GetVerb(5));
            Assert.Equal("Form: Update CtlXP property", editor.GetVerb(7));

            bool xp = !edit.CtlXP;
            editor.ExecuteVerb(5);
            Assert.Equal(xp, edit.CtlXP);
            panel.CtlXP = !xp;
            editor.ExecuteVerb(7);
            Assert.Equal(xp, panel.CtlXP);
            Assert.Equal(2, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the check box and radio button's component editor. Its Caption verb edits the caption in the string
        /// dialog; its Checked verb toggles a check box and a radio button alike.
        /// </summary>
        [Fact]
        public void ButtonControlEditorsVerbsEditTheCaptionAndToggleChecked()
        {
            var form = new TForm(null);
            var check = new ZALNETOR.Vcl.ZALNETORCheckBox.TLMDCheckBox(form);
            check.Parent = form;
            check.Caption = "one";
            var radio = new ZALNETOR.Vcl.ZALNETORRadioButton.TLMDRadioButton(form);
            radio.Parent = form;
            var designer = new CountingDesigner { Root = form };
            var checkEditor = new ZALNETOR.Vcl.pLMDCECore.TLMDButtonControlComponentEditor(check, designer);
            var radioEditor = new ZALNETOR.Vcl.pLMDCECore.TLMDButtonControlComponentEditor(radio, designer);
            Assert.Equal("Caption", checkEditor.GetVerb(1));

            string shown = null;
            Answer<ZALNETOR.Vcl.pLMDCPGetBase.TLMDStrEditorDlg>(dlg =>
            {
                shown = dlg.str.Text;
                dlg.str.Text = "two";
                Click(dlg.ok);
            }, () => checkEditor.ExecuteVerb(1));
            Assert.Equal("one", shown);
            Assert.Equal("two", check.Caption);

            Assert.Equal("Checked [False]", checkEditor.GetVerb(4));
            checkEditor.ExecuteVerb(4);
            Assert.True(check.Checked);
            Assert.Equal("Checked [True]", checkEditor.GetVerb(4));
            radioEditor.ExecuteVerb(4);
            Assert.True(radio.Checked);
            Assert.Equal(3, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the button group's component editor (here on a radio group). Its Items verb edits the buttons' captions
        /// in the string dialog; "Make Bevel CtlXP compatible" sets the group's bevel to edge mode.
        /// </summary>
        [Fact]
        public void ButtonGroupEditorsVerbsEditTheItemsAndTheBevel()
        {
            var form = new TForm(null);
            TComponentHelper.SetName(form, "Form1");
            var group = new ZALNETOR.Vcl.ZALNETORRadioGroup.TLMDRadioGroup(form);
            TComponentHelper.SetName(group, "Group1");
            group.Parent = form;
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDCustomButtonGroupComponentEditor(group, designer);
            Assert.Equal("Items", editor.GetVerb(8));

            Answer<ZALNETOR.Vcl.pZALNETORStringsEditorDlg.TLMDFrmStringEditor>(dlg =>
            {
                dlg.StrList.Lines.Text = "a\r\nb\r\n";
                Click(dlg.btnOK);
            }, () => editor.ExecuteVerb(8));
            Assert.Equal(2, group.Items.Count);
            Assert.Equal("b", group.Items[1]);

            Assert.Equal("Make Bevel CtlXP compatible", editor.GetVerb(10));
            editor.ExecuteVerb(10);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmEdge, group.Bevel.Mode);
            Assert.Equal(2, designer.ModifiedCount);
        }

        /// <summary>Job: the information label's component editor: its "show" verbs set what the label shows.</summary>
        [Fact]
        public void InfoLabelEditorsShowVerbsSetTheInfo()
        {
            var form = new TForm(null);
            var label = new ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel(form);
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDInfoLabelComponentEditor(label, designer);
            Assert.Equal("show DateTime", editor.GetVerb(7));
            editor.ExecuteVerb(7);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCurrentDateTime, label.Info);
            editor.ExecuteVerb(8);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCapsLock, label.Info);
            editor.ExecuteVerb(9);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itNumLock, label.Info);
            editor.ExecuteVerb(10);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itScroll, label.Info);
            Assert.Equal(4, designer.ModifiedCount);
        }

        /// <summary>Job: the scroll bar's component editor: its Kind verb switches the bar between horizontal and vertical, the label naming the kind.</summary>
        [Fact]
        public void ScrollBarEditorsKindVerbSwitchesTheKind()
        {
            var form = new TForm(null);
            var bar = new ZALNETOR.Vcl.LMDSBar.TLMDScrollBar(form);
            bar.Parent = form;
            bar.Kind = ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skHorizontal;
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDScrollBarComponentEditor(bar, designer);
            Assert.Equal("Kind (Horiz)", editor.GetVerb(3));
            editor.ExecuteVerb(3);
            Assert.Equal(ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skVertical, bar.Kind);
            Assert.Equal("Kind (Vert)", editor.GetVerb(3));
            editor.ExecuteVerb(3);
            Assert.Equal(ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skHorizontal, bar.Kind);
        }

        /// <summary>
        /// A list box with more than one header section gets "Resize Sections..." as its first verb, the others moving
        /// up by one; the section editor refuses a list box with fewer than two sections.
        /// </summary>
        [Fact]
        public void ListBoxHeaderSectionsShiftTheVerbsAndGateTheSectionEditor()
        {
            var form = new TForm(null);
            var list = new ZALNETOR.Vcl.ZALNETORListBox.TLMDListBox(form);
            list.Parent = form;
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDListBoxComponentEditor(list, designer);
            var sections = new ZALNETOR.Vcl.pLMDCECore.TLMDSectionEditor(list, designer);

            list.Header.Sections.Clear();
            list.Header.Sections.Add();
            Assert.Equal(7, editor.GetVerbCount());
            Assert.Throws<Exception>(() => sections.ExecuteVerb(0));
            list.Header.Sections.Add();
            Assert.Equal(8, editor.GetVerbCount());
            Assert.Equal("Resize Sections...", editor.GetVerb(0));
            Assert.Equal("Items", editor.GetVerb(1));
            Assert.StartsWith("Enabled", editor.GetVerb(5));
            editor.ExecuteVerb(5);
            Assert.False(list.Enabled);
        }

        /// <summary>
        /// Job: the list box's section editor. Its dialog lists the header's sections with their widths; a section the
        /// user resizes there takes its new width on the list box on OK, and the designer is told of the change.
        /// </summary>
        [Fact]
        public void SectionEditorResizesTheListBoxsSections()
        {
            var form = new TForm(null);
            var list = new ZALNETOR.Vcl.ZALNETORListBox.TLMDListBox(form);
            list.Parent = form;
            list.Header.Sections.Clear();
            list.Header.Sections.Add().Width = 50;
            list.Header.Sections.Add().Width = 60;
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDSectionEditor(list, designer);

            int listed = -1;
            Answer<TForm>(dlg =>
            {
                Func<string, object> field = name => dlg.GetType().GetField(name).GetValue(dlg);
                listed = ((ZALNETOR.Vcl.ZALNETORListBox.TLMDListBox)field("lb1")).Items.Count;
                ((ZALNETOR.Vcl.ZALNETORListBox.TLMDListBox)field("lb")).Header.Sections.get_Items(0).Width = 80;
                Click((Borland.Vcl.StdCtrls.TButton)field("ok"));
            }, () => editor.ExecuteVerb(0));
            Assert.Equal(2, listed);
            Assert.Equal(80, list.Header.Sections.get_Items(0).Width);
            Assert.Equal(60, list.Header.Sections.get_Items(1).Width);
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the font combo box's component editor. Its Options verb lists the option set in the check list dialog,
        /// checked as the value stands; the user ticks TrueType only and presses OK: the combo box takes it.
        /// </summary>
        [Fact]
        public void FontComboEditorsOptionsVerbSetsTheCheckedOptions()
        {
            var form = new TForm(null);
            var combo = new ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox(form);
            combo.Parent = form;
            combo.Options = ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontCBOptions.foScreenFonts;
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDFontComboBoxComponentEditor(combo, designer);
            Assert.Equal("Options", editor.GetVerb(2));

            int items = 0;
            Answer<TForm>(dlg =>
            {
                ZALNETOR.Vcl.ZALNETORCustomCheckListBox.TLMDCustomCheckListBox list = null;
                ZALNETOR.Vcl.ZALNETORButton.TLMDButton ok = null;
                for (int i = 0; i < TComponentHelper.get_ComponentCount(dlg); i++)
                {
                    object c = TComponentHelper.get_Components(dlg, i);
                    if (c is ZALNETOR.Vcl.ZALNETORCustomCheckListBox.TLMDCustomCheckListBox) list = (ZALNETOR.Vcl.ZALNETORCustomCheckListBox.TLMDCustomCheckListBox)c;
                    var b = c as ZALNETOR.Vcl.ZALNETORButton.TLMDButton;
                    if (b != null && b.ModalResult == Borland.Vcl.Controls.TModalResult.mrOk) ok = b;
                }
                if (list == null || items > 0) return;
                items = list.Items.Count;
                list.ItemIndex = 2;
                list.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
                ok.HandleNeeded();
                IntPtr at = new IntPtr((5 << 16) | 5);
                ok.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, IntPtr.Zero, at);
                ok.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
            }, () => editor.ExecuteVerb(2));
            Assert.Equal(6, items);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontCBOptions.foScreenFonts | ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontCBOptions.foTrueTypeOnly, combo.Options);
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the image's component editor. Its Style verb opens the bitmap style dialog on the image's style; the style
        /// picked in the combo goes to the image on OK, and Cancel leaves it.
        /// </summary>
        [Fact]
        public void ImageEditorsStyleVerbSetsTheBitmapStyle()
        {
            var form = new TForm(null);
            var image = new ZALNETOR.Vcl.LMDNImage.TLMDNImage(form);
            image.Parent = form;
            image.Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDBitmapStyle.sbCenter;
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDNImageComponentEditor(image, designer);
            Assert.Equal("Style", editor.GetVerb(3));

            string shown = null;
            Answer<ZALNETOR.Vcl.pZALNETORBitmapStyleEditorDlg.TLMDBitmapStyleEditorDlg>(dlg =>
            {
                shown = dlg.cmb.Text;
                dlg.cmb.ItemIndex = dlg.cmb.Items.IndexOf("sbTile");
                dlg.cmb.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                Click(dlg.btnOK);
            }, () => editor.ExecuteVerb(3));
            Assert.Equal("sbCenter", shown);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDBitmapStyle.sbTile, image.Style);

            Answer<ZALNETOR.Vcl.pZALNETORBitmapStyleEditorDlg.TLMDBitmapStyleEditorDlg>(dlg =>
            {
                dlg.cmb.ItemIndex = dlg.cmb.Items.IndexOf("sbStretch");
                dlg.cmb.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                Click(dlg.btnCancel);
            }, () => editor.ExecuteVerb(3));
            Assert.Equal(ZALNETOR.Vcl.ZALNETORGraph.TLMDBitmapStyle.sbTile, image.Style);
        }

        /// <summary>
        /// Job: the back panel's component editor. Its ImageList verb opens part 003's image list picker, which offers the
        /// two global container lists; the user picks the global image list and presses OK: the panel takes it.
        /// </summary>
        [Fact]
        public void BackPanelEditorsImageListVerbPicksAGlobalList()
        {
            var form = new TForm(null);
            var panel = new ZALNETOR.Vcl.ZALNETORBackPanel.TLMDBackPanel(form);
            panel.Parent = form;
            var designer = new CountingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDBackPanelComponentEditor(panel, designer);
            Assert.Equal("ImageList", editor.GetVerb(0));

            int offered = 0;
            Answer<ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg.TLMDCustImgListSelectDlg>(dlg =>
            {
                offered = dlg.ll.Items.Count;
                dlg.ll.Selected = dlg.ll.Items[1];
                dlg.ll.OnClick(dlg.ll);
                Click(dlg.btnOk);
            }, () => editor.ExecuteVerb(0));
            Assert.Equal(2, offered);
            Assert.Same(ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORContainer.ImageList, panel.ImageList);
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the splitter panel's and splitter pane's component editors. On an empty panel "Add 2 Panes (Vertical)"
        /// makes two panes side by side; the panel's "Add Pane" and a pane's own "Add Pane" add more, each named by the
        /// designer and selected; at four panes the pane's first verb edits the splitter instead.
        /// </summary>
        [Fact]
        public void SplitterEditorsAddPanes()
        {
            var form = new TForm(null);
            var panel = new ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel(form);
            panel.Parent = form;
            var designer = new NamingDesigner { Root = form };
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDSplitterPanelEditor(panel, designer);
            Assert.Equal(9, editor.GetVerbCount());
            Assert.Equal("Add 2 Panes (Vertical)", editor.GetVerb(7));
            editor.ExecuteVerb(7);
            Assert.Equal(2, panel.PaneCount);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterOrientation.spVertRight, panel.Orientation);
            Assert.Equal("TLMDSplitterPane2", TComponentHelper.get_Name((System.ComponentModel.Component)designer.Selected));

            Assert.Equal(6, editor.GetVerbCount());
            Assert.Equal("Add Pane", editor.GetVerb(1));
            editor.ExecuteVerb(1);
            Assert.Equal(3, panel.PaneCount);

            var pane = (ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane)designer.Selected;
            var paneEditor = new ZALNETOR.Vcl.pLMDCECore.TLMDSplitterPaneEditor(pane, designer);
            Assert.Equal("Add Pane", paneEditor.GetVerb(0));
            paneEditor.ExecuteVerb(0);
            Assert.Equal(4, panel.PaneCount);
            Assert.Equal("Edit Splitter", paneEditor.GetVerb(0));
            Assert.Equal(3, designer.ModifiedCount);
        }

        private class NamingDesigner : IDesigner
        {
            public int ModifiedCount, Named;
            public System.ComponentModel.Component Root;
            public object Selected;
            public void Modified() { ModifiedCount++; }
            public void SelectComponent(object Instance) { Selected = Instance; }
            public System.ComponentModel.Component GetRoot() { return Root; }
            public string UniqueName(string BaseName) { return BaseName + (++Named); }
            public System.ComponentModel.Component GetComponent(string Name) { return null; }
            public void GetComponentNames(object TypeData, TGetStrProc Proc) { }
        }
    }
}
