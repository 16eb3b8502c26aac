/*
 * Implements an owner-drawn combo box whose items are color names or hex values, each painted as a
 * swatch, as text, or as both. CreateColorList builds the item list from sources chosen by
 * Options: the first sixteen names from GetColorValues, the later system names, and up to sixteen
 * tagged custom entries. In CustomMode it instead copies the FCustomColors string list line for
 * line. FCustomColors is shared state whose OnChange routes to GetChange, so editing it, whether
 * directly or through the color dialog, rebuilds the items. Style and font changes also pass
 * through GetChange, which recomputes row heights and recreates the window while keeping the
 * selected color.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;
using DelphiSystem = Borland.Delphi.System.Unit;
namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomColorComboBox")]
	public class TLMDCustomColorComboBox : TLMDCustomComboBox
	{
		/// <summary>
		/// When true, Items mirror FCustomColors line for line and entries may be "name=value".
		/// Options and the right-click dialog are then ignored, and color lookups parse the part
		/// after '='.
		/// </summary>
		internal bool FCustomMode;
		/// <summary>
		/// Counts FillColorList callbacks. CreateColorList resets it to 0 before each enumeration,
		/// so the first sixteen callbacks are classed as default colors.
		/// </summary>
		internal int FCounter;
		/// <summary>
		/// Owned list, freed in Destroy. Its OnChange is wired to GetChange, so any change rebuilds
		/// Items, except while SetCustomColors detaches the handler.
		/// </summary>
		internal TStringList FCustomColors;
		/// <summary>
		/// Row height for every style except csColor. GetChange computes it from the font, and
		/// MeasureItem returns it.
		/// </summary>
		internal int FIHeight;
		internal TLMDColorCBOptions FOptions;
		internal TLMDColorCBStyle FDisplayStyle;
		internal TColorDialogOptions FDlgOptions;
		/// <summary>
		/// Single handler, invoked in ExecuteEnh after the dialog is configured and before it is
		/// shown.
		/// </summary>
		internal TLMDOnColorDialogEvent FOnEnterDialog;
		/// <summary>
		/// Single handler, invoked in ExecuteEnh after the dialog closes, whether or not it was
		/// accepted.
		/// </summary>
		internal TLMDOnColorDialogEvent FOnFinishedDialog;
		internal THelpContext FContext;
		#region property Anchors
		/// <summary>
		/// This and the other re-declared inherited properties and events forward every accessor to
		/// base; they differ from base only in their attributes.
		/// </summary>
		[Browsable(true)]
		public new TAnchors Anchors
		{
			get { return base.Anchors; }
			set { base.Anchors = value; }
		}
		public new bool stored_Anchors()
		{
			return base.stored_Anchors();
		}
		#endregion property Anchors
		#region property Constraints
		[Browsable(true)]
		public new TSizeConstraints Constraints
		{
			get { return base.Constraints; }
			[param: In]
			set { base.Constraints = value; }
		}
		#endregion property Constraints
		#region property DragKind
		[DefaultValue((Int16) TDragKind.dkDrag)]
		[Browsable(true)]
		public new TDragKind DragKind
		{
			get { return base.DragKind; }
			set { base.DragKind = value; }
		}
		#endregion property DragKind
		#region property BiDiMode
		[Browsable(true)]
		public new TBiDiMode BiDiMode
		{
			get { return base.BiDiMode; }
			set { base.BiDiMode = value; }
		}
		public new bool stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}
		#endregion property BiDiMode
		#region property ParentBiDiMode
		[DefaultValue((Int16) (-1))]
		[Browsable(true)]
		public new bool ParentBiDiMode
		{
			get { return base.ParentBiDiMode; }
			set { base.ParentBiDiMode = value; }
		}
		#endregion property ParentBiDiMode
		#region event OnEndDock
		public new TEndDragEvent OnEndDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnEndDock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnEndDock = value; }
		}
		#endregion event OnEndDock
		#region event OnStartDock
		public new TStartDockEvent OnStartDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnStartDock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnStartDock = value; }
		}
		#endregion event OnStartDock
		#region event OnContextPopup
		public new TContextPopupEvent OnContextPopup
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnContextPopup; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnContextPopup = value; }
		}
		#endregion event OnContextPopup
		#region event OnCloseUp
		public new TNotifyEvent OnCloseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnCloseUp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnCloseUp = value; }
		}
		#endregion event OnCloseUp
		/// <summary>
		/// Options start with default colors plus free colors allowed. The style becomes variable
		/// owner-draw so MeasureItem and DrawItem run. GetChange(null) computes the initial row and
		/// control heights. The item list is not built here; Loaded or Init builds it.
		/// </summary>
		public TLMDCustomColorComboBox(Component AOwner)
			: base(AOwner)
		{
			this.FCustomColors = new TStringList();
			// With this handler wired, later edits of the list, including Assign in CustomMode,
			// rebuild Items.
			this.FCustomColors.OnChange = new TNotifyEvent(GetChange);
			this.FOptions = TLMDColorCBOptions.coDefaultColors
			                | TLMDColorCBOptions.coAllowAnyColor;
			this.FDisplayStyle = TLMDColorCBStyle.csColorText;
			this.Style = TComboBoxStyle.csOwnerDrawVariable;
			GetChange(null);
		}
		/// <summary>
		/// Sender picks the role. A change of FCustomColors rebuilds Items. Any other caller (null
		/// from the constructor, style and font changes) resizes and recreates the window instead.
		/// </summary>
		internal void GetChange(object Sender)
		{
			if (object.Equals(Sender, FCustomColors))
			{
				CreateColorList();
			}
			else
			{
				// The color is captured before RecreateWnd so it can be reselected afterwards; -1
				// stands for nothing to restore.
				bool vColorTemp = false;
				TColor vDummy = unchecked((TColor) (-1));
				if (!string.IsNullOrEmpty(Text))
				{
					vDummy = GetSelectedColor();
					vColorTemp = true;
				}
				if (this.FDisplayStyle == TLMDColorCBStyle.csColor)
				{
					base.Height = 25;
				}
				else
				{
					// For example, a font height of 13 gives FIHeight 15 and a control height of
					// 24. The csColor style always uses 25, with 15-pixel rows.
					FIHeight = ZALNETORUtils.ZALNETORGetFontHeight(Font) + 2;
					base.Height = (int) (FIHeight + 9);
				}
				// Recreating the window makes the new heights take effect for the owner-drawn
				// rows.
				base.RecreateWnd();
				if (vColorTemp)
				{
					SetSelectedColor(vDummy);
				}
			}
		}
		/// <summary>
		/// Public entry that rebuilds the item list from the current Options, CustomMode and
		/// FCustomColors. Loaded calls it once streaming is done.
		/// </summary>
		public void Init()
		{
			CreateColorList();
		}
		/// <summary>
		/// Callback for GetColorValues, called once per color name in enumeration order; the name's
		/// position, not the name, decides its category. For example, with FCounter 4 the name is
		/// added only under coDefaultColors, and with FCounter 19 only under coSystemColors.
		/// </summary>
		internal void FillColorList([In] string S)
		{
			// "clNone" is never listed, but it still advances FCounter below, so the positions of
			// later names do not shift.
			if (S != "clNone")
			{
				int vCounter = FCounter;
				if ((uint) vCounter < 16u)
				{
					if ((FOptions & TLMDColorCBOptions.coDefaultColors) != 0)
					{
						base.Items.Add(S);
					}
				}
				else if ((FOptions & TLMDColorCBOptions.coSystemColors) != 0)
				{
					base.Items.Add(S);
				}
			}
			FCounter = (int) (FCounter + 1);
		}
		/// <summary>
		/// Properties streamed in while csLoading skip rebuilding (see SetCustomMode), so the list
		/// is built once here, after all of them are set.
		/// </summary>
		protected internal override void Loaded()
		{
			base.Loaded();
			Init();
		}
		/// <summary>
		/// Rebuilds Items from scratch and reselects the previous color if it can still be matched.
		/// </summary>
		protected internal void CreateColorList()
		{
			int i = 0;
			TColor vDummy;
			// The color is read before Items.Clear, which loses the selection. It is reapplied at
			// the end through SetSelectedColor, which may append it again when coAllowAnyColor is
			// set.
			if (ItemIndex != -1)
			{
				vDummy = SelectedColor;
			}
			else
			{
				vDummy = unchecked((TColor) (-1));
			}
			base.Items.Clear();
			// FCounter must be zero before GetColorValues so FillColorList classifies the first
			// sixteen names as defaults.
			this.FCounter = 0;
			if (FCustomMode)
			{
				// In CustomMode the custom lines become the items unchanged and Options are
				// ignored, so "name=value" lines stay intact for GetColor and DrawItem.
				base.Items.Assign(FCustomColors);
			}
			else
			{
				if ((FOptions & TLMDColorCBOptions.coDefaultColors) != 0
				    || (FOptions & TLMDColorCBOptions.coSystemColors) != 0)
				{
					Borland.Vcl.Graphics.Unit.GetColorValues(new TGetStrProc(FillColorList));
				}
				if ((FOptions & TLMDColorCBOptions.coCustomColors) != 0
				    && this.FCustomColors.Count > 0)
				{
					// Entries are looked up by the prefix plus one tag character. The loop reads
					// characters 0 to 15 of the tags string, so that string must hold at least
					// sixteen characters.
					string vPrefix = (string) DelphiToCs.CvGet(typeof(Consts), "SColorPrefix");
					string vColors = (string) DelphiToCs.CvGet(typeof(Consts), "SColorTags");
					for (i = 0; i != 16; i++)
					{
						string vValue = this.FCustomColors.get_Values(vPrefix + vColors[1 + i - 1]);
						// Missing entries and the value "FFFFFFFF" are skipped.
						if (!string.IsNullOrEmpty(vValue)
						    && vValue != "FFFFFFFF")
						{
							// Values are left-padded with zeros to eight digits and prefixed with
							// "$", so StrToInt and StringToColor read them as hex. For example,
							// "FF00" becomes "$0000FF00".
							base.Items.Add("$" + ZALNETORStrings.ZALNETORAnsiFillString(8 - vValue.Length, '0') + vValue);
						}
					}
				}
			}
			// A saved -1 means no previous selection, so nothing is reselected.
			if ((int) vDummy != -1)
			{
				SelectedColor = vDummy;
			}
		}
		/// <summary>
		/// Paints one row: the background by state, then a color parsed from the item string, then
		/// a swatch and/or caption according to FDisplayStyle.
		/// </summary>
		protected internal override void DrawItem(int Index, TRect aRect, 
		                                          TOwnerDrawState State)
		{
			int vColor = default(int);
			string vCaption = default(string);
			if (Index != -1)
			{
				TCanvas vCanvas = base.Canvas;
				if ((State & TOwnerDrawState.odSelected) != 0)
				{
					vCanvas.Brush.Color = Borland.Vcl.Graphics.Unit.clHighlight;
					vCanvas.Font.Color = Borland.Vcl.Graphics.Unit.clHighlightText;
				}
				else
				{
					vCanvas.Brush.Color = Color;
					if ((State & TOwnerDrawState.odDisabled) != 0)
					{
						vCanvas.Font.Color = Borland.Vcl.Graphics.Unit.clInactiveCaption;
					}
					else
					{
						vCanvas.Font.Color = Font.Color;
					}
				}
				vCanvas.FillRect(aRect);
				if ((State & TOwnerDrawState.odFocused) != 0)
				{
					vCanvas.DrawFocusRect(aRect);
				}
				// When painting a copy of the control, the color comes from GetColorValue rather
				// than the item string. The base version returns the sentinel, so only the
				// background is drawn unless a descendant overrides it.
				if ((base.ControlState & TControlState.csPaintCopy) != 0)
				{
					vColor = (int) GetColorValue();
					vCaption = Borland.Vcl.Graphics.Unit.ColorToString((TColor) vColor);
				}
				else if (DelphiSystem.Pos("=", base.Items[Index]) > 0)
				{
					vCaption = base.Items.get_Names(Index);
					if (DelphiSystem.Pos("cl", base.Items[Index]) > 0)
					{
						Borland.Vcl.Graphics.Unit.IdentToColor(base.Items.get_Values(vCaption), ref vColor);
					}
					else
					{
						vColor = Borland.Vcl.SysUtils.Unit.StrToInt(base.Items.get_Values(vCaption));
					}
				}
				else if (!string.IsNullOrEmpty(base.Items[Index]))
				{
					// A leading "$" marks a hex value from the custom tags or from
					// SetSelectedColor; any other text is treated as a color identifier.
					if (base.Items[Index][0] == '$')
					{
						vColor = Borland.Vcl.SysUtils.Unit.StrToInt(base.Items[Index]);
					}
					else
					{
						Borland.Vcl.Graphics.Unit.IdentToColor(base.Items[Index], ref vColor);
					}
					if (FDisplayStyle != TLMDColorCBStyle.csColor)
					{
						// Captions starting with 'c' lose their first two characters, so "clRed"
						// is shown as "Red"; hex items are shown unchanged. In csColor mode no
						// caption is built for these items.
						if (base.Items[Index][0] == 'c')
						{
							vCaption = DelphiToCs.Copy(base.Items[Index], 3, 100);
						}
						else
						{
							vCaption = base.Items[Index];
						}
					}
				}
				// The sentinel 536870911 means no color: only the state background and focus
				// rectangle are drawn.
				if ((uint) vColor != 536870911)
				{
					vCanvas.Brush.Color = (TColor) vColor;
					vCanvas.Brush.Style = TBrushStyle.bsSolid;
					switch (FDisplayStyle)
					{
					case TLMDColorCBStyle.csColor:
						vCanvas.Rectangle(aRect.Left + 3, aRect.Top + 3, aRect.Right - 3, 
						                  aRect.Bottom - 3);
						break;
					case TLMDColorCBStyle.csText:
						// csText paints only the caption; clearing the brush keeps the state
						// background behind the text.
						vCanvas.Brush.Style = TBrushStyle.bsClear;
						vCanvas.TextRect(aRect, aRect.Left + 2, aRect.Top + 2, vCaption);
						break;
					case TLMDColorCBStyle.csColorText:
					case TLMDColorCBStyle.csColor3DText:
						// vColor is reused as the swatch's right edge, since the brush already
						// holds the color. For a row with Left 0, Top 0 and Bottom 15, the swatch
						// spans 4 to 23 across and 2 to 13 down, and the text starts at 29.
						vColor = aRect.Left + 8 + (aRect.Bottom - aRect.Top);
						TRect vRect = Borland.Vcl.Types.Unit.Rect(aRect.Left + 4, aRect.Top + 2, vColor, 
						                          aRect.Bottom - 2);
						if (this.FDisplayStyle == TLMDColorCBStyle.csColor3DText)
						{
							// The 3D variant fills the swatch with the brush color and draws a 3D
							// frame around it instead of a pen outline.
							vCanvas.FillRect(vRect);
							ZALNETORGraphUtils.ZALNETORDrawStdFrame(base.Canvas, ref vRect, 
							                              TLMDBorderStyle.bsFrame3D, 
							                              0);
						}
						else
						{
							vCanvas.Rectangle(vRect.Left, vRect.Top, vRect.Right, vRect.Bottom);
						}
						vCanvas.Brush.Style = TBrushStyle.bsClear;
						vCanvas.TextRect(aRect, vColor + 6, aRect.Top + 2, vCaption);
						break;
					}
				}
			}
		}
		/// <summary>
		/// Virtual hook for painting under csPaintCopy. The base returns 536870911, which DrawItem
		/// treats as no color.
		/// </summary>
		protected internal virtual TColor GetColorValue()
		{
			TColor result_ = (TColor) 536870911;
			return result_;
		}
		/// <summary>
		/// Called per row because the style is csOwnerDrawVariable. FIHeight must already have been
		/// set by GetChange.
		/// </summary>
		protected internal override void MeasureItem(int Index, ref int Height)
		{
			if (this.FDisplayStyle == TLMDColorCBStyle.csColor)
			{
				Height = 15;
			}
			else
			{
				Height = (int) FIHeight;
			}
		}
		/// <summary>
		/// A right click at run time opens the color dialog instead of the base handling, but only
		/// outside CustomMode and with coAllowDialog set. All other clicks go to the base.
		/// </summary>
		protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, 
		                                           int X, int Y)
		{
			if (!FCustomMode && Button == TMouseButton.mbRight
			    && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0
			    && (FOptions & TLMDColorCBOptions.coAllowDialog) != 0)
			{
				Execute();
			}
			else
			{
				base.MouseDown(Button, Shift, X, Y);
			}
		}
		/// <summary>
		/// Disposed_ stops a second call from freeing FCustomColors twice. The list is freed before
		/// the base teardown runs.
		/// </summary>
		public override void Destroy()
		{
            if (!Disposed_)
            {
                FCustomColors.Free();
                base.Destroy();

                Disposed_ = true;
            }
		}
		/// <summary>
		/// Runs the dialog against FCustomColors, so accepting it rewrites the custom list and
		/// rebuilds Items.
		/// </summary>
		public bool Execute()
		{
			bool result_;
			result_ = ExecuteEnh(FCustomColors);
			return result_;
		}
		/// <summary>
		/// Shows a color dialog seeded with aList's custom colors and the current SelectedColor.
		/// Returns false in CustomMode, where no dialog is shown, and when the user cancels.
		/// </summary>
		public bool ExecuteEnh(TStrings aList)
		{
			TColorDialog aDialog;
			bool result_ = false;
			if (!FCustomMode)
			{
				aDialog = new TColorDialog(this);
				try
				{
					aDialog.CustomColors.Assign(aList);
					aDialog.Options = this.FDlgOptions;
					aDialog.Color = SelectedColor;
					aDialog.HelpContext = this.FContext;
					if (FOnEnterDialog != null)
					{
						// Runs after the dialog is set up and before it is shown, so the handler
						// can change its settings.
						FOnEnterDialog(this, aDialog);
					}
					result_ = aDialog.Execute();
					if (result_)
					{
						// Order matters here. When aList is FCustomColors, this Assign fires
						// OnChange and rebuilds Items before the chosen color is selected, so a
						// new custom entry can be found.
						aList.Assign(aDialog.CustomColors);
						SelectedColor = aDialog.Color;
					}
					if (FOnFinishedDialog != null)
					{
						FOnFinishedDialog(this, aDialog);
					}
				}
				finally
				{
					// The dialog is freed in every case, after OnAfterDialogShow has seen it.
					aDialog.Free();
				}
			}
			return result_;
		}
		/// <summary>
		/// Fills FCustomColors directly through the utility routine, bypassing the checks in
		/// SetCustomColors.
		/// </summary>
		public void LoadCustomColors(Object IniFile, [In] string Section)
		{
			ZALNETORUtils.ZALNETORLoadCustomColorList(IniFile, Section, FCustomColors);
		}
		/// <summary>
		/// Writes the current FCustomColors lines out through the utility routine.
		/// </summary>
		public void SaveCustomColors(Object IniFile, [In] string Section)
		{
			ZALNETORUtils.ZALNETORSaveCustomColorList(IniFile, Section, FCustomColors);
		}
		/// <summary>
		/// Parses the item at index into a color; in CustomMode a "name=value" item contributes
		/// only its value. An unparseable item yields -1 instead of an exception.
		/// </summary>
		internal TColor GetColor(int index)
		{
			TColor result_;
			string vColorName;
			if (FCustomMode && DelphiSystem.Pos("=", base.Items[index]) > 0)
			{
				vColorName = base.Items.get_Values(base.Items.get_Names(index));
			}
			else
			{
				vColorName = base.Items[index];
			}
			try
			{
				result_ = Borland.Vcl.Graphics.Unit.StringToColor(vColorName);
			}
			catch (Exception)
			{
                result_ = unchecked((TColor) (-1));
			}
			return result_;
		}
		[IndexerName("Colors")]
		[Browsable(false)]
		public TColor this[int index]
		{
			get
			{
				TColor result_ = GetColor(index);
				return result_;
			}
		}
		public string get_ColorName(int index)
		{
			string result_ = GetColorName(index);
			return result_;
		}
		[Browsable(false)]
		public string SelectedColorName
		{
			get
			{
				string result_ = GetSelectedColorName();
				return result_;
			}
		}
		/// <summary>
		/// Returns Text up to the first '=' when it has one, so a "name=value" entry reports its
		/// name; otherwise returns the whole Text.
		/// </summary>
		internal string GetSelectedColorName()
		{
			string result_ = base.Text;
			if (DelphiSystem.Pos("=", result_) > 0)
			{
				result_ = ZALNETORStrings.ZALNETORAnsiGetFirstString(result_, '=');
			}
			return result_;
		}
		/// <summary>
		/// In CustomMode a "name=value" item yields its name; every other item is returned as it
		/// is.
		/// </summary>
		internal string GetColorName(int index)
		{
			string result_;
			if (FCustomMode && DelphiSystem.Pos("=", base.Items[index]) > 0)
			{
				result_ = base.Items.get_Names(index);
			}
			else
			{
				result_ = base.Items[index];
			}
			return result_;
		}
		[Browsable(false)]
		public TColor SelectedColor
		{
			get
			{
				TColor result_ = GetSelectedColor();
				return result_;
			}
			set
			{
				SetSelectedColor(value);
			}
		}
		[Browsable(false)]
		[TCaption]
		public new string Text
		{
			[return: TCaption]
			get
			{
				string result_ = base.Text;
				return result_;
			}
			[param: In]
			[param: TCaption]
			set
			{
				base.Text = value;
			}
		}
		/// <summary>
		/// Returns -1 when Text is empty or cannot be parsed, swallowing the parse error. In
		/// CustomMode a "name=value" Text is parsed from its value part.
		/// </summary>
		internal TColor GetSelectedColor()
		{
			TColor result_ = unchecked((TColor) (-1));
			if (!string.IsNullOrEmpty(Text))
			{
				string vEntryText;
				if (this.FCustomMode && DelphiSystem.Pos("=", Text) > 0)
				{
					vEntryText = ZALNETORStrings.ZALNETORAnsiGetSecondString(Text, '=');
				}
				else
				{
					vEntryText = Text;
				}
				try
				{
					result_ = Borland.Vcl.Graphics.Unit.StringToColor(vEntryText);
				}
				catch (Exception)
				{
				}
			}
			return result_;
		}
		/// <summary>
		/// Selects the item for aValue. CustomMode only searches existing items; the normal mode
		/// can also append the color when coAllowAnyColor is set.
		/// </summary>
		internal void SetSelectedColor(TColor aValue)
		{
			if (this.FCustomMode)
			{
				if (aValue != SelectedColor)
				{
					int vDummy;
					int vLast;
					vDummy = (int) 0;
					// The scan covers indices 0 to Count-1 of FCustomColors, which matches Items
					// because CustomMode copies that list. The first item whose parsed color
					// equals aValue is selected; with no match the selection is unchanged. This
					// branch raises no Change().
					vLast = FCustomColors.Count - 1;
					int vFirst = (int) vDummy;
					if (vLast >= vFirst)
					{
						vLast = (int) (vLast + 1);
						do
						{
							if (aValue == this[vDummy])
							{
								ItemIndex = (int) vDummy;
								break;
							}
							vDummy = (int) (vDummy + 1);
						} while (vDummy != vLast);
					}
				}
			}
			else
			{
				// ColorToString yields an identifier for named colors and a "$" hex string
				// otherwise, matching how the list stores both kinds.
				string vNewColor = Borland.Vcl.Graphics.Unit.ColorToString(aValue);
				if (vNewColor != Text)
				{
					ItemIndex = base.Items.IndexOf(vNewColor);
					// A color missing from the list is appended and selected. If coAllowAnyColor
					// is off or aValue is the 536870911 sentinel, it is not added and ItemIndex
					// stays -1.
					if (ItemIndex == -1 && (FOptions & TLMDColorCBOptions.coAllowAnyColor) != 0
					    && (int) aValue != 536870911)
					{
						ItemIndex = base.Items.Add(vNewColor);
					}
					// Change is raised whenever the new name differs from Text, even if no item
					// could be selected.
					Change();
				}
			}
		}
		#region property Color
		[Browsable(true)]
		public new TColor Color
		{
			get { return base.Color; }
			set { base.Color = value; }
		}
		public new bool stored_Color()
		{
			return base.stored_Color();
		}
		#endregion property Color
		#region property Ctl3D
		[Browsable(true)]
		public new bool Ctl3D
		{
			get { return base.Ctl3D; }
			set { base.Ctl3D = value; }
		}
		public new bool stored_Ctl3D()
		{
			return base.stored_Ctl3D();
		}
		#endregion property Ctl3D
		#region property CtlXP
		[DefaultValue((Int16) (-1))]
		[Browsable(true)]
		public new bool CtlXP
		{
			get { return base.CtlXP; }
			set { base.CtlXP = value; }
		}
		#endregion property CtlXP
		#region property DragMode
		[DefaultValue((Int16) TDragMode.dmManual)]
		[Browsable(true)]
		public new TDragMode DragMode
		{
			get { return base.DragMode; }
			set { base.DragMode = value; }
		}
		#endregion property DragMode
		#region property DragCursor
		[DefaultValue((Int16) (-12))]
		[Browsable(true)]
		public new TCursor DragCursor
		{
			get { return base.DragCursor; }
			set { base.DragCursor = value; }
		}
		#endregion property DragCursor
		#region property DropDownCount
		[DefaultValue((Int32) 8)]
		[Browsable(true)]
		public new int DropDownCount
		{
			get { return base.DropDownCount; }
			[param: In]
			set { base.DropDownCount = value; }
		}
		#endregion property DropDownCount
		#region property DropDownWidth
		[DefaultValue((Int32) 0)]
		[Browsable(true)]
		public new int DropDownWidth
		{
			get { return base.DropDownWidth; }
			set { base.DropDownWidth = value; }
		}
		#endregion property DropDownWidth
		#region property Enabled
		[Browsable(true)]
		public new bool Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}
		public new bool stored_Enabled()
		{
			return base.stored_Enabled();
		}
		#endregion property Enabled
		#region property Flat
		[DefaultValue((Int16) 0)]
		[Browsable(true)]
		public new bool Flat
		{
			get { return base.Flat; }
			set { base.Flat = value; }
		}
		#endregion property Flat
		#region property FocusControl
		[Browsable(true)]
		public new TWinControl FocusControl
		{
			get { return base.FocusControl; }
			set { base.FocusControl = value; }
		}
		#endregion property FocusControl
		#region property Font
		[Browsable(true)]
		public new TFont Font
		{
			get { return base.Font; }
			set { base.Font = value; }
		}
		public new bool stored_Font()
		{
			return base.stored_Font();
		}
		#endregion property Font
		#region property ParentColor
		[DefaultValue((Int16) 0)]
		[Browsable(true)]
		public new bool ParentColor
		{
			get { return base.ParentColor; }
			set { base.ParentColor = value; }
		}
		#endregion property ParentColor
		#region property ParentCtl3D
		[DefaultValue((Int16) (-1))]
		[Browsable(true)]
		public new bool ParentCtl3D
		{
			get { return base.ParentCtl3D; }
			set { base.ParentCtl3D = value; }
		}
		#endregion property ParentCtl3D
		#region property ParentFont
		[DefaultValue((Int16) (-1))]
		[Browsable(true)]
		public new bool ParentFont
		{
			get { return base.ParentFont; }
			set { base.ParentFont = value; }
		}
		#endregion property ParentFont
		#region property ParentShowHint
		[DefaultValue((Int16) (-1))]
		[Browsable(true)]
		public new bool ParentShowHint
		{
			get { return base.ParentShowHint; }
			set { base.ParentShowHint = value; }
		}
		#endregion property ParentShowHint
		#region property PopupMenu
		[Browsable(true)]
		public new TPopupMenu PopupMenu
		{
			get { return base.PopupMenu; }
			set { base.PopupMenu = value; }
		}
		#endregion property PopupMenu
		#region property ShowHint
		[Browsable(true)]
		public new bool ShowHint
		{
			get { return base.ShowHint; }
			set { base.ShowHint = value; }
		}
		public new bool stored_ShowHint()
		{
			return base.stored_ShowHint();
		}
		#endregion property ShowHint
		#region property TabOrder
		[DefaultValue((Int16) (-1))]
		[Browsable(true)]
		public new TTabOrder TabOrder
		{
			get { return base.TabOrder; }
			set { base.TabOrder = value; }
		}
		#endregion property TabOrder
		#region property TabStop
		[DefaultValue((Int16) (-1))]
		[Browsable(true)]
		public new bool TabStop
		{
			get { return base.TabStop; }
			set { base.TabStop = value; }
		}
		#endregion property TabStop
		#region property UseGlobalTimer
		[DefaultValue((Int16) 0)]
		[Browsable(true)]
		public new bool UseGlobalTimer
		{
			get { return base.UseGlobalTimer; }
			set { base.UseGlobalTimer = value; }
		}
		#endregion property UseGlobalTimer
		#region property Visible
		[DefaultValue((Int32) 1)]
		[Browsable(true)]
		public new bool Visible
		{
			get { return base.Visible; }
			set { base.Visible = value; }
		}
		public new bool stored_Visible()
		{
			return base.stored_Visible();
		}
		#endregion property Visible
		#region property About
		[Browsable(false)]
		[TLMDAboutVar]
		public new string About
		{
			get { return base.About; }
			set { base.About = value; }
		}
		public new bool stored_About()
		{
			return base.stored_About();
		}
		#endregion property About
		#region property Sorted
		[DefaultValue((Int16) 0)]
		[Browsable(true)]
		public new bool Sorted
		{
			get { return base.Sorted; }
			set { base.Sorted = value; }
		}
		#endregion property Sorted
		#region event OnSelect
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnSelect()
		{
			TNotifyEvent result_ = base.get_OnSelect();
			return result_;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnSelect(TNotifyEvent Value)
		{
			base.set_OnSelect(Value);
		}
		public new event TNotifyEvent OnSelect
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnSelect += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnSelect -= value; }
		}
		#endregion event OnSelect
		#region event OnChange
		public new TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnChange; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnChange = value; }
		}
		#endregion event OnChange
		#region event OnClick
		public new TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnClick; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnClick = value; }
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			return base.stored_OnClick();
		}
		#endregion event OnClick
		#region event OnDblClick
		public new TNotifyEvent OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnDblClick; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnDblClick = value; }
		}
		#endregion event OnDblClick
		#region event OnDragDrop
		public new TDragDropEvent OnDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnDragDrop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnDragDrop = value; }
		}
		#endregion event OnDragDrop
		#region event OnDragOver
		public new TDragOverEvent OnDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnDragOver; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnDragOver = value; }
		}
		#endregion event OnDragOver
		#region event OnDropDown
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnDropDown()
		{
			TNotifyEvent result_ = base.get_OnDropDown();
			return result_;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDropDown(TNotifyEvent Value)
		{
			base.set_OnDropDown(Value);
		}
		public new event TNotifyEvent OnDropDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnDropDown += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnDropDown -= value; }
		}
		#endregion event OnDropDown
		#region event OnEndDrag
		public new TEndDragEvent OnEndDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnEndDrag; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnEndDrag = value; }
		}
		#endregion event OnEndDrag
		#region event OnEnter
		public new TNotifyEvent OnEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnEnter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnEnter = value; }
		}
		#endregion event OnEnter
		#region event OnExit
		public new TNotifyEvent OnExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnExit = value; }
		}
		#endregion event OnExit
		#region event OnKeyDown
		public new TKeyEvent OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnKeyDown; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnKeyDown = value; }
		}
		#endregion event OnKeyDown
		#region event OnKeyPress
		public new TKeyPressEvent OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnKeyPress; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnKeyPress = value; }
		}
		#endregion event OnKeyPress
		#region event OnKeyUp
		public new TKeyEvent OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnKeyUp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnKeyUp = value; }
		}
		#endregion event OnKeyUp
		#region event OnStartDrag
		public new TStartDragEvent OnStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return base.OnStartDrag; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { base.OnStartDrag = value; }
		}
		#endregion event OnStartDrag
		#region event OnBeforeDialogShow
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDOnColorDialogEvent get_OnBeforeDialogShow()
		{
			TLMDOnColorDialogEvent result_ = FOnEnterDialog;
			return result_;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnBeforeDialogShow(TLMDOnColorDialogEvent Value)
		{
			FOnEnterDialog = Value;
		}
		/// <summary>
		/// Single-cast: add replaces any existing handler, and remove clears it only if the given
		/// delegate is the current one.
		/// </summary>
		public event TLMDOnColorDialogEvent OnBeforeDialogShow
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnBeforeDialogShow(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (FOnEnterDialog == value)
				{
					set_OnBeforeDialogShow(null);
				}
			}
		}
		#endregion event OnBeforeDialogShow
		#region event OnAfterDialogShow
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDOnColorDialogEvent get_OnAfterDialogShow()
		{
			TLMDOnColorDialogEvent result_ = FOnFinishedDialog;
			return result_;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnAfterDialogShow(TLMDOnColorDialogEvent Value)
		{
			FOnFinishedDialog = Value;
		}
		/// <summary>
		/// Follows the same single-cast rules as OnBeforeDialogShow, applied to FOnFinishedDialog.
		/// </summary>
		public event TLMDOnColorDialogEvent OnAfterDialogShow
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnAfterDialogShow(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (FOnFinishedDialog == value)
				{
					set_OnAfterDialogShow(null);
				}
			}
		}
		#endregion event OnAfterDialogShow
		#region property CustomColors
		/// <summary>
		/// Returns the live owned list. Setting it copies entries through SetCustomColors rather
		/// than replacing the reference.
		/// </summary>
		[Browsable(true)]
		public TStrings CustomColors
		{
			get
			{
				TStrings result_ = GetCustomColors();
				return result_;
			}
			set
			{
				SetCustomColors(value);
			}
		}
		#endregion property CustomColors
		#region property CustomMode
		/// <summary>
		/// Switching mode rebuilds Items through GetChange(FCustomColors) unless the component is
		/// loading.
		/// </summary>
		[DefaultValue((Int16) 0)]
		[Browsable(true)]
		public bool CustomMode
		{
			get
			{
				bool result_ = FCustomMode;
				return result_;
			}
			set
			{
				SetCustomMode(value);
			}
		}
		#endregion property CustomMode
		#region property DlgOptions
		[Browsable(true)]
		public TColorDialogOptions DlgOptions
		{
			get
			{
				TColorDialogOptions result_ = FDlgOptions;
				return result_;
			}
			set
			{
				FDlgOptions = value;
			}
		}
		#endregion property DlgOptions
		#region property DlgHelpContext
		[Browsable(true)]
		public THelpContext DlgHelpContext
		{
			get
			{
				THelpContext result_ = FContext;
				return result_;
			}
			set
			{
				FContext = value;
			}
		}
		#endregion property DlgHelpContext
		#region property DisplayStyle
		/// <summary>
		/// Changing the style resizes rows and recreates the window through GetChange.
		/// </summary>
		[DefaultValue((Int16) TLMDColorCBStyle.csColorText)]
		[Browsable(true)]
		public TLMDColorCBStyle DisplayStyle
		{
			get
			{
				TLMDColorCBStyle result_ = FDisplayStyle;
				return result_;
			}
			set
			{
				SetDisplayStyle(value);
			}
		}
		#endregion property DisplayStyle
		#region property Options
		[DefaultValue((Int16) 9)]
		[Browsable(true)]
		public TLMDColorCBOptions Options
		{
			get
			{
				TLMDColorCBOptions result_ = FOptions;
				return result_;
			}
			set
			{
				SetOptions(value);
			}
		}
		#endregion property Options
		internal TStrings GetCustomColors()
		{
			TStrings result_ = FCustomColors;
			return result_;
		}
		/// <summary>
		/// In CustomMode the lines are copied verbatim. Otherwise only the sixteen tagged entries
		/// are kept, each trimmed to its first six characters and kept only if StrToInt accepts it.
		/// </summary>
		internal void SetCustomColors(TStrings aValue)
		{
			if (FCustomMode)
			{
				FCustomColors.Assign(aValue);
			}
			else
			{
				// OnChange is detached so that Clear and each set_Values do not rebuild Items
				// again and again. The single CreateColorList below rebuilds once, and finally
				// restores the handler even if something throws.
				FCustomColors.OnChange = null;
				try
				{
					FCustomColors.Clear();
					string vPrefix = (string) DelphiToCs.CvGet(typeof(Consts), "SColorPrefix");
					string vColors = (string) DelphiToCs.CvGet(typeof(Consts), "SColorTags");
					int i = (int) 0;
					do
					{
						string vValue = aValue.get_Values(vPrefix + vColors[1 + i - 1]);
						if (!string.IsNullOrEmpty(vValue))
						{
							// An entry that StrToInt rejects is dropped silently rather than
							// aborting the copy.
							try
							{
								vValue = DelphiToCs.Copy(vValue, 1, 6);
								Borland.Vcl.SysUtils.Unit.StrToInt(vValue);
								FCustomColors.set_Values(vPrefix + vColors[1 + i - 1], vValue);
							}
							catch (Exception)
							{
							}
						}
						i = (int) (i + 1);
					} while (i != 16);
					CreateColorList();
				}
				finally
				{
					FCustomColors.OnChange = new TNotifyEvent(GetChange);
				}
			}
		}
		internal void SetCustomMode(bool aValue)
		{
			if (aValue != FCustomMode)
			{
				FCustomMode = aValue;
				// During streaming the rebuild is left to Loaded.
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
				{
					GetChange(FCustomColors);
				}
			}
		}
		internal void SetDisplayStyle(TLMDColorCBStyle aValue)
		{
			if (aValue != FDisplayStyle)
			{
				FDisplayStyle = aValue;
				GetChange(null);
			}
		}
		/// <summary>
		/// Lists in CustomMode ignore Options, so only the normal mode rebuilds here.
		/// </summary>
		internal void SetOptions(TLMDColorCBOptions aValue)
		{
			if (aValue != FOptions)
			{
				FOptions = aValue;
				if (!FCustomMode)
				{
					CreateColorList();
				}
			}
		}
		/// <summary>
		/// A font change alters the row height, so GetChange recomputes FIHeight and recreates the
		/// window after the base handling.
		/// </summary>
		[MessageMethod(45070)]
		public virtual void CMFontChanged(ref TMessage Message)
		{
			base.CMFontChanged(ref Message);
			GetChange(null);
		}
	}
}
