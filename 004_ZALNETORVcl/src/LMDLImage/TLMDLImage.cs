/*
 * Draws an image-list picture inside a beveled control and republishes inherited image settings
 * for the designer. Paint does nothing while the loading bit is set or when CorrectBounds()
 * returns true. Otherwise it handles the background, paints the bevel, and draws the image chosen
 * by ImageList, ListIndex and ImageIndex into the area inside the bevel. With SilentMove on and
 * CheckOptimized() true, the image is built off screen over a copy of the background and copied
 * once; otherwise it is drawn straight onto the canvas.
 */
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Graphics;
using System.ComponentModel;
using Borland.Vcl.ImgList;
 
namespace ZALNETOR.Vcl.LMDLImage
{
    public partial class TLMDLImage : ZALNETOR.Vcl.ZALNETORCustomLImage.TLMDCustomLImage
    {
        /// <summary>
        /// Mask tested against the integer form of ComponentState; while this bit is set, Paint
        /// draws nothing.
        /// </summary>
        private const int CsLoading = 1;

        public TLMDLImage(System.ComponentModel.Component AOwner) : base(AOwner)
        {
        }

        protected internal override void Paint()
        {
        if (((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) & CsLoading) == 0) && (CorrectBounds() == false))
        {
            if (!(Transparent))
            {
                // An opaque control fills its background unless the off-screen path will cover it,
                // which needs SilentMove, CheckOptimized() and a non-empty image together.
                if ((!(SilentMove)) || (CheckOptimized() == false) || (GetEmpty() == true))
                FillControl(); 
            }
            else
                if (GetEmpty() && BevelExt() == 0) 
            {
                // A transparent control with no image and no bevel extent has nothing of its own
                // to draw, so the inherited painting is used instead.
                base.Paint();
                return;
            }
      
        
            ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel bevel = Bevel; 
            // PaintBevel returns the area left inside the bevel; r bounds every image drawing step
            // below.
            TRect r = bevel.PaintBevel(Canvas, this.GetClientRect(), Transparent); 
            if (!(GetEmpty()))
            {
                ushort flags = 0;
                // Bit 64 is set only for ForceTransparent; AddStyleFlags then merges the base
                // class's style bits into the same value.
                if (ForceTransparent)
                flags |= 64; 
            
                {
                    base.AddStyleFlags(ref flags);
                    // Any exception thrown while drawing the image is caught and discarded, so
                    // Paint returns normally.
                    try
                    {
                        if (this.SilentMove == true && this.CheckOptimized() == true)
                        {
                            TBitmap mem = new TBitmap(); 
                            try
                            {
                                // The buffer matches r; for example, r = (2,2,50,30) gives a 48 by
                                // 28 bitmap, and BackDrawArea copies the background from offset
                                // (2,2) into it.
                                mem.Width = r.Right - r.Left;
                                mem.Height = r.Bottom - r.Top; 
                                BackDrawArea(mem.Canvas, Borland.Vcl.Types.Unit.Rect(0,0,mem.Width,mem.Height), Borland.Vcl.Types.Unit.Point(r.Left,r.Top),0);
                                ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLClipDraw(mem.Canvas, Borland.Vcl.Types.Unit.Rect(0,0,mem.Width,mem.Height), flags, 0, ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLTransparentColor(ImageList, ListIndex, ImageIndex), ImageList, ListIndex, ImageIndex);
                                if (!(QuickDraw))
                                {
                                    // Unless QuickDraw is on, the buffer's palette is selected and
                                    // realized on the control canvas before the copy.
                                    Borland.Vcl.Windows.Unit.SelectPalette(Canvas.Handle, mem.Palette, true); 
                                    Borland.Vcl.Windows.Unit.RealizePalette(Canvas.Handle);
                                }
               
                                Canvas.Draw(r.Left, r.Top, mem);
                            }
                
                            finally
                            {
                                // Freed in finally, so an exception while composing does not leave
                                // the bitmap allocated.
                                mem.Free();
                            }
             
                
                        }
                        else
                        {
                            if (!(QuickDraw))
                            {
                                Borland.Vcl.Windows.Unit.SelectPalette(Canvas.Handle, ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLPalette(ImageList,ListIndex), true);
                                Borland.Vcl.Windows.Unit.RealizePalette(Canvas.Handle);
                            }
              
                            // Left and Top are cut to 16 bits and packed as low and high word; for
                            // example, Left 10 and Top 20 give 20 * 65536 + 10 = 1310730.
                            ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLClipDraw(Canvas, r, flags, Borland.Vcl.Windows.Unit.MakeLong((ushort)Left, (ushort)Top), ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLTransparentColor(ImageList, ListIndex, ImageIndex), ImageList, ListIndex, ImageIndex);
                        }
                   
                    }
               
                    catch (System.Exception)
                    {
                    }
  
                
                }
            }
       
        }
         

        }

        [DefaultValue((short)0)]
        [BrowsableAttribute(true)]
        public bool ForceTransparent
        {
            // DefaultValue only tells the designer which value counts as default; it does not set
            // the starting value.
            get{ return base.ForceTransparent; }
            set{ base.ForceTransparent = value; }
        }

        /// <summary>
        /// get_ImageList, set_ImageList and stored_ImageList pass straight through to the inherited
        /// members, with no checks of their own.
        /// </summary>
        public Borland.Vcl.ImgList.TCustomImageList get_ImageList()
        {
            return base.ImageList;
        }

        public void set_ImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }

        public bool stored_ImageList()
        {
            return base.stored_ImageList();
        }

        [BrowsableAttribute(true)]
        [DefaultValue(0)]
        public int ImageIndex
        {
            get{ return base.ImageIndex; }
            set{ base.ImageIndex = value; }
        }

        [DefaultValue(0)]
        [BrowsableAttribute(true)]
        public int ListIndex
        {
            get{ return base.ListIndex; }
            set{ base.ListIndex = value; }
        }

        [BrowsableAttribute(true)]
        [DefaultValue((short)0)]
        public bool SilentMove
        {
            // Together with CheckOptimized(), this decides whether Paint composes off screen and
            // whether an opaque control skips FillControl.
            get{ return base.SilentMove; }
            set{ base.SilentMove = value; }
        }

        [DefaultValue((short)0)]
        [BrowsableAttribute(true)]
        public ZALNETOR.Vcl.ZALNETORGraph.TLMDBitmapStyle Style
        {
            get{ return base.Style; }
            set{ base.Style = value; }
        }

        [DefaultValue((short)(-1))]
        [BrowsableAttribute(true)]
        public bool Transparent
        {
            get{ return base.Transparent; }
            set{ base.Transparent = value; }
        }
    }
}
