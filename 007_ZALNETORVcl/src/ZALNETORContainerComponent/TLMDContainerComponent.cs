/*
 * Base component that follows an image list and two indexes into it, plus an XP-theme flag, and
 * passes each relevant change to virtual hooks for subclasses. A TChangeLink registered with the
 * current list routes that list's change events to GetIMLChange, which also runs after the list or
 * an index changes. Changing CtlXP runs DoThemeChange; both hooks are empty here. Streaming stores
 * the list through the ZALNETORCont global-ident helpers as an Internal property, and Notification
 * drops the reference when the list is removed.
 */
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using System.Runtime.InteropServices;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCont;
using System;
using ZALNETOR.Vcl.LMDXPStyles;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORContainerComponent {
    public class TLMDContainerComponent : TLMDCustomComponent, IDisposable {
        internal TCustomImageList FImageList;
        internal int FIndex;
        internal int FListIndex;
        internal TChangeLink FChangeLink;
        internal object FUserData;
        internal bool FCtlXP;
        protected internal bool Disposed_;
        public TLMDContainerComponent(System.ComponentModel.Component aOwner) : base(aOwner) {
            FCtlXP = true;
            FListIndex = 0;
            FIndex = 0;
            FImageList = null;
            FChangeLink = new TChangeLink();
            // List changes reach GetIMLChange through this link once SetImageList registers it
            // with a list.
            FChangeLink.OnChange = this.GetIMLChange;
        }
        public virtual void Dispose() {
            if(!Disposed_) {
                // Frees the change link before base disposal; Disposed_ makes later calls do
                // nothing.
                FChangeLink.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }
        internal void SetCtlXP([In] bool aValue) {
            if(aValue != FCtlXP) {
                FCtlXP = aValue;
                DoThemeChange();
            }
        }
        internal void SetImageList(TCustomImageList aValue) {
            if(FImageList != null) {
                // Unregistering from the old list first stops it from sending changes after it has
                // been replaced.
                FImageList.UnRegisterChanges(FChangeLink);
            }

            FImageList = aValue;
            if(FImageList != null) {
                FImageList.RegisterChanges(FChangeLink);
                // FreeNotification makes Notification receive opRemove when the list is freed,
                // which clears this reference.
                FImageList.FreeNotification(this);
            }

            // The hook runs on every assignment, including null or the same list again.
            GetIMLChange(null);
        }
        internal void SetIndex(int index, int aValue) {
            // index 0 sets ImageIndex and 1 sets ListIndex. A negative or unchanged value returns
            // early: with ImageIndex at 2, setting it to 2 or to -1 changes nothing and skips the
            // hook.
            switch(index) {
            case 0:
                if(aValue == FIndex || aValue < 0)
                    return;

                FIndex = aValue;
                break;
            case 1:
                if(aValue == FListIndex || aValue < 0)
                    return;

                FListIndex = aValue;
                break;
            }

            // An index change runs the hook only while a list is assigned.
            if(FImageList != null) {
                GetIMLChange(null);
            }
        }
        internal void ReadIdent(TReader Reader) {
            SetImageList(ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORReadGlobalIdent(Reader));
        }
        internal void WriteIdent(TWriter Writer) {
            ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORWriteGlobalIdent(Writer, FImageList);
        }
        internal bool CheckCont() {
            return ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsGlobalIdent(FImageList);
        }
        internal bool HasControl() {
            bool result;
            // ImageList counts as stored only when a list is set and its owner is not
            // ZALNETORContainer; stored_ImageList relies on this.
            if(FImageList == null || object.Equals(TComponentHelper.get_Owner(FImageList), ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORContainer))
                result = false;
            else
                result = true;
            return result;
        }
        protected internal virtual void DoThemeChange() {
        }
        protected internal bool UseXP() {
            bool Result = false;
            // The control's own flag counts only when the application enables XP themes and they
            // are available; otherwise the result is false.
            if(ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes && ZALNETOR.Vcl.LMDXPStyles.Unit.XPThemesAvailable)
                Result = FCtlXP;

            return Result;
        }
        protected internal override void DefineProperties(TFiler Filer) {
            base.DefineProperties(Filer);
            // Internal is written only when CheckCont reports the list as a global ident, and
            // reading it back assigns the list through SetImageList.
            Filer.DefineProperty("Internal", new TReaderProc(ReadIdent), new TWriterProc(WriteIdent), CheckCont());
        }
        protected internal virtual void GetIMLChange(object Sender) {
        }
        protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation) {
            {
                base.Notification(AComponent, Operation);
                if(Operation == TOperation.opRemove && object.Equals(AComponent, FImageList))
                    SetImageList(null);
            }
        }
        protected internal TCustomImageList get_ImageList() {
            return FImageList;
        }
        protected internal void set_ImageList(TCustomImageList aValue) {
            SetImageList(aValue);
        }
        protected internal bool stored_ImageList() {
            return HasControl();
        }
        protected internal int ImageIndex { get => FIndex; set => SetIndex(0, value); }
        protected internal int ListIndex { get => FListIndex; set => SetIndex(1, value); }
        protected internal object UserData { get => FUserData; set => FUserData = value; }
        protected internal bool CtlXP { get => FCtlXP; [param: In]
            set => SetCtlXP(value); }
        static TLMDContainerComponent() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORContainerComponent.Unit).TypeHandle);
        }
    }
}
