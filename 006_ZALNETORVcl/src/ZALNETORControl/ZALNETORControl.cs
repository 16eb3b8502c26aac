/*
 * Base classes for ZALNETOR Tools visual components: a popup menu, a custom control, a tree view
 * and a list view, each reporting pi_ZALNETOR_TOOLS through getZALNETORPackage and carrying an
 * About string. The custom control adds an update counter: BeginUpdate and EndUpdate nest, and the
 * outermost EndUpdate can request a repaint through GetChange. It also has single-handler mouse
 * enter and leave events.
 */
using System.ComponentModel;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORControl {

    #region TLMDBasePopupMenu - base ZALNETORTools popup menu
    /// <summary>
    /// Base popup menu that reports the ZALNETOR Tools package through ILMDComponent.
    /// </summary>
    public class TLMDBasePopupMenu : TPopupMenu, ILMDComponent {
        internal string FAbout;

        public TLMDBasePopupMenu(Component AOwner) : base(AOwner) {
        }

        public virtual TLMDPackageID getZALNETORPackage() {
            return TLMDPackageID.pi_ZALNETOR_TOOLS;
        }

        /// <summary>
        /// Unlike the other classes here, About is protected internal and has no stored_About
        /// check.
        /// </summary>
        protected internal string About {
            [return: TLMDAboutVar]
            get { return FAbout; }
            [param: TLMDAboutVar]
            set { FAbout = value; }
        }
    }
    #endregion

    #region TLMDBaseCustomControl - base with ZALNETORTools property
    public class TLMDBaseCustomControl : TCustomControl, ILMDComponent {
        internal string FAbout;
        /// <summary>
        /// When false, GetChange does not invalidate.
        /// </summary>
        internal bool FNeedInvalidate;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; IsUpdating is true while it is above zero.
        /// </summary>
        internal ushort FUpdateCount;
        internal TNotifyEvent FOnMouseEnter;
        internal TNotifyEvent FOnMouseExit;

        [MessageMethod(45076)] // CM_MOUSELEAVE
        public virtual void CMMouseLeave(ref TMessage Message) {
            base.CMMouseLeave(ref Message);
            // Unlike TLMDBaseControl, no design-time or Enabled check is made, so the events also
            // fire at design time and while disabled.
            MouseExit();
        }

        [MessageMethod(45075)] // CM_MOUSEENTER
        public virtual void CMMouseEnter(ref TMessage Message) {
            base.CMMouseEnter(ref Message);
            MouseEnter();
        }

        /// <summary>
        /// Invalidates whatever the update count; EndUpdate is the caller that waits until updates
        /// end.
        /// </summary>
        protected internal virtual void GetChange(object Sender) {
            if (FNeedInvalidate) Invalidate();
        }

        public TLMDBaseCustomControl(Component AOwner) : base(AOwner) {
            FNeedInvalidate = true;
            FUpdateCount = 0;
        }

        public void BeginUpdate() { FUpdateCount++; }

        public bool IsUpdating() { return FUpdateCount != 0; }

        public virtual void EndUpdate(bool repaint = false) {
            // Extra EndUpdate calls leave the count at zero instead of going below it.
            if (FUpdateCount > 0) FUpdateCount--;
            // Only the outermost EndUpdate can repaint: after two BeginUpdate calls,
            // EndUpdate(true) leaves the count at 1 and does nothing; the second brings it to 0
            // and calls GetChange. With repaint false nothing is redrawn even at zero.
            if (FUpdateCount == 0) {
                if (repaint) GetChange(null);
            }
        }

        public virtual TLMDPackageID getZALNETORPackage() {
            return TLMDPackageID.pi_ZALNETOR_TOOLS;
        }

        protected internal virtual void MouseEnter() {
            if (FOnMouseEnter != null) FOnMouseEnter(this);
        }

        protected internal virtual void MouseExit() {
            if (FOnMouseExit != null) FOnMouseExit(this);
        }

        protected internal bool NeedInvalidate {
            get { return FNeedInvalidate; }
            set { FNeedInvalidate = value; }
        }

        public string About {
            [return: TLMDAboutVar]
            get { return FAbout; }
            [param: TLMDAboutVar]
            set { FAbout = value; }
        }

        /// <summary>
        /// About's storage check always answers false.
        /// </summary>
        public bool stored_About() {
            return false;
        }

        [Browsable(false)]
        protected internal event TNotifyEvent OnMouseEnter {
            // Single handler: add replaces, remove clears only on the same delegate.
            add { FOnMouseEnter = value; }
            remove { if (FOnMouseEnter == value) FOnMouseEnter = null; }
        }

        [Browsable(false)]
        protected internal event TNotifyEvent OnMouseExit {
            add { FOnMouseExit = value; }
            remove { if (FOnMouseExit == value) FOnMouseExit = null; }
        }
    }
    #endregion

    #region TLMDBaseTreeView
    /// <summary>
    /// Base tree view that reports the ZALNETOR Tools package and carries the About property.
    /// </summary>
    public class TLMDBaseTreeView : TCustomTreeView, ILMDComponent {
        internal string FAbout;

        public TLMDBaseTreeView(Component AOwner) : base(AOwner) {
        }

        public virtual TLMDPackageID getZALNETORPackage() {
            return TLMDPackageID.pi_ZALNETOR_TOOLS;
        }

        public string About {
            [return: TLMDAboutVar]
            get { return FAbout; }
            [param: TLMDAboutVar]
            set { FAbout = value; }
        }

        public bool stored_About() {
            return false;
        }
    }
    #endregion

    #region TLMDBaseListView
    /// <summary>
    /// Base list view that reports the ZALNETOR Tools package and carries the About property.
    /// </summary>
    public class TLMDBaseListView : TCustomListView, ILMDComponent {
        internal string FAbout;

        public TLMDBaseListView(Component AOwner) : base(AOwner) {
        }

        public virtual TLMDPackageID getZALNETORPackage() {
            return TLMDPackageID.pi_ZALNETOR_TOOLS;
        }

        public string About {
            [return: TLMDAboutVar]
            get { return FAbout; }
            [param: TLMDAboutVar]
            set { FAbout = value; }
        }

        public bool stored_About() {
            return false;
        }
    }
    #endregion
}
