/*
 * Connects an action to a TLMDButtonControl and keeps the control's Checked state in step with the
 * action's. FClient is kept only when the client is a TLMDButtonControl. FClicksDisabled on that
 * control is raised while Checked is written, so its WndProc does not pass code 0xBD11 to the base
 * handler during the update.
 */
using System;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.intfZALNETORFaceControllerPressable;
using ZALNETOR.Vcl.intfZALNETORFaceControllerEditable;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORButtonControl
{
	public partial class TLMDButtonActionLink : Borland.Vcl.Controls.TWinControlActionLink
	{
		protected internal TLMDButtonControl FClient;
		protected internal override void AssignClient(object aClient)
		{
			base.AssignClient(aClient);
			if (aClient is TLMDButtonControl)
				FClient = (TLMDButtonControl)aClient;
		}
		protected internal override bool IsCheckedLinked()
		{
			// True only when the base link reports Checked as linked and the client's Checked
			// differs from the action's. For example, with both false it returns false, and
			// SetChecked then does nothing.
			return !((!base.IsCheckedLinked()) || (FClient.Checked != ((Borland.Vcl.ActnList.TCustomAction)base.Action).Checked));
		}
		protected internal override void SetChecked(bool aValue)
		{
			if (IsCheckedLinked())
			{
				// The try/finally always clears the flag again, even if setting Checked throws.
				FClient.FClicksDisabled = true;
				try
				{
					FClient.Checked = aValue;
				}
				finally
				{
					FClient.FClicksDisabled = false;
				}
			};
		}
		public TLMDButtonActionLink(object AClient) : base(AClient)
		{
		}
	}
}
