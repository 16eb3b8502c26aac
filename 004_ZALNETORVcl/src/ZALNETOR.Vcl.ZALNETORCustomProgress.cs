/*
 * Implements a progress meter control on top of TLMDBaseMeter. It republishes many inherited
 * properties and events with designer defaults, mostly as plain pass-throughs to the base class,
 * and adds its own bar settings. BarColor, Bar3D, Style and SmallBar go through setters that store
 * the value and repaint only when the change can be seen. At paint time, DrawBar picks the style
 * that will actually be drawn and fills the bar as a solid block, as coloured segments, as a
 * themed bar, or through the OnPaint handler. CorrectBounds resizes an auto-sized segmented bar so
 * that whole segments fit. The constructor creates the owned TLMDSmallBar and Destroy frees it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;
using System.Runtime;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORCustomProgress")]
	public class TLMDCustomProgress : TLMDBaseMeter
	{
		/// <summary>
		/// Fill colour for the pgBar style; DrawBar reads it only in that style.
		/// </summary>
		internal TColor FBarColor;
		/// <summary>
		/// Frame style drawn round the filled part in pgBar style once Position is non-zero.
		/// </summary>
		internal TLMDBorderStyle FBar3D;
		/// <summary>
		/// Segment settings owned by this control: count, spacing, colour and auto-size. The
		/// constructor creates it, SmallBar copies into it, and Destroy frees it.
		/// </summary>
		internal TLMDSmallBar FSmBar;
		/// <summary>
		/// Style as set by the user; DrawBar may draw a different one depending on XP theme
		/// support.
		/// </summary>
		internal TLMDProgressStyle FStyle;
		/// <summary>
		/// Owner-draw handler, called from DrawBar only in pgOwnerDraw style; no caption is drawn
		/// for that style.
		/// </summary>
		internal TLMDProgressPaintEvent FOnPaint;
		/// <summary>
		/// Per-segment colour handler, consulted only in pgSmallBarColor style.
		/// </summary>
		internal TLMDProgressColorEvent FOnColor;

		/// <summary>
		/// The accessor pairs and stored_ methods below only forward to the base class, so storage
		/// and persistence decisions stay there.
		/// </summary>
		[SpecialName]
		[return: TLMDAboutVar]
		public String get_About()
		{
			string Result = base.About;
			return Result;
		}

		[SpecialName]
		public void set_About([TLMDAboutVar] String Value)
		{
			base.About = Value;
		}

		public bool stored_About()
		{
			bool Result = base.stored_About();
			return Result;
		}

		/// <summary>
		/// The DefaultValue attributes on these republished properties give the value the designer
		/// treats as unchanged; the getters and setters forward to the base unless they go through
		/// a Set method of this class.
		/// </summary>
		[DefaultValue(TAlign.alNone), Browsable(true)]
		public new TAlign Align
		{
			get
			{
				TAlign Result = base.Align;
				return Result;
			}
			set
			{
				base.Align = value;
			}
		}

		[DefaultValue(TAlignment.taCenter), Browsable(true)]
		public new TAlignment Alignment
		{
			get
			{
				TAlignment Result = base.Alignment;
				return Result;
			}
			set
			{
				base.Alignment = value;
			}
		}

		/// <summary>
		/// The setter goes through SetBarColor, so assigning an unchanged colour does nothing and
		/// other styles are not repainted.
		/// </summary>
		[DefaultValue(TColor.clNavy), Browsable(true)]
		public TColor BarColor
		{
			get
			{
				TColor Result = this.FBarColor;
				return Result;
			}
			set
			{
				this.SetBarColor(value);
			}
		}

		/// <summary>
		/// The setter goes through SetBar3D, which repaints only in pgBar style.
		/// </summary>
		[DefaultValue(TLMDBorderStyle.Flat), Browsable(true)]
		public new TLMDBorderStyle Bar3D
		{
			get
			{
				TLMDBorderStyle Result = this.FBar3D;
				return Result;
			}
			set
			{
				this.SetBar3D(value);
			}
		}

		[Browsable(true)]
		public new TLMDBevel Bevel
		{
			get
			{
				TLMDBevel Result = base.Bevel;
				return Result;
			}
			set
			{
				base.Bevel = value;
			}
		}

		[DefaultValue(false), Browsable(true)]
		public new bool CtlXP
		{
			get
			{
				bool Result = base.CtlXP;
				return Result;
			}
			set
			{
				base.CtlXP = value;
			}
		}

		/// <summary>
		/// Default 1 matches the constructor; SetStyle overwrites it when switching to a small-bar
		/// style outside loading.
		/// </summary>
		[DefaultValue((byte)1), Browsable(true)]
		public new byte Delta
		{
			get
			{
				byte Result = base.Delta;
				return Result;
			}
			set
			{
				base.Delta = value;
			}
		}

		[SpecialName]
		public TColor get_Color()
		{
			TColor Result = base.Color;
			return Result;
		}

		[SpecialName]
		public void set_Color(TColor Value)
		{
			base.Color = Value;
		}

		public bool stored_Color()
		{
			bool Result = base.stored_Color();
			return Result;
		}

		[SpecialName]
		[return: TCaption]
		public new String get_Caption()
		{
			String Result = base.Caption;
			return Result;
		}

		[SpecialName]
		public void set_Caption([In] [TCaption] String Value)
		{
			base.Caption = Value;
		}

		public bool stored_Caption()
		{
			bool Result = base.stored_Caption();
			return Result;
		}

		[DefaultValue(TLMDMeterDirection.Left), Browsable(true)]
		public new TLMDMeterDirection Direction
		{
			get
			{
				TLMDMeterDirection Result = base.Direction;
				return Result;
			}
			set
			{
				base.Direction = value;
			}
		}

		[DefaultValue((short)(-12)), Browsable(true)]
		public TCursor DragCursor
		{
			get
			{
				TCursor Result = base.DragCursor;
				return Result;
			}
			set
			{
				base.DragCursor = value;
			}
		}

		[DefaultValue(TDragMode.dmManual), Browsable(true)]
		public TDragMode DragMode
		{
			get
			{
				TDragMode Result = base.DragMode;
				return Result;
			}
			set
			{
				base.DragMode = value;
			}
		}

		[SpecialName]
		public bool get_Enabled()
		{
			bool Result = base.Enabled;
			return Result;
		}

		[SpecialName]
		public void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}

		public bool stored_Enabled()
		{
			bool Result = base.stored_Enabled();
			return Result;
		}

		[SpecialName]
		public Borland.Vcl.Graphics.TFont get_Font()
		{
			Borland.Vcl.Graphics.TFont Result = base.Font;
			return Result;
		}

		[SpecialName]
		public void set_Font(Borland.Vcl.Graphics.TFont Value)
		{
			base.Font = Value;
		}

		public bool stored_Font()
		{
			bool Result = base.stored_Font();
			return Result;
		}

		[Browsable(true)]
		public new TLMD3DCaption Font3D
		{
			get
			{
				TLMD3DCaption Result = base.Font3D;
				return Result;
			}
			set
			{
				base.Font3D = value;
			}
		}

		/// <summary>
		/// Range used by the base meter; DrawBar's segment count works from GetDrawValue on a 0 to
		/// 100 scale.
		/// </summary>
		[DefaultValue(100), Browsable(true)]
		public new int MaxValue
		{
			get
			{
				int Result = base.MaxValue;
				return Result;
			}
			set
			{
				base.MaxValue = value;
			}
		}

		[DefaultValue(0), Browsable(true)]
		public new int MinValue
		{
			get
			{
				int Result = base.MinValue;
				return Result;
			}
			set
			{
				base.MinValue = value;
			}
		}

		[DefaultValue(0), Browsable(true)]
		public new TLMDMeterTextOptions OptionsText
		{
			get
			{
				TLMDMeterTextOptions Result = base.OptionsText;
				return Result;
			}
			set
			{
				base.OptionsText = value;
			}
		}

		[DefaultValue(true), Browsable(true)]
		public new bool ParentColor
		{
			get
			{
				bool Result = base.ParentColor;
				return Result;
			}
			set
			{
				base.ParentColor = value;
			}
		}

		[DefaultValue(true), Browsable(true)]
		public new bool ParentFont
		{
			get
			{
				bool Result = base.ParentFont;
				return Result;
			}
			set
			{
				base.ParentFont = value;
			}
		}

		[DefaultValue(true), Browsable(true)]
		public new bool ParentShowHint
		{
			get
			{
				bool Result = base.ParentShowHint;
				return Result;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}

		[Browsable(true)]
		public Borland.Vcl.Menus.TPopupMenu PopupMenu
		{
			get
			{
				Borland.Vcl.Menus.TPopupMenu Result = base.PopupMenu;
				return Result;
			}
			set
			{
				base.PopupMenu = value;
			}
		}

		[SpecialName]
		public bool get_ShowHint()
		{
			bool Result = base.ShowHint;
			return Result;
		}

		[SpecialName]
		public void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}

		public bool stored_ShowHint()
		{
			bool Result = base.stored_ShowHint();
			return Result;
		}

		/// <summary>
		/// Assigning copies the settings into the existing FSmBar instead of replacing it, so the
		/// OnChange hook set in the constructor stays attached.
		/// </summary>
		[Browsable(true)]
		public new TLMDSmallBar SmallBar
		{
			get
			{
				TLMDSmallBar Result = this.FSmBar;
				return Result;
			}
			set
			{
				this.SetSmBarOptions(value);
			}
		}

		/// <summary>
		/// The setter goes through SetStyle, which may also change Delta.
		/// </summary>
		[DefaultValue(TLMDProgressStyle.pgSmallBar), Browsable(true)]
		public TLMDProgressStyle Style
		{
			get
			{
				TLMDProgressStyle Result = this.FStyle;
				return Result;
			}
			set
			{
				this.SetStyle(value);
			}
		}

		[DefaultValue(false), Browsable(true)]
		public new bool UseFontColor
		{
			get
			{
				bool Result = base.UseFontColor;
				return Result;
			}
			set
			{
				base.UseFontColor = value;
			}
		}

		[SpecialName]
		public bool get_Visible()
		{
			bool Result = base.Visible;
			return Result;
		}

		[SpecialName]
		public void set_Visible(bool Value)
		{
			base.Visible = Value;
		}

		public bool stored_Visible()
		{
			bool Result = base.stored_Visible();
			return Result;
		}

		/// <summary>
		/// Synchronized makes each accessor lock on the control instance, so handler reads and
		/// writes from different threads do not interleave.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDProgressColorEvent get_OnGetColor()
		{
			TLMDProgressColorEvent Result = this.FOnColor;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnGetColor(TLMDProgressColorEvent Value)
		{
			this.FOnColor = Value;
		}

		/// <summary>
		/// Only one handler is kept: add replaces whatever was stored, and remove clears the field
		/// whichever handler is passed.
		/// </summary>
		public event TLMDProgressColorEvent OnGetColor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnGetColor(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.set_OnGetColor(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDProgressPaintEvent get_OnPaint()
		{
			TLMDProgressPaintEvent Result = this.FOnPaint;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnPaint(TLMDProgressPaintEvent Value)
		{
			this.FOnPaint = Value;
		}

		/// <summary>
		/// Same single-handler rule as OnGetColor: add replaces and remove clears.
		/// </summary>
		public event TLMDProgressPaintEvent OnPaint
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnPaint(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.set_OnPaint(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnClick()
		{
			TNotifyEvent Result = base.OnClick;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnClick(TNotifyEvent Value)
		{
			base.OnClick = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public bool stored_OnClick()
		{
			bool Result = base.stored_OnClick();
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnDblClick()
		{
			TNotifyEvent Result = base.OnDblClick;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDblClick(TNotifyEvent Value)
		{
			base.OnDblClick = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragDropEvent get_OnDragDrop()
		{
			TDragDropEvent Result = base.OnDragDrop;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragDrop(TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragOverEvent get_OnDragOver()
		{
			TDragOverEvent Result = base.OnDragOver;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragOver(TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDrag()
		{
			TEndDragEvent Result = base.OnEndDrag;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDrag(TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseDown()
		{
			TMouseEvent Result = base.OnMouseDown;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseDown(TMouseEvent Value)
		{
			base.OnMouseDown = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseMoveEvent get_OnMouseMove()
		{
			TMouseMoveEvent Result = base.OnMouseMove;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseMove(TMouseMoveEvent Value)
		{
			base.OnMouseMove = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseUp()
		{
			TMouseEvent Result = base.OnMouseUp;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseUp(TMouseEvent Value)
		{
			base.OnMouseUp = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseEnter()
		{
			TNotifyEvent Result = base.OnMouseEnter;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseEnter(TNotifyEvent Value)
		{
			base.OnMouseEnter = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseExit()
		{
			TNotifyEvent Result = base.OnMouseExit;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseExit(TNotifyEvent Value)
		{
			base.OnMouseExit = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDragEvent get_OnStartDrag()
		{
			TStartDragEvent Result = base.OnStartDrag;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag(TStartDragEvent Value)
		{
			base.OnStartDrag = Value;
		}

		[SpecialName]
		public Borland.Vcl.Controls.TAnchors get_Anchors()
		{
			Borland.Vcl.Controls.TAnchors Result = base.Anchors;
			return Result;
		}

		[SpecialName]
		public void set_Anchors(Borland.Vcl.Controls.TAnchors Value)
		{
			base.Anchors = Value;
		}

		public bool stored_Anchors()
		{
			bool Result = base.stored_Anchors();
			return Result;
		}

		[SpecialName]
		public Borland.Vcl.Classes.TBiDiMode get_BiDiMode()
		{
			Borland.Vcl.Classes.TBiDiMode Result = base.BiDiMode;
			return Result;
		}

		[SpecialName]
		public void set_BiDiMode(Borland.Vcl.Classes.TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}

		public bool stored_BiDiMode()
		{
			bool Result = base.stored_BiDiMode();
			return Result;
		}

		[DefaultValue(TDragKind.dkDrag), Browsable(true)]
		public new TDragKind DragKind
		{
			get
			{
				TDragKind Result = base.DragKind;
				return Result;
			}
			set
			{
				base.DragKind = value;
			}
		}

		[Browsable(true)]
		public Borland.Vcl.Controls.TSizeConstraints Constraints
		{
			get
			{
				Borland.Vcl.Controls.TSizeConstraints Result = base.Constraints;
				return Result;
			}
			[param: In]
			set
			{
				base.Constraints = value;
			}
		}

		[DefaultValue(true), Browsable(true)]
		public new bool ParentBiDiMode
		{
			get
			{
				bool Result = base.ParentBiDiMode;
				return Result;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDock()
		{
			TEndDragEvent Result = base.OnEndDock;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDock(TEndDragEvent Value)
		{
			base.OnEndDock = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDockEvent get_OnStartDock()
		{
			TStartDockEvent Result = base.OnStartDock;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDock(TStartDockEvent Value)
		{
			base.OnStartDock = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TContextPopupEvent get_OnContextPopup()
		{
			TContextPopupEvent Result = base.OnContextPopup;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnContextPopup(TContextPopupEvent Value)
		{
			base.OnContextPopup = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseActivateEvent get_OnMouseActivate()
		{
			TMouseActivateEvent Result = base.OnMouseActivate;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseActivate(TMouseActivateEvent Value)
		{
			base.OnMouseActivate = Value;
		}

		/// <summary>
		/// Repaints only in pgBar style, the only style whose drawing reads FBarColor; the new
		/// colour is still stored in other styles and appears after a switch to pgBar.
		/// </summary>
		internal void SetBarColor(TColor aColor)
		{
			bool mustInvalidate;
			if (this.FBarColor != aColor)
			{
				this.FBarColor = aColor;
				if (this.FStyle == TLMDProgressStyle.pgBar)
				{
					mustInvalidate = true;
				}
				else
				{
					mustInvalidate = false;
				}
				if (mustInvalidate)
				{
					base.InvalidateControl();
				}
			}
		}

		/// <summary>
		/// Same rule as SetBarColor: the frame style is always stored, but it only triggers a
		/// repaint in pgBar style.
		/// </summary>
		internal void SetBar3D(TLMDBorderStyle aValue)
		{
			bool mustInvalidate;
			if (this.FBar3D != aValue)
			{
				this.FBar3D = aValue;
				if (this.FStyle == TLMDProgressStyle.pgBar)
				{
					mustInvalidate = true;
				}
				else
				{
					mustInvalidate = false;
				}
				if (mustInvalidate)
				{
					base.InvalidateControl();
				}
			}
		}

		/// <summary>
		/// Assign copies the properties, so the caller keeps ownership of aValue and FSmBar remains
		/// this control's own object.
		/// </summary>
		internal void SetSmBarOptions(TLMDSmallBar aValue)
		{
			this.FSmBar.Assign(aValue);
		}

		/// <summary>
		/// Changing the style always repaints, and for small-bar styles it also resets Delta from
		/// the segment count.
		/// </summary>
		internal void SetStyle(TLMDProgressStyle aValue)
		{
			if (this.FStyle != aValue)
			{
				this.FStyle = aValue;
				// Bit 1 of ComponentState is the loading flag; while streaming, Delta keeps
				// whatever value was stored rather than being recomputed.
				bool loading = ((int)TComponentHelper.get_ComponentState(this) & 1) != 0;
				if (!loading)
				{
					if (this.FStyle == TLMDProgressStyle.pgSmallBar || this.FStyle == TLMDProgressStyle.pgSmallBarColor)
					{
						// Delta becomes half a segment's share of 100 using integer division. With
						// BarCount 10 that is 100 / 10 = 10, then 10 / 2 = 5; with BarCount 3 it
						// is 33 / 2 = 16.
						this.SetDelta((byte)(100 / this.FSmBar.BarCount / 2));
					}
				}
				base.InvalidateControl();
			}
		}

		/// <summary>
		/// Always reports XP support, so the base UseXP check decides whether the themed bar is
		/// drawn.
		/// </summary>
		protected internal override bool ControlSupportsXP()
		{
			bool Result = true;
			return Result;
		}

		/// <summary>
		/// Returns true only when this call changed Width or Height, which happens only for
		/// auto-sized small-bar styles with Align set to alNone.
		/// </summary>
		protected internal override bool CorrectBounds()
		{
			bool Result = false;
			// FUpdate is set only when this call resized the control and is cleared when a call
			// finds nothing to change; while it is set, this method skips all measuring and
			// returns false.
			if (!this.FUpdate)
			{
				bool smallBarStyle = this.FStyle == TLMDProgressStyle.pgSmallBar || this.FStyle == TLMDProgressStyle.pgSmallBarColor;
				// With any Align other than alNone the parent sets the size, so auto-sizing is
				// skipped.
				if (smallBarStyle && this.Align == TAlign.alNone && this.FSmBar.AutoSize)
				{
					TLMDSmallBar bar = this.FSmBar;
					int newExtent;
					switch (this.Direction)
					{
						case TLMDMeterDirection.Left:
						case TLMDMeterDirection.Right:
							// Width equals BarCount times (gap plus segment) plus one trailing gap
							// plus both bevels. For example, 10 segments, HSpace 2, segment 8 and
							// DblBevelExt 4 give 10 * 10 + 2 + 4 = 106.
							newExtent = bar.BarCount * (bar.HSpace + bar.GetBarExtend(this.Direction, this.Width - this.DblBevelExt(), this.Height - this.DblBevelExt())) + bar.HSpace + this.DblBevelExt();
							if (this.Width != newExtent)
							{
								this.Width = newExtent;
								Result = true;
							}
							break;
						case TLMDMeterDirection.Up:
						case TLMDMeterDirection.Down:
							// Same formula as the horizontal case, applied to Height with VSpace
							// as the gap.
							newExtent = bar.BarCount * (bar.VSpace + bar.GetBarExtend(this.Direction, this.Width - this.DblBevelExt(), this.Height - this.DblBevelExt())) + bar.VSpace + this.DblBevelExt();
							if (this.Height != newExtent)
							{
								this.Height = newExtent;
								Result = true;
							}
							break;
					}
				}

				// Records whether a resize happened so that the next call does not measure again.
				this.FUpdate = Result;
			}

			return Result;
		}

		/// <summary>
		/// Adds nothing to base loading; SetStyle's loading check is what keeps streamed values
		/// intact.
		/// </summary>
		protected internal override void Loaded()
		{
			base.Loaded();
		}

		/// <summary>
		/// dest is the filled part, notDest the unfilled part and aRect the whole bar area, all
		/// passed in by the base meter; the caption is drawn with the fill colour so it can
		/// contrast over the filled part.
		/// </summary>
		protected internal override void DrawBar(TCanvas aCanvas, TRect dest, TRect notDest, TRect aRect)
		{
			TLMDProgressStyle aStyle = this.FStyle;
			// When the base reports XP drawing, the themed bar wins over any chosen style; a
			// stored pgXPBar falls back to segments when the application has XP themes turned off.
			if (this.UseXP())
			{
				aStyle = TLMDProgressStyle.pgXPBar;
			}
			else
			{
				if (aStyle == TLMDProgressStyle.pgXPBar)
				{
					if (!ZALNETORClass.ZALNETORApplication.UseXPThemes)
					{
						aStyle = TLMDProgressStyle.pgSmallBar;
					}
				}
			}

			// A style with no case here draws nothing in the bar area.
			switch (aStyle)
			{
				case TLMDProgressStyle.pgBar:
					aCanvas.Brush.Style = TBrushStyle.bsSolid;
					aCanvas.Brush.Color = this.FBarColor;
					aCanvas.FillRect(dest);
					// At Position 0 the filled part is left without a frame.
					if (this.Position != 0)
					{
						ZALNETORGraphUtils.ZALNETORDrawStdFrame(aCanvas, ref dest, this.FBar3D, (ushort)0);
					}

					this.DrawCaption(aCanvas, dest, notDest, aRect, true, this.FBarColor);
					break;
				// The handler receives the same three rectangles and must draw both the bar and
				// any text itself.
				case TLMDProgressStyle.pgOwnerDraw:
					if (this.FOnPaint != null)
					{
						this.FOnPaint(this, aCanvas, dest, notDest, aRect);
					}

					break;
				case TLMDProgressStyle.pgSmallBar:
				case TLMDProgressStyle.pgSmallBarColor:
					TLMDSmallBar bar = this.FSmBar;
					// Segment length along the bar is derived from the full bar area, so segments
					// keep a fixed size as the value changes; only their count varies.
					int BarExtend = this.FSmBar.GetBarExtend(this.Direction, aRect.Right - aRect.Left, aRect.Bottom - aRect.Top);
					// The number of lit segments is the draw value taken as a percentage of
					// BarCount. For example, a draw value of 47 with 10 segments gives 4.7, which
					// rounds to 5. Borland.Vcl.Math.Unit.Round rounds halves to even, so 2.5 gives 2.
					double value = (double)this.GetDrawValue() * 0.01 * (double)((int)bar.BarCount);
					// The rounded count is cast unchecked to ushort, so the loop runs drawCount
					// times even if the value exceeds BarCount.
					ushort drawCount = unchecked((ushort)System.Convert.ToInt32(System.Math.Round(value)));

					aCanvas.Brush.Style = TBrushStyle.bsSolid;
					aCanvas.Brush.Color = bar.BarColor;
					// A zero segment length draws one rectangle over dest, inset by the spacing,
					// in place of separate segments.
					if (BarExtend == 0)
					{
						aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(dest.Left + bar.HSpace, dest.Top + bar.VSpace, dest.Right - bar.HSpace, dest.Bottom - bar.VSpace));
					}
					else
					{
						for (int i = 0; i < drawCount; i++)
						{
							// The handler receives the zero-based segment index and may change
							// col; without a handler, or in plain pgSmallBar, every segment uses
							// bar.BarColor.
							if (this.FStyle == TLMDProgressStyle.pgSmallBarColor && this.FOnColor != null)
							{
								TColor col = bar.BarColor;
								this.FOnColor(this, (byte)i, ref col);
								aCanvas.Brush.Color = col;
							}

							switch (this.Direction)
							{
								case TLMDMeterDirection.Left:
									// Segment i spans from Left + i * (extent + HSpace) + HSpace
									// to Left + (i + 1) * (extent + HSpace). With extent 8 and
									// HSpace 2, segment 0 covers 2 to 10 and segment 1 covers 12
									// to 20.
									aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(aRect.Left + i * (BarExtend + bar.HSpace) + bar.HSpace, dest.Top + bar.VSpace, aRect.Left + (i + 1) * (BarExtend + bar.HSpace), aRect.Bottom - bar.VSpace));

									break;
								case TLMDMeterDirection.Right:
									// Mirrors the Left case by counting slots from the far end
									// with BarCount - i - 1, so lit segments grow from the right
									// edge.
									aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(aRect.Left + (bar.BarCount - i - 1) * (BarExtend + bar.HSpace) + bar.HSpace, dest.Top + bar.VSpace, aRect.Left + (bar.BarCount - i) * (BarExtend + bar.HSpace), aRect.Bottom - bar.VSpace));

									break;
								case TLMDMeterDirection.Up:
									// Vertical form of the Left case: segment 0 sits at the top of
									// aRect and each next one is placed extent + VSpace lower.
									aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(aRect.Left + bar.HSpace, aRect.Top + i * (BarExtend + bar.VSpace) + bar.VSpace, aRect.Right - bar.HSpace, aRect.Top + (i + 1) * (BarExtend + bar.VSpace)));

									break;
								case TLMDMeterDirection.Down:
									// Mirrors the Up case from the bottom, using BarCount - i - 1
									// as the slot.
									aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(aRect.Left + bar.HSpace, aRect.Top + (bar.BarCount - i - 1) * (BarExtend + bar.VSpace) + bar.VSpace, aRect.Right - bar.HSpace, aRect.Top + (bar.BarCount - i) * (BarExtend + bar.VSpace)));

									break;
							}
						}
					}

					// Caption colour is the segment colour, not FBarColor, because that is the
					// colour under the text in this style.
					this.DrawCaption(aCanvas, dest, notDest, aRect, true, this.FSmBar.BarColor);
					break;
				// Only the theme background for dest is drawn; one theme part is used for Left and
				// Right and another for Up and Down, and no caption is drawn.
				case TLMDProgressStyle.pgXPBar:
					switch (this.Direction)
					{
						case TLMDMeterDirection.Left:
							LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.totProgress), aCanvas.Handle, 3, 0, dest, IntPtr.Zero);

							break;
						case TLMDMeterDirection.Right:
							LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.totProgress), aCanvas.Handle, 3, 0, dest, IntPtr.Zero);

							break;
						case TLMDMeterDirection.Up:
							LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.totProgress), aCanvas.Handle, 4, 0, dest, IntPtr.Zero);

							break;
						case TLMDMeterDirection.Down:
							LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.totProgress), aCanvas.Handle, 4, 0, dest, IntPtr.Zero);

							break;
					}

					break;
			}

		}

		/// <summary>
		/// Receives FSmBar's OnChange notifications and passes them straight to the base handling.
		/// </summary>
		protected internal override void GetChange(Object Sender)
		{
			base.GetChange(Sender);
		}

		/// <summary>
		/// Sets the fields directly instead of through the setters, so nothing is invalidated
		/// during construction and SetStyle's Delta calculation does not run.
		/// </summary>
		public TLMDCustomProgress(Component AOwner) : base(AOwner)
		{
			// Created without an owner, so this control frees it itself in Destroy.
			this.FSmBar = new TLMDSmallBar(null);
			// Any change to the segment settings is routed through GetChange to the base meter.
			this.FSmBar.OnChange = this.GetChange;

			// These defaults match the DefaultValue attributes on BarColor, Bar3D and Style.
			this.FBarColor = TColor.clNavy;
			this.FBar3D = TLMDBorderStyle.Flat;
			this.FStyle = TLMDProgressStyle.pgSmallBar;
			// Delta starts at 1, the DefaultValue on Delta, even though the default small-bar
			// style would compute a different value in SetStyle.
			this.SetDelta((byte)1);
		}

        /// <summary>
        /// Disposed_ makes repeated calls do nothing, so FSmBar is freed at most once.
        /// </summary>
        public override void Destroy()
        {
            if (!this.Disposed_)
            {
                // The OnChange hook is removed before freeing, so the segment object cannot call
                // back into this control while it is being torn down.
                this.FSmBar.OnChange = null;
                this.FSmBar.Free();

                base.Destroy();
                // The flag is set only after base.Destroy has run.
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Forces the static initialization of ZALNETORCustomProgress to run before this class is
        /// first used.
        /// </summary>
        static TLMDCustomProgress()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomProgress).TypeHandle);
		}
	}
}
