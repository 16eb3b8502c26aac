/*
 * Supplies Object Inspector editors for sets, booleans and fonts. TLMDSetProperty reads the set's
 * element enumeration once in Initialize, then expands the set into one TLMDSetElementProperty per
 * enumeration value and lists every value name. Set elements and both boolean editors paint names
 * with the default painter and values through the shared ZALNETORDrawCheckBox helper.
 * TLMDFontProperty shows a font as its name and size, and when painted adds a colour swatch and
 * the colour name drawn in that font.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.TypInfo;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.VCLEditors;

namespace ZALNETOR.Vcl.pLMDOIEnh
{
	public partial class TLMDSetProperty : TSetProperty
	{
		/// <summary>
		/// Type of the set's element enumeration; it is null until Initialize runs, so
		/// GetProperties and GetValues depend on Initialize having been called first.
		/// </summary>
		public Type FEnumInfo;

		protected internal override void Initialize()
		{
			base.Initialize();
			// The type data of the set type yields its component type, which is the enumeration
			// whose range the other methods walk.
			FEnumInfo = Borland.Vcl.TypInfo.Unit.GetTypeData(base.GetPropType()).CompType();
		}

		public override void GetProperties(TGetPropProc Proc)
		{
			Borland.Vcl.TypInfo.TTypeData typeData = Borland.Vcl.TypInfo.Unit.GetTypeData(FEnumInfo);
			byte first = (byte)typeData.MinValue();
			byte last = (byte)typeData.MaxValue();
			byte element = first;
			// The range is read as bytes, and last is raised by one so the do-while stops just
			// past MaxValue. For Min 0 and Max 2, last becomes 3 and elements 0, 1 and 2 are
			// visited. For Max 255, last wraps to 0, and element wraps after 255, so the loop
			// still ends.
			if (last >= element)
			{
				last = (byte)(last + 1);
				do
				{
					// The element's ordinal is passed both as the element and as its bit.
					Proc(new TLMDSetElementProperty(this, element, element) as IProperty);
					element = (byte)(element + 1);
				}
				while (element != last);
			}
		}

		public override void GetValues(TGetStrProc AProc)
		{
			Borland.Vcl.TypInfo.TTypeData typeData = Borland.Vcl.TypInfo.Unit.GetTypeData(FEnumInfo);
			byte first = (byte)typeData.MinValue();
			byte last = (byte)typeData.MaxValue();
			// Same byte walk as GetProperties, reporting each enumeration name in ordinal order.
			byte element = first;
			if (last >= element)
			{
				last = (byte)(last + 1);
				do
				{
					AProc(Borland.Vcl.TypInfo.Unit.GetEnumName(FEnumInfo, (int)element));
					element = (byte)(element + 1);
				}
				while (element != last);
			}
		}

		static TLMDSetProperty()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDOIEnh.Unit).TypeHandle);
		}

		public TLMDSetProperty([In] IDesigner ADesigner, int APropCount)
			: base(ADesigner, APropCount)
		{
		}
	}
	public partial class TLMDSetElementProperty : TSetElementProperty, ICustomPropertyDrawing
	{
		public void PropDrawName(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
		}

		public void PropDrawValue(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			// Passes this element's current Value string to the shared check-box painter instead
			// of printing it as text.
			ZALNETOR.Vcl.pLMDOIEnh.Unit.ZALNETORDrawCheckBox(ACanvas, ARect, base.Value);
		}

		static TLMDSetElementProperty()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDOIEnh.Unit).TypeHandle);
		}

		protected internal TLMDSetElementProperty(TPropertyEditor Parent, int AElement, int ABit)
			: base(Parent, AElement, ABit)
		{
		}
	}
	public partial class TLMDBoolProperty : TEnumProperty, ICustomPropertyDrawing
	{
		public void PropDrawName(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
		}

		public void PropDrawValue(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			ZALNETOR.Vcl.pLMDOIEnh.Unit.ZALNETORDrawCheckBox(ACanvas, ARect, base.Value);
		}

		static TLMDBoolProperty()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDOIEnh.Unit).TypeHandle);
		}

		public TLMDBoolProperty([In] IDesigner ADesigner, int APropCount)
			: base(ADesigner, APropCount)
		{
		}
	}
	public partial class TLMDBooleanProperty : TEnumProperty, ICustomPropertyDrawing
	{
		public void PropDrawName(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
		}

		public void PropDrawValue(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			ZALNETOR.Vcl.pLMDOIEnh.Unit.ZALNETORDrawCheckBox(ACanvas, ARect, base.Value);
		}

		static TLMDBooleanProperty()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDOIEnh.Unit).TypeHandle);
		}

		public TLMDBooleanProperty([In] IDesigner ADesigner, int APropCount)
			: base(ADesigner, APropCount)
		{
		}
	}
	public partial class TLMDFontProperty : TFontProperty, ICustomPropertyDrawing
	{
		/// <summary>
		/// Returns name and size, e.g. "Arial, 10"; it falls back to the inherited text when the
		/// object is not a TFont.
		/// </summary>
		public override string GetValue()
		{
			TFont font = base.GetObjValue() as TFont;
			if (font == null)
			{
				return base.GetValue();
			}
			return Borland.Vcl.SysUtils.Unit.Format("%s, %d", new object[] { font.Name, font.Size });
		}

		public void PropDrawName(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
		}

		public void PropDrawValue(TCanvas ACanvas, [In] TRect ARect, bool ASelected)
		{
			// Clears the cell and writes "name, size, ". A 10-pixel swatch is placed 2 pixels
			// after that text inside the cell shrunk by one pixel, and the colour name goes 4
			// pixels past it. With ARect.Left 0 and a text width of 60, the swatch spans 63 to 73
			// and the name starts at 77.
			ACanvas.FillRect(ARect);
			if (base.GetObjValue() is TFont)
			{
				TFont font = base.GetObjValue() as TFont;
				string text = font.Name + ", " + Borland.Vcl.SysUtils.Unit.IntToStr(font.Size) + ", ";
				ACanvas.TextOut(ARect.Left + 1, ARect.Top + 1, text);
				TRect rect = ARect;
				Borland.Vcl.Windows.Unit.InflateRect(ref rect, -1, -1);
				rect.Left = rect.Left + ACanvas.TextWidth(text) + 2;
				rect.Right = rect.Left + 10;
				TColor color = ACanvas.Brush.Color;
				ACanvas.Brush.Color = font.Color;
				ACanvas.FillRect(rect);
				// Restores the canvas brush colour so the swatch colour does not carry into later
				// painting.
				ACanvas.Brush.Color = color;
				// The colour name is drawn in the font's own colour unless that colour resolves to
				// the same RGB as clBtnFace; the name and style are always applied.
				if (Borland.Vcl.Graphics.Unit.ColorToRGB(font.Color) != Borland.Vcl.Graphics.Unit.ColorToRGB(Borland.Vcl.Graphics.Unit.clBtnFace))
				{
					ACanvas.Font.Color = font.Color;
				}
				ACanvas.Font.Name = font.Name;
				ACanvas.Font.Style = font.Style;
				ACanvas.TextOut(rect.Right + 4, ARect.Top + 1, Borland.Vcl.Graphics.Unit.ColorToString(font.Color));
			}
		}

		static TLMDFontProperty()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDOIEnh.Unit).TypeHandle);
		}

		public TLMDFontProperty([In] IDesigner ADesigner, int APropCount)
			: base(ADesigner, APropCount)
		{
		}
	}
}
