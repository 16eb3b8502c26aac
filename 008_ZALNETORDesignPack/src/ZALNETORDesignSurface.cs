/*
 * Hosts a Windows Forms designer inside a user control so that an existing control can be edited
 * and the edits written back to it. When design mode is on and a control is assigned, a new root
 * Form or Control is built in the designer host, and designer copies are made of the control's
 * properties, child controls and container components. Original-to-copy and copy-to-original pairs
 * go into two hashtables, which also carry the "added" and "removed" markers set by designer
 * events. Changing DesignedControl or IsInDesignMode always finalizes the old session before
 * initializing the new one. Finalizing creates and removes original controls to match the
 * designer, copies properties back, compiles the script event handler source and binds its methods
 * to the original events. Settings reach the other designer services as IDictionaryService entries
 * under fixed keys.
 */
using System;
using System.Collections;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.InteropServices;

using ZALNETOR.DesignPack.Services;
using ZALNETOR.DesignPack.DesignSurfaceSupport;
using ZALNETOR.Common;

namespace ZALNETOR.DesignPack
{
	/// <summary>
	/// The constructor validates against the license provider named here, and the root designer
	/// supplies the view shown inside this control.
	/// </summary>
	[LicenseProvider(typeof(RegistryLicenseProvider))]
	[ToolboxBitmap(typeof(ZALNETORDesignSurface), "Resources.TLMDDesignManager.bmp")]
	[Guid("8d9297f2-7b7d-4d69-96ff-64f0e9219e7a")]
    public class ZALNETORDesignSurface : UserControl
    {
        /// <summary>
        /// Starting handler source for C#: an empty EventHandlers class inside EventHandlersSpace.
        /// GetMethodInfoByName matches handler names such as "EventHandlers.X" against script types
        /// by their simple class name.
        /// </summary>
        private const string CSharpEventHandlersTemplate = "using System; \n \n namespace EventHandlersSpace \n { \n \tpublic class EventHandlers \n \t{\n\n\t}\n}";
        private const string VisualBasicEventHandlersTemplate = "Imports System \n \n Namespace EventHandlersSpace \n \n Public class EventHandlers \n \n End Class \n \n End Namespace";
        /// <summary>
        /// Used to look up passed-variable names on the designed control's type, so non-public
        /// fields and properties also count.
        /// </summary>
        private const BindingFlags InstanceMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// The value-reading variant, used when passed-variable values are copied from the designed
        /// control into script instances.
        /// </summary>
        private const BindingFlags InstanceValueMembers = InstanceMembers | BindingFlags.GetField | BindingFlags.GetProperty;

        private ZALNETORLicense m_license;

        /// <summary>
        /// Kept here as an array and also stored in the dictionary service as one ';'-joined
        /// string.
        /// </summary>
        protected string[] _ScriptReferencedAssemblies;
        protected string[] _ScriptPassedVariables;
        /// <summary>
        /// Owns the designer components and all services; the GetService override sends every
        /// lookup here, so the property setters depend on this field existing before the
        /// constructor runs.
        /// </summary>
        internal DesignerHost dhDesignerHost = new DesignerHost();
        protected Control ctrlDesignView = null;
        private Container components = null;
        private ArrayList alPropertyExceptions = new ArrayList();
        /// <summary>
        /// Maps an original component to its designer copy, or to the string "removed" once that
        /// copy has been deleted. Controls created during write-back are added here as new
        /// originals mapped to their copies.
        /// </summary>
        private Hashtable htComponentMap = new Hashtable();
        /// <summary>
        /// Maps a designer copy back to its original, or to the string "added" for components
        /// created in the designer. During write-back, "added" is replaced by the newly created
        /// original.
        /// </summary>
        private Hashtable htReverseComponentMap = new Hashtable();
        protected ISelectionService ssSelectionService = null;
        protected IComponentChangeService ccsComponentChangeService = null;
        /// <summary>
        /// Root component of the designer host: a new Form when the designed control is a Form,
        /// otherwise a plain Control.
        /// </summary>
        protected Control ctrlRealDesignTarget = null;
        /// <summary>
        /// Instances of the types compiled from the handler source. Handler methods are resolved
        /// against these by class name.
        /// </summary>
        protected ArrayList alUserScriptInstances = new ArrayList();
        protected XMLSerializer xmlSerializer = new XMLSerializer();
        /// <summary>
        /// Set by LoadFromXML and cleared by every InitializeCurrentMode.
        /// </summary>
        protected bool IsLoadedFromExternalSource = false;
        protected Control _DesignedControl = null;
        protected bool _IsInDesignMode = false;
        protected PropertyGrid _PropertyGrid = null;
        protected ToolboxControl _Toolbox = null;
        protected string _EventHandlersSource = CSharpEventHandlersTemplate;
        protected bool _UseExistingMethodsForEventHandlers = true;
        protected bool _UseScriptForEventHandlers = true;
        protected ScriptLanguages _ScriptLanguage = ScriptLanguages.CSharp;

