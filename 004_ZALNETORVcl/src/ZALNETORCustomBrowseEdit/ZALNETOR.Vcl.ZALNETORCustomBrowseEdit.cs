/*
 * An edit box with one custom button whose clicks go to DoBrowse, which does nothing here and is
 * meant to be overridden. It holds three notify events that fire around a browse: before the
 * dialog, after a folder is accepted, and after browsing. Each event stores one delegate in a
 * field, and subclasses read it through the get_ methods. It also republishes the inherited button
 * settings and OnChange with designer defaults.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomBrowseEdit
{
    public class TLMDCustomBrowseEdit : ZALNETOR.Vcl.ZALNETORCustomEdit.TLMDCustomEdit
    {
        internal Borland.Vcl.Classes.TNotifyEvent FOnDlgChange;
        internal Borland.Vcl.Classes.TNotifyEvent FOnBeforeBrowse;
        /// <summary>
        /// Backs OnBrowse and get_OnBrowse, even though its name differs from theirs.
        /// </summary>
        internal Borland.Vcl.Classes.TNotifyEvent FOnAfterBrowse;
        /// <summary>
        /// Attached to button 0 in the constructor; the button index is not used.
        /// </summary>
        protected internal void DoOnBrowseClick(object Sender, int index)
        {
            DoBrowse();
        }

        /// <summary>
        /// Empty hook; the browse edit subclass overrides it to run the folder dialog.
        /// </summary>
        protected internal virtual void DoBrowse()
        {
        }

        public TLMDCustomBrowseEdit(System.ComponentModel.Component aOwner) : 
                base(aOwner)
        {
            // The button must be added before CustomButtons[0] is used below; subclass
            // constructors also rely on index 0 existing.
            CustomButtons.Add();
            CustomButtonWidth = 18;
            // Sends clicks on this button through DoOnBrowseClick to the virtual DoBrowse.
            CustomButtons[0].set_OnClick(new ZALNETOR.Vcl.LMDSBtn.TLMDOnCustomBtnClick(DoOnBrowseClick));
            CustomButtons[0].CtlXP = false;
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute((short)9)]
        public ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle CustomButtonsStyle
        {
            get
            {
                return base.CustomButtonsStyle;
            }

            set
            {
                base.CustomButtonsStyle = value;
            }

        }

        [System.ComponentModel.DefaultValueAttribute(16)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public int CustomButtonWidth
        {
            get
            {
                return base.CustomButtonWidth;
            }

            set
            {
                base.CustomButtonWidth = value;
            }

        }

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        public bool CustomButtonParentCtlXP
        {
            get
            {
                return base.CustomButtonParentCtlXP;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                base.CustomButtonParentCtlXP = value;
            }

        }

        /// <summary>
        /// OnChange is passed on to the inherited members instead of a field here, so adding and
        /// removing handlers behave as the base class defines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnChange()
        {
            return base.get_OnChange();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            base.set_OnChange(Value);
        }

        public event Borland.Vcl.Classes.TNotifyEvent OnChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnChange += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnChange -= value;
            }

        }

        /// <summary>
        /// The browse edit's DoBrowse calls this handler only after a folder has been accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnDlgChange()
        {
            return FOnDlgChange;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDlgChange(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnDlgChange = ((Borland.Vcl.Classes.TNotifyEvent)(Value));
        }

        /// <summary>
        /// Each of these events holds a single handler: add replaces the current handler, and
        /// remove clears it only if an equal delegate is passed.
        /// </summary>
        public event Borland.Vcl.Classes.TNotifyEvent OnDlgChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnDlgChange(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if ((object.Equals(get_OnDlgChange(), value)))
                    this.set_OnDlgChange(null);
            }

        }

        /// <summary>
        /// The browse edit's DoBrowse calls this handler with the dialog as sender, before the
        /// dialog is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnBeforeBrowse()
        {
            return FOnBeforeBrowse;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnBeforeBrowse(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnBeforeBrowse = ((Borland.Vcl.Classes.TNotifyEvent)(Value));
        }

        public event Borland.Vcl.Classes.TNotifyEvent OnBeforeBrowse
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnBeforeBrowse(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if ((object.Equals(get_OnBeforeBrowse(), value)))
                    this.set_OnBeforeBrowse(null);
            }

        }

        /// <summary>
        /// Read by DoBrowse once the dialog has closed, whether or not a folder was accepted; the
        /// dialog is passed as sender.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnBrowse()
        {
            return FOnAfterBrowse;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnBrowse(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnAfterBrowse = ((Borland.Vcl.Classes.TNotifyEvent)(Value));
        }

        /// <summary>
        /// Adding replaces the current handler, as with the other browse events.
        /// </summary>
        public event Borland.Vcl.Classes.TNotifyEvent OnBrowse
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnBrowse(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if ((object.Equals(get_OnBrowse(), value)))
                    this.set_OnBrowse(null);
            }

        }
    }
}
