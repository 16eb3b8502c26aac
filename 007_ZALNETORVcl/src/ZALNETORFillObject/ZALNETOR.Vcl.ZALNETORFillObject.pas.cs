using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORGradient;
using ZALNETOR.Vcl.ZALNETORShapeFill;
using ZALNETOR.Vcl.ZALNETORFillObject;

namespace ZALNETOR.Vcl.ZALNETORFillObject
{
	/// <summary>
	/// delphi TLMDFillObject = class(TLMDShapeFill)
	/// </summary>
	public partial class TLMDFillObject : TLMDShapeFill
	{
		/// <summary>
		/// delphi fAlignment: TLMDAlignment;
		/// </summary>
		internal TLMDAlignment FAlignment;
		/// <summary>
		/// delphi fOffsetX: Integer;
		/// </summary>
		internal int FOffsetX;
		/// <summary>
		/// delphi fOffsetY: Integer;
		/// </summary>
		internal int FOffsetY;
		/// <summary>
		/// delphi fBrush: TBrush;
		/// </summary>
		internal TBrush FBrush;
		/// <summary>
		/// delphi fOptions: TLMDFillOptions;
		/// </summary>
		internal TLMDFillOptions FOptions;

		/// <summary>
		/// delphi procedure SetAlignment(Value: TLMDAlignment)
		/// </summary>
		/// <param name="Value">
		/// delphi Value: TLMDAlignment
		/// </param>
		internal void SetAlignment( TLMDAlignment aValue )
		{
			if( FAlignment != aValue )
			{
				FAlignment = aValue;
				// Alignment only affects bitmap styles drawn untiled, so other styles skip the
				// repaint notification.
				if( Style >= TLMDFillStyle.sfBitmap && Style <= TLMDFillStyle.sfBitmapList && TileMode == TLMDTileMode.tmNone )
					Change();
			}
		}

		/// <summary>
		/// delphi procedure SetBrush(Value: TBrush)
		/// </summary>
		/// <param name="Value">
		/// delphi Value: TBrush
		/// </param>
		internal void SetBrush( TBrush aValue )
		{
			FBrush.Assign( aValue );
		}

		/// <summary>
		/// delphi procedure SetInteger(Index: Integer; Value: Integer)
		/// </summary>
		/// <param name="Index">
		/// delphi Index: Integer
		/// </param>
		/// <param name="Value">
		/// delphi Value: Integer
		/// </param>
		internal void SetInteger( int Index, int aValue )
		{
			switch (Index)
			{
				case 0:
					if (aValue == FOffsetX)
						return;
					FOffsetX = aValue;
					break;
				case 1:
					if (aValue == FOffsetY)
						return;
					FOffsetY = aValue;
					break;
			}
			// Offsets only matter for untiled bitmap placement; values are stored either way.
			if( Style >= TLMDFillStyle.sfBitmap && Style <= TLMDFillStyle.sfBitmapList && TileMode == TLMDTileMode.tmNone )
				Change();
		}

		/// <summary>
		/// delphi procedure SetOptions(Value: TLMDFillOptions)
		/// </summary>
		/// <param name="Value">
		/// delphi Value: TLMDFillOptions
		/// </param>
		internal void SetOptions( TLMDFillOptions aValue )
		{
			if( aValue != FOptions )
			{
				FOptions = aValue;
				Change();
			}
		}

		/// <summary>
		/// delphi function GetTransparent: Boolean
		/// </summary>
		internal bool GetTransparent()
		{
			bool Result = false;
			switch ((TLMDFillStyle)Style)
			{
				case TLMDFillStyle.sfNone:
					Result = true;
					break;
				case TLMDFillStyle.sfBrush:
					// A brush fill is opaque if solid, or if FillInner paints the background
					// behind a hatch.
					Result = !(Brush.Style == TBrushStyle.bsSolid || (FOptions & TLMDFillOptions.foFillInner) != 0);
					break;
				case TLMDFillStyle.sfBitmap:
				case TLMDFillStyle.sfBitmapList:
					// Stretched and tiled bitmaps cover the area; untiled and centered ones need
					// FillInner to be opaque.
					if( TileMode == TLMDTileMode.tmNone || TileMode == TLMDTileMode.tmCenter )
						Result = !((FOptions & TLMDFillOptions.foFillInner) != 0);
					break;
			}
			return Result;
		}

