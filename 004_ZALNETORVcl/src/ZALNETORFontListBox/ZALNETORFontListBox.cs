// File: ZALNETORFontListBox.pas

#pragma warning disable CS0067 // The event is never used
#pragma warning disable CS0107 // The new modifier is not required 
#pragma warning disable CS0108 // The new modifier is required 
#pragma warning disable CS0109 // The new modifier is not required 
#pragma warning disable CS0114 // The new modifier is required
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // The variable is assigned but never used
#pragma warning disable CS0414 // The variable is assigned but never used
#pragma warning disable CS0612 // The method or field is deprecated
#pragma warning disable CS1570 // XML comment with bad syntax
#pragma warning disable CS1571 // XML comment with bad syntax
#pragma warning disable CS1572 // XML comment with bad syntax
#pragma warning disable CS1573 // XML comment with bad syntax
#pragma warning disable CS1574 // The XML cref is invalid
#pragma warning disable CS1587 // The XML comment is not placed on a valid language element
#pragma warning disable CS1591 // Missing XML comment for publically visible type or member
#pragma warning disable CS1723 // The XML comment for the parameter is invalid
#pragma warning disable CS1734 // The type parameter name for the XML comment is invalid
#pragma warning disable CS1735 // XML comment with bad syntax, contains invalid element
#pragma warning disable CS1911 // Only the first assignment to the field is used

using System;
using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Printers;
using Borland.Vcl.RTLConsts;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Dialogs;
using System.ComponentModel;
using ZALNETOR.Vcl.ZALNETORCustomImageListBox;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETORFontComboBox;
using ZALNETOR.Vcl.ZALNETORClass;


namespace ZALNETOR.Vcl.ZALNETORFontListBox
{
	#region file: ZALNETORFontListBox.pas
	// File: ZALNETORFontListBox.pas
	public partial class TLMDFontListBox : TLMDCustomDerivedImageListBox, ZALNETOR.Vcl.ZALNETORFontComboBox.IFontChangingControl
	{
		/// <summary>
		/// Fills an owner-drawn list box with installed font face names and can pop up a hint
		/// window that shows sample text in the hovered font. CreateFontList clears the items and
		/// enumerates screen and/or printer fonts. Each font passes through the EnumFontsProc
		/// callback, which stores the font's type flags as the item object that DrawItem later
		/// reads to pick an icon. Loaded, Options changes and CM_FONTCHANGE rebuild the list and
		/// restore the previous selection by name. WM_MOUSEMOVE drives ShowExampleFor, while mouse
		/// leave, capture change and every DrawItem hide the hint. The labeled subclass only turns
		/// on a bound label and republishes its properties.
		/// </summary>
		internal TLMDFontCBOptions FOptions;
		internal ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListExampleAlign FExampleAlign;
		/// <summary>
		/// Holds a bitmap that DrawItem treats as two icons side by side: the left half marks
		/// TrueType fonts and the right half marks device fonts.
		/// </summary>
		internal Borland.Vcl.Graphics.TBitmap FBuffer;
		internal bool FShowExample;
		/// <summary>
		/// Hint window owned by this control, created in the constructor and freed in Destroy;
		/// ReleaseHandle is used to hide it.
		/// </summary>
		internal Borland.Vcl.Controls.THintWindow FHintWnd;
		/// <summary>
		/// Index of the item the example hint was last shown for. It starts at -1 so the first
		/// hover always counts as a change, and it makes repeated mouse moves within one item do
		/// nothing.
		/// </summary>
		internal int FLastExample;
		internal int FExampleFontSize;
		internal string FExampleText;
		/// <summary>
		/// Client coordinates of the last WM_MOUSEMOVE, used by the eaMousePos and eaRow
		/// placements.
		/// </summary>
		internal Borland.Vcl.Types.TPoint FMousePos;
		/// <summary>
		/// Set through SetFontChange and invoked by DoSelect, and by SetSelectedFont when the
		/// requested name differs from the current one.
		/// </summary>
		internal Borland.Vcl.Classes.TNotifyEvent FSizeChange;
		
