/*
 * Presents delimited text lines as a multi-column list: a header control sits above an owner-drawn
 * inner list box, and each item string is split on FDelimiter into one cell per header section.
 * Most properties forward to the inner list box or header, through indexed GetBool/SetBool-style
 * dispatchers keyed by small integers. Column widths drive both drawing and an optional horizontal
 * virtual width, which AlignControls, UpdateVirtualWidth and HeaderSized keep in step with the
 * scroll range. Section widths can be saved to and restored from an ini control as a
 * comma-separated string, and SpecialSort reorders items by chosen columns with a recursive
 * quicksort.
 */
using System;
using System.ComponentModel;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.ZALNETORListBox
{
  using Borland.Vcl.Classes;
  using Borland.Vcl.Controls;
  using Borland.Vcl.Forms;
  using Borland.Vcl.StdCtrls;
  using Borland.Vcl.ComCtrls;
  using Borland.Vcl.ExtCtrls;
  using Borland.Vcl.Graphics;
  using Borland.Vcl.Menus;
  using Borland.Vcl.Messages;
  using Borland.Vcl.Types;
  using Borland.Vcl.Windows;
  using Borland.Delphi.System;
  using ZALNETOR.Vcl.ZALNETORClass;
  using ZALNETOR.Vcl.ZALNETORStrings;
  using ZALNETOR.Vcl.ZALNETORTypes;
  using ZALNETOR.Vcl.ZALNETORUtils;
  using ZALNETOR.Vcl.ZALNETORProcs;
  using ZALNETOR.Vcl.ZALNETORVldBase;
  using System.Runtime.InteropServices;
  using Borland.Vcl.SysUtils;
  using ZALNETOR.Vcl.ZALNETORCustomComponent;
  using ZALNETOR.Vcl.ZALNETORExtListBox;
  using ZALNETOR.Vcl.ZALNETORIniCtrl;
  using ZALNETOR.Vcl.ZALNETORBaseLabel;
  using ZALNETOR.Vcl.ZALNETORCustomScrollBox;

  public partial class TLMDListBox : TLMDCustomScrollBox, ILMDValidatingMsgControl
  {
    /// <summary>
    /// Header whose sections define the column widths, alignments and count used by DrawItem,
    /// CalcColumnsWidth and the ini string; it is created and freed by this container.
    /// </summary>
    internal TLMDHeaderControl FHeader;
    /// <summary>
    /// Separator that splits each item string into column cells for drawing, sorting, AddLine and
    /// ItemPart; it starts as ';'.
    /// </summary>
    internal char FDelimiter;
    /// <summary>
    /// When true, CompareItemsForSort negates every comparison result, so SpecialSort orders items
    /// descending.
    /// </summary>
    internal bool FDesc;
    internal bool FHScroll;
    internal TLMDLBGridLines FGridLines;
    /// <summary>
    /// Inner list box that holds the items and receives input; most list properties and events are
    /// forwarded to it.
    /// </summary>
    internal TLMDExtListBox FListBox;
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
    /// Horizontal extent in pixels when greater than zero; zero means the list and header fill the
    /// client area.
    /// </summary>
    internal int FVirtualWidth;
    internal TLMDIniCtrl FIniLink;
    internal TLMDIniUse FIniUse;
    internal string FSection;
    internal string FKey;
    internal TLMDIniCtrlEvent FOnIniReadData;
    internal TLMDIniCtrlEvent FOnIniWriteData;
    internal TLMDLabelOptions FOptions;
    internal TDrawItemEvent FOnPrepareDrawItem;
    internal TPenStyle FGridHorzStyle;
    internal TPenStyle FGridVertStyle;
    /// <summary>
    /// When true, UpdateVirtualWidth derives FVirtualWidth from the summed column widths instead of
    /// from the user's value.
    /// </summary>
    internal bool FVirtualAutoWidth;
    internal bool FAlternateLineColors;
    internal TColor FAltColor;
    internal TColor FAltFontColor;
    internal TLMDLBGetLineSettingsEvent FOnGetLineSettings;

    /// <summary>
    /// Reads a boolean property chosen by Index from the header or inner list box; indexes with no
    /// case, such as 21, return false.
    /// </summary>
    internal bool GetBool(int Index)
    {
      switch (Index)
      {
        case 0:
          return FListBox.Enabled;
        case 1:
          return FListBox.ExtendedSelect;
        case 2:
          return FHeader.Visible;
        case 3:
          return FListBox.MultiSelect;
        case 4:
          return FListBox.Sorted;
        case 5:
          return FHeader.Enabled;
        case 6:
          return FListBox.ShowHint;
        case 7:
          return FListBox.ParentShowHint;
        case 8:
          return FListBox.TabStop;
        case 9:
          return FListBox.ItemAutoHeight;
        case 12:
          return FHeader.HotTrack;
        case 13:
          // Reported as true only for the flat header style; SetBool case 13 maps false back to
          // the button style.
          return FHeader.Style == THeaderStyle.hsFlat;
        case 15:
          return FListBox.BeveledFocus;
        default:
          return false;
      }
    }

    internal TCanvas GetCanvas()
    {
      return FListBox.Canvas;
    }

    /// <summary>
    /// Unmapped indexes fall through to a fixed fallback colour; the grid, selected-font and
    /// alternate colours are read straight from their fields by their properties instead.
    /// </summary>
    internal TColor GetColor(int Index)
    {
      switch (Index)
      {
        case 0:
          return FListBox.Color;
        case 1:
          return FSelColor;
        case 7:
          return FListBox.BevelFocusShadowColor;
        case 8:
          return FListBox.BevelFocusLightColor;
      }
      return (TColor)0x00ffffff;
    }

    internal TCursor GetCursor(int Index)
    {
      switch (Index)
      {
        case 0:
          return FListBox.Cursor;
        case 1:
          return FListBox.DragCursor;
      }
      return TCursor.crDefault;
    }

    internal TFont GetFont(int Index)
    {
      switch (Index)
      {
        case 0:
          return FHeader.Font;
        case 1:
          return FListBox.Font;
      }
      return null;
    }

    internal string GetHint()
    {
      return FListBox.Hint;
    }

    internal TImeMode GetImeMode()
    {
      return FListBox.ImeMode;
    }

    [return: TImeName]
    internal string GetImeName()
    {
      return FListBox.ImeName;
    }

    /// <summary>
    /// Index 5 reports the header section count, which the SectionCount property exposes read-only;
    /// indexes with no case return 0.
    /// </summary>
    internal int GetInteger(int Index)
    {
      switch (Index)
      {
        case 0:
          return FHeader.Height;
        case 1:
          return FListBox.ItemIndex;
        case 2:
          return FListBox.TopIndex;
        case 3:
          return FListBox.SelCount;
        case 4:
          return FListBox.ItemHeight;
        case 5:
          return FHeader.Sections.Count;
      }
      return 0;
    }

    internal TStrings GetItems()
    {
      return FListBox.Items;
    }

    internal TDragMode GetDragMode()
    {
      return FListBox.DragMode;
    }

    internal TMeasureItemEvent GetMeasureItemEvent()
    {
      return FListBox.get_OnMeasureItem();
    }

    internal TSectionNotifyEvent GetSectionEvent()
    {
      return FHeader.OnSectionClick;
    }

    internal TSectionTrackEvent GetSectionTrackEvent()
    {
      return FHeader.OnSectionTrack;
    }

    internal bool GetSelected(int index)
    {
      return FListBox.get_Selected(index);
    }

    internal TDrawSectionEvent GetDrawSectionEvent()
    {
      return FHeader.OnDrawSection;
    }

    /// <summary>
    /// Returns the container's vertical scroll bar, which the constructor hides.
    /// </summary>
    internal TControlScrollBar GetControlBar()
    {
      return VertScrollBar;
    }

    internal TLBGetDataEvent GetOnData()
    {
      return FListBox.get_OnData();
    }

    internal TLBFindDataEvent GetOnDataFind()
    {
      return FListBox.get_OnDataFind();
    }

    internal int GetCount()
    {
      return FListBox.Count;
    }

    internal void SetOnData(TLBGetDataEvent aValue)
    {
      FListBox.set_OnData(aValue);
    }

    internal void SetOnDataFind(TLBFindDataEvent aValue)
    {
      FListBox.set_OnDataFind(aValue);
    }

    internal void SetCount(int aValue)
    {
      FListBox.Count = aValue;
    }

    /// <summary>
    /// Writes a boolean property chosen by Index; most cases compare before assigning, so setting
    /// an unchanged value triggers no realign or refresh.
    /// </summary>
    internal void SetBool(int Index, bool aValue)
    {
      switch (Index)
      {
        case 0:
          // Enabling or disabling keeps the list box, header and container in the same state, and
          // the list box value is the one tested for change.
          if (FListBox.Enabled != aValue)
          {
            FListBox.Enabled = aValue;
            FHeader.Enabled = aValue;
            base.Enabled = aValue;
          }
          break;
        case 1:
          if (FListBox.ExtendedSelect != aValue)
            FListBox.ExtendedSelect = aValue;
          break;
        case 2:
          if (aValue != FHeader.Visible)
          {
            FHeader.Visible = aValue;
            // Showing or hiding the header changes the space left for the list, so the children
            // must be realigned.
            Realign();
          }
          break;
        case 3:
          if (FListBox.MultiSelect != aValue)
            FListBox.MultiSelect = aValue;
          break;
        case 4:
          if (FListBox.Sorted != aValue)
            FListBox.Sorted = aValue;
          break;
        case 5:
          if (aValue != FHeader.Enabled)
            FHeader.Enabled = aValue;
          break;
        case 6:
          // Hint display is mirrored to the header so both parts behave alike.
          if (aValue != FListBox.ShowHint)
          {
            FListBox.ShowHint = aValue;
            FHeader.ShowHint = aValue;
          }
          break;
        case 7:
          if (aValue != FListBox.ParentShowHint)
          {
            FListBox.ParentShowHint = aValue;
            FHeader.ParentShowHint = aValue;
          }
          break;
        case 8:
          if (FListBox.TabStop != aValue)
            FListBox.TabStop = aValue;
          break;
        case 9:
          FListBox.ItemAutoHeight = aValue;
          break;
        case 12:
          FHeader.HotTrack = aValue;
          break;
        case 13:
          if (aValue) FHeader.Style = THeaderStyle.hsFlat;
          else FHeader.Style = THeaderStyle.hsButtons;
          break;
        // The alternate colours only take effect when rows are repainted, so a refresh is forced
        // unless the control is hidden or still loading.
        case 14:
          FAlternateLineColors = aValue;
          // csLoading
          if (Visible && ((int)TComponentHelper.get_ComponentState(this) & 1) == 0)
            FListBox.Refresh();
          break;
        case 15:
          FListBox.BeveledFocus = aValue;
          break;
        // Turning auto width on computes the width from the columns and relayouts; turning it off
        // resets through the VirtualWidth setter so the list and header return to client
        // alignment.
        case 16:
          if (FVirtualAutoWidth != aValue)
          {
            FVirtualAutoWidth = aValue;
            if (aValue)
            {
              UpdateVirtualWidth();
              Realign();
              FListBox.Invalidate();
            }
            else
              VirtualWidth = 0;
          }
          break;
      }
    }

    /// <summary>
    /// Each case returns early when the value is unchanged, skipping the refresh; an index with no
    /// case still falls through to the refresh.
    /// </summary>
    internal void SetColor(int Index, TColor aValue)
    {
      switch (Index)
      {
        case 0:
          if (FListBox.Color == aValue)

            return;
          FListBox.Color = aValue;
          break;
        case 1:
          if (FSelColor == aValue)

            return;
          FSelColor = aValue;
          break;
        case 2:
          if (FGridHorzColor == aValue)

            return;
          FGridHorzColor = aValue;
          break;
        case 3:
          if (FGridVertColor == aValue)

            return;
          FGridVertColor = aValue;
          break;
        case 4:
          if (FSelectedFontColor == aValue)

            return;
          FSelectedFontColor = aValue;
          break;
        case 5:
          if (FAltColor == aValue)

            return;
          FAltColor = aValue;
          break;
        case 6:
          if (FAltFontColor == aValue)

            return;
          FAltFontColor = aValue;
          break;
        case 7:
          if (FListBox.BevelFocusShadowColor == aValue)

            return;
          FListBox.BevelFocusShadowColor = aValue;
          break;
        case 8:
          if (FListBox.BevelFocusLightColor == aValue)

            return;
          FListBox.BevelFocusLightColor = aValue;
          break;
      }
      // The list box repaints so the new colour is used by PrepareDrawItem and the grid drawing in
      // DrawItem.
      FListBox.Refresh();
    }

    internal void SetCursor(int Index, TCursor aValue)
    {
      switch (Index)
      {
        case 0:
          FListBox.Cursor = aValue;
          break;
        case 1:
          FListBox.DragCursor = aValue;
          break;
      }
    }

    /// <summary>
    /// Grid lines are painted per item in DrawItem, so changing them only requires a repaint.
    /// </summary>
    internal void SetGridLines(TLMDLBGridLines aValue)
    {
      if (aValue != FGridLines)
      {
        FGridLines = aValue;
        FListBox.Refresh();
      }
    }

    /// <summary>
    /// Changing the separator changes how every item splits into cells, so all rows are repainted.
    /// </summary>
    internal void SetDelimiter(char aValue)
    {
      if (aValue != FDelimiter)
      {
        FDelimiter = aValue;
        FListBox.Refresh();
      }
    }

    internal void SetDragMod(TDragMode aValue)
    {
      FListBox.DragMode = aValue;
    }

    /// <summary>
    /// Fonts are copied with Assign, so the caller keeps ownership of the passed font object.
    /// </summary>
    internal void SetFont(int Index, TFont aValue)
    {
      switch (Index)
      {
        case 0:
          FHeader.Font.Assign(aValue);
          break;
        case 1:
          FListBox.Font.Assign(aValue);
          break;
      }
    }

    /// <summary>
    /// The hint is copied to both children only when __n5c13c701d68c16d38d30a747 on the new and
    /// current list box hint returns nonzero.
    /// </summary>
    internal void SetHint(String aValue)
    {
      if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aValue, FListBox.Hint) != 0)
      {
        FListBox.Hint = aValue;
        FHeader.Hint = aValue;
      }
    }

    internal void SetImeMode(TImeMode aValue)
    {
      FListBox.ImeMode = aValue;
    }

    internal void SetImeName([TImeName] string aValue)
    {
      FListBox.ImeName = aValue;
    }

    /// <summary>
    /// Index 0 changes header height, which moves the list's top edge, so Realign follows; indexes
    /// 3 and 5 are read-only and have no case here.
    /// </summary>
    internal void SetInteger(int Index, int aValue)
    {
      switch (Index)
      {
        case 0:
          if (FHeader.Height != aValue)
          {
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

    /// <summary>
    /// Translates the container style into the inner list box flags: the variable owner-draw and
    /// virtual owner-draw styles enable item measuring, and both virtual styles enable virtual
    /// mode, where items come from OnData and Count.
    /// </summary>
    internal void SetListBoxStyle(TListBoxStyle aValue)
    {
      if (aValue != FListBoxStyle)
      {
        FListBoxStyle = aValue;

        FListBox.MeasureItemEvent = (FListBoxStyle == TListBoxStyle.lbOwnerDrawVariable || FListBoxStyle == TListBoxStyle.lbVirtualOwnerDraw);

        FListBox.VirtualMode = (FListBoxStyle == TListBoxStyle.lbVirtual) || (FListBoxStyle == TListBoxStyle.lbVirtualOwnerDraw);
      }
    }

    internal void SetMeasureItemEvent(TMeasureItemEvent aValue)
    {
      FListBox.set_OnMeasureItem(aValue);
    }

    /// <summary>
    /// Repaint is skipped at design time; the new style is still stored and used on the next paint.
    /// </summary>
    internal void SetSelectedFontStyle([In] TFontStyles aValue)
    {
      if (aValue != FSelectedFontStyle)
      {
        FSelectedFontStyle = aValue;
        // csDesigning
        if (((int)TComponentHelper.get_ComponentState(this) & 16) == 0)

          FListBox.Refresh();
      }
    }

    /// <summary>
    /// Index 0 is the horizontal grid pen style and index 1 the vertical one; an unchanged value
    /// returns before the refresh.
    /// </summary>
    internal void SetPenStyle([In] int Index, [In] TPenStyle Value)
    {
      switch (Index)
      {
        case 0:
          if (FGridHorzStyle == Value)

            return;
          FGridHorzStyle = Value;
          break;
        case 1:
          if (FGridVertStyle == Value)

            return;
          FGridVertStyle = Value;
          break;
      }
      FListBox.Refresh();
    }

    internal void SetSectionEvent(TSectionNotifyEvent aValue)
    {
      FHeader.OnSectionClick = aValue;
    }

    internal void SetSectionTrackEvent(TSectionTrackEvent aValue)
    {
      FHeader.OnSectionTrack = aValue;
    }

    internal void SetDrawSectionEvent(TDrawSectionEvent aValue)
    {
      FHeader.OnDrawSection = aValue;
    }

    /// <summary>
    /// Copies the caller's strings into the list box with Assign rather than keeping the reference.
    /// </summary>
    internal void SetItems(TStrings aValue)
    {
      FListBox.Items.Assign(aValue);
    }

    /// <summary>
    /// Negative values and unchanged values are ignored; when auto width is on, UpdateVirtualWidth
    /// may replace the stored value immediately after it is set.
    /// </summary>
    internal void SetVirtualWidth(int aValue)
    {
      if (aValue != FVirtualWidth && aValue >= 0)
      {
        FVirtualWidth = aValue;
        if (FVirtualAutoWidth) UpdateVirtualWidth();
        // Zero switches back to client alignment so the list box fills the area under the
        // top-aligned header.
        if (FVirtualWidth == 0)
        {
          FListBox.Align = TAlign.alClient;
          FListBox.Invalidate();
          FHeader.Align = TAlign.alTop;
        }
        else
        {
          // A positive width becomes the horizontal scroll range; the children are detached from
          // alignment and pinned at the left edge so they can be wider than the container and
          // scroll.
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

    internal void SetSelected(int index, bool flag)
    {
      FListBox.set_Selected(index, flag);
    }

    /// <summary>
    /// Runs when the user resizes a header section: recomputes the virtual width, relayouts,
    /// repaints the list so columns and grid lines follow the new widths, then raises the two user
    /// events.
    /// </summary>
    internal void HeaderSized(THeaderControl Sender, THeaderSection Section)
    {
      UpdateVirtualWidth();
      Realign();

      TRect r;
      // With a virtual width the invalidated area spans from the left edge to the scroll position
      // plus client width, so scrolled-in columns repaint too; otherwise only the area inside the
      // bevel is invalidated.
      if (VirtualWidth > 0)
        r = Borland.Vcl.Types.Unit.Rect(0, 0, HorzScrollBar.Position + ClientWidth, ClientHeight);
      else
        r = Bevel.ClientRect(ClientRect);

      ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORInvalidateRect((uint)FListBox.Handle, r, true);
      FListBox.Refresh();

      // OnHeaderSized receives the section index and new width; OnHeaderResize receives the
      // section object itself.
      if (FOnHeaderSized != null) FOnHeaderSized(Sender, Section.Index, Section.Width);
      if (FOnHeaderResize != null) FOnHeaderResize(Sender, Section);
    }

    /// <summary>
    /// Owner-draw handler of the inner list box; it does nothing while the control is loading,
    /// reading or being destroyed.
    /// </summary>
    internal void DrawItem(TWinControl Control, int Index, TRect Rect, TOwnerDrawState State)
    {
      // The else below pairs with the inner if, so the user's OnDrawItem replaces default drawing
      // only when the style value is nonzero and a handler is assigned.
      if (0 == (11 & (int)TComponentHelper.get_ComponentState(this))) // csLoading, csReading, csDestroying
        if (0 != FListBoxStyle && null != FOnDrawItem)
          FOnDrawItem(Control, Index, Rect, State);
        else
        {
          TCanvas oCanvas = FListBox.Canvas;
          // Background and font colours are set first, then OnPrepareDrawItem may adjust the
          // canvas before text is drawn.
          PrepareDrawItem(Rect, State, Index);
          if (FOnPrepareDrawItem != null) FOnPrepareDrawItem(Control, Index, Rect, State);
          int Flags = GetOptionsFlag();
          Flags = DrawTextBiDiModeFlags(Flags);
          TStringList oValues;
          String S = FListBox.Items.get_Strings(Index);
          // Blank or whitespace-only items get only the background fill from PrepareDrawItem, with
          // no text or grid lines.
          if (!string.IsNullOrEmpty(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiTrim(S)))
          {
            oValues = new TStringList();
            try
            {
              TRect R;
              R = Rect;
              // With no header sections the whole string is drawn left-aligned, indented 2 pixels.
              if (0 == FHeader.Sections.Count)
              {
                int Format = Flags | ZALNETOR.Vcl.ZALNETORFormStyler.AlignmentTable.Alignments[(int)TAlignment.taLeftJustify];
                R.Left = R.Left + 2;
                Borland.Vcl.Windows.Unit.DrawText(FListBox.Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(S), S.Length, ref R, (uint)Format);
              }
              else
              {
                // Each cell is drawn in its section's width and alignment; for widths 50 and 80
                // starting at Left 0, cell 0 ends at Right 49 and is drawn from Left 1, and cell 1
                // spans 51 to 129.
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiParseToStrList(S, FDelimiter, oValues);
                for (int i = 0; i <= oValues.Count - 1; i++)
                {
                  R.Right = R.Left + FHeader.Sections.get_Items(i).Width - 1;
                  // Cells that would pass the list box client width are clipped to its last pixel
                  // column.
                  if (R.Right > FListBox.ClientWidth) R.Right = FListBox.ClientWidth - 1;
                  int Format = Flags | ZALNETOR.Vcl.ZALNETORFormStyler.AlignmentTable.Alignments[(int)(FHeader.Sections.get_Items(i).Alignment)];
                  R.Left = R.Left + 1;
                  Borland.Vcl.Windows.Unit.DrawText(
                    FListBox.Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(oValues.get_Strings(i)),
                    (oValues.get_Strings(i) ?? "").Length, ref R, (uint)Format);
                  R.Left = R.Right + 1;
                  // Cells beyond the last header section are not drawn, so extra delimited values
                  // stay hidden.
                  if (FHeader.Sections.Count - 1 == i) break;
                }

                switch (FGridLines)
                {
                  case TLMDLBGridLines.glVertical:
                  case TLMDLBGridLines.glBoth:
                    {
                      oCanvas.Pen.Width = 1;
                      oCanvas.Pen.Style = FGridVertStyle;
                      oCanvas.Pen.Color = FGridVertColor;
                      // Vertical lines sit one pixel left of each cumulative section edge and span
                      // the full client height; an edge within 2 pixels of ClientWidth is skipped
                      // so no line doubles the border.
                      int nPos = Rect.Left;
                      for (int i = 0; i <= FHeader.Sections.Count - 1; i++)
                      {
                        nPos += FHeader.Sections.get_Items(i).Width;
                        if (System.Math.Abs(nPos - ClientWidth) >= 2)
                        {
                          oCanvas.MoveTo(nPos - 1, ClientRect.Top);
                          oCanvas.LineTo(nPos - 1, ClientRect.Bottom);
                        }
                      }
                    }
                    break;
                }
              }

              // The horizontal line runs along the last pixel row of each item's rectangle, and is
              // drawn whether or not sections exist.
              switch (FGridLines)
              {
                case TLMDLBGridLines.glHorizontal:
                case TLMDLBGridLines.glBoth:
                  {
                    oCanvas.Pen.Width = 1;
                    oCanvas.Pen.Style = FGridHorzStyle;
                    oCanvas.Pen.Color = FGridHorzColor;
                    oCanvas.MoveTo(Rect.Left, Rect.Bottom - 1);
                    oCanvas.LineTo(Rect.Right, Rect.Bottom - 1);
                  }
                  break;
              }
            }
            finally { oValues.Free(); }
          }
        }
    }

    /// <summary>
    /// FreeNotification makes the link call Notification with opRemove when it is destroyed, so
    /// FIniLink is cleared rather than left pointing at a freed control.
    /// </summary>
    internal void SetIniLink(TLMDIniCtrl aValue)
    {
      FIniLink = aValue;
      if (FIniLink != null) FIniLink.FreeNotification(this);
    }

    /// <summary>
    /// True when both __n5c13c701d68c16d38d30a747 calls, against the empty string and against the
    /// constructor's default key, return nonzero; stored_IniKey uses it to decide whether the key
    /// is streamed.
    /// </summary>
    internal bool SaveKey()
    {
      return (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(FKey, "") != 0 && Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(FKey, "ListBoxData") != 0);
    }

    /// <summary>
    /// Same test as SaveKey for the section name against the empty string and IDS_COMMON, used by
    /// stored_Section.
    /// </summary>
    internal bool SaveSection()
    {
      return (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(FSection, "") != 0 && Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(FSection, ZALNETOR.Vcl.ZALNETORIniCtrl.Unit.IDS_COMMON) != 0);
    }

    internal void SetOptions(TLMDLabelOptions aValue)
    {
      if (aValue != FOptions)
      {
        FOptions = aValue;
        FListBox.Refresh();
      }
    }

    /// <summary>
    /// Builds DrawText flags: DT_NOPREFIX plus, for each of the first four bits set in FOptions,
    /// the matching OPTFLAGS entry; with only bit 1 set the result is 0x0800 | OPTFLAGS[1].
    /// </summary>
    internal ushort GetOptionsFlag()
    {
      ushort aFlags = 0x0800; // DT_NOPREFIX
      for (int aOption = 0; aOption < 4; aOption++)
        if (((int)FOptions & (1 << aOption)) != 0) aFlags = (ushort)(aFlags | ZALNETOR.Vcl.ZALNETORBaseLabel.OptionFlagTable.OPTFLAGS[aOption]);
      if (aFlags != 0) aFlags = (ushort)(aFlags | 0x10000);
      return aFlags;
    }

    internal void SetHeaderSections(THeaderSections aValue)
    {
      FHeader.Sections.Assign(aValue);
    }

    internal THeaderSections GetHeaderSections()
    {
      return FHeader.Sections;
    }

    /// <summary>
    /// The message goes to the default handler first, then the inner list box takes on the
    /// container's Transparent value so PrepareDrawItem and the list paint agree.
    /// </summary>
    [MessageMethod(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_TRANSPARENTCHANGED)]
    public virtual void CMTRANSPARENTCHANGED(ref TMessage Message)
    {
      object oMessage = Message;
      DefaultHandler(ref oMessage);
      Message = oMessage as TMessage;
      FListBox.Transparent = Transparent;
    }

    /// <summary>
    /// Result 1 tells Windows the background is handled, so the container does not erase over the
    /// list; with vertical grid lines the list area inside the bevel is invalidated so the lines
    /// are redrawn.
    /// </summary>
    [MessageMethod(Borland.Vcl.Messages.Unit.WM_ERASEBKGND)]
    public virtual void WMEraseBkgnd(ref TWMEraseBkgnd Message)
    {
      Message.Result = (IntPtr)1;
      if (0 == (11 & (int)TComponentHelper.get_ComponentState(this))) // csLoading, csReading, csDestroying
      {
        if (
          (FGridLines == TLMDLBGridLines.glVertical ||
          FGridLines == TLMDLBGridLines.glBoth) && FListBox.HandleAllocated())
        {
          TRect r = Bevel.ClientRect(ClientRect);
          ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORInvalidateRect((uint)FListBox.Handle, r, true);
        }
      }
    }

    internal TNotifyEvent GetOnSelect()
    {
      return FListBox.get_OnSelect();
    }

    internal void SetOnSelect([In] TNotifyEvent Value)
    {
      FListBox.set_OnSelect(Value);
    }

    /// <summary>
    /// Outside loading, reading and destroying, the base layout runs first, then the children are
    /// sized by hand for the virtual width, between DisableAlign and EnableAlign so those size
    /// changes are not aligned one at a time.
    /// </summary>
    protected internal override void AlignControls(TControl AControl, ref TRect Rect)
    {
      if (0 == (11 & (int)TComponentHelper.get_ComponentState(this))) // csLoading, csReading, csDestroying
      {
        base.AlignControls(AControl, ref Rect);
        DisableAlign();
        if (FVirtualWidth > 0)
        {
          HorzScrollBar.Range = FVirtualWidth;
          if (FListBox.Align == TAlign.alClient) FListBox.Align = TAlign.alNone;

          // With the header shown, header and list take the virtual width and the list starts
          // below the header; its height fills the rest of the client height.
          if (FHeader.Visible)
          {
            FHeader.Width = FVirtualWidth;
            FListBox.Width = FHeader.Width;
            FListBox.Top = FHeader.Height;
          }
          else
          {
            FListBox.Width = FVirtualWidth;
            FListBox.Top = 0;
          }
          FListBox.Height = ClientHeight - FListBox.Top;
        }
        else HorzScrollBar.Range = 0;

        EnableAlign();
      }
    }

    protected internal virtual void InternalMouseMove(TShiftState Shift, int X, int Y)
    {
    }

    /// <summary>
    /// Sums the values FHeader's indexer returns for indexes 0 to Sections.Count - 1; this total
    /// feeds UpdateVirtualWidth and the ColumnsWidth property.
    /// </summary>
    protected internal int CalcColumnsWidth()
    {
      int Result = 0;
      for (int i = 0; i <= FHeader.Sections.Count - 1; i++)
      {
        Result += FHeader[i];
      }
      return Result;
    }

    protected internal override void CreateParams(ref TCreateParams Params)
    {
      base.CreateParams(ref Params);
    }

    protected internal override void DefineProperties(TFiler Filer)
    {
      base.DefineProperties(Filer);
    }

    /// <summary>
    /// Chooses the source in order: the linked ini control when IniUse is link and one is assigned,
    /// then the application-wide ini when IniUse is global, otherwise only OnIniReadData with a
    /// null link; link mode without a link therefore falls through to the event.
    /// </summary>
    protected internal virtual void DoReadData()
    {
      if (FIniUse == TLMDIniUse.ioUseLink && FIniLink != null)
        ReadIniData(this, FIniLink);
      else if (FIniUse == TLMDIniUse.ioUseGlobal)
        ReadIniData(this, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.Ini);
      else if (FOnIniReadData != null)
        FOnIniReadData(this, null, FSection);
    }
    /// <summary>
    /// Uses the same source order as DoReadData, so a link mode without an assigned link only
    /// raises OnIniWriteData.
    /// </summary>
    protected internal virtual void DoWriteData()
    {
      if (FIniUse == TLMDIniUse.ioUseLink && FIniLink != null)
        WriteIniData(this, FIniLink);
      else if (FIniUse == TLMDIniUse.ioUseGlobal)
        WriteIniData(this, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.Ini);
      else if (FOnIniWriteData != null)
        FOnIniWriteData(this, null, FSection);
    }

    /// <summary>
    /// After streaming, the handlers assigned to the container are copied to the inner list box and
    /// header, which are the controls that actually receive the input; handlers assigned later to
    /// the container are not copied by this method.
    /// </summary>
    protected internal override void Loaded()
    {
      base.Loaded();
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
      FHeader.OnDragDrop = get_OnDragDrop();
      FHeader.OnDragOver = get_OnDragOver();
      FHeader.OnEndDrag = get_OnEndDrag();
      FHeader.OnStartDrag = get_OnStartDrag();

      // csDesigning
      if (((int)TComponentHelper.get_ComponentState(this) & 16) == 0)
        DoReadData();
      // Virtual width is recomputed after ini data may have changed the section widths.
      UpdateVirtualWidth();
      Realign();
    }

    /// <summary>
    /// While destroying, notifications are ignored; otherwise a removed link is cleared, and in
    /// link mode an inserted ini control is adopted when none is set yet.
    /// </summary>
    protected internal override void Notification(Component aComponent, TOperation Operation)
    {
      if (0 == (0x0008 & (int)TComponentHelper.get_ComponentState(this)))
        // csDestroying
      {
        base.Notification(aComponent, Operation);
        if (Operation == TOperation.opRemove && aComponent == (object)FIniLink)
          FIniLink = null;
        if (Operation == TOperation.opInsert && FIniUse == TLMDIniUse.ioUseLink && (aComponent is TLMDIniCtrl) && FIniLink == null)
          FIniLink = aComponent as TLMDIniCtrl;
      }
    }

    /// <summary>
    /// The section the constructor adds is removed before streamed properties are read, except when
    /// the parent is a frame.
    /// </summary>
    protected internal override void ReadState(TReader Reader)
    {
      if (!(Parent is TFrame))
        FHeader.Sections.Clear();
      base.ReadState(Reader);
    }

    /// <summary>
    /// After a size change the children are realigned and the list repainted, because grid line
    /// positions depend on ClientWidth.
    /// </summary>
    protected internal override void Resize()
    {
      base.Resize();
      if (0 == (11 & (int)TComponentHelper.get_ComponentState(this))) // csLoading, csReading, csDestroying
      {
        Realign();
        FListBox.Invalidate();
      }
    }

    /// <summary>
    /// Only acts in auto width mode; for sections summing to 200 and ClientWidth 150, FVirtualWidth
    /// is set to 200 directly without the setter's layout, and the caller realigns; when the
    /// columns fit, the VirtualWidth setter resets to client alignment.
    /// </summary>
    protected internal void UpdateVirtualWidth()
    {
      if (FVirtualAutoWidth)
      {
        int nWidth = CalcColumnsWidth();
        if (nWidth > ClientWidth)
          FVirtualWidth = nWidth;
        else
          VirtualWidth = 0;
      }
    }

    /// <summary>
    /// BeginUpdate and EndUpdate bracket the exchanges so the list does not repaint after each
    /// swap; an empty list skips sorting.
    /// </summary>
    public void SpecialSort(params int[] sortOrder)
    {
      FListBox.Items.BeginUpdate();
      if (FListBox.Items.Count > 0)
        QuickSortItems(this, 0, FListBox.Items.Count - 1, sortOrder);
      FListBox.Items.EndUpdate();
    }

    /// <summary>
    /// Passes an empty column list, so sorting relies on OnSSCompareItem, since the built-in
    /// comparison reads the first entry of sortOrder.
    /// </summary>
    public void SpecialSort()
    {
      SpecialSort(new int[0]);
    }

    /// <summary>
    /// An empty stored value leaves the section widths unchanged; the event is raised in both cases
    /// with the link used.
    /// </summary>
    private static void ReadIniData([In] TLMDListBox Self, TLMDIniCtrl aLink)
    {
      string S = aLink.ReadString(Self.FSection, Self.FKey, "");
      if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(S, "") != 0) Self.SetIniString(S);
      if (Self.FOnIniReadData != null) Self.FOnIniReadData(Self, aLink, Self.FSection);
    }

    /// <summary>
    /// An empty width string removes the key instead of writing an empty value.
    /// </summary>
    private static void WriteIniData([In] TLMDListBox Self, TLMDIniCtrl aLink)
    {
      string S = Self.GetIniString();
      if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(S, "") == 0)

        aLink.DeleteKey(Self.FSection, Self.FKey);
      else

        aLink.WriteString(Self.FSection, Self.FKey, S);
      if (Self.FOnIniWriteData != null) Self.FOnIniWriteData(Self, aLink, Self.FSection);
    }

    /// <summary>
    /// Compares item i against the pivot string j; OnSSCompareItem, if assigned, decides the
    /// result, otherwise the cells are compared column by column in sortOrder.
    /// </summary>
    private static sbyte CompareItemsForSort(
      [In] TLMDListBox Self, int i, TStringItem j, params int[] sortOrder)
    {
      sbyte Result = 0;
      if (Self.FOnCompare != null)
        Self.FOnCompare(Self, Self.FListBox.Items.get_Strings(i), j.FString, ref Result);
      else
      {
        int W = 0;
        int w = sortOrder[0];

        // Moves to the next listed column while the current cells compare equal; for sortOrder {2,
        // 0}, column 2 decides unless equal, then column 0 decides, and the last listed column is
        // used even if equal.
        while (W < sortOrder.Length - 1 &&
          Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(
            ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetCodedString(Self.FListBox.Items.get_Strings(i), Self.FDelimiter, w),
            ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetCodedString(j.FString, Self.FDelimiter, w)) == 0)
        {
          W++;
          w = sortOrder[W];
        }

        if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(
          ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetCodedString(Self.FListBox.Items.get_Strings(i), Self.FDelimiter, w),
          ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetCodedString(j.FString, Self.FDelimiter, w)) > 0)
          Result = 1;
        else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(
          ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetCodedString(Self.FListBox.Items.get_Strings(i), Self.FDelimiter, w),
          ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetCodedString(j.FString, Self.FDelimiter, w)) < 0)
          Result = -1;
        else
          Result = 0;
      }
      // Descending order is applied after either path, including the user comparer's result.
      if (Self.FDesc) Result *= -1;
      return Result;
    }

    /// <summary>
    /// Recursive quicksort over items iLo..iHi; the pivot string is copied into P before any
    /// exchange, so moving items does not change the pivot.
    /// </summary>
    private static void QuickSortItems(
    [In] TLMDListBox Self, int iLo, int iHi, params int[] sortOrder)
    {
      int I = 0;
      int J = 0;
      TStringItem P = new TStringItem();

      I = iLo;
      J = iHi;
      P.FString = Self.FListBox.Items.get_Strings((I + J) / 2);
      do
      {
        // Scans inward from both ends until an item not below and an item not above the pivot are
        // found, then swaps them; the pivot itself stops both scans.
        while (CompareItemsForSort(Self, I, P, sortOrder) < 0)
        {
          I = I + 1;
        }
        while (CompareItemsForSort(Self, J, P, sortOrder) > 0)
        {
          J = J - 1;
        }
        if (I <= J)
        {
          Self.FListBox.Items.Exchange(I, J);
          I = I + 1;
          J = J - 1;
        }
      } while (I <= J);
      // Each side is sorted only when it holds at least two items.
      if (J > iLo) QuickSortItems(Self, iLo, J, sortOrder);
      if (I < iHi) QuickSortItems(Self, I, iHi, sortOrder);
    }

    /// <summary>
    /// Builds the two children: a header with one default section, height 17, aligned to the top,
    /// and a borderless list box aligned to the client with DrawItem as its owner-draw handler.
    /// </summary>
    public TLMDListBox(Component AOwner) : base(AOwner)
    {
      // The container must not host designer-dropped controls or take a caption.
      ControlStyle &= ~(TControlStyle.csAcceptsControls | TControlStyle.csSetCaption);
      FDelimiter = ';';
      FHScroll = false;
      FSelColor = unchecked((TColor)0x8000000D);
      FGridHorzColor = (TColor)0x00c0c0c0;
      FGridHorzStyle = TPenStyle.psSolid;
      FGridVertColor = (TColor)0x00c0c0c0;
      FGridVertStyle = TPenStyle.psSolid;
      FSelectedFontColor = unchecked((TColor)0x8000000E);
      FGridLines = TLMDLBGridLines.glNone;
      FDesc = false;
      FHeader = new TLMDHeaderControl(this);
      FHeader.Parent = this;
      FHeader.OnSectionResize = HeaderSized;
      FHeader.TabStop = false;
      FHeader.Align = TAlign.alTop;
      FHeader.Height = 17;
      FHeader.Sections.Add();
      FListBox = new TLMDExtListBox(this);
      TLMDExtListBox oListBox = FListBox;
      oListBox.ParentCtl3D = false;
      oListBox.Ctl3D = false;
      oListBox.BorderStyle = TBorderStyle.bsNone;
      oListBox.Parent = this;
      oListBox.Color = unchecked((TColor)0x80000005);
      oListBox.set_OnDrawItem(DrawItem);
      oListBox.Align = TAlign.alClient;
      FAltColor = (TColor)0x00c0c0c0;
      FAltFontColor = unchecked((TColor)0x80000008);
      FKey = "ListBoxData";
      FIniUse = TLMDIniUse.ioNone;
      FSection = ZALNETOR.Vcl.ZALNETORIniCtrl.Unit.IDS_COMMON;
      // The container itself is not a tab stop; focus goes to the inner list box through SetFocus.
      base.TabStop = false;
      base.AutoScroll = true;
      Width = 100;
      Height = 100;
      // The container's vertical scroll bar is hidden, so the container scrolls only horizontally,
      // over VirtualWidth.
      VertScrollBar.Visible = false;
    }

    /// <summary>
    /// Disposed_ makes a second call do nothing.
    /// </summary>
    public override void Destroy()
    {
      if (!Disposed_)
      {
        // csDesigning
        if (((int)TComponentHelper.get_ComponentState(this) & 16) == 0)

          DoWriteData();
        // The draw handler is detached first so the list box cannot call DrawItem while the header
        // it reads is being freed.
        FListBox.set_OnDrawItem(null);
        object oTmp0 = FHeader; Borland.Vcl.SysUtils.Unit.FreeAndNil(ref oTmp0); FHeader = (TLMDHeaderControl)oTmp0;
        object oTmp1 = FListBox; Borland.Vcl.SysUtils.Unit.FreeAndNil(ref oTmp1); FListBox = (TLMDExtListBox)oTmp1;
        base.Destroy();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// Joins the values with FDelimiter into one item, so each argument becomes one column; returns
    /// the new item's index.
    /// </summary>
    public int AddLine([In] params string[] X)
    {
      return Items.Add(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiCodeString(X, FDelimiter));
    }

    public void Clear()
    {
      FListBox.Clear();
    }

    /// <summary>
    /// Sets canvas colours and font for one item and fills its background; Index -1 means no row
    /// index, which disables alternate colouring.
    /// </summary>
    public void PrepareDrawItem(TRect Rect, TOwnerDrawState State, [DefaultParameterValue((int)-1)] int Index)
    {
      TCanvas oCanvas = FListBox.Canvas;
      TColor nColor;
      TColor nBColor;

      // Selected rows use the selection colours and font style, and the disabled state is not
      // checked for them.
      if (0 != (1 & (int)State)) // odSelected
      {
        nBColor = FSelColor;
        nColor = FSelectedFontColor;
        oCanvas.Font.Style = FSelectedFontStyle;
      }
      else
      {
        oCanvas.Font.Style = Font.Style;
        // Alternate colours apply to odd indexes only, so rows 1 and 3 use FAltColor while rows 0
        // and 2 use the list colours.
        if (FAlternateLineColors && Index != -1 && Index % 2 == 1)
        {
          nBColor = FAltColor;
          nColor = FAltFontColor;

        }
        else
        {
          nColor = Font.Color;
          nBColor = Color;
        }
        if (0 != (4 & (int)State)) nColor = unchecked((TColor)0x80000003); // odDisabled
      }

      oCanvas.Font.Color = nColor;

      // The handler may change the background colour and the canvas font before the fill.
      if (FOnGetLineSettings != null)
        FOnGetLineSettings(this, Index, State, ref nBColor, oCanvas.Font);

      // A transparent control skips the fill; the brush is then cleared so DrawText leaves the
      // background as it is.
      if (!Transparent)
      {
        oCanvas.Brush.Color = nBColor;
        oCanvas.Brush.Style = TBrushStyle.bsSolid;
        oCanvas.FillRect(Rect);
      }
      oCanvas.Brush.Style = TBrushStyle.bsClear;
    }

    /// <summary>
    /// Focus goes to the inner list box, the control that handles keys.
    /// </summary>
    public override void SetFocus()
    {
      FListBox.SetFocus();
    }

    /// <summary>
    /// Produces the section widths as comma-separated integers, for widths 80, 120 and 60 the
    /// string "80,120,60"; no sections give an empty string.
    /// </summary>
    public string GetIniString()
    {
      String Result = "";
      if (FHeader.Sections.Count != 0)
      {
        Result = Borland.Vcl.SysUtils.Unit.IntToStr(FHeader.Sections.get_Items(0).Width);
        for (int i = 1; i <= FHeader.Sections.Count - 1; i++)
        {
          Result = Result + "," + Borland.Vcl.SysUtils.Unit.IntToStr(FHeader.Sections.get_Items(i).Width);
        }
      }
      return Result;
    }

    /// <summary>
    /// Applies comma-separated widths in order; for "50,70" with one section, a second section
    /// titled "S. 2" is added and the widths become 50 and 70.
    /// </summary>
    public void SetIniString(String w)
    {
      TStringList oTmp0;
      oTmp0 = new TStringList();
      try
      {
        ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiParseToStrList(w, ',', oTmp0);
        // An empty list leaves the sections untouched; existing sections beyond the list keep
        // their widths.
        if (oTmp0.Count == 0)
        {
          return;
        }
        for (int i = 0; i <= oTmp0.Count - 1; i++)
        {
          if (FHeader.Sections.Count < i + 1)
          {
            FHeader.Sections.Add();
            FHeader.Sections.get_Items(FHeader.Sections.Count - 1).Text = Borland.Vcl.SysUtils.Unit.Format("S. %d", new object[] { i + 1 });
          }
          // StrToInt raises on a non-numeric part, and the finally still frees the temporary list.
          FHeader.Sections.get_Items(i).Width = Borland.Vcl.SysUtils.Unit.StrToInt(oTmp0.get_Strings(i));
        }
      }
      finally { oTmp0.Free(); }
    }

    /// <summary>
    /// Extracts column col from any delimited string using the current delimiter.
    /// </summary>
    public string GetPartString([In] string w, int col)
    {
      return ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetCodedString(w, FDelimiter, col);
    }

    public int ItemAtPos(TPoint Pos, bool Existing)
    {
      return FListBox.ItemAtPos(Pos, Existing);
    }

    public String ItemPart(int Index, int Col)
    {
      return ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetCodedString(Items.get_Strings(Index), FDelimiter, Col);
    }

    /// <summary>
    /// Replaces one cell of an item and writes the whole string back; an Index at or past Count is
    /// ignored.
    /// </summary>
    public void SetItemPart(int Index, int Col, string partStr)
    {
      if (Index < Items.Count)
      {
        string str = Items.get_Strings(Index);
        ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiSetCodedString(ref str, partStr, FDelimiter, Col);
        Items.set_Strings(Index, str);
      }
    }

    /// <summary>
    /// The container counts as focused when either it or the inner list box has focus.
    /// </summary>
    public override bool Focused()
    {
      return (base.Focused() || InnerListBox.Focused());
    }

    public void ReadData()
    {
      DoReadData();
    }

    public void WriteData()
    {
      DoWriteData();
    }

    #region ILMDValidatingMsgControl Members
    /// <summary>
    /// Validation messages are appended as list items when __n5c13c701d68c16d38d30a747 on the
    /// message and the empty string returns nonzero.
    /// </summary>
    public void SetErrorMessage(string val, int errorLevel)
    {
      if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(val, "") != 0)
        Items.Add(val);
    }

    /// <summary>
    /// The last item is taken as the latest message; an empty list returns null.
    /// </summary>
    public string GetLastErrorMessage()
    {
      string Result = default(string);
      if (Items.Count > 0)
        Result = Items.get_Strings(Items.Count - 1);
      return Result;
    }


    #endregion

    #region Properties

    [Browsable(false)]
    public TCanvas Canvas { get { return GetCanvas(); } }

    [Browsable(false)]
    public TLMDHeaderControl Header { get { return FHeader; } }

    [Browsable(false)]
    public int ItemIndex { get { return GetInteger(1); } set { SetInteger(1, value); } }

    [Browsable(false)]
    public TLMDExtListBox InnerListBox { get { return FListBox; } }

    [Browsable(false)]
    public int SectionCount { get { return GetInteger(5); } }

    [Browsable(false)]
    public int SelCount { get { return GetInteger(3); } }

    /// <summary>
    /// Indexer named Selected for per-item selection in the inner list box.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("Selected")]
    [Browsable(false)]
    public new bool this[int index]
    {
      get { return GetSelected(index); }
      set { SetSelected(index, value); }
    }

    [Browsable(false)]
    public new bool Showing { get { return base.Showing; } }

    [Browsable(false)]
    public int TopIndex { get { return GetInteger(2); } set { SetInteger(2, value); } }

    [Browsable(false)]
    public bool SortDescending { get { return FDesc; } set { FDesc = value; } }

    [Browsable(false)]
    public int ColumnsWidth { get { return CalcColumnsWidth(); } }

    /// <summary>
    /// In the virtual styles the item count is set here, and items are supplied through OnData.
    /// </summary>
    [Browsable(false)]
    public int Count { get { return GetCount(); } set { SetCount(value); } }
    #endregion

    #region Published properties

    [TLMDAboutVar]
    [Browsable(true)]
    new public string About
    {
      [return: TLMDAboutVar]
      get
      {
        return base.About;
      }
      [param: TLMDAboutVar]
      set
      {
        base.About = value;
      }
    }

    [Browsable(true)]
    [DefaultValue(TAlign.alNone)]
    public new TAlign Align { get { return base.Align; } set { base.Align = value; } }

    /// <summary>
    /// Use AllowResize to configure whether a user can resize a column in the header control at run time. 
    /// If AllowResize is set to true, then the user can resize a column.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(true)]
    public bool AllowResize { get { return GetBool(5); } set { SetBool(5, value); } }

    /// <summary>
    /// Reads index 21, which has no case in GetBool, so it reads false.
    /// </summary>
    [Browsable(true)]
    public new bool AutoScroll { get { return GetBool(21); } }

    [Browsable(true)]
    public new TLMDScrollBoxBevel Bevel { get { return base.Bevel; } set { base.Bevel = value; } }

    [Browsable(true)]
    [DefaultValue((int)0x00ffffff)]
    public TColor Color { get { return GetColor(0); } set { SetColor(0, value); } }

    [Browsable(true)]
    [DefaultValue((short)TCursor.crDefault)]
    public TCursor Cursor { get { return GetCursor(0); } set { SetCursor(0, value); } }

    [Browsable(true)]
    [DefaultValue(';')]
    public char Delimiter { get { return FDelimiter; } set { SetDelimiter(value); } }

    [Browsable(true)]
    [DefaultValue((short)TCursor.crDrag)]
    public TCursor DragCursor { get { return GetCursor(1); } set { SetCursor(1, value); } }

    [Browsable(true)]
    [DefaultValue((short)TDragMode.dmManual)]
    public TDragMode DragMode { get { return GetDragMode(); } set { SetDragMod(value); } }

    [Browsable(true)]
    [DefaultValue(true)]
    public bool Enabled { get { return GetBool(0); } set { SetBool(0, value); } }

    [Browsable(true)]
    [DefaultValue(true)]
    public bool ExtendedSelect { get { return GetBool(1); } set { SetBool(1, value); } }

    [Browsable(true)]
    public new TFont Font { get { return GetFont(1); } set { SetFont(1, value); } }

    [Browsable(true)]
    [DefaultValue((int)0x00c0c0c0)]
    public TColor GridHorzColor { get { return FGridHorzColor; } set { SetColor(2, value); } }

    [Browsable(true)]
    [DefaultValue((int)TLMDLBGridLines.glNone)]
    public TLMDLBGridLines GridLines { get { return FGridLines; } set { SetGridLines(value); } }

    [Browsable(true)]
    [DefaultValue((int)0x00c0c0c0)]
    public TColor GridVertColor { get { return FGridVertColor; } set { SetColor(3, value); } }

    [Browsable(true)]
    public TFont HeaderFont { get { return GetFont(0); } set { SetFont(0, value); } }

    /// <summary>
    /// The default 0x11 matches the header height of 17 set in the constructor.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((int)0x00000011)]
    public int HeaderHeight { get { return GetInteger(0); } set { SetInteger(0, value); } }

    /// <summary>
    /// Assigning copies the caller's sections into the header with Assign.
    /// </summary>
    [Browsable(true)]
    public THeaderSections HeaderSections { get { return GetHeaderSections(); } set { SetHeaderSections(value); } }

    [Browsable(true)]
    [DefaultValue(true)]
    public bool HeaderVisible { get { return GetBool(2); } set { SetBool(2, value); } }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool HeaderHotTrack { get { return GetBool(12); } set { SetBool(12, value); } }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool HeaderFlat { get { return GetBool(13); } set { SetBool(13, value); } }

    [Browsable(true)]
    public string Hint { get { return GetHint(); } set { SetHint(value); } }

    [Browsable(true)]
    [DefaultValue(TImeMode.imDontCare)]
    public TImeMode ImeMode { get { return GetImeMode(); } set { SetImeMode(value); } }

    [Browsable(true)]
    [TImeName]
    public string ImeName { [return: TImeName]get { return GetImeName(); } [param: TImeName]set { SetImeName(value); } }

    [Browsable(true)]
    public int ItemHeight { get { return GetInteger(4); } set { SetInteger(4, value); } }

    [Browsable(true)]
    public TStrings Items { get { return GetItems(); } set { SetItems(value); } }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool MultiSelect { get { return GetBool(3); } set { SetBool(3, value); } }

    [Browsable(true)]
    [DefaultValue(true)]
    public bool ParentShowHint { get { return GetBool(7); } set { SetBool(7, value); } }

    [Browsable(true)]
    public new TPopupMenu PopupMenu { get { return base.PopupMenu; } set { base.PopupMenu = value; } }

    [Browsable(true)]
    [DefaultValue(unchecked((int)0x8000000D))]
    public TColor SelectedColor { get { return GetColor(1); } set { SetColor(1, value); } }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool ShowHint { get { return GetBool(6); } set { SetBool(6, value); } }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool Sorted { get { return GetBool(4); } set { SetBool(4, value); } }

    [Browsable(true)]
    [DefaultValue((int)TListBoxStyle.lbStandard)]
    public TListBoxStyle Style { get { return FListBoxStyle; } set { SetListBoxStyle(value); } }

    [Browsable(true)]
    [DefaultValue((short)-1)]
    public new TTabOrder TabOrder { get { return base.TabOrder; } set { base.TabOrder = value; } }

    [Browsable(true)]
    [DefaultValue(true)]
    public bool TabStop { get { return GetBool(8); } set { SetBool(8, value); } }

    public new bool get_Visible() { return base.Visible; }
    public new void set_Visible(bool Value) { base.Visible = Value; }
    public bool stored_Visible() { return base.stored_Visible(); }

    public new TControlScrollBar get_VertScrollBar() { return GetControlBar(); }
    /// <summary>
    /// The vertical scroll bar is never streamed.
    /// </summary>
    public bool stored_VertScrollBar() { return false; }

    /// <summary>
    /// Setting a positive value enables horizontal scrolling over that width; see SetVirtualWidth.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(0)]
    public int VirtualWidth { get { return FVirtualWidth; } set { SetVirtualWidth(value); } }

    #region Inifile

    [Browsable(true)]
    public TLMDIniCtrl IniLink
    {
      get
      {
        return FIniLink;
      }
      set
      {
        SetIniLink(value);
      }
    }

    [Browsable(true)]
    [DefaultValue((int)TLMDIniUse.ioNone)]
    public TLMDIniUse IniUse
    {
      get
      {
        return FIniUse;
      }
      set
      {
        // Only stored; the mode is applied when DoReadData or DoWriteData runs, at load, destroy
        // or an explicit ReadData or WriteData call.
        FIniUse = value;
      }
    }

    public string get_Section()
    {
      return FSection;
    }

    public void set_Section(string Value)
    {
      FSection = Value;
    }

    public bool stored_Section()
    {
      return SaveSection();
    }

    public string get_IniKey()
    {
      return FKey;
    }

    public void set_IniKey(string Value)
    {
      FKey = Value;
    }

    public bool stored_IniKey()
    {
      return SaveKey();
    }

    public TLMDIniCtrlEvent get_OnIniReadData()
    {
      return FOnIniReadData;
    }

    public void set_OnIniReadData(TLMDIniCtrlEvent Value)
    {
      FOnIniReadData = Value;
    }

    /// <summary>
    /// Holds a single handler: adding replaces any earlier one, and removing clears it only if it
    /// is the one stored.
    /// </summary>
    public event TLMDIniCtrlEvent OnIniReadData
    {
      add
      {
        set_OnIniReadData(value);
      }
      remove
      {
        if (get_OnIniReadData() == value)

          set_OnIniReadData(null);
      }
    }

    public TLMDIniCtrlEvent get_OnIniWriteData()
    {
      return FOnIniWriteData;
    }

    public void set_OnIniWriteData(TLMDIniCtrlEvent Value)
    {
      FOnIniWriteData = Value;
    }

    public event TLMDIniCtrlEvent OnIniWriteData
    {
      add
      {
        set_OnIniWriteData(value);
      }
      remove
      {
        if (get_OnIniWriteData() == value)

          set_OnIniWriteData(null);
      }
    }

    /// <summary>
    /// Its bits select the DrawText flags built by GetOptionsFlag for every cell.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short)0)]
    public TLMDLabelOptions ColumnOptions { get { return FOptions; } set { SetOptions(value); } }
    #endregion

    [Browsable(true)]
    [DefaultValue(true)]
    public bool CtlXP { get { return base.CtlXP; } set { base.CtlXP = value; } }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool AlternateColors { get { return FAlternateLineColors; } set { SetBool(14, value); } }

    [Browsable(true)]
    [DefaultValue((int)0x00c0c0c0)]
    public TColor AltLineColor { get { return FAltColor; } set { SetColor(5, value); } }

    [Browsable(true)]
    [DefaultValue(unchecked((int)0x80000008))]
    public TColor AltFontColor { get { return FAltFontColor; } set { SetColor(6, value); } }

    [Browsable(true)]
    [DefaultValue(0)]
    public bool BeveledFocus { get { return GetBool(15); } set { SetBool(15, value); } }

    [Browsable(true)]
    [DefaultValue((int)0x00808080)]
    public TColor BevelFocusShadowColor { get { return GetColor(7); } set { SetColor(7, value); } }

    [Browsable(true)]
    [DefaultValue((int)0x00ffffff)]
    public TColor BevelFocusLightColor { get { return GetColor(8); } set { SetColor(8, value); } }

    [Browsable(true)]
    [DefaultValue(0)]
    public bool VirtualAutoWidth { get { return FVirtualAutoWidth; } set { SetBool(16, value); } }

    public TLMDLBGetLineSettingsEvent get_OnGetLineSettings()
    {
      return FOnGetLineSettings;
    }

    public void set_OnGetLineSettings(TLMDLBGetLineSettingsEvent Value)
    {
      FOnGetLineSettings = Value;
    }

    /// <summary>
    /// Raised by PrepareDrawItem for each item after the default colours are chosen and before the
    /// background fill.
    /// </summary>
    public event TLMDLBGetLineSettingsEvent OnGetLineSettings
    {
      add
      {
        set_OnGetLineSettings(value);
      }
      remove
      {
        if (get_OnGetLineSettings() == value)

          set_OnGetLineSettings(null);
      }
    }

    [Browsable(true)]
    [DefaultValue((int)TPenStyle.psSolid)]
    public TPenStyle GridHorzStyle { get { return FGridHorzStyle; } [param: In]set { SetPenStyle(0, value); } }

    [Browsable(true)]
    [DefaultValue((int)TPenStyle.psSolid)]
    public TPenStyle GridVertStyle { get { return FGridVertStyle; } [param: In]set { SetPenStyle(1, value); } }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool ItemAutoHeight { get { return GetBool(9); } set { SetBool(9, value); } }

    [Browsable(true)]
    [DefaultValue(unchecked((int)0x8000000e))]
    public TColor SelectedFontColor { get { return FSelectedFontColor; } set { SetColor(4, value); } }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public TFontStyles SelectedFontStyle { get { return FSelectedFontStyle; } [param: In]set { SetSelectedFontStyle(value); } }

    [Browsable(true)]
    [DefaultValue(false)]
    public new bool Transparent { get { return base.Transparent; } set { base.Transparent = value; } }
    #endregion

    #region Public events

    /// <summary>
    /// Container-level handlers are stored on the container and copied to the inner list box in
    /// Loaded.
    /// </summary>
    public TNotifyEvent get_OnClick()
    {
      return base.OnClick;
    }

    public void set_OnClick(TNotifyEvent Value)
    {
      base.OnClick = Value;
    }

    public bool stored_OnClick()
    {
      return base.stored_OnClick();
    }

    public TNotifyEvent get_OnDblClick()
    {
      return base.OnDblClick;
    }

    public void set_OnDblClick(TNotifyEvent Value)
    {
      base.OnDblClick = Value;
    }

    public TNotifyEvent get_OnEnter()
    {
      return base.OnEnter;
    }

    public void set_OnEnter(TNotifyEvent Value)
    {
      base.OnEnter = Value;
    }

    public TNotifyEvent get_OnExit()
    {
      return base.OnExit;
    }

    public void set_OnExit(TNotifyEvent Value)
    {
      base.OnExit = Value;
    }

    public TDragDropEvent get_OnDragDrop()
    {
      return base.OnDragDrop;
    }

    public void set_OnDragDrop(TDragDropEvent Value)
    {
      base.OnDragDrop = Value;
    }

    public TDragOverEvent get_OnDragOver()
    {
      return base.OnDragOver;
    }

    public void set_OnDragOver(TDragOverEvent Value)
    {
      base.OnDragOver = Value;
    }

    public TEndDragEvent get_OnEndDrag()
    {
      return base.OnEndDrag;
    }

    public void set_OnEndDrag(TEndDragEvent Value)
    {
      base.OnEndDrag = Value;
    }

    public TStartDragEvent get_OnStartDrag()
    {
      return base.OnStartDrag;
    }

    public void set_OnStartDrag(TStartDragEvent Value)
    {
      base.OnStartDrag = Value;
    }

    public TMouseEvent get_OnMouseDown()
    {
      return base.OnMouseDown;
    }

    public void set_OnMouseDown(TMouseEvent Value)
    {
      base.OnMouseDown = Value;
    }

    public TMouseMoveEvent get_OnMouseMove()
    {
      return base.OnMouseMove;
    }

    public void set_OnMouseMove(TMouseMoveEvent Value)
    {
      base.OnMouseMove = Value;
    }

    public TMouseEvent get_OnMouseUp()
    {
      return base.OnMouseUp;
    }

    public void set_OnMouseUp(TMouseEvent Value)
    {
      base.OnMouseUp = Value;
    }

    public TNotifyEvent get_OnResize()
    {
      return base.OnResize;
    }

    public void set_OnResize(TNotifyEvent Value)
    {
      base.OnResize = Value;
    }

    public TKeyEvent get_OnKeyDown()
    {
      return base.OnKeyDown;
    }

    public void set_OnKeyDown(TKeyEvent Value)
    {
      base.OnKeyDown = Value;
    }

    public TKeyEvent get_OnKeyUp()
    {
      return base.OnKeyUp;
    }

    public void set_OnKeyUp(TKeyEvent Value)
    {
      base.OnKeyUp = Value;
    }

    public TKeyPressEvent get_OnKeyPress()
    {
      return base.OnKeyPress;
    }

    public void set_OnKeyPress(TKeyPressEvent Value)
    {
      base.OnKeyPress = Value;
    }

    public TMeasureItemEvent get_OnMeasureItem()
    {
      return GetMeasureItemEvent();
    }

    public void set_OnMeasureItem(TMeasureItemEvent aValue)
    {
      SetMeasureItemEvent(aValue);
    }

    public event TMeasureItemEvent OnMeasureItem
    {
      add
      {
        set_OnMeasureItem(value);
      }
      remove
      {
        if (get_OnMeasureItem() == value)

          set_OnMeasureItem(null);
      }
    }

    public TDrawItemEvent get_OnDrawItem()
    {
      return FOnDrawItem;
    }

    public void set_OnDrawItem(TDrawItemEvent Value)
    {
      FOnDrawItem = Value;
    }

    /// <summary>
    /// Used by DrawItem only when Style is nonzero; otherwise default column drawing runs.
    /// </summary>
    public event TDrawItemEvent OnDrawItem
    {
      add
      {
        set_OnDrawItem(value);
      }
      remove
      {
        if (get_OnDrawItem() == value)

          set_OnDrawItem(null);
      }
    }

    public TDrawItemEvent get_OnPrepareDrawItem()
    {
      return FOnPrepareDrawItem;
    }

    public void set_OnPrepareDrawItem(TDrawItemEvent Value)
    {
      FOnPrepareDrawItem = Value;
    }

    /// <summary>
    /// Called after PrepareDrawItem and before the text is drawn, so it can adjust the canvas for
    /// default drawing.
    /// </summary>
    public event TDrawItemEvent OnPrepareDrawItem
    {
      add
      {
        set_OnPrepareDrawItem(value);
      }
      remove
      {
        if (get_OnPrepareDrawItem() == value)

          set_OnPrepareDrawItem(null);
      }
    }

    public TSectionEvent get_OnHeaderSized()
    {
      return FOnHeaderSized;
    }

    public void set_OnHeaderSized(TSectionEvent Value)
    {
      FOnHeaderSized = Value;
    }

    /// <summary>
    /// Raised from HeaderSized with the section index and new width after the list is repainted.
    /// </summary>
    public event TSectionEvent OnHeaderSized
    {
      add
      {
        set_OnHeaderSized(value);
      }
      remove
      {
        if (get_OnHeaderSized() == value)

          set_OnHeaderSized(null);
      }
    }

    public TDrawSectionEvent get_OnHeaderDrawSection()
    {
      return GetDrawSectionEvent();
    }

    public void set_OnHeaderDrawSection(TDrawSectionEvent aValue)
    {
      SetDrawSectionEvent(aValue);
    }

    public event TDrawSectionEvent OnHeaderDrawSection
    {
      add
      {
        set_OnHeaderDrawSection(value);
      }
      remove
      {
        if (get_OnHeaderDrawSection() == value)

          set_OnHeaderDrawSection(null);
      }
    }

    public TSectionNotifyEvent get_OnHeaderSectionClick()
    {
      return GetSectionEvent();
    }

    public void set_OnHeaderSectionClick(TSectionNotifyEvent aValue)
    {
      SetSectionEvent(aValue);
    }

    public event TSectionNotifyEvent OnHeaderSectionClick
    {
      add
      {
        set_OnHeaderSectionClick(value);
      }
      remove
      {
        if (get_OnHeaderSectionClick() == value)

          set_OnHeaderSectionClick(null);
      }
    }

    public TSectionNotifyEvent get_OnHeaderSectionResize()
    {
      return FOnHeaderResize;
    }

    public void set_OnHeaderSectionResize(TSectionNotifyEvent Value)
    {
      FOnHeaderResize = Value;
    }

    /// <summary>
    /// Raised from HeaderSized after OnHeaderSized, with the resized section object.
    /// </summary>
    public event TSectionNotifyEvent OnHeaderSectionResize
    {
      add
      {
        set_OnHeaderSectionResize(value);
      }
      remove
      {
        if (get_OnHeaderSectionResize() == value)

          set_OnHeaderSectionResize(null);
      }
    }

    public TSectionTrackEvent get_OnHeaderSectionTrack()
    {
      return GetSectionTrackEvent();
    }

    public void set_OnHeaderSectionTrack(TSectionTrackEvent aValue)
    {
      SetSectionTrackEvent(aValue);
    }

    public event TSectionTrackEvent OnHeaderSectionTrack
    {
      add
      {
        set_OnHeaderSectionTrack(value);
      }
      remove
      {
        if (get_OnHeaderSectionTrack() == value)

          set_OnHeaderSectionTrack(null);
      }
    }

    public TNotifyEvent get_OnSelect()
    {
      return GetOnSelect();
    }

    public void set_OnSelect([In] TNotifyEvent Value)
    {
      SetOnSelect(Value);
    }

    public event TNotifyEvent OnSelect
    {
      add
      {
        set_OnSelect(value);
      }
      remove
      {
        if (get_OnSelect() == value)

          set_OnSelect(null);
      }
    }
    #endregion

    #region VCL properties

    public TAnchors get_Anchors()
    {
      return base.Anchors;
    }

    public void set_Anchors(TAnchors Value)
    {
      base.Anchors = Value;
    }

    public bool stored_Anchors()
    {
      return base.stored_Anchors();
    }

    [Browsable(true)]
    public new TSizeConstraints Constraints { get { return base.Constraints; } [param: In]set { base.Constraints = value; } }

    [Browsable(true)]
    [DefaultValue(0)]
    public new TDragKind DragKind { get { return base.DragKind; } set { base.DragKind = value; } }

    public TBiDiMode get_BiDiMode()
    {
      return base.BiDiMode;
    }

    public void set_BiDiMode(TBiDiMode Value)
    {
      base.BiDiMode = Value;
    }

    public bool stored_BiDiMode()
    {
      return base.stored_BiDiMode();
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public new bool ParentBiDiMode { get { return base.ParentBiDiMode; } set { base.ParentBiDiMode = value; } }

    public TEndDragEvent get_OnEndDock()
    {
      return base.OnEndDock;
    }

    public void set_OnEndDock(TEndDragEvent Value)
    {
      base.OnEndDock = Value;
    }

    public TStartDockEvent get_OnStartDock()
    {
      return base.OnStartDock;
    }

    public void set_OnStartDock(TStartDockEvent Value)
    {
      base.OnStartDock = Value;
    }
    #endregion

    #region Sort and data events
    public TLMDLBCompareItemEvent get_OnSSCompareItem()
    {
      return FOnCompare;
    }

    public void set_OnSSCompareItem(TLMDLBCompareItemEvent Value)
    {
      FOnCompare = Value;
    }

    /// <summary>
    /// When assigned, this comparer decides every SpecialSort comparison, with the current item's
    /// string and the pivot string; its result is still negated when SortDescending is true.
    /// </summary>
    public event TLMDLBCompareItemEvent OnSSCompareItem
    {
      add
      {
        set_OnSSCompareItem(value);
      }
      remove
      {
        if (get_OnSSCompareItem() == value)

          set_OnSSCompareItem(null);
      }
    }

    public TLBGetDataEvent get_OnData()
    {
      return GetOnData();
    }

    public void set_OnData(TLBGetDataEvent aValue)
    {
      SetOnData(aValue);
    }

    /// <summary>
    /// Supplies item text in the virtual styles, where the inner list box runs in virtual mode.
    /// </summary>
    public event TLBGetDataEvent OnData
    {
      add
      {
        set_OnData(value);
      }
      remove
      {
        if (get_OnData() == value)

          set_OnData(null);
      }
    }

    public TLBFindDataEvent get_OnDataFind()
    {
      return GetOnDataFind();
    }

    public void set_OnDataFind(TLBFindDataEvent aValue)
    {
      SetOnDataFind(aValue);
    }

    public event TLBFindDataEvent OnDataFind
    {
      add
      {
        set_OnDataFind(value);
      }
      remove
      {
        if (get_OnDataFind() == value)

          set_OnDataFind(null);
      }
    }
    #endregion
  }
}
