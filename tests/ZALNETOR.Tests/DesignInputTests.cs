using System;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Xunit;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit;
using static ZALNETOR.Tests.Part002EditorTests2;

namespace ZALNETOR.Tests
{
    /// <summary>Parts 002, 003, 005 and the IDE's stand-in: editors run on other components and values than the IDE example's.</summary>
    public class DesignInputTests
    {
        /// <summary>
        /// Job: the verbs of the label, graphic button, button and image list image editors do what they name: the
        /// label's Caption verb edits the caption in the string dialog, the toggles flip their property (the verb's
        /// state text following), and each tells the designer.
        /// </summary>
        [Fact]
        public void LabelButtonAndImageEditorsVerbsEditTheirProperties()
        {
            var form = new TForm(null);
            var designer = new CountingDesigner { Root = form };
            var label = new ZALNETOR.Vcl.ZALNETORLabel.TLMDLabel(form);
            label.Parent = form;
            label.Caption = "a";
            var labelEditor = new ZALNETOR.Vcl.pLMDCECore.TLMDLabelComponentEditor(label, designer);
            Answer<ZALNETOR.Vcl.pLMDCPGetBase.TLMDStrEditorDlg>(dlg =>
            {
                dlg.str.Text = "b";
                Click(dlg.ok);
            }, () => labelEditor.ExecuteVerb(0));
            Assert.Equal("b", label.Caption);
            bool multi = label.MultiLine;
            labelEditor.ExecuteVerb(5);
            Assert.Equal(!multi, label.MultiLine);
            Assert.Equal("MultiLine" + (multi ? " [False]" : " [True]"), labelEditor.GetVerb(5));
            Assert.Equal(2, designer.ModifiedCount);

            var speed = new ZALNETOR.Vcl.ZALNETORSpeedButton.TLMDSpeedButton(form);
            speed.Parent = form;
            var speedEditor = new ZALNETOR.Vcl.pLMDCECore.TLMDBaseGraphicButtonComponentEditor(speed, designer);
            bool change = speed.EnterColorChange;
            speedEditor.ExecuteVerb(8);
            Assert.Equal(!change, speed.EnterColorChange);

            var button = new ZALNETOR.Vcl.ZALNETORButton.TLMDButton(form);
            button.Parent = form;
            var buttonEditor = new ZALNETOR.Vcl.pLMDCECore.TLMDCustomButtonComponentEditor(button, designer);
            bool xp = button.CtlXP;
            buttonEditor.ExecuteVerb(10);
            Assert.Equal(!xp, button.CtlXP);

            var image = new ZALNETOR.Vcl.LMDLImage.TLMDLImage(form);
            image.Parent = form;
            var imageEditor = new ZALNETOR.Vcl.pLMDCECore.TLMDCustomLImageComponentEditor(image, designer);
            bool transparent = image.Transparent;
            imageEditor.ExecuteVerb(3);
            Assert.Equal(!transparent, image.Transparent);
            Assert.Equal(5, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the progress fill's component editor runs the verb it lists: FillObject opens the fill dialog, and the
        /// inherited verbs, one index up, from Bevel (the bevel dialog).
        /// </summary>
        [Fact]
        public void ProgressFillEditorRunsTheVerbsItLists()
        {
            var form = new TForm(null);
            var fill = new ZALNETOR.Vcl.ZALNETORProgressFill.TLMDProgressFill(form);
            fill.Parent = form;
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDProgressFillComponentEditor(fill, new CountingDesigner { Root = form });
            foreach (int verb in new[] { 1, 2 })
            {
                string shown = null;
                Answer<TCustomForm>(dlg => { shown = dlg.GetType().Name; dlg.ModalResult = 2; }, () => editor.ExecuteVerb(verb));
                Assert.Equal(verb == 1 ? "FillObject" : "Bevel", editor.GetVerb(verb));
                Assert.Equal(verb == 1 ? "TLMDFillEditorDlg" : "TLMDBevelEditorDlg", shown);
            }
        }

        /// <summary>
        /// Job: the N image's TransparentStyle verb opens the transparent dialog on the image's mode, its label naming
        /// the mode; the user picks another mode and presses OK: the image takes it.
        /// </summary>
        [Fact]
        public void TransparentEditorEditsTheImagesTransparentMode()
        {
            var form = new TForm(null);
            var image = new ZALNETOR.Vcl.LMDNImage.TLMDNImage(form);
            image.Parent = form;
            image.TransparentStyle.Mode = ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparentMode.ptAuto;
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDNImageComponentEditor(image, new CountingDesigner { Root = form });
            Assert.Equal("TransparentStyle", editor.GetVerb(5));
            string shown = null;
            Answer<ZALNETOR.Vcl.pZALNETORTransparentEditorDlg.TLMDTransparentEditorDlg>(dlg =>
            {
                shown = dlg.lbl.Caption;
                dlg.cmb.ItemIndex = dlg.cmb.Items.IndexOf("ptColor");
                dlg.cmb.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                Click(dlg.ok);
            }, () => editor.ExecuteVerb(5));
            Assert.Equal("ptAuto", shown);
            Assert.Equal(ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparentMode.ptColor, image.TransparentStyle.Mode);
        }

        /// <summary>
        /// Job: the button panel's Buttons verb runs the default editor's double-click, which hands the panel's
        /// properties to the editor until it finds Buttons: the collection editor opens on the panel's buttons.
        /// </summary>
        [Fact]
        public void ButtonPanelEditorsButtonsVerbOpensTheCollectionEditor()
        {
            var form = new TForm(null);
            var panel = new ZALNETOR.Vcl.ZALNETORButtonPanel.TLMDButtonPanel(form);
            TComponentHelper.SetName(panel, "Panel1");
            panel.Parent = form;
            var editor = new ZALNETOR.Vcl.pLMDCECore.TLMDButtonPanelEditor(panel, new CountingDesigner { Root = form });
            Borland.Vcl.Design.ColnEdit.TCollectionEditor shown = null;
            Answer<Borland.Vcl.Design.ColnEdit.TCollectionEditor>(dlg => shown = dlg, () => editor.ExecuteVerb(0));
            Assert.NotNull(shown);
            Assert.Same(panel.Buttons, shown.Collection);
            Assert.Equal("Editing Panel1.Buttons", shown.Caption);
        }

        /// <summary>
        /// Job: the global font editor (registered as part 005's Register registers it) on a link label's Font opens a
        /// dialog and has the font's properties as sub-properties: the user types a size into Size, the label's font
        /// takes it and the editor's value follows.
        /// </summary>
        [Fact]
        public void FontEditorEditsTheFontThroughItsSubProperties()
        {
            DesignIntf.RegisterPropertyEditor(typeof(Borland.Vcl.Graphics.TFont), null, "", TClass.Of(typeof(ZALNETOR.Vcl.pLMDOIEnh.TLMDFontProperty)));
            var label = new ZALNETOR.Vcl.pLMDURLLabel.TLMDURLLabel(null);
            label.Font.Name = "Arial";
            label.Font.Size = 10;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "Font", null);
            Assert.True((editor.GetAttributes() & (TPropertyAttributes.paDialog | TPropertyAttributes.paSubProperties)) == (TPropertyAttributes.paDialog | TPropertyAttributes.paSubProperties));
            var names = new System.Collections.Generic.List<string>();
            editor.GetProperties(delegate (IProperty P)
            {
                names.Add(P.GetName());
                if (P.GetName() == "Size") P.SetValue("14");
            });
            Assert.Contains("Name", names);
            Assert.Contains("Style", names);
            Assert.Equal(14, label.Font.Size);
            Assert.Equal("Arial, 14", editor.GetValue());
        }

        /// <summary>
        /// Job: part 005's set editor (registered for TAnchors as its Register does) on a button's Anchors, a set with no
        /// element enumeration named after it: it lists the four anchors, one sub-property each, and the user clears akLeft.
        /// </summary>
        [Fact]
        public void SetEditorListsTheAnchorsAndClearsOne()
        {
            DesignIntf.RegisterPropertyEditor(typeof(Borland.Vcl.Controls.TAnchors), null, "", TClass.Of(typeof(ZALNETOR.Vcl.pLMDOIEnh.TLMDSetProperty)));
            var form = new TForm(null);
            var button = new Borland.Vcl.StdCtrls.TButton(form);
            button.Anchors = Borland.Vcl.Controls.TAnchors.akLeft | Borland.Vcl.Controls.TAnchors.akTop;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(button, "Anchors", null);
            var values = new System.Collections.Generic.List<string>();
            editor.GetValues(delegate (string S) { values.Add(S); });
            Assert.Equal(new[] { "akLeft", "akTop", "akRight", "akBottom" }, values);
            var elements = new System.Collections.Generic.List<IProperty>();
            editor.GetProperties(delegate (IProperty P) { elements.Add(P); });
            Assert.Equal(new[] { "akLeft", "akTop", "akRight", "akBottom" }, elements.ConvertAll(e => e.GetName()));
            elements[0].SetValue("False");
            Assert.Equal(Borland.Vcl.Controls.TAnchors.akTop, button.Anchors);
        }

        /// <summary>
        /// Jobs where the editors stopped in the IDE's stand-in: the hotkey editor (registered as part 005's Register
        /// does) shows a hot key's shortcut as text; an edit's read-only ControlBackBrush is not offered to the brush
        /// editor (which would write it); the Vista open dialog's Test Dialog verb runs the dialog, the user cancelling.
        /// </summary>
        [Fact]
        public void HotkeyReadOnlyBrushAndVistaOpenDialogRunInTheIde()
        {
            DesignIntf.RegisterPropertyEditor(typeof(TShortCut), null, "", TClass.Of(typeof(ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDHotkeyProperty)));
            DesignIntf.RegisterPropertyEditor(typeof(Borland.Vcl.Graphics.TBrush), null, "", TClass.Of(typeof(ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDBrushProperty)));
            var form = new TForm(null);
            var designer = new CountingDesigner { Root = form };
            var hotKey = new Borland.Vcl.ComCtrls.THotKey(form);
            hotKey.HotKey = 0x4000 | 'S';
            Assert.Equal("Ctrl+S", DesignIntf.GetPropertyEditor(hotKey, "HotKey", designer).GetValue());
            hotKey.HotKey = 0x2000 | 0x8000 | 0x71;
            Assert.Equal("Shift+Alt+F2", DesignIntf.GetPropertyEditor(hotKey, "HotKey", designer).GetValue());

            var edit = new ZALNETOR.Vcl.ZALNETOREdit.TLMDEdit(form);
            Assert.IsNotType<ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDBrushProperty>(DesignIntf.GetPropertyEditor(edit, "ControlBackBrush", designer));

            var open = new ZALNETOR.Vcl.ZALNETORVistaDialogs.TLMDFileOpenDialog(form);
            var editor = new ZALNETOR.Vcl.pLMDCEX.TLMDDlgEditor(open, designer);
            Assert.Equal("Test Dialog...", editor.GetVerb(0));
            editor.ExecuteVerb(0);
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>
        /// Job (part 008): the design host tells of a component removed (ComponentRemoving, then ComponentRemoved, as it
        /// tells of one added), and its container disposes the components it still holds.
        /// </summary>
        [Fact]
        public void DesignHostTellsOfRemovedComponentsAndDisposesItsContainer()
        {
            var host = new ZALNETOR.DesignPack.DesignSurfaceSupport.DesignerHost();
            var changes = (System.ComponentModel.Design.IComponentChangeService)host.GetService(typeof(System.ComponentModel.Design.IComponentChangeService));
            var events = new System.Collections.Generic.List<string>();
            changes.ComponentRemoving += (s, e) => events.Add("removing " + e.Component.Site.Name);
            object removed = null;
            changes.ComponentRemoved += (s, e) => { events.Add("removed"); removed = e.Component; };
            var form = (System.Windows.Forms.Form)host.CreateComponent(typeof(System.Windows.Forms.Form));
            var first = (System.Windows.Forms.Button)host.CreateComponent(typeof(System.Windows.Forms.Button));
            var second = (System.Windows.Forms.Button)host.CreateComponent(typeof(System.Windows.Forms.Button));
            host.DestroyComponent(first);
            Assert.Equal(new[] { "removing Button1", "removed" }, events);
            Assert.Same(first, removed);

            host.Container.Dispose();
            Assert.True(second.IsDisposed);
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Job (part 008): a form designed in the design host, holding an up-down and a button whose context menu is
        /// one of the designer's components, is written to XML and read back whole: the up-down without its own inner
        /// controls twice over, the button pointing at the menu read back with its item.
        /// </summary>
        [Fact]
        public void SerializerWritesWhatTheDesignerHoldsAndReadsItBack()
        {
            var host = new ZALNETOR.DesignPack.DesignSurfaceSupport.DesignerHost();
            var form = (System.Windows.Forms.Form)host.CreateComponent(typeof(System.Windows.Forms.Form));
            var upDown = (System.Windows.Forms.NumericUpDown)host.CreateComponent(typeof(System.Windows.Forms.NumericUpDown));
            upDown.Value = 7;
            var button = (System.Windows.Forms.Button)host.CreateComponent(typeof(System.Windows.Forms.Button));
            var menu = (System.Windows.Forms.ContextMenuStrip)host.CreateComponent(typeof(System.Windows.Forms.ContextMenuStrip));
            var item = (System.Windows.Forms.ToolStripMenuItem)host.CreateComponent(typeof(System.Windows.Forms.ToolStripMenuItem));
            item.Text = "Open";
            menu.Items.Add(item);
            button.ContextMenuStrip = menu;
            form.Controls.Add(upDown);
            form.Controls.Add(button);

            string file = System.IO.Path.GetTempFileName();
            try
            {
                new ZALNETOR.DesignPack.XMLSerializer().Serialize(form, null, null, null, file);
                string source; string[] assemblies, variables;
                var back = (System.Windows.Forms.Form)new ZALNETOR.DesignPack.XMLSerializer().Deserialize(file, out source, out assemblies, out variables);
                var upDownBack = (System.Windows.Forms.NumericUpDown)back.Controls[0];
                Assert.Equal(7, upDownBack.Value);
                Assert.Equal(new System.Windows.Forms.NumericUpDown().Controls.Count, upDownBack.Controls.Count);
                var buttonBack = (System.Windows.Forms.Button)back.Controls[1];
                Assert.NotNull(buttonBack.ContextMenuStrip);
                Assert.NotSame(menu, buttonBack.ContextMenuStrip);
                Assert.Equal("Open", buttonBack.ContextMenuStrip.Items[0].Text);
            }
            finally
            {
                System.IO.File.Delete(file);
                host.Container.Dispose();
            }
        }
    }
}
