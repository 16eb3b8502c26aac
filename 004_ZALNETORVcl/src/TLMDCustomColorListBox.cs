/*
 * Shows a list box of colors, each item painted as a swatch, as text, or both. The items come from
 * one of two sources. In custom mode, the lines of FCustomColors are copied in as they stand, and
 * each can be "Name=Value". Otherwise, CreateColorList fills the list from GetColorValues plus up
 * to 16 hex custom colors, under the control of the Options flags. FCustomColors is the hub: its
 * OnChange calls GetChange, which rebuilds the item list, and the color dialog reads and writes
 * it. Setters for mode, options and style either rebuild the items or recreate the window handle,
 * and they keep the selected color across that step where they can.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    //**************************************************************************
    //  Derives a color listbox from our smart listbox
    //**************************************************************************
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomColorListBox")]
    public class TLMDCustomColorListBox : TLMDCustomDerivedImageListBox
    {
        /// <summary>
        /// Counts the names delivered to FillColorList in the current GetColorValues pass.
        /// CreateColorList resets it to 0 before each pass, so positions 0 to 15 mark the default
        /// block.
        /// </summary>
        internal Int32 FCounter;
        /// <summary>
        /// When true, Items is a copy of FCustomColors, and lines of the form "Name=Value" are
        /// split into a display name and a color value.
        /// </summary>
        internal Boolean FCustomMode;
        /// <summary>
        /// Owned by this control: it is created in the constructor and freed in Destroy. Its
        /// OnChange is wired to GetChange, so any edit to it rebuilds the list, except while
        /// SetCustomColors has that handler detached.
        /// </summary>
        internal TStringList FCustomColors;
        internal TLMDColorCBOptions FOptions;
        internal TLMDColorCBStyle FDisplayStyle;
        /// <summary>
        /// The dialog option, help context and event fields are only read when ExecuteEnh builds
        /// and shows a color dialog.
        /// </summary>
        internal TColorDialogOptions FDlgOptions;
        internal TLMDOnColorDialogEvent FOnEnterDialog;
        internal TLMDOnColorDialogEvent FOnFinishedDialog;
        internal THelpContext FContext;

        static TLMDCustomColorListBox()
        {
            // Forces the static constructor of the ZALNETORCustomColorListBox unit type to run
            // before this class is first used, so its unit-level setup is in place.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomColorListBox).TypeHandle);
        }

        /// <summary>
        /// Shared change handler. A change coming from FCustomColors rebuilds the item list. Any
        /// other sender, including null from the constructor, CMFontChanged or SetDisplayStyle,
        /// recreates the window handle instead.
        /// </summary>
        internal void GetChange(Object Sender)
        {
            if (object.Equals((Object)(Sender), (Object)(this.FCustomColors)))
                this.CreateColorList();
            else
            {
                // The selected color is saved only when Text is non-empty, taken here as a sign
                // that something is selected. After RecreateWnd it is put back through
                // SetSelectedColor.
                Boolean Recreate = false;
                TColor color = unchecked((TColor)(-1));
                if (!String.IsNullOrEmpty(this.Text))
                {
                    color = this.GetSelectedColor();
                    Recreate = true;
                }
                // Recreating the handle makes the control build its window again and repaint every
                // owner-drawn item with the current style and font.
                this.RecreateWnd();
                if (Recreate)
                    this.SetSelectedColor(color);
            }
        }

        /// <summary>
        /// Callback for GetColorValues, called once per color name. The name "clNone" is never
        /// added, but it still advances FCounter, so the position split stays fixed whether or not
        /// it is listed.
        /// </summary>
        internal void FillColorList([In]String S)
        {
            if (!String.Equals((String)(S), "clNone"))
            {
                int i = (Int32)FCounter;
                // The unsigned compare puts counter values 0 to 15 in the default group. Those
                // names are added only with coDefaultColors. Every later name (16 and up) is added
                // only with coSystemColors.
                if ((UInt32)i < 16u)
                {
                    if ((this.FOptions & TLMDColorCBOptions.coDefaultColors) != 0)
                        this.Items.Add(S);
                }
                else if ((this.FOptions & TLMDColorCBOptions.coSystemColors) != 0)
                    this.Items.Add(S);
            }
            // Runs for every call, including skipped names, so each name keeps its position in the
            // default/system split.
            FCounter++;
        }
        /// <summary>
        /// Returns the live FCustomColors list itself, not a copy. Callers that edit it fire
        /// OnChange and so rebuild the list.
        /// </summary>
        internal TStrings GetCustomColors()
        {
            TStrings result;
            result = FCustomColors;
            return result;
        }
        /// <summary>
        /// Returns -1 as a TColor when nothing is selected or the item text cannot be turned into a
        /// color. The parse exception is swallowed, so callers must check for -1 and not catch
        /// errors.
        /// </summary>
        internal TColor GetSelectedColor()
        {
            TColor result;
            result = unchecked((TColor)(-1));
            if (this.ItemIndex != -1)
            {
                String S = this.Items[this.ItemIndex];
                // In custom mode, an item such as "Sky=$00FFCC00" holds its color after the '='.
                // The text ZALNETORAnsiGetSecondString extracts with '=' as the separator is what
                // gets parsed. Items without '=' are parsed whole.
                if (this.FCustomMode && Borland.Delphi.System.Unit.Pos((String)("="), (String)(S)) > 0)
                {
                    S = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiGetSecondString((String)(S), (char)('='));
                }
                try
                {
                    // StringToColor accepts a color identifier or a numeric string. For example,
                    // "$000000FF" gives 255.
                    result = Borland.Vcl.Graphics.Unit.StringToColor((String)(S));
                }
                catch (Exception)
                {
                }
            }
            return result;
        }
        /// <summary>
        /// Returns "" when nothing is selected. In custom mode, a "Name=Value" item gives only its
        /// name part. Every other item is returned whole, so a default-list entry keeps its "cl"
        /// identifier here.
        /// </summary>
        internal String GetSelectedColorName()
        {
            String result;
            result = "";
            if (this.ItemIndex > -1)
            {
                if (this.FCustomMode && Borland.Delphi.System.Unit.Pos((String)("="), (String)(this.Items[this.ItemIndex])) > 0)
                {
                    result = this.Items.get_Names(this.ItemIndex);
                }
                else
                {
                    result = this.Items[this.ItemIndex];
                }
            }
            return result;
        }
        /// <summary>
        /// Color of the item at index, used by the Colors indexer and by SetSelectedColor. The
        /// index is not range-checked here. An unparseable entry gives -1, as in GetSelectedColor.
        /// </summary>
        internal TColor GetColor(Int32 index)
        {
            TColor result;
            String S;
            if (this.FCustomMode && Borland.Delphi.System.Unit.Pos((String)("="), (String)(this.Items[index])) > 0)
            {
                // Looks the value up by name through TStrings.Values, which returns the first line
                // with that name. If two custom lines share a name, both report the first one's
                // color.
                S = this.Items.get_Values(this.Items.get_Names(index));
            }
            else
            {
                S = this.Items[index];
            }
            try
            {
                result = Borland.Vcl.Graphics.Unit.StringToColor((String)(S));
            }
            catch (Exception)
            {
                result = unchecked((TColor)(-1));
            }
            return result;
        }
        /// <summary>
        /// Display name of the item at index: the part before '=' for custom "Name=Value" lines,
        /// otherwise the whole item string.
        /// </summary>
        internal String GetColorName(Int32 index)
        {
            String result;
            if (this.FCustomMode && Borland.Delphi.System.Unit.Pos((String)("="), (String)(this.Items[index])) > 0)
            {
                result = this.Items.get_Names(index);
            }
            else
            {
                result = this.Items[index];
            }
            return result;
        }
        /// <summary>
        /// Changing the mode rebuilds the list through GetChange(FCustomColors). While the
        /// component is still loading from a stream, this step is skipped, and Loaded performs the
        /// rebuild once all properties are set.
        /// </summary>
        internal void SetCustomMode(Boolean aValue)
        {
            if (aValue != this.FCustomMode)
            {
                this.FCustomMode = aValue;
                if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
                    this.GetChange(this.FCustomColors);
            }
        }
        /// <summary>
        /// In custom mode, the lines are copied as they are, and the resulting OnChange rebuilds
        /// the list. Otherwise, only the 16 keyed hex entries are taken from aValue, each one
        /// checked, and the list is rebuilt once at the end.
        /// </summary>
        internal void SetCustomColors(TStrings aValue)
        {
            if (this.FCustomMode)
                this.FCustomColors.Assign(aValue);
            else
            {
                // OnChange is detached so that Clear and each set_Values do not each fire
                // GetChange and rebuild the list. The finally block puts the handler back even if
                // something throws.
                this.FCustomColors.OnChange = null;
                try
                {
                    this.FCustomColors.Clear();
                    Int32 j;
                    String Prefix = Borland.Vcl.Consts.Unit.SColorPrefix ;
                    String Chars = Borland.Vcl.Consts.Unit.SColorTags ;
                    // Reads one entry for each of the 16 keys, formed from SColorPrefix followed
                    // by character j of SColorTags.
                    for (j = 0; j < 16; j++)
                    {
                        String S = aValue.get_Values(Prefix + Chars[j]);
                        if (!String.IsNullOrEmpty(S))
                        {
                            try
                            {
                                // Keeps at most the first 6 characters. For example, "1234567"
                                // becomes "123456". Any value StrToInt rejects after that throws,
                                // and the catch drops just that key.
                                S = S.Substring(0, Math.Min(S.Length, 6));
                                Borland.Vcl.SysUtils.Unit.StrToInt(S);
                                this.FCustomColors.set_Values(Prefix + Chars[j], S);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    // One explicit rebuild replaces the per-change rebuilds that the detached
                    // OnChange would have caused.
                    this.CreateColorList();
                }
                finally
                {
                    this.FCustomColors.OnChange = new TNotifyEvent(this.GetChange);
                }
            }
        }
        /// <summary>
        /// A new style changes only how items are drawn, so GetChange(null) recreates the window to
        /// repaint them all, keeping the selected color.
        /// </summary>
        internal void SetDisplayStyle(TLMDColorCBStyle aValue)
        {
            if (aValue != this.FDisplayStyle)
            {
                this.FDisplayStyle = aValue;
                this.GetChange(null);
            }
        }
        /// <summary>
        /// Options only affect the generated list. In custom mode the items come from FCustomColors
        /// alone, so no rebuild happens there.
        /// </summary>
        internal void SetOptions(TLMDColorCBOptions aValue)
        {
            if (aValue != this.FOptions)
            {
                this.FOptions = aValue;
                if (!this.FCustomMode)
                    this.CreateColorList();
            }
        }
        /// <summary>
        /// Selects the item matching aValue. In custom mode it walks the items by index and picks
        /// the first whose parsed color equals aValue, and leaves the selection alone if none
        /// matches.
        /// </summary>
        internal void SetSelectedColor(TColor aValue)
        {
            if (this.FCustomMode)
            {
                if (aValue != this.SelectedColor)
                {
                    for (Int32 i = 0; i < this.FCustomColors.Count; i++)
                    {
                        if (aValue == this[i])
                        {
                            this.ItemIndex = i;
                            break;
                        }
                    }
                }
            }
            else
            {
                // ColorToString gives the identifier for a named color and a '$' hex string
                // otherwise. Either form can be found by IndexOf and parsed back by DrawItem.
                String S = (String)(Borland.Vcl.Graphics.Unit.ColorToString((TColor)(aValue)));
                // If Text already shows the same string, nothing is changed, which avoids
                // resetting ItemIndex for the same color.
                if (!Object.Equals((Object)(S), (Object)(this.Text)))
                {
                    this.ItemIndex = this.Items.IndexOf(S);
                    // With coAllowAnyColor, an unlisted color is appended and selected. The value
                    // 536870911 is never added this way, so ItemIndex stays -1 for it.
                    if (this.ItemIndex == -1 && (this.FOptions & TLMDColorCBOptions.coAllowAnyColor) != 0 && (Int32)aValue != 536870911)
                        this.ItemIndex = this.Items.Add(S);
                }
            }
        }

        /// <summary>
        /// Handles the font-changed message: after the base handling, the window is recreated so
        /// items are redrawn with the new font.
        /// </summary>
        [MessageMethodAttribute(45070)]
        public virtual void CMFontChanged(ref TMessage Message)
        {
            base.CMFontChanged(ref Message);
            this.GetChange(null);
        }

        /// <summary>
        /// Rebuilds Items from scratch from the current mode, options and FCustomColors, then
        /// restores the previously selected color if there was one.
        /// </summary>
        protected internal virtual void CreateColorList()
        {
            Int32 i;
            TColor color;
            // The selection is read before Items.Clear, since clearing drops ItemIndex to -1 and
            // the old color would be lost.
            if (this.ItemIndex != -1)
                color = this.SelectedColor;
            else
                color = unchecked((TColor)(-1));
            this.Items.Clear();
            this.FCounter = 0;
            if (this.FCustomMode)
                this.Items.Assign(this.FCustomColors);
            else
            {
                // GetColorValues calls FillColorList once for each color name. It is only run when
                // at least one of the default or system flags is set.
                if ((this.FOptions & TLMDColorCBOptions.coDefaultColors) != 0 || (this.FOptions & TLMDColorCBOptions.coSystemColors) != 0)
                    Borland.Vcl.Graphics.Unit.GetColorValues(new TGetStrProc(this.FillColorList));
                // Custom colors are only appended when coCustomColors is set and FCustomColors has
                // lines. Entries that are empty or exactly "FFFFFFFF" are left out.
                if ((this.FOptions & TLMDColorCBOptions.coCustomColors) != 0 && this.FCustomColors.Count > 0)
                {
                    String Prefix = Borland.Vcl.Consts.Unit.SColorPrefix ;
                    String Chars = Borland.Vcl.Consts.Unit.SColorTags ;
                    for (i = 0; i < 16; i++)
                    {
                        String S1 = this.FCustomColors.get_Values(Prefix + Chars[i]);
                        // Each value is padded with leading zeros to 8 hex digits and prefixed
                        // with '$'. For example, "FF00" needs 8 - 4 = 4 zeros and becomes
                        // "$0000FF00", which DrawItem then reads with StrToInt.
                        if (!String.IsNullOrEmpty(S1) && !Object.Equals((Object)(S1), (Object)("FFFFFFFF")))
                            this.Items.Add(String.Concat((String)("$"), (String)(ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiFillString((Int32)(8 - (S1 != null ? S1.Length : 0)), (char)('0'))), (String)(S1)));
                    }
                }
            }
            // Goes through the SelectedColor setter, so in non-custom mode with coAllowAnyColor a
            // color missing from the new list is added back and selected.
            if ((Int32)color != -1)
                this.SelectedColor = color;
        }
        /// <summary>
        /// Owner-draw for one item. It works out the item's color and caption, then paints a swatch
        /// and/or text depending on FDisplayStyle. An item whose color resolves to 536870911 is
        /// left unpainted.
        /// </summary>
        protected internal override void DrawItem(int Index, TRect aRect, TOwnerDrawState State)
        {
            // The rectangle is narrowed by Margin on both sides and loses one pixel at the bottom
            // before any layout below.
            aRect.Right = (Int32)(aRect.Right - this.Margin);
            aRect.Left = (Int32)(aRect.Left + this.Margin);
            aRect.Bottom = (Int32)(aRect.Bottom - 1);
            UInt16 DTFormat;
            TCanvas C = this.Canvas;
            TLMDDrawTextStyles TextStyle;
            Int32 NewColor = default(Int32);
            String Txt = default(String);
            // When painting a copy of the control, the item text is ignored, and the color comes
            // from GetColorValue, whose caption is made with ColorToString.
            if ((this.ControlState & TControlState.csPaintCopy) != 0)
            {
                NewColor = (Int32)(this.GetColorValue());
                Txt = Borland.Vcl.Graphics.Unit.ColorToString((TColor)(NewColor));
            }
            else
            {
                // For "Name=Value" lines the caption is the name. If the line contains "cl"
                // anywhere, the value is resolved as a color identifier; otherwise StrToInt must
                // accept it, or the draw throws.
                if (Borland.Delphi.System.Unit.Pos((String)("="), (String)(this.Items[Index])) > 0)
                {
                    Txt = this.Items.get_Names(Index);
                    if (Borland.Delphi.System.Unit.Pos((String)("cl"), (String)(this.Items[Index])) > 0)
                    {
                        Borland.Vcl.Graphics.Unit.IdentToColor(this.Items.get_Values(Txt), ref NewColor);
                    }
                    else
                    {
                        NewColor = Borland.Vcl.SysUtils.Unit.StrToInt(this.Items.get_Values(Txt));
                    }
                }
                else if (!String.IsNullOrEmpty(this.Items[Index]))
                {
                    // Items starting with '$' are hex numbers. For example, "$000000FF" gives 255.
                    // Anything else is treated as an identifier such as "clRed".
                    if (this.Items[Index][0] == '$')
                    {
                        NewColor = Borland.Vcl.SysUtils.Unit.StrToInt(this.Items[Index]);
                    }
                    else
                    {
                        Borland.Vcl.Graphics.Unit.IdentToColor(this.Items[Index], ref NewColor);
                    }
                    // The caption is only set here for styles other than csColor. For "Name=Value"
                    // items the name is set above in every style.
                    if ((this.FDisplayStyle) != TLMDColorCBStyle.csColor)
                    {
                        // Drops the first two characters of items beginning with 'c', keeping at
                        // most 100 of the rest. For example, "clMaroon" is shown as "Maroon", and
                        // a two-character item gives "".
                        if (this.Items[Index][0] == 'c')
                            Txt = this.Items[Index].Length > 2 ? this.Items[Index].Substring(2, Math.Min(100, this.Items[Index].Length - 2)) : "";
                        else
                            Txt = this.Items[Index];
                    }
                }
            }
            if (NewColor != 536870911)
            {
                C.Brush.Color = (TColor)(NewColor);
                C.Brush.Style = TBrushStyle.bsSolid;
                DTFormat = (UInt16)(2080);
                DTFormat = (UInt16)(DTFormat | this.DrawTextBiDiModeFlags((int)(DTFormat)));
                // Enabled gives 8 | (1 << 1) = 10, and disabled gives 8 | (1 << 0) = 9. The low
                // bits therefore switch with Enabled.
                TextStyle = (TLMDDrawTextStyles)(UInt16)(8 | (1 << (this.Enabled ? 1 : 0)));
                TRect R;
                switch (this.FDisplayStyle)
                {
                    case TLMDColorCBStyle.csColor:
                        // csColor fills the item with the brush color, inset by 3 pixels on every
                        // side, with no caption.
                        C.Rectangle((Int32)(aRect.Left + 3), (Int32)(aRect.Top + 3), (Int32)(aRect.Right - 3), (Int32)(aRect.Bottom - 3));
                        break;
                    case TLMDColorCBStyle.csText:
                        // csText draws only the caption, on a clear brush so the background stays,
                        // shifted 2 pixels right and down.
                        C.Brush.Style = TBrushStyle.bsClear;
                        aRect.Left = (Int32)(aRect.Left + 2);
                        aRect.Top = (Int32)(aRect.Top + 2);
                        break;
                    case TLMDColorCBStyle.csColorText:
                    case TLMDColorCBStyle.csColor3DText:
                        // NewColor is reused as the swatch's right edge, which is safe because the
                        // brush color was already set. For example, with Left = 2, Top = 0 and
                        // Bottom = 15, the right edge is 2 + 8 + 15 = 25. That gives R = (6, 2,
                        // 25, 13), and the caption starts at 25 + 6 = 31.
                        NewColor = (Int32)(aRect.Left + 8 + (aRect.Bottom - aRect.Top));
                        R = Borland.Vcl.Types.Unit.Rect((Int32)(aRect.Left + 4), (Int32)(aRect.Top + 2), (Int32)(NewColor), (Int32)(aRect.Bottom - 2));
                        if (this.FDisplayStyle == TLMDColorCBStyle.csColor3DText)
                        {
                            // The 3D variant fills the swatch and then draws a lowered frame
                            // around it, instead of an outlined rectangle.
                            C.FillRect((TRect)(R));
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawStdFrame(this.Canvas, ref R, TLMDBorderStyle.bsLowered, (UInt16)(0));
                        }
                        else
                            C.Rectangle((Int32)(R.Left), (Int32)(R.Top), (Int32)(R.Right), (Int32)(R.Bottom));
                        // The brush is cleared after the swatch so the caption does not paint over
                        // the item background in the swatch color.
                        C.Brush.Style = TBrushStyle.bsClear;
                        aRect.Left = (Int32)(NewColor + 6);
                        aRect.Top = (Int32)(aRect.Top + 2);
                        break;
                }
                // Every style ends here. In csColor the caption is null unless the item was a
                // "Name=Value" line or a paint copy.
                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextExt(this.Canvas, (String)(Txt), this.Font3D, (TRect)(aRect), (Int32)(DTFormat), (TLMDDrawTextStyles)(TextStyle), IntPtr.Zero);
            }
        }
        /// <summary>
        /// Color used when painting a copy of the control. It returns 536870911 here, which
        /// DrawItem treats as "draw nothing", so a derived class must override it for the
        /// paint-copy path to show anything.
        /// </summary>
        protected internal virtual TColor GetColorValue()
        {
            TColor result;
            result = (TColor)536870911;
            return result;
        }
        /// <summary>
        /// Left empty, so the item height passed in is kept as it is.
        /// </summary>
        protected internal override void MeasureItem(int Index, ref int Height)
        {
        }
        /// <summary>
        /// At run time with coAllowDialog, a right click opens the color dialog, and the base
        /// handler is not called for that click. All other clicks, and any click at design time, go
        /// to the base class.
        /// </summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, Int32 X, Int32 Y)
        {
            if (Button == TMouseButton.mbRight && (Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 && (this.FOptions & TLMDColorCBOptions.coAllowDialog) != 0)
                this.Execute();
            else
                base.MouseDown(Button, Shift, X, Y);
        }
        /// <summary>
        /// Loading skipped the rebuild in SetCustomMode, so the list is built here once every
        /// streamed property, such as Options and CustomColors, has been set.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            this.CreateColorList();
        }
        protected internal override void DoSelect()
        {
            base.DoSelect();
        }

        /// <summary>
        /// The defaults are default colors plus any-color selection, shown as swatch with text.
        /// GetChange(null) then takes the window-recreate path, not the list rebuild.
        /// </summary>
        public TLMDCustomColorListBox(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            this.FCustomColors = new TStringList();
            // The handler is attached right after creation, so every later change to FCustomColors
            // rebuilds the list.
            this.FCustomColors.OnChange = new TNotifyEvent(this.GetChange);
            this.FOptions = TLMDColorCBOptions.coDefaultColors | TLMDColorCBOptions.coAllowAnyColor;
            this.FDisplayStyle = TLMDColorCBStyle.csColorText;
            this.GetChange(null);
        }

        /// <summary>
        /// Disposed_ guards against a second call. FCustomColors is freed before the base teardown,
        /// and the flag is set only after both have run.
        /// </summary>
        public override void Destroy()
        {
            if (!this.Disposed_)
            {
                this.FCustomColors.Free();
                base.Destroy();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Runs the dialog against FCustomColors. When the user confirms, the colors copied back
        /// fire OnChange and rebuild the list.
        /// </summary>
        public Boolean Execute()
        {
            Boolean result;
            result = this.ExecuteEnh(this.FCustomColors);
            return result;
        }
        /// <summary>
        /// Shows a color dialog seeded from aList, the dialog options, the current selection and
        /// the help context. It returns true only if the user confirms. In custom mode no dialog is
        /// shown and the result is false.
        /// </summary>
        public Boolean ExecuteEnh(TStrings aList)
        {
            Boolean result = false;
            if (!this.FCustomMode)
            {
                TColorDialog Dlg = new TColorDialog(this);
                try
                {
                    Dlg.CustomColors.Assign(aList);
                    Dlg.Options = this.FDlgOptions;
                    Dlg.Color = this.SelectedColor;
                    ((TCommonDialog)(Dlg)).HelpContext = (THelpContext)(this.FContext);
                    // The before-show event fires after the dialog is fully set up but before
                    // Execute, so a handler can still change its settings.
                    if (this.FOnEnterDialog != null)
                        this.FOnEnterDialog((TLMDCustomColorListBox)(this), (TColorDialog)(Dlg));
                    result = ((TCommonDialog)(Dlg)).Execute();
                    // Only on confirmation are the dialog's custom colors copied back into aList
                    // and its color selected. With coAllowAnyColor, that may append a new item.
                    if (result)
                    {
                        aList.Assign(Dlg.CustomColors);
                        this.SelectedColor = ((TColorDialog)(Dlg)).Color;
                    }
                    // The after-dialog event fires whether the user confirmed or cancelled. The
                    // finally block frees the dialog even if a handler throws.
                    if (this.FOnFinishedDialog != null)
                        this.FOnFinishedDialog((TLMDCustomColorListBox)(this), (TColorDialog)(Dlg));
                }
                finally
                {
                    ((TCommonDialog)(Dlg)).Free();
                }
            }
            return result;
        }
        /// <summary>
        /// Public way to force a rebuild of the list from the current mode, options and custom
        /// colors.
        /// </summary>
        public void Init()
        {
            this.CreateColorList();
        }
        /// <summary>
        /// Loads FCustomColors through ZALNETORLoadCustomColorList. Changes to the list go through
        /// its OnChange handler, which rebuilds the items.
        /// </summary>
        public void LoadCustomColors(Object IniFile, [In]String Section)
        {
            ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORLoadCustomColorList(IniFile, (String)(Section), this.FCustomColors);
        }
        /// <summary>
        /// Writes FCustomColors through ZALNETORSaveCustomColorList. It reads the list and does not
        /// rebuild anything.
        /// </summary>
        public void SaveCustomColors(Object IniFile, [In]String Section)
        {
            ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORSaveCustomColorList(IniFile, (String)(Section), this.FCustomColors);
        }

        /// <summary>
        /// Read-only indexer exposed under the name "Colors". It returns the parsed color of each
        /// item, or -1 when the item cannot be parsed.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Colors")]
        [System.ComponentModel.Browsable(false)]
        public TColor this[int index]
        {
            get
            {
                TColor result = this.GetColor(index);
                return result;
            }
        }

        /// <summary>
        /// Accessor paired with the indexer, returning the display name of the item at index from
        /// GetColorName.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public String get_ColorName(Int32 index)
        {
            String result = GetColorName(index);
            return result;
        }

        /// <summary>
        /// Read-only; it is "" when nothing is selected.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public String SelectedColorName
        {
            get
            {
                String result = this.GetSelectedColorName();
                return result;
            }
        }

        /// <summary>
        /// Reading gives -1 when nothing is selected or the item cannot be parsed. Writing selects
        /// a matching item and, outside custom mode, may append one.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TColor SelectedColor
        {
            get
            {
                TColor result = this.GetSelectedColor();
                return result;
            }
            set
            {
                this.SetSelectedColor(value);
            }
        }

        /// <summary>
        /// Redeclared only to change the attributes. Reading and writing go straight to the base
        /// Text, which GetChange and SetSelectedColor compare against.
        /// </summary>
        [Borland.Vcl.Controls.TCaption]
        [System.ComponentModel.Browsable(false)]
        public new String Text
        {
            [return: Borland.Vcl.Controls.TCaption]
            get
            {
                String result = base.Text;
                return result;
            }

            [param: Borland.Vcl.Controls.TCaption]
            [param: In]
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Passes through to the base About property.
        /// </summary>
        [TLMDAboutVar]
        [System.ComponentModel.Browsable(true)]
        public new String About
        {
            [return: TLMDAboutVar]
            get
            {
                String result = base.About;
                return result;
            }

            [param: TLMDAboutVar]
            set
            {
                base.About = value;
            }
        }

        /// <summary>
        /// Writing goes through SetCustomMode, which rebuilds the list except while loading.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public Boolean CustomMode
        {
            get
            {
                Boolean result = this.FCustomMode;
                return result;
            }
            set
            {
                this.SetCustomMode(value);
            }
        }

        /// <summary>
        /// The getter returns the live list. The setter copies from the given strings in custom
        /// mode, and outside it keeps only the 16 keyed hex entries.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TStrings CustomColors
        {
            get
            {
                TStrings result = this.GetCustomColors();
                return result;
            }
            set
            {
                this.SetCustomColors(value);
            }
        }

        /// <summary>
        /// Stored only; it is applied the next time ExecuteEnh builds a dialog.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TColorDialogOptions DlgOptions
        {
            get
            {
                TColorDialogOptions result = this.FDlgOptions;
                return result;
            }
            set
            {
                this.FDlgOptions = value;
            }
        }

        /// <summary>
        /// Stored only; it is copied to the dialog's HelpContext in ExecuteEnh.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public THelpContext DlgHelpContext
        {
            get
            {
                THelpContext result = this.FContext;
                return result;
            }
            set
            {
                this.FContext = value;
            }
        }

        /// <summary>
        /// Writing goes through SetDisplayStyle, which recreates the window so every item is
        /// repainted.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)2)]
        public TLMDColorCBStyle DisplayStyle
        {
            get
            {
                TLMDColorCBStyle result = this.FDisplayStyle;
                return result;
            }
            set
            {
                this.SetDisplayStyle(value);
            }
        }

        /// <summary>
        /// Writing goes through SetOptions, which rebuilds the list only outside custom mode.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)9)]
        [System.ComponentModel.Browsable(true)]
        public TLMDColorCBOptions Options
        {
            get
            {
                TLMDColorCBOptions result = this.FOptions;
                return result;
            }
            set
            {
                this.SetOptions(value);
            }
        }

        /// <summary>
        /// This and the following accessor, stored_ and property members pass straight through to
        /// the base class and only redeclare the members on this type.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public new TColor get_Color()
        {
            TColor result = base.Color;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new void set_Color(TColor Value)
        {
            base.Color = Value;
        }

        public new Boolean stored_Color()
        {
            Boolean result = base.stored_Color();
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new Boolean get_Ctl3D()
        {
            Boolean result = base.Ctl3D;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new void set_Ctl3D(Boolean Value)
        {
            base.Ctl3D = Value;
        }

        public new Boolean stored_Ctl3D()
        {
            Boolean result = base.stored_Ctl3D();
            return result;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new Boolean CtlXP
        {
            get
            {
                Boolean result = base.CtlXP;
                return result;
            }
            set
            {
                base.CtlXP = value;
            }
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public new TDragMode DragMode
        {
            get
            {
                TDragMode result = base.DragMode;
                return result;
            }

            set
            {
                base.DragMode = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-12))]
        public new TCursor DragCursor
        {
            get
            {
                TCursor result = base.DragCursor;
                return result;
            }

            set
            {
                base.DragCursor = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new Boolean get_Enabled()
        {
            Boolean result = base.Enabled;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new void set_Enabled(Boolean Value)
        {
            base.Enabled = Value;
        }

        public new Boolean stored_Enabled()
        {
            Boolean result = base.stored_Enabled();
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new TFont get_Font()
        {
            TFont result = base.Font;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new void set_Font(TFont Value)
        {
            base.Font = Value;
        }

        public new Boolean stored_Font()
        {
            Boolean result = base.stored_Font();
            return result;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new Boolean ParentColor
        {
            get
            {
                Boolean result = base.ParentColor;
                return result;
            }
            set
            {
                base.ParentColor = value;
            }
        }

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new Boolean ParentCtl3D
        {
            get
            {
                Boolean result = base.ParentCtl3D;
                return result;
            }

            set
            {
                base.ParentCtl3D = value;
            }
        }

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new Boolean ParentFont
        {
            get
            {
                Boolean result = base.ParentFont;
                return result;
            }

            set
            {
                base.ParentFont = value;
            }
        }

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new Boolean ParentShowHint
        {
            get
            {
                Boolean result = base.ParentShowHint;
                return result;
            }

            set
            {
                base.ParentShowHint = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public new TPopupMenu PopupMenu
        {
            get
            {
                TPopupMenu result = base.PopupMenu;
                return result;
            }

            set
            {
                base.PopupMenu = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new Boolean get_ShowHint()
        {
            Boolean result = base.ShowHint;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new void set_ShowHint(Boolean Value)
        {
            base.ShowHint = Value;
        }

        public new Boolean stored_ShowHint()
        {
            Boolean result = base.stored_ShowHint();
            return result;
        }

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new TTabOrder TabOrder
        {
            get
            {
                TTabOrder result = base.TabOrder;
                return result;
            }

            set
            {
                base.TabOrder = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public new Boolean TabStop
        {
            get
            {
                Boolean result = base.TabStop;
                return result;
            }

            set
            {
                base.TabStop = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new Boolean get_Visible()
        {
            Boolean result = base.Visible;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new void set_Visible(Boolean Value)
        {
            base.Visible = Value;
        }

        public new Boolean stored_Visible()
        {
            Boolean result = base.stored_Visible();
            return result;
        }

        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public new Boolean Sorted
        {
            get
            {
                Boolean result = base.Sorted;
                return result;
            }
            set
            {
                base.Sorted = value;
            }
        }

        /// <summary>
        /// MethodImplOptions.Synchronized makes each of these accessors take a lock on this
        /// instance while it runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnClick()
        {
            TNotifyEvent result = base.get_OnClick();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnClick(TNotifyEvent Value)
        {
            base.set_OnClick(Value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new Boolean stored_OnClick()
        {
            Boolean result = base.stored_OnClick();
            return result;
        }

        /// <summary>
        /// Adding and removing handlers forwards to the base OnClick event, so multiple handlers
        /// are kept by the base.
        /// </summary>
        public new event TNotifyEvent OnClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnClick += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnClick -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnDblClick()
        {
            TNotifyEvent result = base.get_OnDblClick();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnDblClick(TNotifyEvent Value)
        {
            base.set_OnDblClick(Value);
        }

        public new event TNotifyEvent OnDblClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnDblClick += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnDblClick -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TDragDropEvent get_OnDragDrop()
        {
            TDragDropEvent result = base.get_OnDragDrop();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnDragDrop(TDragDropEvent Value)
        {
            base.set_OnDragDrop(Value);
        }

        public new event TDragDropEvent OnDragDrop
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnDragDrop += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnDragDrop -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TDragOverEvent get_OnDragOver()
        {
            TDragOverEvent result = base.get_OnDragOver();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnDragOver(TDragOverEvent Value)
        {
            base.set_OnDragOver(Value);
        }

        public new event TDragOverEvent OnDragOver
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnDragOver += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnDragOver -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TEndDragEvent get_OnEndDrag()
        {
            TEndDragEvent result = base.get_OnEndDrag();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnEndDrag(TEndDragEvent Value)
        {
            base.set_OnEndDrag(Value);
        }

        public new event TEndDragEvent OnEndDrag
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnEndDrag += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnEndDrag -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnEnter()
        {
            TNotifyEvent result = base.get_OnEnter();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnEnter(TNotifyEvent Value)
        {
            base.set_OnEnter(Value);
        }

        public new event TNotifyEvent OnEnter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnEnter += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnEnter -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnExit()
        {
            TNotifyEvent result = base.get_OnExit();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnExit(TNotifyEvent Value)
        {
            base.set_OnExit(Value);
        }

        public new event TNotifyEvent OnExit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnExit += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnExit -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TKeyEvent get_OnKeyDown()
        {
            TKeyEvent result = base.get_OnKeyDown();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnKeyDown(TKeyEvent Value)
        {
            base.set_OnKeyDown(Value);
        }

        public new event TKeyEvent OnKeyDown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnKeyDown += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnKeyDown -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TKeyPressEvent get_OnKeyPress()
        {
            TKeyPressEvent result = base.get_OnKeyPress();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnKeyPress(TKeyPressEvent Value)
        {
            base.set_OnKeyPress(Value);
        }

        public new event TKeyPressEvent OnKeyPress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnKeyPress += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnKeyPress -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TKeyEvent get_OnKeyUp()
        {
            TKeyEvent result = base.get_OnKeyUp();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnKeyUp(TKeyEvent Value)
        {
            base.set_OnKeyUp(Value);
        }

        public new event TKeyEvent OnKeyUp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnKeyUp += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnKeyUp -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TStartDragEvent get_OnStartDrag()
        {
            TStartDragEvent result = base.get_OnStartDrag();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnStartDrag(TStartDragEvent Value)
        {
            base.set_OnStartDrag(Value);
        }

        public new event TStartDragEvent OnStartDrag
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnStartDrag += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnStartDrag -= value;
            }
        }

        /// <summary>
        /// Returns the single handler that ExecuteEnh calls before the dialog is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDOnColorDialogEvent get_OnBeforeDialogShow()
        {
            TLMDOnColorDialogEvent result = this.FOnEnterDialog;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnBeforeDialogShow(TLMDOnColorDialogEvent Value)
        {
            this.FOnEnterDialog = Value;
        }

        /// <summary>
        /// Holds one handler only: add replaces any existing handler, and remove clears it
        /// whichever handler is passed.
        /// </summary>
        public event TLMDOnColorDialogEvent OnBeforeDialogShow
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnBeforeDialogShow(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnBeforeDialogShow(null);
            }
        }

        /// <summary>
        /// Returns the single handler that ExecuteEnh calls after the dialog closes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDOnColorDialogEvent get_OnAfterDialogShow()
        {
            TLMDOnColorDialogEvent result = this.FOnFinishedDialog;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnAfterDialogShow(TLMDOnColorDialogEvent Value)
        {
            this.FOnFinishedDialog = Value;
        }

        /// <summary>
        /// Also single-handler: add replaces the stored handler, and remove sets it to null
        /// regardless of the argument.
        /// </summary>
        public event TLMDOnColorDialogEvent OnAfterDialogShow
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnAfterDialogShow(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnAfterDialogShow(null);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new TAnchors get_Anchors()
        {
            TAnchors result = base.Anchors;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new void set_Anchors(TAnchors Value)
        {
            base.Anchors = Value;
        }

        public new Boolean stored_Anchors()
        {
            Boolean result = base.stored_Anchors();
            return result;
        }

        /// <summary>
        /// Passes the size constraints through to the base class.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public new TSizeConstraints Constraints
        {
            get
            {
                TSizeConstraints result = base.Constraints;
                return result;
            }

            [param: In]
            set
            {
                base.Constraints = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new TDragKind DragKind
        {
            get
            {
                TDragKind result = base.DragKind;
                return result;
            }
            set
            {
                base.DragKind = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new TBiDiMode get_BiDiMode()
        {
            TBiDiMode result = base.BiDiMode;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public new void set_BiDiMode(TBiDiMode Value)
        {
            base.BiDiMode = Value;
        }

        public new Boolean stored_BiDiMode()
        {
            Boolean result = base.stored_BiDiMode();
            return result;
        }

        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new Boolean ParentBiDiMode
        {
            get
            {
                Boolean result = base.ParentBiDiMode;
                return result;
            }
            set
            {
                base.ParentBiDiMode = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TEndDragEvent get_OnEndDock()
        {
            TEndDragEvent result = base.get_OnEndDock();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnEndDock(TEndDragEvent Value)
        {
            base.set_OnEndDock(Value);
        }

        /// <summary>
        /// Docking events forward to the base events, the same way the drag events above do.
        /// </summary>
        public new event TEndDragEvent OnEndDock
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnEndDock += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnEndDock -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TStartDockEvent get_OnStartDock()
        {
            TStartDockEvent result = base.get_OnStartDock();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnStartDock(TStartDockEvent Value)
        {
            base.set_OnStartDock(Value);
        }

        public new event TStartDockEvent OnStartDock
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                base.OnStartDock += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                base.OnStartDock -= value;
            }
        }
    }
}
