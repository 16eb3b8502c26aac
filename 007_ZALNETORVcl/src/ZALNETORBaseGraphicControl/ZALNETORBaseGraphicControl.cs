using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.intfZALNETORBackGround;
using ZALNETOR.Vcl.intfZALNETORThemes;
using ZALNETOR.Vcl.ZALNETORBaseControl;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORSysIn;
using static ZALNETOR.Vcl.ZALNETORCont.Unit;
using static ZALNETOR.Vcl.intfZALNETORBackGround.Unit;
using static ZALNETOR.Vcl.ZALNETORClass.Unit;

namespace ZALNETOR.Vcl.ZALNETORBaseGraphicControl
{
    public delegate void TLMDOnBoundsChangeEvent(object Sender, TLMDBoundsChangeStates State);

    /// <summary>
    /// Drawn control with no window handle of its own, so transparency only works by leaving
    /// csOpaque off and letting the parent paint underneath.
    /// </summary>
    public partial class TLMDBaseGraphicControl : TLMDBaseControl, ILMDBackground, ILMDThemes
    {
        internal TLMDOnBoundsChangeEvent FOnBoundsChange = null;
        internal int FUpdateCount;
        internal bool FTransparent;
        internal TCustomImageList FImageList;
        internal int FIndex;
        internal int FListIndex;
        internal TChangeLink FChangeLink;
        internal TLMDBitmapEffectObject FBackFX;
        protected internal bool FXP;
        protected internal bool Painting;

        // methods

        internal void SetTransparent(bool aValue)
        {
            if (FTransparent != aValue)
            {
                // csOpaque has to agree with the flag, otherwise the parent would skip painting
                // behind a transparent control, or paint behind an opaque one.
                if (aValue)
                    base.ControlStyle = base.ControlStyle & ~(TControlStyle.csOpaque);
                else
                    base.ControlStyle = base.ControlStyle | TControlStyle.csOpaque;
                this.FTransparent = aValue;
                // The transparency change is sent as a message, so the repaint goes through
                // CMTRANSPARENTCHANGED and descendants can handle it there.
                base.Perform(CM_TRANSPARENTCHANGED, 0, 0);
            }
        }

        /// <summary>
        /// The change link is moved from the old list to the new one, so only the current list can
        /// trigger repaints.
        /// </summary>
        internal void SetImageList(TCustomImageList aValue)
        {
            if (this.FImageList != null)
                this.FImageList.UnRegisterChanges(this.FChangeLink);
            this.FImageList = aValue;
            if (this.FImageList != null)
            {
                this.FImageList.RegisterChanges(this.FChangeLink);
                // FreeNotification ensures Notification is called when the list is freed, and
                // there the reference is dropped.
                this.FImageList.FreeNotification(this);
            }
            this.GetIMLChange(null);
        }

        /// <summary>
        /// Index 0 selects ImageIndex and index 1 selects ListIndex. Negative values and unchanged
        /// values are ignored without doing anything.
        /// </summary>
        internal void SetIndex(int index, int aValue)
        {
            switch (index)
            {
                case 0:
                    // [ImageIndex]
                    if (aValue == FIndex || aValue < 0)
                        return;
                    this.FIndex = aValue;
                    break;
                case 1:
                    // [ListIndex]
                    if (aValue == FListIndex || aValue < 0)
                        return;
                    this.FListIndex = aValue;
                    break;
            }
            if (this.FImageList != null)
                this.GetIMLChange(null);
        }

        internal void SetBackFX(TLMDBitmapEffectObject aValue)
        {
            FBackFX.Assign(aValue);
        }

        // internals

        internal void ReadIdent(TReader Reader)
        {
            this.SetImageList(ZALNETORReadGlobalIdent(Reader));
        }

        internal void WriteIdent(TWriter Writer)
        {
            ZALNETORWriteGlobalIdent(Writer, this.FImageList);
        }

        internal bool CheckCont()
        {
            return ZALNETORIsGlobalIdent(this.FImageList);
        }