        /// <summary>
        /// If license validation throws, a message is shown and the exception is rethrown, so no
        /// instance is created.
        /// </summary>
        public ZALNETORDesignSurface()
        {
            try
            {
                m_license = LicenseManager.Validate(GetType(), this) as ZALNETORLicense;
            }
            catch (LicenseException ex)
            {
                MessageBox.Show("This trial version of ZALNETOR DesignPack.NET requires MS Visual Studio or Borland Developer Studio IDE to be running (Check out www.vendor.example website for licensing). The ZALNETORDesignSurface component will be disabled.");
                throw ex;
            }
            InitializeComponent();
            // The fields already default to true; these assignments run the setters so that both
            // flags are written into the host's dictionary service.
            UseExistingMethodsForEventHandlers = true;
            UseScriptForEventHandlers = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Name = "ZALNETORDesignSurface";
            this.Size = new Size(372, 272);
        }

        public event EventHandler SourceCodeChanged;
        public event EventHandler SourceCodeParsed;

        #region properties

        /// <summary>
        /// The setter first writes the current designer edits back to the previous control, then
        /// builds a new design session for the new value when design mode is on.
        /// </summary>
        public Control DesignedControl
        {
            get { return _DesignedControl; }
            set
            {
                FinalizeCurrentMode();
                _DesignedControl = value;
                InitializeCurrentMode();
            }
        }

        /// <summary>
        /// Going from true to false finalizes and writes back the edits, then does nothing more.
        /// Going from false to true skips finalizing and builds the host. Assigning true again
        /// while already true writes back and rebuilds.
        /// </summary>
        public bool IsInDesignMode
        {
            get { return _IsInDesignMode; }
            set
            {
                FinalizeCurrentMode();
                _IsInDesignMode = value;
                InitializeCurrentMode();
            }
        }

        /// <summary>
        /// Published under "ZALNETORPropertyGrid" for other services.
        /// DesignSurface_SelectionChanged pushes the designer selection into this grid.
        /// </summary>
        public PropertyGrid PropertyGrid
        {
            get { return _PropertyGrid; }
            set
            {
                _PropertyGrid = value;
                IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                dictSvc.SetValue("ZALNETORPropertyGrid", _PropertyGrid);
            }
        }

        /// <summary>
        /// Besides the dictionary entry, the toolbox becomes the host's IToolboxService. Any
        /// earlier registration is removed first, so the new toolbox replaces it.
        /// </summary>
        public ToolboxControl Toolbox
        {
            get { return _Toolbox; }
            set
            {
                _Toolbox = value;
                IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                dictSvc.SetValue("Toolbox", _Toolbox);
                dhDesignerHost.RemoveService(typeof(IToolboxService));
                dhDesignerHost.AddService(typeof(IToolboxService), _Toolbox);
            }
        }

        /// <summary>
        /// Assigns the current list to itself. Every old name is in the new list, so no declaration
        /// is removed, and a field declaration is added again for each name that resolves on
        /// DesignedControl.
        /// </summary>
        public void RefreshSourceCode()
        {
            ScriptPassedVariables = _ScriptPassedVariables;
        }

        /// <summary>
        /// Published under a dictionary key. FinalizeCurrentMode compiles from that entry, and
        /// OnSourceCodeChanged copies the entry back into the field.
        /// </summary>
        public string EventHandlersSource
        {
            get { return _EventHandlersSource; }
            set
            {
                _EventHandlersSource = value;
                IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                dictSvc.SetValue("ZALNETOREventHandlersSource", _EventHandlersSource);
            }
        }

        public bool UseExistingMethodsForEventHandlers
        {
            get { return _UseExistingMethodsForEventHandlers; }
            set
            {
                _UseExistingMethodsForEventHandlers = value;
                IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                dictSvc.SetValue("ZALNETORUseExistingMethods", _UseExistingMethodsForEventHandlers);
            }
        }

