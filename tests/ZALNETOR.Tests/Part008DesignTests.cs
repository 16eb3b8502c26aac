using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;
using ZALNETOR.DesignPack;
using ZALNETOR.DesignPack.DesignSurfaceSupport;
using ZALNETOR.DesignPack.Services;

namespace ZALNETOR.Tests
{
    public class Part008DesignTests
    {
        /// <summary>
        /// The toolbox's constructor refuses outside the IDE (its licence check); the test builds the
        /// control behind it: the UserControl base and the toolbox's own set-up methods. FillControls is
        /// left out: under Mono the framework's controls carry no toolbox bitmap.
        /// </summary>
        internal static ToolboxControl ToolboxBehindLicence()
        {
            var toolbox = (ToolboxControl)FormatterServices.GetUninitializedObject(typeof(ToolboxControl));
            typeof(UserControl).GetConstructor(Type.EmptyTypes).Invoke(toolbox, null);
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(ToolboxControl).GetField("m_imageList", flags).SetValue(toolbox, new ImageList());
            typeof(ToolboxControl).GetField("htItemImageInd", flags).SetValue(toolbox, new Hashtable());
            foreach (var step in new[] { "InitializeComponent", "Init" })
                typeof(ToolboxControl).GetMethod(step, flags).Invoke(toolbox, null);
            toolbox.CreateControl();
            return toolbox;
        }

        [Fact]
        public void ToolboxListsItemsAndKeepsSelection()
        {
            var toolbox = ToolboxBehindLicence();
            var button = Item(typeof(Button));
            var panel = Item(typeof(Panel));
            toolbox.AddToolboxItem(button);
            toolbox.AddToolboxItem(panel, "Containers");
            Assert.Equal(new[] { button, panel }, Items(toolbox));
            Assert.Equal("Panel", panel.DisplayName);
            Assert.Null(toolbox.GetSelectedToolboxItem());

            toolbox.SetSelectedToolboxItem(panel);
            Assert.Same(panel, toolbox.GetSelectedToolboxItem(null));
            Assert.True(toolbox.SetCursor());
            toolbox.SelectedToolboxItemUsed();
            Assert.Null(toolbox.GetSelectedToolboxItem());

            toolbox.RemoveToolboxItem(panel);
            Assert.Equal(new[] { button }, Items(toolbox));
        }

        internal static ToolboxItem Item(Type type)
        {
            return new ToolboxItem(type) { Bitmap = new Bitmap(16, 16) };
        }

        internal static ToolboxItem[] Items(ToolboxControl toolbox)
        {
            var items = new ToolboxItem[toolbox.GetToolboxItems().Count];
            toolbox.GetToolboxItems().CopyTo(items, 0);
            return items;
        }

        [Fact]
        public void HostAddsNamesAndRemovesComponentsWithNotifications()
        {
            var host = new DesignerHost();
            var added = new ArrayList();
            ((IComponentChangeService)host.GetService(typeof(IComponentChangeService))).ComponentAdded += (s, e) => added.Add(e.Component);
            var form = (Form)host.CreateComponent(typeof(Form));
            var first = (Button)host.CreateComponent(typeof(Button));
            var second = (Button)host.CreateComponent(typeof(Button));

            Assert.Same(form, host.RootComponent);
            Assert.IsAssignableFrom<IRootDesigner>(host.GetDesigner(form));
            Assert.Equal(new object[] { form, first, second }, added.ToArray());
            Assert.Equal("Button1", first.Site.Name);
            Assert.Equal("Button2", second.Site.Name);
            Assert.Same(host.Container, first.Site.Container);

            var selection = (ISelectionService)host.GetService(typeof(ISelectionService));
            int changed = 0;
            selection.SelectionChanged += (s, e) => changed++;
            selection.SetSelectedComponents(new object[] { second, first });
            Assert.Equal(1, changed);
            Assert.Same(second, selection.PrimarySelection);
            Assert.True(selection.GetComponentSelected(first));

            host.DestroyComponent(first);
            Assert.Null(first.Site);
            Assert.Equal(2, host.Container.Components.Count);
            Assert.Equal("Button1", host.CreateComponent(typeof(Button)).Site.Name);

            second.Site.Name = "okButton";
            Assert.Equal("okButton", second.Site.Name);
            Assert.Throws<Exception>(() => second.Site.Name = "ok_Button");
            Assert.Equal("okButton", second.Site.Name);
        }