		static TLMDFontListBox()
		{
			// Forces the Unit class constructor to run before this type is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		
		public TLMDFontListBox(Component aOwner) : base(aOwner)
		{
			FBuffer = new Borland.Vcl.Graphics.TBitmap();
			FBuffer.LoadFromResourceName("LMDBMPFONT", "LMDBMPCore", System.Reflection.Assembly.GetExecutingAssembly(), null);
			FHintWnd = new Borland.Vcl.Controls.THintWindow(this);
			// The constructor fills no items; the list is built later by Loaded, Init or
			// CreateFontList.
			FOptions = TLMDFontCBOptions.foScreenFonts | TLMDFontCBOptions.foDisplaySymbol;
			FLastExample = -1;
			FExampleFontSize = 12;
			FExampleText = "Abc";
			FShowExample = false;
			FExampleAlign = TLMDFontListExampleAlign.eaListRightTop;
		}
		
		public override void Destroy()
		{
			// The Disposed_ guard turns a repeated Destroy call into a no-op.
			if (!this.Disposed_)
            {
				FBuffer.Free();
				FHintWnd.Free();
				base.Destroy();
				this.Disposed_ = true;
            }
		}
		
		internal void SetOptions(TLMDFontCBOptions aValue)
		{
			if (aValue != FOptions)
			{
				FOptions = aValue;
				// At design time only the value is stored. Otherwise the list is rebuilt, and the
				// selected name is saved first because Items.Clear drops the selection.
				if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState((Component)this) & (int)Borland.Vcl.Classes.TComponentState.csDesigning) == 0)
				{
					string Fnt;
					Fnt = SelectedFont;
					CreateFontList();
					SetSelectedFont(Fnt);
				}
			}
		}
		
		[return: Borland.Vcl.Graphics.TFontName]
		internal string GetSelectedFont()
		{
			string result = default;
			// Returns default (null) when nothing is selected.
			if (ItemIndex != -1) result = Items.get_Strings(ItemIndex);
			return result;
		}
		
		internal void SetSelectedFont([System.Runtime.InteropServices.In] [Borland.Vcl.Graphics.TFontName] string aValue)
		{
			// A matching name returns early and does not fire FSizeChange. Otherwise a linear
			// CompareText search runs, which ignores case, so "arial" selects the item "Arial".
			if (Borland.Vcl.Graphics.Unit.CompareFontName(SelectedFont, aValue) != 0)
			{
				int i;
				int endIdx;
				bool found;
				found = false;
				endIdx = Items.Count - 1;
				i = 0;
				if (i <= endIdx)
                {
					// endIdx is raised to Count so the do-while visits i = 0..Count-1; the
					// enclosing test skips the loop entirely for an empty list.
					endIdx++;
					do
					{
						if (Borland.Vcl.SysUtils.Unit.CompareText(aValue, Items.get_Strings(i)) == 0)
						{
							ItemIndex = i;
							found = true;
							break;
						}

						++i;
					}
					while (!(i == endIdx));
                }
				// A name not present in the list clears the selection.
				if (!found) ItemIndex = -1;
				if (FSizeChange != null) FSizeChange.Invoke(this);
			}
		}
		
		public void CreateFontList()
		{
			// BeginUpdate and EndUpdate bracket the refill so it repaints once, and the finally
			// block calls EndUpdate even if enumeration throws.
			Items.BeginUpdate();
			FontListDeviceContext context = default;
			try
			{
				Items.Clear();
				EnumerateFonts(ref context, this);
			}
			finally
			{
				Items.EndUpdate();
			}
		}
		
		public void Init()
		{
			CreateFontList();
		}