        /// <summary>
        /// The list is stored as an ordinary reference only when it belongs to something other than
        /// the shared container. Lists held in the container are streamed through the "Internal"
        /// property instead.
        /// </summary>
        internal bool HasControl()
        {
            return this.FImageList != null && !object.Equals(TComponentHelper.get_Owner(this.FImageList), ZALNETORContainer);
        }

        // OMV

        [MessageMethod(CM_TRANSPARENTCHANGED)]
        public virtual void CMTRANSPARENTCHANGED(ref TMessage Message)
        {
            if (base.Visible)
                this.InvalidateControl();
        }

        [MessageMethod(CM_LMDTHEMECHANGED)]
        public virtual void CMLMDThemeChanged(ref TMessage Message)
        {
            this.DoThemeChanged();
        }

        [MessageMethod(Borland.Vcl.Messages.Unit.WM_THEMECHANGED)]
        public virtual void WMThemeChanged(ref TMessage Message)
        {
            this.DoThemeChanged();
            Message.Result = (System.IntPtr)1;
        }

        // properties

        public bool CtlXP
        {
            get { return FXP; }

            set
            {
                if (value != FXP)
                {
                    this.FXP = value;
                    this.DoThemeChanged();
                }
            }
        }

        protected internal virtual bool CheckOptimized()
        {
            return FTransparent && ZALNETORBackBitmapCheck(this);
        }

        protected internal void DisableTransMode()
        {
            this.FTransparent = false;
            this.ControlStyle = this.ControlStyle | TControlStyle.csOpaque;
        }

        /// <summary>
        /// A transparent control only invalidates, so the parent background is repainted first,
        /// while an opaque one repaints straight away. Nothing happens while updates are locked or
        /// before the parent has a window.
        /// </summary>
        protected internal void InvalidateControl()
        {
            if (!IsUpdating() && this.Parent != null && this.Parent.HandleAllocated())
                if (FTransparent)
                    this.Invalidate();
                else
                    this.Paint();
        }

        protected internal virtual void DoThemeChanged()
        {
            if (this.ControlSupportsXP())
                this.Invalidate();
        }

        protected internal bool UseXP()
        {
            bool b = false;
            if (this.ControlSupportsXP() && ZALNETORApplication.UseXPThemes)
                b = FXP;
            return b;
        }

        protected internal virtual bool ControlSupportsXP()
        {
            return false;
        }

        bool ILMDThemes.ControlSupportsXP()
        {
            return ControlSupportsXP();
        }

        protected internal virtual void BoundsChange(TLMDBoundsChangeStates State)
        {
            if (FOnBoundsChange != null)
                FOnBoundsChange(this, State);
        }

        protected internal virtual void GetChange(object Sender)
        {
            // Repaints are held back while updates are locked and during loading, reading or
            // destruction.
            if (FUpdateCount <= 0 && ((TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying) &
                TComponentHelper.get_ComponentState(this)) == 0)
                this.InvalidateControl();
        }

        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
            // The property is written only when the image list is a global ident, as CheckCont
            // tells.
            Filer.DefineProperty("Internal", ReadIdent, WriteIdent, CheckCont());
        }

        protected internal virtual void GetIMLChange(object Sender)
        {
            this.GetChange(Sender);
        }

