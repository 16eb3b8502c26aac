using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORGradient;

namespace ZALNETOR.Vcl.ZALNETORGradient
{
	/// <summary>
	/// delphi TLMDGradientColorEntry = record
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8 )]
	public struct TLMDGradientColorEntry
	{
		/// <summary>
		/// Mirrors a record layout; Further is a raw pointer and is not followed by the shown code.
		/// </summary>
		public TColor Color;
		public int ColorCount;
		public IntPtr Further;
	}
	/// <summary>
	/// delphi TLMDGradient = class
	/// </summary>
	public partial class TLMDGradient : TLMDObject , IDisposable
	{
		/// <summary>
		/// ColorCount is the total number of steps; in multi-color mode it is split evenly over the
		/// color list.
		/// </summary>
		internal TLMDColorCount FColorCount;
		/// <summary>
		/// delphi fColor: TColor;
		/// </summary>
		internal TColor FColor;
		/// <summary>
		/// Computed step colors rebuilt by InitPalette; cleared whenever the palette is destroyed.
		/// </summary>
		internal TList FColorList;
		/// <summary>
		/// delphi fEndColor: TColor;
		/// </summary>
		internal TColor FEndColor;
		internal bool FPaletteRealize;
		/// <summary>
		/// Palette handle, zero when none exists; only created when PaletteRealize is true.
		/// </summary>
		internal uint FPalette;
		internal TLMDGradientStyle FStyle;
		/// <summary>
		/// delphi fColors: TList;
		/// </summary>
		internal TList FColors;
		/// <summary>
		/// delphi fTwoColors: Boolean;
		/// </summary>
		internal bool FTwoColors;
		/// <summary>
		/// delphi Disposed_: Boolean;
		/// </summary>
		protected internal bool Disposed_;

		/// <summary>
		/// delphi procedure SetColor(const Value: TColor)
		/// </summary>
		internal void SetColor( TColor aValue )
		{
			if( aValue != FColor )
			{
				FColor = aValue;
				// InitPalette runs here and again inside Change, so the color list is rebuilt
				// twice per color change.
				InitPalette();
				Change();
			}
		}

		/// <summary>
		/// delphi procedure SetStyle(const Value: TLMDGradientStyle)
		/// </summary>
		internal void SetStyle( TLMDGradientStyle aValue )
		{
			if( aValue != FStyle )
			{
				FStyle = aValue;
				Change();
			}
		}

		/// <summary>
		/// delphi procedure SetEndColor(const Value: TColor)
		/// </summary>
		internal void SetEndColor( TColor aValue )
		{
			if( aValue != FEndColor )
			{
				FEndColor = aValue;
				Change();
			}
		}

		/// <summary>
		/// delphi procedure SetColorCount(const Value: TLMDColorCount)
		/// </summary>
		internal void SetColorCount( TLMDColorCount aValue )
		{
			if( aValue != FColorCount )
			{
				FColorCount = aValue;
				Change();
			}
		}

		/// <summary>
		/// delphi procedure SetPaletteRealize(const Value: Boolean)
		/// </summary>
		internal void SetPaletteRealize( bool aValue )
		{
			if( aValue != FPaletteRealize )
			{
				FPaletteRealize = aValue;
				Change();
			}
		}

		/// <summary>
		/// delphi procedure SetTwoColors(const Value: Boolean)
		/// </summary>
		internal void SetTwoColors( bool aValue )
		{
			if( aValue != FTwoColors )
			{
				FTwoColors = aValue;
				Change();
			}
		}

		/// <summary>
		/// delphi procedure SetColors(const Value: TList)
		/// </summary>
		internal void SetColors( TList aValue )
		{
			// Copies the entries into the owned list rather than keeping the caller's list, then
			// raises Change.
			Unit.ZALNETORCopyList( aValue, FColors );
			Change();
		}

		/// <summary>
		/// delphi procedure DestroyPalette
		/// </summary>
		internal void DestroyPalette()
		{
			// The handle is zeroed only when DeleteObject succeeds, so a failed delete keeps the
			// old value.
			if( FPalette != 0 )
				if( Borland.Vcl.Windows.Unit.DeleteObject( FPalette ) != false )
					FPalette = 0;
			// Clearing the list here means every InitPalette starts from an empty list before
			// appending steps.
			FColorList.Clear();
		}

		/// <summary>
		/// delphi procedure WriteColorArray(Writer: TWriter)
		/// </summary>
		/// <param name="Writer">
		/// delphi Writer: TWriter
		/// </param>
		internal void WriteColorArray( TWriter Writer )
		{
			Writer.WriteListBegin();
			int I;
			for( I = 0 ; I <= FColors.Count - 1 ; I++ )
				Writer.WriteInteger( (int)FColors[ I ] );
			Writer.WriteListEnd();
		}

		/// <summary>
		/// delphi procedure ReadColorArray(Reader: TReader)
		/// </summary>
		/// <param name="Reader">
		/// delphi Reader: TReader
		/// </param>
		internal void ReadColorArray( TReader Reader )
		{
			// The list is cleared before BeginUpdate, so no Change fires while it is empty.
			FColors.Clear();
			BeginUpdate();
			Reader.ReadListBegin();
			while( Reader.EndOfList() == false )
				FColors.Add( Reader.ReadInteger() );
			Reader.ReadListEnd();
			// EndUpdate(true) raises one Change after all entries are read, which rebuilds the
			// palette.
			EndUpdate( true );
		}

		/// <summary>
		/// delphi procedure DefineProperties(Filer: TFiler);
		/// </summary>
		protected internal override void DefineProperties( TFiler Filer )
		{
			base.DefineProperties( Filer );
			// ColorList is streamed only when the color list is non-empty.
			Filer.DefineProperty( "ColorList", ReadColorArray, WriteColorArray, FColors.Count != 0 );
		}

		/// <summary>
		/// delphi function GetPalette: HPALETTE
		/// </summary>
		[ return : HPALETTE ]
		protected internal uint GetPalette()
		{
			return FPalette;
		}

		/// <summary>
		/// delphi procedure Change;
		/// </summary>
		protected internal override void Change()
		{
			// The palette and color list must be rebuilt before listeners are told, so they paint
			// current steps.
			InitPalette();
			base.Change();
		}

		/// <summary>
		/// delphi constructor Create(Owner: TPersistent); reintroduce;
		/// </summary>
		/// <param name="Owner">
		/// delphi Owner: TPersistent
		/// </param>
		public TLMDGradient( MarshalByRefObject Owner = null )
			: base( Owner )
		{
			FColorList = new TList();
			FColor = Borland.Vcl.Graphics.Unit.clBlue;
			FEndColor = Borland.Vcl.Graphics.Unit.clBlack;
			FStyle = TLMDGradientStyle.gstVertical;
			FColorCount = (TLMDColorCount)16;
			FPaletteRealize = false;
			FTwoColors = true;
			FColors = new TList();
			// Builds the initial color list so PaintGradient works before any property is set.
			InitPalette();
		}

		/// <summary>
		/// delphi procedure Dispose; virtual;
		/// </summary>
		public virtual void Dispose()
		{
			if( Disposed_ == false)
			{
				// Disposed_ guards against freeing the lists and palette twice.
				FColors.Free();
				DestroyPalette();
				FColorList.Free();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// delphi procedure InitPalette
		/// </summary>
		public void InitPalette()
		{
			DestroyPalette();

			// In two-color mode the Colors list is ignored; in multi-color mode fewer than two
			// entries give an empty color list.
			if( FTwoColors == true )
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORGradientCreateColorList( FColor, FEndColor, FColorCount, FColorList, true );
			else
				if( FColors.Count > 1 )
			{
				// set the value for the first couple
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORGradientCreateColorList( (TColor)(int)FColors[ 0 ], (TColor)(int)FColors[ 1 ], (TLMDColorCount)((int)FColorCount / FColors.Count), FColorList, true );
				int i;
				for( i = 1 ; i <= FColors.Count - 2 ; i++)
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORGradientCreateColorList( (TColor)(int)FColors[ i ], (TColor)(int)FColors[ i + 1 ], (TLMDColorCount)((int)FColorCount / FColors.Count), FColorList, false );
			}
			// No palette is created unless PaletteRealize is set; FPalette stays zero otherwise.
			if( FPaletteRealize == true )
				FPalette = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORGradientCreatePalette( FColorList );
		}

		/// <summary>
		/// delphi procedure Assign(Source: TPersistent); override;
		/// </summary>
		/// <param name="Source">
		/// delphi Source: TPersistent
		/// </param>
		public override void Assign( MarshalByRefObject Source )
		{
			if( object.Equals( Source, this ) == false)
				if( Source is TLMDGradient )
			{
				TLMDGradient aGradient = Source as TLMDGradient;
				// Fields are written directly inside an update block so only one Change fires at
				// EndUpdate.
				BeginUpdate();
				FColorCount = aGradient.ColorCount;
				FColor = aGradient.Color;
				FStyle = aGradient.Style;
				FEndColor = aGradient.EndColor;
				FPaletteRealize = aGradient.PaletteRealize;
				FTwoColors = aGradient.TwoColors;
				Unit.ZALNETORCopyList( aGradient.Colors, FColors );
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
			string Result = Borland.Vcl.TypInfo.Unit.GetEnumName( typeof(TLMDGradientStyle), (int)FStyle );
			// Drops a three-character prefix from the enum name; shorter names become empty.
			Result = Result.Substring( Math.Min( 3, Result.Length ) );
			Result = Result + ", " + "Col: " + Borland.Vcl.SysUtils.Unit.IntToStr( (int)FColorCount );
			if( FTwoColors == true )
				Result = Result + ", 2 col mode";
			else
				Result = Result + ", mult. col mode";
			return Result;
		}

		/// <summary>
		/// delphi procedure PaintGradient(ACanvas: TCanvas; ARect: TRect);
		/// </summary>
		/// <param name="aCanvas">
		/// delphi ACanvas: TCanvas
		/// </param>
		/// <param name="aRect">
		/// delphi ARect: TRect
		/// </param>
		public void PaintGradient( TCanvas aCanvas, TRect aRect )
		{
			ushort Flags = 0;
			if( FPaletteRealize == true )
				Flags = 4096;
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORGradientPaintExt( aCanvas, aRect, FStyle, FColorList, FPalette, Flags, 0 );
		}

		/// <summary>
		/// delphi procedure SetRealPalette(ACanvas: TCanvas);
		/// </summary>
		/// <param name="aCanvas">
		/// delphi ACanvas: TCanvas
		/// </param>
		public void SetRealPalette( TCanvas aCanvas )
		{
			if( FPaletteRealize == true )
			{
				// Only selects and realizes when PaletteRealize is true; FPalette is otherwise
				// zero.
				Borland.Vcl.Windows.Unit.SelectPalette( aCanvas.Handle, FPalette, false );
				Borland.Vcl.Windows.Unit.RealizePalette( aCanvas.Handle );
			}
		}

		/// <summary>
		/// delphi property ColorList: TList read FColorList;
		/// </summary>
		[Browsable( false )]
		public TList ColorList
		{
			get
			{
				return FColorList;
			}
			// no WRITE specifier
		}
		/// <summary>
		/// delphi property Palette: HPALETTE read FPalette;
		/// </summary>
		[Browsable( false )]
		public uint Palette
		{
			[ return : HPALETTE ]
			get
			{
				return GetPalette();
			}
			// no WRITE specifier
		}
		/// <summary>
		/// delphi property Colors: TList read FColors write SetColors;
		/// </summary>
		[Browsable( false )]
		public TList Colors
		{
			get
			{
				return FColors;
			}
			set
			{
				SetColors( value );
			}
		}
		/// <summary>
		/// 16711680 is the integer value of clBlue as set in the constructor.
		/// </summary>
		[DefaultValue( 16711680 )]
		[Browsable( true )]
		public TColor Color
		{
			get
			{
				return FColor;
			}
			set
			{
				SetColor( value );
			}
		}
		/// <summary>
		/// delphi property ColorCount: TLMDColorCount read FColorCount write SetColorCount
		/// default cc16
		/// </summary>
		[DefaultValue( (short)16 )]
		[Browsable( true )]
		public TLMDColorCount ColorCount
		{
			get
			{
				return FColorCount;
			}
			set
			{
				SetColorCount( value );
			}
		}
		[Browsable( true )]
		[DefaultValue( (short)1 )]
		public TLMDGradientStyle Style
		{
			get
			{
				return FStyle;
			}
			set
			{
				SetStyle( value );
			}
		}
		/// <summary>
		/// delphi property EndColor: TColor read FEndColor write SetEndColor
		/// </summary>
		[DefaultValue( 0 )]
		[Browsable( true )]
		public TColor EndColor
		{
			get
			{
				return FEndColor;
			}
			set
			{
				SetEndColor( value );
			}
		}
		/// <summary>
		/// delphi property PaletteRealize: Boolean read FPaletteRealize write SetPaletteRealize
		/// default False
		/// </summary>
		[Browsable( true )]
		[DefaultValue( (short)0 )]
		public bool PaletteRealize
		{
			get
			{
				return FPaletteRealize;
			}
			set
			{
				SetPaletteRealize( value );
			}
		}
		/// <summary>
		/// delphi property TwoColors: Boolean read FTwoColors write SetTwoColors
		/// default True
		/// </summary>
		[Browsable( true )]
		[DefaultValue( (short)(-1) )]
		public bool TwoColors
		{
			get
			{
				return FTwoColors;
			}
			set
			{
				SetTwoColors( value );
			}
		}
	}
}
