/*
 * Keeps a cached background bitmap (FBack) for a bevel panel and paints from it. The cache is
 * drawn from an image-list entry, or, when the panel is transparent and BackFXPass holds, captured
 * through BackDrawArea. When FDSupport and Transparent are set and the grandparent is a
 * TLMDFormDisplay, the background is taken from that form display first. Resizes, image-list,
 * bevel and back-effect changes and CM_LMDBACKCHANGED messages rebuild the cache through
 * CreateBack. Paint calls FillControl, which copies from the cache through BackDrawArea and falls
 * back to the base fill when nothing was copied. Component-state bit tests skip this work while
 * loading, reading or destroying, and Loaded builds the cache once afterwards.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using Borland.Vcl.Variants;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORFormDisplay;
using ZALNETOR.Vcl.intfZALNETORBackGround;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Windows.Unit;
using static Borland.Vcl.SysUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORProcs.Unit;
using static ZALNETOR.Vcl.ZALNETORSysIn.Unit;
using static ZALNETOR.Vcl.ZALNETORClass.Unit;
using static ZALNETOR.Vcl.ZALNETORCont.Unit;
using static ZALNETOR.Vcl.intfZALNETORBackGround.Unit;

namespace ZALNETOR.Vcl.ZALNETORCustomParentPanel
{
    public class TLMDCustomParentPanel : TLMDCustomBevelPanel
    {
        /// <summary>
        /// Masks that the methods below test against the component state cast to int.
        /// </summary>
        private const int csLoadingFlag = 1;
        private const int csReadingFlag = 2;
        private const int csDestroyingFlag = 8;
        private const int csDesigningFlag = 16;

        /// <summary>
        /// When set, BackDrawArea copies without first selecting and realizing the background
        /// palette.
        /// </summary>
        internal Boolean FQuickDraw;
        /// <summary>
        /// One of the conditions FormDispSupport requires; changed through SetFDSupport so that a
        /// change can trigger a refresh.
        /// </summary>
        internal Boolean FFDSupport;
        /// <summary>
        /// Cached background; null means no cache, and BackBitmap, BackMapPoint and BackDrawArea
        /// then defer to the form display or the base class.
        /// </summary>
        protected internal TBitmap FBack;
        [MessageMethod(WM_SIZE)]
        public virtual void WMSIZE(ref TWMSize Message)
        {
            // Skipped while loading because Loaded calls CreateBack(true) afterwards; passing
            // false lets CreateBack keep the current bitmap when ZALNETORRectinRect accepts the
            // client rectangle against its bounds.
            if (((int)TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0)
                CreateBack(false);
            base.WMSize(ref Message);
        }

        [MessageMethod(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBACKCHANGED)]
        public virtual void CMLMDBackChanged(ref TMessage Message)
        {
            // Only refreshes when the form display supplies the background, and never while
            // loading, reading or destroying.
            if (((int)TComponentHelper.get_ComponentState(this) & (csLoadingFlag | csReadingFlag | csDestroyingFlag)) == 0 && FormDispSupport())
                BackUpdate();
        }

        internal void SetFDSupport([In] Boolean Value)
        {
            if (FFDSupport != Value)
            {
                FFDSupport = Value;
                // While loading or designing, the new value is only stored; no refresh is made.
                if (((int)TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0 &&
                ((int)TComponentHelper.get_ComponentState(this) & csDesigningFlag) == 0)
                    BackUpdate();
            }
        }

        protected internal override bool CheckOptimized()
        {
            bool BackEmpty = (FBack == null);
            // False only when there is no cache and BackBitmapCheck also fails, which sends
            // FillControl straight to the base fill.
            return !((BackEmpty) && (!BackBitmapCheck()));
        }

        protected internal virtual void CreateBack(bool aValue)
        {
            bool IsTransparent = GetTransparent();

            TBitmap tmpImage;
            ushort zalnetorDrawOptions;
            // The cache is dropped when the panel is opaque with no image-list entry, or
            // transparent with back effects disabled or not passing; for example, an opaque panel
            // whose image list is empty frees FBack and sets NeedInvalidate.
            if ((IMLEmpty()) && (!IsTransparent) || (IsTransparent && ((!GetBackFX().Enabled()) || (!BackFXPass))))
            {
                if (FBack != null)
                {
                    // FreeAndNil takes an object by reference, so the field goes through a
                    // temporary and is cast back, leaving FBack null.
                    Object tempVar = FBack;
                    FreeAndNil(ref tempVar);
                    FBack = tempVar as TBitmap;
                }
                NeedInvalidate = true;
            }
            else
            {
                if (FBack == null)
                    FBack = new TBitmap();
                // Resized and redrawn when forced, or when the client rectangle fails the
                // ZALNETORRectinRect test against the current bitmap bounds.
                if (aValue || !ZALNETORRectinRect(base.ClientRect, Rect(0, 0, FBack.Width, FBack.Height)))
                {
                    FBack.Width = this.Width;
                    FBack.Height = this.Height;
                    // Draw options for LMDIMLClipDraw; 4096 is added when bit 1 of the application
                    // options is clear or the colour depth value is at least 9.
                    zalnetorDrawOptions = 32;
                    if ((((int)ZALNETORApplication.Options & 1) == 0) || (LMDSIColorDepth() >= 9))
                        zalnetorDrawOptions |= 4096;
                    if ((IsTransparent) && (BackFXPass))
                    {
                        // The freshly sized bitmap is discarded on the transparent path, so the
                        // BackBitmap and BackDrawArea calls below no longer see the old cache.
                        FBack.Free();
                        FBack = null;
                        if (this.BackBitmap() != null)
                        {
                            tmpImage = new TBitmap();
                            try
                            {
                                // The capture bitmap is one pixel larger than the control in each
                                // direction.
                                tmpImage.Width = this.Width + 1;
                                tmpImage.Height = this.Height + 1;
                                // With FBack now null, this draw comes from the form display or
                                // the base class rather than from the cache.
                                this.BackDrawArea(tmpImage.Canvas, base.ClientRect, Point(0,0), 0);
                                FBack = new TBitmap();
                                // Assign copies the captured image into the new cache so the
                                // temporary can be freed in the finally block.
                                FBack.Assign(tmpImage);
                            }
                            finally
                            {
                                tmpImage.Free();
                            }
                        }
                    }
                    else
                        LMDIMLClipDraw(FBack.Canvas, Rect(0, 0, FBack.Width, FBack.Height), zalnetorDrawOptions, 0, 0, get_ImageList(), ListIndex, ImageIndex);
                }
            }
        }

        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
        }

        protected internal override void DoForwardBackFX()
        {
            // Back-effect changes are routed into GetChange, which forces a rebuild and repaint.
            GetChange(this.GetBackFX());
        }

        protected internal void DrawBack(TCanvas Canvas, TRect aRect)
        {
        }

        protected internal override void FillControl()
        {
            // Uses the base fill when the control is not optimized or when BackDrawArea reports
            // that nothing was drawn.
            if (!(CheckOptimized()) || !(BackDrawArea(Canvas, base.ClientRect, Point(0, 0), 0)))
                base.FillControl();
        }

        protected internal bool FormDispSupport()
        {
            // True only when FDSupport and Transparent are both set and the parent's parent exists
            // and is a TLMDFormDisplay.
            return !((FFDSupport == false) || (Transparent == false) || (Parent == null) || (Parent.Parent == null) || !((Parent.Parent is TLMDFormDisplay)));
        }

        protected internal override void GetChange(Object Sender)
        {
            if (((csLoadingFlag | csReadingFlag | csDestroyingFlag) & (int)TComponentHelper.get_ComponentState(this)) == 0)
            {
                // Passing true forces a redraw at the current size, even if the bitmap still
                // covers the client area.
                CreateBack(true);
                // A bevel change also sends CM_LMDBEVELCHANGED so other controls can react to the
                // new border.
                if (object.ReferenceEquals(Sender, Bevel))
                    base.Perform(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBEVELCHANGED, 0, 0);
                // Invalidate the control because of the changes
                this.Invalidate();
            }
        }

        protected internal override bool GetEmpty()
        {
            // Empty only if both the base panel and the image list entry are empty.
            return base.GetEmpty() && IMLEmpty();
        }

        protected internal override void GetIMLChange(Object Sender)
        {
            GetChange(Sender);
            // GetChange already rebuilt the cache; BackUpdate rebuilds again only when BackFXPass
            // holds, then runs the base update.
            BackUpdate();
        }

        [return: HPALETTE]
        protected internal override uint GetPalette()
        {
            uint Result = 0;
            // Returns 0 when there is no image-list entry.
            if (!(IMLEmpty()))
                Result = LMDIMLPalette(get_ImageList(), ListIndex);
            return Result;
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            // Builds the cache once all properties are loaded, since resize and change handlers
            // skip it during loading.
            CreateBack(true);
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // Clears the reference to an image list that is being removed so that later drawing
            // does not use it.
            if ((object.ReferenceEquals(AComponent,get_ImageList())) && (Operation == TOperation.opRemove))
            {
                NeedInvalidate = true;
                set_ImageList(null);
            }
        }

        protected internal override void Paint()
        {
            // Nothing is painted while loading.
            if ((((int)TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0))
            {
                FillControl();
                // An empty panel draws only a dashed frame, and only at design time; otherwise the
                // bevel is painted over the fill.
                if (GetEmpty())
                {
                    if (((int)TComponentHelper.get_ComponentState(this) & csDesigningFlag) != 0)
                        base.DrawDashedFrame();
                }
                else
                    Bevel.PaintBevel(Canvas, base.ClientRect, true);
            }
        }

        public TLMDCustomParentPanel(Component AOwner)
            : base(AOwner)
        {
            FBack = null;
        }

        public override void Destroy()
        {
            // Free all contained objects in the class data
            if (!Disposed_)
            {
                // The Disposed_ guard makes repeated Destroy calls do nothing.
                if (FBack != null)
                    FBack.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        public override bool BackBitmapCheck()
        {
            Boolean result;
            // For an opaque panel the check is simply whether a cache exists.
            if (!(GetTransparent()))
                result = FBack != null;
            else
            {
                // For a transparent panel the form display is asked first, then the base class.
                result = FormDispSupport() && ZALNETORBackBitmapCheck(Parent.Parent);
                if (!result)
                    result = base.BackBitmapCheck();
            }

            return result;
        }

        public override TBitmap BackBitmap()
        {
            TBitmap result = null;
            // Priority order is the form display's bitmap, then FBack, then the base class.
            if (FormDispSupport())
                result = ZALNETORBackBitmap(Parent.Parent);

            if (result == null)
            {
                if (FBack != null)
                    result = FBack;
                else
                    result = base.BackBitmap();
            }
            return result;
        }

        public override TPoint BackMapPoint([In] TPoint aValue)
        {
            // Through the form display the point is mapped via the parent; with an own cache it is
            // already in this control's coordinates.
            if (FormDispSupport() && (ZALNETORBackBitmapCheck(Parent.Parent)))
                return ZALNETORBackMapPoint(Parent, aValue);
            else if (FBack != null)
                return aValue;
            else
                return base.BackMapPoint(aValue);
        }

        public override bool BackDrawArea(TCanvas Canvas, [In] TRect dest, [In] TPoint src, [DefaultParameterValue((ushort)0)] ushort flags)
        {
            Boolean result = false;
            // Returns false while loading.
            if (((int)TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0)
                if (FormDispSupport() && (ZALNETORBackBitmapCheck(Parent.Parent)) && (((TLMDCustomPanel)(Parent.Parent as TLMDFormDisplay)).BackDrawArea(Canvas, dest, BackMapPoint(src), 0)))
                    result = true;
                else if (FBack == null)
                    result = base.BackDrawArea(Canvas, dest, src, 0);
                else
                {
                    TPoint aSrc;
                    TRect aDest;
                    // For a full-client draw only the clip box is copied, at the same coordinates:
                    // a clip box of (10,20)-(50,60) copies 40x40 pixels from (10,20).
                    if (EqualRect(base.ClientRect, dest))
                    {
                        GetClipBox(Canvas.Handle, out aDest);
                        aSrc = Point(aDest.Left, aDest.Top);
                    }
                    else
                    {
                        // Otherwise the source is the destination origin plus src: dest left/top
                        // (5,5) and src (2,3) read from (7,8).
                        aSrc = Point(dest.Left + src.X, dest.Top + src.Y);
                        aDest = dest;
                    }
                    
                    if (!(QuickDraw))
                    {
                        SelectPalette(Canvas.Handle, BackBitmapPalette(), (LongBool)0);
                        RealizePalette(Canvas.Handle);
                    }
                    // BackBitmap() prefers the form display's bitmap over FBack whenever
                    // FormDispSupport holds.
                    Canvas.CopyRect(aDest, BackBitmap().Canvas, Bounds(aSrc.X, aSrc.Y, aDest.Right - aDest.Left, aDest.Bottom - aDest.Top));
                    result = true;
                }

            return result;
        }

        public override void BackUpdate()
        {
            // The cache is rebuilt only when back effects pass; the base update always runs.
            if (BackFXPass)
                CreateBack(true);
            base.BackUpdate();
        }
        
        /// <summary>
        /// Read-only and hidden from the property browser; reflects GetEmpty.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Boolean Empty
        {
            get
            {
                return GetEmpty();
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Boolean QuickDraw
        {
            get
            {
                return FQuickDraw;
            }

            set
            {
                FQuickDraw = value;
            }
        }

        /// <summary>
        /// Writes go through SetFDSupport, so a changed value refreshes the background outside
        /// loading and design time.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Boolean FDSupport
        {
            get
            {
                return FFDSupport;
            }

            [param: In]
            set
            {
                SetFDSupport(value);
            }
        }
     }
}
