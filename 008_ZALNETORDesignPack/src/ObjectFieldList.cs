/*
 * A user control that shows the instance fields and properties of an assigned component in a
 * four-column details list (name, type name, visibility, member kind) and returns the names of the
 * rows the user selects. The constructor validates a license through LicenseManager before
 * building the child controls; if validation fails it shows a message and rethrows, so no control
 * is created. Setting SourceComponent clears and refills the list through InitList, and
 * SelectedFields reads the current selection back as plain names.
 */
using System;
using System.Collections;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ZALNETOR.Common;

namespace ZALNETOR.DesignPack
{
	/// <summary>
	/// Summary description for ObjectFieldList.
	/// </summary>
	[Guid("09c41041-f4c2-4227-975a-3e9e372be0c3")]
	[System.Drawing.ToolboxBitmap(typeof(ObjectFieldList), "Resources.TLMDObjectComboBox.bmp")]
	[LicenseProvider(typeof(RegistryLicenseProvider))]
  public class ObjectFieldList : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
    /// <summary>
    /// Set once in the constructor; the as cast leaves it null if the granted license is some other
    /// license type.
    /// </summary>
    private ZALNETORLicense m_license;

		public ObjectFieldList()
		{
			try
			{
				// Validate throws LicenseException when the provider grants no valid license,
				// which the catch below turns into a message and a failed construction.
				m_license = System.ComponentModel.LicenseManager.Validate(this.GetType(), this) as ZALNETORLicense;
			}
			catch (LicenseException ex)
			{
        MessageBox.Show("This trial version of ZALNETOR DesignPack.NET requires MS Visual Studio or Borland Developer Studio IDE to be running (Check out www.vendor.example website for licensing). The ObjectFieldList component will be disabled.");
        throw ex;
			}

			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		protected Component _SourceComponent = null;
		public Component SourceComponent
		{
			set
			{
				_SourceComponent = value;
				// Every assignment rebuilds the rows, even when the same component is assigned
				// again; assigning null only empties the list.
				this.InitList();
			}
			get
			{
				return _SourceComponent;
			}
		}

		public string[] SelectedFields
		{
			get
			{
				ArrayList fields = new ArrayList();
				foreach (ListViewItem item in this.listView1.SelectedItems)
				{
					fields.Add(item.Text);
				}
				// Names come in the list view's selection order; with nothing selected the result
				// is an empty array, not null.
				return (string[])fields.ToArray(typeof (string)); 	
			}
		}

		private void InitList()
		{
			listView1.Items.Clear();
      if (SourceComponent != null)
      {
        // Reflection on the runtime type with these flags includes inherited public and protected
        // fields, but not private fields declared on base classes.
        FieldInfo[] fields = _SourceComponent.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        ListViewItem li;
        foreach (FieldInfo info in fields)
        {
          li = this.listView1.Items.Add(info.Name);
          li.SubItems.Add(info.FieldType.Name);
          li.SubItems.Add(info.IsPublic ? "public" : "non-public");
          li.SubItems.Add("field");
        }

        // Retrieve the properties.
        PropertyInfo[] properties = _SourceComponent.GetType().GetProperties(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        ListViewItem lip;
        foreach (PropertyInfo info in properties)
        {
          // Property rows are added after all field rows, so fields always appear first.
          lip = this.listView1.Items.Add(info.Name);
          lip.SubItems.Add(info.PropertyType.Name);
          // Properties are requested with non-public flags too; a property is labelled public
          // when it has at least one public accessor.
          lip.SubItems.Add(info.GetAccessors(false).Length > 0 ? "public" : "non-public");
          lip.SubItems.Add("property");
        }

      }
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.columnHeader1,
																								this.columnHeader2,
																								this.columnHeader3,
																								this.columnHeader4});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(272, 280);
			this.listView1.TabIndex = 0;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Type";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Visibility";
			this.columnHeader3.Width = 50;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Member";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader4.Width = 50;
			// 
			// ObjectFieldList
			// 
			this.Controls.Add(this.listView1);
			this.Name = "ObjectFieldList";
			this.Size = new System.Drawing.Size(272, 280);
			this.ResumeLayout(false);

		}
		#endregion



	}
}
