/*
 * Shows a drop-down list of font sizes for one font name, kept as decimal strings in Items. The
 * list is rebuilt by Win32 EnumFontFamilies on the screen DC, with a fallback to the printer
 * handle when the screen gives nothing. The name comes from FontName, or from a linked font combo
 * or list box through the GetChange callback; each name change re-reads the shown size and applies
 * it again to the new list. Sizes set through FontSize, SetSelected or on exit pass through
 * CheckValue, which can swap in DefaultSize and snap to the nearest available size. The
 * enumeration callbacks share state with their callers through the VRES, CHECK and FSIZE fields.
 */
namespace ZALNETOR.Vcl
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.Specialized;
	using global::System.ComponentModel;
	using global::System.ComponentModel.Design;
	using global::System.Runtime.CompilerServices;
	using global::Borland.Delphi;
	using global::Borland.Vcl;
	using global::ZALNETOR.Vcl.Units;
	using global::Borland.Vcl.Units;
	using Borland.Vcl.Classes;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.Menus;
	using Borland.Vcl.Messages;
	using Borland.Vcl.StdCtrls;
	using Borland.Vcl.Windows;
	using Borland.Delphi.System;

	/// <summary>
	/// Items hold only decimal size strings added by this class, and Style tracks EditorEnabled;
	/// most members after Init simply forward published properties and events to the base class.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFontSizeComboBox")]
	public class TLMDFontSizeComboBox : TLMDCustomComboBox
	{
		/// <summary>
		/// Current font name; the System.__n5c13c701d68c16d38d30a747 check of it against "" gates
		/// list building, key entry, nearest-size search and size checking.
		/// </summary>
		internal string FFontName;
		/// <summary>
		/// The single linked picker, either a TLMDFontComboBox or a TLMDFontListBox; FontCombo and
		/// FontList both read and write this one field, so assigning one replaces the other.
		/// </summary>
		internal TWinControl FFontControl;
		internal bool FEditorEnabled;
		/// <summary>
		/// When true, CheckValue passes every size through GetNearestValue.
		/// </summary>
		internal bool FUseNearest;
		/// <summary>
		/// Replacement size used by CheckValue; the constructor sets it to 10, and the DefaultSize
		/// setter stores any value unchecked.
		/// </summary>
		internal int FDefaultSize;
		/// <summary>
		/// VRES, CHECK and FSIZE are scratch values shared with the enumeration callbacks: VRES is
		/// the GetDeviceCaps(…, 90) result for the DC being enumerated, CHECK is the requested
		/// size, and FSIZE is the best match so far, where 0 means none yet.
		/// </summary>
		internal int VRES;
		internal int CHECK;
		internal int FSIZE;

		internal void SetEditorEnabled(bool aValue)
		{
			// Acts only on a real change; csDropDown allows typing a size, while csDropDownList
			// limits the user to picks from the list.
			if (aValue != FEditorEnabled)
			{
				FEditorEnabled = aValue;
				if (FEditorEnabled)
				{
					Style = TComboBoxStyle.csDropDown;
				}
				else
				{
					Style = TComboBoxStyle.csDropDownList;
				}
			}
		}

		internal void SetFontControl(TWinControl aValue)
		{
			// Assigning the control already linked does nothing, so its callback is not detached
			// and attached again.
			if (!object.Equals((object)aValue, (object)FFontControl))
			{
				// The old control's change callback is cleared first, so that control stops
				// calling GetChange on this combo.
				if ((object)FFontControl != null && (object)FFontControl is IFontChangingControl)
				{
					(((IFontChangingControl)(object)FFontControl)).SetFontChange(null);
				}
				FFontControl = aValue;
				if ((object)FFontControl != null)
				{
					// Only controls that implement IFontChangingControl get the callback, but
					// FreeNotification is requested for any control, so Notification can clear the
					// field when that control is removed.
					if ((object)FFontControl is IFontChangingControl)
					{
						(((IFontChangingControl)(object)FFontControl)).SetFontChange(new TNotifyEvent(GetChange));
					}
					((TControl)FFontControl).FreeNotification(this);
				}
			}
		}

		internal void SetFontComboControl(TLMDFontComboBox aValue)
		{
			SetFontControl(aValue);
		}

		internal TLMDFontComboBox GetFontComboControl()
		{
			TLMDFontComboBox retResult = default(TLMDFontComboBox);
			retResult = null;
			// Returns null when nothing is linked or when the link is a list box.
			if ((object)FFontControl != null && (object)FFontControl is TLMDFontComboBox)
			{
				retResult = ((TLMDFontComboBox)FFontControl) as TLMDFontComboBox;
			}
			return retResult;
		}

		internal void SetFontListControl(TLMDFontListBox aValue)
		{
			SetFontControl(aValue);
		}

		internal TLMDFontListBox GetFontListControl()
		{
			TLMDFontListBox retResult = default(TLMDFontListBox);
			retResult = null;
			// Returns null when nothing is linked or when the link is a combo box.
			if ((object)FFontControl != null && (object)FFontControl is TLMDFontListBox)
			{
				retResult = ((TLMDFontListBox)FFontControl) as TLMDFontListBox;
			}
			return retResult;
		}

		internal void SetSelected(int aValue)
		{
			// When the name check gives 0, the text is cleared and the method returns without
			// checking the value and without calling Change.
			if (System.__n5c13c701d68c16d38d30a747(FFontName, "") == 0)
			{
				Text = "";
				return;
			}
			try
			{
				int p;
				int k;
				bool found;
				found = false;
				// CheckValue may replace the value; for example, 0 or 1000 becomes DefaultSize (10
				// unless changed), which may then snap to the nearest size.
				aValue = CheckValue(aValue);
				string ss;
				ss = SysUtils.IntToStr(aValue);
				k = 0;
				// p is raised by one so the loop runs k from 0 up to Count-1; with an empty list p
				// is -1, and the loop is skipped.
				p = Items.Count - 1;
				if (p >= k)
				{
					p++;
					do
					{
						// CompareText compares the decimal text without regard to case, and the
						// first matching item is selected.
						if (SysUtils.CompareText(ss, Items.get_Strings(k)) == 0)
						{
							ItemIndex = k;
							found = true;
							break;
						}
						k++;
					}
					while (k != p);
				}
				// No match clears the selection but keeps the value; with items 8, 9, 10, 12 and
				// value 11, ItemIndex becomes -1 and Text becomes "11".
				if (!found)
				{
					ItemIndex = -1;
				}
				Text = SysUtils.IntToStr(aValue);
				Change();
			}
			catch (Exception E)
			{
				// Any exception raised inside the try, including one from CheckValue or the
				// nearest-size search, ends here without being rethrown; only ItemIndex is reset,
				// so Text keeps whatever was already set.
				System.__n27183e02080b4dd4d85181a9 = E;
				ItemIndex = -1;
				System.__n27183e02080b4dd4d85181a9 = null;
				return;
			}
		}

		internal void SetFont([global::System.Runtime.InteropServices.In][TFontName]string aValue)
		{
			// A name equal to the stored one does nothing, so the list is not rebuilt.
			if (System.__n5c13c701d68c16d38d30a747(FFontName, aValue) != 0)
			{
				int S;
				// The size is read before FFontName changes, because GetSelected parses Text;
				// after the rebuild, SetSelected selects the same number in the new list, or
				// DefaultSize when the text gave -1.
				S = GetSelected();
				FFontName = aValue;
				CreateFontSizeList();
				SetSelected(S);
			}
		}

		internal void GetNearestValue(ref int aValue)
		{
			// Returns with aValue unchanged when the name check gives 0 or bit 16 of
			// ComponentState is set.
			if (System.__n5c13c701d68c16d38d30a747(FFontName, "") == 0 || (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) != 0))
			{
				return;
			}
			aq z = new aq();
			// The screen DC from GetDC(IntPtr.Zero) travels in z to FindNearestSize and is
			// released in the finally block, even if the search throws.
			z.DC = Windows.GetDC(IntPtr.Zero);
			try
			{
				FindNearestSize(ref aValue, ref z, this);
			}
			finally
			{
				Windows.ReleaseDC(IntPtr.Zero, z.DC);
			}
		}

		internal int GetSelected()
		{
			int retResult = 0;
			// Returns -1 for empty text or text that StrToInt rejects; the parse exception is
			// caught and dropped.
			retResult = -1;
			if (System.__n5c13c701d68c16d38d30a747(Text, "") != 0)
			{
				try
				{
					retResult = SysUtils.StrToInt(Text);
				}
				catch (Exception E)
				{
					System.__n27183e02080b4dd4d85181a9 = E;
					System.__n27183e02080b4dd4d85181a9 = null;
				}
			}
			return retResult;
		}

		internal int CheckValue(int aValue)
		{
			int retResult = 0;
			// Values outside 1..999 are replaced; for example, 0 with DefaultSize 10 gives 10, and
			// 1000 also gives 10, while 12 stays 12.
			if (aValue < 1 || aValue > 999 || System.__n5c13c701d68c16d38d30a747(FFontName, "") == 0)
			{
				aValue = FDefaultSize;
			}
			// Snapping runs after the substitution, so a substituted DefaultSize is snapped too;
			// the default itself is never range-checked.
			if (FUseNearest)
			{
				GetNearestValue(ref aValue);
			}
			retResult = aValue;
			return retResult;
		}

		[MessageMethod(45083)]
		public virtual void CMExit(ref TWMNoParams Message)
		{
			// On leaving the control, typed text is normalised, but only when editing is enabled.
			base.CMExit(ref Message);
			if (FEditorEnabled)
			{
				// When the name check gives 0, the text is simply cleared.
				if (System.__n5c13c701d68c16d38d30a747(FFontName, "") == 0)
				{
					Text = "";
				}
				else if (System.__n5c13c701d68c16d38d30a747(Text, "") == 0)
				{
					// Empty text goes through SetSelected(-1), which CheckValue turns into
					// DefaultSize.
					SetSelected(-1);
				}
				else
				{
					// The text is parsed before SetSelected is entered, so SetSelected's catch
					// does not cover this StrToInt.
					SetSelected(SysUtils.StrToInt(Text));
				}
			}
		}

		[MessageMethod(45070)]
		public virtual void CMFontChanged(ref TMessage Message)
		{
			base.CMFontChanged(ref Message);
			// InitHeight resizes the items from the new Font and recreates the window.
			InitHeight();
		}

		[MessageMethod(45094)]
		public virtual void CMFontChange(ref TMessage Message)
		{
			string TempFontName;
			// The name is captured before the base handler runs; SetFont rebuilds the list only if
			// the captured name differs from FFontName at that point.
			TempFontName = FontName;
			base.CMFontChange(ref Message);
			InitHeight();
			SetFont(TempFontName);
		}

		internal int EnumFontFamiliesProc(ref tagLOGFONT LogFont, ref tagTEXTMETRIC TextMetric, uint FontType, [THandle]IntPtr Data)
		{
			int retResult = 0;
			ao z = new ao();
			z.FontSizeComboBox = this;
			int X;
			retResult = 0;
			// When FontType has bit 4 set, or equals 0 or 2, the fixed size table is used in place
			// of the metrics reported for the font.
			if ((FontType & 4) == 4 || FontType == 0 || FontType == 2)
			{
				X = 0;
				do
				{
					// Adds ap.csizes[0] through ap.csizes[15] as text, in array order and without
					// a duplicate check.
					z.FontSizeComboBox.Items.Add(SysUtils.IntToStr(ap.csizes[X]));
					X++;
				}
				while (X != 16);
				// EnumFontFamilies stops enumerating when the callback returns 0, so the table is
				// added once.
				retResult = 0;
			}
			if ((FontType & 1) == 1)
			{
				string S;
				// The size comes from the cell height minus internal leading, scaled by 72 over
				// VRES; tmHeight 16 and tmInternalLeading 3 at VRES 96 give 13*72/96 = 9.75, which
				// rounds to "10". Math.Round rounds halves to even, so 12.5 becomes 12.
				S = SysUtils.IntToStr(((long)global::System.Math.Round(((TextMetric.tmHeight - TextMetric.tmInternalLeading) * 72) / (double)(z.FontSizeComboBox.VRES))));
				// Sizes already present as the same text are skipped; new ones go into numeric
				// order.
				if (z.FontSizeComboBox.Items.IndexOf(S) == -1)
				{
					InsertSizeSorted(ref z, S);
				}
				// Returning 1 keeps the enumeration going, so every reported size is collected.
				retResult = 1;
			}
			return retResult;
		}

		internal int EnumNearestSizeProc(ref tagLOGFONT LogFont, ref tagTEXTMETRIC TextMetric, uint FontType, [THandle]IntPtr Data)
		{
			int retResult;
			int ret;
			int D;
			if ((FontType & 4) == 4 || FontType == 0 || FontType == 2)
			{
				// For these font types any requested size is accepted as is, and the enumeration
				// stops.
				FSIZE = CHECK;
				ret = 0;
			}
			else
			{
				// Uses the same height-to-size formula as EnumFontFamiliesProc, with the same
				// rounding.
				D = ((int)global::System.Math.Round(((TextMetric.tmHeight - TextMetric.tmInternalLeading) * 72) / (double)(VRES)));
				// A candidate replaces FSIZE only if it is strictly closer to CHECK, so ties keep
				// the earlier one; with CHECK 11 and sizes 10 then 12, FSIZE ends at 10.
				if (FSIZE == 0 || global::System.Math.Abs(D - CHECK) < global::System.Math.Abs(FSIZE - CHECK))
				{
					FSIZE = D;
				}
				ret = 1;
			}
			retResult = ret;
			return retResult;
		}

		protected internal override void CreateWnd()
		{
			string S;
			// The name is captured before the base creates the window and applied again after;
			// SetFont compares it with FFontName and rebuilds only on a difference.
			S = FontName;
			base.CreateWnd();
			SetFont(S);
		}

		protected internal void CreateFontSizeList()
		{
			// The whole rebuild is skipped while bit 16 of ComponentState is set; Loaded calls
			// this method again after streaming.
			if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) == 0)
			{
				Items.BeginUpdate();
				try
				{
					// Items are cleared before the name check, so a name that gives 0 leaves an
					// empty list; the early return still reaches EndUpdate through finally.
					Items.Clear();
					if (System.__n5c13c701d68c16d38d30a747(FFontName, "") == 0)
					{
						return;
					}
					an z = new an();
					// The screen DC is handed to FillFontSizeList in z and released in finally,
					// even when filling throws.
					z.DC = Windows.GetDC(IntPtr.Zero);
					try
					{
						FillFontSizeList(ref z, this);
					}
					finally
					{
						Windows.ReleaseDC(IntPtr.Zero, z.DC);
					}
				}
				finally
				{
					Items.EndUpdate();
				}
			}
		}

		protected internal void GetChange(object Sender)
		{
			// Called back by the linked control; assigning FontName goes through SetFont, which
			// rebuilds the list only when the name changed. A combo box is tested first, and any
			// other link is read as a list box.
			if ((object)FFontControl is TLMDFontComboBox)
			{
				FontName = ((FFontControl) as TLMDFontComboBox).SelectedFont;
			}
			else
			{
				FontName = ((FFontControl) as TLMDFontListBox).SelectedFont;
			}
		}

		protected internal void InitHeight()
		{
			// Item height is the font height plus one, with a floor of 10: heights 8 and 9 give
			// 10, height 10 gives 11, and height 14 gives 15.
			if (ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORGetFontHeight(Font) < 10)
			{
				ItemHeight = 10;
			}
			else
			{
				ItemHeight = ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORGetFontHeight(Font) + 1;
			}
			// RecreateWnd leads to CreateWnd above, which applies FontName again.
			RecreateWnd();
		}

		protected internal override void KeyPress(ref char Key)
		{
			// Keys rejected by IsValidChar, and every key while the name check gives 0, are
			// replaced by 0 with a beep, so they never reach the base.
			if (!IsValidChar(Key) || System.__n5c13c701d68c16d38d30a747(FFontName, "") == 0)
			{
				Key = (char)0;
				Windows.MessageBeep(0);
			}
			if (Key != 0)
			{
				base.KeyPress(ref Key);
				if (Key == '\r' || Key == 27)
				{
					((TControl)(Forms.GetParentForm(this, true))).Perform(45061u, THandleHelper.op_Implicit((byte)Key), IntPtr.Zero);
					if (Key == '\r')
					{
						// Enter is zeroed after forwarding, so the caller sees no key; character
						// 27 is left unchanged.
						Key = (char)0;
					}
				}
			}
		}

		protected internal override void Loaded()
		{
			base.Loaded();
			// The list is built here after streaming, so it uses the FontName loaded from the
			// form.
			CreateFontSizeList();
		}

		protected internal override void Notification(global::System.ComponentModel.Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			// Clears the link when the linked control is removed; SetFontControl also resets that
			// control's callback to null first.
			if (Operation == TOperation.opRemove && object.Equals((object)AComponent, (object)FFontControl))
			{
				SetFontControl(null);
			}
		}

		public TLMDFontSizeComboBox(global::System.ComponentModel.Component AOwner): base(AOwner)
		{
			// Removes csSetCaption from ControlStyle.
			ControlStyle = ControlStyle & ~((TControlStyle)TControlStyleProper.csSetCaption);
			FFontControl = null;
			FDefaultSize = 10;
			FEditorEnabled = true;
			// Sorted stays false so Items keep the numeric order built by InsertSizeSorted and by
			// ap.csizes; sorting as text would put "10" before "8".
			Sorted = false;
			// Set directly to match FEditorEnabled = true above, because SetEditorEnabled would
			// see no change and do nothing.
			Style = TComboBoxStyle.csDropDown;
			ItemHeight = 16;
		}

		public override void Destroy()
		{
			// The Disposed_ flag makes repeated calls run base.Destroy only once.
			if (!Disposed_)
			{
				base.Destroy();
				Disposed_ = true;
			}
		}

		public void Init()
		{
			// Rebuilds the list on demand from the current FFontName.
			CreateFontSizeList();
		}

		/// <summary>
		/// Writing validates and selects through SetSelected; reading parses Text and gives -1 when
		/// it is empty or not a number.
		/// </summary>
		[Browsable(false)]
		public int FontSize
		{
			set
			{
				SetSelected(value);
			}
			get
			{
				int retResult = 0;
				int S;
				S = GetSelected();
				retResult = S;
				return retResult;
			}
		}

		/// <summary>
		/// This get/set/stored triple, and the similar ones below, forward directly to the base
		/// member of the same name.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: TLMDAboutVar()]
		public string get_About()
		{
			string retResult = default(string);
			retResult = base.About;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public void set_About([TLMDAboutVar()]string Value)
		{
			base.About = Value;
		}

		public bool stored_About()
		{
			bool retResult = default(bool);
			retResult = base.stored_About();
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public Borland.Vcl.Graphics.TColor get_Color()
		{
			Borland.Vcl.Graphics.TColor retResult = default(Borland.Vcl.Graphics.TColor);
			retResult = base.Color;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public void set_Color(Borland.Vcl.Graphics.TColor Value)
		{
			base.Color = Value;
		}

		public bool stored_Color()
		{
			bool retResult = default(bool);
			retResult = base.stored_Color();
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public bool get_Ctl3D()
		{
			bool retResult = default(bool);
			retResult = base.Ctl3D;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public void set_Ctl3D(bool Value)
		{
			base.Ctl3D = Value;
		}

		public bool stored_Ctl3D()
		{
			bool retResult = default(bool);
			retResult = base.stored_Ctl3D();
			return retResult;
		}

		/// <summary>
		/// This property and the other plain wrapper properties below expose base members
		/// unchanged, with their own DefaultValue and Browsable attributes.
		/// </summary>
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool CtlXP
		{
			set
			{
				base.CtlXP = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = base.CtlXP;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue(10)]
		public int DefaultSize
		{
			set
			{
				FDefaultSize = value;
			}
			get
			{
				int retResult = 0;
				retResult = FDefaultSize;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public TDragMode DragMode
		{
			set
			{
				base.DragMode = value;
			}
			get
			{
				TDragMode retResult = default(TDragMode);
				retResult = base.DragMode;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-12))]
		public Borland.Vcl.Controls.TCursor DragCursor
		{
			set
			{
				base.DragCursor = value;
			}
			get
			{
				Borland.Vcl.Controls.TCursor retResult = default(Borland.Vcl.Controls.TCursor);
				retResult = base.DragCursor;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue(8)]
		public int DropDownCount
		{
			[param: global::System.Runtime.InteropServices.In()]
			set
			{
				base.DropDownCount = value;
			}
			get
			{
				int retResult = 0;
				retResult = base.DropDownCount;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int DropDownWidth
		{
			set
			{
				base.DropDownWidth = value;
			}
			get
			{
				int retResult = 0;
				retResult = base.DropDownWidth;
				return retResult;
			}
		}

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool EditorEnabled
		{
			set
			{
				SetEditorEnabled(value);
			}
			get
			{
				bool retResult = default(bool);
				retResult = FEditorEnabled;
				return retResult;
			}
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public bool get_Enabled()
		{
			bool retResult = default(bool);
			retResult = base.Enabled;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}

		public bool stored_Enabled()
		{
			bool retResult = default(bool);
			retResult = base.stored_Enabled();
			return retResult;
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool Flat
		{
			set
			{
				base.Flat = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = base.Flat;
				return retResult;
			}
		}

		[Browsable(true)]
		public TWinControl FocusControl
		{
			set
			{
				base.FocusControl = value;
			}
			get
			{
				TWinControl retResult = default(TWinControl);
				retResult = base.FocusControl;
				return retResult;
			}
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public TFont get_Font()
		{
			TFont retResult = default(TFont);
			retResult = base.Font;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public void set_Font(TFont Value)
		{
			base.Font = Value;
		}

		public bool stored_Font()
		{
			bool retResult = default(bool);
			retResult = base.stored_Font();
			return retResult;
		}

		[Browsable(true)]
		public TLMDFontComboBox FontCombo
		{
			set
			{
				SetFontComboControl(value);
			}
			get
			{
				TLMDFontComboBox retResult = default(TLMDFontComboBox);
				retResult = GetFontComboControl();
				return retResult;
			}
		}

		[Browsable(true)]
		public TLMDFontListBox FontList
		{
			set
			{
				SetFontListControl(value);
			}
			get
			{
				TLMDFontListBox retResult = default(TLMDFontListBox);
				retResult = GetFontListControl();
				return retResult;
			}
		}

		[Browsable(true)]
		[TFontName()]
		public string FontName
		{
			[param: TFontName()]
			[param: global::System.Runtime.InteropServices.In()]
			set
			{
				SetFont(value);
			}
			[return: TFontName()]
			get
			{
				string retResult = default(string);
				retResult = FFontName;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool ParentColor
		{
			set
			{
				base.ParentColor = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = base.ParentColor;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool ParentCtl3D
		{
			set
			{
				base.ParentCtl3D = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = base.ParentCtl3D;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool ParentFont
		{
			set
			{
				base.ParentFont = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = base.ParentFont;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool ParentShowHint
		{
			set
			{
				base.ParentShowHint = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = base.ParentShowHint;
				return retResult;
			}
		}

		[Browsable(true)]
		public TPopupMenu PopupMenu
		{
			set
			{
				base.PopupMenu = value;
			}
			get
			{
				TPopupMenu retResult = default(TPopupMenu);
				retResult = base.PopupMenu;
				return retResult;
			}
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public bool get_ShowHint()
		{
			bool retResult = default(bool);
			retResult = base.ShowHint;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}

		public bool stored_ShowHint()
		{
			bool retResult = default(bool);
			retResult = base.stored_ShowHint();
			return retResult;
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public TTabOrder TabOrder
		{
			set
			{
				base.TabOrder = value;
			}
			get
			{
				TTabOrder retResult = default(TTabOrder);
				retResult = base.TabOrder;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool TabStop
		{
			set
			{
				base.TabStop = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = base.TabStop;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool UseNearestSize
		{
			set
			{
				FUseNearest = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = FUseNearest;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool UseGlobalTimer
		{
			set
			{
				base.UseGlobalTimer = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = base.UseGlobalTimer;
				return retResult;
			}
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public bool get_Visible()
		{
			bool retResult = default(bool);
			retResult = base.Visible;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public void set_Visible(bool Value)
		{
			base.Visible = Value;
		}

		public bool stored_Visible()
		{
			bool retResult = default(bool);
			retResult = base.stored_Visible();
			return retResult;
		}

		/// <summary>
		/// Synchronized locks on the instance for each call; these accessor pairs forward to the
		/// base event storage.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnSelect()
		{
			TNotifyEvent retResult = default(TNotifyEvent);
			retResult = base.get_OnSelect();
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnSelect(TNotifyEvent Value)
		{
			base.set_OnSelect(Value);
		}

		/// <summary>
		/// Handlers are added to and removed from the base event directly.
		/// </summary>
		public event TNotifyEvent OnSelect
		{
			[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnSelect += value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnSelect -= value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			TNotifyEvent retResult = default(TNotifyEvent);
			retResult = base.OnChange;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(TNotifyEvent Value)
		{
			base.OnChange = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnClick()
		{
			TNotifyEvent retResult = default(TNotifyEvent);
			retResult = base.OnClick;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(TNotifyEvent Value)
		{
			base.OnClick = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public bool stored_OnClick()
		{
			bool retResult = default(bool);
			retResult = base.stored_OnClick();
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnDblClick()
		{
			TNotifyEvent retResult = default(TNotifyEvent);
			retResult = base.OnDblClick;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDblClick(TNotifyEvent Value)
		{
			base.OnDblClick = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TDragDropEvent get_OnDragDrop()
		{
			TDragDropEvent retResult = default(TDragDropEvent);
			retResult = base.OnDragDrop;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragDrop(TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TDragOverEvent get_OnDragOver()
		{
			TDragOverEvent retResult = default(TDragOverEvent);
			retResult = base.OnDragOver;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragOver(TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnDropDown()
		{
			TNotifyEvent retResult = default(TNotifyEvent);
			retResult = base.get_OnDropDown();
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDropDown(TNotifyEvent Value)
		{
			base.set_OnDropDown(Value);
		}

		public event TNotifyEvent OnDropDown
		{
			[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnDropDown += value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnDropDown -= value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnEditClick()
		{
			TNotifyEvent retResult = default(TNotifyEvent);
			retResult = base.get_OnEditClick();
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEditClick(TNotifyEvent Value)
		{
			base.set_OnEditClick(Value);
		}

		public event TNotifyEvent OnEditClick
		{
			[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnEditClick += value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnEditClick -= value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent get_OnEndDrag()
		{
			TEndDragEvent retResult = default(TEndDragEvent);
			retResult = base.OnEndDrag;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDrag(TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnEnter()
		{
			TNotifyEvent retResult = default(TNotifyEvent);
			retResult = base.OnEnter;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEnter(TNotifyEvent Value)
		{
			base.OnEnter = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnExit()
		{
			TNotifyEvent retResult = default(TNotifyEvent);
			retResult = base.OnExit;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnExit(TNotifyEvent Value)
		{
			base.OnExit = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyEvent get_OnKeyDown()
		{
			TKeyEvent retResult = default(TKeyEvent);
			retResult = base.OnKeyDown;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyDown(TKeyEvent Value)
		{
			base.OnKeyDown = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyPressEvent get_OnKeyPress()
		{
			TKeyPressEvent retResult = default(TKeyPressEvent);
			retResult = base.OnKeyPress;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyPress(TKeyPressEvent Value)
		{
			base.OnKeyPress = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyEvent get_OnKeyUp()
		{
			TKeyEvent retResult = default(TKeyEvent);
			retResult = base.OnKeyUp;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyUp(TKeyEvent Value)
		{
			base.OnKeyUp = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDragEvent get_OnStartDrag()
		{
			TStartDragEvent retResult = default(TStartDragEvent);
			retResult = base.OnStartDrag;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDrag(TStartDragEvent Value)
		{
			base.OnStartDrag = Value;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public TAnchors get_Anchors()
		{
			TAnchors retResult = default(TAnchors);
			retResult = base.Anchors;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public void set_Anchors(TAnchors Value)
		{
			base.Anchors = Value;
		}

		public bool stored_Anchors()
		{
			bool retResult = default(bool);
			retResult = base.stored_Anchors();
			return retResult;
		}

		[Browsable(true)]
		public TSizeConstraints Constraints
		{
			[param: global::System.Runtime.InteropServices.In()]
			set
			{
				base.Constraints = value;
			}
			get
			{
				TSizeConstraints retResult = default(TSizeConstraints);
				retResult = base.Constraints;
				return retResult;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public TDragKind DragKind
		{
			set
			{
				base.DragKind = value;
			}
			get
			{
				TDragKind retResult = default(TDragKind);
				retResult = base.DragKind;
				return retResult;
			}
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public TBiDiMode get_BiDiMode()
		{
			TBiDiMode retResult = default(TBiDiMode);
			retResult = base.BiDiMode;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public void set_BiDiMode(TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}

		public bool stored_BiDiMode()
		{
			bool retResult = default(bool);
			retResult = base.stored_BiDiMode();
			return retResult;
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool ParentBiDiMode
		{
			set
			{
				base.ParentBiDiMode = value;
			}
			get
			{
				bool retResult = default(bool);
				retResult = base.ParentBiDiMode;
				return retResult;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent get_OnEndDock()
		{
			TEndDragEvent retResult = default(TEndDragEvent);
			retResult = base.OnEndDock;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDock(TEndDragEvent Value)
		{
			base.OnEndDock = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDockEvent get_OnStartDock()
		{
			TStartDockEvent retResult = default(TStartDockEvent);
			retResult = base.OnStartDock;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDock(TStartDockEvent Value)
		{
			base.OnStartDock = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TContextPopupEvent get_OnContextPopup()
		{
			TContextPopupEvent retResult = default(TContextPopupEvent);
			retResult = base.OnContextPopup;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnContextPopup(TContextPopupEvent Value)
		{
			base.OnContextPopup = Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnCloseUp()
		{
			TNotifyEvent retResult = default(TNotifyEvent);
			retResult = base.OnCloseUp;
			return retResult;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnCloseUp(TNotifyEvent Value)
		{
			base.OnCloseUp = Value;
		}

		static TLMDFontSizeComboBox()
		{
			// Forces the class constructor of ZALNETORFontSizeComboBox to run before this type is
			// first used.
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORFontSizeComboBox).TypeHandle);
		}

		private static void InsertSizeSorted([global::System.Runtime.InteropServices.In()]ref ao a, [global::System.Runtime.InteropServices.In()]string aValue)
		{
			int i;
			i = 0;
			bool found;
			found = false;
			// Finds the first item numerically greater than aValue by a linear scan, parsing each
			// item with StrToInt; the items added here are all IntToStr results.
			while (i < a.FontSizeComboBox.Items.Count && !(found))
			{
				if (SysUtils.StrToInt(aValue) < SysUtils.StrToInt(a.FontSizeComboBox.Items.get_Strings(i)))
				{
					found = true;
				}
				else
				{
					i++;
				}
			}
			// Inserting before that item keeps the order ascending; with items 8, 10, 12, the
			// value 11 stops at index 2, giving 8, 10, 11, 12. With no greater item, i equals
			// Count and the value is appended.
			a.FontSizeComboBox.Items.Insert(i, aValue);
		}

		private static void FindNearestSize([global::System.Runtime.InteropServices.In()]ref int aValue, [global::System.Runtime.InteropServices.In()]ref aq a, [global::System.Runtime.InteropServices.In()]TLMDFontSizeComboBox Self)
		{
			// VRES, CHECK and FSIZE must be set before enumerating, because EnumNearestSizeProc
			// reads and writes them through Self.
			Self.VRES = Windows.GetDeviceCaps(a.DC, 90);
			Self.CHECK = aValue;
			Self.FSIZE = 0;
			Windows.EnumFontFamilies(a.DC, Self.FFontName, new TFNOldFontEnumProc(Self.EnumNearestSizeProc), IntPtr.Zero);
			// FSIZE still being 0 means no candidate was recorded, so the search repeats on the
			// printer handle with that handle's VRES.
			if (Self.FSIZE == 0)
			{
				Self.VRES = Windows.GetDeviceCaps(Printers.Printer().Handle, 90);
				Windows.EnumFontFamilies(Printers.Printer().Handle, Self.FFontName, new TFNOldFontEnumProc(Self.EnumNearestSizeProc), IntPtr.Zero);
			}
			// If neither pass records a size, aValue becomes 0.
			aValue = Self.FSIZE;
		}

		private static void FillFontSizeList([global::System.Runtime.InteropServices.In()]ref an a, [global::System.Runtime.InteropServices.In()]TLMDFontSizeComboBox Self)
		{
			// VRES is set before enumerating because EnumFontFamiliesProc uses it to turn metrics
			// into sizes.
			Self.VRES = Windows.GetDeviceCaps(a.DC, 90);
			Windows.EnumFontFamilies(a.DC, Self.FFontName, new TFNOldFontEnumProc(Self.EnumFontFamiliesProc), IntPtr.Zero);
			// An empty list after the screen pass triggers a second pass on the printer handle.
			if (Self.Items.Count == 0)
			{
				try
				{
					Self.VRES = Windows.GetDeviceCaps(Printers.Printer().Handle, 90);
					Windows.EnumFontFamilies(Printers.Printer().Handle, Self.FFontName, new TFNOldFontEnumProc(Self.EnumFontFamiliesProc), IntPtr.Zero);
				}
				catch (Exception E)
				{
					// Any exception from the printer pass is caught and dropped, and the items
					// added so far stay in the list.
					System.__n27183e02080b4dd4d85181a9 = E;
					System.__n27183e02080b4dd4d85181a9 = null;
				}
			}
		}
	}
}