        protected internal TRect GetScreenRect(TRect aRect)
        {
            TRect t = new TRect();
            t.TopLeft = this.ClientToScreen(Borland.Vcl.Types.Unit.Point(aRect.Left, aRect.Top));
            t.BottomRight = this.ClientToScreen(Borland.Vcl.Types.Unit.Point(aRect.Right, aRect.Bottom));
            return t;
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            // Lists that are shared or come from a collection may be resolved only after
            // streaming, so the image is refreshed once loading is done.
            if (ZALNETORIsCollectionImageList(this.ImageList) || ZALNETORIsGlobalIdent(this.ImageList))
                GetIMLChange(null);
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            if (Operation == TOperation.opRemove && AComponent is TCustomImageList)
            {
                if (object.Equals(AComponent, this.FImageList))
                    SetImageList(null);
                // The effect object is not touched while this control is being destroyed, because
                // it may already have been freed.
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0 && object.Equals(AComponent, FBackFX.AlphaBlend.ImageList))
                    FBackFX.AlphaBlend.ImageList = null;
            }
        }

        protected internal void SetImageIndex(int aValue)
        {
            this.FIndex = aValue;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal TLMDOnBoundsChangeEvent get_OnBoundsChange()
        {
            return this.FOnBoundsChange;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal void set_OnBoundsChange(TLMDOnBoundsChangeEvent Value)
        {
            this.FOnBoundsChange = Value;
        }

        [Browsable(false)]
        protected internal event TLMDOnBoundsChangeEvent OnBoundsChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnBoundsChange(value); }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnBoundsChange() == value)
                    set_OnBoundsChange(null);
            }
        }

        protected internal bool Transparent
        {
            get { return FTransparent; }
            set { SetTransparent(value); }
        }

        protected internal TLMDBitmapEffectObject BackFX
        {
            get { return FBackFX; }
            set { SetBackFX(value); }
        }

        protected internal TCustomImageList ImageList
        {
            get { return FImageList; }
            set { SetImageList(value); }
        }

        protected internal bool stored_ImageList()
        {
            return HasControl();
        }

        protected internal int ImageIndex
        {
            get { return FIndex; }
            set { SetIndex(0, value); }
        }

        protected internal int ListIndex
        {
            get { return FListIndex; }
            set { SetIndex(1, value); }
        }

        public TLMDBaseGraphicControl(Component aOwner)
            : base(aOwner)
        {
            // Starts transparent, so csOpaque is cleared here to match FTransparent being true.
            base.ControlStyle = (base.ControlStyle & ~(TControlStyle.csOpaque)) | TControlStyle.csReplicatable;
            this.FXP = false;
            this.FUpdateCount = 0;
            this.FTransparent = true;
            this.FImageList = null;
            this.FChangeLink = new TChangeLink();
            this.FBackFX = new TLMDBitmapEffectObject(null);
            // Image list changes and effect changes both end in GetChange, which subclasses
            // override to recalculate size before repainting.
            this.FChangeLink.OnChange = GetIMLChange;
            this.FBackFX.set_OnChange(GetChange);
            base.Height = 30;
            base.Width = 30;
            this.FListIndex = 0;
            this.FIndex = 0;
        }

        /// <summary>
        /// Callbacks are cleared before the objects are freed so that a late change notification
        /// cannot reach a half-destroyed control.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                this.FChangeLink.OnChange = null;
                this.FBackFX.set_OnChange(null);
                this.FBackFX.Free();
                this.FChangeLink.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        public override void SetBounds(int ALeft, int ATop, int AWidth, int AHeight)
        {
            TLMDBoundsChangeStates b;
            // The old bounds are kept in a TRect as left, top, width and height rather than as
            // corners, so Right and Bottom below hold the old width and height.
            TRect t = Borland.Vcl.Types.Unit.Rect(base.Left, base.Top, base.Width, base.Height);
            base.SetBounds(ALeft, ATop, AWidth, AHeight);
            b = (TLMDBoundsChangeStates)(0);
            // A move and a resize can both be reported in one call, for example moving from 10,10
            // to 20,10 while growing from 30 to 40 wide gives bcPos plus bcSize.
            if (base.Left != t.Left || base.Top != t.Top)
                b = TLMDBoundsChangeStates.bcPos;
            if (base.Width != t.Right || base.Height != t.Bottom)
                b = b | TLMDBoundsChangeStates.bcSize;
            // No event is raised while loading, because streamed bounds are not a user change.
            if (b != (TLMDBoundsChangeStates)(0) && (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
                this.BoundsChange(b);
        }

        /// <summary>
        /// The BeginUpdate procedure locks the control to avoid flickering.
        /// </summary>
        public void BeginUpdate()
        {
            this.FUpdateCount++;
        }

        /// <summary>
        /// IsUpdating returns true if the control is locked.
        /// </summary>
        /// <returns>
        /// IsUpdating returns true if the control is locked.
        /// </returns>
        public bool IsUpdating()
        {
            return (this.FUpdateCount > 0);
        }

        /// <summary>
        /// The EndUpdate procedure releases the control and updates the control.
        /// </summary>
        public void EndUpdate(bool repaint)
        {
            // Calls must be paired with BeginUpdate. The repaint happens only when the outermost
            // EndUpdate brings the count back to zero.
            this.FUpdateCount--;
            if (this.FUpdateCount == 0)
                if (repaint)
                    this.GetChange(null);
        }

        /// <summary>
        /// Click simulates a click on the control.
        /// </summary>
        protected internal override void Click()
        {
            base.Click();
        }

        /// <summary>
        /// BackBitmap returns the background bitmap for the control.
        /// </summary>
        /// <returns>
        /// BackBitmap returns the background bitmap for the control.
        /// </returns>
        public virtual TBitmap BackBitmap()
        {
            return ZALNETORBackBitmap(this);
        }

        /// <summary>
        /// BackBitmapCheck returns true if there is a valid background bitmap.
        /// </summary>
        /// <returns>
        /// BackBitmapCheck returns true if there is a valid background bitmap.
        /// </returns>
        public virtual bool BackBitmapCheck()
        {
            return ZALNETORBackBitmapCheck(this);
        }

        /// <summary>
        /// BackDrawArea paints the background onto the canvas in the given area.
        /// </summary>
        public virtual bool BackDrawArea(TCanvas Canvas, TRect dest, TPoint src, UInt16 flags = 0)
        {
            // When there is no background bitmap nothing is drawn, yet the result is still true.
            if (this.BackBitmap() != null)
            {
                TPoint pt = this.BackMapPoint(src);
                Canvas.CopyRect(dest, this.BackBitmap().Canvas, Borland.Vcl.Types.Unit.Bounds(pt.X, pt.Y, dest.Right - dest.Left, dest.Bottom - dest.Top));
            }
            return true;
        }

        /// <summary>
        /// isTransparentSet returns true if the control is setted to Transparent.
        /// </summary>
        /// <returns>
        /// isTransparentSet returns true if the control is setted to Transparent.
        /// </returns>
        public virtual bool isTransparentSet()
        {
            return FTransparent;
        }

        /// <summary>
        /// BackMapPoint allows to exchange the x,y-position in the background bitmap.
        /// </summary>
        /// <returns>
        /// BackMapPoint allows to exchange the x,y-position in the background bitmap.
        /// </returns>
        public virtual TPoint BackMapPoint(TPoint aValue)
        {
            if (BackBitmapCheck())
                return ZALNETORBackMapPoint(this, aValue);
            else
                return aValue;
        }

        /// <summary>
        /// BackBitmapPalette returns the palette of the background bitmap if present.
        /// </summary>
        /// <returns>
        /// BackBitmapPalette returns the palette of the background bitmap if present.
        /// </returns>
        [return: HPALETTE]
        public virtual uint BackBitmapPalette()
        {
            return 0;
        }

        /// <summary>
        /// BackUpdate repaints the control if it should be updated.
        /// </summary>
        public virtual void BackUpdate()
        {
            if (this.Visible)
            {
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && this.CheckOptimized())
                    this.GetChange(null);
                // The effect buffer is thrown away on every visible update, so it gets rebuilt
                // against the new background.
                FBackFX.DestroyBuffer();
            }
        }

        /// <summary>
        /// BackControl returns and indexed visual control in the background bitmap if present.
        /// </summary>
        /// <returns>
        /// BackControl returns and indexed visual control in the background bitmap if present.
        /// </returns>
        public virtual TControl BackControl(int index)
        {
            return null;
        }

        /// <summary>
        /// BackControlCount returns the number of indexed visual controls in the background bitmap if present.
        /// </summary>
        /// <returns>
        /// BackControlCount returns the number of indexed visual controls in the background bitmap if present.
        /// </returns>
        public virtual int BackControlCount()
        {
            return 0;
        }

        /// <summary>
        /// IMLEmpty returns true if the image list holds no valid item for the current list and image index.
        /// </summary>
        /// <returns>
        /// IMLEmpty returns true if the image list holds no valid item for the current list and image index.
        /// </returns>
        public bool IMLEmpty()
        {
            return (!LMDIMLIsValidItem(ImageList, ListIndex, ImageIndex));
        }
    }
}
