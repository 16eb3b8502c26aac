/*
 * Lets the base most-recently-used list hand its popup menu to a graphic button, which uses it as
 * its drop-down menu. Setting Button stores the button, asks for a free notification and calls
 * UpdateMenu. AssignPopupMenu copies FPopUpMenu onto the linked button, and Notification clears
 * Button when that button is removed. Destroy takes the menu off the button before the base
 * teardown runs.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDMRUList")]
    public class TLMDMRUList
        : global::ZALNETOR.Vcl.TLMDBaseMRUList
    {
        /// <summary>
        /// The button that receives the popup menu as its drop-down menu. It is null when no button
        /// is linked.
        /// </summary>
        internal global::ZALNETOR.Vcl.TLMDBaseGraphicButton FButton;

        internal void SetSpeedButton(global::ZALNETOR.Vcl.TLMDBaseGraphicButton aValue)
        {
            // Assigning the button that is already linked does nothing, so UpdateMenu is not
            // called again.
            if (!global::System.Object.Equals((object)aValue, (object)this.FButton))
            {
                // When the link is cleared, the old button's DropDownMenu is reset, so that button
                // no longer refers to this list's menu.
                if ((this.FButton != null) && (aValue == null))
                {
                    this.FButton.DropDownMenu = null;
                }
                this.FButton = aValue;
                // The free notification makes Notification run when the new button is removed, and
                // Notification then sets Button back to null.
                if (this.FButton != null)
                {
                    ((global::Borland.Vcl.Controls.TControl)this.FButton).FreeNotification(this);
                }
                this.UpdateMenu();
            }
        }

        protected internal override void AssignPopupMenu()
        {
            base.AssignPopupMenu();

            if (this.FButton != null)
            {
                // The button's drop-down menu is set only after the base has assigned FPopUpMenu.
                this.FButton.DropDownMenu = this.FPopUpMenu;
            }
        }

        protected internal override void Notification(global::System.ComponentModel.Component AComponent,
                                                      global::Borland.Vcl.Classes.TOperation Operation)
        {
            base.Notification(AComponent, Operation);

            if (global::System.Object.Equals(AComponent, this.FButton))
            {
                if (Operation == global::Borland.Vcl.Classes.TOperation.opRemove)
                {
                    this.Button = null;
                }
            }
        }

        protected internal override bool InternalPopupRequired()
        {
            bool result;

            // A linked button makes a popup required even when the base class does not need one.
            // The result is false only when both are absent.
            if ((base.InternalPopupRequired() == false) &&
                (this.FButton == null))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        [global::System.ComponentModel.Browsable(true)]
        public global::ZALNETOR.Vcl.TLMDBaseGraphicButton Button
        {
            get { global::ZALNETOR.Vcl.TLMDBaseGraphicButton result = this.FButton; return result; }
            set { this.SetSpeedButton(value); }
        }

        public override void Destroy()
        {
            if (!this.Disposed_)
            {
                // The drop-down menu is detached before base.Destroy. The Disposed_ flag makes any
                // later Destroy call do nothing.
                if ((this.FPopUpMenu != null) &&
                    (this.FButton != null))
                {
                    this.FButton.DropDownMenu = null;
                }

                base.Destroy();

                this.Disposed_ = true;
            }
        }

        static TLMDMRUList()
        {
            // Forces the unit's class constructor to run before this type is first used.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.LMDMRUList).TypeHandle);
        }

        public TLMDMRUList(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
        }
    }
}
