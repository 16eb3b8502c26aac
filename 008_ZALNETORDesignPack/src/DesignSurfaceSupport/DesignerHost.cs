using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Collections;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZALNETOR.DesignPack.DesignSurfaceSupport
{
	/// <summary>
	/// Summary description for DesignerHost.
	/// </summary>
	internal class DesignerHost: IDesignerHost
	{
		/// <summary>
		/// Holds every designed component and is where designers are looked up.
		/// </summary>
		private DesignedComponentsContainer m_container;
		private IComponent m_rootComponent = null;

		// default available services
		private Hashtable m_services = new Hashtable();

		/// <summary>
		/// The container is created before any service is registered, and it receives this host.
		/// Each AddService call below overwrites any earlier entry for the same type.
		/// </summary>
		public DesignerHost()
		{
			// create conatiner
			m_container = new DesignedComponentsContainer(this);

			// create and add default services to our collection
			this.AddService(typeof(IDesignerHost), this);
			this.AddService(typeof(IComponentChangeService), new ZALNETOR.DesignPack.Services.ComponentChangeService(this));
			this.AddService(typeof(INameCreationService), new ZALNETOR.DesignPack.Services.NameCreationService(this));
			this.AddService(typeof(ISelectionService), new ZALNETOR.DesignPack.Services.SelectionService(this));
			this.AddService(typeof(IEventBindingService), new ZALNETOR.DesignPack.Services.SimpleEventBindingService(this));
			this.AddService(typeof(IDictionaryService), new ZALNETOR.DesignPack.Services.DictionaryService(this));
			this.AddService(typeof(ZALNETOR.DesignPack.Services.MemberSearchService), new ZALNETOR.DesignPack.Services.MemberSearchService(this));
			this.AddService(typeof(IWindowsFormsEditorService), new WindowsFormsEditorService(new Form(),this));
			this.AddService(typeof(ZALNETOR.DesignPack.Services.ICodeProcessingService), new ZALNETOR.DesignPack.Services.CodeProcessingService(this));
			this.AddService(typeof(IPropertyValueUIService), new ZALNETOR.DesignPack.Services.PropertyValueUIService(this));
		}
		#region IDesignerHost Members

		public event DesignerTransactionCloseEventHandler TransactionClosing;

		public event DesignerTransactionCloseEventHandler TransactionClosed;

		public event System.EventHandler TransactionOpening;

		public event System.EventHandler TransactionOpened;        

    public event EventHandler Activated;

    public event EventHandler Deactivated;

		public event EventHandler LoadComplete;

		public Type GetType(string typeName)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The container is emptied first, then the root is cleared, so RootComponent never points
		/// at a component that was removed.
		/// </summary>
		public void ClearComponents() {
			this.m_container.ClearAll();
			RootComponent = null;
		}
    /// <summary>
    /// Fill designer with all components on the form. This function is used when opening form
    /// witch was designed without ZALNETOR Designer package.
    /// </summary>
    /// <param name="control">Reference to a form control that we return from frome editor</param>
    public void FillControl(Control control) {
      // Walks the tree depth first: each control is added before its children. Nested controls all
      // end up in the one flat container.
      foreach(Control c in control.Controls) {
        this.Container.Add(c);
        if(c.Controls.Count != 0) {
          this.FillControl(c);
        }
      }
    }

		public IDesigner GetDesigner(IComponent component)
		{
			return this.m_container.GetDesigner(component);
		}

    /// <summary>
    /// Raises the Activated event.
    /// </summary>
    public void Activate()
    {
      // Nothing is raised when there are no subscribers.
      if (Activated != null)
      {
        Activated(this, EventArgs.Empty);
      }
    }

		public IContainer Container
		{
			get {	return this.m_container; }
		}

		public bool Loading
		{
			get {	return false; }
		}

		public bool InTransaction
		{
			get { return false; }
		}

		public IComponent RootComponent
		{
			get { return this.m_rootComponent; }
			set
			{
				this.m_rootComponent = value;
			}
		}

		/// <summary>
		/// RootComponent must be set before this is read. It returns the short type name without
		/// the namespace, e.g. "Form" for System.Windows.Forms.Form.
		/// </summary>
		public string RootComponentClassName 
		{
			get
			{
				return this.m_rootComponent.GetType().Name;
			}
		}

    /// <summary>
    /// The component is only taken out of the container; it is not disposed here.
    /// </summary>
    public void DestroyComponent(IComponent component) {
      this.Container.Remove(component);
    }

		public IComponent CreateComponent(Type componentClass, string name)
		{
			// componentClass needs a public parameterless constructor, otherwise Activator throws.
			IComponent newComponent = Activator.CreateInstance(componentClass) as IComponent;
			this.Container.Add(newComponent, name);
			return newComponent;
		}

    public IComponent CreateComponent(Type componentClass)
		{
			// A null name leaves naming to the container.
			return this.CreateComponent(componentClass, null);
		}

		public string TransactionDescription 
		{
			get {	return null; }
		}

		public DesignerTransaction CreateTransaction()
		{
			return this.CreateTransaction(null);
		}

		public DesignerTransaction CreateTransaction(string description)
		{
			return null;
		}
		#endregion

		#region IServiceContainer Members
    /// <summary>
    /// method overrided from IServiceContainer interface. This function is called by 
    /// designer when it tries to add default form services to designer.
    /// We need to pay attantion to to creator and call delegate.
    /// </summary>
    /// <param name="serviceType">Type of a service to add</param>
    /// <param name="callback">Delegate pointer to a function that shoul d create service object</param>
    /// <param name="promote">Ignored, the service is always added to this container</param>
    public void AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) {
      // promote has no effect; every service lives in this host's own table.
      this.AddService(serviceType, callback);
    }

    public void AddService(Type serviceType, ServiceCreatorCallback callback)
    {
      // The callback runs at once, at registration, not on the first GetService. If it returns
      // null, the type resolves to null from then on.
      object service = callback(this, serviceType);
      this.m_services[serviceType] = service;
    }

    public void AddService(Type serviceType, object serviceInstance, bool promote)
    {
      this.AddService(serviceType, serviceInstance);
    }

    /// <summary>
    /// Add service to designer
    /// </summary>
    /// <param name="serviceType">Reference to a service type collection</param>
    /// <param name="serviceInstance">Instance of a service</param>
    public void AddService(Type serviceType, object serviceInstance)
    {
      // The indexer replaces an existing entry for the type instead of throwing on a duplicate.
      this.m_services[serviceType] = serviceInstance;
    }

    public void RemoveService(Type serviceType, bool promote)
    {
      this.RemoveService(serviceType);
    }

    /// <summary>
    /// Remove service from services colection
    /// </summary>
    /// <param name="serviceType">Service to remove identified by type</param>
    public void RemoveService(Type serviceType)
    {
      // Removing a type that was never added does nothing.
      this.m_services.Remove(serviceType);
    }

    /// <summary>
    /// Returns service specified by type from services collection.
    /// </summary>
    /// <param name="serviceType">Type of required service</param>
    /// <returns>Service object</returns>
    public object GetService(Type serviceType)
    {
      object service = null;
      // IServiceContainer is answered by the host directly, not from the table, so RemoveService
      // cannot take it away.
      if (serviceType == typeof (IServiceContainer))
      {
        service = this;
      }
      else
      {
        // The Hashtable indexer yields null for a type that is not registered, so unknown services
        // come back as null rather than throwing.
        service = this.m_services[serviceType];
      }
      return service;
    }
		#endregion

	}
}