		private static void EnumerateFonts(ref FontListDeviceContext context, TLMDFontListBox Self)
		{
			if ((Self.FOptions & TLMDFontCBOptions.foScreenFonts) != 0)
            {
				// Obtains the screen DC; the finally block releases it even if EnumFonts throws.
				context.DC = Borland.Vcl.Windows.Unit.GetDC(0);
				try
				{
					Borland.Vcl.Windows.Unit.EnumFonts(context.DC, System.IntPtr.Zero, new Borland.Vcl.Windows.TFNOldFontEnumProc(Self.EnumFontsProc), 0);
				}
				finally
				{
					Borland.Vcl.Windows.Unit.ReleaseDC(0, context.DC);
				}
			}

			if ((Self.FOptions & TLMDFontCBOptions.foPrinterFonts) != 0)
            {
				try
				{
					// Printer fonts are enumerated only when at least one printer exists and one
					// is selected. Any exception from printer access is caught and ignored, so
					// screen fonts already added stay in the list.
					if (Borland.Vcl.Printers.Unit.Printer().Printers.Count > 0 && Borland.Vcl.Printers.Unit.Printer().PrinterIndex != -1) Borland.Vcl.Windows.Unit.EnumFonts(Borland.Vcl.Printers.Unit.Printer().Handle, System.IntPtr.Zero, new Borland.Vcl.Windows.TFNOldFontEnumProc(Self.EnumFontsProc), 0);
				}
				catch (Exception E)
				{
				}
			}
		}

		/// <summary>
		/// Called once per enumerated font and returns 1 so enumeration continues. A face name
		/// already in Items is skipped, which removes repeats across screen and printer passes.
		/// With foTrueTypeOnly set, fonts lacking the TrueType flag are also skipped.
		/// </summary>
		internal int EnumFontsProc(ref Borland.Vcl.Windows.tagLOGFONT LogFont, ref Borland.Vcl.Windows.tagTEXTMETRIC TextMetric, uint FontType, int Data)
		{
			int result;
			result = 1;
			if (Items.IndexOf(LogFont.lfFaceName) == -1) if ((Options & TLMDFontCBOptions.foTrueTypeOnly) == 0 || (FontType & Borland.Vcl.Windows.Unit.TRUETYPE_FONTTYPE) != 0) Items.AddObject(LogFont.lfFaceName, (object)new System.IntPtr((long)FontType));
			return result;
		}
		
		protected internal override void DrawItem(int Index, Borland.Vcl.Types.TRect pRect, Borland.Vcl.Windows.TOwnerDrawState State)
		{
			int MHIcon;
			uint R;
			
			// Insets the rectangle by Margin on both sides and by 1 at the bottom.
			pRect.Right = pRect.Right - Margin;
			pRect.Left = pRect.Left + Margin;
			pRect.Bottom = pRect.Bottom - 1;
			TCanvas Cnv;
			Cnv = Canvas;
			// Hides any example hint whenever an item is redrawn.
			FHintWnd.ReleaseHandle();
			if ((FOptions & TLMDFontCBOptions.foDisplaySymbol) != 0)
            {
				// MHIcon is one icon's width; a 40-pixel strip gives 20. The TrueType flag is
				// tested first. A font with neither flag gets no icon but still gets the text
				// offset.
				MHIcon = FBuffer.Width / 2;
				if ((((System.IntPtr)Items.get_Objects(Index)).ToInt32() & Borland.Vcl.Windows.Unit.TRUETYPE_FONTTYPE) == Borland.Vcl.Windows.Unit.TRUETYPE_FONTTYPE) ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(Canvas, Borland.Vcl.Types.Unit.Bounds(pRect.Left + 2, pRect.Top, 4 + MHIcon, pRect.Bottom - pRect.Top), FBuffer.Canvas, Borland.Vcl.Types.Unit.Bounds(0, 0, MHIcon, FBuffer.Height), (ushort)72, FBuffer.TransparentColor, 0, null); else if ((((System.IntPtr)Items.get_Objects(Index)).ToInt32() & Borland.Vcl.Windows.Unit.DEVICE_FONTTYPE) == Borland.Vcl.Windows.Unit.DEVICE_FONTTYPE) ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(Canvas, Borland.Vcl.Types.Unit.Bounds(pRect.Left + 2, pRect.Top, 4 + MHIcon, pRect.Bottom - pRect.Top), FBuffer.Canvas, Borland.Vcl.Types.Unit.Rect(MHIcon + 1, 0, 2 * MHIcon, FBuffer.Height), (ushort)72, FBuffer.TransparentColor, 0, null);
				// Text starts after the icon plus 10 pixels, or 3 pixels when symbols are off.
				MHIcon = MHIcon + 10;
			}
			else MHIcon = 3;
			Cnv.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
			// With foDisplayFont each name is drawn in its own face. Otherwise the canvas font is
			// reset to the control's font, but only when the two names differ.
			if ((FOptions & TLMDFontCBOptions.foDisplayFont) != 0) Cnv.Font.Name = Items.get_Strings(Index); else if (Borland.Vcl.Graphics.Unit.CompareFontName(Cnv.Font.Name, Font.Name) != 0) Cnv.Font.Name = Font.Name;
			R = Borland.Vcl.Windows.Unit.DT_SINGLELINE | Borland.Vcl.Windows.Unit.DT_NOPREFIX;
			// DT_NOPREFIX draws '&' literally, and the bi-di flags are added for right-to-left
			// layouts.
			R = (uint)(R | DrawTextBiDiModeFlags((int)R));
			pRect.Left = pRect.Left + MHIcon;
			pRect.Top = pRect.Top + 1;
			// Starts from dtDisabled and adds dtEnabled unless the item is drawn disabled.
			TLMDDrawTextStyles tStyle = TLMDDrawTextStyles.dtDisabled;
			if ((State & Borland.Vcl.Windows.TOwnerDrawState.odDisabled) == 0) tStyle |= TLMDDrawTextStyles.dtEnabled;
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(Canvas, Items.get_Strings(Index), Font3D, pRect, (int)R, tStyle, System.IntPtr.Zero);
		}
		
