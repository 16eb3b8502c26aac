/*
 * Provides two Object Inspector property editors. One is an enum editor whose dropdown draws each
 * glyph kind's bitmap to the left of its name. The other is a set editor that opens a checklist
 * dialog with a Reset button and turns the checked items into a bit mask.
 */
using Borland.Delphi;
using Borland.Vcl;
using System.ComponentModel;
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.pLMDOIEnh;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomCheckListDlg;
using ZALNETOR.Vcl.ZALNETORCustomCheckListBox;
using Borland.Vcl.Types;
using Borland.Vcl.Graphics;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.TypInfo;

namespace ZALNETOR.Vcl.pZALNETORExDsgnOIEnh
{
	public partial class TLMDGlyphKindProperty : TEnumProperty, ICustomPropertyListDrawing
	{
		/// <summary>
		/// Each row is the taller of the font's text height and 18 pixels, so a small font still
		/// leaves room for the glyph.
		/// </summary>
		public void ListMeasureHeight([System.Runtime.InteropServices.In] string Value, TCanvas ACanvas, ref int AHeight)
		{
			AHeight = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORMax(new int[] { ACanvas.TextHeight("Wg"), 18 });
		}

		/// <summary>
		/// The extra 20 pixels reserve the glyph column that ListDrawValue uses.
		/// </summary>
		public void ListMeasureWidth([System.Runtime.InteropServices.In] string Value, TCanvas ACanvas, ref int AWidth)
		{
			AWidth += 20;
		}

		public void ListDrawValue([System.Runtime.InteropServices.In] string Value, TCanvas ACanvas, [System.Runtime.InteropServices.In] TRect ARect, bool ASelected)
		{
			int Left = ARect.Left + 20;
			TBitmap glyph = new TBitmap();
			try
			{
				ACanvas.FillRect(ARect);
				// The item's name is turned back into its ordinal to choose the glyph.
				ZALNETOR.Vcl.ZALNETORBase.Unit.ZALNETORGetGlyphKind(glyph, (TLMDGlyphKind)(byte)Borland.Vcl.TypInfo.Unit.GetEnumValue(typeof(TLMDGlyphKind), Value));
				glyph.Transparent = true;
				ACanvas.Draw(ARect.Left + 2, ARect.Top + 2, glyph);
			}
			finally
			{
				// The text is drawn in finally, 20 pixels right of the row's left edge, so the
				// name still appears if building or drawing the glyph throws.
				Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyListDrawValue(Value, ACanvas, Borland.Vcl.Types.Unit.Rect(Left, ARect.Top, ARect.Right, ARect.Bottom), ASelected);
				glyph.Free();
			}
		}
		public TLMDGlyphKindProperty([System.Runtime.InteropServices.In] IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount)
		{
			
		}
	}

	public partial class TLMDExtSetProperty : TLMDSetProperty
	{
		/// <summary>
		/// FDefault keeps the property's value from when Edit opened. FDlg refers to the dialog
		/// only while Edit runs, so the Reset handler has nothing to act on at any other time.
		/// </summary>
		internal int FDefault;
		internal Component FDlg;
		internal void GetCustomClick(object Sender)
		{
			if (!(FDlg == null))
				((FDlg as ZALNETOR.Vcl.ZALNETORCustomCheckListDlg.TLMDCustomCheckListDlg).CheckListBox as TLMDCustomCheckListBox).Value = FDefault;
		}
		protected internal override void Initialize()
		{
			base.Initialize();
			FDlg = null;
		}
		public override void Edit()
		{
			TLMDCustomCheckListDlg Dlg = new TLMDCustomCheckListDlg(null);
			try
			{
				TLMDSet first, last, ordinal;
				TTypeData typeData;
				typeData = Borland.Vcl.TypInfo.Unit.GetTypeData(FEnumInfo);
				first = (TLMDSet)(byte)typeData.MinValue();
				last = (TLMDSet)(byte)typeData.MaxValue();
				// The dialog gets one entry per enum member, from MinValue to MaxValue in ordinal
				// order, and is later read back by that same ordinal.
				for (ordinal = first; ordinal <= last; ordinal++)
				{
					Dlg.Items.Add(Borland.Vcl.TypInfo.Unit.GetEnumName(FEnumInfo, (int)ordinal));
				}
				Dlg.DefaultValue = base.GetOrdValue();
				FDefault = Dlg.DefaultValue;
				Dlg.Prompt = "Select desired settings...";
				Dlg.CustomButton = "Reset";
				Dlg.ListBoxShowItems = 16;
				FDlg = Dlg;
				Dlg.OnCustomClick += GetCustomClick;
				if (Dlg.Execute())
				{
					int mask = 0;
					first = (TLMDSet)(byte)typeData.MinValue();
					last = (TLMDSet)(byte)typeData.MaxValue();
					for (ordinal = first; ordinal <= last; ordinal++)
					{
						if (Dlg[(int)ordinal] == true)
							mask = (int)(mask + ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORExp(2, (int)ordinal));
					}
					SetOrdValue(mask);
				}
			}
			finally
			{
				Dlg.Free();
				// FDlg is cleared after the dialog is freed, so GetCustomClick cannot reach a
				// freed dialog.
				FDlg = null;
			}
		}
		public override TPropertyAttributes GetAttributes()
		{
			TPropertyAttributes result;
			// paDialog adds the ellipsis button, and clicking it calls Edit.
			result = base.GetAttributes() | TPropertyAttributes.paDialog;
			return result;
		}
		public TLMDExtSetProperty([System.Runtime.InteropServices.In] IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount)
		{
			
		}
	}
}
