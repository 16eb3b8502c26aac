/*
 * Re-publishes a set of members that the custom button base class already has (CtlXP,
 * DropDownMenu, DropDownIndent, DropDownRight and OnDropDown) as public members with designer
 * attributes. Every accessor passes straight through to the base member, so the class holds no
 * state of its own. The only added behaviour is the browsable and default-value metadata on some
 * properties.
 */
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORButton
{
	public partial class TLMDButton : ZALNETOR.Vcl.ZALNETORCustomButton.TLMDCustomButton
	{
		[System.ComponentModel.BrowsableAttribute(true), System.ComponentModel.DefaultValueAttribute((short)(-1))]
		public bool CtlXP
		{
			get
			{
				return base.CtlXP;
			}
			set
			{
				base.CtlXP = value;
			}
		}
		public Borland.Vcl.Menus.TPopupMenu DropDownMenu
		{
			get
			{
				return base.get_DropDownMenu();
			}
			set
			{
				base.set_DropDownMenu(value);
			}
		}
		public bool stored_DropDownMenu()
		{
			return base.stored_DropDownMenu();
		}
		[System.ComponentModel.BrowsableAttribute(true), System.ComponentModel.DefaultValueAttribute(0)]
		public int DropDownIndent
		{
			get
			{
				return base.DropDownIndent;
			}
			set
			{
				base.DropDownIndent = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true), System.ComponentModel.DefaultValueAttribute((short)0)]
		public bool DropDownRight
		{
			get
			{
				return base.DropDownRight;
			}
			set
			{
				base.DropDownRight = value;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnDropDown()
		{
			return base.get_OnDropDown();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnDropDown(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.set_OnDropDown(Value);
		}
		/// <summary>
		/// Handlers are added to and removed from the base class's OnDropDown, so this event and
		/// get_OnDropDown/set_OnDropDown work on the same handler store.
		/// </summary>
		public event Borland.Vcl.Classes.TNotifyEvent OnDropDown
		{
			add
			{
				base.OnDropDown += value;
			}
			remove
			{
				base.OnDropDown -= value;
			}
		}
		public TLMDButton(System.ComponentModel.Component AOwner) : 
				base(AOwner)
		{
		}
	}
}