		protected internal void ShowExampleFor(int i)
		{
			Borland.Vcl.Types.TRect R;
			Borland.Vcl.Types.TPoint P = new Borland.Vcl.Types.TPoint();
			
			// FLastExample updates even when ShowExample is off, so turning ShowExample on takes
			// effect only after the mouse reaches a different item.
			if (i != FLastExample)
            {
				FLastExample = i;
				if (FShowExample)
                {
					FHintWnd.Color = Borland.Vcl.Graphics.Unit.clWhite;
					FHintWnd.ReleaseHandle();
					FHintWnd.Canvas.Font.Name = Items.get_Strings(i);
					FHintWnd.Canvas.Font.Size = FExampleFontSize;
					FHintWnd.Canvas.Font.Charset = Font.Charset;
					R = Borland.Vcl.Types.Unit.Rect(P.X, P.Y, Left + Width + 100, Top + Height);
					// CalcHintRect sizes the rectangle for FExampleText, up to 200 pixels wide, at
					// the origin. OffsetRect then moves it to P. For example, eaListRightTop puts
					// its top-left corner at the screen point of client (Width, 0), the list's
					// top-right corner.
					R = FHintWnd.CalcHintRect(200, FExampleText, null);
					switch (FExampleAlign)
					{
						case TLMDFontListExampleAlign.eaListRightTop:
							P = ClientToScreen(Borland.Vcl.Types.Unit.Point(Width, 0));
							break;
						
						case TLMDFontListExampleAlign.eaMousePos:
							P = ClientToScreen(Borland.Vcl.Types.Unit.Point(FMousePos.X + 10, FMousePos.Y));
							break;
						
						case TLMDFontListExampleAlign.eaRow:
							P = ClientToScreen(Borland.Vcl.Types.Unit.Point(Width, FMousePos.Y));
							break;
					}
					Borland.Vcl.Types.Unit.OffsetRect(ref R, P.X, P.Y);
					FHintWnd.ActivateHint(R, FExampleText);
				}
			}
		}
		
		[MessageMethodAttribute((int)Borland.Vcl.Messages.Unit.WM_MOUSEMOVE)]
		public virtual void WMMOUSEMOVE(ref TWMMouse Msg)
		{
			int I;
			
			base.WMMouseMove(ref Msg);
			FMousePos = Borland.Vcl.Types.Unit.Point(Msg.XPos, Msg.YPos);
			// With the second argument true, ItemAtPos returns -1 when the pointer is below the
			// last item, and in that case the hint is hidden.
			I = ItemAtPos(FMousePos, true);
			if (I != -1) ShowExampleFor(I); else FHintWnd.ReleaseHandle();
		}
		
		protected internal override void DoSelect()
		{
			base.DoSelect();
			// Notifies the listener after the base selection handling has run.
			if (FSizeChange != null) FSizeChange.Invoke(this);
		}
		
