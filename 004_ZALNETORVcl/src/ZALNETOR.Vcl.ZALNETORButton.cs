using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// Provides standard VCL button functionality and XP styles.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButton")]
	public class TLMDButton : TLMDCustomButton
	{
#pragma warning disable 649
#pragma warning disable 169
#pragma warning disable 171
        /// <summary>
        ///   <para>Supports the VCL-XP styles.</para>
        /// </summary>
        [Browsable(true)]
        [DefaultValue((Int16)(-1))]
        public new bool CtlXP { get { return base.CtlXP; }  set { base.CtlXP = value; }}

        /// <summary>
        ///  <para> Specifies the drop-down menu that is displayed after the button is clicked.</para>
        /// </summary>
        public new Borland.Vcl.Menus.TPopupMenu DropDownMenu { get { return base.DropDownMenu; } set { base.DropDownMenu = value; } }
        /// <summary>
        /// Reports whether DropDownMenu is written to the form stream; the decision is left to the
        /// base class.
        /// </summary>
        public bool stored_DropDownMenu() { return base.stored_DropDownMenu(); } 

        /// <summary>
        /// <para>A drop-down menu may be displayed in a position relative to their buttons. <see cref="TLMDButton.DropDownIndent"/> determines how far down (or up) the menu is displaced. </para> 
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        public new int DropDownIndent { get { return base.DropDownIndent; }  set { base.DropDownIndent = value; }}

        /// <summary>
        /// <para>For a drop-down button, when <b>DropDownRight</b> is True, the drop-down menu is aligned to the right edge of the button.</para>
        /// </summary>
        [Browsable(true)]
        [DefaultValue((Int16)0)]
        public new bool DropDownRight { get { return base.DropDownRight; }  set { base.DropDownRight = value; }}

        /// <summary>
        /// Accessor pair and the event below all forward to the base OnDropDown. Synchronized takes
        /// a lock on this instance for each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnDropDown() { return base.get_OnDropDown(); }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDropDown(TNotifyEvent Value) { base.set_OnDropDown(Value); }
       
        /// <summary>
        /// Adding and removing handlers goes through the base event, so both routes share one
        /// handler list.
        /// </summary>
        public new event TNotifyEvent OnDropDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnDropDown += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnDropDown -= value; }
        }

        /// <summary>
        /// Adds no state of its own; the members above only republish base members with designer
        /// attributes.
        /// </summary>
        public TLMDButton(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
        }
    }
#pragma warning restore 649
#pragma warning restore 169
#pragma warning restore 171
}
