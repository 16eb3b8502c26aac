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
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORGradient;
using ZALNETOR.Vcl.ZALNETORShapeFill;

namespace ZALNETOR.Vcl.ZALNETORShapeFill
{
	/// <summary>
	/// delphi TLMDShapeFill = class
	/// </summary>
	public partial class TLMDShapeFill : TLMDObject , IDisposable
	{
		/// <summary>
		/// delphi fBitmap: TBitmap;
		/// </summary>
		internal TBitmap FBitmap;
		/// <summary>
		/// delphi fGradient: TLMDGradient;
		/// </summary>
		internal TLMDGradient FGradient;
		/// <summary>
		/// delphi fFillStyle: TLMDFillStyle;
		/// </summary>
		internal TLMDFillStyle FFillStyle;
		/// <summary>
		/// delphi fTileMode: TLMDTileMode;
		/// </summary>
		internal TLMDTileMode FTileMode;
		/// <summary>
		/// delphi FListBitmap: TBitmap;
		/// </summary>
		protected internal TBitmap FListBitmap;
		/// <summary>
		/// delphi Disposed_: Boolean;
		/// </summary>
		protected internal bool Disposed_;

		/// <summary>
		/// delphi procedure SetBitmap(Value: TBitmap)
		/// </summary>
		/// <param name="Value">
		/// delphi Value: TBitmap
		/// </param>
		internal void SetBitmap( TBitmap aValue )
		{
			// The bitmap is copied into the owned instance; the fill never holds the caller's
			// bitmap.
			FBitmap.Assign( aValue );
		}

		/// <summary>
		/// delphi procedure SetListBitmap(Value: TBitmap)
		/// </summary>
		/// <param name="Value">
		/// delphi Value: TBitmap
		/// </param>
		internal void SetListBitmap( TBitmap aValue )
		{
			FListBitmap.Assign( aValue );
		}

		/// <summary>
		/// delphi procedure SetGradient(Value: TLMDGradient)
		/// </summary>
		/// <param name="Value">
		/// delphi Value: TLMDGradient
		/// </param>
		internal void SetGradient( TLMDGradient aValue )
		{
			// Copies settings into the owned gradient, whose own Change is wired to GetChange.
			FGradient.Assign( aValue );
		}

		/// <summary>
		/// delphi procedure SetFillStyle(Value: TLMDFillStyle)
		/// </summary>
		/// <param name="Value">
		/// delphi Value: TLMDFillStyle
		/// </param>
		internal void SetFillStyle( TLMDFillStyle aValue )
		{
			if( aValue != FFillStyle )
			{
				FFillStyle = aValue;
				Change();
			}
		}

		/// <summary>
		/// delphi procedure SetTileMode(Value: TLMDTileMode)
		/// </summary>
		/// <param name="Value">
		/// delphi Value: TLMDTileMode
		/// </param>
		internal void SetTileMode( TLMDTileMode aValue )
		{
			if( aValue != FTileMode )
			{
				FTileMode = aValue;
				Change();
			}
		}

		/// <summary>
		/// delphi function GetBitmap: TBitmap
		/// </summary>
		internal TBitmap GetBitmap()
		{
			TBitmap Result = null;
			// Styles without a bitmap return null.
			switch ((TLMDFillStyle)FFillStyle)
			{
				case TLMDFillStyle.sfBitmap:
					Result = FBitmap;
					break;
				case TLMDFillStyle.sfBitmapList:
					Result = FListBitmap;
					break;
			}
			return Result;
		}

		/// <summary>
		/// delphi function GetEmpty: Boolean
		/// </summary>
		internal bool GetEmpty()
		{
			bool Result = false;
			switch ((TLMDFillStyle)FFillStyle)
			{
				case TLMDFillStyle.sfBitmap:
					Result = FBitmap.Empty;
					break;
				case TLMDFillStyle.sfBitmapList:
					Result = FListBitmap.Empty;
					break;
				// Brush and gradient styles report not empty; only sfNone is always empty.
				case TLMDFillStyle.sfNone:
					Result = true;
					break;
			}
			return Result;
		}

		/// <summary>
		/// delphi function GetMustRedraw: Boolean
		/// </summary>
		internal bool GetMustRedraw()
		{
			// Brush fills and tiled bitmaps do not depend on the target size; every other style
			// must redraw on resize.
			bool Result = true;
			switch ((TLMDFillStyle)FFillStyle)
			{
				case TLMDFillStyle.sfBrush:
				case TLMDFillStyle.sfBrushBitmap:
					Result = false;
					break;
				case TLMDFillStyle.sfBitmap:
				case TLMDFillStyle.sfBitmapList:
					if( FTileMode == TLMDTileMode.tmTile )
						Result = false;
					break;
			}
			return Result;
		}

