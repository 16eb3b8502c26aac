/*
 * Keeps an optional cached background bitmap, FBack, and uses it both to paint the panel and to
 * supply background pixels to callers. CreateBack builds or frees that cache, drawing either the
 * image list entry or, for a transparent panel with BackFXPass set, a snapshot taken through
 * BackDrawArea. Size changes, Loaded, image list or effect changes and BackUpdate all lead into
 * CreateBack. When FDSupport is on, the panel is transparent and its grandparent is a
 * TLMDFormDisplay, background queries go to that grandparent first and fall back to FBack or the
 * base class. Paint calls FillControl, which draws the background when CheckOptimized allows and
 * otherwise uses the base fill.
 */
namespace ZALNETOR.Vcl
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl;
    using Borland.Vcl.Design.DesignIntf;
    using Borland.Vcl.Design.DesignEditors;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Types;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Units;
    using Borland.Vcl.Graphics;
    using ZALNETOR.Vcl.Units;

    using Borland.Vcl.ComCtrls;
    using Borland.Vcl.ActnList;
    using Borland.Vcl.ImgList;

    public class TLMDCustomParentPanel : TLMDCustomBevelPanel
    {
        /// <summary>
        /// When set, BackDrawArea skips selecting and realizing the palette before it copies
        /// pixels.
        /// </summary>
        internal bool FQuickDraw;

        /// <summary>
        /// First condition checked by FormDispSupport; it is changed through SetFDSupport so that
        /// the background gets refreshed.
        /// </summary>
        internal bool FFDSupport;

        /// <summary>
        /// Cached background owned by the panel; null means no cache, and the background methods
        /// then defer to the form display or the base class. It is freed in CreateBack and Destroy.
        /// </summary>
        protected internal Borland.Vcl.Graphics.TBitmap FBack;

        [MessageMethod(Win.WM_SIZE)]
        public virtual void WMSIZE(ref Borland.Vcl.Messages.TWMSize Message)
        {
            // Skipped while loading, because Loaded calls CreateBack(true) once all properties are
            // read; passing false rebuilds only when the client rect no longer fits inside the
            // bitmap.
            if ((ComponentState & TComponentState.csLoading) == TComponentState.Empty)
                CreateBack(false);

            base.WMSize(ref Message);
        }

        [MessageMethod(45262)]
        public virtual void CMLMDBackChanged(ref Borland.Vcl.Messages.TMessage Message)
        {
            // Refresh only when the form display grandparent is the background source and the
            // component is not loading, reading or being destroyed.
            if (
                ((ComponentState &
                  (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) ==
                 TComponentState.Empty) && (FormDispSupport()))
                BackUpdate();
        }

        internal void SetFDSupport([In]bool Value)
        {
            if (!(FFDSupport.Equals(Value)))
            {
                FFDSupport = Value;
                // An unchanged value does nothing; at design time or while loading the value is
                // stored without a rebuild.
                if ((((ComponentState & (TComponentState.csLoading | TComponentState.csDesigning)) ==
                      TComponentState.Empty)))
                    BackUpdate();
            }
        }

        public TLMDCustomParentPanel(Component AOwner)
            : base(AOwner)
        {
            FBack = null;
        }

        protected internal override bool CheckOptimized()
        {
            bool Result;
            // Painting counts as optimized when a cache exists or BackBitmapCheck finds another
            // background source.
            Result = ((object)(FBack)) != null || BackBitmapCheck();
            return Result;
        }

        protected internal virtual void CreateBack(bool aValue)
        {
            bool trans;
            ushort Flags;

            trans = GetTransparent();
            // No cache is needed for an opaque panel with an empty image list entry, or for a
            // transparent panel whose effect is disabled or whose BackFXPass is false; any old
            // cache is freed and a repaint is flagged.
            if (((IMLEmpty())) && !(trans) || ((trans) && ((!GetBackFX().Enabled()) || (!BackFXPass))))
            {
                if ((object)(FBack) != null)
                {
                    // FreeAndNil takes an object by ref, so the field goes through a temporary and
                    // is cast back, leaving FBack null.
                    object tempFBack = (FBack);
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tempFBack);
                    FBack = tempFBack as TBitmap;
                }
                NeedInvalidate = true;
                return;
            }

            if ((object)(FBack) == null)
                FBack = new Borland.Vcl.Graphics.TBitmap();
            // Rebuild when forced, or when the client rect is no longer contained in the bitmap,
            // e.g. after the panel grows from 100x50 to 120x50.
            if ((aValue) || (!(ZALNETORProcs.ZALNETORRectinRect(ClientRect, Borland.Vcl.Types.Unit.Rect(0, 0, FBack.Width, FBack.Height)))))
            {
                FBack.Width = this.Width;
                FBack.Height = this.Height;
                // The extra flag bit is left out only when AO_NoAntiAlias is set and
                // LMDSIColorDepth returns less than 9.
                Flags = 32;
                if ((((ZALNETORClass.ZALNETORApplication.Options & TLMDApplicationOptions.AO_NoAntiAlias) == TLMDApplicationOptions.Empty)) || ZALNETORSysIn.LMDSIColorDepth() >= 9)
                    Flags = (ushort)(Flags | 4096);
                if (((trans)) && (BackFXPass))
                {
                    // The old cache is dropped first, so BackBitmap and BackDrawArea, called
                    // below, read the parent's background instead of the stale FBack; if
                    // BackBitmap returns null the cache stays null.
                    FBack.Free();
                    FBack = null;
                    if ((object)(BackBitmap()) != null)
                    {
                        Borland.Vcl.Graphics.TBitmap NewBack = new Borland.Vcl.Graphics.TBitmap();
                        try
                        {
                            // Drawn one pixel larger than the control in each direction, then
                            // copied into a fresh FBack; NewBack is freed in the finally block
                            // whether or not drawing succeeds.
                            NewBack.Width = this.Width + 1;
                            NewBack.Height = this.Height + 1;
                            BackDrawArea(NewBack.Canvas, ClientRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
                            FBack = new Borland.Vcl.Graphics.TBitmap();
                            FBack.Assign(NewBack);
                        }
                        finally
                        {
                            NewBack.Free();
                        }
                    }
                    return;
                }

                // Opaque case: the image list entry is drawn across the whole bitmap.
                ZALNETORCont.LMDIMLClipDraw(FBack.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, FBack.Width, FBack.Height), Flags, 0, (TColor)0, ImageList, ListIndex, ImageIndex);
            }
        }

        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
        }


        protected internal override void DoForwardBackFX()
        {
            // Treated as a change coming from the background effect object, which rebuilds the
            // cache and invalidates.
            GetChange(GetBackFX());
        }


        public override bool BackBitmapCheck()
        {
            bool Result;
            // Opaque panels answer from FBack alone; transparent ones report true if the form
            // display grandparent has a bitmap, otherwise ask the base class.
            if (!(GetTransparent()))
                Result = ((object)(FBack)) != null;
            else
            {
                if ((FormDispSupport()) && ((intfZALNETORBackGround.ZALNETORBackBitmapCheck(((TControl)(Parent)).Parent))))
                {
                    Result = true;
                    return Result;
                }

                Result = base.BackBitmapCheck();
            }

            return Result;
        }

        public override TBitmap BackBitmap()
        {
            TBitmap Result;
            // Priority is the form display bitmap if non-null, then FBack, then the base class.
            if ((FormDispSupport()))
            {
                Result = intfZALNETORBackGround.ZALNETORBackBitmap(((TControl)(Parent)).Parent);
                if ((object)(Result) != null)
                    return Result;
            }

            if ((object)(FBack) != null)
                Result = FBack;
            else
                Result = base.BackBitmap();
            return Result;
        }

        public override TPoint BackMapPoint([In]TPoint aValue)
        {
            TPoint Result;
            // Through the form display the point is translated relative to Parent; with FBack it
            // is returned unchanged, since the cache uses this panel's own coordinates.
            if ((FormDispSupport()) && ((intfZALNETORBackGround.ZALNETORBackBitmapCheck(((TControl)(Parent)).Parent))))
                Result = intfZALNETORBackGround.ZALNETORBackMapPoint(Parent, aValue);
            else if ((object)(FBack) != null)
                Result = aValue;
            else
                Result = base.BackMapPoint(aValue);
            return Result;
        }

        public override bool BackDrawArea(TCanvas Canvas, [In]TRect dest, [In]TPoint src, ushort flags = 0)
        {
            bool Result = false;
            // While loading nothing is drawn and false is returned, so FillControl falls back to
            // the base fill.
            if ((((ComponentState & TComponentState.csLoading) ==
                  TComponentState.Empty)))
            {
                // The form display receives the source point already mapped by BackMapPoint; if it
                // draws nothing, control passes on to FBack or the base class.
                if ((FormDispSupport()) && ((intfZALNETORBackGround.ZALNETORBackBitmapCheck(((TControl)(Parent)).Parent))) &&
                    (((TLMDFormDisplay)((((TControl)(Parent)).Parent) as TLMDFormDisplay)).BackDrawArea(Canvas, dest,
                                                                                                  BackMapPoint(src), 0)))
                    Result = true;
                else if ((object)(FBack) == null)
                    Result = base.BackDrawArea(Canvas, dest, src, 0);
                else
                {
                    TPoint Org;
                    TRect r;
                    // For the whole client rect only the canvas clip box is copied, from the same
                    // coordinates: a clip box (10,10,40,30) copies a 30x20 block from (10,10).
                    // Otherwise the source origin is dest offset by src, so dest.Left 5 with src.X
                    // 3 reads from x 8.
                    if ((Borland.Vcl.Types.Unit.EqualRect(ClientRect, dest)))
                    {
                        Windows.GetClipBox(Canvas.Handle, out r);
                        Org = Borland.Vcl.Types.Unit.Point(r.Left, r.Top);
                    }
                    else
                    {
                        Org = Borland.Vcl.Types.Unit.Point(dest.Left + src.X, dest.Top + src.Y);
                        r = dest;
                    }

                    if (!(QuickDraw))
                    {
                        Windows.SelectPalette(Canvas.Handle, BackBitmapPalette(), false);
                        Windows.RealizePalette(Canvas.Handle);
                    }

                    // The source is BackBitmap(), which prefers the form display's bitmap over
                    // FBack when one exists.
                    Canvas.CopyRect(r, BackBitmap().Canvas, Borland.Vcl.Types.Unit.Bounds(Org.X, Org.Y, r.Right - r.Left, r.Bottom - r.Top));
                    Result = true;
                }
            }

            return Result;
        }

        protected internal void DrawBack(TCanvas Canvas, TRect aRect)
        {

        }

        public override void BackUpdate()
        {
            // The cache is force-rebuilt only when BackFXPass is set; the base update always runs
            // afterwards.
            if ((BackFXPass))
                CreateBack(true);
            base.BackUpdate();
        }

        public override void Destroy()
        {
            // Disposed_ keeps a second Destroy call from freeing FBack again.
            if (!(Disposed_))
            {
                if ((object)(FBack) != null)
                    FBack.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        protected internal override void FillControl()
        {
            // Short-circuit: BackDrawArea is tried only when CheckOptimized passes; the base fill
            // runs if either of them fails.
            if (((!(CheckOptimized())) || (!(BackDrawArea(Canvas, ClientRect, Borland.Vcl.Types.Unit.Point(0, 0), 0)))))
                base.FillControl();
        }

        protected internal bool FormDispSupport()
        {
            bool Result;
            // Requires the flag, Transparent, a non-null parent and grandparent, and a grandparent
            // that is a TLMDFormDisplay.
            Result = FFDSupport && Transparent && ((Parent != null) && (((TControl)(Parent)).Parent != null) && ((((TControl)(Parent)).Parent) is TLMDFormDisplay));
            return Result;
        }

        protected internal override void GetChange(object Sender)
        {
            // Changes during load, read or destroy are ignored; Loaded performs the first build.
            if (((ComponentState & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) ==
                 TComponentState.Empty))
            {
                CreateBack(true);
                // A bevel change also sends a message to the panel itself before invalidating.
                if ((object.Equals(Sender, Bevel)))
                    Perform(45265u, System.IntPtr.Zero, System.IntPtr.Zero);
                Invalidate();
            }
        }

        protected internal override bool GetEmpty()
        {
            bool Result;
            Result = base.GetEmpty() && ((IMLEmpty()));
            return Result;
        }

        protected internal override void GetIMLChange(object Sender)
        {
            // GetChange rebuilds the cache, then BackUpdate rebuilds again when BackFXPass is set
            // and runs the base update.
            GetChange(Sender);
            BackUpdate();
        }

        protected internal override nint GetPalette()
        {
            nint Result = System.IntPtr.Zero;
            // Zero is returned when the image list entry is empty.
            if (!(IMLEmpty()))
                Result = ZALNETORCont.LMDIMLPalette(ImageList, ListIndex);
            return Result;
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            CreateBack(true);
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // When the assigned image list is removed, the reference is cleared and a repaint is
            // flagged.
            if (((object.Equals((object)AComponent, (object)ImageList)) && ((Operation) == (TOperation)(TOperation.opRemove))))
            {
                NeedInvalidate = true;
                ImageList = (TCustomImageList)null;
            }
        }

        protected internal override void Paint()
        {
            if ((ComponentState & TComponentState.csLoading) ==
                 TComponentState.Empty)
            {
                FillControl();
                // An empty panel gets a dashed frame, and only at design time; otherwise the bevel
                // is painted over the fill.
                if ((GetEmpty()))
                {
                    if ((ComponentState & TComponentState.csDesigning) != TComponentState.Empty)
                        DrawDashedFrame();
                }
                else
                    Bevel.PaintBevel(Canvas, ClientRect, true);
            }
        }

        [Browsable(false)]
        public bool Empty
        {
            get { return GetEmpty(); }
        }

        [Browsable(false)]
        public bool QuickDraw
        {
            get { return FQuickDraw; }
            set { FQuickDraw = value; }
        }

        [Browsable(false)]
        public bool FDSupport
        {
            get { return FFDSupport; }
            set { SetFDSupport(value); }
        }

    }
}
