/*
 * Holds the drawing settings shared by image-style controls built on the bevelled graphic control:
 * a bitmap style and a quick-draw flag, each repainting only when its value actually changes.
 * AddStyleFlags turns the current style into flag bits for a caller's ushort. The constructor
 * starts with quick drawing on and no style.
 */
using System;
using System.ComponentModel;

using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;

using ZALNETOR.Vcl.ZALNETORGraphicControl;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraph;

namespace ZALNETOR.Vcl.ZALNETORBaseImage
{
	public class TLMDBaseImage : TLMDGraphicControl
	{
		internal bool FQuickDraw;
		internal TLMDBitmapStyle FStyle;
		internal void SetQuickDraw(bool aValue) {
			if(aValue != FQuickDraw) {
				FQuickDraw = aValue;
				InvalidateControl();
			}
		}
		internal void SetStyle(TLMDBitmapStyle aValue) {
			if(aValue != FStyle) {
				FStyle = aValue;
				InvalidateControl();
			}
		}
		protected internal virtual bool CorrectBounds() {
			return false;
		}
		/// <summary>
		/// ORs bits for the current style into Flags and clears none already set, so a style not
		/// listed leaves Flags unchanged. Afterwards bit 1 is removed whenever the bevel extent is
		/// zero, whatever the style. For example, sbCenter on a control with no bevel ends up
		/// adding only 8.
		/// </summary>
		protected internal void AddStyleFlags(ref ushort Flags) {
			switch( FStyle) {
				case TLMDBitmapStyle.sbNone :
				case  TLMDBitmapStyle.sbAutosize : {
					Flags |= 1;
					break;
				}
				case TLMDBitmapStyle.sbCenter : {
					Flags |= 1 | 8;
					break;
				}
				case TLMDBitmapStyle.sbStretch : {
					Flags |= 16;
					break;
				}
				case TLMDBitmapStyle.sbTile : {
					Flags |= 32 | 1;
					break;
				}
				case TLMDBitmapStyle.sbKeepAspRatio : {
					Flags |= 1552;
					break;
				}
				case TLMDBitmapStyle.sbKeepWidth : {
					Flags |= 1040 | 1;
					break;
				}
				case TLMDBitmapStyle.sbKeepHeight : {
					Flags |= 528 | 1;
					break;
				}
			}
			if(BevelExt() == 0) {
				Flags = (ushort)(Flags & ~1);
			}
		}
		protected internal TLMDBitmapStyle Style
		{
			get
			{
				return FStyle;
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
				return FQuickDraw;
			}
			set
			{
				SetQuickDraw(value);
			}
		}
		public TLMDBaseImage(Component AOwner)
		: base(AOwner)
		{
			FQuickDraw = true;
			FStyle = TLMDBitmapStyle.sbNone;
			ControlStyle |= TControlStyle.csReplicatable;
		}
		[return: TLMDAboutVar()]
		public string get_About()
		{
			return base.About;
		}
		public void set_About([TLMDAboutVar()] string Value)
		{
			base.About = Value;
		}
		public bool stored_About()
		{
			return base.stored_About();
		}
	}
}
