using ZALNETOR.Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;

namespace ZALNETOR.DesignPack
{
	/// <summary>
	/// ZALNETORPropertyGrid generates a visual PropertyGrid like in Visual Studio.NET
	/// </summary>
	[Guid("fe461396-f784-4566-b134-c2f2fa6d1653"), System.Drawing.ToolboxBitmap(typeof(ZALNETORPropertyGrid), "Resources.TLMDPropertyInspector.bmp"),
	LicenseProvider(typeof(RegistryLicenseProvider))]
	public class ZALNETORPropertyGrid : System.Windows.Forms.PropertyGrid {
		/// <summary>
		/// Stays null when validation returns a license object that is not a ZALNETORLicense.
		/// </summary>
		private ZALNETORLicense m_license;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// The license check runs before any layout work, so when it fails the message is shown and
		/// the exception rethrown before the grid is ever built.
		/// </summary>
		public ZALNETORPropertyGrid() {
			//
			// Required for Windows.Forms Class Composition Designer support
			//
      try {
        // check licensing
        m_license = LicenseManager.Validate(this.GetType(), this) as ZALNETORLicense;
      }
      catch (LicenseException e) {
        MessageBox.Show("This trial version of ZALNETOR DesignPack.NET requires MS Visual Studio or Borland Developer Studio IDE to be running (Check out www.designtools.example website for licensing). The ZALNETORPropertyGrid component will be disabled.");
        throw e;
      }
      
      InitializeComponent();
			// if we can't hide event tab at design time, we need add code to hide events in every
      // property tab, here we add support
			this.PropertyTabs.AddTabType(typeof(PropertyTab));
      // Applies the initial _ShowEvents value, which is true, so a new grid starts with the events
      // tab.
      SetUpEventsTab();
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose (disposing);
		}
    
		#region Component Designer generated code
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// ZALNETORPropertyGrid
			// 
			this.Name = "ZALNETORPropertyGrid";
			this.Size = new System.Drawing.Size(235, 307);
			this.ResumeLayout(false);
    }
		#endregion
    
    #region Props
    
    protected bool _ShowEvents = true;
    /// <summary>
    /// Determine whether PropertyGrid shows events tab or not
    /// </summary>
    public bool ShowEvents {
      get { return _ShowEvents; }
      set {
        // The field has to be assigned first because SetUpEventsTab reads it to decide whether to
        // add or remove the tab.
        _ShowEvents = value;
        SetUpEventsTab();
      }
    }
    
    #endregion
    
    #region Methods

    /// <summary>
    /// Function is used to hide event tab be clean up tabs collection and add manually 
    /// desire tabs.
    /// </summary>
    protected void SetUpEventsTab() {
      if (_ShowEvents) {
        PropertyTabs.AddTabType(typeof(EventsTab),PropertyTabScope.Static);
      }
      else {
        this.PropertyTabs.RemoveTabType(typeof(EventsTab));
      }
      ShowEventsButton(ShowEvents);
    }
    
    /// <summary>
    /// On selected properties changed event handler. Call ours functions.
    /// </summary>
    /// <param name="e">Event args</param>
    protected override void OnSelectedObjectsChanged(EventArgs e) {
  		// The first entry of a multi-selection wins; an empty or null SelectedObjects falls back
  		// to SelectedObject.
  		object component = (SelectedObjects != null && SelectedObjects.Length > 0) ? SelectedObjects[0] : SelectedObject;
			// The grid takes the site of the selected component, so service lookups through this
			// grid go to that component's container. A selection that is not a Component leaves
			// the previous site in place.
			if (component is Component)
				((Component) this).Site = ((Component) component).Site;
      // The tab set is rebuilt before the base call refreshes the grid for the new selection.
      SetUpEventsTab();
      base.OnSelectedObjectsChanged(e);
    }

    /// <summary>
    /// Property value changed event handler. Calls anchestors code.
    /// </summary>
    /// <param name="e">Event args</param>
    protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e) {
      base.OnPropertyValueChanged (e);
    }
    
    /// <summary>
    /// As we open form menu, and select item, thats fires event but when form closes
    /// and property tries to update its value's, it made an error. This function is used
    /// to close form when user selects event handler item and avoid an error while property
    /// tries to update his value's.
    /// </summary>
    /// <param name="sender">Reference to a sender class</param>
    /// <param name="e">Event args</param>
    protected void lbHandlers_Click(object sender, System.EventArgs e) {
      // Only a ListBox sender is handled; any other sender is ignored.
      if(sender is ListBox) {
        ListBox lb = (sender as ListBox);
        (lb.Parent as Form).Close();
      }
    }
    #endregion
  }
}
