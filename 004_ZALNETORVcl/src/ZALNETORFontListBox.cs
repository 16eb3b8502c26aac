/*
 * Lists installed screen and/or printer font names in an owner-drawn list box, optionally drawing
 * each name in its own face beside a symbol bitmap, and shows a hint window with sample text in
 * the font under the mouse. CreateFontList rebuilds the list on Loaded, on control font changes
 * and when Options change, and the previous selection is restored by name afterward. Windows font
 * enumeration calls back into EnumFontsProc, which stores each face name with its font type bits
 * as the item object, and DrawItem reads those bits to pick a symbol. Mouse move, mouse leave and
 * capture-change messages show or hide the hint, and DrawItem also hides it. The labeled subclass
 * adds a bound label.
 */
namespace ZALNETOR.Vcl
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Units;
	using Borland.Delphi.System;
	using Borland.Vcl.Classes;
	using Borland.Vcl.Controls;
	using Borland.Vcl.ExtCtrls;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.Messages;
	using Borland.Vcl.Types;
	using Borland.Vcl.Windows;
	using ZALNETOR.Vcl.Units;

	[TUnitName("ZALNETOR.Vcl.ZALNETORFontListBox")]
	public class TLMDFontListBox : TLMDCustomDerivedImageListBox, IFontChangingControl
	{
		/// <summary>
		/// Flag set that decides which fonts are listed and how items are drawn.
		/// </summary>
		internal TLMDFontCBOptions FOptions;

		/// <summary>
		/// Holds two symbols side by side, each half the bitmap's width; DrawItem copies the left
		/// or the right half.
		/// </summary>
		internal TBitmap FBuffer;

		internal bool FShowExample;

		internal THintWindow FHintWnd;

		/// <summary>
		/// Index whose example was last shown, -1 at start, so repeated mouse moves over the same
		/// item do not rebuild the hint.
		/// </summary>
		internal int FLastExample;

		internal int FExampleFontSize;

		internal string FExampleText;

		internal TLMDFontListExampleAlign FExampleAlign;

		/// <summary>
		/// Last mouse position in client coordinates, used by ShowExampleFor for the eaMousePos and
		/// eaRow placements.
		/// </summary>
		internal TPoint FMousePos;

		/// <summary>
		/// Single callback set through IFontChangingControl and raised when the selection changes.
		/// </summary>
		internal TNotifyEvent FSizeChange;

		internal void SetOptions(TLMDFontCBOptions aValue)
		{
			if (aValue != FOptions)
			{
				FOptions = aValue;
				// The list is rebuilt only while bit 16 of ComponentState is clear; otherwise the
				// new flags take effect at the next rebuild, such as the one in Loaded.
				if (((int)TComponentHelper.get_ComponentState(this) & 16) == 0)
				{
					// The name is captured before rebuilding because Clear drops the selection;
					// SetSelectedFont then finds it again in the new list.
					string oldFont = SelectedFont;
					CreateFontList();
					SetSelectedFont(oldFont);
				}
			}
		}

		internal void SetSelectedFont([In] [TFontName] string aValue)
		{
			// Nothing happens when the name equals the current selection ordinally, with null
			// treated as empty; the loop then matches case-insensitively through CompareText, so
			// "arial" selects "Arial".
			if (string.CompareOrdinal(SelectedFont ?? string.Empty, aValue ?? string.Empty) != 0)
			{
				bool found = false;
				for (int i = 0; i < base.Items.Count; i++)
				{
					if (Borland.Vcl.SysUtils.Unit.CompareText(aValue, ((TStrings)base.Items)[i]) == 0)
					{
						base.ItemIndex = i;
						found = true;
						break;
					}
				}
				// An unknown name clears the selection instead of keeping the old one, and
				// FSizeChange fires in both cases.
				if (!found)
				{
					base.ItemIndex = (-1);
				}
				if (FSizeChange != null)
				{
					FSizeChange(this);
				}
			}
		}

		[return: TFontName]
		internal string GetSelectedFont()
		{
			// Stays null when no item is selected.
			string result = default(string);
			if (base.ItemIndex != -1)
			{
				result = ((TStrings)base.Items)[base.ItemIndex];
			}
			return result;
		}

		[MessageMethod(Borland.Vcl.Messages.Unit.WM_MOUSEMOVE)]
		public virtual void WMMOUSEMOVE(ref TWMMouse Msg)
		{
			FMousePos = Borland.Vcl.Types.Unit.Point((int)((TWMPosition)(Msg)).XPos, (int)((TWMPosition)(Msg)).YPos);
			// Passing true makes ItemAtPos return -1 for a point below the last item, which hides
			// the hint.
			int index = base.ItemAtPos(FMousePos, true);
			if (index != -1)
			{
				ShowExampleFor(index);
			}
			else
			{
				FHintWnd.ReleaseHandle();
			}
		}

		[MessageMethod(Borland.Vcl.Messages.Unit.WM_CAPTURECHANGED)]
		public virtual void WMCAPTURECHANGED(ref TMessage Msg)
		{
			// The message is boxed for DefaultHandler and cast back so any change it makes reaches
			// the caller; losing capture then hides the hint.
			object message = (object)(Msg);
			this.DefaultHandler(ref message);
			Msg = message as TMessage;
			FHintWnd.ReleaseHandle();
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
		public virtual void CMMouseLeave(ref TMessage Msg)
		{
			base.CMMouseLeave(ref Msg);
			FHintWnd.ReleaseHandle();
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGE)]
		public virtual void CMFontChange(ref TMessage Message)
		{
			// Same save, rebuild and restore sequence as SetOptions, but without the component
			// state check.
			string oldFont = SelectedFont;
			base.CMFontChange(ref Message);
			CreateFontList();
			SetSelectedFont(oldFont);
		}

		internal int EnumFontsProc(ref tagLOGFONT LogFont, ref tagTEXTMETRIC TextMetric, uint FontType, [THandle] IntPtr Data)
		{
			// Screen and printer enumeration can report the same face, so a name already present
			// is skipped and the first type stored is kept.
			if (base.Items.IndexOf(LogFont.lfFaceName) == -1)
			{
				// With foTrueTypeOnly set, only fonts whose type has bit 4 are added.
				if ((Options & TLMDFontCBOptions.foTrueTypeOnly) == 0 || (FontType & 4) != 0)
				{
					// The type value rides along as the item's object so DrawItem can read it
					// without enumerating again.
					base.Items.AddObject(LogFont.lfFaceName, new IntPtr(unchecked((long)(FontType))));
				}
			}
			// A nonzero return lets enumeration continue.
			return 1;
		}

		protected internal override void DrawItem(int Index, TRect pRect, TOwnerDrawState State)
		{
			ushort flags;
			int textOffset;
			TCanvas canvas = Canvas;
			FHintWnd.ReleaseHandle();
			TLMDDrawTextStyles styles;
			// Item area shrinks by Margin on both sides and by one pixel at the bottom.
			pRect.Right = pRect.Right - Margin;
			pRect.Left = pRect.Left + Margin;
			pRect.Bottom = pRect.Bottom - 1;
			if ((FOptions & TLMDFontCBOptions.foDisplaySymbol) != 0)
			{
				// Half the bitmap width is one symbol's width; for a 40-pixel bitmap that is 20,
				// the symbol goes into a 24-pixel box two pixels in, and the text starts 30 pixels
				// past the margin.
				textOffset = FBuffer.Width / 2;
				IntPtr fontType = (IntPtr)base.Items.get_Objects(Index);
				// Type bit 4 selects the left half and bit 2 the right half; any other type draws
				// no symbol but keeps the same text indent.
				if ((fontType.ToInt32() & 4) == 4)
				{
					ZALNETORGraphUtils.ZALNETORBmpDrawExt(Canvas, Borland.Vcl.Types.Unit.Bounds(pRect.Left + 2, pRect.Top, 4 + textOffset, pRect.Bottom - pRect.Top), FBuffer.Canvas, Borland.Vcl.Types.Unit.Bounds(0, 0, textOffset, FBuffer.Height), 72, FBuffer.TransparentColor, IntPtr.Zero, null);
				}
				else if ((((IntPtr)base.Items.get_Objects(Index)).ToInt32() & 2) == 2)
				{
					ZALNETORGraphUtils.ZALNETORBmpDrawExt(Canvas, Borland.Vcl.Types.Unit.Bounds(pRect.Left + 2, pRect.Top, 4 + textOffset, pRect.Bottom - pRect.Top), FBuffer.Canvas, Borland.Vcl.Types.Unit.Rect(textOffset + 1, 0, 2 * textOffset, FBuffer.Height), 72, FBuffer.TransparentColor, IntPtr.Zero, null);
				}
				textOffset += 10;
			}
			else
			{
				textOffset = 3;
			}
			canvas.Brush.Style = TBrushStyle.bsClear;
			// With foDisplayFont each name is drawn in its own face; otherwise the canvas name is
			// reset to the control's font only when it differs.
			if ((FOptions & TLMDFontCBOptions.foDisplayFont) != 0)
			{
				canvas.Font.Name = ((TStrings)base.Items)[Index];
			}
			else if (string.CompareOrdinal(canvas.Font.Name ?? string.Empty, Font.Name ?? string.Empty) != 0)
			{
				canvas.Font.Name = Font.Name;
			}
			flags = (ushort)(Windows.DT_SINGLELINE | Windows.DT_NOPREFIX);
			// Adds the right-to-left flags that match the control's BiDiMode.
			flags = (ushort)(flags | base.DrawTextBiDiModeFlags((int)(flags)));
			pRect.Left = pRect.Left + textOffset;
			pRect.Top = pRect.Top + 1;
			styles = TLMDDrawTextStyles.dsTruncated;
			// Text is always truncated to fit; enabled items also get the 3D text style.
			if ((State & TOwnerDrawState.odDisabled) == 0)
			{
				styles |= TLMDDrawTextStyles.ds3DText;
			}
			ZALNETORGraphUtils.ZALNETORDrawTextExt(Canvas, ((TStrings)base.Items)[Index], Font3D, pRect, (int)flags, styles, IntPtr.Zero);
		}

		protected internal void ShowExampleFor(int i)
		{
			TRect hintRect;
			TPoint hintPos = default(TPoint);
			// Called on every mouse move over an item; FLastExample is updated even when
			// FShowExample is off, so nothing is shown until it is enabled and the mouse reaches
			// another item.
			if (i != FLastExample)
			{
				FLastExample = i;
				if (FShowExample)
				{
					FHintWnd.Color = (TColor)(16777215);
					FHintWnd.ReleaseHandle();
					FHintWnd.Canvas.Font.Name = ((TStrings)base.Items)[i];
					FHintWnd.Canvas.Font.Size = FExampleFontSize;
					FHintWnd.Canvas.Font.Charset = Font.Charset;
					// Measures FExampleText in the example font, at most 200 pixels wide, as a
					// rectangle at the origin that is then moved to hintPos.
					hintRect = FHintWnd.CalcHintRect(200, FExampleText, null);
					// eaListRightTop anchors at the list's top-right corner, eaMousePos 10 pixels
					// right of the cursor, eaRow at the right edge on the cursor's row; any other
					// value leaves hintPos at screen origin.
					switch (FExampleAlign)
					{
						case TLMDFontListExampleAlign.eaListRightTop:
						{
							hintPos = ClientToScreen(Borland.Vcl.Types.Unit.Point(base.Width, 0));
							break;
						}

						case TLMDFontListExampleAlign.eaMousePos:
						{
							hintPos = ClientToScreen(Borland.Vcl.Types.Unit.Point(FMousePos.X + 10, FMousePos.Y));
							break;
						}

						case TLMDFontListExampleAlign.eaRow:
						{
							hintPos = ClientToScreen(Borland.Vcl.Types.Unit.Point(base.Width, FMousePos.Y));
							break;
						}
					}
					Borland.Vcl.Types.Unit.OffsetRect(ref hintRect, hintPos.X, hintPos.Y);
					FHintWnd.ActivateHint(hintRect, FExampleText);
				}
			}
		}

		static TLMDFontListBox()
		{
			// Forces the unit's static initializer to run before this type is used.
			RuntimeHelpers.RunClassConstructor(typeof(Units.ZALNETORFontListBox).TypeHandle);
		}

		[TFontName]
		[Browsable(false)]
		public string SelectedFont
		{
			[return: TFontName]
			get
			{
				return GetSelectedFont();
			}
			[param: In]
			[param: TFontName]
			set
			{
				SetSelectedFont(value);
			}
		}

		[DefaultValue((short)18)]
		[Browsable(true)]
		public TLMDFontCBOptions Options
		{
			get
			{
				return FOptions;
			}
			set
			{
				SetOptions(value);
			}
		}

		[Browsable(true)]
		public string ExampleText
		{
			get
			{
				return FExampleText;
			}
			set
			{
				FExampleText = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(12)]
		public int ExampleFontSize
		{
			get
			{
				return FExampleFontSize;
			}
			set
			{
				FExampleFontSize = value;
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public TLMDFontListExampleAlign ExampleAlign
		{
			get
			{
				return FExampleAlign;
			}
			set
			{
				FExampleAlign = value;
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool ShowExample
		{
			get
			{
				return FShowExample;
			}
			set
			{
				FShowExample = value;
			}
		}

		protected internal override void DoSelect()
		{
			// Selections made in the list also raise FSizeChange.
			base.DoSelect();
			if (FSizeChange != null)
			{
				FSizeChange(this);
			}
		}

		protected internal override void Loaded()
		{
			base.Loaded();
			// The first font list is built here, after streamed Options have been read.
			Init();
		}

		protected internal void SetFontChange(TNotifyEvent AEvent)
		{
			FSizeChange = AEvent;
		}

		void IFontChangingControl.SetFontChange(TNotifyEvent AEvent)
		{
			this.SetFontChange(AEvent);
		}

		public void CreateFontList()
		{
			// EndUpdate sits in finally so the update count is restored even if enumeration
			// throws.
			base.Items.BeginUpdate();
			try
			{
				base.Items.Clear();
				AddFonts(this);
			}
			finally
			{
				base.Items.EndUpdate();
			}
		}

		public TLMDFontListBox(Component aOwner) : base(aOwner)
		{
			FBuffer = new TBitmap();
			// Symbol bitmap is loaded from a resource in the executing assembly.
			FBuffer.LoadFromResourceName("LMDBMPFONT", "LMDBMPCore", System.Reflection.Assembly.GetExecutingAssembly(), null);
			FHintWnd = new THintWindow(this);
			FOptions = TLMDFontCBOptions.foScreenFonts | TLMDFontCBOptions.foDisplaySymbol;
			FLastExample = -1;
			FExampleFontSize = 12;
			FExampleText = "Abc";
			FShowExample = false;
			FExampleAlign = TLMDFontListExampleAlign.eaListRightTop;
		}

		public override void Destroy()
		{
			// The Disposed_ guard makes repeated Destroy calls do nothing; the bitmap and hint
			// window are freed before the base.
			if (!(Disposed_))
			{
				FBuffer.Free();
				FHintWnd.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		public void Init()
		{
			CreateFontList();
		}

		private static void AddFonts([In] TLMDFontListBox Self)
		{
			if ((Self.FOptions & TLMDFontCBOptions.foScreenFonts) != 0)
			{
				// Screen device context comes from GetDC for the whole screen and is released in
				// finally.
				IntPtr dc = Windows.GetDC(IntPtr.Zero);
				try
				{
					Windows.EnumFonts(dc, IntPtr.Zero, new TFNOldFontEnumProc(Self.EnumFontsProc), 0);
				}
				finally
				{
					Windows.ReleaseDC(IntPtr.Zero, dc);
				}
			}
			if ((Self.FOptions & TLMDFontCBOptions.foPrinterFonts) != 0)
			{
				try
				{
					// Printer fonts are enumerated only when printers exist and one is selected;
					// any exception is swallowed, leaving whatever was already listed.
					if (Borland.Vcl.Printers.Unit.Printer().Printers.Count > 0 && Borland.Vcl.Printers.Unit.Printer().PrinterIndex != -1)
					{
						Windows.EnumFonts(Borland.Vcl.Printers.Unit.Printer().Handle, IntPtr.Zero, new TFNOldFontEnumProc(Self.EnumFontsProc), 0);
					}
				}
				catch (Exception)
				{
				}
			}
		}
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORFontListBox")]
	public class TLMDLabeledFontListBox : TLMDFontListBox
	{
		public TLMDLabeledFontListBox(Component AOwner) : base(AOwner)
		{
			// Turns on the bound label that the published properties below expose.
			HasBoundLabel = true;
		}

		/// <summary>
		/// Redeclared with new only to publish the base label properties as browsable with these
		/// defaults.
		/// </summary>
		[DefaultValue((short)(TLabelPosition.lpAbove))]
		[Browsable(true)]
		public new TLabelPosition LabelPosition
		{
			get
			{
				return base.LabelPosition;
			}
			[param: In]
			set
			{
				base.LabelPosition = value;
			}
		}

		[DefaultValue(3)]
		[Browsable(true)]
		public new int LabelSpacing
		{
			get
			{
				return base.LabelSpacing;
			}
			[param: In]
			set
			{
				base.LabelSpacing = value;
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool LabelSync
		{
			get
			{
				return base.LabelSync;
			}
			[param: In]
			set
			{
				base.LabelSync = value;
			}
		}

		[Browsable(true)]
		public new TLMDBoundLabel EditLabel
		{
			get
			{
				return base.EditLabel;
			}
		}

		static TLMDLabeledFontListBox()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.ZALNETORFontListBox).TypeHandle);
		}
	}
}
