/*
 * Implements a multi-column list box as a scroll box that owns a header control and an inner list
 * box, where each item is one string whose columns are separated by a delimiter character. The
 * inner list box calls DrawItem for every row. DrawItem splits the item text and draws each part
 * inside the width of the matching header section, after PrepareDrawItem has chosen the colors,
 * and then adds optional grid lines. Most properties forward to the header or the list box, often
 * through indexed Get/Set methods keyed by small integers. A positive VirtualWidth places both
 * children by hand at a width larger than the client so the outer box scrolls horizontally, and
 * AlignControls keeps that layout. Column widths can be saved to and restored from an ini control
 * as a comma-separated string, and SpecialSort orders items by chosen columns with a recursive
 * quicksort.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;

#pragma warning disable 108 // Disable "CS0108 - Member hides inherited member; missing new keyword"
#pragma warning disable 162 // Disable "CS0162 - Unreachable code"

namespace ZALNETOR.Vcl {
/// <summary>
/// Public component type that implements ILMDValidatingMsgControl through SetErrorMessage and
/// GetLastErrorMessage, which use the list items as the message store.
/// </summary>
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORListBox")]
public class TLMDListBox : TLMDCustomScrollBox, ILMDValidatingMsgControl {
  /**
   * <summary>Referenz auf den internen Header Control</summary>
   */
  internal TLMDHeaderControl FHeader;
  /**
   * <summary>Trennzeichen der Spalten in den Einträgen, auch für das Zeichnen der GridLines</summary>
   */
  internal char FDelimiter;
  /**
   * <summary>Ob absteigend sortiert wird</summary>
   */
  internal bool FDesc;
  /**
   * <summary>Sichtbar der horizontale Scrollbar oder nicht</summary>
   */
  internal bool FHScroll;
  /// <summary>
  /// Which grid lines DrawItem paints: glHorizontal, glVertical, glBoth or glNone. The constructor
  /// sets glNone.
  /// </summary>
  internal TLMDLBGridLines FGridLines;
  /// <summary>
  /// Inner list box that holds Items and paints rows through DrawItem. The constructor creates it
  /// as a TLMDInnerListBox and Destroy frees it.
  /// </summary>
  internal TLMDExtListBox FListBox;
  /// <summary>
  /// Drawing mode kept here rather than on the inner list box. DrawItem hands drawing to OnDrawItem
  /// only when it is not lbStandard, and SetListBoxStyle derives measuring and virtual mode from
  /// it.
  /// </summary>
  internal TListBoxStyle FListBoxStyle;
  internal TColor FSelectedFontColor;
  internal TColor FGridHorzColor;
  internal TColor FGridVertColor;
  internal TColor FSelColor;
  internal TFontStyles FSelectedFontStyle;
  internal TSectionEvent FOnHeaderSized;
  internal TSectionNotifyEvent FOnHeaderResize;
  internal TDrawItemEvent FOnDrawItem;
  internal TLMDLBCompareItemEvent FOnCompare;
  /// <summary>
  /// Width in pixels given to header and list box when it is larger than the client. 0 means no
  /// virtual width, so the list box fills the client area.
  /// </summary>
  internal int FVirtualWidth;
  internal TLMDIniCtrl FIniLink;
  /// <summary>
  /// Chooses where DoReadData and DoWriteData keep column widths. liLink uses FIniLink, liAuto uses
  /// the application ini, and anything else only raises the ini events.
  /// </summary>
  internal TLMDIniUse FIniUse;
  /// <summary>
  /// Section and key under which the width string is stored. SaveSection and SaveKey compare them
  /// with the constructor defaults.
  /// </summary>
  internal string FSection;
  internal string FKey;
  internal TLMDIniCtrlEvent FOnIniReadData;
  internal TLMDIniCtrlEvent FOnIniWriteData;
  /// <summary>
  /// Label option bits that GetOptionsFlag turns into DrawText flags.
  /// </summary>
  internal TLMDLabelOptions FOptions;
  internal TDrawItemEvent FOnPrepareDrawItem;
  internal TPenStyle FGridHorzStyle;
  internal TPenStyle FGridVertStyle;
  /// <summary>
  /// When true, UpdateVirtualWidth derives FVirtualWidth from the summed header section widths.
  /// </summary>
  internal bool FVirtualAutoWidth;
  internal bool FAlternateLineColors;
  internal TColor FAltColor;
  internal TColor FAltFontColor;
  /// <summary>
  /// Called by PrepareDrawItem after the default colors are chosen. It may change the background
  /// color and the canvas font for one row.
  /// </summary>
  internal TLMDLBGetLineSettingsEvent FOnGetLineSettings;

  /**
   * <summary>Liest die ZALNETORListBox-Eigenschaften aus und gibt diese als "Bool" zurück</summary>
   * <param name="Index">0 - Enabled<br />
1 - ExtendedSelect<br />
2 - HeaderVisible<br />
3 - MultiSelect<br />
4 - Sorted<br />
5 - AllowResize<br />
6 - ShowHint<br />
7 - ParentShowHint<br />
8 - TabStop<br />
9 - ItemAutoHeight<br />
12 - HeaderHotTrack<br />
13 - HeaderFlat<br />
15 - BeveledFocus</param>
   */
  internal bool GetBool(int Index) {
    // Indexes 10, 11, 14 and any unlisted value return false. AlternateColors (14) and
    // VirtualAutoWidth (16) are written by SetBool but read back from their own fields by their
    // properties.
    bool result;
    switch (Index) {
      case 0: result = FListBox.Enabled; break;
      case 1: result = FListBox.ExtendedSelect; break;
      case 2: result = FHeader.Visible; break;
      case 3: result = FListBox.MultiSelect; break;
      case 4: result = FListBox.Sorted; break;
      case 5: result = FHeader.Enabled; break;
      case 6: result = FListBox.ShowHint; break;
      case 7: result = FListBox.ParentShowHint; break;
      case 8: result = FListBox.TabStop; break;
      case 9: result = FListBox.ItemAutoHeight; break;
      case 12: result = FHeader.HotTrack; break;
      // HeaderFlat is derived from the header style, so any style other than hsFlat reads as
      // false.
      case 13: result = FHeader.Style == THeaderStyle.hsFlat; break;
      case 15: result = FListBox.BeveledFocus; break;
      default: result = false; break;
    }
    return result;
  }

  /**
   * <summary>Liefert den Wert des Eigenschaft "Canvas" zurück</summary>
   */
  internal TCanvas GetCanvas() {
    TCanvas result = FListBox.Canvas;
    return result;
  }

  /**
   * <summary>Liest die ZALNETORListBox-Eigenschaften aus und gibt diese als "Color" zurück</summary>
   * <param name="Index">0 - Color<br />
1 - SelectedColor<br />
7 - BevelFocusShadowColor<br />
8 - BevelFocusLightColor</param>
   */
  internal TColor GetColor(int Index) {
    // Only indexes 0, 1, 7 and 8 are read here. The grid, alternate and selected-font colors are
    // read from their fields by the properties, and unknown indexes give clWhite.
    TColor result;
    switch (Index) {
      case 0: result = FListBox.Color; break;
      case 1: result = FSelColor; break;
      case 7: result = FListBox.BevelFocusShadowColor; break;
      case 8: result = FListBox.BevelFocusLightColor; break;
      default: result = TColor.clWhite; break;
    }
    return result;
  }

  /**
   * <summary>Liest die ZALNETORListBox-Eigenschaften aus und gibt diese als "Cursor" zurück</summary>
   * <param name="Index">0 - Cursor<br />
1 - DragCursor</param>
   */
  internal TCursor GetCursor(int Index) {
    TCursor result;
    switch (Index) {
      case 0: result = FListBox.Cursor; break;
      case 1: result = FListBox.DragCursor; break;
      // An unknown index yields cursor value 0.
      default: result = 0; break;
    }
    return result;
  }

  /**
   * <summary>Liest die ZALNETORListBox-Eigenschaften aus und gibt diese als "Font" zurück</summary>
   * <param name="Index">0 - HeaderFont<br />
1 - ListBoxFont</param>
   */
  internal TFont GetFont(int Index) {
    TFont result;
    switch (Index) {
      case 0: result = FHeader.Font; break;
      case 1: result = FListBox.Font; break;
      // Any other index returns null.
      default: result = null; break;
    }
    return result;
  }

  /**
   * <summary>Liest die ZALNETORListBox-Eigenschaften aus und gibt diese als "String" zurück</summary>
   */
  internal string GetHint() {
    string result = FListBox.Hint;
    return result;
  }

  /**
   * <summary>Liest die ZALNETORListBox-Eigenschaften aus und gibt diese als "ImeMode" zurück</summary>
   */
  internal TImeMode GetImeMode() {
    TImeMode result = FListBox.ImeMode;
    return result;
  }

  /**
   * <summary>Liest die ZALNETORListBox-Eigenschaften aus und gibt diese als "ImeName" zurück</summary>
   */
  [return: Borland.Vcl.Controls.TImeName]
  internal string GetImeName() {
    string result = FListBox.ImeName;
    return result;
  }

  /**
   * <summary>Liest die ZALNETORListBox-Eigenschaften aus und gibt diese als "Integer" zurück</summary>
   * <param name="Index">0 - HeaderHeight<br />
1 - ItemIndex<br />
2 - TopIndex<br />
3 - SelCount<br />
4 - ItemHeight<br />
5 - SectionCount</param>
   */
  internal int GetInteger(int Index) {
    // SelCount and SectionCount have no matching case in SetInteger. Unknown indexes give 0.
    int result;
    switch (Index) {
      case 0: result = FHeader.Height; break;
      case 1: result = FListBox.ItemIndex; break;
      case 2: result = FListBox.TopIndex; break;
      case 3: result = FListBox.SelCount; break;
      case 4: result = FListBox.ItemHeight; break;
      case 5: result = FHeader.Sections.Count; break;
      default: result = 0; break;
    }
    return result;
  }

  /**
   * <summary>Liefert den Wert der Eigenschaft Items zurück</summary>
   */
  internal TStrings GetItems() {
    TStrings result = FListBox.Items;
    return result;
  }

  /**
   * <summary>Liefert den Wert der Eigenschaft DragMode zurück</summary>
   */
  internal TDragMode GetDragMode() {
    TDragMode result = FListBox.DragMode;
    return result;
  }

  /**
   * <summary>Liefert den Ergebniswert des Ereignis Get_OnMeasureItem zurück</summary>
   */
  internal TMeasureItemEvent GetMeasureItemEvent() {
    TMeasureItemEvent result = FListBox.get_OnMeasureItem();
    return result;
  }

  /**
   * <summary>Liefert den Ergebniswert des Ereignis OnClick des Headers zurück</summary>
   */
  internal TSectionNotifyEvent GetSectionEvent() {
    // Header click, track and draw-section handlers are stored on the header itself, not in fields
    // of this class.
    TSectionNotifyEvent result = FHeader.OnSectionClick;
    return result;
  }

  /**
   * <summary>Liefert den Ergebniswert des Ereignis OnTrack des Headers zurück</summary>
   */
  internal TSectionTrackEvent GetSectionTrackEvent() {
    TSectionTrackEvent result = FHeader.OnSectionTrack;
    return result;
  }

  /**
   * <summary>Gibt true zurück, wenn der Listboxeintrag Index selektiert ist, sonst false.</summary>
   * <param name="index">ItemIndex</param>
   */
  internal bool GetSelected(int index) {
    bool result = FListBox.get_Selected(index);
    return result;
  }

  /**
   * <summary>Liefert den Ergebniswert des Ereignis OnDrawSection des Headers zurück</summary>
   */
  internal TDrawSectionEvent GetDrawSectionEvent() {
    TDrawSectionEvent result = FHeader.OnDrawSection;
    return result;
  }

  /**
   * <summary>Liefert die ScrollBar-Klasse d. vertikalen Scrollbar</summary>
   */
  internal TControlScrollBar GetControlBar() {
    // Exposes the outer scroll box's vertical scrollbar, which the constructor hides.
    TControlScrollBar result = base.VertScrollBar;
    return result;
  }

  /// <summary>
  /// The data callbacks are stored on the inner list box, not in fields of this class.
  /// </summary>
  internal TLBGetDataEvent GetOnData() {
    TLBGetDataEvent result = FListBox.get_OnData();
    return result;
  }

  internal TLBFindDataEvent GetOnDataFind() {
    TLBFindDataEvent result = FListBox.get_OnDataFind();
    return result;
  }

  /// <summary>
  /// Reads and writes go straight to the inner list box's Count.
  /// </summary>
  internal int GetCount() {
    int result = FListBox.Count;
    return result;
  }

  internal void SetOnData(TLBGetDataEvent aValue) {
    FListBox.set_OnData(aValue);
  }

  internal void SetOnDataFind(TLBFindDataEvent aValue) {
    FListBox.set_OnDataFind(aValue);
  }

  internal void SetCount(int aValue) {
    FListBox.Count = aValue;
  }

  /**
   * <summary>Setzt den Wert von Eigenschaften, die vom Typ "Bool" sind</summary>
   * <param name="Index">0 - Enabled<br />
1 - ExtendedSelect<br />
2 - HeaderVisible<br />
3 - MultiSelect<br />
4 - Sorted<br />
5 - AllowResize<br />
6 - ShowHint<br />
7 - ParentShowHint<br />
8 - TabStop<br />
9 - ItemAutoHeight<br />
12 - HeaderHotTrack<br />
13 - HeaderFlat<br />
14 - AlternateColors<br />
15 - BeveledFocus<br />
16 - VirtualAutoWidth</param>
   */
  internal void SetBool(int Index, bool aValue) {
    // Most cases write only when the value changes. Cases 9, 12, 13 and 15 always write, and
    // unknown indexes are ignored.
    switch (Index) {
      case 0:
        // Enabled is applied to the list box, the header and the scroll box together, keyed on the
        // list box state. A header disabled separately through AllowResize (index 5) is therefore
        // enabled again here.
        if (FListBox.Enabled != aValue) {
          FListBox.Enabled = aValue;
          FHeader.Enabled = aValue;
          base.Enabled = aValue;
        }
        break;
      case 1:
        if (FListBox.ExtendedSelect != aValue) {
          FListBox.ExtendedSelect = aValue;
        }
        break;
      case 2:
        // Showing or hiding the header changes the space left for the list box, so Realign runs
        // the alignment again.
        if (aValue != FHeader.Visible)
        {
          FHeader.Visible = aValue;
          Realign();
        }
        break;
      case 3:
        if (FListBox.MultiSelect != aValue) {
          FListBox.MultiSelect = aValue;
        }
        break;
      case 4:
        if (FListBox.Sorted != aValue) {
          FListBox.Sorted = aValue;
        }
        break;
      case 5:
        // AllowResize is stored as the header's Enabled flag.
        if (aValue != FHeader.Enabled) {
          FHeader.Enabled = aValue;
        }
        break;
      case 6:
        // Hint flags are mirrored to the header so both children show hints alike.
        if (aValue != FListBox.ShowHint) {
          FListBox.ShowHint = aValue;
          FHeader.ShowHint = aValue;
        }
        break;
      case 7:
        if (aValue != FListBox.ParentShowHint) {
          FListBox.ParentShowHint = aValue;
          FHeader.ParentShowHint = aValue;
        }
        break;
      case 8:
        if (FListBox.TabStop != aValue) {
          FListBox.TabStop = aValue;
        }
        break;
      case 9:
        FListBox.ItemAutoHeight = aValue;
        break;
      case 12:
        FHeader.HotTrack = aValue;
        break;
      case 13:
        if (aValue)
          FHeader.Style = THeaderStyle.hsFlat;
        else
          FHeader.Style = THeaderStyle.hsButtons;
        break;
      case 14:
        FAlternateLineColors = aValue;
        // Alternate row colors are read only while painting, so a repaint is forced, except while
        // the form is loading or the control is hidden.
        if (Visible && ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0))
          FListBox.Refresh();
        break;
      case 15:
        FListBox.BeveledFocus = aValue;
        break;
      case 16:
        // Turning auto width on computes the width from the header sections and lays out again.
        // Turning it off goes through the VirtualWidth setter with 0, which restores client
        // alignment of both children.
        if (FVirtualAutoWidth != aValue) {
          FVirtualAutoWidth = aValue;
          if (aValue) {
            UpdateVirtualWidth();
            Realign();
            FListBox.Invalidate();
          } else
            VirtualWidth = 0;
        }
        break;
    }
  }

  /**
   * <summary>Setzt schreibend die Farbeigenschaften von "ListBox", "Header" und "GridLines"</summary>
   * <param name="Index">Color<br />
1 - SelectedColor<br />
2 - GridHorzColor<br />
3 - GridVertColor<br />
4 - SelectedFontColor<br />
5 - AltLineColor<br />
6 - AltFontColor<br />
7 - BevelFocusShadowColor<br />
8 - BevelFocusLightColor</param>
   */
  internal void SetColor(int Index, TColor aValue) {
    // Each case returns early when the value is unchanged, which also skips the Refresh at the
    // end. An index outside 0 to 8 changes nothing but still refreshes.
    switch (Index) {
      case 0:
        if (FListBox.Color == aValue) return;
        FListBox.Color = aValue;
        break;
      case 1:
        if (FSelColor == aValue) return;
        FSelColor = aValue;
        break;
      case 2:
        if (FGridHorzColor == aValue) return;
        FGridHorzColor = aValue;
        break;
      case 3:
        if (FGridVertColor == aValue) return;
        FGridVertColor = aValue;
        break;
      case 4:
        if (FSelectedFontColor == aValue) return;
        FSelectedFontColor = aValue;
        break;
      case 5:
        if (FAltColor == aValue) return;
        FAltColor = aValue;
        break;
      case 6:
        if (FAltFontColor == aValue) return;
        FAltFontColor = aValue;
        break;
      case 7:
        if (FListBox.BevelFocusShadowColor == aValue) return;
        FListBox.BevelFocusShadowColor = aValue;
        break;
      case 8:
        if (FListBox.BevelFocusLightColor == aValue) return;
        FListBox.BevelFocusLightColor = aValue;
        break;
    }
    FListBox.Refresh();
  }

  /**
   * <summary>Setzt schreibend den Aussehen des Cursors</summary>
   * <param name="Index">Cursor als Aussehen des Cursors<br />
1 - DragCursor als Aussehen des Cursors</param>
   */
  internal void SetCursor(int Index, TCursor aValue) {
    // Indexes other than 0 and 1 are ignored.
    switch (Index) {
      case 0: FListBox.Cursor = aValue; break;
      case 1: FListBox.DragCursor = aValue; break;
    }
  }

  /**
   * <summary>Setzt schreibend die GridLine-Eigenschaft "GridLines"</summary>
   */
  internal void SetGridLines(TLMDLBGridLines aValue) {
    // Grid lines are drawn per row in DrawItem, so the list box is repainted on change.
    if (aValue != FGridLines) {
      FGridLines = aValue;
      FListBox.Refresh();
    }
  }

  /**
   * <summary>Setzt schreibend die Delimiterunterteilung</summary>
   */
  internal void SetDelimiter(char aValue) {
    // Changing the delimiter changes how every stored item splits into columns. The items are not
    // rewritten, only repainted.
    if (aValue != FDelimiter) {
      FDelimiter = aValue;
      FListBox.Refresh();
    }
  }

  /**
   * <summary>Setzt schreibend die Drag-Einstellung</summary>
   */
  internal void SetDragMod(TDragMode aValue) {
    FListBox.DragMode = aValue;
  }

  /**
   * <summary>Setzt schreibend die Fonteigenschaften des Headers oder der ListBox</summary>
   * <param name="Index">0 - HeaderFont<br />
1 - ListBoxListBox</param>
   */
  internal void SetFont(int Index, TFont aValue) {
    // Assign copies the font settings into the child's own font object, so the caller keeps
    // ownership of aValue.
    switch (Index) {
      case 0: FHeader.Font.Assign(aValue); break;
      case 1: FListBox.Font.Assign(aValue); break;
    }
  }

  /**
   * <summary>Setzt den String für die Eigenschaft "Hint"</summary>
   */
  internal void SetHint(string aValue) {
    // Only the list box hint is compared, and the header hint follows it.
    if (aValue != FListBox.Hint) {
      FListBox.Hint = aValue;
      FHeader.Hint = aValue;
    }
  }

  /**
   * <summary>Weist der Eigenschaft "ImeMode" einen Wert zu</summary>
   */
  internal void SetImeMode(TImeMode aValue) {
    FListBox.ImeMode = aValue;
  }

  /**
   * <summary>Weist der Eigenschaft "ImeName" einen Wert zu</summary>
   */
  internal void SetImeName([Borland.Vcl.Controls.TImeName] string aValue) {
    FListBox.ImeName = aValue;
  }

  /**
   * <summary>Setzt den Wert von Eigenschaften, die vom Typ "Integer" sind</summary>
   * <param name="Index">0 - HeaderHeight<br />
1 - ItemIndex<br />
2 - TopIndex<br />
4 - ItemHeight</param>
   */
  internal void SetInteger(int Index, int aValue) {
    // Header height decides where the list box starts, hence Realign. SelCount (3) and
    // SectionCount (5) have no case, and unknown indexes are ignored.
    switch (Index) {
      case 0:
        if (FHeader.Height != aValue) {
          FHeader.Height = aValue;
          Realign();
        }
        break;
      case 1:
        FListBox.ItemIndex = aValue;
        break;
      case 2:
        FListBox.TopIndex = aValue;
        break;
      case 4:
        FListBox.ItemHeight = aValue;
        break;
    }
  }

  /**
   * <summary>Setzt schreibend der Stil der ListBox (TLMDExtListBox.ItemStyle)</summary>
   */
  internal void SetListBoxStyle(TListBoxStyle aValue) {
    // Variable owner-draw styles turn item measuring on, and virtual styles turn virtual mode on.
    // lbOwnerDrawVariable alone is not virtual, and lbVirtual alone is not measured.
    if (aValue != FListBoxStyle) {
      FListBoxStyle = aValue;
      FListBox.MeasureItemEvent = (FListBoxStyle == TListBoxStyle.lbOwnerDrawVariable) || (FListBoxStyle == TListBoxStyle.lbVirtualOwnerDraw);
      FListBox.VirtualMode = (FListBoxStyle == TListBoxStyle.lbVirtual) || (FListBoxStyle == TListBoxStyle.lbVirtualOwnerDraw);
    }
  }

  /**
   * <summary>Setzt den Ergebniswert des Ereignis Set_OnMeasureItem mit Wert aValue</summary>
   */
  internal void SetMeasureItemEvent(TMeasureItemEvent aValue) {
    FListBox.set_OnMeasureItem(aValue);
  }

  /**
   * <summary>Setzt den Fontstil der selektierten Zeilen der ListBox</summary>
   */
  internal void SetSelectedFontStyle([In] TFontStyles aValue) {
    // The repaint is skipped at design time. The new style applies from the next paint.
    if (aValue != FSelectedFontStyle) {
      FSelectedFontStyle = aValue;
      if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) {
        FListBox.Refresh();
      }
    }
  }

  /**
   * <summary>Setzt schreibend die Style-Eigenschaft des Pen des GridLine-GridLine-PenStyle</summary>
   * <param name="Index">0 - GridHorzStyle<br />
1 - GridVertStyle</param>
   */
  internal void SetPenStyle([In] int Index, [In] TPenStyle Value) {
    // An unchanged style returns before the refresh. An index other than 0 or 1 only refreshes.
    switch (Index) {
      case 0:
        if (FGridHorzStyle == Value) return;
        FGridHorzStyle = Value;
        break;
      case 1:
        if (FGridVertStyle == Value) return;
        FGridVertStyle = Value;
        break;
    }
    FListBox.Refresh();
  }

  /**
   * <summary>Setzt den Ergebniswert des Ereignis OnClick des Headers</summary>
   */
  internal void SetSectionEvent(TSectionNotifyEvent aValue) {
    FHeader.OnSectionClick = aValue;
  }

  /**
   * <summary>Setzt den Ergebniswert des Ereignis OnTrack des Headers</summary>
   */
  internal void SetSectionTrackEvent(TSectionTrackEvent aValue) {
    FHeader.OnSectionTrack = aValue;
  }

  /**
   * <summary>Setzt den Ergebniswert des Ereignis OnDrawSection des Headers</summary>
   */
  internal void SetDrawSectionEvent(TDrawSectionEvent aValue) {
    FHeader.OnDrawSection = aValue;
  }

  /**
   * <summary>Weißt der Eigenschaft items einen neuen Wert zu</summary>
   */
  internal void SetItems(TStrings aValue) {
    // Assign copies the strings into the inner list, replacing its contents. The caller's list is
    // not kept.
    FListBox.Items.Assign(aValue);
  }

  /**
   * <summary>Setzt den Wert der Eigenschaft "VirtualWidth" (virtuelle Breite der Listbox)</summary>
   */
  internal void SetVirtualWidth(int aValue) {
    // Negative values and the current value are ignored. With VirtualAutoWidth on,
    // UpdateVirtualWidth may override the requested value: sections of 80 and 120 pixels in a
    // 150-pixel client give 200, while a total of 120 resets the value to 0.
    if ((aValue != FVirtualWidth) && (aValue >= 0)) {
      FVirtualWidth = aValue;
      if (FVirtualAutoWidth) UpdateVirtualWidth();
      // Zero returns both children to automatic alignment, with the header on top and the list box
      // filling the rest.
      if (FVirtualWidth == 0) {
        FListBox.Align = TAlign.alClient;
        FListBox.Invalidate();
        FHeader.Align = TAlign.alTop;
      } else {
        // A positive width sets the scroll range and scrolls back to the left edge. Both children
        // are then placed by hand at x = 0, and AlignControls later sets the heights and the
        // header width.
        HorzScrollBar.Range = FVirtualWidth;
        HorzScrollBar.Position = 0;
        FListBox.Align = TAlign.alNone;
        FListBox.Left = 0;
        FHeader.Align = TAlign.alNone;
        FHeader.Left = 0;
        FListBox.Width = FVirtualWidth;
      }
      Realign();
    }
  }

  /**
   * <summary>Selektiert oder deselektiert Zeile index</summary>
   */
  internal void SetSelected(int index, bool flag) {
    FListBox.set_Selected(index, flag);
  }

  /// <summary>
  /// Handler that the constructor assigns to the header's OnSectionResize. After a section is
  /// resized it recomputes the virtual width and layout, then invalidates the list box so columns
  /// and vertical grid lines are drawn at their new positions.
  /// </summary>
  internal void HeaderSized(THeaderControl Sender, THeaderSection Section) {
    UpdateVirtualWidth();
    Realign();
    TRect IRect;
    // With a virtual width, the invalidated rectangle spans from 0 to the scroll position plus the
    // client width, covering what is visible: 0 to 190 when scrolled to 40 with a 150-pixel
    // client. Otherwise the bevel's inner client area is used.
    if (VirtualWidth > 0)
      IRect = Borland.Vcl.Types.Unit.Rect(0, 0, HorzScrollBar.Position+ClientWidth, ClientHeight);
    else
      IRect = Bevel.ClientRect(ClientRect);
    ZALNETORUtils.ZALNETORInvalidateRect(FListBox.Handle, IRect, true);
    FListBox.Refresh();
    // Two user events follow: OnHeaderSized gets the section index and new width, and
    // OnHeaderSectionResize gets the section itself.
    if (FOnHeaderSized != null) FOnHeaderSized(Sender,Section.Index,Section.Width);
    if (FOnHeaderResize != null) FOnHeaderResize(Sender,Section);
  }

  /// <summary>
  /// Handler set as the inner list box's OnDrawItem in the constructor and cleared in Destroy. It
  /// paints one row whose text holds delimiter-separated columns.
  /// </summary>
  internal void DrawItem(TWinControl Control, int Index, TRect Rect, TOwnerDrawState State) {
    // Nothing is drawn while the component is loading, reading its stored state or being
    // destroyed.
    if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0) {
      // A user OnDrawItem takes over only when Style is not lbStandard. In lbStandard it is
      // ignored and the built-in drawing runs.
      if ((FListBoxStyle != TListBoxStyle.lbStandard) && (FOnDrawItem != null)) {
        // handled by user
        FOnDrawItem(Control,Index,Rect,State);
      } else {
        TCanvas Canvas = FListBox.Canvas;
        // Background and font colors are set first, then OnPrepareDrawItem may adjust the canvas
        // before any text is drawn.
        PrepareDrawItem(Rect,State,Index);
        if (FOnPrepareDrawItem != null) FOnPrepareDrawItem(Control,Index,Rect,State);
        // Text flags come from ColumnOptions and are then adjusted for the control's bidirectional
        // mode.
        int DrawTextBiDiModeFlags = GetOptionsFlag();
        DrawTextBiDiModeFlags = base.DrawTextBiDiModeFlags(DrawTextBiDiModeFlags);
        string line = FListBox.Items.get_Strings(Index);
        // The trimmed text is used only as an emptiness test. A blank or all-space row gets its
        // background from PrepareDrawItem but no text and no grid lines.
        var flags = ZALNETORStrings.ZALNETORAnsiTrim(line);
        if (!String.IsNullOrEmpty(flags)) {
          TStringList ExText = new TStringList();
          try {
            TRect R = Rect;
            // Without header sections, the whole untrimmed line is drawn left-aligned and indented
            // 2 pixels, with no column splitting.
            if (FHeader.Sections.Count == 0) {
              int alignmentflags = DrawTextBiDiModeFlags | ListBoxAlignments.Alignments[(int)TAlignment.taLeftJustify];
              R.Left += 2;
              Windows.DrawText(FListBox.Canvas.Handle, ZALNETORProcs.int_Ref(line), line.Length, ref R, (uint)alignmentflags);
            } else {
              // With sections, the line is split at FDelimiter and each part is drawn in the cell
              // of the section with the same index.
              ZALNETORStrings.ZALNETORAnsiParseToStrList(line, FDelimiter, ExText);
              for (int Col = 0, loopTo = ExText.Count - 1; Col <= loopTo; Col++) {
                // Each cell ends one pixel before the section's right edge and is clipped to the
                // list box width. With Rect.Left 0 and sections of 50 and 70, cell 0 spans 1 to 49
                // and cell 1 spans 51 to 119.
                R.Right = R.Left + FHeader.Sections.get_Items(Col).Width - 1;
                if (R.Right > FListBox.ClientWidth)
                  R.Right = FListBox.ClientWidth - 1;
                // Alignment comes from the header section, so the column text lines up with its
                // header.
                int alignmentflags = DrawTextBiDiModeFlags | ListBoxAlignments.Alignments[(int)FHeader.Sections.get_Items(Col).Alignment];
                R.Left += 1;
                string part = ExText.get_Strings(Col);
                // A null part is passed with length 0.
                Windows.DrawText(FListBox.Canvas.Handle, ZALNETORProcs.int_Ref(part), part?.Length ?? 0, ref R, (uint)alignmentflags);
                R.Left = R.Right + 1;
                // Parts beyond the last header section are not drawn. Fewer parts than sections
                // simply leave the remaining cells empty.
                if (FHeader.Sections.Count - 1 == Col) break;
              }
              // Vertical lines are drawn one pixel left of each section's right edge (49 and 119
              // in the example above) over the full client height. A line is skipped when it falls
              // within 2 pixels of the control's client width.
              if ((FGridLines == TLMDLBGridLines.glVertical) || (FGridLines == TLMDLBGridLines.glBoth)) {
                Canvas.Pen.Width = 1;
                Canvas.Pen.Style = FGridVertStyle;
                Canvas.Pen.Color = FGridVertColor;
                int Left = Rect.Left;
                for (int Col = 0, loopTo1 = FHeader.Sections.Count - 1; Col <= loopTo1; Col++) {
                  Left += FHeader.Sections.get_Items(Col).Width;
                  if (System.Math.Abs(Left - ClientWidth) >= 2) {
                    Canvas.MoveTo(Left - 1,ClientRect.Top  );
                    Canvas.LineTo(Left - 1, ClientRect.Bottom);
                  }
                }
              }
            }
            // A horizontal line is drawn on the last pixel row of the item rectangle, with or
            // without sections.
            if ((FGridLines == TLMDLBGridLines.glHorizontal) || (FGridLines == TLMDLBGridLines.glBoth)) {
              Canvas.Pen.Width = 1;
              Canvas.Pen.Style = FGridHorzStyle;
              Canvas.Pen.Color = FGridHorzColor;
              Canvas.MoveTo(Rect.Left, Rect.Bottom - 1);
              Canvas.LineTo(Rect.Right, Rect.Bottom - 1);
            }
          }
          finally {
            // The parsed part list is freed even if drawing raises.
            ExText.Free();
          }
        }
      }
    }
  }

  /**
   * <summary>Setzt den Inifile-Link, die Werte für die Liste kommen aus der Inifiledatei</summary>
   */
  internal void SetIniLink(TLMDIniCtrl aValue) {
    // FreeNotification asks the link to notify this control when it is freed, so Notification can
    // clear FIniLink. A null value just clears the link.
    FIniLink = aValue;
    if (FIniLink != null) FIniLink.FreeNotification(this);
  }

  /**
   * <summary>Liefert True zurück, wenn die im Inifile benötigten Schlüssel bzw. Werte gespeichert werden müssen</summary>
   */
  internal bool SaveKey() {
    // Used by stored_IniKey: the key is written to the form only when it is non-empty and differs
    // from the constructor default.
    bool result = (!String.IsNullOrEmpty(FKey) && (FKey != "ListBoxData"));
    return result;
  }

  /**
   * <summary>Liefert True zurück, wenn die im Inifile benötigten Schlüssel bzw. Werte gespeichert werden müssen</summary>
   */
  internal bool SaveSection() {
    // Used by stored_Section: the section is written only when it is non-empty and differs from
    // the constructor default.
    bool result = (!String.IsNullOrEmpty(FSection) && (FSection != ZALNETORIniCtrl.IDS_COMMON));
    return result;
  }

  /**
   * <summary>Setzt die Textoptionen der Spalten</summary>
   */
  internal void SetOptions(TLMDLabelOptions aValue) {
    if (aValue != FOptions) {
      FOptions = aValue;
      FListBox.Refresh();
    }
  }

  /**
   * <summary>Erzeugt aus den Werten in der Option ein Flag, welches die Darstellung des Textes in den Spalten der ListBox bestimmt</summary>
   */
  internal ushort GetOptionsFlag() {
    // Starts from the fixed base 2048 and ORs in the OPTFLAGS entry for each of the option bits 0
    // to 3 set in FOptions. Higher bits are ignored.
    int i;
    ushort result = 2048;
    for (i = 0; i <= 3; i++) {
      TLMDLabelOption option = (TLMDLabelOption)(i);
      if (((int)FOptions & (1 << (int)option)) != 0) {
        result = (ushort)(result | ListBoxOptionFlags.OPTFLAGS[(int) option]);
      }
    }
    return result;
  }

  /**
   * <summary>Setzt die "THeaderSections"-Eigenschaft "HeaderSections" per Assign</summary>
   */
  internal void SetHeaderSections(THeaderSections aValue) {
    // Assign copies the given sections into the header's own collection.
    FHeader.Sections.Assign(aValue);
  }

  /**
   * <summary>Liefert die "THeaderSections"-Eigenschaft "HeaderSections"</summary>
   */
  internal THeaderSections GetHeaderSections() {
    THeaderSections result = FHeader.Sections;
    return result;
  }

  [Borland.Delphi.System.MessageMethod(45261)]
  public virtual void CMTRANSPARENTCHANGED(ref TMessage Message) {
    // The message is boxed into an object for DefaultHandler and read back afterwards. The inner
    // list box then takes over the new Transparent value.
    object msg = Message;
    DefaultHandler(ref msg);
    Message = msg as TMessage;
    FListBox.Transparent = Transparent;
  }

  [Borland.Delphi.System.MessageMethod(20 /*WM_ERASEBKGND*/)]
  public virtual void WMEraseBkgnd(ref TWMEraseBkgnd Message) {
    // The default handler is not called, and Result 1 reports the background as erased.
    Message.Result = (IntPtr)1;
    if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0) {
      TLMDLBGridLines style = FGridLines;
      // With vertical grid lines, the list box area is invalidated so lines spanning the client
      // height are repainted. The handle check avoids creating a handle just for this.
      if (((style == TLMDLBGridLines.glVertical) || (style == TLMDLBGridLines.glBoth)) && FListBox.HandleAllocated()) {
        TRect IRect = Bevel.ClientRect(ClientRect);
        ZALNETORUtils.ZALNETORInvalidateRect(FListBox.Handle, IRect, true);
      }
    }
  }

  /**
   * <summary>Liest den internen Handler für OnSelect der inneren Listbox</summary>
   */
  internal TNotifyEvent GetOnSelect() {
    TNotifyEvent result = FListBox.get_OnSelect();
    return result;
  }

  /**
   * <summary>Setzt den internen Handler für OnSelect der inneren Listbox</summary>
   */
  internal void SetOnSelect([In] TNotifyEvent Value) {
    FListBox.set_OnSelect(Value);
  }

  protected internal override void AlignControls(TControl AControl, ref TRect Rect) {
    // Skipped while loading, reading or destroying. After the default alignment, alignment is
    // disabled so the manual size changes below do not start it again, and it is enabled at the
    // end.
    if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0) {
      base.AlignControls(AControl, ref Rect);
      DisableAlign();
      // With a virtual width, both children get that width, and the list box sits under a visible
      // header and fills the remaining height: for ClientHeight 100 and header height 17, Top is
      // 17 and Height is 83. Without one, the horizontal range is reset to 0.
      if (FVirtualWidth > 0) {
        HorzScrollBar.Range = FVirtualWidth;
        if (FListBox.Align == TAlign.alClient) FListBox.Align = TAlign.alNone;
        if (FHeader.Visible) {
          FHeader.Width = FVirtualWidth;
          FListBox.Width = FHeader.Width;
          FListBox.Top = FHeader.Height;
        } else {
          FListBox.Width = FVirtualWidth;
          FListBox.Top = 0;
        }
        FListBox.Height = ClientHeight - FListBox.Top;
      } else HorzScrollBar.Range = 0;
      EnableAlign();
    }
  }

  protected internal virtual void InternalMouseMove(TShiftState Shift, int X, int Y) {
  }

  /// <summary>Ermittelt die Breite aller Spalten</summary>
  protected internal int CalcColumnsWidth() {
    // Sums FHeader[i] over all header sections, giving 0 when there are none. UpdateVirtualWidth
    // and ColumnsWidth use it.
    int result = 0;
    for (int i = 0, loopTo = FHeader.Sections.Count - 1; i <= loopTo; i++)
      result = result + FHeader[i];
    return result;
  }

  protected internal override void CreateParams(ref TCreateParams Params) {
    base.CreateParams(ref Params);
  }

  protected internal override void DefineProperties(TFiler Filer) {
    base.DefineProperties(Filer);
  }

  protected internal virtual void DoReadData() {
    // The first matching branch wins: a linked ini control when IniUse is liLink and a link is
    // set, the application ini for liAuto, otherwise OnIniReadData with a null link. liLink
    // without a link falls through to that event.
    if ((FIniUse == TLMDIniUse.liLink) && (FIniLink != null)) {
      ZALNETORRestore(this, FIniLink);
    } else if (FIniUse == TLMDIniUse.liAuto) {
      ZALNETORRestore(this, ZALNETORClass.ZALNETORApplication.Ini);
    } else if (FOnIniReadData != null) {
      FOnIniReadData(this, null, FSection);
    }
  }

  protected internal virtual void DoWriteData() {
    // Same selection as DoReadData, with ZALNETORStore and OnIniWriteData in place of the read
    // side.
    if ((FIniUse == TLMDIniUse.liLink) && (FIniLink != null)) {
      ZALNETORStore(this, FIniLink);
    } else if (FIniUse == TLMDIniUse.liAuto) {
      ZALNETORStore(this, ZALNETORClass.ZALNETORApplication.Ini);
    } else if (FOnIniWriteData != null) {
      FOnIniWriteData(this, null, FSection);
    }
  }

  /// <summary>Stellt zuätzliche Ereignisse für die inneren Steuerelemente zur Verfügung</summary>
  protected internal override void Loaded() {
    base.Loaded();
    // Handlers assigned to the outer control are copied to the inner list box, which covers the
    // client area, and the drag handlers also go to the header. Only the handlers present at this
    // point are copied.
    FListBox.set_OnClick(get_OnClick());
    FListBox.set_OnDblClick(get_OnDblClick());
    FListBox.set_OnEnter(get_OnEnter());
    FListBox.set_OnExit(get_OnExit());
    FListBox.set_OnDragDrop(get_OnDragDrop());
    FListBox.set_OnDragOver(get_OnDragOver());
    FListBox.set_OnEndDrag(get_OnEndDrag());
    FListBox.set_OnStartDrag(get_OnStartDrag());
    FListBox.set_OnMouseDown(get_OnMouseDown());
    FListBox.set_OnMouseMove(get_OnMouseMove());
    FListBox.set_OnMouseUp(get_OnMouseUp());
    FListBox.set_OnKeyDown(get_OnKeyDown());
    FListBox.set_OnKeyUp(get_OnKeyUp());
    FListBox.set_OnKeyPress(get_OnKeyPress());
    FHeader.OnDragDrop = OnDragDrop;
    FHeader.OnDragOver = OnDragOver;
    FHeader.OnEndDrag = OnEndDrag;
    FHeader.OnStartDrag = OnStartDrag;
    // Stored column widths are read only at run time, after streaming has finished. The virtual
    // width and layout are then recomputed with those widths.
    if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
      DoReadData();
    UpdateVirtualWidth();
    Realign();
  }

  /// <summary>Aktualisiert die Referenz auf den Ini-Link</summary>
  /// <param name="aComponent">Referenz auf Component in Eigenschaft OnNotification</param>
  /// <param name="Operation">Art der Operation</param>
  protected internal override void Notification(Component aComponent, TOperation Operation) {
    // Ignored while this control is destroying. Removing the linked ini control clears FIniLink.
    // When IniUse is liLink and no link is set, the first TLMDIniCtrl this control is notified
    // about becomes the link.
    if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0) {
      base.Notification(aComponent, Operation);
      if ((Operation == TOperation.opRemove) && ReferenceEquals(aComponent, FIniLink)) {
        FIniLink = null;
      }
      if ((Operation == TOperation.opInsert) && (FIniUse == TLMDIniUse.liLink) && (aComponent is TLMDIniCtrl) && (FIniLink == null)) {
        FIniLink = aComponent as TLMDIniCtrl;
      }
    }
  }

  protected internal override void ReadState(TReader Reader) {
    // Before stored properties are read, the header sections, including the one the constructor
    // adds, are cleared unless the parent is a TFrame.
    if (!(Parent is TFrame)) FHeader.Sections.Clear();
    base.ReadState(Reader);
  }

  protected internal override void Resize() {
    base.Resize();
    // Layout and repaint follow a size change only outside loading, reading and destroying.
    if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0) {
      Realign();
      FListBox.Invalidate();
    }
  }

  /// <summary>Aktualisiert den Wert der Eigenschaft VirtualWidth</summary>
  protected internal void UpdateVirtualWidth() {
    // Does nothing unless VirtualAutoWidth is set. A column total larger than the client is stored
    // directly, without the layout steps of SetVirtualWidth, so callers follow it with Realign.
    // Otherwise the setter with 0 restores client alignment.
    if (FVirtualAutoWidth) {
      int w = CalcColumnsWidth();
      if (w > ClientWidth)
        FVirtualWidth = w;
      else
        VirtualWidth = 0;
    }
  }

  /**
   * <summary>Sortiert die ZALNETOR-ListBoxeinträge nach beliebiger Reihenfolge der Splaten</summary>
   * <param name="sortOrder">Spaltenzuordnung i.d.R. 0-MaxSpalten</param>
   */
  public void SpecialSort(params int[] sortOrder) {
    // The sortOrder values are column indexes into the delimited item text, starting at 0. An
    // index beyond an item's last part is passed to ZALNETORAnsiGetCodedString as it stands.
    if (sortOrder != null)
      sortOrder = (int[])(sortOrder?.Clone());
    // BeginUpdate and EndUpdate hold back updates while items are exchanged. Lists of 0 or 1 items
    // are left as they are.
    this.FListBox.Items.BeginUpdate();
    if (this.FListBox.Items.Count > 1)
      QuickSort(this, 0, this.FListBox.Items.Count - 1, sortOrder);
    this.FListBox.Items.EndUpdate();
  }

  /**
   * <summary>Sortiert die ZALNETOR-ListBoxeinträge nach der ersten Spalte</summary>
   */
  public void SpecialSort() {
    // An empty column list makes Compare use column 0 only.
    int[] i = new int[0];
    SpecialSort(i);
  }

  public TLMDListBox(Component AOwner) : base(AOwner) {
    // The control takes no child controls from the designer and has no caption. Its own children
    // are created below.
    ControlStyle = ControlStyle & ~(TControlStyle.csAcceptsControls | TControlStyle.csSetCaption);
    FDelimiter = ';';
    FHScroll = false;
    FSelColor = TColor.clHighlight;
    FGridHorzColor = TColor.clSilver;
    FGridHorzStyle = TPenStyle.psSolid;
    FGridVertColor = TColor.clSilver;
    FGridVertStyle = TPenStyle.psSolid;
    FSelectedFontColor = TColor.clHighlightText;
    FGridLines = TLMDLBGridLines.glNone;
    FDesc = false;
    // The header is created first with one section and docked at the top, and its OnSectionResize
    // drives HeaderSized.
    FHeader = new TLMDHeaderControl(this);
    FHeader.Parent = this;
    FHeader.OnSectionResize = HeaderSized;
    FHeader.TabStop = false;
    FHeader.Align = TAlign.alTop;
    FHeader.Height = 17;
    FHeader.Sections.Add();
    // The inner list box is flat and borderless, fills the rest of the client and paints each row
    // through DrawItem.
    FListBox = new TLMDInnerListBox(this);
    FListBox.ParentCtl3D = false;
    FListBox.Ctl3D = false;
    FListBox.BorderStyle = TBorderStyle.bsNone;
    FListBox.Parent = this;
    FListBox.Color = TColor.clWindow;
    FListBox.set_OnDrawItem(DrawItem);
    FListBox.Align = TAlign.alClient;
    FAltColor = TColor.clSilver;
    FAltFontColor = TColor.clWindowText;
    // These ini defaults are the values SaveKey and SaveSection compare against.
    FKey = "ListBoxData";
    FIniUse = TLMDIniUse.liNone;
    FSection = ZALNETORIniCtrl.IDS_COMMON;
    // The outer box does not take the tab stop itself, since TabStop reads and writes the inner
    // list box. Automatic scrolling serves the horizontal range set for VirtualWidth, and the
    // vertical scrollbar is hidden.
    base.TabStop = false;
    base.AutoScroll = true;
    Width = 100;
    Height = 100;
    VertScrollBar.Visible = false;
  }

  public override void Destroy() {
    // Disposed_ makes repeated calls do nothing. Column widths are written at run time before the
    // header is freed, because GetIniString reads its sections, and the draw handler is detached
    // before either child is freed.
    if (!Disposed_)
    {
      if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
        DoWriteData();
      FListBox.set_OnDrawItem(null);
      object tmp0 = FHeader;
      // FreeAndNil takes an object reference, so each child goes through a local and the nulled
      // value is copied back into the field.
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp0);
      FHeader = tmp0 as TLMDHeaderControl;
      object tmp1 = FListBox;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp1);
      FListBox = tmp1 as TLMDExtListBox;
      base.Destroy();
      Disposed_ = true;
    }
  }

  /**
   * <summary>Hinzufügen von Werten in der Eintrag im Listbox</summary>
   */
  public int AddLine([In] params string[] X) {
    // Builds one item string from the parts and FDelimiter, adds it, and returns the index that
    // Items.Add reports.
    int result = Items.Add(ZALNETORStrings.ZALNETORAnsiCodeString(X, FDelimiter));
    return result;
  }

  /// <summary>Löscht alle in der Eigenschaft Items enthaltenen Einträge</summary>
  public void Clear() {
    FListBox.Clear();
  }

  /// <param name="Index">Listindex</param>
  public void PrepareDrawItem(TRect Rect, TOwnerDrawState State, [DefaultParameterValue(-1)] int Index) {
    TCanvas Canvas = FListBox.Canvas;
    TColor FontFrontColor, FontBackColor;
    // Selected rows use the selection colors and SelectedFontStyle. Other rows use the list box
    // font style and colors, or the alternate colors on odd indexes 1, 3, 5 when AlternateColors
    // is on. Index -1 never counts as alternate.
    if ((State & TOwnerDrawState.odSelected) != 0) {
      FontFrontColor = FSelectedFontColor;
      FontBackColor = FSelColor;
      Canvas.Font.Style = FSelectedFontStyle;
    } else {
      Canvas.Font.Style = Font.Style;
      if (FAlternateLineColors && (Index != -1) && ((Index % 2) == 1)) {
        FontBackColor = FAltColor;
        FontFrontColor = FAltFontColor;
      } else {
        FontFrontColor = Font.Color;
        FontBackColor = Color;
      }
      // The disabled text color applies only to unselected rows.
      if ((State & TOwnerDrawState.odDisabled) != 0) FontFrontColor = TColor.clInactiveCaption;
    }
    Canvas.Font.Color = FontFrontColor;
    // OnGetLineSettings runs after the defaults, so its background color and font changes take
    // precedence.
    if (FOnGetLineSettings != null)
      FOnGetLineSettings(this, Index, State, ref FontBackColor, Canvas.Font);
    // A transparent control leaves the background unpainted. The brush is set to clear in either
    // case so text drawn afterwards gets no filled background.
    if (!Transparent) {
      Canvas.Brush.Color = FontBackColor;
      Canvas.Brush.Style = TBrushStyle.bsSolid;
      Canvas.FillRect(Rect);
    }
    Canvas.Brush.Style = TBrushStyle.bsClear;
  }

  public override void SetFocus() {
    // Focus goes to the inner list box rather than the scroll box.
    FListBox.SetFocus();
  }

  /**
   * <summary>Liefert die Spaltenbreiten des Headers als kommagetrennten String</summary>
   */
  public string GetIniString() {
    // Joins section widths with commas, so sections of 50 and 70 give "50,70". No sections give an
    // empty string, which ZALNETORStore turns into deleting the key.
    int i;
    string result = "";
    if (FHeader.Sections.Count != 0) {
      result = Borland.Vcl.SysUtils.Unit.IntToStr(FHeader.Sections.get_Items(0).Width);
      for (i = 1; i <= FHeader.Sections.Count - 1; i++) {
        result += "," + Borland.Vcl.SysUtils.Unit.IntToStr(FHeader.Sections.get_Items(i).Width);
      }
    }
    return result;
  }

  /**
   * <summary>Setzt die Spaltenbreiten des Headers aus einem kommagetrennten String</summary>
   */
  public void SetIniString(string w) {
    // Each comma-separated part sets the width of the section with the same index. Missing
    // sections are added and captioned with their 1-based number, so "50,70" on a one-section
    // header adds a second section titled S. 2. Extra existing sections keep their widths, and a
    // part that is not an integer makes StrToInt raise.
    int i;
    using (TStringList Lines = new TStringList()) {
      ZALNETORStrings.ZALNETORAnsiParseToStrList(w, ',', Lines);
      if (Lines.Count == 0) return;
      for (i = 0; i <= Lines.Count - 1; i++) {
        if (FHeader.Sections.Count < (i + 1)) {
          FHeader.Sections.Add();
          FHeader.Sections.get_Items(FHeader.Sections.Count - 1).Text = Borland.Vcl.SysUtils.Unit.Format("S. %d",new object[] {i+1});
        }
        FHeader.Sections.get_Items(i).Width = Borland.Vcl.SysUtils.Unit.StrToInt(Lines.get_Strings(i));
      }
    }
  }

  /// <summary>
  /// <para>Liefert aus dem übergeben Strings (im Format 'test1;test2;test3;') den angeforderten Parameterwert zurück</para>
  /// <para>Beispiel: GetPartString('Test1;Test2;','0') -> liefert test1</para>
  /// </summary>
  public string GetPartString([In] string w, int col) {
    // The split uses FDelimiter, not a fixed semicolon, and col counts from 0.
    string result = ZALNETORStrings.ZALNETORAnsiGetCodedString(w, FDelimiter, col);
    return result;
  }

  public int ItemAtPos(TPoint Pos, bool Existing) {
    int result = FListBox.ItemAtPos(Pos, Existing);
    return result;
  }

  /// <summary>
  /// <para>Liefert aus dem LineString vom ListIndex den angeforderten Parameterwert zurück</para>
  /// <para>Beispiel: ItemPart(0,0) -> liefert Parameterwert 1 von ListIndex 0</para>
  /// </summary>
  public string ItemPart(int Index, int Col) {
    string result = ZALNETORStrings.ZALNETORAnsiGetCodedString(Items.get_Strings(Index), FDelimiter, Col);
    return result;
  }

  public void SetItemPart(int Index, int Col, string partStr) {
    // Indexes at or beyond Count are ignored. The item is read, part Col is replaced in the copy,
    // and the whole string is written back.
    if (Index < Items.Count) {
      string w = Items.get_Strings(Index);
      ZALNETORStrings.ZALNETORAnsiSetCodedString(ref w, partStr, FDelimiter, Col);
      Items.set_Strings(Index, w);
    }
  }

  /// <summary>Prüft ob die Eigenschaft "Focused" true zurück liefert oder das Steuerelement den Fokus hat</summary>
  public override bool Focused() {
    // True when either the outer control or the inner list box has focus.
    bool result = base.Focused() || (LB.Focused() ? true : false);
    return result;
  }

  /// <summary>Liest die Eigenschaften, wenn die Ini-Datei verwendet wird, aus der Ini-Datei</summary>
  public void ReadData() {
    DoReadData();
  }

  /// <summary>Schreibt die Eigenschaften, wenn die Ini-Datei verwendet wird, in die Ini-Datei</summary>
  public void WriteData() {
    DoWriteData();
  }

  /// <summary>
  /// The inner list box's canvas, the one DrawItem and PrepareDrawItem paint on.
  /// </summary>
  [Browsable(false)]
  public TCanvas Canvas {
    get {
      TCanvas result = GetCanvas();
      return result;
    }
  }

  [Browsable(false)]
  public TLMDHeaderControl Header {
    get {
      TLMDHeaderControl result = FHeader;
      return result;
    }
  }

  /// <summary>Defines the ListBox Index</summary>
  [Browsable(false)]
  public int ItemIndex {
    get {
      int result = GetInteger(1);
      return result;
    }
    set {
      SetInteger(1, value);
    }
  }

  /// <summary>
  /// Direct access to the inner list box for members that this class does not forward.
  /// </summary>
  [Browsable(false)]
  public TLMDExtListBox LB {
    get {
      TLMDExtListBox result = FListBox;
      return result;
    }
  }

  [Browsable(false)]
  public int SectionCount {
    get {
      int result = GetInteger(5);
      return result;
    }
  }

  [Browsable(false)]
  public int SelCount {
    get {
      int result = GetInteger(3);
      return result;
    }
  }

  /// <summary>Defines the State of a Select</summary>
  /// <param name="index">ItemIndex</param>
  [IndexerName("Selected")]
  [Browsable(false)]
  public bool this[int index] {
    // Selection state by item index, forwarded to the inner list box.
    get {
      bool result = GetSelected(index);
      return result;
    }
    set {
      SetSelected(index, value);
    }
  }

  [Browsable(false)]
  public bool Showing {
    get {
      bool result = base.Showing;
      return result;
    }
  }

  [Browsable(false)]
  public int TopIndex {
    get {
      int result = GetInteger(2);
      return result;
    }
    set {
      SetInteger(2, value);
    }
  }

  [Browsable(false)]
  public bool SortDescending {
    // Only Compare reads this, so it takes effect on the next SpecialSort. The current order is
    // not changed.
    get {
      bool result = FDesc;
      return result;
    }
    set {
      FDesc = value;
    }
  }

  [Browsable(false)]
  public int ColumnsWidth {
    get {
      int result = CalcColumnsWidth();
      return result;
    }
  }

  /// <summary>Count described amount of content</summary>
  [Browsable(false)]
  public int Count {
    get {
      int result = GetCount();
      return result;
    }
    set {
      SetCount(value);
    }
  }

  /// <summary>
  /// Messages for ILMDValidatingMsgControl are appended as list items. Empty or null messages are
  /// dropped.
  /// </summary>
  public void SetErrorMessage(string val, int errorLevel) {
    if (!String.IsNullOrEmpty(val))
      Items.Add(val);
  }

  public string GetLastErrorMessage() {
    // Returns the last item, or null when the list is empty.
    string result = default;
    if (Items.Count > 0)
      result = Items.get_Strings(Items.Count - 1);
    return result;
  }

  [TLMDAboutVar]
  [Browsable(true)]
  public string About {
    [return:TLMDAboutVar]
    get {
      string result = base.About;
      return result;
    }
    [param: TLMDAboutVar]
    set {
      base.About = value;
    }
  }

  /// <summary>Defines the alignment of the control</summary>
  [DefaultValue(TAlign.alNone)]
  [Browsable(true)]
  public TAlign Align {
    get {
      TAlign result = base.Align;
      return result;
    }
    set {
      base.Align = value;
    }
  }

  [Browsable(true)]
  [DefaultValue(true)]
  public bool AllowResize {
    get {
      bool result = GetBool(5);
      return result;
    }
    set {
      SetBool(5, value);
    }
  }

  /// <summary>This property determines whether the capability of automatic scrolling of the Scroll Box object is enabled.</summary>
  [Browsable(true)]
  public bool AutoScroll {
    get {
      bool result = GetBool(21);
      return result;
    }
  }

  [Browsable(true)]
  public TLMDScrollBoxBevel Bevel {
    get {
      TLMDScrollBoxBevel result = base.Bevel;
      return result;
    }
    set {
      base.Bevel = value;
    }
  }

  /// <summary>Display color of the control</summary>
  [DefaultValue(TColor.clWhite)]
  [Browsable(true)]
  public TColor Color {
    // Reads and writes the inner list box color, which PrepareDrawItem uses as the normal row
    // background.
    get {
      TColor result = GetColor(0);
      return result;
    }
    set {
      SetColor(0, value);
    }
  }

  /// <summary>Display appearance of the cursor</summary>
  [DefaultValue(TCursor.crDefault)]
  [Browsable(true)]
  public TCursor Cursor {
    get {
      TCursor result = GetCursor(0);
      return result;
    }
    set {
      SetCursor(0, value);
    }
  }

  /// <remarks>The index for the delimiter starts at 0</remarks>
  [Browsable(true)]
  [DefaultValue(';')]
  public char Delimiter {
    get {
      char result = FDelimiter;
      return result;
    }
    set {
      SetDelimiter(value);
    }
  }

  /// <summary>Display appearance of the cursor while drag&amp;drop operations</summary>
  [DefaultValue(TCursor.crDrag)]
  [Browsable(true)]
  public TCursor DragCursor {
    get {
      TCursor result = GetCursor(1);
      return result;
    }
    set {
      SetCursor(1, value);
    }
  }

  [DefaultValue(TDragMode.dmManual)]
  [Browsable(true)]
  public TDragMode DragMode {
    get {
      TDragMode result = GetDragMode();
      return result;
    }
    set {
      SetDragMod(value);
    }
  }

  /// <summary>Control state</summary>
  [Browsable(true)]
  [DefaultValue(true)]
  public bool Enabled {
    get {
      bool result = GetBool(0);
      return result;
    }
    set {
      SetBool(0, value);
    }
  }

  [Browsable(true)]
  [DefaultValue(true)]
  public bool ExtendedSelect {
    get {
      bool result = GetBool(1);
      return result;
    }
    set {
      SetBool(1, value);
    }
  }

  /// <summary>Font of items drawn in the list box.</summary>
  [Browsable(true)]
  public TFont Font {
    // The inner list box font. Setting it copies the values in, and PrepareDrawItem uses its style
    // and color for unselected rows.
    get {
      TFont result = GetFont(1);
      return result;
    }
    set {
      SetFont(1, value);
    }
  }

  [DefaultValue(TColor.clSilver)]
  [Browsable(true)]
  public TColor GridHorzColor {
    get {
      TColor result = FGridHorzColor;
      return result;
    }
    set {
      SetColor(2, value);
    }
  }

  [DefaultValue(TLMDLBGridLines.glNone)]
  [Browsable(true)]
  public TLMDLBGridLines GridLines {
    get {
      TLMDLBGridLines result = FGridLines;
      return result;
    }
    set {
      SetGridLines(value);
    }
  }

  [DefaultValue(TColor.clSilver)]
  [Browsable(true)]
  public TColor GridVertColor {
    get {
      TColor result = FGridVertColor;
      return result;
    }
    set {
      SetColor(3, value);
    }
  }

  /// <summary>Font of the header control.</summary>
  [Browsable(true)]
  public TFont HeaderFont {
    get {
      TFont result = GetFont(0);
      return result;
    }
    set {
      SetFont(0, value);
    }
  }

  [DefaultValue(17)]
  [Browsable(true)]
  public int HeaderHeight {
    get {
      int result = GetInteger(0);
      return result;
    }
    set {
      SetInteger(0, value);
    }
  }

  [Browsable(true)]
  public THeaderSections HeaderSections {
    get {
      THeaderSections result = GetHeaderSections();
      return result;
    }
    set {
      SetHeaderSections(value);
    }
  }

  [Browsable(true)]
  [DefaultValue(true)]
  public bool HeaderVisible {
    get {
      bool result = GetBool(2);
      return result;
    }
    set {
      SetBool(2, value);
    }
  }

  [DefaultValue(false)]
  [Browsable(true)]
  public bool HeaderHotTrack {
    get {
      bool result = GetBool(12);
      return result;
    }
    set {
      SetBool(12, value);
    }
  }

  [DefaultValue(false)]
  [Browsable(true)]
  public bool HeaderFlat {
    get {
      bool result = GetBool(13);
      return result;
    }
    set {
      SetBool(13, value);
    }
  }

  [Browsable(true)]
  public string Hint {
    get {
      string result = GetHint();
      return result;
    }
    set {
      SetHint(value);
    }
  }

  [DefaultValue(TImeMode.imDontCare)]
  [Browsable(true)]
  public TImeMode ImeMode {
    get {
      TImeMode result = GetImeMode();
      return result;
    }
    set {
      SetImeMode(value);
    }
  }

  [Browsable(true)]
  [Borland.Vcl.Controls.TImeName]
  public string ImeName {
    [return: Borland.Vcl.Controls.TImeName]

    get {
      string result = GetImeName();
      return result;
    }
    [param: Borland.Vcl.Controls.TImeName]
    set {
      SetImeName(value);
    }
  }

  [Browsable(true)]
  public int ItemHeight {
    get {
      int result = GetInteger(4);
      return result;
    }
    set {
      SetInteger(4, value);
    }
  }

  [Browsable(true)]
  public TStrings Items {
    get {
      TStrings result = GetItems();
      return result;
    }
    set {
      SetItems(value);
    }
  }

  /// <summary>Capable of doing multiple selections</summary>
  [Browsable(true)]
  [DefaultValue(false)]
  public bool MultiSelect {
    get {
      bool result = GetBool(3);
      return result;
    }
    set {
      SetBool(3, value);
    }
  }

  /// <summary>Instead of using his own, the component to answer his parent hint-property</summary>
  [DefaultValue(true)]
  [Browsable(true)]
  public bool ParentShowHint {
    get {
      bool result = GetBool(7);
      return result;
    }
    set {
      SetBool(7, value);
    }
  }

  [Browsable(true)]
  public TPopupMenu PopupMenu {
    get {
      TPopupMenu result = base.PopupMenu;
      return result;
    }
    set {
      base.PopupMenu = value;
    }
  }

  [Browsable(true)]
  [DefaultValue(TColor.clHighlight)]
  public TColor SelectedColor {
    get {
      TColor result = GetColor(1);
      return result;
    }
    set {
      SetColor(1, value);
    }
  }

  /// <summary>Display Hint</summary>
  [DefaultValue(false)]
  [Browsable(true)]
  public bool ShowHint {
    get {
      bool result = GetBool(6);
      return result;
    }
    set {
      SetBool(6, value);
    }
  }

  [DefaultValue(false)]
  [Browsable(true)]
  public bool Sorted {
    // This is the inner list box's own sorting and is separate from SpecialSort.
    get {
      bool result = GetBool(4);
      return result;
    }
    set {
      SetBool(4, value);
    }
  }

  /// <summary>Stil der ListBox</summary>
  [Browsable(true)]
  [DefaultValue(TListBoxStyle.lbStandard)]
  public TListBoxStyle Style {
    get {
      TListBoxStyle result = FListBoxStyle;
      return result;
    }
    set {
      SetListBoxStyle(value);
    }
  }

  /// <summary>Tab Order</summary>
  [Browsable(true)]
  [DefaultValue(-1)]
  public TTabOrder TabOrder {
    get {
      TTabOrder result = base.TabOrder;
      return result;
    }
    set {
      base.TabOrder = value;
    }
  }

  /// <summary>Selection supported via the Tab key</summary>
  [Browsable(true)]
  [DefaultValue(true)]
  public bool TabStop {
    get {
      bool result = GetBool(8);
      return result;
    }
    set {
      SetBool(8, value);
    }
  }

  public bool get_Visible() {
    bool result = base.Visible;
    return result;
  }

  public void set_Visible(bool Value) {
    base.Visible = Value;
  }

  public bool stored_Visible() {
    bool result = base.stored_Visible();
    return result;
  }

  public TControlScrollBar get_VertScrollBar() {
    TControlScrollBar result = GetControlBar();
    return result;
  }

  public bool stored_VertScrollBar() {
    // The vertical scrollbar settings are never written to the form file.
    bool result = false;
    return result;
  }

  /**
   * <summary>ListBox Breite</summary>
   */
  [DefaultValue(0)]
  [Browsable(true)]
  public int VirtualWidth {
    get {
      int result = FVirtualWidth;
      return result;
    }
    set {
      SetVirtualWidth(value);
    }
  }

  /**
   * <summary>Referenz Verknüpfung des Inifiles</summary>
   */
  [Browsable(true)]
  public TLMDIniCtrl IniLink {
    get {
      TLMDIniCtrl result = FIniLink;
      return result;
    }
    set {
      SetIniLink(value);
    }
  }

  /**
   * <summary>Art der Verwendung der Ini-Datei zum Laden und Speichern</summary>
   */
  [Browsable(true)]
  [DefaultValue(TLMDIniUse.liNone)]
  public TLMDIniUse IniUse {
    get {
      TLMDIniUse result = FIniUse;
      return result;
    }
    set {
      // Changing IniUse reads or writes nothing by itself. It takes effect at the next load,
      // ReadData, WriteData or destruction.
      FIniUse = value;
    }
  }

  public string get_Section() {
    string result = FSection;
    return result;
  }

  public void set_Section(string Value) {
    FSection = Value;
  }

  public bool stored_Section() {
    bool result = SaveSection();
    return result;
  }

  public string get_IniKey() {
    string result = FKey;
    return result;
  }

  public void set_IniKey(string Value) {
    FKey = Value;
  }

  public bool stored_IniKey() {
    bool result = SaveKey();
    return result;
  }

  /// <summary>
  /// Accessors marked Synchronized lock on the instance, so a get or set on one thread does not
  /// overlap another on the same control.
  /// </summary>
  [MethodImpl(MethodImplOptions.Synchronized)]
  public TLMDIniCtrlEvent get_OnIniReadData() {
    TLMDIniCtrlEvent result = FOnIniReadData;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnIniReadData(TLMDIniCtrlEvent Value) {
    FOnIniReadData = Value;
  }

  public event TLMDIniCtrlEvent OnIniReadData {
    // Adding a handler stores it as the only handler, replacing any earlier one.
    add {
      set_OnIniReadData(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TLMDIniCtrlEvent get_OnIniWriteData() {
    TLMDIniCtrlEvent result = FOnIniWriteData;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnIniWriteData(TLMDIniCtrlEvent Value) {
    FOnIniWriteData = Value;
  }

  public event TLMDIniCtrlEvent OnIniWriteData {
    add {
      set_OnIniWriteData(value);
    }
    remove {
    }
  }

  /**
   * <summary>Beschriftung der Splalten (Optionswerte)</summary>
   */
  [Browsable(true)]
  [DefaultValue(TLMDLabelOption.loNone)]
  public TLMDLabelOptions ColumnOptions {
    get {
      TLMDLabelOptions result = FOptions;
      return result;
    }
    set {
      SetOptions(value);
    }
  }

  /// <summary>Wird auf false gesetzt, so wird Vistastyle nicht von der TLMDListbox verwendet</summary>
  [Browsable(true)]
  [DefaultValue(true)]
  public bool CtlXP {
    get {
      bool result = base.CtlXP;
      return result;
    }
    set {
      base.CtlXP = value;
    }
  }

  /**
   * <summary>Wechselnde Hintergrund- und Vordergrundfarben</summary>
   */
  [Browsable(true)]
  [DefaultValue(false)]
  public bool AlternateColors {
    get {
      bool result = FAlternateLineColors;
      return result;
    }
    set {
      // Goes through SetBool(14), which repaints when visible and not loading.
      SetBool(14, value);
    }
  }

  /**
   * <summary>Hintergrundfarbe der Listboxzeile</summary>
   */
  [DefaultValue(TColor.clSilver)]
  [Browsable(true)]
  public TColor AltLineColor {
    get {
      TColor result = FAltColor;
      return result;
    }
    set {
      SetColor(5, value);
    }
  }

  [DefaultValue(TColor.clWindowText)]
  [Browsable(true)]
  public TColor AltFontColor {
    get {
      TColor result = FAltFontColor;
      return result;
    }
    set {
      SetColor(6, value);
    }
  }

  /**
   * <summary>Nutzt einen erhabenen Fokus wenn die innere ListBox fokusiert wird</summary>
   */
  [DefaultValue(false)]
  [Browsable(true)]
  public bool BeveledFocus {
    get {
      bool result = GetBool(15);
      return result;
    }
    set {
      SetBool(15, value);
    }
  }

  [Browsable(true)]
  [DefaultValue(TColor.clGray)]
  public TColor BevelFocusShadowColor {
    get {
      TColor result = GetColor(7);
      return result;
    }
    set {
      SetColor(7, value);
    }
  }

  [DefaultValue(TColor.clWhite)]
  [Browsable(true)]
  public TColor BevelFocusLightColor {
    get {
      TColor result = GetColor(8);
      return result;
    }
    set {
      SetColor(8, value);
    }
  }

  /**
   * <summary>Virtuelle Breite automatisch aus der Breite der Header-Spalten ermitteln</summary>
   */
  [Browsable(true)]
  [DefaultValue(false)]
  public bool VirtualAutoWidth {
    get {
      bool result = FVirtualAutoWidth;
      return result;
    }
    set {
      SetBool(16, value);
    }
  }

  /**
   * <summary>Ereignis zur Ermittlung der Zeilenfarben</summary>
   */
  [MethodImpl(MethodImplOptions.Synchronized)]
  public TLMDLBGetLineSettingsEvent get_OnGetLineSettings() {
    TLMDLBGetLineSettingsEvent result = FOnGetLineSettings;
    return result;
  }

  /**
   * <summary>Ereignis zur Ermittlung der Zeilenfarben</summary>
   */
  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnGetLineSettings(TLMDLBGetLineSettingsEvent Value) {
    FOnGetLineSettings = Value;
  }

  /**
   * <summary>Ereignis zur Ermittlung der Zeilenfarben</summary>
   */
  public event TLMDLBGetLineSettingsEvent OnGetLineSettings {
    add {
      set_OnGetLineSettings(value);
    }
    remove {
    }
  }

  /**
   * <summary>Linienart der horizontalen Linien</summary>
   */
  [DefaultValue(TPenStyle.psSolid)]
  [Browsable(true)]
  public TPenStyle GridHorzStyle {
    get {
      TPenStyle result = FGridHorzStyle;
      return result;
    }
    [param: In]
    set {
      SetPenStyle(0, value);
    }
  }

  /**
   * <summary>Linienart der vertikalen Linien</summary>
   */
  [DefaultValue(TPenStyle.psSolid)]
  [Browsable(true)]
  public TPenStyle GridVertStyle {
    get {
      TPenStyle result = FGridVertStyle;
      return result;
    }
    [param: In]
    set {
      SetPenStyle(1, value);
    }
  }

  /**
   * <summary>Zeilenhoehe automatisch anpassen</summary>
   */
  [DefaultValue(false)]
  [Browsable(true)]
  public bool ItemAutoHeight {
    get {
      bool result = GetBool(9);
      return result;
    }
    set {
      SetBool(9, value);
    }
  }

  /**
   * <summary>Textfarbe eines selektierten Eintrages</summary>
   */
  [DefaultValue(TColor.clHighlightText)]
  [Browsable(true)]
  public TColor SelectedFontColor {
    get {
      TColor result = FSelectedFontColor;
      return result;
    }
    set {
      SetColor(4, value);
    }
  }

  [DefaultValue((short)0)]
  [Browsable(true)]
  public TFontStyles SelectedFontStyle {
    get {
      TFontStyles result = FSelectedFontStyle;
      return result;
    }
    [param: In]
    set {
      SetSelectedFontStyle(value);
    }
  }

  /**
   * <summary>Transparenz</summary>
   */
  [DefaultValue(false)]
  [Browsable(true)]
  public bool Transparent {
    get {
      bool result = base.Transparent;
      return result;
    }
    set {
      base.Transparent = value;
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TNotifyEvent get_OnClick() {
    // These handlers live on the outer control. Loaded copies them to the inner list box once, so
    // later assignments stay on the outer control.
    TNotifyEvent result = base.OnClick;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnClick(TNotifyEvent Value) {
    base.OnClick = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public bool stored_OnClick() {
    bool result = base.stored_OnClick();
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TNotifyEvent get_OnDblClick() {
    TNotifyEvent result = base.OnDblClick;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnDblClick(TNotifyEvent Value) {
    base.OnDblClick = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TNotifyEvent get_OnEnter() {
    TNotifyEvent result = base.OnEnter;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnEnter(TNotifyEvent Value) {
    base.OnEnter = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TNotifyEvent get_OnExit() {
    TNotifyEvent result = base.OnExit;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnExit(TNotifyEvent Value) {
    base.OnExit = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TDragDropEvent get_OnDragDrop() {
    TDragDropEvent result = base.OnDragDrop;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnDragDrop(TDragDropEvent Value) {
    base.OnDragDrop = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TDragOverEvent get_OnDragOver() {
    TDragOverEvent result = base.OnDragOver;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnDragOver(TDragOverEvent Value) {
    base.OnDragOver = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TEndDragEvent get_OnEndDrag() {
    TEndDragEvent result = base.OnEndDrag;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnEndDrag(TEndDragEvent Value) {
    base.OnEndDrag = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TStartDragEvent get_OnStartDrag() {
    TStartDragEvent result = base.OnStartDrag;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnStartDrag(TStartDragEvent Value) {
    base.OnStartDrag = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TMouseEvent get_OnMouseDown() {
    TMouseEvent result = base.OnMouseDown;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnMouseDown(TMouseEvent Value) {
    base.OnMouseDown = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TMouseMoveEvent get_OnMouseMove() {
    TMouseMoveEvent result = base.OnMouseMove;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnMouseMove(TMouseMoveEvent Value) {
    base.OnMouseMove = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TMouseEvent get_OnMouseUp() {
    TMouseEvent result = base.OnMouseUp;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnMouseUp(TMouseEvent Value) {
    base.OnMouseUp = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TNotifyEvent get_OnResize() {
    TNotifyEvent result = base.OnResize;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnResize(TNotifyEvent Value) {
    base.OnResize = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TKeyEvent get_OnKeyDown() {
    TKeyEvent result = base.OnKeyDown;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnKeyDown(TKeyEvent Value) {
    base.OnKeyDown = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TKeyEvent get_OnKeyUp() {
    TKeyEvent result = base.OnKeyUp;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnKeyUp(TKeyEvent Value) {
    base.OnKeyUp = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TKeyPressEvent get_OnKeyPress() {
    TKeyPressEvent result = base.OnKeyPress;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnKeyPress(TKeyPressEvent Value) {
    base.OnKeyPress = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TMeasureItemEvent get_OnMeasureItem() {
    // Stored on the inner list box. SetListBoxStyle switches item measuring on for the variable
    // owner-draw styles.
    TMeasureItemEvent result = GetMeasureItemEvent();
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnMeasureItem(TMeasureItemEvent aValue) {
    SetMeasureItemEvent(aValue);
  }

  public event TMeasureItemEvent OnMeasureItem {
    add {
      set_OnMeasureItem(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TDrawItemEvent get_OnDrawItem() {
    // Stored here, not on the inner list box, because DrawItem decides from Style whether to call
    // it.
    TDrawItemEvent result = FOnDrawItem;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnDrawItem(TDrawItemEvent Value) {
    FOnDrawItem = Value;
  }

  public event TDrawItemEvent OnDrawItem {
    add {
      set_OnDrawItem(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TDrawItemEvent get_OnPrepareDrawItem() {
    // Called by DrawItem after PrepareDrawItem and before text is drawn, whenever the built-in
    // drawing runs.
    TDrawItemEvent result = FOnPrepareDrawItem;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnPrepareDrawItem(TDrawItemEvent Value) {
    FOnPrepareDrawItem = Value;
  }

  public event TDrawItemEvent OnPrepareDrawItem {
    add {
      set_OnPrepareDrawItem(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TSectionEvent get_OnHeaderSized() {
    // Raised by HeaderSized with the section index and its new width.
    TSectionEvent result = FOnHeaderSized;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnHeaderSized(TSectionEvent Value) {
    FOnHeaderSized = Value;
  }

  public event TSectionEvent OnHeaderSized {
    add {
      set_OnHeaderSized(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TDrawSectionEvent get_OnHeaderDrawSection() {
    // Forwarded to the header's OnDrawSection.
    TDrawSectionEvent result = GetDrawSectionEvent();
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnHeaderDrawSection(TDrawSectionEvent aValue) {
    SetDrawSectionEvent(aValue);
  }

  public event TDrawSectionEvent OnHeaderDrawSection {
    add {
      set_OnHeaderDrawSection(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TSectionNotifyEvent get_OnHeaderSectionClick() {
    TSectionNotifyEvent result = GetSectionEvent();
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnHeaderSectionClick(TSectionNotifyEvent aValue) {
    SetSectionEvent(aValue);
  }

  public event TSectionNotifyEvent OnHeaderSectionClick {
    add {
      set_OnHeaderSectionClick(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TSectionNotifyEvent get_OnHeaderSectionResize() {
    // The header's own OnSectionResize is taken by HeaderSized, which raises this handler with the
    // resized section.
    TSectionNotifyEvent result = FOnHeaderResize;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnHeaderSectionResize(TSectionNotifyEvent Value) {
    FOnHeaderResize = Value;
  }

  public event TSectionNotifyEvent OnHeaderSectionResize {
    add {
      set_OnHeaderSectionResize(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TSectionTrackEvent get_OnHeaderSectionTrack() {
    TSectionTrackEvent result = GetSectionTrackEvent();
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnHeaderSectionTrack(TSectionTrackEvent aValue) {
    SetSectionTrackEvent(aValue);
  }

  public event TSectionTrackEvent OnHeaderSectionTrack {
    add {
      set_OnHeaderSectionTrack(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TNotifyEvent get_OnSelect() {
    TNotifyEvent result = GetOnSelect();
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnSelect([In] TNotifyEvent Value) {
    SetOnSelect(Value);
  }

  public event TNotifyEvent OnSelect {
    add {
      set_OnSelect(value);
    }
    remove {
    }
  }

  public TAnchors get_Anchors() {
    TAnchors result = base.Anchors;
    return result;
  }

  public void set_Anchors(TAnchors Value) {
    base.Anchors = Value;
  }

  public bool stored_Anchors() {
    bool result = base.stored_Anchors();
    return result;
  }

  [Browsable(true)]
  public TSizeConstraints Constraints {
    get {
      TSizeConstraints result = base.Constraints;
      return result;
    }
    [param: In]
    set {
      base.Constraints = value;
    }
  }

  [DefaultValue(TDragKind.dkDrag)]
  [Browsable(true)]
  public TDragKind DragKind {
    get {
      TDragKind result = base.DragKind;
      return result;
    }
    set {
      base.DragKind = value;
    }
  }

  public TBiDiMode get_BiDiMode() {
    TBiDiMode result = base.BiDiMode;
    return result;
  }

  public void set_BiDiMode(TBiDiMode Value) {
    base.BiDiMode = Value;
  }

  public bool stored_BiDiMode() {
    bool result = base.stored_BiDiMode();
    return result;
  }

  [DefaultValue(true)]
  [Browsable(true)]
  public bool ParentBiDiMode {
    get {
      bool result = base.ParentBiDiMode;
      return result;
    }
    set {
      base.ParentBiDiMode = value;
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TEndDragEvent get_OnEndDock() {
    TEndDragEvent result = base.OnEndDock;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnEndDock(TEndDragEvent Value) {
    base.OnEndDock = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TStartDockEvent get_OnStartDock() {
    TStartDockEvent result = base.OnStartDock;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnStartDock(TStartDockEvent Value) {
    base.OnStartDock = Value;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TLMDLBCompareItemEvent get_OnSSCompareItem() {
    // When set, Compare hands each pair of item strings to this handler and ignores the column
    // list. SortDescending still negates its result.
    TLMDLBCompareItemEvent result = FOnCompare;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnSSCompareItem(TLMDLBCompareItemEvent Value) {
    FOnCompare = Value;
  }

  public event TLMDLBCompareItemEvent OnSSCompareItem {
    add {
      set_OnSSCompareItem(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TLBGetDataEvent get_OnData() {
    // Forwarded to the inner list box through SetOnData.
    TLBGetDataEvent result = GetOnData();
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnData(TLBGetDataEvent aValue) {
    SetOnData(aValue);
  }

  public event TLBGetDataEvent OnData {
    add {
      set_OnData(value);
    }
    remove {
    }
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public TLBFindDataEvent get_OnDataFind() {
    TLBFindDataEvent result = GetOnDataFind();
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnDataFind(TLBFindDataEvent aValue) {
    SetOnDataFind(aValue);
  }

  public event TLBFindDataEvent OnDataFind {
    add {
      set_OnDataFind(value);
    }
    remove {
    }
  }

  /// <summary>Speichert die Spaltenbreiten in der Inifile</summary>
  static void ZALNETORStore([In] TLMDListBox Self, TLMDIniCtrl aLink) {
    // Writes the width string under FSection and FKey, or deletes the key when there are no
    // sections, then raises OnIniWriteData with the link used.
    string data = Self.GetIniString();
    if (String.IsNullOrEmpty(data))
      aLink.DeleteKey(Self.FSection, Self.FKey);
    else
      aLink.WriteString(Self.FSection, Self.FKey, data);
    if (Self.FOnIniWriteData != null)
      Self.FOnIniWriteData(Self, aLink, Self.FSection);
  }

  /// <summary>Lädt die Spalteninformationen der Schlüssel der Inifile</summary>
  static void ZALNETORRestore([In] TLMDListBox Self, TLMDIniCtrl aLink) {
    // An absent or empty value leaves the current widths. OnIniReadData is raised with the link in
    // both cases.
    var data = aLink.ReadString(Self.FSection, Self.FKey, "");
    if (!String.IsNullOrEmpty(data)) Self.SetIniString(data);
    if (Self.FOnIniReadData != null) Self.FOnIniReadData(Self, aLink, Self.FSection);
  }

  /// <summary>Vergleicht den Eintrag i mit j anhand der Spalten in der Reihenfolge von sortOrder</summary>
  static sbyte Compare([In] TLMDListBox Self, int i, TStringItem j, params int[] sortOrder) {
    // Returns -1, 0 or 1 for item i against the pivot string in j. sortOrder is cloned, so the
    // caller's array is not changed.
    if (sortOrder != null)
      sortOrder = (int[])(sortOrder?.Clone());
    sbyte result = default;
    if (Self.FOnCompare != null)
      Self.FOnCompare(Self, Self.FListBox.Items.get_Strings(i), j.FString, ref result);
    else {
      // Columns in sortOrder are compared in turn while they are equal, so part ends at the first
      // differing column or the last listed one, and with no list only column 0 is compared. For
      // sortOrder {2,0}, "a;x;5" against "b;y;5" ties on column 2 and gives -1 on column 0.
      int part, col = 0;
      int colCount = (sortOrder != null) ? sortOrder.Length : 0;
      part = (colCount > 0) ? sortOrder[col] : 0;
      string item = Self.FListBox.Items.get_Strings(i);
      while (((col <= colCount - 1) && (ZALNETORStrings.ZALNETORAnsiGetCodedString(item, Self.FDelimiter, part) == ZALNETORStrings.ZALNETORAnsiGetCodedString(j.FString, Self.FDelimiter, part)))) {
        col += 1;
        if (col < colCount)
          part = sortOrder[col];
      }
      // Ordinal comparison orders by character codes, so "10" sorts before "9" and capitals before
      // lower case.
      if (String.CompareOrdinal(ZALNETORStrings.ZALNETORAnsiGetCodedString(item, Self.FDelimiter, part), ZALNETORStrings.ZALNETORAnsiGetCodedString(j.FString, Self.FDelimiter, part)) > 0)
        result = 1;
      else if (String.CompareOrdinal(ZALNETORStrings.ZALNETORAnsiGetCodedString(item, Self.FDelimiter, part), ZALNETORStrings.ZALNETORAnsiGetCodedString(j.FString, Self.FDelimiter, part)) < 0)
        result = -1;
      else result = 0;
    }
    // Descending order negates the result, including a result set by the handler.
    if (Self.FDesc)
      result = (sbyte)((int)(result) * -1);
    return result;
  }

  /// <summary>Quicksort der Einträge zwischen iLo und iHi nach den Spalten in sortOrder</summary>
  static void QuickSort([In] TLMDListBox Self, int iLo, int iHi, params int[] sortOrder) {
    // Recursive quicksort over the inner list's items from iLo to iHi inclusive.
    if (sortOrder != null)
      sortOrder = (int[])(sortOrder?.Clone());
    int Lo = iLo;
    int Hi = iHi;
    TStringItem Mid;
    // The pivot is copied as a string from the middle index, because Exchange moves items and the
    // middle slot may change during partitioning.
    Mid.FString = Self.FListBox.Items.get_Strings((Lo + Hi) / 2);
    do {
      // Lo moves right past items below the pivot and Hi moves left past items above it. Each pair
      // found is exchanged and both step inward until they cross.
      while (Compare(Self, Lo, Mid, sortOrder) < 0)
        Lo++;
      while (Compare(Self, Hi, Mid, sortOrder) > 0)
        Hi--;
      if (Lo <= Hi) {
        Self.FListBox.Items.Exchange(Lo, Hi);
        Lo++;
        Hi--;
      }
    } while (!(Lo > Hi));
    // Each side that still holds at least two items is sorted recursively.
    if (Hi > iLo) QuickSort(Self, iLo, Hi, sortOrder);
    if (Lo < iHi) QuickSort(Self, Lo, iHi, sortOrder);
  }
}

}
