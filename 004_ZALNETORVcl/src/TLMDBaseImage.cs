/*
 * Keeps a bitmap style and a quick-draw flag for an image control on top of the beveled graphic
 * control. Changing either one repaints the control. AddStyleFlags turns the current style into
 * bits OR-ed into a caller's flag word, and the bevel width decides whether bit 1 survives.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORBaseImage")]
	public class TLMDBaseImage : TLMDGraphicControl
	{
		/// <summary>
		/// Starts as true in the constructor; SetQuickDraw only repaints when the value actually
		/// changes.
		/// </summary>
		internal bool FQuickDraw;
		internal TLMDBitmapStyle FStyle;
		internal void SetQuickDraw(bool aValue)
		{
			if ((aValue != FQuickDraw))
			{
				FQuickDraw = aValue;
				InvalidateControl();
			}
		}
		internal void SetStyle(TLMDBitmapStyle aValue)
		{
			if ((aValue != FStyle))
			{
				FStyle = aValue;
				InvalidateControl();
			}
		}
		/// <summary>
		/// The default returns false; a descendant may return true, for example after it has
		/// adjusted the control's size.
		/// </summary>
		protected internal virtual bool CorrectBounds()
		{
			var result = false;
			return result;
		}
		/// <summary>
		/// Only ORs bits into Flags, so bits the caller set stay, except bit 1 when there is no
		/// bevel. Example: style bsTile, caller Flags 0, BevelExt 0 gives 9 after the switch, and
		/// then 8. bsStretch and bsStretchSlices add no bit 1.
		/// </summary>
		protected internal void AddStyleFlags(ref ushort Flags)
		{
			var callerFlags = Flags;
			switch (FStyle)
			{
				case TLMDBitmapStyle.@bsNormal :
				case TLMDBitmapStyle.@bsBevels :
					Flags |= 1;
					break;
				case TLMDBitmapStyle.@bsTile :
					Flags = (ushort)(Flags | 1 | 8);
					break;
				case TLMDBitmapStyle.@bsStretch :
					Flags |= 16;
					break;
				case TLMDBitmapStyle.@bsCenter :
					Flags = (ushort)(Flags | 32 | 1);
					break;
				case TLMDBitmapStyle.@bsStretchSlices :
					Flags = (ushort)(Flags | 1552);
					break;
				case TLMDBitmapStyle.@bsStretchVert :
					Flags = (ushort)(Flags | 1040 | 1);
					break;
				case TLMDBitmapStyle.@bsStretchHorz :
					Flags = (ushort)(Flags | 528 | 1);
					break;
			}
			// With no bevel, bit 1 added by the style is cleared; a bit 1 the caller set is kept.
			if ((BevelExt() == 0))
			{
				Flags = (ushort)((Flags & ~1) | (callerFlags & 1));
			}
		}
		protected internal TLMDBitmapStyle Style
		{
			get
			{
				var result = FStyle;
				return result;
			}
			set
			{
				SetStyle(value);
			}
		}
		protected internal bool QuickDraw
		{
			get
			{
				var result = FQuickDraw;
				return result;
			}
			set
			{
				SetQuickDraw(value);
			}
		}
		public TLMDBaseImage(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FQuickDraw = true;
			FStyle = TLMDBitmapStyle.@bsNormal;
			// csReplicatable is added on top of whatever ControlStyle the base constructors set.
			ControlStyle = ControlStyle | Borland.Vcl.Controls.TControlStyle.@csReplicatable;
		}
		public string About
		{
			[return : TLMDAboutVar]
			get
			{
				var result = base.About;
				return result;
			}

			[param : TLMDAboutVar]
			set
			{
				base.About = value;
			}
		}
		public bool stored_About()
		{
			var result = base.stored_About();
			return result;
		}
	}
}