        [Fact]
        public void HostServicesDeclareAndOfferEventHandlersInTheScript()
        {
            var host = new DesignerHost();
            host.CreateComponent(typeof(Form));
            var button = (Button)host.CreateComponent(typeof(Button));
            var dictionary = (IDictionaryService)host.GetService(typeof(IDictionaryService));
            var binding = (IEventBindingService)host.GetService(typeof(IEventBindingService));
            var code = (ICodeProcessingService)host.GetService(typeof(ICodeProcessingService));
            int changes = 0;
            code.SourceCodeChanged += (s, e) => changes++;
            dictionary.SetValue("ZALNETORUseScript", true);

            var click = TypeDescriptor.GetEvents(button)["Click"];
            string handler = binding.CreateUniqueMethodName(button, click);
            binding.GetEventProperty(click).SetValue(button, handler);
            code.AddFieldDeclaration(typeof(int), "count");
            Assert.Equal(2, changes);
            Assert.Equal("EventHandlers.Button1_Click", handler);
            Assert.Equal(handler, ((IDictionaryService)button.Site.GetService(typeof(IDictionaryService))).GetValue("Click"));
            Assert.Equal(new[] { handler }, binding.GetCompatibleMethods(click).Cast<string>().ToArray());
            Assert.Equal("", dictionary.GetValue("ZALNETORSourceCodeErrors"));

            code.RemoveFieldDeclaration("count");
            string source = (string)dictionary.GetValue("ZALNETOREventHandlersSource");
            Assert.DoesNotContain("count", source);
            Assert.Contains("public void Button1_Click(System.Object sender, System.EventArgs e)", source);
        }

        [Fact]
        public void LanguageProcessorsFindMemberDeclarations()
        {
            string cs = "using System;\nnamespace N\n{\n\tpublic class EventHandlers\n\t{\n\t\tpublic int count;\n\t\tpublic void Go(object s, EventArgs e)\n\t\t{\n\t\t\tif (count > 0) { count--; }\n\t\t}\n\t}\n}";
            var csharp = new CSharpLanguageProcessor();
            int first = csharp.GetFirstMemberDeclarationStart(cs);
            Assert.Equal("\n\t\tpublic int count;", cs.Substring(first, csharp.GetMemberDeclarationEnd(cs, first, true) - first));
            Assert.Equal(first, csharp.GetMemberDeclarationStart(cs, "count", true));
            int method = cs.IndexOf("\n\t\tpublic void");
            Assert.EndsWith("count--; }\n\t\t}", cs.Substring(method, csharp.GetMemberDeclarationEnd(cs, method, false) - method));

            string vb = "Imports System\nNamespace N\nPublic Class EventHandlers\n  Public count As Integer\n  Public Sub Go(ByVal s As Object, ByVal e As EventArgs)\n    count = 0\n  End Sub\nEnd Class\nEnd Namespace";
            var basic = new VBLanguageProcessor();
            first = basic.GetFirstMemberDeclarationStart(vb);
            Assert.Equal("Public count As Integer\n", vb.Substring(first, basic.GetMemberDeclarationEnd(vb, first, true) - first));
            Assert.Equal(vb.IndexOf("  Public count"), basic.GetMemberDeclarationStart(vb, "count", true));
            method = vb.IndexOf("  Public Sub");
            Assert.EndsWith("End Sub\n", vb.Substring(method, basic.GetMemberDeclarationEnd(vb, method, false) - method));
        }

