/*
 * Design-time editors for brush, date-time and file-name properties. Each Edit copies the current
 * value into a scratch object or dialog and shows it modally. The value is written back only on a
 * positive result, and the scratch object is freed in a finally block. TLMDBrushProperty also
 * paints its value as a swatch plus text.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORDateTime;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORObject;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Consts;
using ZALNETOR.Vcl.pZALNETORComBrushDlg;
using ZALNETOR.Vcl.pLMDCPGetBase;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl.pZALNETORGlobalEditors
{
	public partial class TLMDBrushProperty : TClassProperty, ICustomPropertyDrawing
	{
		public override void Edit()
		{
			// The dialog is created without an owner, so the finally block is what frees it.
			TLMDComBrushEditorDlg dialog = new TLMDComBrushEditorDlg(null);
			try
			{
				dialog.test.Brush.Assign(base.GetObjValue() as TBrush);
				// SetLabels must follow the Assign so the combo and colour box show the copied
				// brush rather than their prior state.
				dialog.SetLabels();
				if (dialog.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
				{
					base.SetObjValue(dialog.test.Brush);
				}
			}
			finally
			{
				dialog.Free();
			}
		}

		public override TPropertyAttributes GetAttributes()
		{
			// Returns the fixed attribute set 14, which TLMDDateTimeProperty also uses.
			return (TPropertyAttributes)14;
		}

		public void PropDrawValue(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			if (!(base.GetObjValue() is TBrush))
			{
				return;
			}
			ACanvas.FillRect(ARect);
			TRect rect = ARect;
			Borland.Vcl.Windows.Unit.InflateRect(ref rect, -1, -1);
			TBrush brush = base.GetObjValue() as TBrush;
			// Writes the brush as text starting 26 pixels in, leaving room for the 24-pixel
			// swatch, e.g. "{bsSolid, clRed}".
			ACanvas.TextOut(rect.Left + 24 + 2, rect.Top, 
				"{" + 
				Borland.Vcl.TypInfo.Unit.GetEnumName(typeof(TBrushStyle), (int)brush.Style) + ", " + 
				Borland.Vcl.Graphics.Unit.ColorToString(brush.Color) + 
				"}");
			ACanvas.Brush.Assign(brush);
			rect.Right = rect.Left + 24;
			ACanvas.Pen.Color = Borland.Vcl.Graphics.Unit.clSilver;
			// For hatched styles the GDI background colour is set to silver, so gaps between hatch
			// lines fill with silver instead of the current background.
			if (ACanvas.Brush.Style != TBrushStyle.bsSolid)
			{
				Borland.Vcl.Windows.Unit.SetBkColor(ACanvas.Handle, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB(Borland.Vcl.Graphics.Unit.clSilver));
			}
			ACanvas.FillRect(rect);
		}

		public void PropDrawName(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
		}

		static TLMDBrushProperty()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORGlobalEditors.Unit).TypeHandle);
		}

		public TLMDBrushProperty([In] IDesigner ADesigner, int APropCount)
			: base(ADesigner, APropCount)
		{
		}
	}
	public partial class TLMDDateTimeProperty : TClassProperty
	{
		public override void Edit()
		{
			// Edits a detached TLMDDateTime copy, so the property keeps its old value unless
			// LMDCPGetDateTime returns true.
			TLMDDateTime dateTime = new TLMDDateTime(null);
			try
			{
				dateTime.Assign(base.GetObjValue() as TLMDDateTime);
				if (pLMDCPGetBase.Unit.LMDCPGetDateTime(dateTime))
				{
					base.SetObjValue(dateTime);
				}
			}
			finally
			{
				dateTime.Free();
			}
		}

		public override TPropertyAttributes GetAttributes()
		{
			return (TPropertyAttributes)14;
		}

		static TLMDDateTimeProperty()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORGlobalEditors.Unit).TypeHandle);
		}

		public TLMDDateTimeProperty([In] IDesigner ADesigner, int APropCount)
			: base(ADesigner, APropCount)
		{
		}
	}
	public partial class TLMDFileNameProperty : TStringProperty
	{
		public override TPropertyAttributes GetAttributes()
		{
			return (TPropertyAttributes)4;
		}

		public override void Edit()
		{
			TOpenDialog dialog = new TOpenDialog(null);
			try
			{
				// The filter is the string returned for the key Borland.Vcl.Consts:SDefaultFilter,
				// and the options are the fixed value 900. The dialog opens on the current string,
				// and the property changes only if Execute returns true.
				dialog.Filter = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SDefaultFilter");
				dialog.Options = (TOpenOptions)900;
				dialog.FileName = base.GetStrValue();
				if (dialog.Execute())
				{
					base.SetStrValue(dialog.FileName);
				}
			}
			finally
			{
				dialog.Free();
			}
		}

		static TLMDFileNameProperty()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORGlobalEditors.Unit).TypeHandle);
		}

		public TLMDFileNameProperty([In] IDesigner ADesigner, int APropCount)
			: base(ADesigner, APropCount)
		{
		}
	}
}
