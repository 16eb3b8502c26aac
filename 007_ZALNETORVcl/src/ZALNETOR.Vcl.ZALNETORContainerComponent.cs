/*
 * Provides a base component that can be tied to an image list, tracking two image indices, an
 * arbitrary user object and a per-control XP theme flag. A TChangeLink created in the constructor
 * is registered with whichever list is assigned. List changes, list assignments and index changes
 * all funnel into the virtual GetIMLChange hook, which is empty here for descendants to override.
 * Free notification clears the reference when the list is destroyed. Persistence uses both the
 * normal ImageList property, stored only when HasControl is true, and a custom Internal property
 * handled by ReadIdent and WriteIdent.
 */
namespace ZALNETOR.Vcl
{
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.ImgList;
    using ZALNETOR.Vcl.Units;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORContainerComponent")]
    public class TLMDContainerComponent : ZALNETOR.Vcl.TLMDCustomComponent, IDisposable
    {
        internal TCustomImageList FImageList;
        internal int FIndex;
        internal int FListIndex;
        internal TChangeLink FChangeLink;
        internal object FUserData;
        internal bool FCtlXP;
        protected internal bool Disposed_;

        internal void SetCtlXP([In] bool aValue)
        {
            // Unchanged values return early, so DoThemeChange fires only on a real change.
            if (aValue == this.FCtlXP)
            {
                return;
            }
            this.FCtlXP = aValue;
            this.DoThemeChange();
        }

        internal void SetImageList(TCustomImageList aValue)
        {
            // The change link is detached from the old list before the field is replaced;
            // otherwise the old list would keep notifying this component.
            if (null != (object) this.FImageList)
            {
                this.FImageList.UnRegisterChanges(this.FChangeLink);
            }
            this.FImageList = aValue;
            if (null != (object) this.FImageList)
            {
                this.FImageList.RegisterChanges(this.FChangeLink);
                // FreeNotification makes the list report its own destruction through Notification,
                // which then clears this reference.
                this.FImageList.FreeNotification(this);
            }
            // This is called even when the new list is null, so descendants can react to the list
            // being removed.
            this.GetIMLChange(null);
        }

        internal void SetIndex(int index, int aValue)
        {
            // index picks the field: 0 for ImageIndex, 1 for ListIndex. Negative or unchanged
            // values are ignored, so setting ImageIndex to 3 when it is already 3, or to -1,
            // changes nothing and raises no GetIMLChange. Any other selector skips both cases but
            // still reaches the refresh below.
            switch (index)
            {
                case 0:
                    if ((aValue == this.FIndex) || (aValue < 0))
                    {
                        return;
                    }
                    this.FIndex = aValue;
                    break;

                case 1:
                    if ((aValue == this.FListIndex) || (aValue < 0))
                    {
                        return;
                    }
                    this.FListIndex = aValue;
                    break;
            }
            // The refresh is skipped when no list is assigned.
            if (null != (object) this.FImageList)
            {
                this.GetIMLChange(null);
            }
        }

        internal void ReadIdent(TReader Reader)
        {
            this.SetImageList(ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORReadGlobalIdent(Reader));
        }

        internal void WriteIdent(TWriter Writer)
        {
            ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORWriteGlobalIdent(Writer, this.FImageList);
        }

        internal bool CheckCont()
        {
            return ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsGlobalIdent(this.FImageList);
        }

        internal bool HasControl()
        {
            // True only when a list is assigned and its owner is not ZALNETORContainer;
            // stored_ImageList uses this to decide whether the ImageList property is written.
            return (null != (object) this.FImageList) && !object.Equals(TComponentHelper.get_Owner(this.FImageList), ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer);
        }

        protected internal virtual void DoThemeChange()
        {
        }

        protected internal bool UseXP()
        {
            bool result = false;
            // Both the application-wide UseXPThemes switch and XPThemesAvailable must hold; only
            // then does the per-control CtlXP flag decide the result.
            if (ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.UseXPThemes && ZALNETOR.Vcl.Units.LMDXPStyles.XPThemesAvailable)
            {
                result = this.FCtlXP;
            }
            return result;
        }

        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
            // The Internal pseudo-property is written only when CheckCont is true for the current
            // list. On load, ReadIdent turns the stored identifier back into a list through
            // SetImageList, which also registers the change link.
            Filer.DefineProperty("Internal", new TReaderProc(this.ReadIdent), new TWriterProc(this.WriteIdent), this.CheckCont());
        }

        protected internal virtual void GetIMLChange(object Sender)
        {
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // Only removal of the assigned list matters here; SetImageList(null) also unregisters
            // the change link from that list before dropping it.
            if ((Operation == TOperation.opRemove) && object.Equals(AComponent, this.FImageList))
            {
                this.SetImageList(null);
            }
        }

        [SpecialName]
        protected internal TCustomImageList get_ImageList()
        {
            return this.FImageList;
        }

        [SpecialName]
        protected internal void set_ImageList(TCustomImageList aValue)
        {
            this.SetImageList(aValue);
        }

        protected internal bool stored_ImageList()
        {
            return this.HasControl();
        }

        protected internal int ImageIndex
        {
            get
            {
                return this.FIndex;
            }
            set
            {
                this.SetIndex(0, value);
            }
        }

        protected internal int ListIndex
        {
            get
            {
                return this.FListIndex;
            }
            set
            {
                this.SetIndex(1, value);
            }
        }

        protected internal object UserData
        {
            get
            {
                return this.FUserData;
            }
            set
            {
                this.FUserData = value;
            }
        }

        protected internal bool CtlXP
        {
            get
            {
                return this.FCtlXP;
            }
            [param: In]
            set
            {
                this.SetCtlXP(value);
            }
        }

        public TLMDContainerComponent(Component aOwner) : base(aOwner)
        {
            // XP theming is on by default. The change link must exist before any list is assigned,
            // since SetImageList registers it.
            this.FCtlXP = true;
            this.FListIndex = 0;
            this.FIndex = 0;
            this.FImageList = null;
            this.FChangeLink = new TChangeLink();
            this.FChangeLink.OnChange = new TNotifyEvent(this.GetIMLChange);
        }

        public virtual void Dispose()
        {
            if (this.Disposed_)
            {
                return;
            }
            // The change link is freed before the base dispose runs; the guard makes repeat calls
            // no-ops.
            this.FChangeLink.Free();
            ((Component) this).Dispose();
            this.Disposed_ = true;
        }

        static TLMDContainerComponent()
        {
            // Forces the ZALNETORContainerComponent unit's type initializer to run before this
            // class is first used.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORContainerComponent).TypeHandle);
        }

    }
}