        [Fact]
        public void SerializerWritesControlTreeAndReadsItBack()
        {
            var form = new Form { Name = "MainForm", Text = "Orders", ClientSize = new Size(300, 200) };
            var ok = new Button { Name = "okButton", Text = "OK", Location = new Point(10, 150) };
            var panel = new Panel { Name = "panel1", Dock = DockStyle.Top };
            var list = new ListBox { Name = "listBox1" };
            list.Items.AddRange(new object[] { "one", "two" });
            panel.Controls.Add(list);
            form.Controls.Add(ok);
            form.Controls.Add(panel);
            form.AcceptButton = ok;

            string file = Path.GetTempFileName();
            try
            {
                new XMLSerializer().Serialize(form, "class EventHandlers {}", new[] { "System.dll", "System.Windows.Forms.dll" }, null, file);
                string source; string[] assemblies, variables;
                var back = (Form)new XMLSerializer().Deserialize(file, out source, out assemblies, out variables);

                Assert.Equal("class EventHandlers {}", source);
                Assert.Equal(new[] { "System.dll", "System.Windows.Forms.dll" }, assemblies);
                Assert.Null(variables);
                Assert.Equal("MainForm", back.Name);
                Assert.Equal("Orders", back.Text);
                Assert.Equal(new Size(300, 200), back.ClientSize);
                Assert.Equal(new[] { "okButton", "panel1" }, new[] { back.Controls[0].Name, back.Controls[1].Name });
                Assert.Equal(new Point(10, 150), back.Controls[0].Location);
                Assert.Same(back.Controls[0], back.AcceptButton);
                Assert.Equal(DockStyle.Top, back.Controls[1].Dock);
                var listBack = (ListBox)back.Controls[1].Controls[0];
                Assert.Equal(new object[] { "one", "two" }, new ArrayList(listBack.Items).ToArray());
            }
            finally
            {
                File.Delete(file);
            }
        }

        // Faults in the rules the jobs rest on.

        [Fact]
        public void ToolboxRemovesItemsInAnyOrder()
        {
            var toolbox = ToolboxBehindLicence();
            var button = Item(typeof(Button));
            var label = Item(typeof(Label));
            var panel = Item(typeof(Panel));
            foreach (var item in new[] { button, label, panel })
                toolbox.AddToolboxItem(item);

            toolbox.RemoveToolboxItem(button);
            toolbox.RemoveToolboxItem(panel);
            var list = toolbox.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ListView>()).Single();
            Assert.Equal(new[] { label }, Items(toolbox));
            Assert.Equal(1, list.SmallImageList.Images.Count);
            Assert.Equal(0, list.Items[0].ImageIndex);
        }

        [Fact]
        public void CSharpProcessorFindsNoFieldForANameBeforeTheClass()
        {
            Assert.Equal(-1, new CSharpLanguageProcessor().GetMemberDeclarationStart("using System;\nclass EventHandlers\n{\n}", "Sys", true));
        }

        /// <summary>
        /// The surface's constructor refuses outside the IDE (its licence check); the test builds the
        /// control behind it: the field initializers, the UserControl base and the constructor's steps.
        /// </summary>
        internal static ZALNETORDesignSurface SurfaceBehindLicence()
        {
            var type = typeof(ZALNETORDesignSurface);
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var surface = (ZALNETORDesignSurface)FormatterServices.GetUninitializedObject(type);
            surface.dhDesignerHost = new DesignerHost();
            foreach (var name in new[] { "alPropertyExceptions", "alUserScriptInstances" })
                type.GetField(name, flags).SetValue(surface, new ArrayList());
            foreach (var name in new[] { "htComponentMap", "htReverseComponentMap" })
                type.GetField(name, flags).SetValue(surface, new Hashtable());
            type.GetField("xmlSerializer", flags).SetValue(surface, new XMLSerializer());
            type.GetField("_EventHandlersSource", flags).SetValue(surface,
                type.GetField("CSharpEventHandlersTemplate", BindingFlags.Static | BindingFlags.NonPublic).GetRawConstantValue());
            typeof(UserControl).GetConstructor(Type.EmptyTypes).Invoke(surface, null);
            type.GetMethod("InitializeComponent", flags).Invoke(surface, null);
            surface.UseExistingMethodsForEventHandlers = true;
            surface.UseScriptForEventHandlers = true;
            return surface;
        }