        public bool UseScriptForEventHandlers
        {
            get { return _UseScriptForEventHandlers; }
            set
            {
                _UseScriptForEventHandlers = value;
                IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                dictSvc.SetValue("ZALNETORUseScript", _UseScriptForEventHandlers);
            }
        }

        /// <summary>
        /// Expects a non-null array, because the join loop enumerates it. Example: {"System.dll",
        /// "System.Drawing.dll"} is stored as "System.dll;System.Drawing.dll", and
        /// FinalizeCurrentMode passes that string to CompileAssembly.
        /// </summary>
        public string[] ScriptReferencedAssemblies
        {
            get { return _ScriptReferencedAssemblies; }
            set
            {
                _ScriptReferencedAssemblies = value;
                IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                string joined = "";
                foreach (string assemblyName in _ScriptReferencedAssemblies)
                {
                    if (joined != "")
                        joined += ";";
                    joined += assemblyName;
                }
                dictSvc.SetValue("ZALNETORReferencedAssemblies", joined);
            }
        }

        /// <summary>
        /// Keeps the generated field declarations in step with the list. Example: going from
        /// {"a","b"} to {"b","c"} removes the declaration for "a", then adds declarations for "b"
        /// and "c" if they resolve on DesignedControl. Null removes every old declaration and
        /// stores an empty string.
        /// </summary>
        public string[] ScriptPassedVariables
        {
            get { return _ScriptPassedVariables; }
            set
            {
                IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                ICodeProcessingService codeSvc = (ICodeProcessingService)GetService(typeof(ICodeProcessingService));
                if (_ScriptPassedVariables != null)
                {
                    foreach (string variable in _ScriptPassedVariables)
                    {
                        // Names absent from the new list, or every name when the new value is
                        // null, lose their declaration.
                        if (value == null || Array.IndexOf(value, variable) < 0)
                            codeSvc.RemoveFieldDeclaration(variable);
                    }
                }

                _ScriptPassedVariables = value;
                if (_ScriptPassedVariables != null)
                {
                    string joined = "";
                    foreach (string variable in _ScriptPassedVariables)
                    {
                        if (joined != "")
                            joined += ";";
                        joined += variable;
                        // Names are joined even when no control is assigned or the name does not
                        // resolve; only the code declaration depends on a match.
                        if (DesignedControl != null)
                        {
                            MemberInfo[] members = DesignedControl.GetType().GetMember(variable, InstanceMembers);
                            // Only the first matching member is used, and only when it is a field
                            // or a property. Method and event names get no declaration.
                            if (members.Length > 0 && (members[0] is FieldInfo || members[0] is PropertyInfo))
                            {
                                Type memberType = members[0].MemberType == MemberTypes.Field
                                    ? ((FieldInfo)members[0]).FieldType
                                    : ((PropertyInfo)members[0]).PropertyType;
                                codeSvc.AddFieldDeclaration(memberType, variable);
                            }
                        }
                    }
                    dictSvc.SetValue("ZALNETORPassedVariables", joined);
                }
                else
                    dictSvc.SetValue("ZALNETORPassedVariables", "");
            }
        }

        /// <summary>
        /// The code processing service stores errors as one ';'-joined string. A missing, empty or
        /// whitespace-only value gives null; "e1;e2" gives {"e1","e2"}.
        /// </summary>
        public string[] SourceCodeErrors
        {
            get
            {
                IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                if (dictSvc.GetValue("ZALNETORSourceCodeErrors") != null)
                {
                    string errors = dictSvc.GetValue("ZALNETORSourceCodeErrors").ToString();
                    if (errors.Trim() == "")
                        return null;
                    return errors.Split(';');
                }
                return null;
            }
        }

        /// <summary>
        /// Custom is rejected before any state changes. Any other value reinitializes the code
        /// service, then replaces EventHandlersSource with that language's template, discarding the
        /// previous handler source.
        /// </summary>
        public ScriptLanguages ScriptLanguage
        {
            get { return _ScriptLanguage; }
            set
            {
                if (value == ScriptLanguages.Custom)
                    throw new Exception("Custom languages support is planned for future versions");

                _ScriptLanguage = value;
                IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                dictSvc.SetValue("ZALNETORScriptLanguage", _ScriptLanguage);
                ICodeProcessingService codeSvc = (ICodeProcessingService)GetService(typeof(ICodeProcessingService));
                codeSvc.InitForLanguage(_ScriptLanguage);

                string template = "";
                // A language without a case here leaves the template empty.
                switch (_ScriptLanguage)
                {
                    case ScriptLanguages.CSharp:
                        template = CSharpEventHandlersTemplate;
                        break;
                    case ScriptLanguages.VisualBasic:
                        template = VisualBasicEventHandlersTemplate;
                        break;
                }
                EventHandlersSource = template;
            }
        }

