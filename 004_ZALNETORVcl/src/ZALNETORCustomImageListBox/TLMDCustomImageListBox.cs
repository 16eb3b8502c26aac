/*
 * Draws an owner-drawn list box that pairs each item's text with a bitmap from an image list. With
 * lboImageListOrder set, item i uses image i. Otherwise the image number is read from the text
 * after Delimiter, as in "Open|3". A change link on the image list and the layout's OnChange both
 * call GetIMLChange, which recreates the window and, in ImagesOnly mode, refills Items with one
 * blank string per image. MeasureItem, GetHorzExtent and DrawItem all use GetImageIndex and
 * GetImageWidth, so measured sizes match the painted glyph. GlyphNumber splits each bitmap into
 * equal-width columns, and GlyphColumn chooses which column is drawn.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORCustomListBox;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORGraph;
using static Borland.Vcl.SysUtils.Unit;
using static Borland.Vcl.Types.Unit;
using static ZALNETOR.Vcl.ZALNETORCont.Unit;
using static ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORStrings.Unit;

namespace ZALNETOR.Vcl.ZALNETORCustomImageListBox
{
public partial class TLMDCustomImageListBox : TLMDCustomListBox
{
  /// <summary>
  /// Win32 DrawText format flags, passed to the text measuring and drawing helpers.
  /// </summary>
  private const int DT_WORDBREAK = 0x0010;
  private const int DT_EXPANDTABS = 0x0040;
  private const int DT_NOPREFIX = 0x0800;
  private const int DT_PATH_ELLIPSIS = 0x4000;
  private const int DT_END_ELLIPSIS = 0x8000;

  internal TCustomImageList FImageList;
  internal int FListIndex;
  internal TChangeLink FChangeLink;
  internal int FDefaultItem;
  internal TLMDImageBoxOptions FOptions;
  internal TLMDGlyphTextLayout FLayout;
  internal char FDelimiter;
  internal bool FImagesOnly;
  /// <summary>
  /// FGlyphNumber is the count of equal columns each bitmap is split into and is kept at 1 or more.
  /// FGlyphColumn is the column drawn and is kept below FGlyphNumber.
  /// </summary>
  internal byte FGlyphNumber;
  internal byte FGlyphColumn;
  /// <summary>
  /// Switching ImagesOnly either way replaces the current items: on builds blank entries, off
  /// clears the list.
  /// </summary>
  internal virtual void SetImagesOnly(bool aValue)
  {
    if (FImagesOnly != aValue)
    {
      FImagesOnly = aValue;
      if (FImagesOnly)
        UpdateEmptyList();
      else
        Items.Clear();
    }
  }

  internal virtual void UpdateEmptyList()
  {
    // Does nothing while loading; Loaded calls it again afterwards. EndUpdate sits in finally so
    // the list is unlocked even if Add throws.
    if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && FImagesOnly)
      try
      {
        Items.BeginUpdate();
        Items.Clear();
        if (!IMLEmpty())
        {
          // Three images give lastIndex 2, so three empty strings are added.
          int lastIndex = LMDIMLCount(FImageList, FListIndex) - 1;
          for (int i = 0; i <= lastIndex; i++)
            Items.Add("");
        }
      }
      finally
      {
        Items.EndUpdate();
      }
  }

  internal virtual bool StoreItems()
  {
    // In ImagesOnly mode the items are not streamed, because they are rebuilt from the image list.
    return !FImagesOnly;
  }

  internal virtual void SetDefaultItem(int aValue)
  {
    if (FDefaultItem != aValue)
    {
      FDefaultItem = aValue;
      Invalidate();
    }
  }

  internal virtual void SetDelimiter(char aValue)
  {
    if (aValue != FDelimiter)
    {
      FDelimiter = aValue;
      Invalidate();
    }
  }

  internal virtual void SetImageList(TCustomImageList aValue)
  {
    // Unregisters from the old list first so its changes stop reaching this box. FreeNotification
    // lets Notification drop the reference when the new list is destroyed. GetIMLChange(null) then
    // recreates the window and refills the items.
    if (FImageList != null)
      FImageList.UnRegisterChanges(FChangeLink);
    FImageList = aValue;
    if (FImageList != null)
    {
      FImageList.RegisterChanges(FChangeLink);
      FImageList.FreeNotification(this);
    }
    GetIMLChange(null);
  }

  internal virtual void SetImageIndex(int Index, int aValue)
  {
    if ((Index < Items.Count) && (Index > -1))
    {
      // Keeps the text before the first delimiter and appends the new number, so "Open|3" set to 5
      // becomes "Open|5". Indexes outside the items are ignored.
      Items.set_Strings(Index, ZALNETORAnsiGetFirstString(Items.get_Strings(Index), FDelimiter) + FDelimiter + IntToStr(aValue));
      if (HandleAllocated())
        Repaint();
    }
  }

  internal virtual void SetIndex(int aValue)
  {
    // Negative values and the current value are ignored.
    if ((aValue != FListIndex) && (aValue >= 0))
    {
      FListIndex = aValue;
      if (FImageList != null)
        GetIMLChange(null);
    }
  }

  internal virtual void SetLayout(ZALNETOR.Vcl.ZALNETORGlyphTextLayout.TLMDGlyphTextLayout aValue)
  {
    FLayout.Assign(aValue);
  }

  internal virtual void SetOptions(TLMDImageBoxOptions aValue)
  {
    if (aValue != FOptions)
    {
      FOptions = aValue;
      // lboCalcHeight drives ItemAutoHeight. Outside loading the window is recreated so the new
      // options take effect.
      if ((FOptions & TLMDImageBoxOptions.lboCalcHeight) != 0)
        ItemAutoHeight = true;
      else
        ItemAutoHeight = false;
      if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
        RecreateWnd();
    }
  }

  internal virtual int GetImageIndex(int aValue)
  {
    // Returns -1 when no image applies. In list-order mode item i maps to image i only if i is
    // below both the item count and the image count. Otherwise the suffix after the delimiter is
    // parsed: "Open|3" gives 3. A string whose suffix comes back equal to the whole string falls
    // back to DefaultItem unless that is -1. A suffix that cannot be parsed throws, the exception
    // is swallowed, and the result stays -1.
    int Result = -1;
    if (!IMLEmpty())
      if ((FOptions & TLMDImageBoxOptions.lboImageListOrder) != 0)
      {
        if ((aValue < Items.Count) && (aValue < LMDIMLCount(FImageList, FListIndex)))
          Result = aValue;
      }
      else
        try
        {
          string s = ZALNETORAnsiGetSecondString(Items.get_Strings(aValue), FDelimiter);
          if (s != Items.get_Strings(aValue))
            Result = StrToInt(s);
          else
            if (FDefaultItem != -1)
              Result = FDefaultItem;
        }
        catch (Exception)
        {
        }
    return Result;
  }

  internal virtual void ReadIdent(TReader Reader)
  {
    // ReadIdent and WriteIdent stream the image list reference through the global ident helpers
    // for the "Internal" property.
    SetImageList(ZALNETORReadGlobalIdent(Reader));
  }

  internal virtual void WriteIdent(TWriter Writer)
  {
    ZALNETORWriteGlobalIdent(Writer, FImageList);
  }

  internal virtual bool CheckCont()
  {
    return ZALNETORIsGlobalIdent(FImageList);
  }

  internal virtual bool HasControl()
  {
    // The ImageList property is stored only when a list is set and its owner is not
    // ZALNETORContainer.
    return (FImageList != null) && !object.Equals(TComponentHelper.get_Owner(FImageList), ZALNETORContainer);
  }

  internal virtual void SetGlyphNumber([In] byte Value)
  {
    // Zero is rejected because GetImageWidth and CalcGlyphRect divide by this value. The column is
    // clamped: column 3 with the number set to 2 becomes 1.
    if ((Value != FGlyphNumber) && (Value > (byte) 0))
    {
      FGlyphNumber = Value;
      if (FGlyphColumn >= FGlyphNumber)
        FGlyphColumn = (byte)(FGlyphNumber - (byte) 1);
      if (FImageList != null)
        GetIMLChange(null);
    }
  }

  internal virtual void SetGlyphColumn([In] byte Value)
  {
    if ((Value != FGlyphColumn) && (Value < FGlyphNumber))
    {
      FGlyphColumn = Value;
      if (FImageList != null)
        GetIMLChange(null);
    }
  }

  /// <summary>
  /// Ordinals 4 to 7 count as vertical arrangements. MeasureItem adds glyph and text heights for
  /// them, and GetHorzExtent leaves out the image width.
  /// </summary>
  private static bool ArrangesTextVertically(TLMDTextArrange aValue)
  {
    int ordinal = (int)aValue;
    return ordinal >= 4 && ordinal < 8;
  }

  protected internal override string GetStringValue(int aValue)
  {
    string Result = "";
    if (aValue < Items.Count)
      Result = ZALNETORAnsiGetFirstString(Items.get_Strings(aValue), FDelimiter);
    return Result;
  }

  protected internal override int GetHorzExtent(int index)
  {
    TRect textRect = Rect(0, 0, 0, 0);
    ZALNETORDrawTextCalcExt(Canvas, Items.get_Strings(index), Font3D, ref textRect, Font, false, false, 0, DT_EXPANDTABS);
    // The horizontal extent is text width + 2 + OffsetX, plus image width and Spacing when the
    // glyph sits beside the text. For example, text 80, offset 2, image 16 and spacing 4 give
    // 80+2+2+16+4 = 104.
    int Result = textRect.Right - textRect.Left + 2 + Layout.OffsetX;
    if (!IMLEmpty())
      if (!ArrangesTextVertically(FLayout.AlignText2Glyph))
        Result += GetImageWidth(index) + Layout.Spacing;
    return Result;
  }

  protected internal virtual int GetImageHeight(int aValue)
  {
    int Result = 0;
    // Single-item image lists are sized per item's own image index. Other lists use the size at
    // FListIndex for every item.
    if (!IMLEmpty())
      if (ZALNETORIsSingleItemImageList(FImageList))
        Result = LMDIMLItemHeight(FImageList, GetImageIndex(aValue));
      else
        Result = LMDIMLItemHeight(FImageList, FListIndex);
    return Result;
  }

  protected internal virtual int GetImageWidth(int aValue)
  {
    int Result = 0;
    if (!IMLEmpty())
    {
      if (ZALNETORIsSingleItemImageList(FImageList))
        Result = LMDIMLItemWidth(FImageList, GetImageIndex(aValue));
      else
        Result = LMDIMLItemWidth(FImageList, FListIndex);
      // A 48-pixel-wide strip with GlyphNumber 3 gives a width of 16.
      if (FGlyphNumber > 1)
        Result /= FGlyphNumber;
    }
    return Result;
  }

  protected internal override bool CanEdit()
  {
    // Inline editing is disabled in ImagesOnly mode, where items are blank placeholders, and in
    // VirtualMode.
    return !(ImagesOnly || VirtualMode);
  }

  protected internal override TRect GetEditRect(int index)
  {
    return ItemRect(index);
  }

  protected internal override void DefineProperties(TFiler Filer)
  {
    base.DefineProperties(Filer);
    Filer.DefineProperty("Internal", new TReaderProc(ReadIdent), new TWriterProc(WriteIdent), CheckCont());
  }

  protected internal override void DrawItem(int Index, TRect aRect, Borland.Vcl.Windows.TOwnerDrawState State)
  {
    // Shrinks the cell by Margin on both sides and by one pixel at the bottom before drawing.
    aRect.Right = aRect.Right - Margin;
    aRect.Left = aRect.Left + Margin;
    aRect.Bottom = aRect.Bottom - 1;
    TLMDDrawTextStyles baseStyle = (TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0));
    TLMDDrawTextStyles textStyle = baseStyle;
    // DT_NOPREFIX draws an & literally. Bidi flags are added, then an end or path ellipsis
    // according to LargeTextOptions.
    int flags = DT_NOPREFIX;
    flags |= DrawTextBiDiModeFlags(flags);
    if (LargeTextOptions == TLMDListBoxLargeTextOptions.lbltEndEllipsis || LargeTextOptions == TLMDListBoxLargeTextOptions.lbltPathEllipsis)
    {
      if (LargeTextOptions == TLMDListBoxLargeTextOptions.lbltEndEllipsis)
        flags |= DT_END_ELLIPSIS;
      else
        flags |= DT_PATH_ELLIPSIS;
    }
    string text;
    // With lboCheckImageNr the "|n" suffix is stripped from the displayed text.
    if ((FOptions & TLMDImageBoxOptions.lboCheckImageNr) != 0)
      text = ZALNETORAnsiGetFirstString(GetStringValue(Index), FDelimiter);
    else
      text = Items.get_Strings(Index);
    // Reads through the indexer, so this is GetImageIndex. At -1 only the text is drawn, with a
    // null glyph canvas.
    int imageIndex = this[Index];
    TRect glyphRect = Rect(0, 0, 0, 0);
    if (imageIndex > -1)
    {
      TBitmap bitmap = new TBitmap();
      try
      {
        // Single-item lists are fetched by image index at position 0. Others are fetched at
        // FListIndex by image index. The temporary bitmap is freed in finally.
        if (ZALNETORIsSingleItemImageList(FImageList) && FImageList is TLMDCustomImageList)
          LMDIMLItemBitmap(FImageList, imageIndex, 0, bitmap);
        else
          LMDIMLItemBitmap(FImageList, FListIndex, imageIndex, bitmap);
        bool transparent = (FOptions & TLMDImageBoxOptions.lboTransparentImages) != 0;
        // With several glyph columns, the full bitmap rectangle is narrowed by CalcGlyphRect. The
        // Ext helper then draws only that region from the bitmap's canvas, using the list's
        // transparent color for that image.
        if (FGlyphNumber > 1)
        {
          glyphRect = Rect(0, 0, bitmap.Width, bitmap.Height);
          glyphRect = CalcGlyphRect(this, glyphRect);
          TColor transparentColor;
          if (ZALNETORIsSingleItemImageList(FImageList))
            transparentColor = LMDIMLTransparentColor(FImageList, imageIndex, 0);
          else
            transparentColor = LMDIMLTransparentColor(FImageList, FListIndex, imageIndex);
          ZALNETORDrawTextAndGlyphExt(Canvas, text, Font3D, aRect, bitmap.Canvas, ref glyphRect, (TCanvas)null, transparentColor, FLayout, MultiLine, false, transparent, textStyle, flags);
        }
        else
          ZALNETORDrawTextAndGlyph(Canvas, text, Font3D, aRect, bitmap, (TBitmap)null, FLayout, MultiLine, false, transparent, textStyle, flags);
      }
      finally
      {
        bitmap.Free();
      }
    }
    else
      ZALNETORDrawTextAndGlyphExt(Canvas, text, Font3D, aRect, (TCanvas)null, ref glyphRect, (TCanvas)null, default(TColor), FLayout, MultiLine, false, false, baseStyle, flags);
  }

  protected internal virtual void GetIMLChange(object Sender)
  {
    // A change from Font3D or Layout affects only text geometry: the horizontal extent is
    // recomputed if needed, and the window is recreated only if a handle exists. Any other sender,
    // including null from SetImageList, always recreates the window and refills ImagesOnly items.
    if (object.Equals(Sender, Font3D) || object.Equals(Sender, FLayout))
    {
      if (LargeTextOptions == TLMDListBoxLargeTextOptions.lbltHorzScrollBar)
        InitHorzExtent();
      if (HandleAllocated())
        RecreateWnd();
    }
    else
    {
      RecreateWnd();
      if (FImagesOnly)
        UpdateEmptyList();
    }
  }

  protected internal bool IMLEmpty()
  {
    // A null list, or a list whose count at index 0 is zero, counts as empty.
    return (FImageList == null) || (LMDIMLCount(FImageList, 0) == 0);
  }

  protected internal override void Loaded()
  {
    base.Loaded();
    if (FImagesOnly)
      UpdateEmptyList();
  }

  protected internal override void MeasureItem(int Index, ref int Height)
  {
    // Index -1 is left to the base class.
    if (Index == -1)
      base.MeasureItem(Index, ref Height);
    else
    {
      int lineHeight = -1;
      int glyphHeight = 0;
      if (GetImageHeight(Index) > 0)
      {
        lineHeight = GetImageHeight(Index);
        // glyphHeight adds Spacing, 2 and OffsetY to the image height: 16 + 4 + 2 + 0 = 22.
        glyphHeight = lineHeight + FLayout.Spacing + 2 + FLayout.OffsetY;
      }
      string text;
      if ((FOptions & TLMDImageBoxOptions.lboCheckImageNr) != 0)
        text = ZALNETORAnsiGetFirstString(Items.get_Strings(Index), FDelimiter);
      else
        text = Items.get_Strings(Index);
      if (text != "")
      {
        TRect textRect;
        if (MultiLine)
        {
          // In MultiLine mode text wraps at the client width minus the image width minus 4.
          // Otherwise it is measured on one line.
          textRect = Rect(0, 0, ClientWidth - GetImageWidth(Index) - 4, 0);
          ZALNETORDrawTextCalc(text, Font3D, ref textRect, Font, MultiLine, false, 0, DT_WORDBREAK | DT_EXPANDTABS);
        }
        else
        {
          textRect = Rect(0, 0, 0, 0);
          ZALNETORDrawTextCalc(text, Font3D, ref textRect, Font, MultiLine, false, 0, DT_EXPANDTABS);
        }
        // In a vertical arrangement, glyphHeight plus text height is used: 22 + 13 = 35. Otherwise
        // the taller of image and text is used.
        if (ArrangesTextVertically(FLayout.AlignText2Glyph))
          lineHeight = glyphHeight + textRect.Bottom;
        else
          if (textRect.Bottom > lineHeight)
            lineHeight = textRect.Bottom;
      }
      // A result no larger than the incoming Height falls back to ItemHeight. This includes -1
      // when there is no image and the text is empty.
      if (lineHeight > Height)
        Height = lineHeight;
      else
        Height = ItemHeight;
    }
  }

  protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
  {
    base.Notification(AComponent, Operation);
    // Clears the reference when the image list is removed, which also unregisters the change link.
    if ((Operation == TOperation.opRemove) && object.Equals(AComponent, FImageList))
      SetImageList(null);
  }

  public override void Destroy()
  {
    // Disposed_ makes repeat calls do nothing. The handlers are detached before the layout and
    // link are freed, so teardown cannot call GetIMLChange.
    if (!Disposed_)
    {
      FChangeLink.OnChange = null;
      FLayout.set_OnChange(null);
      FLayout.Free();
      FChangeLink.Free();
      base.Destroy();
      Disposed_ = true;
    }
  }

  [Browsable(false)]
  public virtual new Borland.Vcl.Graphics.TCanvas Canvas
  {
    get  { return base.Canvas; }
  }


  [Browsable(false)]
  public virtual new string Text
  {
    [return: TCaption]
    get  { return base.Text; }
    [param: In, TCaption]
    set  { base.Text = value; }
  }

  /// <summary>
  /// Reading returns GetImageIndex for the item. Writing rewrites the item's delimiter suffix.
  /// </summary>
  [IndexerName("ImageIndexValue")]
  [Browsable(false)]
  public virtual new int this[int Index]
  {
    get  { return GetImageIndex(Index); }
    set  { SetImageIndex(Index, value); }
  }

  [SpecialName]
  public Borland.Vcl.Classes.TStrings get_Items()
  {
    return base.Items;
  }

  [SpecialName]
  public void set_Items(Borland.Vcl.Classes.TStrings Value)
  {
    base.Items = Value;
  }

  public virtual bool stored_Items()
  {
    return StoreItems();
  }

  [Browsable(false)]
  public ZALNETOR.Vcl.ZALNETORGlyphTextLayout.TLMDGlyphTextLayout Layout
  {
    get  { return FLayout; }
    set  { SetLayout(value); }
  }

  [SpecialName]
  public TCustomImageList get_ImageList()
  {
    return FImageList;
  }

  [SpecialName]
  public void set_ImageList(TCustomImageList aValue)
  {
    SetImageList(aValue);
  }

  public virtual bool stored_ImageList()
  {
    return HasControl();
  }

  [Browsable(false)]
  public int ListIndex
  {
    get  { return FListIndex; }
    set  { SetIndex(value); }
  }

  [Browsable(false)]
  public bool ImagesOnly
  {
    get  { return FImagesOnly; }
    set  { SetImagesOnly(value); }
  }

  [Browsable(false)]
  public byte GlyphNumber
  {
    get  { return FGlyphNumber; }
    [param: In]
    set  { SetGlyphNumber(value); }
  }

  [Browsable(false)]
  public byte GlyphColumn
  {
    get  { return FGlyphColumn; }
    [param: In]
    set  { SetGlyphColumn(value); }
  }

  [ DefaultValueAttribute(typeof(short), "-1") ]
  [ BrowsableAttribute(true) ]
  public virtual new bool CtlXP
  {
    [SpecialName]
    get  { return base.CtlXP; }
    [SpecialName]
    set  { base.CtlXP = value; }
  }

  [SpecialName]
  public bool get_Ctl3D()
  {
    return base.Ctl3D;
  }

  [SpecialName]
  public void set_Ctl3D(bool Value)
  {
    base.Ctl3D = Value;
  }

  public bool stored_Ctl3D()
  {
    return base.stored_Ctl3D();
  }

  [ BrowsableAttribute(true), DefaultValueAttribute(typeof(char), "|") ]
  public char Delimiter
  {
    [SpecialName]
    get  { return FDelimiter; }
    [SpecialName]
    set  { SetDelimiter(value); }
  }

  [ BrowsableAttribute(true), DefaultValueAttribute((short)3) ]
  public TLMDImageBoxOptions Options
  {
    [SpecialName]
    get  { return FOptions; }
    [SpecialName]
    set  { SetOptions(value); }
  }

  [ BrowsableAttribute(true), DefaultValueAttribute(typeof(int), "-1") ]
  public int DefaultItem
  {
    [SpecialName]
    get  { return FDefaultItem; }
    [SpecialName]
    set  { SetDefaultItem(value); }
  }

  static TLMDCustomImageListBox()
  {
    RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
  }

  private static TRect CalcGlyphRect([In] TLMDCustomImageListBox Self, [In] TRect Value)
  {
    // A 48-wide rectangle with GlyphNumber 3 gives columns 16 wide, so column 1 spans Left+16 to
    // Left+32. A result outside the source falls back to the whole rectangle.
    int VColumnWidth = (Value.Right - Value.Left) / Self.FGlyphNumber;
    TRect Result = Rect(Value.Left + VColumnWidth * Self.FGlyphColumn, Value.Top, Value.Left + (Self.FGlyphColumn + 1) * VColumnWidth, Value.Bottom);
    if ((Result.Left < Value.Left) || (Result.Right > Value.Right))
      Result = Value;
    return Result;
  }

  public TLMDCustomImageListBox(System.ComponentModel.Component AOwner) : base(AOwner)
  {
    // These defaults match the DefaultValue attributes: DefaultItem -1 and delimiter '|'.
    // GlyphNumber 1 means bitmaps are not split. The change link and the layout both report
    // changes to GetIMLChange.
    FListIndex = 0;
    FImageList = null;
    FChangeLink = new TChangeLink();
    FChangeLink.OnChange = GetIMLChange;
    FDefaultItem = -1;
    FDelimiter = '|';
    FOptions = TLMDImageBoxOptions.lboImageListOrder | TLMDImageBoxOptions.lboCheckImageNr;
    FGlyphColumn = (byte) 0;
    FGlyphNumber = (byte) 1;
    FLayout = new TLMDGlyphTextLayout(null);
    FLayout.set_OnChange(GetIMLChange);
  }
}
}