        /// <summary>
        /// Mono's root designer offers no WindowsForms view, so entering design mode stops at the
        /// view, after the designer copy and its maps are built; the surface is then in design mode.
        /// </summary>
        internal static Form DesignAForm(ZALNETORDesignSurface surface, params Control[] children)
        {
            var form = new Form { Name = "OrderForm", Text = "Order" };
            form.Controls.AddRange(children);
            surface.DesignedControl = form;
            try { surface.IsInDesignMode = true; }
            catch (ArgumentException) { }
            Assert.True(surface.IsInDesignMode);
            return form;
        }

        [Fact]
        public void DesignSurfaceLeavesDesignModeWhenNoHandlerSourceWasEverSet()
        {
            var surface = SurfaceBehindLicence();
            var form = DesignAForm(surface, new Button { Name = "okButton", Text = "OK" });
            surface.IsInDesignMode = false;
            Assert.Equal("okButton", form.Controls[0].Name);
        }

        [Fact]
        public void DesignSurfaceLeavesDesignModeAfterANewControlWasDeleted()
        {
            var surface = SurfaceBehindLicence();
            surface.UseScriptForEventHandlers = false;
            var form = DesignAForm(surface, new Button { Name = "okButton", Text = "OK" });
            var host = (IDesignerHost)surface.dhDesignerHost;
            var added = (Button)host.CreateComponent(typeof(Button));
            ((Control)host.RootComponent).Controls.Add(added);
            ((ISelectionService)host.GetService(typeof(ISelectionService))).SetSelectedComponents(new object[] { added });
            typeof(ZALNETORDesignSurface).GetMethod("OnDelComponent", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(surface, new object[] { null, new KeyEventArgs(Keys.Delete) });

            surface.IsInDesignMode = false;
            Assert.Equal(new[] { "okButton" }, form.Controls.Cast<Control>().Select(c => c.Name).ToArray());
        }

        [Fact]
        public void DesignSurfaceLeavesDesignModeWithANonVisualComponentDropped()
        {
            var surface = SurfaceBehindLicence();
            surface.UseScriptForEventHandlers = false;
            var form = DesignAForm(surface, new Button { Name = "okButton", Text = "OK" });
            var host = (IDesignerHost)surface.dhDesignerHost;
            ((Control)host.RootComponent).Text = "Edited";
            host.CreateComponent(typeof(System.Windows.Forms.Timer));

            surface.IsInDesignMode = false;
            Assert.Equal("Edited", form.Text);
        }

        [Fact]
        public void DesignSurfaceKeepsAHiddenControlHiddenWhenDesignModeEnds()
        {
            var surface = SurfaceBehindLicence();
            surface.UseScriptForEventHandlers = false;
            var hidden = new Button { Name = "hiddenButton", Text = "Later", Visible = false };
            DesignAForm(surface, hidden, new Button { Name = "okButton", Text = "OK" });
            surface.IsInDesignMode = false;
            Assert.False(hidden.Visible);
        }

        [Fact]
        public void SelectionServiceAddsAndTogglesInsteadOfReplacing()
        {
            var host = new DesignerHost();
            host.CreateComponent(typeof(Form));
            var first = host.CreateComponent(typeof(Button));
            var second = host.CreateComponent(typeof(Button));
            var selection = (ISelectionService)host.GetService(typeof(ISelectionService));
            selection.SetSelectedComponents(new object[] { first });
            selection.SetSelectedComponents(new object[] { second }, SelectionTypes.Add);
            Assert.Equal(new object[] { first, second }, selection.GetSelectedComponents().Cast<object>().ToArray());
            selection.SetSelectedComponents(new object[] { first }, SelectionTypes.Toggle);
            Assert.Equal(new object[] { second }, selection.GetSelectedComponents().Cast<object>().ToArray());
        }

        [Fact]
        public void LanguageProcessorsFindAFieldByItsWholeName()
        {
            string cs = "class EventHandlers\n{\n\tpublic int counter;\n\tpublic int count;\n}";
            Assert.Equal(cs.IndexOf("\n\tpublic int count;"), new CSharpLanguageProcessor().GetMemberDeclarationStart(cs, "count", true));
            string vb = "Public Class EventHandlers\nPublic counter As Integer\nPublic count As Integer\nEnd Class";
            Assert.Equal(vb.IndexOf("Public count "), new VBLanguageProcessor().GetMemberDeclarationStart(vb, "count", true));
        }
    }
}