        /// <summary>
        /// True only between a LoadFromXML and the next InitializeCurrentMode.
        /// </summary>
        public bool IsNewControlCreated
        {
            get { return IsLoadedFromExternalSource; }
        }

        #endregion properties

        #region persistence

        /// <summary>
        /// In design mode the designer root copy is saved, so edits not yet written back are
        /// included; otherwise the designed control itself is saved.
        /// </summary>
        public void SaveToXML(string fileName)
        {
            xmlSerializer.Serialize(IsInDesignMode ? ctrlRealDesignTarget : DesignedControl, EventHandlersSource, ScriptReferencedAssemblies, ScriptPassedVariables, fileName);
        }

        /// <summary>
        /// The deserializer writes the handler source, assemblies and variables straight into their
        /// fields, so the property setters and their dictionary entries are bypassed here.
        /// </summary>
        public object LoadFromXML(string fileName)
        {
            Control loaded = (Control)xmlSerializer.Deserialize(fileName, out _EventHandlersSource, out _ScriptReferencedAssemblies, out _ScriptPassedVariables);
            DesignedControl = loaded;
            // Set after DesignedControl because InitializeCurrentMode clears the flag; it is later
            // read by FinalizeCurrentMode to keep the loaded control as the write-back target.
            IsLoadedFromExternalSource = true;
            return loaded;
        }

        #endregion persistence

        #region host & modes

        /// <summary>
        /// Raised by the code processing service. The edited source is read from the dictionary,
        /// with null becoming an empty string, before the public event fires.
        /// </summary>
        protected void OnSourceCodeChanged(object sender, EventArgs e)
        {
            IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
            object source = dictSvc.GetValue("ZALNETOREventHandlersSource");
            _EventHandlersSource = source != null ? source.ToString() : "";
            if (SourceCodeChanged != null && SourceCodeChanged.GetInvocationList().Length > 0)
                SourceCodeChanged(this, new EventArgs());
        }

        protected void OnSourceCodeParsed(object sender, EventArgs e)
        {
            if (SourceCodeParsed != null && SourceCodeParsed.GetInvocationList().Length > 0)
                SourceCodeParsed(this, new EventArgs());
        }

        /// <summary>
        /// Every lookup in this class, including those in the property setters, goes to the
        /// designer host and not to this control's site.
        /// </summary>
        protected override object GetService(Type serviceType)
        {
            return dhDesignerHost.GetService(serviceType);
        }

        /// <summary>
        /// InitializeHost must run first, because it clears the host and creates the root that the
        /// copies below are attached to.
        /// </summary>
        protected void InitializeCurrentMode()
        {
            IsLoadedFromExternalSource = false;
            if (IsInDesignMode && DesignedControl != null)
            {
                InitializeHost(DesignedControl is Form ? new Form() : new Control());
                CopyComponentProperties(DesignedControl, ctrlRealDesignTarget);
                CopyChildControls(DesignedControl, ctrlRealDesignTarget);
                CreateDesignViewForDesignTarget();
            }
        }

        /// <summary>
        /// Clears earlier components, makes the given control the root, and subscribes to
        /// selection, add/remove and source-code events. The add/remove handlers feed the "added"
        /// and "removed" markers.
        /// </summary>
        private void InitializeHost(Control ctrl)
        {
            dhDesignerHost.ClearComponents();
            ctrlRealDesignTarget = ctrl;
            dhDesignerHost.Container.Add(ctrlRealDesignTarget, null);

            ssSelectionService = (ISelectionService)GetService(typeof(ISelectionService));
            ssSelectionService.SelectionChanged += new EventHandler(DesignSurface_SelectionChanged);

            ccsComponentChangeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));
            ccsComponentChangeService.ComponentAdded += new ComponentEventHandler(DesignSurface_ComponentAdded);
            ccsComponentChangeService.ComponentRemoved += new ComponentEventHandler(DesignSurface_ComponentRemoved);

