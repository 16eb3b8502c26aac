/*
 * Keeps a reference to an image list, two indexes into it, a blend strength and an owned fill
 * object, and uses them to blend a fill over bitmaps. Index and image-list changes go through
 * GetIMLChange, which refreshes the fill object's ListBitmap from the selected item, or clears it
 * when the item is not valid, and then raises GetChange. Strength and transparency changes, and
 * the fill object's own change event, raise GetChange directly. AlphaBlend fills a temporary
 * bitmap the size of the target and blends it over the target at FStrength, and ControlBlend
 * applies that to a region copied from a background. Persistence stores the image list through a
 * global identifier property named "Internal" and stores the strength only when it differs from
 * 0.6.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl.ZALNETORAlphaObject
{
    /// <summary>
    /// Stores parameters for an alpha enabled object.
    /// </summary>
    public partial class TLMDAlphaObject : ZALNETORObject.TLMDObject, IDisposable
    {
        internal TCustomImageList FImageList;
        internal float FStrength;
        internal int FImageIndex;
        internal int FListIndex;
        internal bool FTransparent;
        internal ZALNETORFillObject.TLMDFillObject FFillObject = default(ZALNETORFillObject.TLMDFillObject);
        internal TChangeLink FChangeLink;
        protected internal bool Disposed_;

        /// <summary>
        /// AOwner is not forwarded, and the base always receives null.
        /// </summary>
        public TLMDAlphaObject(MarshalByRefObject AOwner = null) : base(null)
        {
            FListIndex = 0;
            FImageIndex = 0;
            FImageList = null;
            // The change link calls GetIMLChange whenever a registered image list changes, so the
            // list bitmap stays current. The fill object's own changes go straight to GetChange.
            FChangeLink = new TChangeLink();
            FChangeLink.OnChange = GetIMLChange;
            FFillObject = new ZALNETORFillObject.TLMDFillObject(null);
            FFillObject.set_OnChange(GetChange);
            FImageIndex = 0;
            FListIndex = 0;
            // This default of 0.6 is the value that HasNonDefaultStrength treats as not needing to
            // be stored.
            FStrength = 0.6f;
            FTransparent = false;
        }
        /// <summary>
        /// Index 0 sets ImageIndex and 1 sets ListIndex, and any other index changes nothing. The
        /// refresh runs every time, even when the value is unchanged.
        /// </summary>
        internal void SetInteger(int index, int aValue)
        {
            switch (index)
            {
                case 0:
                    FImageIndex = aValue;
                    break;
                case 1:
                    FListIndex = aValue;
                    break;
            }
            GetIMLChange(null);
        }
        internal void SetBoolean(int index, bool aValue)
        {
            // Only index 0, Transparent, is handled. An unchanged value raises no event.
            if (index == 0 && aValue != FTransparent)
            {
                FTransparent = aValue;
                GetChange(null);
            }
        }
        internal void SetSingle(float aValue)
        {
            // The comparison is an exact float comparison, so only a different value notifies.
            if (aValue != FStrength)
            {
                FStrength = aValue;
                GetChange(null);
            }
        }
        internal void SetFillObject(ZALNETORFillObject.TLMDFillObject aValue)
        {
            // Copies the contents into the owned fill object instead of replacing the reference,
            // so its OnChange hook stays attached.
            FFillObject.Assign(aValue);
        }
        internal void SetImageList(TCustomImageList aValue)
        {
            // Unregisters from the old list before switching, so that list stops calling
            // GetIMLChange. A null list on either side is skipped. Setting the same list again
            // unregisters it and then registers it again.
            if (!((FImageList == null)))
                FImageList.UnRegisterChanges(FChangeLink);
            FImageList = aValue;
            if (!((FImageList == null)))
                FImageList.RegisterChanges(FChangeLink);
            GetIMLChange(null);
        }
        internal void GetIMLChange(object Sender)
        {
            // When the item is valid, hands the list, both indexes and the fill object's
            // ListBitmap to LMDIMLItemBitmap. When it is not valid, drops the list bitmap.
            if (!IMLEmpty())
                ZALNETORCont.Unit.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FFillObject.ListBitmap);
            else
                FFillObject.ListBitmap = null;
            // The sender passed here is discarded by GetChange, which always forwards null.
            GetChange(FFillObject);
        }
        internal bool IMLEmpty()
        {
            var Result = default(bool);
            // An item counts only when a list is assigned and LMDIMLIsValidItem accepts both
            // FListIndex and FImageIndex. In every other case the list is reported as empty.
            if (!((FImageList == null)) && ZALNETORCont.Unit.LMDIMLIsValidItem(FImageList, FListIndex, FImageIndex))
                Result = false;
            else
                Result = true;
            return Result;
        }
        protected internal override void GetChange(object Sender)
        {
            // Sender is deliberately dropped, so base listeners always see null.
            base.GetChange(null);
        }
        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
            // The "Internal" property is written only when CheckCont reports the list as a global
            // identifier. Its reader and writer pass the list through that identifier.
            Filer.DefineProperty("Internal", ReadIdent, WriteIdent, CheckCont());
        }
        protected internal void ReadIdent(TReader Reader)
        {
            // Goes through SetImageList, so loading also registers the change link and refreshes
            // the list bitmap.
            SetImageList(ZALNETORCont.Unit.ZALNETORReadGlobalIdent(Reader));
        }
        protected internal void WriteIdent(TWriter Writer)
        {
            ZALNETORCont.Unit.ZALNETORWriteGlobalIdent(Writer, FImageList);
        }
        protected internal bool CheckCont()
        {
            return ZALNETORCont.Unit.ZALNETORIsGlobalIdent(FImageList);
        }
        protected internal bool HasControl()
        {
            var Result = default(bool);
            // Returns false when no list is set or when the list is owned by the shared
            // ZALNETORContainer. stored_ImageList uses this result, so such lists are left out of
            // the normal ImageList property.
            if (((FImageList == null)) || object.Equals(TComponentHelper.get_Owner(FImageList), ZALNETORCont.Unit.ZALNETORContainer))
                Result = false;
            else
                Result = true;
            return Result;
        }
        protected internal bool HasNonDefaultStrength()
        {
            var Result = default(bool);
            // The strength is scaled by one million and rounded, so tiny float error still counts
            // as the default. For example, 0.6f gives about 600000.02, which rounds to 600000 and
            // returns false, while 0.65 gives 650000 and returns true.
            if (Math.Round(FStrength * 1000000) == 600000)
                Result = false;
            else
                Result = true;
            return Result;
        }
        protected internal bool Transparent
        {
            get { return FTransparent; }
            set { SetBoolean(0, value); }
        }
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                // Handlers are detached before freeing, so tearing down the link or the fill
                // object cannot call back into this instance.
                FChangeLink.OnChange = null;
                FChangeLink.Free();
                FFillObject.set_OnChange(null);
                FFillObject.Free();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Fields other than the image list are copied directly rather than through the setters, so
        /// no change event fires for them. Only the fill object's Assign and the image list setter
        /// may notify.
        /// </summary>
        public override void Assign(MarshalByRefObject Source)
        {
            // Assigning an object to itself does nothing.
            if (!object.Equals(Source, this))
            {
                if (Source is TLMDAlphaObject)
                {
                    TLMDAlphaObject SourceObject = Source as TLMDAlphaObject;
                    FFillObject.Assign(SourceObject.FillObject);
                    FTransparent = SourceObject.Transparent;
                    FStrength = SourceObject.Strength;
                    FImageIndex = SourceObject.ImageIndex;
                    FListIndex = SourceObject.ListIndex;
                    // The image list is set last, so that the refresh inside SetImageList reads
                    // the indexes that were just copied.
                    SetImageList(SourceObject.ImageList);
                }
                else
                    base.Assign(Source);
            }
        }
        public override string GetSetStr()
        {
            string Result = "";
            // Produces text such as "{Enabled (grad), strength: 0.600}", with three decimals. Fill
            // styles that have no case here leave the parentheses empty.
            if (FFillObject.Style != ZALNETORGraph.TLMDFillStyle.sfNone)
            {
                Result = "{Enabled (";
                switch (FillObject.Style)
                {
                    case ZALNETORGraph.TLMDFillStyle.sfBrush:
                        Result = Result + "brush";
                        break;
                    case ZALNETORGraph.TLMDFillStyle.sfBitmap:
                    case ZALNETORGraph.TLMDFillStyle.sfBrushBitmap:
                        Result = Result + "bmp";
                        break;
                    case ZALNETORGraph.TLMDFillStyle.sfGradient:
                        Result = Result + "grad";
                        break;
                    default:
                        break;
                }
                Result = Result + "), strength: " + Borland.Vcl.SysUtils.Unit.FloatToStrF(FStrength, TFloatFormat.ffFixed, 5, 3) + "}";
            }
            else
                Result = "{Disabled}";
            return Result;
        }
        public bool Enabled()
        {
            var Result = default(bool);
            // A strength of exactly 1 counts as disabled, as does having no fill style.
            if ((FFillObject.Style == ZALNETORGraph.TLMDFillStyle.sfNone) || (FStrength == 1))
                Result = false;
            else
                Result = true;
            return Result;
        }
        public uint GetPalette()
        {
            var Result = default(uint);
            Result = 0;
            // Returns 0 when there is no fill; otherwise returns the fill object's palette.
            if (FFillObject.Style != ZALNETORGraph.TLMDFillStyle.sfNone)
                Result = FFillObject.Palette;
            return Result;
        }
        public void AlphaBlend(TBitmap Target)
        {
            if (FFillObject.Style != ZALNETORGraph.TLMDFillStyle.sfNone)
            {
                var SrcRect = default(TRect);
                TBitmap TmpBmp = default(TBitmap);
                // The rectangle's right and bottom edges are exclusive, so the temporary bitmap
                // matches the target's size exactly.
                SrcRect = Borland.Vcl.Types.Unit.Rect(0, 0, Target.Width, Target.Height);
                TmpBmp = new TBitmap();
                try
                {
                    TmpBmp.Width = SrcRect.Right - SrcRect.Left;
                    TmpBmp.Height = SrcRect.Bottom - SrcRect.Top;
                    // The temporary bitmap is filled onto a white background first, and it takes
                    // its transparent color from the fill object's bitmap.
                    FFillObject.FillCanvas(TmpBmp.Canvas, TmpBmp.Canvas.ClipRect, Borland.Vcl.Graphics.Unit.clWhite);
                    TmpBmp.TransparentColor = FFillObject.Bitmap.TransparentColor;
                    // Both bitmaps are forced to 24-bit before blending. The target is converted
                    // even when it is empty and no blend follows.
                    Target.PixelFormat = TPixelFormat.pf24bit;
                    TmpBmp.PixelFormat = TPixelFormat.pf24bit;
                    // Blends the fill into Target at FStrength, starting at the origin. An empty
                    // target is skipped.
                    if (!Target.Empty)
                        ZALNETORBmp.Unit.ZALNETORBmpAlphaBlend(Target, TmpBmp, SrcRect, Borland.Vcl.Types.Unit.Point(0, 0), Target, FStrength, Borland.Vcl.Types.Unit.Point(SrcRect.Left, SrcRect.Top));
                }
                finally
                {
                    // The temporary bitmap is freed in finally, even if filling or blending
                    // throws.
                    TmpBmp.Free();
                }
            }
        }
        /// <summary>
        /// Copies ControlsRect of the background into a buffer, blends the buffer, then draws its
        /// Src area into DestinationRect. ControlsRect is exclusive, as SrcRect in AlphaBlend.
        /// </summary>
        public void ControlBlend(TBitmap OriginalBack, TRect ControlsRect, TRect DestinationRect, TCanvas Target, TRect Src)
        {
            TBitmap Buffer = new TBitmap();
            try
            {
                // The buffer takes the size of ControlsRect. For example, Rect(10,20,110,70) gives
                // a buffer of 100×50.
                Buffer.Width = ControlsRect.Right - ControlsRect.Left;
                Buffer.Height = ControlsRect.Bottom - ControlsRect.Top;
                Buffer.Canvas.CopyRect(Buffer.Canvas.ClipRect, OriginalBack.Canvas, ControlsRect);
                // If the fill style is none, AlphaBlend does nothing and the unblended copy is
                // drawn.
                AlphaBlend(Buffer);
                // Src is given in buffer coordinates, which start at 0,0, not in background
                // coordinates.
                Target.CopyRect(DestinationRect, Buffer.Canvas, Src);
            }
            finally
            {
                Buffer.Free();
            }
        }
        public TCustomImageList ImageList
        {
            get { return FImageList; }
            set { SetImageList(value); }
        }
        /// <summary>
        /// Checks whether alphaobject <see cref='ZALNETOR.Vcl.ZALNETORAlphaObject.TLMDAlphaObject.ImageList'/> property should be persisted.
        /// </summary>
        /// <returns>
        /// <b>True</b> if the property should be persisted.
        /// </returns>
        public bool stored_ImageList()
        {
            return HasControl();
        }
        /// <summary>
        /// Index of the image in the <i>ImageList</i>.
        /// </summary>
        [DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public int ImageIndex
        {
            get { return FImageIndex; }
            set { SetInteger(0, value); }
        }
        /// <summary>
        /// Index of the list in the <i>ImageList</i>.
        /// </summary>
        [DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public int ListIndex
        {
            get { return FListIndex; }
            set { SetInteger(1, value); }
        }
        public float Strength
        {
            get { return FStrength; }
            set { SetSingle(value); }
        }
        /// <summary>
        /// Checks whether alphaobject <see cref='ZALNETOR.Vcl.ZALNETORAlphaObject.TLMDAlphaObject.Strength'/> property should be persisted.
        /// </summary>
        /// <returns>
        /// <b>True</b> if the property should be persisted.
        /// </returns>
        public bool stored_Strength()
        {
            return HasNonDefaultStrength();
        }
        /// <summary>
        /// Settings for drawing the alpha background
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public ZALNETORFillObject.TLMDFillObject FillObject
        {
            get { return FFillObject; }
            set { SetFillObject(value); }
        }
        static TLMDAlphaObject()
        {
            // Forces the type initializer of this namespace's Unit class to run before this class
            // is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
}
