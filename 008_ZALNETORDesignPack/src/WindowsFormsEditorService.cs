namespace ZALNETOR.DesignPack
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.ComponentModel.Design;
	using System.Runtime.InteropServices;

	internal class WindowsFormsEditorService : IServiceProvider, IWindowsFormsEditorService 
	{
		/// <summary>
		/// An implementation of the windows forms editor service.  This allows us to popup
		/// drop doen list UI editor windows.
		/// </summary>

		//locals
		private Control editor;
		private DropDownForm dropDownForm;
		private bool closingDropDown = false;

		[DllImport("user32.dll")]
		public static extern int MsgWaitForMultipleObjects(int nCount, int pHandles, bool bWaitAll, int dwMilliseconds, int dwWakeMask);
		private IServiceProvider m_ServiceProvider = null;

		/// .ctor
		public WindowsFormsEditorService(Control editor, IServiceProvider serviceProvider) 
			: base()
		{
			this.editor = editor;
			m_ServiceProvider = serviceProvider;
		}

		/// <summary>
		/// This answers requests for the editor service itself and passes every other request to
		/// the wrapped provider. It returns null when there is no provider.
		/// </summary>
		public object GetService(Type serviceType) 
		{
			// Return ourselves if the service being requested is the IWindowsFormsService (this class).
			if ( serviceType == typeof(System.Windows.Forms.Design.IWindowsFormsEditorService) )
			{
				return this;
			}	

			// Delegate to the site service provider if it isn't us.
			if( m_ServiceProvider != null )
			{
				return m_ServiceProvider.GetService(serviceType);
			}

			// Every request fails.
			return null;
		}

		/// Used by the UI Editors to drop down the list or form.  This call blocks until
		/// the drop-down is hidden, e.g. by the UI editor calling CloseDropDown.
		public void DropDownControl(Control ctl)
		{
			// One form is created lazily and reused for every drop-down.
			if (dropDownForm == null)
				dropDownForm = new DropDownForm(this);
			dropDownForm.Visible = false;
			dropDownForm.Component = ctl;
			IDictionaryService ds = (IDictionaryService)this.GetService(typeof(IDictionaryService));
			// With no property grid stored under this key, the method returns without showing the
			// drop-down.
			if (ds.GetValue("ZALNETORPropertyGrid") == null) return;

			PropertyGrid propertyGrid = (PropertyGrid)ds.GetValue("ZALNETORPropertyGrid");

			// For example, a grid 400 pixels wide gives a drop-down 190 wide and 200 high,
			// starting 100 pixels right of the context-menu point.
			int width = (propertyGrid.ClientRectangle.Width / 2) - 10;
			int height = 200;
			int left = propertyGrid.ContextMenuDefaultLocation.X + (propertyGrid.ClientRectangle.Width / 4);
			int top = propertyGrid.ContextMenuDefaultLocation.Y;

			dropDownForm.SetBounds(left,top,width,height);
			dropDownForm.Visible = true;
			ctl.Focus();
			// This blocks the caller while pumping messages until the drop-down is hidden. Each
			// pass waits up to 250 ms with no handles for input, so the loop does not spin the
			// CPU.
			while (dropDownForm.Visible) 
			{
				Application.DoEvents();
				MsgWaitForMultipleObjects(0, 0, true, 250, 255);
			}
		}

		public void HideForm()
		{
			if (dropDownForm != null)
			{
				if (dropDownForm.Visible)
				{
					dropDownForm.Visible = false;
				}
			}
		}
		public virtual void CloseDropDown()
		{
			// if we're already closing the drop-down, don't hard-loop - this can happen
			// when the form we're hosting in the drop-down loses and regains focus asynchronously.
			//
			if (closingDropDown)
				return;

			try
			{
				// This flag stops re-entrant calls from hiding the form twice. The finally block
				// clears it even if hiding throws.
				closingDropDown = true;

				if (dropDownForm != null && dropDownForm.Visible)
				{
					// The hosted control is detached before hiding, so the reused form holds no
					// stale editor.
					dropDownForm.Component = null;
					dropDownForm.Visible = false;
				}
			}
			finally
			{
				closingDropDown = false;
			}
		}

		public DialogResult ShowDialog(Form dialog)
		{
			/// make sure the new dialog is a child of the app window...
			dialog.ShowDialog(this.editor);

			return dialog.DialogResult;
		}

		public void SystemColorsChanged()
		{
			// clear the cached bitmap with the old colors...
			if(this.dropDownForm != null)
				this.dropDownForm.SystemColorChanged();
		}
	}
}
