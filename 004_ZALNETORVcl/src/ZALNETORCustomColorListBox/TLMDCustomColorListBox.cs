/*
 * Shows a list of colours in an owner-drawn VCL list box. The list is built either from the
 * standard colour enumeration, filtered by Options, plus up to 16 custom slots, or in custom mode
 * copied as-is from the CustomColors string list. Changes to custom mode, display style, options,
 * font and the custom list all end in GetChange or CreateColorList; these either rebuild the items
 * or recreate the window, and each restores the previous selection by colour rather than by index.
 * Items hold colour identifiers, "$" hex strings or, in custom mode, "name=value" pairs, and every
 * reader splits on "=" the same way. DrawItem turns each item back into a colour and paints a
 * swatch, text or both, depending on DisplayStyle. A right click can open a colour dialog that
 * edits a custom list and sets the selection.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;


namespace ZALNETOR.Vcl.ZALNETORCustomColorListBox {
    using Borland.Delphi;
    using Borland.Vcl.Types;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Consts;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Types;
    using Borland.Vcl.SysUtils;
    using ZALNETOR.Vcl;
    using ZALNETOR.Vcl.ZALNETORCustomColorComboBox;
    using ZALNETOR.Vcl.ZALNETORCustomImageListBox;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETORGraphUtils;
    using ZALNETOR.Vcl.ZALNETORStrings;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using ZALNETOR.Vcl.ZALNETORUtils;

    public class TLMDCustomColorListBox : TLMDCustomDerivedImageListBox {
        /// <summary>
        /// Position counter for FillColorList. CreateColorList resets it to 0 before each
        /// enumeration, and FillColorList increments it once per enumerated name, whether or not
        /// that name is added.
        /// </summary>
        internal int FCounter;
        internal bool FCustomMode;
        /// <summary>
        /// Owned by this control: created in the constructor and freed in Destroy. Its OnChange is
        /// GetChange, so any assignment to it rebuilds the items unless SetCustomColors has
        /// detached the handler.
        /// </summary>
        internal TStringList FCustomColors;
        internal TLMDColorCBOptions FOptions;
        internal TLMDColorCBStyle FDisplayStyle;
        internal Borland.Vcl.Dialogs.TColorDialogOptions FDlgOptions;
        internal TLMDOnColorDialogEvent FOnEnterDialog;
        internal TLMDOnColorDialogEvent FOnFinishedDialog;
        internal THelpContext FContext;
        /// <summary>
        /// Shared change handler. If Sender is the custom list, the items are rebuilt. Any other
        /// sender (null is passed by the constructor, SetDisplayStyle and CMFontChanged) only
        /// recreates the window handle and keeps the item list as it is.
        /// </summary>
        internal void GetChange(Object Sender) {
            if (Object.Equals(Sender, FCustomColors))
                CreateColorList();
            else {
                bool aVal = false;
                // -1 is the "no colour" value that GetSelectedColor also returns. It is only
                // written back when aVal was set.
                Borland.Vcl.Graphics.TColor aCol = unchecked((Borland.Vcl.Graphics.TColor)(-1));
                // The guard on Text decides whether there is a selection worth carrying across
                // RecreateWnd. The colour is read before the handle is rebuilt and reapplied
                // afterwards through SetSelectedColor.
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Text, "") != 0) {
                    aCol = GetSelectedColor();
                    aVal = true;
                }
                RecreateWnd();
                if (aVal)
                    SetSelectedColor(aCol);
            }
        }
        /// <summary>
        /// Callback handed to GetColorValues, called once per enumerated colour identifier. The
        /// first 16 positions (FCounter 0 to 15) are kept only under coDefaultColors, and later
        /// positions only under coSystemColors. For example, the 20th name arrives with FCounter 19
        /// and is added only if coSystemColors is set.
        /// </summary>
        internal void FillColorList([System.Runtime.InteropServices.In] string S) {
            // S is tested against "clNone" before any add. The counter below still advances on
            // every call, so later positions stay aligned with the enumeration order.
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(S, "clNone") != 0) {
                if ((uint)FCounter < 16u) {
                    if ((FOptions & TLMDColorCBOptions.coDefaultColors) != 0)
                        Items.Add(S);
                } else if ((FOptions & TLMDColorCBOptions.coSystemColors) != 0)
                    Items.Add(S);
            }
            FCounter++;
        }
        internal Borland.Vcl.Classes.TStrings GetCustomColors() => FCustomColors as Borland.Vcl.Classes.TStrings;
        /// <summary>
        /// Returns -1 when nothing is selected or when the item text fails StringToColor. In custom
        /// mode, an item that contains '=' is first reduced with ZALNETORAnsiGetSecondString on
        /// '=', and only that result is parsed.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor GetSelectedColor() {
            Borland.Vcl.Graphics.TColor result = unchecked((Borland.Vcl.Graphics.TColor)(-1));
            if (ItemIndex != -1) {
                string S = Items.get_Strings(ItemIndex);
                if (FCustomMode && Borland.Delphi.System.Unit.Pos("=", S) > 0)
                    S = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetSecondString(S, '=');
                try {
                    result = Borland.Vcl.Graphics.Unit.StringToColor(S);
                } catch (System.Exception E) {
                    // The caught exception is stored and immediately cleared. Nothing else acts on
                    // it, so a parse failure just leaves result at -1.
                    object localObject = E is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = localObject;
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns "" when ItemIndex is -1. In custom mode a "name=value" item yields its TStrings
        /// name part; any other item yields its full text.
        /// </summary>
        internal string GetSelectedColorName() {
            string result = "";
            if (ItemIndex > -1)
                if (FCustomMode && Borland.Delphi.System.Unit.Pos("=", Items.get_Strings(ItemIndex)) > 0)
                    result = Items.get_Names(ItemIndex);
                else
                    result = Items.get_Strings(ItemIndex);
            return result;
        }
        /// <summary>
        /// Same split as GetSelectedColor, but for any index. In custom mode a pair is resolved
        /// through Values[Names[index]], so "Sky=$00FF8000" is parsed as "$00FF8000". A value
        /// StringToColor rejects gives -1. The index is passed straight to Items without a range
        /// check here.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor GetColor(int index) {
            Borland.Vcl.Graphics.TColor result;
            string S;
            if (FCustomMode && Borland.Delphi.System.Unit.Pos("=", Items.get_Strings(index)) > 0)
                S = Items.get_Values(Items.get_Names(index));
            else
                S = Items.get_Strings(index);
            try {
                result = Borland.Vcl.Graphics.Unit.StringToColor(S);
            } catch (System.Exception E) {
                object localObject = E is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = localObject;
                result = unchecked((Borland.Vcl.Graphics.TColor)(-1));
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
            }
            return result;
        }
        
        /// <summary>
        /// Same split rule as GetColor, with no parsing, so it never fails on malformed colour
        /// text.
        /// </summary>
        internal string GetColorName(int index) {
            if (FCustomMode && Borland.Delphi.System.Unit.Pos("=", Items.get_Strings(index)) > 0)
                return Items.get_Names(index);
            else
                return Items.get_Strings(index);
        }
        /// <summary>
        /// Only a real change does anything. The rebuild is skipped while ComponentState &amp; 1 is
        /// set; Loaded calls CreateColorList afterwards, so the list still ends up matching the
        /// final mode.
        /// </summary>
        internal void SetCustomMode(bool aValue) {
            if (aValue != FCustomMode) {
                FCustomMode = aValue;
                if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 1) == 0)
                    GetChange(FCustomColors);
            }
        }
        /// <summary>
        /// In custom mode the list is copied verbatim, and its OnChange triggers the rebuild.
        /// Otherwise only the 16 prefixed slots are taken over, each one only if it parses as a
        /// hex integer.
        /// </summary>
        internal void SetCustomColors(Borland.Vcl.Classes.TStrings aValue) {
            if (FCustomMode)
                FCustomColors.Assign(aValue);
            else {
                // OnChange is detached so that the Clear and the up to 16 set_Values calls do not
                // each trigger GetChange. A single CreateColorList runs at the end, and the
                // finally block reattaches the handler even if something throws.
                FCustomColors.OnChange = null;
                try {
                    FCustomColors.Clear();
                    int i;
                    string S = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SColorPrefix");
                    string T = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SColorTags");
                    i = 0;
                    do {
                        // Each key is S joined with the i-th character of T, so T must hold at
                        // least 16 characters or T[i] throws. The same keys are read back in
                        // CreateColorList.
                        string R = aValue.get_Values(S + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(T[i]));
                        if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(R, "") != 0 && Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(R, "FFFFFFFF") != 0) {
                            try {
                                // The value is cut down before validation. A value that fails
                                // StrToInt as hex is silently dropped, and the slot stays cleared;
                                // so does an unused slot ("FFFFFFFF").
                                R = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(R, 1, 6);
                                // The parsed value is discarded; the call exists only to throw for
                                // text that is not hex, which the catch below turns into a skipped
                                // slot.
                                Borland.Vcl.SysUtils.Unit.StrToInt("$" + R);
                                FCustomColors.set_Values(S + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(T[i]), R);
                            } catch (System.Exception E) {
                                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E;
                                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
                            }
                        }
                        i++;
                    } while (i != 16);
                    CreateColorList();
                }
                finally {
                    FCustomColors.OnChange = GetChange;
                }
            }
        }
        /// <summary>
        /// Goes through GetChange(null), so only the window is recreated and the items themselves
        /// are not rebuilt.
        /// </summary>
        internal void SetDisplayStyle(TLMDColorCBStyle aValue) {
            if (aValue != FDisplayStyle) {
                FDisplayStyle = aValue;
                GetChange(null);
            }
        }
        /// <summary>
        /// In custom mode the new options are stored but the list is not rebuilt, since
        /// CreateColorList ignores FOptions in that mode.
        /// </summary>
        internal void SetOptions(TLMDColorCBOptions aValue) {
            if (aValue != FOptions) {
                FOptions = aValue;
                if (!FCustomMode)
                    CreateColorList();
            }
        }
        /// <summary>
        /// Custom mode searches by colour: GetColor is compared for each index in turn and the
        /// first match is selected. No match leaves the selection unchanged. Otherwise the colour
        /// is converted with ColorToString and looked up by exact item text.
        /// </summary>
        internal void SetSelectedColor(Borland.Vcl.Graphics.TColor aValue) {
            if (FCustomMode) {
                if (aValue != SelectedColor) {
                    int first = 0;
                    int i;
                    // loopEnd is made exclusive by the increment below. An empty custom list
                    // leaves loopEnd at -1, and the loop body never runs.
                    int loopEnd = FCustomColors.Count - 1;
                    i = first;
                    if (loopEnd >= i) {
                        loopEnd++;
                        do {
                            if (aValue == this[i]) {
                                ItemIndex = i;
                                return;
                            }
                            i++;
                        }
                        while (i != loopEnd);
                    }
                }
            } else {
                string S = Borland.Vcl.Graphics.Unit.ColorToString(aValue);
                // When the converted text already equals Text, nothing is changed.
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(S, Text) != 0) {
                    // IndexOf gives -1 for a colour that has no item. Under coAllowAnyColor that
                    // string is appended and selected, except for the value 536870911, which is
                    // never added.
                    ItemIndex = Items.IndexOf(S);
                    if (ItemIndex == -1 && (FOptions & TLMDColorCBOptions.coAllowAnyColor) != 0 && aValue != unchecked((Borland.Vcl.Graphics.TColor)536870911))
                        ItemIndex = Items.Add(S);
                }
            }
        }
        /// <summary>
        /// A font change recreates the window through GetChange(null) after the base handling,
        /// keeping the selected colour.
        /// </summary>
        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref Borland.Vcl.Messages.TMessage Message) {
            base.CMFontChanged(ref Message);
            GetChange(null);
        }
        /// <summary>
        /// Rebuilds the items from scratch. The selected colour is captured first, the items and
        /// FCounter are cleared, the list is filled for the current mode, and the colour is
        /// reapplied at the end.
        /// </summary>
        protected internal virtual void CreateColorList() {
            Borland.Vcl.Graphics.TColor aCol;
            if (ItemIndex != -1)
                aCol = SelectedColor;
            else
                aCol = unchecked((Borland.Vcl.Graphics.TColor)(-1));
            
            Items.Clear();
            FCounter = 0;
            if (FCustomMode) {
                // Custom mode copies the custom list line for line, including any "name=value"
                // pairs.
                Items.Assign(FCustomColors);
            } else {
                // GetColorValues is called when either flag is set; FillColorList then applies the
                // per-position filter.
                if ((FOptions & TLMDColorCBOptions.coDefaultColors) != 0 || (FOptions & TLMDColorCBOptions.coSystemColors) != 0)
                    Borland.Vcl.Graphics.Unit.GetColorValues(new Borland.Vcl.Classes.TGetStrProc(FillColorList));
                if ((FOptions & TLMDColorCBOptions.coCustomColors) != 0 && FCustomColors.Count > 0) {
                    string S = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SColorPrefix");
                    string T = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SColorTags");
                    // Appends one "$" hex item per filled custom slot, with empty and "FFFFFFFF"
                    // slots skipped. For R = "FF8000" (6 characters), ZALNETORAnsiFillString is
                    // asked for 8 - 6 = 2 '0' characters before R.
                    for (int i = 0; i <= 15; i++) {
                        string R = FCustomColors.get_Values(S + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(T[i]));
                        if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(R, "") != 0 && Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(R, "FFFFFFFF") != 0)
                            Items.Add("$" + ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiFillString(8 - (R != null ? R.Length : 0), '0') + R);
                    }
                }
            }
            // Restoring through SelectedColor means that, outside custom mode with
            // coAllowAnyColor, a colour no longer in the list is appended again.
            if (aCol != unchecked((Borland.Vcl.Graphics.TColor)(-1)))
                SelectedColor = aCol;
        }
        /// <summary>
        /// Shrinks the row by Margin on both sides and 1 pixel at the bottom, then finds the colour
        /// and caption. If ControlState &amp; 128 is set, both come from GetColorValue. A
        /// "name=value" item uses the name as caption and parses the value. Otherwise the whole
        /// item is parsed as "$" hex or as a colour identifier.
        /// </summary>
        protected internal override void DrawItem(int Index, Borland.Vcl.Types.TRect aRect, Borland.Vcl.Windows.TOwnerDrawState State) {
            aRect.Right = aRect.Right - Margin;
            aRect.Left = aRect.Left + Margin;
            aRect.Bottom = aRect.Bottom - 1;
            TLMDDrawTextStyles aStyle;
            ushort aFlags;
            TCanvas aCanvas = Canvas;
            int aCol = 0;
            string S = null;
            if (((int)ControlState & 128) != 0) {
                aCol = (int)GetColorValue();
                S = Borland.Vcl.Graphics.Unit.ColorToString((Borland.Vcl.Graphics.TColor)aCol);
            } else if (Borland.Delphi.System.Unit.Pos("=", Items.get_Strings(Index)) > 0) {
                S = Items.get_Names(Index);
                // A value containing "cl" is resolved with IdentToColor; any other value must be
                // an integer string for StrToInt, which throws on anything else.
                if (Borland.Delphi.System.Unit.Pos("cl", Items.get_Strings(Index)) > 0)
                    Borland.Vcl.Graphics.Unit.IdentToColor(Items.get_Values(S), ref aCol);
                else
                    aCol = Borland.Vcl.SysUtils.Unit.StrToInt(Items.get_Values(S));
            } else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Items.get_Strings(Index), "") != 0) {
                if (Items.get_Strings(Index)[0] == '$')
                    aCol = Borland.Vcl.SysUtils.Unit.StrToInt(Items.get_Strings(Index));
                else
                    Borland.Vcl.Graphics.Unit.IdentToColor(Items.get_Strings(Index), ref aCol);
                // For csColor no caption is set here, so S stays null. An item beginning with 'c'
                // is passed through the helper with 3 and 100 before it is shown; other items are
                // shown as they are.
                if (FDisplayStyle != TLMDColorCBStyle.csColor)
                    if (Items.get_Strings(Index)[0] == 'c')
                        S = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(Items.get_Strings(Index), 3, 100);
                    else
                        S = Items.get_Strings(Index);
            }
            // Nothing is painted for the value 536870911. This includes the base GetColorValue
            // result on the ControlState branch.
            if ((Borland.Vcl.Graphics.TColor)aCol != unchecked((Borland.Vcl.Graphics.TColor)536870911)) {
                aCanvas.Brush.Color = (Borland.Vcl.Graphics.TColor)aCol;
                aCanvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
                // The flags value 2080 gets the BiDi flags that DrawTextBiDiModeFlags adds for the
                // current BiDiMode.
                aFlags = 2080;
                aFlags = (ushort)(aFlags | DrawTextBiDiModeFlags(aFlags));
                aStyle = (TLMDDrawTextStyles)(ushort)Borland.Delphi.System.Unit.__n6ffda8d2dab056e496fa4ef9((ulong)(uint)(8 | 1 << (Enabled ? 1 : 0)), 2, 0, 2, 0);
                switch (FDisplayStyle) {
                    case TLMDColorCBStyle.csColor:
                        aCanvas.Rectangle(aRect.Left + 3, aRect.Top + 3, aRect.Right - 3, aRect.Bottom - 3);
                        break;
                    case TLMDColorCBStyle.csText:
                        aCanvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
                        aRect.Left = aRect.Left + 2;
                        aRect.Top = aRect.Top + 2;
                        break;
                    case TLMDColorCBStyle.csColorText:
                    case TLMDColorCBStyle.csColor3DText:
                        // aCol is reused here as the swatch's right edge after the brush colour
                        // has already been taken from it. With Left 2, Top 0 and Bottom 15: aCol =
                        // 2 + 8 + 15 = 25, the swatch is (6, 2, 25, 13), and the text starts at x
                        // = 31.
                        aCol = aRect.Left + 8 + (aRect.Bottom - aRect.Top);
                        Borland.Vcl.Types.TRect colorRect = Borland.Vcl.Types.Unit.Rect(aRect.Left + 4, aRect.Top + 2, aCol, aRect.Bottom - 2);
                        if (FDisplayStyle == TLMDColorCBStyle.csColor3DText) {
                            aCanvas.FillRect(colorRect);
                            // The 3D style fills the swatch and then frames it with border style
                            // 11; the flat style draws a pen-outlined rectangle instead.
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(Canvas, ref colorRect, (TLMDBorderStyle)11, (ushort)0);
                        } else
                            aCanvas.Rectangle(colorRect.Left, colorRect.Top, colorRect.Right, colorRect.Bottom);
                        // A clear brush lets the text be drawn over the row background without
                        // repainting the swatch colour behind it.
                        aCanvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
                        aRect.Left = aCol + 6;
                        aRect.Top = aRect.Top + 2;
                        break;
                    default:
                        break;
                }
                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(Canvas, S, Font3D, aRect, (int)aFlags, aStyle, System.IntPtr.Zero);
            }
        }
        /// <summary>
        /// Hook for the ControlState &amp; 128 branch of DrawItem. This base version returns
        /// 536870911, which makes DrawItem paint nothing on that branch.
        /// </summary>
        protected internal virtual Borland.Vcl.Graphics.TColor GetColorValue() => (Borland.Vcl.Graphics.TColor)unchecked((Borland.Vcl.Graphics.TColor)536870911);
        /// <summary>
        /// Empty, so the base MeasureItem logic is bypassed and the height passed in is kept.
        /// </summary>
        protected internal override void MeasureItem(int Index, ref int Height) {
        }
        protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button, TShiftState Shift, int X, int Y) {
            // A right click opens the dialog only when ComponentState & 16 is clear and
            // coAllowDialog is set. In that case the base handler does not see the click.
            if (Button == Borland.Vcl.Controls.TMouseButton.mbRight && ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) == 0 && (FOptions & TLMDColorCBOptions.coAllowDialog) != 0)
                Execute();
            else
                base.MouseDown(Button, Shift, X, Y);
        }
        /// <summary>
        /// Builds the items once streaming has finished. This covers changes, such as
        /// SetCustomMode, that skip the rebuild while loading.
        /// </summary>
        protected internal override void Loaded() {
            base.Loaded();
            CreateColorList();
        }
        protected internal override void DoSelect() => base.DoSelect();
        public TLMDCustomColorListBox(System.ComponentModel.Component AOwner)
            : base(AOwner) {
            // Creation and freeing of this list are paired with Destroy.
            FCustomColors = new Borland.Vcl.Classes.TStringList();
            FCustomColors.OnChange = GetChange;
            FOptions = TLMDColorCBOptions.coDefaultColors  | TLMDColorCBOptions.coAllowAnyColor;
            FDisplayStyle = TLMDColorCBStyle.csColorText;
            // This takes the RecreateWnd path and fills no items. The list is first filled by a
            // later call such as Loaded, Init, SetOptions or SetCustomColors.
            GetChange(null);
        }
        public override void Destroy() {
            // Disposed_ stops a second Destroy from freeing the custom list twice.
            if (!Disposed_) {
                ((Borland.Vcl.Classes.TStrings)FCustomColors).Free();
                base.Destroy();
                Disposed_ = true;
            }
        }
        public bool Execute() => ExecuteEnh(FCustomColors);
        /// <summary>
        /// Does nothing and returns false in custom mode. Otherwise the dialog is seeded with
        /// aList, the dialog options, the selected colour (-1 with no selection) and the help
        /// context. Only when the user accepts are the dialog's custom colours assigned back into
        /// aList and the selection set.
        /// </summary>
        public bool ExecuteEnh(Borland.Vcl.Classes.TStrings aList) {
            bool result = false;
            if (!FCustomMode) {
                var aDlg = new Borland.Vcl.Dialogs.TColorDialog(this);
                try {
                    aDlg.CustomColors.Assign(aList);
                    aDlg.Options = FDlgOptions;
                    aDlg.Color = SelectedColor;
                    aDlg.HelpContext = FContext;
                    if (FOnEnterDialog != null)
                        FOnEnterDialog(this, aDlg);
                    result = aDlg.Execute();
                    if (result) {
                        // When aList is the custom list, this Assign fires its OnChange, so the
                        // items are rebuilt before SelectedColor is applied. Unlike
                        // SetCustomColors, the dialog's entries are not trimmed or validated.
                        aList.Assign(aDlg.CustomColors);
                        SelectedColor = aDlg.Color;
                    }
                    // Runs whether or not the dialog was accepted. The finally block frees the
                    // dialog even if a handler throws.
                    if (FOnFinishedDialog != null)
                        FOnFinishedDialog(this, aDlg);
                }
                finally {
                    aDlg.Free();
                }
            }
            return result;
        }
        /// <summary>
        /// Public way to rebuild the items on demand, with the selection restored by colour.
        /// </summary>
        public void Init() => CreateColorList();
        public void LoadCustomColors(Object IniFile, [System.Runtime.InteropServices.In] string Section) {
            // Writes into the live custom list directly, so the SetCustomColors filtering does not
            // apply to loaded entries.
            ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORLoadCustomColorList(IniFile, Section, FCustomColors);
        }
        public void SaveCustomColors(Object IniFile, [System.Runtime.InteropServices.In] string Section) {
            ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORSaveCustomColorList(IniFile, Section, FCustomColors);
        }
        [IndexerName("Colors")]
        [BrowsableAttribute(false)]
        public Borland.Vcl.Graphics.TColor this[int index] {
            // Colour of the item at index, resolved as in GetColor; -1 when its text does not
            // parse.
            get => GetColor(index);
        }
        [SpecialNameAttribute()]
        public string get_ColorName(int index) => GetColorName(index);
        [BrowsableAttribute(false)]
        public string SelectedColorName {
            get => GetSelectedColorName();
        }
        [BrowsableAttribute(false)]
        public Borland.Vcl.Graphics.TColor SelectedColor {
            get => GetSelectedColor();
            set => SetSelectedColor(value);
        }
        [BrowsableAttribute(false)]
        public new string Text {
            [return: Borland.Vcl.Controls.TCaption()]
            get => base.Text;
            [param: System.Runtime.InteropServices.In]
            [param: Borland.Vcl.Controls.TCaption()]
            set => base.Text = value;
        }
        [TLMDAboutVarAttribute()]
        [BrowsableAttribute(true)]
        public new string About {
            [return: TLMDAboutVar()]
            get => base.About;
            [param: TLMDAboutVar()]
            set => base.About = value;
        }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public bool CustomMode {
            get => FCustomMode;
            set => SetCustomMode(value);
        }
        [BrowsableAttribute(true)]
        public Borland.Vcl.Classes.TStrings CustomColors {
            get => GetCustomColors();
            set => SetCustomColors(value);
        }
        [BrowsableAttribute(true)]
        public Borland.Vcl.Dialogs.TColorDialogOptions DlgOptions {
            get => FDlgOptions;
            set => FDlgOptions = value;
        }
        [BrowsableAttribute(true)]
        public THelpContext DlgHelpContext {
            get => FContext;
            set => FContext = value;
        }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)2)]
        public TLMDColorCBStyle DisplayStyle {
            get => FDisplayStyle;
            set => SetDisplayStyle(value);
        }
        [DefaultValueAttribute((short)9)]
        [BrowsableAttribute(true)]
        public TLMDColorCBOptions Options {
            get => FOptions;
            set => SetOptions(value);
        }
        /// <summary>
        /// This accessor and the ones that follow forward to the inherited members without adding
        /// behaviour.
        /// </summary>
        [SpecialNameAttribute()]
        public Borland.Vcl.Graphics.TColor get_Color() => base.Color;
        [SpecialNameAttribute()]
        public void set_Color(Borland.Vcl.Graphics.TColor Value) => base.Color = Value;
        public bool stored_Color() => base.stored_Color();
        [SpecialNameAttribute()]
        public bool get_Ctl3D() => base.Ctl3D;
        [SpecialNameAttribute()]
        public void set_Ctl3D(bool Value) => base.Ctl3D = Value;
        public bool stored_Ctl3D() => base.stored_Ctl3D();
        [DefaultValueAttribute((short)(-1))]
        [BrowsableAttribute(true)]
        public new bool CtlXP {
            get => base.CtlXP;
            set => base.CtlXP = value;
        }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public TDragMode DragMode {
            get => base.DragMode;
            set => base.DragMode = value;
        }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-12))]
        public Borland.Vcl.Controls.TCursor DragCursor {
            get => base.DragCursor;
            set => base.DragCursor = value;
        }
        [SpecialNameAttribute()]
        public bool get_Enabled() => base.Enabled;
        [SpecialNameAttribute()]
        public void set_Enabled(bool Value) => base.Enabled = Value;
        public bool stored_Enabled() => base.stored_Enabled();
        [SpecialNameAttribute()]
        public Borland.Vcl.Graphics.TFont get_Font() => base.Font;
        [SpecialNameAttribute()]
        public void set_Font(Borland.Vcl.Graphics.TFont Value) => base.Font = Value;
        public bool stored_Font() => base.stored_Font();
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public bool ParentColor {
            get => base.ParentColor;
            set => base.ParentColor = value;
        }
        [DefaultValueAttribute((short)(-1))]
        [BrowsableAttribute(true)]
        public bool ParentCtl3D {
            get => base.ParentCtl3D;
            set => base.ParentCtl3D = value;
        }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-1))]
        public new bool ParentFont {
            get => base.ParentFont;
            set => base.ParentFont = value;
        }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-1))]
        public bool ParentShowHint {
            get => base.ParentShowHint;
            set => base.ParentShowHint = value;
        }
        [BrowsableAttribute(true)]
        public Borland.Vcl.Menus.TPopupMenu PopupMenu {
            get => base.PopupMenu;
            set => base.PopupMenu = value;
        }
        [SpecialNameAttribute()]
        public bool get_ShowHint() => base.ShowHint;
        [SpecialNameAttribute()]
        public void set_ShowHint(bool Value) => base.ShowHint = Value;
        public bool stored_ShowHint() => base.stored_ShowHint();
        [DefaultValueAttribute((short)(-1))]
        [BrowsableAttribute(true)]
        public new TTabOrder TabOrder {
            get => base.TabOrder;
            set => base.TabOrder = value;
        }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-1))]
        public bool TabStop {
            get => base.TabStop;
            set => base.TabStop = value;
        }
        [SpecialNameAttribute()]
        public bool get_Visible() => base.Visible;
        [SpecialNameAttribute()]
        public void set_Visible(bool Value) => base.Visible = Value;
        public bool stored_Visible() => base.stored_Visible();
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public bool Sorted {
            get => base.Sorted;
            set => base.Sorted = value;
        }
        /// <summary>
        /// The synchronized event accessors from here on forward to the inherited events without
        /// adding behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnClick() => base.get_OnClick();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value) => base.set_OnClick(Value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick() => base.stored_OnClick();
        public event Borland.Vcl.Classes.TNotifyEvent OnClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnClick += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnClick -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnDblClick() => base.get_OnDblClick();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value) => base.set_OnDblClick(Value);
        public event Borland.Vcl.Classes.TNotifyEvent OnDblClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnDblClick += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnDblClick -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop() => base.get_OnDragDrop();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value) => base.set_OnDragDrop(Value);
        public event Borland.Vcl.Controls.TDragDropEvent OnDragDrop {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnDragDrop += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnDragDrop -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TDragOverEvent get_OnDragOver() => base.get_OnDragOver();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value) => base.set_OnDragOver(Value);
        public event Borland.Vcl.Controls.TDragOverEvent OnDragOver {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnDragOver += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnDragOver -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag() => base.get_OnEndDrag();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value) => base.set_OnEndDrag(Value);
        public event Borland.Vcl.Controls.TEndDragEvent OnEndDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnEndDrag += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnEndDrag -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnEnter() => base.get_OnEnter();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEnter(Borland.Vcl.Classes.TNotifyEvent Value) => base.set_OnEnter(Value);
        public event Borland.Vcl.Classes.TNotifyEvent OnEnter {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnEnter += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnEnter -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnExit() => base.get_OnExit();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnExit(Borland.Vcl.Classes.TNotifyEvent Value) => base.set_OnExit(Value);
        public event Borland.Vcl.Classes.TNotifyEvent OnExit {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnExit += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnExit -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TKeyEvent get_OnKeyDown() => base.get_OnKeyDown();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyDown(Borland.Vcl.Controls.TKeyEvent Value) => base.set_OnKeyDown(Value);
        public event Borland.Vcl.Controls.TKeyEvent OnKeyDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnKeyDown += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnKeyDown -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TKeyPressEvent get_OnKeyPress() => base.get_OnKeyPress();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyPress(Borland.Vcl.Controls.TKeyPressEvent Value) => base.set_OnKeyPress(Value);
        public event Borland.Vcl.Controls.TKeyPressEvent OnKeyPress {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnKeyPress += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnKeyPress -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TKeyEvent get_OnKeyUp() => base.get_OnKeyUp();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyUp(Borland.Vcl.Controls.TKeyEvent Value) => base.set_OnKeyUp(Value);
        public event Borland.Vcl.Controls.TKeyEvent OnKeyUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnKeyUp += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnKeyUp -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag() => base.get_OnStartDrag();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value) => base.set_OnStartDrag(Value);
        public event Borland.Vcl.Controls.TStartDragEvent OnStartDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnStartDrag += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnStartDrag -= value; }
        }
        /// <summary>
        /// Backing accessors for OnBeforeDialogShow. The field holds one delegate, which ExecuteEnh
        /// invokes before the dialog is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDOnColorDialogEvent get_OnBeforeDialogShow() => FOnEnterDialog;
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnBeforeDialogShow(TLMDOnColorDialogEvent Value) => FOnEnterDialog = Value;
        public event TLMDOnColorDialogEvent OnBeforeDialogShow {
            // Adding replaces any existing handler instead of combining with it. Removing clears
            // the field only if the same delegate is currently stored.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnBeforeDialogShow(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if (get_OnBeforeDialogShow() == value)
                    set_OnBeforeDialogShow(null);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDOnColorDialogEvent get_OnAfterDialogShow() => FOnFinishedDialog;
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnAfterDialogShow(TLMDOnColorDialogEvent Value) => FOnFinishedDialog = Value;
        public event TLMDOnColorDialogEvent OnAfterDialogShow {
            // Same single-handler rules as OnBeforeDialogShow. This handler runs after the dialog
            // closes, whether or not it was accepted.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnAfterDialogShow(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if (get_OnAfterDialogShow() == value)
                    set_OnAfterDialogShow(null);
            }
        }
        [SpecialNameAttribute()]
        public TAnchors get_Anchors() => base.Anchors;
        [SpecialNameAttribute()]
        public void set_Anchors(TAnchors Value) => base.Anchors = Value;
        public bool stored_Anchors() => base.stored_Anchors();
        [BrowsableAttribute(true)]
        public TSizeConstraints Constraints {
            get => base.Constraints;
            [param: System.Runtime.InteropServices.In]
            set => base.Constraints = value;
        }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public Borland.Vcl.Controls.TDragKind DragKind {
            get => base.DragKind;
            set => base.DragKind = value;
        }
        [SpecialNameAttribute()]
        public TBiDiMode get_BiDiMode() => base.BiDiMode;
        [SpecialNameAttribute()]
        public void set_BiDiMode(TBiDiMode Value) => base.BiDiMode = Value;
        public bool stored_BiDiMode() => base.stored_BiDiMode();
        [DefaultValueAttribute((short)(-1))]
        [BrowsableAttribute(true)]
        public bool ParentBiDiMode {
            get => base.ParentBiDiMode;
            set => base.ParentBiDiMode = value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TEndDragEvent get_OnEndDock() => base.get_OnEndDock();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value) => base.set_OnEndDock(Value);
        public event Borland.Vcl.Controls.TEndDragEvent OnEndDock {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnEndDock += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnEndDock -= value; }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TStartDockEvent get_OnStartDock() => base.get_OnStartDock();
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value) => base.set_OnStartDock(Value);
        public event Borland.Vcl.Controls.TStartDockEvent OnStartDock {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { base.OnStartDock += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { base.OnStartDock -= value; }
        }
    }
}