		[return: HPALETTE]
		/// <summary>
		/// delphi function GetPalette: HPALETTE
		/// </summary>
		internal uint GetPalette()
		{
			// Styles without a palette source return zero.
			uint Result = 0;
			switch ((TLMDFillStyle)FFillStyle)
			{
				case TLMDFillStyle.sfBitmap:
				case TLMDFillStyle.sfBrushBitmap:
					Result = FBitmap.Palette;
					break;
				case TLMDFillStyle.sfBitmapList:
					Result = FListBitmap.Palette;
					break;
				case TLMDFillStyle.sfGradient:
					Result = FGradient.Palette;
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
		public TLMDShapeFill( MarshalByRefObject AOwner = null )
            : base( null )
		{
			FBitmap = new TBitmap();
			FBitmap.OnChange = GetChange;
			// The list bitmap gets no OnChange handler, so editing it does not raise Change.
			FListBitmap = new TBitmap();
			FGradient = new TLMDGradient( null );
			// Gradient changes are forwarded as changes of this fill.
			FGradient.set_OnChange(GetChange);;
			FFillStyle = TLMDFillStyle.sfBrush;
			// Defaults: brush fill with tiling.
			FTileMode = TLMDTileMode.tmTile;
		}

		/// <summary>
		/// delphi procedure Dispose; virtual;
		/// </summary>
		public virtual void Dispose()
		{
			if (Disposed_ == false )
			{
				// Handlers are detached before freeing so no Change fires during teardown.
				FBitmap.OnChange = null;
				FBitmap.Free();
				FListBitmap.Free();
				FGradient.set_OnChange(null);
				FGradient.Free();;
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
				if( Source is TLMDShapeFill )
			{
				// All parts are copied inside one update block so listeners see a single Change.
				BeginUpdate();
				FBitmap.Assign( ((TLMDShapeFill)Source).Bitmap );
				FListBitmap.Assign( ((TLMDShapeFill)Source).ListBitmap );
				FGradient.Assign( ((TLMDShapeFill)Source).Gradient );
				FFillStyle = ((TLMDShapeFill)Source).Style;
				FTileMode = ((TLMDShapeFill)Source).TileMode;
				EndUpdate( true );
			}
			else
				base.Assign( Source );
		}

		/// <summary>
		/// delphi function GetSetStr: string; override;
		/// </summary>
		public override string GetSetStr()
		{
			string Result;
			Result = Borland.Vcl.TypInfo.Unit.GetEnumName( typeof(TLMDFillStyle), (int)FFillStyle );
			// Drops a two-character prefix from the enum name before wrapping it in braces.
			Result = Result.Substring( Math.Min( 2, Result.Length ) );
			Result = "{" + Result + "}";
			return Result;
		}

		/// <summary>
		/// delphi property Empty: Boolean read GetEmpty;
		/// </summary>
		[Browsable( false )]
		public bool Empty
		{
			get
			{
				return GetEmpty();
			}
			// no WRITE specifier
		}

		[Browsable( false )]
		/// <summary>
		/// delphi property Palette: HPALETTE read GetPalette;
		/// </summary>
		public uint Palette
		{
			[return: HPALETTE]
			get
			{
				return GetPalette();
			}
			// no WRITE specifier
		}
		/// <summary>
		/// delphi property SizeDependent: Boolean read GetMustRedraw;
		/// </summary>
		[Browsable( false )]
		public bool SizeDependent
		{
			get
			{
				return GetMustRedraw();
			}
			// no WRITE specifier
		}
		/// <summary>
		/// delphi property ListBitmap: TBitmap read FListBitmap write SetListBitmap
		/// </summary>
		/// <remarks>
		/// property is not visible in the object inspector
		/// </remarks>
		[Browsable( false )]
		public TBitmap ListBitmap
		{
			get
			{
				return FListBitmap;
			}
			set
			{
				SetListBitmap( value );
			}
		}
		/// <summary>
		/// delphi property CurrentBitmap: TBitmap read GetBitmap;
		/// </summary>
		[Browsable( false )]
		public TBitmap CurrentBitmap
		{
			get
			{
				return GetBitmap();
			}
			// no WRITE specifier
		}
		[Browsable( true )]
		/// <summary>
		/// delphi property Bitmap: TBitmap read FBitmap write SetBitmap;
		/// </summary>
		public TBitmap Bitmap
		{
			get
			{
				return FBitmap;
			}
			set
			{
				SetBitmap( value );
			}
		}
		[DefaultValue( (short)2 )]
		[Browsable( true )]
		/// <summary>
		/// delphi property Style: TLMDFillStyle read FFillStyle write SetFillStyle
		/// default sfBrush
		/// </summary>
		public TLMDFillStyle Style
		{
			get
			{
				return FFillStyle;
			}
			set
			{
				SetFillStyle( value );
			}
		}
		[Browsable( true )]
		/// <summary>
		/// delphi property Gradient: TLMDGradient read FGradient write SetGradient;
		/// </summary>
		public TLMDGradient Gradient
		{
			get
			{
				return FGradient;
			}
			set
			{
				SetGradient( value );
			}
		}
		[DefaultValue( (short)3 )]
		[Browsable( true )]
		/// <summary>
		/// delphi property TileMode: TLMDTileMode read FTileMode write SetTileMode
		/// default tmTile
		/// </summary>
		public TLMDTileMode TileMode
		{
			get
			{
				return FTileMode;
			}
			set
			{
				SetTileMode( value );
			}
		}
	}
}