		/// <summary>
		/// delphi constructor Create(AOwner: TPersistent); reintroduce;
		/// </summary>
		/// <param name="AOwner">
		/// delphi AOwner: TPersistent
		/// </param>
		public TLMDFillObject( MarshalByRefObject AOwner = null )
            : base(null)
		{
			FBrush = new TBrush();
			// OnChange is hooked only after setup so the constructor raises no brush Change.
			FOptions = TLMDFillOptions.foFillInner | TLMDFillOptions.foGrUseBitmap;
			BeginUpdate();
            // Assigned through the property inside an update block; EndUpdate(false) suppresses
            // the notification.
            Style = TLMDFillStyle.sfNone;
			FAlignment = TLMDAlignment.agTopLeft;
			EndUpdate( false );
			FBrush.OnChange = GetChange;
		}

		/// <summary>
		/// delphi procedure Dispose; virtual;
		/// </summary>
		public override void Dispose()
		{
			if (Disposed_ == false )
			{
				FBrush.OnChange = null;
				FBrush.Free();
				// The brush is released before the base class frees bitmaps and gradient.
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// delphi procedure Assign(Source: TPersistent); override;
		/// </summary>
		/// <param name="Source">
		/// delphi Source: TPersistent
		/// </param>
		public override void Assign( MarshalByRefObject Source )
		{
			if (object.Equals( Source, this ) == false )
				if( Source is TLMDFillObject )
			{
				TLMDFillObject aFillObject = Source as TLMDFillObject;
				BeginUpdate();
				FBrush.Assign( aFillObject.Brush );
				FOptions = aFillObject.Options;
				FAlignment = aFillObject.Alignment;
				FOffsetX = aFillObject.OffsetX;
				FOffsetY = aFillObject.OffsetY;
				// Style and TileMode go through their setters, but BeginUpdate holds notifications
				// until EndUpdate.
				Bitmap.Assign( aFillObject.Bitmap );
				FListBitmap.Assign( aFillObject.ListBitmap );
				Gradient.Assign( aFillObject.Gradient );
				Style = aFillObject.Style;
				TileMode = aFillObject.TileMode;
				EndUpdate( true );
			}
			else
				base.Assign( Source );
		}

		/// <summary>
		/// delphi procedure ClipFill(ACanvas: TCanvas; ARect: TRect; OrgC: TColor; pos: Integer);
		/// </summary>
		/// <param name="aCanvas">
		/// delphi ACanvas: TCanvas
		/// </param>
		/// <param name="aRect">
		/// delphi ARect: TRect
		/// </param>
		/// <param name="orgC">
		/// delphi OrgC: TColor
		/// </param>
		/// <param name="pos">
		/// delphi pos: Integer
		/// </param>
		public bool ClipFill( TCanvas aCanvas, TRect aRect, TColor orgC, int pos )
		{
			uint R = new uint();;
			bool Result = false;
			// Gradients drawn through a bitmap are painted directly with no clip region.
			if( Style == TLMDFillStyle.sfGradient && (FOptions & TLMDFillOptions.foGrUseBitmap) != 0 )
				Result = FillCanvas( aCanvas, aRect, orgC );
			else
			{
				// pos packs an offset: low word is X, high word is Y; zero means the rectangle is
				// used as is.
				if( pos == 0 )
					R = Borland.Vcl.Windows.Unit.CreateRectRgnIndirect( ref aRect );
				else
					R = Borland.Vcl.Windows.Unit.CreateRectRgn( (ushort)pos + aRect.Left, Borland.Vcl.Windows.Unit.HiWord( (uint)pos ) + aRect.Top, (ushort)pos + aRect.Right, Borland.Vcl.Windows.Unit.HiWord( (uint)pos ) + aRect.Bottom );;
				// The region is deleted and clipping reset even if painting throws.
				try
				{
					Borland.Vcl.Windows.Unit.SelectClipRgn( aCanvas.Handle, R );
					Result = FillCanvas( aCanvas, aRect, orgC );
				}
				finally
				{
					Borland.Vcl.Windows.Unit.DeleteObject( R );
					// Passing zero removes the clip region from the device context.
					Borland.Vcl.Windows.Unit.SelectClipRgn( aCanvas.Handle, 0 );
				}
			}
			return Result;
		}

		/// <summary>
		/// delphi function FillCanvas(ACanvas: TCanvas; ARect: TRect; OrgC: TColor): Boolean;
		/// </summary>
		/// <param name="aCanvas">
		/// delphi ACanvas: TCanvas
		/// </param>
		/// <param name="aRect">
		/// delphi ARect: TRect
		/// </param>
		/// <param name="orgC">
		/// delphi OrgC: TColor
		/// </param>
		public bool FillCanvas( TCanvas aCanvas, TRect aRect, TColor orgC )
		{
            // internal methods
			void gs()
			{
				// Fills the area with orgC first, so uncovered parts are not left transparent.
				if( (FOptions & TLMDFillOptions.foFillInner) != 0 )
				{
					aCanvas.Brush.Style = TBrushStyle.bsSolid;
					aCanvas.Brush.Color = orgC;
					aCanvas.FillRect( aRect );
				}
			}

			TBitmap aBitmap = null;
			bool Result = true;
            aBitmap = null;
			TLMDGradient aGradient = null;
			ushort Flags = new ushort();;
			TRect bRect = new TRect();;
            switch (Style)
			{
				case TLMDFillStyle.sfBrush:
					aCanvas.Brush = Brush;
					aCanvas.Pen.Color = orgC;
					if( aCanvas.Brush.Style != TBrushStyle.bsSolid )
						Borland.Vcl.Windows.Unit.SetBkColor( aCanvas.Handle, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB( orgC ) );
					aCanvas.FillRect( aRect );
					break;
				case TLMDFillStyle.sfBrushBitmap:
					try
					{
						// On NT the whole bitmap becomes the brush; otherwise only its top-left
						// 8×8 pixels are copied into a pattern.
						if( !Bitmap.Empty )
							if( ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsNT) aCanvas.Brush.Bitmap = Bitmap;
							else
					{
						aBitmap = new TBitmap();
						aBitmap.Width = 8;
						aBitmap.Height = 8;
						aBitmap.Canvas.CopyRect( Borland.Vcl.Types.Unit.Rect( 0, 0, 8, 8 ), Bitmap.Canvas, Borland.Vcl.Types.Unit.Rect( 0, 0, 8, 8 ) );
						aCanvas.Brush.Bitmap = aBitmap;
					};
						aCanvas.FillRect( aRect );
					}
					finally
					{
						aBitmap?.Free();
						// The brush bitmap is cleared so the canvas never refers to a freed
						// bitmap.
						aCanvas.Brush.Bitmap = null;
					}
					break;
				case TLMDFillStyle.sfBitmap:
				case TLMDFillStyle.sfBitmapList:
					if( Style == TLMDFillStyle.sfBitmap )
						aBitmap = Bitmap;
					else
						aBitmap = FListBitmap;
					if( aBitmap.Empty == true )
					{
						// An empty bitmap still gets the background fill but reports false.
						gs();
						Result = false;
					}
					else
					{
						Flags = 0;
						if( (FOptions & TLMDFillOptions.foQuickDraw ) == 0 )
							Flags = 4096;
						switch ((TLMDTileMode)TileMode)
						{
							case TLMDTileMode.tmStretch:
								ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw( aCanvas, aRect, aBitmap, (ushort)((int)Flags | 16), Borland.Vcl.Graphics.Unit.clBlack );
								break;
							case TLMDTileMode.tmTile:
								ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw( aCanvas, aRect, aBitmap, (ushort)((int)Flags | 32), Borland.Vcl.Graphics.Unit.clBlack );
								break;
							case TLMDTileMode.tmNone:
								gs();
								bRect = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlignRect( FAlignment, Borland.Vcl.Types.Unit.Rect( 0, 0, aBitmap.Width, aBitmap.Height ), aRect );
								// Offsets apply only after alignment within aRect.
								Borland.Vcl.Types.Unit.OffsetRect( ref bRect, FOffsetX, FOffsetY );
								ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw( aCanvas, bRect, aBitmap, Flags, Borland.Vcl.Graphics.Unit.clBlack );
								break;
							case TLMDTileMode.tmCenter:
								gs();
								ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw( aCanvas, aRect, aBitmap, (ushort)((int)Flags | 8), Borland.Vcl.Graphics.Unit.clBlack );
								break;
						}
					}
					break;
				case TLMDFillStyle.sfGradient:
					aGradient = Gradient;
					Flags = 0;
					// 4 requests bitmap painting; 4096 is added when the gradient realizes its
					// palette.
					if( (FOptions & TLMDFillOptions.foGrUseBitmap ) != 0 )
						Flags = 4;
					if( aGradient.PaletteRealize == true )
						Flags = (ushort)((int)Flags | 4096);
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORGradientPaintExt( aCanvas, aRect, aGradient.Style, aGradient.ColorList, aGradient.Palette, Flags, 0 );
					break;
				default:
					// sfNone paints nothing and reports false.
					Result = false;
					break;
			}
			return Result;
		}

		/// <summary>
		/// delphi property Transparent: Boolean read GetTransparent;
		/// </summary>
		[Browsable( false )]
		public bool Transparent
		{
			get
			{
				return GetTransparent();
			}
			// no WRITE specifier
		}
		/// <summary>
		/// delphi property Alignment: TLMDAlignment read FAlignment write SetAlignment
		/// default agTopLeft
		/// </summary>
		[Browsable( true )]
		[DefaultValue( (short)0 )]
		public TLMDAlignment Alignment
		{
			get
			{
				return FAlignment;
			}
			set
			{
				SetAlignment( value );
			}
		}
		[Browsable( true )]
		/// <summary>
		/// delphi property Brush: TBrush read FBrush write SetBrush
		/// </summary>
		public TBrush Brush
		{
			get
			{
				return FBrush;
			}
			set
			{
				SetBrush( value );
			}
		}
		/// <summary>
		/// delphi property OffsetX: Integer Index 0 read FOffsetX write SetInteger
		/// default 0
		/// </summary>
		[DefaultValue( 0 )]
		[Browsable( true )]
		public int OffsetX
		{
			get
			{
				return FOffsetX;
			}
			set
			{
				SetInteger( 0, value );
			}
		}
		/// <summary>
		/// delphi property OffsetY: Integer Index 1 read FOffsetY write SetInteger
		/// default 0
		/// </summary>
		[DefaultValue( 0 )]
		[Browsable( true )]
		public int OffsetY
		{
			get
			{
				return FOffsetY;
			}
			set
			{
				SetInteger( 1, value );
			}
		}
		[Browsable( true )]
		[DefaultValue( (short)5 )]
		/// <summary>
		/// delphi property Options: TLMDFillOptions read FOptions write SetOptions
		/// default foFillInner or foGrUseBitmap
		/// </summary>
		public TLMDFillOptions Options
		{
			get
			{
				return FOptions;
			}
			set
			{
				SetOptions( value );
			}
		}
		[Browsable( true )]
		[DefaultValue( (short)0 )]
		public new TLMDFillStyle Style
		{
			get
			{
				return base.Style;
			}
			set
			{
				base.Style = value;
			}
		}
	}
}
