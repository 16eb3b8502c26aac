/*
 * Applies a configurable chain of bitmap effects (vertical and horizontal flip, grayscale, invert,
 * monochrome, brightness and an alpha-blend fill) and can cache the finished image. All setters,
 * and the alpha object's change event, route through GetChange, which clears the buffer-valid flag
 * so the next draw recomputes. Draw runs its effects in a fixed order in place on the target. The
 * other draw methods first copy a source region into the target or a temporary bitmap and then
 * apply effects. Whenever buffering is on and the cache is stale, the finished target is copied
 * into the cache bitmap.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

using Borland.Delphi;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORAlphaObject;
using ZALNETOR.Vcl.ZALNETORBmp;
using ZALNETOR.Vcl.ZALNETORGraph;
using static ZALNETOR.Vcl.ZALNETORBmp.Unit;

namespace ZALNETOR.Vcl.ZALNETORBitmapEffectObject {
	public partial class TLMDBitmapEffectObject : TLMDObject, IDisposable 
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class co : TLMDObject.bk
		{
			/// <summary>The one instance of this class reference.</summary>
			public static co jt;

			/// <summary>
			/// Ties this class-reference object to TLMDBitmapEffectObject's type handle and to the
			/// parent's class-reference instance.
			/// </summary>
			public co()
			{
				FInstanceTypeHandle = typeof(TLMDBitmapEffectObject).TypeHandle;
				FClassParent = TLMDObject.bk.it;
			}

			static co()
			{
				jt = new co();
				// Forcing the outer class's static constructor here means its static setup has run
				// by the time the class reference exists.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBitmapEffectObject).TypeHandle);
			}

			/// <summary>
			/// Builds a new effect object for the given owner, which may be null.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMDBitmapEffectObject(Owner);
			}
		}

		/// <summary>
		/// Owned alpha-blend settings; the constructor wires its change event to GetChange, and
		/// Dispose unhooks and frees it.
		/// </summary>
		internal TLMDAlphaObject FAlphaObject;
		/// <summary>
		/// True only after a draw has filled FBitmap for the current settings; cleared by
		/// GetChange, DestroyBuffer and every change of Buffered.
		/// </summary>
		internal bool FBufferValid;
		internal bool FInvert;
		internal bool FBuffered;
		internal bool FGrayScale;
		internal bool FFlipVert;
		internal bool FMonochrome;
		internal bool FFlipHoriz;
		/// <summary>
		/// Cache bitmap, created when buffering is switched on and freed when it is switched off or
		/// on Dispose.
		/// </summary>
		internal TBitmap FBitmap;
		internal TLMDBrightness FBrightness;
		/// <summary>
		/// Keeps Dispose from running its cleanup more than once.
		/// </summary>
		protected internal bool Disposed_;

		/// <summary>
		/// Copies the settings into the owned alpha object instead of replacing the reference, so
		/// the change wiring set up in the constructor is kept.
		/// </summary>
		void SetAlphaObject(TLMDAlphaObject aValue)
		{
			FAlphaObject.Assign( aValue );
		}

		/// <summary>
		/// Shared setter for the boolean properties, chosen by index: 0 flip vertical, 1 flip
		/// horizontal, 2 grayscale, 3 invert, 4 buffered, 5 monochrome; other indexes are ignored.
		/// Only a real change fires GetChange, so setting the current value leaves the cache valid.
		/// </summary>
		void SetBoolean(int index, bool aValue)
		{
			switch ( index ) {
				case 0:
					if ( aValue!=FFlipVert ) {
						FFlipVert= aValue;
						this.GetChange( null );
					}
				break;
				case 1:
					if ( aValue!=FFlipHoriz ) {
						FFlipHoriz= aValue;
						this.GetChange( null );
					}
				break;
				case 2:
					if ( aValue!=FGrayScale ) {
						FGrayScale= aValue;
						this.GetChange( null );
					}
				break;
				case 3:
					if ( aValue!=FInvert ) {
						FInvert= aValue;
						this.GetChange( null );
					}
				break;
				case 4:
					if ( aValue!=FBuffered ) {
						FBuffered= aValue;
						FBufferValid= false;
						// Turning buffering on allocates a fresh cache bitmap and turning it off
						// frees the old one; either way the cache is marked stale first.
						if ( FBuffered )
							FBitmap= new TBitmap() ;
						else
							if ( FBitmap!=null ) {
							    FBitmap.Free();
							    FBitmap= null;
							}
						this.GetChange( null );
					}
				break;
				case 5:
					if ( aValue!=FMonochrome ) {
						FMonochrome= aValue;
						this.GetChange( null );
					}
				break;
			}
		}

		/// <summary>
		/// Like SetBoolean, notifies only when the value actually changes.
		/// </summary>
		void SetBrightness(TLMDBrightness aValue)
		{
			if ( aValue!=FBrightness ) {
				FBrightness= aValue;
				this.GetChange( null );
			}
		}

		/// <summary>
		/// Every settings change, including those raised by the alpha object, passes through here:
		/// the inherited notification runs first, then the cached result is marked stale so the
		/// next draw redoes the effects.
		/// </summary>
		protected internal override void GetChange(Object Sender)
		{
			base.GetChange(Sender);
			this.DestroyBuffer();
		}

		/// <summary>
		/// Constructs the base with a null owner. All effects start off, brightness is 0, and
		/// buffering is off with no cache bitmap.
		/// </summary>
		public TLMDBitmapEffectObject([System.Runtime.InteropServices.DefaultParameterValue(null)] MarshalByRefObject AOwner)
			: base( null )
		{
			FAlphaObject= new TLMDAlphaObject( null );
			// Edits to the alpha settings mark this object's cache stale through GetChange.
			FAlphaObject.set_OnChange(this.GetChange);
			FFlipVert= false;
			FFlipHoriz= false;
			FGrayScale= false;
			FInvert= false;
			FMonochrome= false;
			FBuffered= false;
			FBufferValid= false;
			FBrightness= (TLMDBrightness)0;
			FBitmap= null;
			
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				if ( FBitmap!=null ) {
				    FBitmap.Free();
				    FBitmap= null;
				}
				// Detaching the handler first keeps the alpha object from calling GetChange on
				// this object once it is disposed.
				FAlphaObject.set_OnChange(null);
				FAlphaObject.Free();
				Disposed_= true;
			}
		}

		/// <summary>
		/// Assigning to itself does nothing, and any other source type goes to the base class.
		/// Flags and brightness are written directly with no change notification, while Buffered
		/// goes through its setter so the cache bitmap is created or freed to match.
		/// </summary>
		public override void Assign(MarshalByRefObject Source)
		{
			if ( !Equals( Source, this ) )
				if ( Source is TLMDBitmapEffectObject ) {
					TLMDBitmapEffectObject pn =  Source as TLMDBitmapEffectObject;
					FFlipVert= pn.FlipVertical;
					FFlipHoriz= pn.FlipHorizontal;
					FGrayScale= pn.GrayScale;
					FInvert= pn.Invert;
					FBrightness= pn.Brightness;
					this.Buffered= pn.Buffered;
					FAlphaObject.Assign( pn.AlphaBlend );
				}
			else
			    base.Assign( Source );
		}

		/// <summary>
		/// Lists active settings in a fixed order inside braces. For example, with flip vertical
		/// and invert on, fill style sfNone and brightness 0, the result is "{FV,INV}"; with
		/// nothing active it is "{Disabled}".
		/// </summary>
		public override string GetSetStr()
		{
			string Result;
			
			Result= "";
			if ( FAlphaObject.FillObject.Style!=TLMDFillStyle.sfNone )
			    AppendToResult( ref Result, "alpha" );
			if ( FFlipVert )
			    AppendToResult( ref Result, "FV" );
			if ( FFlipHoriz )
			    AppendToResult( ref Result, "FH" );
			if ( FGrayScale )
			    AppendToResult( ref Result, "GS" );
			if ( FInvert )
			    AppendToResult( ref Result, "INV" );
			if ( (short)(FBrightness)!=0 )
			    AppendToResult( ref Result, "B" );
			if ( Result=="" )
			    Result= "Disabled";
			Result= ( "{" + Result + "}" );
			return Result;
		}

		/// <summary>
		/// Joins names with commas, adding no separator before the first one.
		/// </summary>
		private static void AppendToResult(ref string Result, string s)
		{
			if ( Result=="" )
			    Result= s;
			else
			    Result= ( Result + "," + s );
		}

		/// <summary>
		/// True when any flip, grayscale, invert, a non-zero brightness or an enabled alpha object
		/// is set.
		/// </summary>
		public bool Enabled()
		{
			int Result;
			if ( !FFlipVert && !FFlipHoriz && !FGrayScale && !FInvert && !FAlphaObject.Enabled() && (short)(FBrightness)==0 )
			    Result= 0;
			else
			    Result= 1;
			return Result!=0;
		}

		/// <summary>
		/// Works in place over the whole target. With a valid cache, the cached image is drawn at
		/// 0,0 and the effects are skipped. Otherwise the effects run as flip vertical, flip
		/// horizontal, grayscale, invert, monochrome, brightness, alpha blend, each seeing the
		/// previous output.
		/// </summary>
		public void Draw(TBitmap target)
		{
			if ( FBuffered && FBufferValid )
			    target.Canvas.Draw( 0, 0, FBitmap );
			else {
				if ( FFlipVert )
				    unchecked { ZALNETORBmpFlipVertical( target, Borland.Vcl.Types.Unit.Rect( 0, 0, target.Width, target.Height ), target, Borland.Vcl.Types.Unit.Point( 0, 0 ) ); }
				if ( FFlipHoriz )
				    unchecked { ZALNETORBmpFlipHorizontal( target, Borland.Vcl.Types.Unit.Rect( 0, 0, target.Width, target.Height ), target, Borland.Vcl.Types.Unit.Point( 0, 0 ) ); }
				if ( FGrayScale )
				    unchecked { ZALNETORBmpGrayScale( target, Borland.Vcl.Types.Unit.Rect( 0, 0, target.Width, target.Height ), target, Borland.Vcl.Types.Unit.Point( 0, 0 ) ); }
				if ( FInvert )
				    unchecked { ZALNETORBmpInvert( target, Borland.Vcl.Types.Unit.Rect( 0, 0, target.Width, target.Height ), target, Borland.Vcl.Types.Unit.Point( 0, 0 ) ); }
				if ( FMonochrome )
				    target.Monochrome= true;
				if ( (short)(FBrightness)!=0 )
				    unchecked { LMDBMPBrightness( target, Borland.Vcl.Types.Unit.Rect( 0, 0, target.Width, target.Height ), target, Borland.Vcl.Types.Unit.Point( 0, 0 ), FBrightness ); }
				FAlphaObject.AlphaBlend( target );
				// The cache takes the target's size and finished image, so later draws just blit
				// it at 0,0 until a setting changes or DestroyBuffer is called.
				if ( FBuffered && !FBufferValid ) {
				    FBitmap.Width= target.Width;
				    FBitmap.Height= target.Height;
				    FBitmap.Canvas.Draw( 0, 0, target );
				    FBufferValid= true;
				}
			}
		}

		/// <summary>
		/// Copies the whole source into target's top-left at the source's size, then runs Draw on
		/// all of target; a 100×50 source covers target pixels 0..99 by 0..49.
		/// </summary>
		public void DrawCopy(TBitmap source, TBitmap target)
		{
			target.Canvas.CopyRect( Borland.Vcl.Types.Unit.Rect( 0, 0, source.Width, source.Height ), source.Canvas, Borland.Vcl.Types.Unit.Rect( 0, 0, source.Width, source.Height ) );
			this.Draw( target );
		}

		/// <summary>
		/// The region lands at target's origin: sourceRect (10,20)-(60,70) is copied to
		/// (0,0)-(50,50), then Draw runs over the whole target.
		/// </summary>
		public void DrawCopyFromRect(TBitmap source, TRect sourceRect, TBitmap target)
		{
		    target.Canvas.CopyRect( Borland.Vcl.Types.Unit.Rect( 0, 0, sourceRect.Right-sourceRect.Left, sourceRect.Bottom-sourceRect.Top ), source.Canvas, sourceRect );
			this.Draw( target );
		}

		/// <summary>
		/// A valid cache is drawn at 0,0 rather than at targetPt.
		/// </summary>
		public void DrawCopyRect(TBitmap source, TRect sourceRect, TBitmap target, TPoint targetPt)
		{
			if ( FBuffered && FBufferValid )
			    target.Canvas.Draw( 0, 0, FBitmap );
			else {
				
				// The target rectangle has the source rectangle's size placed at targetPt;
				// sourceRect (10,10)-(40,30) with targetPt (5,5) gives (5,5)-(35,25).
				TRect targetRect= Borland.Vcl.Types.Unit.Rect( targetPt.X, targetPt.Y, targetPt.X+sourceRect.Right-sourceRect.Left, targetPt.Y+sourceRect.Bottom-sourceRect.Top );
				// The region is copied first, then each effect works on the copied region at
				// targetPt in place, seeing the output of the one before. This method applies no
				// alpha blend.
				target.Canvas.CopyRect( targetRect, source.Canvas, sourceRect );
				if ( FFlipVert )
				    unchecked { ZALNETORBmpFlipVertical( target, targetRect, target, targetPt ); }
				if ( FFlipHoriz )
				    unchecked { ZALNETORBmpFlipHorizontal( target, targetRect, target, targetPt ); }
				if ( FGrayScale )
				    unchecked { ZALNETORBmpGrayScale( target, targetRect, target, targetPt ); }
				if ( FInvert )
				    unchecked { ZALNETORBmpInvert( target, targetRect, target, targetPt ); }
				if ( (short)(FBrightness)!=0 )
				    unchecked { LMDBMPBrightness( target, targetRect, target, targetPt, FBrightness ); }
				// The whole target, not only targetRect, goes into the cache.
				if ( FBuffered && !FBufferValid ) {
				    FBitmap.Width= target.Width;
				    FBitmap.Height= target.Height;
				    FBitmap.Canvas.Draw( 0, 0, target );
				    FBufferValid= true;
				}
			}
		}

		/// <summary>
		/// The source region is copied into a 24-bit temporary bitmap of its size and run through
		/// Draw, while target's clip area receives the unprocessed region stretched to fit. The
		/// processed pixels then replace targetRect in target, read from the same coordinates in
		/// the temporary bitmap, so targetRect is in region-local coordinates.
		/// </summary>
		public void DrawCutRect(TBitmap source, TRect sourceRect, TBitmap target, TRect targetRect)
		{
			
			TBitmap tempBitmap= new TBitmap();
			try {
				tempBitmap.Width= sourceRect.Right-sourceRect.Left;
				tempBitmap.Height= sourceRect.Bottom-sourceRect.Top;
				tempBitmap.PixelFormat= TPixelFormat.pf24bit;
				tempBitmap.Canvas.CopyRect( tempBitmap.Canvas.ClipRect, source.Canvas, sourceRect );
				this.Draw( tempBitmap );
				target.Canvas.CopyRect( target.Canvas.ClipRect, source.Canvas, sourceRect );
				target.Canvas.CopyRect( targetRect, tempBitmap.Canvas, targetRect );
			} finally {
				// Freed in finally so an exception while drawing does not leak it.
				tempBitmap.Free();
			}
		}

		/// <summary>
		/// Copies the source region to target's origin, then applies the effects in place only
		/// within targetRect. When the fill style is not sfNone, it also blends a fill over
		/// targetRect using the alpha object's strength.
		/// </summary>
		public void DrawCutRect2(TBitmap source, TRect sourceRect, TBitmap target, TRect targetRect)
		{
			if ( FBuffered && FBufferValid )
			    target.Canvas.Draw( 0, 0, FBitmap );
			else {
				
				target.Canvas.CopyRect( Borland.Vcl.Types.Unit.Rect( 0, 0, sourceRect.Right-sourceRect.Left, sourceRect.Bottom-sourceRect.Top ), source.Canvas, sourceRect );
				if ( FFlipVert )
				    unchecked { ZALNETORBmpFlipVertical( target, targetRect, target, targetRect.TopLeft ); }
				if ( FFlipHoriz )
				    unchecked { ZALNETORBmpFlipHorizontal( target, targetRect, target, targetRect.TopLeft ); }
				if ( FGrayScale )
				    unchecked { ZALNETORBmpGrayScale( target, targetRect, target, targetRect.TopLeft ); }
				if ( FInvert )
				    unchecked { ZALNETORBmpInvert( target, targetRect, target, targetRect.TopLeft ); }
				if ( (short)(FBrightness)!=0 )
				    unchecked { LMDBMPBrightness( target, targetRect, target, targetRect.TopLeft, FBrightness ); }
				if ( FAlphaObject.FillObject.Style!=TLMDFillStyle.sfNone ) {
					
					TBitmap fillBitmap= new TBitmap();
					try {
						// The fill is two pixels larger than the region each way; a 40×30 region
						// gets a 42×32 fill.
						fillBitmap.Width= sourceRect.Right-sourceRect.Left+2;
						fillBitmap.Height= sourceRect.Bottom-sourceRect.Top+2;
						fillBitmap.PixelFormat= TPixelFormat.pf24bit;
						FAlphaObject.FillObject.FillCanvas( fillBitmap.Canvas, fillBitmap.Canvas.ClipRect, TColor.clWhite );
						fillBitmap.PixelFormat= TPixelFormat.pf24bit;
						unchecked { ZALNETORBmpAlphaBlend( target, fillBitmap, targetRect, targetRect.TopLeft, target, FAlphaObject.Strength, targetRect.TopLeft ); }
					} finally {
						fillBitmap.Free();
					}
				}
				if ( FBuffered && !FBufferValid ) {
				    FBitmap.Width= target.Width;
				    FBitmap.Height= target.Height;
				    FBitmap.Canvas.Draw( 0, 0, target );
				    FBufferValid= true;
				}
			}
		}

		/// <summary>
		/// Only marks the cache stale; the cache bitmap stays allocated so the next draw can refill
		/// it.
		/// </summary>
		public void DestroyBuffer()
		{
			FBufferValid= false;
		}

		/// <summary>
		/// Null while buffering is off.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TBitmap BufferBitmap { get {return FBitmap;} }
		[System.ComponentModel.Browsable(false)]
		public bool BufferValid { get {return FBufferValid;} }
		[System.ComponentModel.Browsable(true)]
		public  TLMDAlphaObject AlphaBlend { get {return FAlphaObject;} set{SetAlphaObject(value);} }
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
		public  bool FlipVertical { get {return FFlipVert;} set{SetBoolean( 0, value );} }
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
		public  bool FlipHorizontal { get {return FFlipHoriz;} set{SetBoolean( 1, value );} }
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
		public  bool GrayScale { get {return FGrayScale;} set{SetBoolean( 2, value );} }
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
		public  bool Invert { get {return FInvert;} set{SetBoolean( 3, value );} }
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
		public  bool Buffered { get {return FBuffered;} set{SetBoolean( 4, value );} }
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
		public  TLMDBrightness Brightness { get {return FBrightness;} set{SetBrightness( value );} }
	}

}
