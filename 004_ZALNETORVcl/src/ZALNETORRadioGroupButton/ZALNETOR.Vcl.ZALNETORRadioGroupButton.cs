/*
 * A radio button that sits inside a radio group control and passes its keyboard and mouse messages
 * on to the group's window, so the group also sees input that lands on its child buttons. The
 * group constructor registers the button with the group, copies the group's Enabled value and
 * makes the group its Parent. Destroy unregisters it from its Owner. Edit rights and double-click
 * events go to the group: CanModify asks the group, and DblClick raises the group's handler. Every
 * message handler reaches the group by casting Parent, so the button must be parented to a group
 * before messages arrive.
 */
namespace ZALNETOR.Vcl.ZALNETORRadioGroupButton {
public class TLMDRadioGroupButton : ZALNETOR.Vcl.ZALNETORRadioButton.TLMDRadioButton {
	[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_KEYDOWN)]
	public virtual void WMKeyDown(ref Borland.Vcl.Messages.TWMKey Msg) {
		base.WMKeyDown(ref Msg);
		// Key messages are sent on after the inherited handling, with the character code as WParam
		// and the key data as LParam. SendMessage is synchronous, so the group has handled the
		// message before this method returns.
		Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup)).Handle, ((Borland.Vcl.Messages.TWMNoParams)Msg).Msg, (int)Msg.CharCode, Msg.KeyData);
	}
	[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_KEYUP)]
	public virtual void WMKeyUp(ref Borland.Vcl.Messages.TWMKey Msg) {
		base.WMKeyUp(ref Msg);
		Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup)).Handle, ((Borland.Vcl.Messages.TWMNoParams)Msg).Msg, (int)Msg.CharCode, Msg.KeyData);
	}
	[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_CHAR)]
	public virtual void WMKey(ref Borland.Vcl.Messages.TWMKey Msg) {
		base.WMChar(ref Msg);
		Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup)).Handle, ((Borland.Vcl.Messages.TWMNoParams)Msg).Msg, (int)Msg.CharCode, Msg.KeyData);
		// For codes 8 and 32, when the group refuses changes, the code is zeroed and Result
		// cleared so later handling sees no character. The group has already received the original
		// code through the SendMessage above.
		if (Msg.CharCode == 8 || Msg.CharCode == 32)
			if (!(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup).CanModify()) {
				Msg.CharCode = (System.UInt16)(0);
				((Borland.Vcl.Messages.TWMNoParams)Msg).Result = System.IntPtr.Zero;
			}
	}
	[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN)]
	public virtual void WMLMouseDown(ref Borland.Vcl.Messages.TWMMouse Msg) {
		// Mouse messages keep their original WParam and LParam and reach the group before the
		// inherited handler runs, the reverse of the key handlers.
		Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup)).Handle, ((Borland.Vcl.Messages.TWMNoParams)Msg).Msg, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.WParam, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.LParam);
		base.WMLButtonDown(ref Msg);
	}
	[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_LBUTTONUP)]
	public virtual void WMLMouseUp(ref Borland.Vcl.Messages.TWMMouse Msg) {
		Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup)).Handle, ((Borland.Vcl.Messages.TWMNoParams)Msg).Msg, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.WParam, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.LParam);
		base.WMLButtonUp(ref Msg);
		// The group is clicked only when the component state has the bit under mask 16 clear and
		// the button is checked after the inherited button-up handling.
		if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((System.ComponentModel.Component)this) & 16) == 0 && Checked) {
			ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup group = ((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup;
			// ItemIndex -1 is tested first, so get_Items is never called with -1. For example, if
			// ItemIndex is 2 and item 2 is another button, the group's Click fires.
			if (group.ItemIndex == -1 || !object.Equals(group.Buttons.get_Items(group.ItemIndex) as TLMDRadioGroupButton, this))
				((Borland.Vcl.Controls.TControl)group).Click();
		}
	}
	[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_RBUTTONDOWN)]
	public virtual void WMRMouseDown(ref Borland.Vcl.Messages.TWMMouse Msg) {
		Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup)).Handle, ((Borland.Vcl.Messages.TWMNoParams)Msg).Msg, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.WParam, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.LParam);
		base.WMRButtonDown(ref Msg);
	}
	[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_RBUTTONUP)]
	public virtual void WMRMouseUp(ref Borland.Vcl.Messages.TWMMouse Msg) {
		Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup)).Handle, ((Borland.Vcl.Messages.TWMNoParams)Msg).Msg, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.WParam, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.LParam);
		base.WMRButtonUp(ref Msg);
	}
	[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_MOUSEMOVE)]
	public virtual void WMMouseMove(ref Borland.Vcl.Messages.TWMMouse Msg) {
		Borland.Vcl.Windows.Unit.SendMessage(((Borland.Vcl.Controls.TWinControl)(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup)).Handle, ((Borland.Vcl.Messages.TWMNoParams)Msg).Msg, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.WParam, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.LParam);
		base.WMMOUSEMOVE(ref Msg);
	}
	/// <summary>
	/// The button uses the group's answer, so a button whose Parent is not a group gets a null from
	/// the cast and fails here.
	/// </summary>
	protected internal override bool CanModify() => (((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup).CanModify();
	protected internal override void SetChecked(bool aValue) {
		base.SetChecked(aValue);
	}
	/// <summary>
	/// The empty override ignores scale requests, so this button's size and position are left to
	/// the group.
	/// </summary>
	protected internal override void ChangeScale(int M, int D) {
	}
	protected internal override void DblClick() {
		base.DblClick();
		// The group's handler is raised with the group as sender, after the button's own inherited
		// DblClick.
		if ((((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup).OnDblClick != null)
			(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup).OnDblClick(((System.ComponentModel.Component)Parent) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup);
	}
	/// <summary>
	/// The group is the base owner, which Destroy later uses to unregister. The button stays hidden
	/// until the group shows it.
	/// </summary>
	public TLMDRadioGroupButton(ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup Group, RadioGroupFlags b = 0) : base(Group) {
		ControlStyle = ControlStyle | (Borland.Vcl.Controls.TControlStyle)(2048);
		Visible = false;
		ParentShowHint = false;
		Transparent = true;
		Group.RegisterButton(this);
		Enabled = Group.Enabled;
		// Parent is set last, after registration. The message handlers depend on it being the
		// group.
		Parent = (Borland.Vcl.Controls.TWinControl)(Group);
	}
	public override void Destroy() {
		// Disposed_ makes repeated Destroy calls do nothing after the first one, so the button is
		// unregistered only once.
		if (!Disposed_) {
			(((System.ComponentModel.Component)Borland.Vcl.Classes.TComponentHelper.get_Owner((System.ComponentModel.Component)this)) as ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup).UnRegisterButton(this);
			base.Destroy();
			Disposed_ = true;
		}
	}
	[System.ComponentModel.BrowsableAttribute(false)]
	public new bool Transparent {
		get => base.Transparent;
		set => base.Transparent = value;
	}
	static TLMDRadioGroupButton() {
		// Runs the static constructor of Unit before this class is first used.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
	}
	/// <summary>
	/// This constructor does not register the button or set Parent, so the group-forwarding
	/// handlers need Parent set to a group some other way.
	/// </summary>
	public TLMDRadioGroupButton(System.ComponentModel.Component aOwner) : base(aOwner) {
	}
} /* TLMDRadioGroupButton class end */
} /* namespace ZALNETOR.Vcl.ZALNETORRadioGroupButton */
