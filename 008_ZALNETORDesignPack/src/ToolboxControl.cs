using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using ZALNETOR.Common;

namespace ZALNETOR.DesignPack
{
	/// <summary>
	/// ToolboxControl is a chameleon class that implempents ITooboxService interface, so designer don't use
  /// Visual studios toolbox what makes our designer plaform independent. ToolboxControl has an caption and list of 
  /// controls. We can create thease controls by any way we like it, but they rapresent any types of components
  /// that user can drag and drop to new designed form.
	/// </summary>
	[Guid("48f3dc40-80bc-4044-98f4-16be169c49e5"), System.Drawing.ToolboxBitmap(typeof(ToolboxControl), "Resources.TLMDDesignPanel.bmp"),
	LicenseProvider(typeof(RegistryLicenseProvider))]
	public class ToolboxControl : System.Windows.Forms.UserControl, IToolboxService
	{
		/// <summary>
		/// This list, not imageList1, becomes the list view's SmallImageList in Init. Every toolbox
		/// bitmap is stored here.
		/// </summary>
		private System.Windows.Forms.ImageList m_imageList = new ImageList();
		private System.Windows.Forms.ListView lvComponents;
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ColumnHeader chElements;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblCaption;
		private ZALNETORLicense m_license;
    
    /// <summary>
    /// Maps each ToolboxItem to the index of its bitmap in the image list, so RemoveToolboxItem can
    /// drop that image.
    /// </summary>
    private Hashtable htItemImageInd = new Hashtable();
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ImageList imageList1;

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lvComponents = new System.Windows.Forms.ListView();
			this.chElements = new System.Windows.Forms.ColumnHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblCaption = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvComponents
			// 
			this.lvComponents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.chElements});
			this.lvComponents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvComponents.FullRowSelect = true;
			this.lvComponents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvComponents.Location = new System.Drawing.Point(0, 0);
			this.lvComponents.MultiSelect = false;
			this.lvComponents.Name = "lvComponents";
			this.lvComponents.Size = new System.Drawing.Size(180, 303);
			this.lvComponents.SmallImageList = this.imageList1;
			this.lvComponents.TabIndex = 0;
			this.lvComponents.View = System.Windows.Forms.View.Details;
			// 
			// chElements
			// 
			this.chElements.Text = "Components";
			this.chElements.Width = 155;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Gray;
			this.panel1.Controls.Add(this.lblCaption);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(180, 18);
			this.panel1.TabIndex = 1;
			// 
			// lblCaption
			// 
			this.lblCaption.AutoSize = true;
			this.lblCaption.ForeColor = System.Drawing.Color.White;
			this.lblCaption.Location = new System.Drawing.Point(3, 2);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(46, 16);
			this.lblCaption.TabIndex = 0;
			this.lblCaption.Text = "ToolBox";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lvComponents);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 18);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(180, 303);
			this.panel2.TabIndex = 2;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ToolboxControl
			// 
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "ToolboxControl";
			this.Size = new System.Drawing.Size(180, 321);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		[Category("Appearance")]
		public string Caption {
			get { return (this.lblCaption.Text); }
			set { lblCaption.Text = value; }
		}

		/// <summary>
		/// The license check comes before any control is built. Init must run before FillControls,
		/// because AddToolboxItem stores images through lvi.ImageList, which is the list set in
		/// Init.
		/// </summary>
		public ToolboxControl() {
			//
			// Required for Windows.Forms Class Composition Designer support
			//
      try {
        // check licensing
        m_license = LicenseManager.Validate(this.GetType(), this) as ZALNETORLicense;
      }
      catch (LicenseException e) {
        MessageBox.Show("This trial version of ZALNETOR DesignPack.NET requires MS Visual Studio or Borland Developer Studio IDE to be running (Check out www.designtools.example website for licensing). The ToolboxControl component will be disabled.");
        throw e;
      }      
			InitializeComponent();
			Init();
			FillControls();
		}

    private void Init() {
			// Leaves a 40-pixel margin. With the designed width of 180 the column is 140 wide,
			// replacing the 155 set in InitializeComponent.
			lvComponents.Columns[0].Width = lvComponents.Width - 40;
			// Replaces imageList1, which InitializeComponent had assigned.
			lvComponents.SmallImageList = m_imageList;
      lvComponents.Resize += new EventHandler(lvComponents_Resize);
    }
		
		// I think this metod madees delay when our desiner opens, some toolboxCollection is required, but we can't get it from VS
		// so we simply create some control directly ourdaselves and add to our listview
		private void FillControls() {
			// The order added here is the order shown in the list and returned by GetToolboxItems.
			this.AddToolboxItem(new ToolboxItem(typeof(Button)));
			this.AddToolboxItem(new ToolboxItem(typeof(CheckBox)));
			this.AddToolboxItem(new ToolboxItem(typeof(ComboBox)));
			this.AddToolboxItem(new ToolboxItem(typeof(DateTimePicker)));
			this.AddToolboxItem(new ToolboxItem(typeof(Label)));
			this.AddToolboxItem(new ToolboxItem(typeof(LinkLabel)));
			this.AddToolboxItem(new ToolboxItem(typeof(ListBox)));
			this.AddToolboxItem(new ToolboxItem(typeof(MonthCalendar)));
			this.AddToolboxItem(new ToolboxItem(typeof(ProgressBar)));
			this.AddToolboxItem(new ToolboxItem(typeof(RadioButton)));
			this.AddToolboxItem(new ToolboxItem(typeof(RichTextBox)));
			this.AddToolboxItem(new ToolboxItem(typeof(TextBox)));
			this.AddToolboxItem(new ToolboxItem(typeof(TreeView))); 
			this.AddToolboxItem(new ToolboxItem(typeof(DataGrid)));
		}

		#region IToolboxService interface implementation

		/// <summary>
		/// Creators and linked items are accepted and ignored; no callback is ever stored.
		/// </summary>
		public void AddCreator(System.Drawing.Design.ToolboxItemCreatorCallback creator, string format, System.ComponentModel.Design.IDesignerHost host){}
		public void AddCreator(System.Drawing.Design.ToolboxItemCreatorCallback creator, string format){}
		public void AddLinkedToolboxItem(System.Drawing.Design.ToolboxItem toolboxItem, string category, System.ComponentModel.Design.IDesignerHost host){}
		public void AddLinkedToolboxItem(System.Drawing.Design.ToolboxItem toolboxItem, System.ComponentModel.Design.IDesignerHost host){}

    /// <summary>
    /// Add toolbox item to list view and to Hash collection to be able further
    /// do some image manipulations. 
    /// </summary>
    /// <remarks>
    /// The category is ignored, the list shows all items in one category.
    /// </remarks>
    /// <param name="toolboxItem">Reference to a toolbox item</param>
    /// <param name="category">Category name</param>
		public void AddToolboxItem(System.Drawing.Design.ToolboxItem toolboxItem, string category) {
			// The category is dropped and the item joins the single list.
			this.AddToolboxItem(toolboxItem);
		}
    
    public void AddToolboxItem(System.Drawing.Design.ToolboxItem toolboxItem) {
			ListViewItem lvi	= this.lvComponents.Items.Add(toolboxItem.DisplayName);
			lvi.Tag	= toolboxItem;
      // In Details view the item's ImageList is the list view's SmallImageList. Each call appends
      // a new bitmap, even when the item was added before.
      lvi.ImageList.Images.Add(toolboxItem.Bitmap);
			// The new image is always last, e.g. the 14th item added gets index 13.
			int imageInd = lvi.ImageList.Images.Count-1;
      // Adding the same item again points it at the newest image; the older image stays in the
      // list.
      if (htItemImageInd.ContainsKey(toolboxItem))
        htItemImageInd[toolboxItem] = imageInd;
      else
        htItemImageInd.Add(toolboxItem, imageInd);
      lvi.ImageIndex = imageInd;
		}
		public System.Drawing.Design.CategoryNameCollection CategoryNames {	get {	return null; } }
		public System.Drawing.Design.ToolboxItem DeserializeToolboxItem(object serializedObject, System.ComponentModel.Design.IDesignerHost host)	{	return null; }
		public System.Drawing.Design.ToolboxItem DeserializeToolboxItem(object serializedObject)	{	return null; }
		public System.Drawing.Design.ToolboxItem GetSelectedToolboxItem(System.ComponentModel.Design.IDesignerHost host) {	return this.GetSelectedToolboxItem(); }

    /// <summary>
    /// Returns currently selected toolbox item, if no items is selected we return null
    /// </summary>
    /// <remarks>We can use SelectedItem but this property will not work in test version.</remarks>
    /// <returns>Null or reference to a ToolboxItem object</returns>
		public System.Drawing.Design.ToolboxItem GetSelectedToolboxItem() {
			if(this.lvComponents.SelectedItems.Count == 0)
        return null;
      // MultiSelect is off, so at most one item is selected. Its Tag holds the ToolboxItem stored
      // when it was added.
      return this.lvComponents.SelectedItems[0].Tag as ToolboxItem;	
    }

		public System.Drawing.Design.ToolboxItemCollection GetToolboxItems(string category, System.ComponentModel.Design.IDesignerHost host){ return GetToolboxItems(); }
		public System.Drawing.Design.ToolboxItemCollection GetToolboxItems(string category) { return GetToolboxItems(); }
		public System.Drawing.Design.ToolboxItemCollection GetToolboxItems(System.ComponentModel.Design.IDesignerHost host){ return GetToolboxItems(); }

    /// <summary>
    /// Returns a collection of tobolboxItems, should collect them at runtime
    /// </summary>
    /// <returns>ToolboxItem collection</returns>
		public System.Drawing.Design.ToolboxItemCollection GetToolboxItems() {
			 // Items come back in list order.
			 ToolboxItem[] items = new ToolboxItem[this.lvComponents.Items.Count];
			 for(int i=0; i < this.lvComponents.Items.Count; i++)
			   items[i] = this.lvComponents.Items[i].Tag as ToolboxItem;
			return new ToolboxItemCollection(items);
		}

		/// <summary>
		/// Serialized data is never recognized as a toolbox item.
		/// </summary>
		public bool IsSupported(object serializedObject, System.Collections.ICollection filterAttributes){ return false; }
		public bool IsSupported(object serializedObject, System.ComponentModel.Design.IDesignerHost host){ return false; }
		public bool IsToolboxItem(object serializedObject, System.ComponentModel.Design.IDesignerHost host){ return false; }
		public bool IsToolboxItem(object serializedObject){ return false; }
		public void RemoveCreator(string format, System.ComponentModel.Design.IDesignerHost host) {}
		public void RemoveCreator(string format) {}
		public void RemoveToolboxItem(ToolboxItem toolboxItem, string category) { 
      throw new Exception("The method or operation is not implemented."); 
    }

    /// <summary>
    /// This method is used to remove component from the toolbox, we also need to remove selected toolbox item
    /// and it's image from list at runtime to update pictures. If we not doing this then lvItem pistures
    /// will be slightly changed at runtime.
    /// </summary>
    /// <param name="toolboxItem">Reference to a toolbox item</param>
    public void RemoveToolboxItem(ToolboxItem toolboxItem) {
      // Items are matched by reference. The loop stops at the first match; removing from Items
      // while the foreach continued would fail.
      foreach(ListViewItem lvi in this.lvComponents.Items) {
        if ((lvi.Tag as ToolboxItem) == toolboxItem) {
          if(htItemImageInd[toolboxItem] != null) {
            // The stored index is a boxed int, converted back before use.
            int imageInd = Convert.ToInt32(htItemImageInd[toolboxItem]);
            this.lvComponents.SmallImageList.Images.RemoveAt(imageInd);
            htItemImageInd.Remove(toolboxItem);
            // The images after it move down one place, and so do the indexes pointing at them.
            foreach (ListViewItem other in this.lvComponents.Items)
              if (other.Tag != null && Convert.ToInt32(htItemImageInd[other.Tag]) > imageInd)
                other.ImageIndex = (int)(htItemImageInd[other.Tag] = Convert.ToInt32(htItemImageInd[other.Tag]) - 1);
          }
          this.lvComponents.Items.Remove(lvi);
          break;
        }
      }
    }
    
		public string SelectedCategory { 
			get {	return null; } 
			set {} 
		}

    /// <summary>
    /// We need a method that will unselect previously selected item after it was used,
    /// SelectedItem property is not exposed in test version, so we are using simple loop to 
    /// do this thing
    /// </summary>
    public void SelectedToolboxItemUsed() {
      // With MultiSelect off, this clears at most one selection.
      foreach(ListViewItem lvi in this.lvComponents.Items) {
        if (lvi.Selected)
          lvi.Selected = false;
      }
    }
		
		public object SerializeToolboxItem(System.Drawing.Design.ToolboxItem toolboxItem) {	return null; }

    /// <summary>
    /// This function is aquired by designer to set cursor pointer while dragging components.
    /// It is playing important role.
    /// </summary>
    /// <returns>True - if select toolbox item, else - otherwise</returns>
		public bool SetCursor() {
			// A cross cursor is shown while an item is selected, and true tells the caller the
			// cursor has been set.
			if(this.lvComponents.SelectedItems.Count != 0) {
				Cursor.Current = Cursors.Cross;
				return true;
			}
			Cursor.Current = Cursors.Default;
			return false;
		}

    /// <summary>
    /// Need to select an item in the toolbox, this function gets item in the loop anf changes
    /// his property to selected value, other items are unselected automaticaly.
    /// </summary>
    /// <param name="toolboxItem">Toolbox item to select</param>
		public void SetSelectedToolboxItem(System.Drawing.Design.ToolboxItem toolboxItem) {
			// Matching is by reference; an item that is not in the list leaves the selection as it
			// was.
			foreach(ListViewItem lvi in this.lvComponents.Items) {
				if ((lvi.Tag as ToolboxItem) == toolboxItem)
					lvi.Selected = true;
			}
		}

    /// <summary>
    /// tiny function that resizes colum to aaply to toolbox region. Becouse we hide header column
    /// face is stretced.
    /// </summary>
    /// <param name="sender">Reference to a sender</param>
    /// <param name="e">EventArgs</param>
    private void lvComponents_Resize(object sender, EventArgs e) {
      // Keeps the same 40-pixel margin as Init each time the list view is resized.
      lvComponents.Columns[0].Width = lvComponents.Width - 40;
    }
		#endregion
	}
}
