namespace ZALNETOR.DesignPack
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// The borderless window that WindowsFormsEditorService drops down under the property grid; it
	/// hosts one editor control at a time and closes the drop-down when it loses focus.
	/// </summary>
	internal class DropDownForm : Form
	{
		private WindowsFormsEditorService m_service;
		private Control m_component;

		public DropDownForm(WindowsFormsEditorService service)
		{
			m_service = service;
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
		}

		/// <summary>
		/// The hosted editor control; setting another one takes the old one off the form.
		/// </summary>
		public Control Component
		{
			get { return m_component; }
			set
			{
				if (m_component != null)
					Controls.Remove(m_component);
				m_component = value;
				if (m_component != null)
				{
					m_component.Dock = DockStyle.Fill;
					Controls.Add(m_component);
				}
			}
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			m_service.CloseDropDown();
		}

		/// <summary>
		/// Repaints with the new system colors.
		/// </summary>
		public void SystemColorChanged()
		{
			Invalidate(true);
		}
	}
}