            ICodeProcessingService codeSvc = (ICodeProcessingService)GetService(typeof(ICodeProcessingService));
            codeSvc.SourceCodeChanged += new EventHandler(OnSourceCodeChanged);
            codeSvc.SourceCodeParsed += new EventHandler(OnSourceCodeParsed);
        }

        /// <summary>
        /// Asks the root designer for a Windows Forms view. If none is returned, the control's
        /// existing content stays as it is.
        /// </summary>
        protected void CreateDesignViewForDesignTarget()
        {
            IRootDesigner rootDesigner = (IRootDesigner)dhDesignerHost.GetDesigner(ctrlRealDesignTarget);
            ctrlDesignView = (Control)rootDesigner.GetView(ViewTechnology.WindowsForms);
            if (ctrlDesignView == null)
                return;

            IDictionaryService dictSvc = dhDesignerHost.GetService(typeof(IDictionaryService)) as IDictionaryService;
            // Publishes both maps so that other services can translate between designer copies and
            // originals.
            dictSvc.SetValue("ZALNETORComponentMap", htComponentMap);
            dictSvc.SetValue("ZALNETORReverseComponentMap", htReverseComponentMap);

            // The design view replaces everything else shown by this control and fills it. Its
            // Delete key removes the selected component.
            Controls.Clear();
            Controls.Add(ctrlDesignView);
            ctrlDesignView.Dock = DockStyle.Fill;
            ctrlDesignView.KeyDown += new KeyEventHandler(OnDelComponent);
            this.Refresh();
        }

        /// <summary>
        /// Writes the designer state back to the originals. It needs a live session, meaning a root
        /// target exists.
        /// </summary>
        protected void FinalizeCurrentMode()
        {
            if (IsInDesignMode && DesignedControl != null && ctrlRealDesignTarget != null)
            {
                // A control loaded from XML is the original mapped to the designer copy's root,
                // so it stays the target for the write-back.
                if (IsLoadedFromExternalSource)
                    _DesignedControl = (Control)htReverseComponentMap[ctrlRealDesignTarget];

                // Newly created originals get htComponentMap entries pointing to their copies, so
                // the removal pass that follows keeps them.
                AddAddedControlsToOriginal(DesignedControl);
                RemoveRemovedControlsFromOriginal(DesignedControl);

                // Properties flow from copy back to original. Component-valued properties are
                // translated through the maps, so an original ends up referencing other originals
                // and not designer copies.
                foreach (Component original in htComponentMap.Keys)
                    CopyComponentProperties(htComponentMap[original] as Component, original);

                if (UseScriptForEventHandlers)
                {
                    ICodeProcessingService codeSvc = (ICodeProcessingService)GetService(typeof(ICodeProcessingService));
                    IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
                    // Falls back to the stored handler source if it was never written to the dictionary.
                    object sourceValue = dictSvc.GetValue("ZALNETOREventHandlersSource");
                    // References default to an empty string when none were set.
                    string source = sourceValue != null ? sourceValue.ToString() : _EventHandlersSource;
                    string references = "";
                    if (dictSvc.GetValue("ZALNETORReferencedAssemblies") != null)
                        references = dictSvc.GetValue("ZALNETORReferencedAssemblies").ToString();

                    // When compilation returns null, the earlier script instances are kept and
                    // still used for event binding.
                    Assembly scriptAssembly = codeSvc.CompileAssembly(references, source);
                    if (scriptAssembly != null)
                    {
                        alUserScriptInstances.Clear();
                        // Every compiled type is created with its parameterless constructor.
                        foreach (Type scriptType in scriptAssembly.GetTypes())
                        {
                            object instance = Activator.CreateInstance(scriptType);
                            Type designedType = DesignedControl.GetType();
                            if (ScriptPassedVariables != null)
                            {
                                foreach (string variable in ScriptPassedVariables)
                                {
                                    // Each passed variable is read from the designed control and
                                    // written into a same-named field or property of the script
                                    // instance. The setter's generated field declarations provide
                                    // those members.
                                    MemberInfo[] sourceMembers = designedType.GetMember(variable, InstanceValueMembers);
                                    if (sourceMembers.Length > 0)
                                    {
                                        object value = null;
                                        if (sourceMembers[0].MemberType == MemberTypes.Property)
                                            value = ((PropertyInfo)sourceMembers[0]).GetValue(DesignedControl, null);
                                        else if (sourceMembers[0].MemberType == MemberTypes.Field)
                                            value = ((FieldInfo)sourceMembers[0]).GetValue(DesignedControl);

                                        MemberInfo[] targetMembers = scriptType.GetMember(variable, InstanceValueMembers);
                                        if (targetMembers.Length > 0)
                                        {
                                            if (targetMembers[0].MemberType == MemberTypes.Property)
                                                ((PropertyInfo)targetMembers[0]).SetValue(instance, value, null);
                                            else if (targetMembers[0].MemberType == MemberTypes.Field)
                                                ((FieldInfo)targetMembers[0]).SetValue(instance, value);
                                        }
                                    }
                                }
                            }
                            alUserScriptInstances.Add(instance);
                        }
                    }
                }
                // Walks the designer copies from the root, binding handler methods to the events
                // of each copy's original.
                AssignComponentEventHandlers(ctrlRealDesignTarget);
            }
        }

        #endregion host & modes

        #region manipulation handlers

	    /// <summary>
	    /// Several selected components go to the grid as an array; otherwise the primary selection,
	    /// which may be null, is shown.
	    /// </summary>
	    protected void DesignSurface_SelectionChanged(object sender, EventArgs e)
	    {
		    if (PropertyGrid != null)
		    {
                if (ssSelectionService.SelectionCount > 1)
                    PropertyGrid.SelectedObjects = (new ArrayList(ssSelectionService.GetSelectedComponents())).ToArray();
                else
    		        PropertyGrid.SelectedObject = ssSelectionService.PrimarySelection;
		    }
	    }

	    /// <summary>
	    /// Suports deleting components from design surface
	    /// </summary>
	    private void OnDelComponent(object sender, KeyEventArgs e)
	    {
		    // The root can never be deleted. For a copy of an existing original, the original is
		    // marked "removed" so that write-back drops it. A copy created in the designer maps to
		    // the string "added", so no original is marked. Afterwards the selection returns to
		    // the root.
		    if (e.KeyCode == Keys.Delete)
		    {
			    IComponent cmp = (IComponent) ssSelectionService.PrimarySelection;
                IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
							
			    if ((cmp != null) && (host.RootComponent != cmp))
			    {
                    object sourceObj = htReverseComponentMap[cmp];
                    if (sourceObj is Component)
                    {
                        htComponentMap[sourceObj] = "removed";
                    }
                    htReverseComponentMap.Remove(cmp);

				    host.DestroyComponent(cmp);
                    ssSelectionService.SetSelectedComponents(new IComponent[] { host.RootComponent }); 
			    }
		    }
	    }
        #endregion manipulation handlers
	    
	    #region parse code & generate code

	    /// <summary>
	    /// Walks the original tree. A child is dropped when it has no map entry or is marked
	    /// "removed". The index does not advance after a removal, because the next child moves into
	    /// the same slot.
	    /// </summary>
	    private void RemoveRemovedControlsFromOriginal(Control ctrl)
	    {
		    int i = 0;
		    while (i < ctrl.Controls.Count)
		    {
			    Control control = ctrl.Controls[i];
                if ((htComponentMap[control] == null) || htComponentMap[control].ToString() == "removed")
                {

                    ctrl.Controls.Remove(control);
                    htReverseComponentMap.Remove(control);
                    htComponentMap.Remove(control);
                }
                else
                {
                    RemoveRemovedControlsFromOriginal(control);
                    i++;
                }
		    }
	    }

        /// <summary>
        /// ctrl is an original. Each designer copy marked "added" whose parent copy maps back to
        /// ctrl gets a new original of the same type and name under ctrl. The remaining properties
        /// are copied later by FinalizeCurrentMode.
        /// </summary>
        private void AddAddedControlsToOriginal(Control ctrl)
        {
            Hashtable newToOriginal = new Hashtable();
            foreach (object key in htReverseComponentMap.Keys)
            {
                Control control = key as Control;
                if (control != null && control.Parent != null && htReverseComponentMap[control].ToString() == "added" && htReverseComponentMap[control.Parent] == ctrl)
                {
                    // We have a new control
                    Control newControl = (Control)Activator.CreateInstance(control.GetType());
                    newControl.Name = control.Name;
	                // The reverse map is updated only after the loop, because changing a Hashtable
	                // while enumerating its keys throws InvalidOperationException.
	                newToOriginal.Add(control, newControl);
	                SmartAddToHT(htComponentMap, newControl, control);

                    newControl.Parent = ctrl;
                    ctrl.Controls.Add(newControl);
                }
            }
            foreach (Control control in newToOriginal.Keys)
                htReverseComponentMap[control] = newToOriginal[control];

    	    // The recursion also visits the controls just created. Example: a new Panel holding a
    	    // new Button first gets its own original; then the Button's parent copy maps to that
    	    // Panel, and the Button is created under it.
    	    foreach (Control control in ctrl.Controls)
			    AddAddedControlsToOriginal(control);
	    }
	    
	    /// <summary>
	    /// cmp is a designer copy. The dictionary of its site holds, for each event name, the
	    /// handler name chosen in the designer, for example "EventHandlers.Button1_Click".
	    /// </summary>
	    private void AssignComponentEventHandlers(Component cmp)
	    {
      
            if (htReverseComponentMap[cmp] is Component)
            {
                Component realComponent = (Component)htReverseComponentMap[cmp];
		    if (realComponent != null)
		    {
                IDictionaryService dictSvc = (IDictionaryService)cmp.Site.GetService(typeof(IDictionaryService));
                foreach (EventDescriptor ed in TypeDescriptor.GetEvents(realComponent))
                {
                    object methodName = dictSvc.GetValue(ed.Name);
                    if (methodName != null)
                    {
                        // handler exists -> should be associated
                        MethodInfo realMethod = null;
                        object methodHolder = null;
                        EventInfo ei = null;

                        IEventBindingService ebs = (IEventBindingService)GetService(typeof(IEventBindingService));

                        // For each compatible method that resolves, a matching delegate is removed
                        // from the original before the chosen handler is added.
                        ICollection methodsCollection = ebs.GetCompatibleMethods(ed);
                        foreach (string methodCandidateName in methodsCollection)
                        {
                            GetMethodInfoByName(methodCandidateName, out realMethod, out methodHolder);
                            if (realMethod != null)
                            {
							   // remove default event handler
							   ei = realComponent.GetType().GetEvent(ed.Name);
							   
							   // remove the delegate for the custom event
							   Delegate defaultDlgt = Delegate.CreateDelegate(ei.EventHandlerType, methodHolder, realMethod.Name);
							   ed.RemoveEventHandler(realComponent, defaultDlgt); 
                            }
                        }

                        GetMethodInfoByName(methodName.ToString(), out realMethod, out methodHolder);
                        if (realMethod != null)
					    {
						   ei = realComponent.GetType().GetEvent(ed.Name);
						   // return the delegate for the custom event
						   Delegate newDlgt = Delegate.CreateDelegate(ei.EventHandlerType, methodHolder, realMethod.Name);
            						
						   ed.AddEventHandler(realComponent, newDlgt);		
					    }
                    }
                }
            }
            }
            // Recurses through the children of every control, whether or not that control has an
            // original.
            if (cmp is System.Windows.Forms.Control)
		        foreach (Control ctrl in (cmp as Control).Controls)
			        AssignComponentEventHandlers(ctrl);
	    }

	    /// <summary>
	    /// Expects exactly "Class.Method"; any other shape leaves both outputs null. The class is
	    /// looked up among the script instances by simple type name, and failing that the member
	    /// search service looks on DesignedControl, where the first result wins.
	    /// </summary>
	    protected void GetMethodInfoByName(string strFullMethodName, out System.Reflection.MethodInfo method, out object methodHolder)
	    {
		    MethodInfo result = null;

		    string[] names = strFullMethodName.Split('.');
		    
            method = result;
            methodHolder = null;
		    if (names.Length == 2)
		    {
			    string className = names[0];
			    string methodName = names[1];
			    
                int i = 0; bool found = false;
                while (!found && i < alUserScriptInstances.Count)
                {
                    found = alUserScriptInstances[i].GetType().Name == className;
                    if (!found) i++;
                }
                if (found)
				{
					Type objType = alUserScriptInstances[i].GetType();
					method = objType.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
					methodHolder = alUserScriptInstances[i];
				}
				else
				{
                	ArrayList methods = new ArrayList();
					ArrayList objects = new ArrayList();

					MemberSearchService mss = (MemberSearchService)GetService(typeof(MemberSearchService));
					mss.ProcessComponentMethods(methods, objects, methodName, DesignedControl);

					if(methods.Count > 0)
					{
						method = (MethodInfo)methods[0];
						methodHolder = objects[0];
					}
				}
            }
	    }
        #endregion parse code & generate code

        #region copying

        /// <summary>
        /// Registers the pair in both maps, copies the source's container components into new host
        /// components, then copies child controls recursively. The recursive call registers each
        /// child pair.
        /// </summary>
        protected void CopyChildControls(Control source, Control destination)
        {
            SmartAddToHT(htComponentMap, source, destination);
            SmartAddToHT(htReverseComponentMap, destination, source);

            if (source.Container != null)
            {
                foreach (Component component in source.Container.Components)
                {
                    // SmartAddToHT overwrites any entry already present for a copy, so the reverse
                    // map ends up pointing at the original.
                    Component copy = dhDesignerHost.CreateComponent(component.GetType()) as Component;
                    SmartAddToHT(htComponentMap, component, copy);
                    SmartAddToHT(htReverseComponentMap, copy, component);
                    CopyComponentProperties(component, copy);
                    destination.Container.Add(copy);
                }
            }

            foreach (Control child in source.Controls)
            {
                Control copy = dhDesignerHost.CreateComponent(child.GetType()) as Control;
                CopyComponentProperties(child, copy);
                destination.Controls.Add(copy);
                CopyChildControls(child, copy);
            }
        }

        /// <summary>
        /// Only properties that exist on the destination with the same type, and that are
        /// browsable, writable and report ShouldSerializeValue, are copied. Properties at their
        /// default value are therefore not transferred.
        /// </summary>
        protected void CopyComponentProperties(Component source, Component destination)
        {
            PropertyDescriptorCollection sourceProps = TypeDescriptor.GetProperties(source);
            PropertyDescriptorCollection destProps = TypeDescriptor.GetProperties(destination);

            foreach (PropertyDescriptor pd in sourceProps)
            {
                if (destProps[pd.Name] == null || destProps[pd.Name].PropertyType != pd.PropertyType)
                    continue;

                // a form keeps its own position
                if (source is Form && (pd.Name == "Location" || pd.Name == "X" || pd.Name == "Y"))
                    continue;

                if (pd.IsBrowsable && !pd.IsReadOnly && pd.ShouldSerializeValue(source))
                {
                    // Example: a copy's component-valued property that points to another copy is
                    // found in the reverse map and set to that copy's original. The reverse lookup
                    // takes priority over the forward one.
                    if (pd.PropertyType.IsClass && pd.PropertyType.IsSubclassOf(typeof(Component)))
                    {
                        object value = pd.GetValue(source);
                        object mapped = value;
                        if (htComponentMap.ContainsKey(value))
                            mapped = htComponentMap[value];
                        if (htReverseComponentMap.ContainsKey(value))
                            mapped = htReverseComponentMap[value];
                        destProps[pd.Name].SetValue(destination, mapped);
                    }
                    else
                        destProps[pd.Name].SetValue(destination, pd.GetValue(source));

                    // Forces Visible to true on designer copies, which are never keys of
                    // htComponentMap. Originals are keys, so they keep the copied Visible value on
                    // write-back.
                    if (source is Control && destination is Control)
                    {
                        (destination as Control).Name = (source as Control).Name;
                        if (!htComponentMap.ContainsKey(destination))
                            (destination as Control).Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Marks a whole subtree as "added" in the reverse map.
        /// </summary>
        private void MarkControlAndChildrenAsAdded(Control ctrl)
        {
            SmartAddToHT(htReverseComponentMap, ctrl, "added");
            foreach (Control child in ctrl.Controls)
                MarkControlAndChildrenAsAdded(child);
        }

        /// <summary>
        /// Fires for components created on the designer surface. The "added" marker lets
        /// AddAddedControlsToOriginal create matching originals.
        /// </summary>
        private void DesignSurface_ComponentAdded(object sender, ComponentEventArgs e)
        {
            SmartAddToHT(htReverseComponentMap, e.Component, "added");
        }

        /// <summary>
        /// Records the removed designer component itself as the key, not its original.
        /// </summary>
        private void DesignSurface_ComponentRemoved(object sender, ComponentEventArgs e)
        {
            SmartAddToHT(htComponentMap, e.Component, "removed");
        }

        #endregion copying
        
        /// <summary>
        /// Inserts or overwrites, where Hashtable.Add would throw ArgumentException for a key
        /// already present.
        /// </summary>
        private void SmartAddToHT(Hashtable ht, object key, object val)
        {
            if (ht.ContainsKey(key))
                ht[key] = val;
            else
                ht.Add(key, val);
        }
    }
}