		protected internal override void Loaded()
		{
			base.Loaded();
			// Builds the list after streamed properties such as Options have been applied.
			Init();
		}
		
		[MessageMethodAttribute((int)Borland.Vcl.Messages.Unit.WM_CAPTURECHANGED)]
		public virtual void WMCAPTURECHANGED(ref TMessage Msg)
		{
			// The message is boxed so DefaultHandler can take it by reference, then unboxed back
			// into Msg.
			object boxedMsg = Msg;
			DefaultHandler(ref boxedMsg);
			Msg = boxedMsg as TMessage;
			FHintWnd.ReleaseHandle();
		}
		
		[MessageMethodAttribute((int)Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
		public virtual void CMMouseLeave(ref TMessage Msg)
		{
			base.CMMouseLeave(ref Msg);
			FHintWnd.ReleaseHandle();
		}
		
		[MessageMethodAttribute((int)Borland.Vcl.Controls.Unit.CM_FONTCHANGE)]
		public virtual void CMFontChange(ref TMessage Message)
		{
			string Fnt;
			
			// Saves the selection before the base handling and the rebuild, then restores it by
			// name.
			Fnt = SelectedFont;
			base.CMFontChange(ref Message);
			CreateFontList();
			SetSelectedFont(Fnt);
		}
		
		/// <summary>
		/// Explicit interface implementation that forwards to SetFontChange.
		/// </summary>
		void ZALNETOR.Vcl.ZALNETORFontComboBox.IFontChangingControl.SetFontChange(Borland.Vcl.Classes.TNotifyEvent AEvent)
		{
			SetFontChange(AEvent);
		}
		
		protected internal void SetFontChange(Borland.Vcl.Classes.TNotifyEvent AEvent)
		{
			FSizeChange = AEvent;
		}
		
		[Browsable(false)]
		public string SelectedFont
		{
			[return: Borland.Vcl.Graphics.TFontName] get { return this.GetSelectedFont(); }
			[param: System.Runtime.InteropServices.In] [param: Borland.Vcl.Graphics.TFontName] set { SetSelectedFont(value); }
		}
		
		[Browsable(true)]
		[DefaultValue((short)18)]
		public TLMDFontCBOptions Options
		{
			get { return FOptions; }
			set { SetOptions(value); }
		}
		
		[Browsable(true)]
		public string ExampleText
		{
			get { return FExampleText; }
			set { FExampleText = value; }
		}
		
		[Browsable(true)]
		[DefaultValue(12)]
		public int ExampleFontSize
		{
			get { return FExampleFontSize; }
			set { FExampleFontSize = value; }
		}
		
		[Browsable(true)]
		[DefaultValue((short)0)]
		public TLMDFontListExampleAlign ExampleAlign
		{
			get { return FExampleAlign; }
			set { FExampleAlign = value; }
		}
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool ShowExample
		{
			get { return FShowExample; }
			set { FShowExample = value; }
		}
	}
	
	public partial class TLMDLabeledFontListBox : TLMDFontListBox
	{
		static TLMDLabeledFontListBox()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		
		public TLMDLabeledFontListBox(Component AOwner) : base(AOwner)
		{
			// Setting HasBoundLabel makes the inherited bound label available through EditLabel
			// and the Label* properties below.
			HasBoundLabel = true;
		}
		
		/// <summary>
		/// These properties only forward to the inherited label settings, adding designer
		/// attributes.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public TLabelPosition LabelPosition
		{
			get { return base.LabelPosition; }
			[param: System.Runtime.InteropServices.In] set { base.LabelPosition = value; }
		}
		
		[Browsable(true)]
		[DefaultValue(3)]
		public int LabelSpacing
		{
			get { return base.LabelSpacing; }
			[param: System.Runtime.InteropServices.In] set { base.LabelSpacing = value; }
		}
		
		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool LabelSync
		{
			get { return base.LabelSync; }
			[param: System.Runtime.InteropServices.In] set { base.LabelSync = value; }
		}
		
		[Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORBoundLabel.TLMDBoundLabel EditLabel
		{
			get { return base.EditLabel; }
		}
	}
	// End of file: ZALNETORFontListBox.pas
	#endregion
}
