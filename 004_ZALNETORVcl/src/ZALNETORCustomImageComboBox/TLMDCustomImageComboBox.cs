/*
 * Implements an owner-drawn combo box whose rows pair text with a glyph from an image list. Each
 * item string can hold text and an image number separated by FDelimiter. Depending on the options,
 * an item's image is either the one at the same position in the list or the number parsed from
 * that suffix. Changes to the image list, to FFont3D and to FLayout all reach GetIMLChange, which
 * repaints or rebuilds the window. For each row, MeasureItem sizes it and DrawItem paints it,
 * reading the image index through the ImageIndexValue indexer. In ImagesOnly mode, the items are
 * generated as one empty row per image instead of being stored.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORCustomComboBox;
using ZALNETOR.Vcl.ZALNETORCustomImageListBox;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ImgList;
using Borland.Vcl.Windows;

using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORGraphUtils;

using Borland.Delphi.System;
using System.ComponentModel;
using Borland.Vcl.Messages;
namespace ZALNETOR.Vcl.ZALNETORCustomImageComboBox {
public partial class TLMDCustomImageComboBox : ZALNETOR.Vcl.ZALNETORCustomComboBox.TLMDCustomComboBox {

	/// <summary>
	/// Image list the glyphs come from. It is registered through FChangeLink and watched with
	/// FreeNotification, so it must only be replaced through SetImageList.
	/// </summary>
	internal TCustomImageList FImageList;

	/// <summary>
	/// Which list inside FImageList is used when that list holds several; it is never set below 0.
	/// </summary>
	internal int FListIndex;

	/// <summary>
	/// Hooked to GetIMLChange in the constructor, so any change in the registered image list
	/// refreshes the control.
	/// </summary>
	internal TChangeLink FChangeLink;

	/// <summary>
	/// Separates an item's text from its image number, for example "Open|3" with the default '|'.
	/// </summary>
	internal char FDelimiter;

	/// <summary>
	/// Image index used for items that carry no delimiter suffix; -1 means no image.
	/// </summary>
	internal int FDefaultItem;

	internal TLMDImageBoxOptions FOptions;

	internal TLMD3DCaption FFont3D;

	internal TLMDGlyphTextLayout FLayout;

	/// <summary>
	/// How many equal-width glyph columns each bitmap is split into; always at least 1, so the
	/// divisions by it below are safe.
	/// </summary>
	internal byte FGlyphNumber;

	/// <summary>
	/// Zero-based column drawn from each bitmap; kept below FGlyphNumber.
	/// </summary>
	internal byte FGlyphColumn;

	internal bool FMultiline;

	internal bool FImagesOnly;
	/// <summary>
	/// Turning it on regenerates the placeholder rows. Turning it off clears them, because they
	/// carry no text.
	/// </summary>
	internal void SetImagesOnly( bool aValue )
  {
    if ( FImagesOnly != aValue )
    {
      FImagesOnly = aValue;
      if ( FImagesOnly ) UpdateEmptyList(); else Items.Clear();
    }
  }

	internal void SetMultiline( bool aValue )
  {
    if ( aValue != FMultiline )
    {
      FMultiline = aValue;
      // At design time the repaint is skipped.
      if ( ( TComponentHelper.get_ComponentState( this ) & TComponentState.csDesigning ) == 0 ) Invalidate();
    }
  }

	/// <summary>
	/// Fills Items with one empty string per image, so each image gets a row. It is skipped while
	/// the form is loading, and Loaded calls it again through Init.
	/// </summary>
	internal void UpdateEmptyList()
  {
    if ( ( TComponentHelper.get_ComponentState( this ) & TComponentState.csLoading ) == 0 && FImagesOnly )
    {
      try
      {
        // BeginUpdate/EndUpdate wraps the clear-and-refill, and the finally block makes sure
        // EndUpdate runs even if adding fails.
        Items.BeginUpdate();
        Items.Clear();
        if ( !IMLEmpty() )
        {
          int Count = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLCount( FImageList, FListIndex );
          for ( int I = 0; I < Count; I++ )
            Items.Add( "" );
        }
      }
      finally
      {
        Items.EndUpdate();
      }
    }
  }

	/// <summary>
	/// Streaming filter for Items. Generated rows are not saved in ImagesOnly mode, because
	/// UpdateEmptyList rebuilds them.
	/// </summary>
	internal bool StoreItems()
  {
    return !FImagesOnly;
  }

	internal void SetDefaultItem( int aValue )
  {
    if ( FDefaultItem != aValue )
    {
      FDefaultItem = aValue;
      Invalidate();
    }
  }

	internal void SetDelimiter( char aValue )
  {
    if ( aValue != FDelimiter )
    {
      FDelimiter = aValue;
      Invalidate();
    }
  }

	/// <summary>
	/// Unregisters from the old list before switching, so the old list stops notifying this
	/// control. FreeNotification lets Notification clear the reference when the new list is
	/// destroyed.
	/// </summary>
	internal void SetImageList( TCustomImageList aValue )
  {
    if ( FImageList != null ) FImageList.UnRegisterChanges( FChangeLink );
    FImageList = aValue;
    if ( FImageList != null )
    {
      FImageList.RegisterChanges( FChangeLink );
      FImageList.FreeNotification( this );
    }
    // Refreshes with a null sender, which takes the full rebuild path in GetIMLChange rather than
    // the repaint-only path.
    GetIMLChange( null );
  }

	/// <summary>
	/// Rewrites the item as its first part, the delimiter and the new number. For example, item
	/// "Save|2" set to 5 becomes the first part of "Save|2" plus "|5". Indexes outside 0..Count-1
	/// are ignored.
	/// </summary>
	internal void SetImageIndex( int Index, int aValue )
  {
    if ( Index < Items.Count && Index > -1 )
    {
      Items[Index] = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetFirstString( Items[Index],
         FDelimiter ) + ( new string( FDelimiter, 1 ) ) + ( Borland.Vcl.SysUtils.Unit.IntToStr( aValue ) );
      if ( HandleAllocated() ) Repaint();
    }
  }

	/// <summary>
	/// Negative values are ignored, and a refresh happens only when an image list is attached.
	/// </summary>
	internal void SetIndex( int aValue )
  {
    if ( aValue != FListIndex && aValue >= 0 )
    {
      FListIndex = aValue;
      if ( FImageList != null ) GetIMLChange( null );
    }
  }

	internal void SetFont3D( TLMD3DCaption aValue )
  {
    FFont3D.Assign( aValue );
  }

	internal void SetLayout( TLMDGlyphTextLayout aValue )
  {
    FLayout.Assign( aValue );
  }

	/// <summary>
	/// lboCalcHeight selects the variable-height owner-draw style, so MeasureItem is asked for each
	/// row. Without it, rows share one fixed height.
	/// </summary>
	internal void SetOptions( TLMDImageBoxOptions aValue )
  {
    if ( aValue != FOptions )
    {
      FOptions = aValue;
      if ( ( FOptions & TLMDImageBoxOptions.lboCalcHeight ) != 0 ) Style = TComboBoxStyle.csOwnerDrawVariable; else Style = TComboBoxStyle.csOwnerDrawFixed;
      // The style change needs a new window handle. While loading it is deferred, and the later
      // streaming of properties applies it.
      if ( ( TComponentHelper.get_ComponentState( this ) & TComponentState.csLoading ) == 0 ) RecreateWnd();
    }
  }

	/// <summary>
	/// Zero is rejected, since GlyphNumber is used as a divisor. If the current column no longer
	/// fits, it is pulled back to the last one: with 4 columns and column 3, setting 2 leaves
	/// column 1.
	/// </summary>
	internal void SetGlyphNumber( [In] byte Value )
  {
    if ( Value != FGlyphNumber && Value > 0 )
    {
      FGlyphNumber = Value;
      if ( (uint)FGlyphColumn >= FGlyphNumber ) FGlyphColumn = ( byte )( FGlyphNumber - 1 );
      if ( FImageList != null ) GetIMLChange( null );
    }
  }

	/// <summary>
	/// Accepted only when Value is below GlyphNumber, so the column always names an existing slice.
	/// </summary>
	internal void SetGlyphColumn( [In] byte Value )
  {
    if ( Value != FGlyphColumn && (uint)Value < FGlyphNumber )
    {
      FGlyphColumn = Value;
      if ( FImageList != null ) GetIMLChange( null );
    }
  }

	/// <summary>
	/// Returns -1 when there are no images. With lboImageListOrder, the row position is the image
	/// index, as long as it is within both the item count and the image count.
	/// </summary>
	internal int GetImageIndex( int aValue )
  {
    int result;
    result = -1;
    if ( !IMLEmpty() )
      if ( ( FOptions & TLMDImageBoxOptions.lboImageListOrder ) != 0 )
      {
        if ( aValue < Items.Count && aValue < ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLCount( FImageList, FListIndex ) )
          result = aValue;
      }
      else
      {
        // Otherwise the number after the delimiter is parsed. If the helper returns the whole item
        // unchanged, it is treated as having no suffix and DefaultItem is used when set. A suffix
        // that is not a number, or a bad index, throws; the exception is swallowed and the result
        // stays -1.
        try
        {
          string S = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetSecondString( Items[aValue], FDelimiter );
          if ( S != Items[aValue] )
            result = Borland.Vcl.SysUtils.Unit.StrToInt( S );
          else
            if ( FDefaultItem != -1 )
              result = FDefaultItem;
        }
        catch ( System.Exception )
        {
        }
      }

    return result;
  }

	/// <summary>
	/// Text part of an item. It returns an empty string for indexes at or past Count.
	/// </summary>
	internal string GetStringValue( int aValue )
  {
    string result;
    result = "";
    if ( aValue < Items.Count ) result = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetFirstString( Items[aValue],
         FDelimiter );
    return result;
  }

	/// <summary>
	/// Reader and writer for the hidden "Internal" property. It streams image lists that live in
	/// the shared ZALNETORContainer as a global identifier, instead of as an ordinary component
	/// reference.
	/// </summary>
	internal void ReadIdent( TReader Reader )
  {
    SetImageList( ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORReadGlobalIdent( Reader ) );
  }

	internal void WriteIdent( TWriter Writer )
  {
    ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORWriteGlobalIdent( Writer, FImageList );
  }

	internal bool CheckCont()
  {
    return ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsGlobalIdent( FImageList );
  }

	/// <summary>
	/// Decides whether the normal ImageList property is stored: false when there is no list, or
	/// when the list is owned by ZALNETORContainer. The "Internal" property covers the container
	/// case.
	/// </summary>
	internal bool HasControl()
  {
    bool result;
    if ( FImageList == null || object.Equals( TComponentHelper.get_Owner( FImageList ), ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORContainer ) )
      result = false;
    else
      result = true;
    return result;
  }

	/// <summary>
	/// Handles the draw notification sent to this control. It borrows the DC from the message for
	/// Canvas and picks highlight colours for a selected real item. It paints the background, draws
	/// the item, adds the focus rectangle, and then detaches the DC by setting the handle back to
	/// 0.
	/// </summary>
	[MessageMethod( Borland.Vcl.Controls.Unit.CN_DRAWITEM )]public virtual void CNDrawItem( ref TWMDrawItem Message )
  {
    TOwnerDrawState State;
    tagDRAWITEMSTRUCT DrawItemStruct = Message.DrawItemStruct;
    State = ( TOwnerDrawState )(ushort)DrawItemStruct.itemState;
    Canvas.Handle = DrawItemStruct.hDC;
    Canvas.Font = Font;
    Canvas.Brush = Brush;
    // itemID is negative when there is no item to draw (for example an empty list), so only the
    // background and focus rectangle are painted.
    if ( (int)DrawItemStruct.itemID >= 0 && ( State & TOwnerDrawState.odSelected ) != 0 )
    {
      Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clHighlight;
      Canvas.Font.Color = Borland.Vcl.Graphics.Unit.clHighlightText;
    }
    Canvas.FillRect( DrawItemStruct.rcItem );
    if ( (int)DrawItemStruct.itemID >= 0 ) DrawItem( (int)DrawItemStruct.itemID, DrawItemStruct.rcItem, State );
    if ( ( State & TOwnerDrawState.odFocused ) != 0 ) Borland.Vcl.Windows.Unit.DrawFocusRect( DrawItemStruct.hDC, ref DrawItemStruct.rcItem );
    Canvas.Handle = 0;
  }

	/// <summary>
	/// At design time the message goes straight to DefaultHandler, bypassing the inherited
	/// WMNCHitTest. Because the message is boxed for the call, it is copied back afterwards.
	/// </summary>
	[MessageMethod( Borland.Vcl.Messages.Unit.WM_NCHITTEST )]public virtual void WMNCHitTest( ref TWMPosition Message )
  {
    if ( ( TComponentHelper.get_ComponentState( this ) & TComponentState.csDesigning ) != 0 )
    {
      object TempMessage = Message;
      DefaultHandler( ref TempMessage );
      Message = TempMessage as TWMPosition;
    }
    else
      base.WMNCHitTest( ref Message );
  }

	protected internal override void DefineProperties( TFiler Filer )
  {
    base.DefineProperties( Filer );
    // "Internal" is written only when CheckCont reports the image list as a container-held global
    // identifier.
    Filer.DefineProperty( "Internal", ReadIdent, WriteIdent, CheckCont() );
  }

	/// <summary>
	/// Paints one row inside a rectangle shrunk by one pixel on the left and bottom. In csPaintCopy
	/// state, the row comes from GetFieldValue instead of Index, which lets subclasses draw a value
	/// that is not a list position.
	/// </summary>
	protected internal override void DrawItem( int Index, TRect aRect, TOwnerDrawState State )
  {
    aRect.Left++;
    aRect.Bottom--;
    int I;
    TBitmap B;
    string S;
    if ( ( ControlState & TControlState.csPaintCopy ) != 0 )
    {
      I = GetFieldValue();
      S = GetItemString( I );
      I = this[I];
    }
    else
    {
      S = GetItemString( Index );
      I = this[Index];
    }

    TRect TextRect = Borland.Vcl.Types.Unit.Rect(0,0,0,0);
    // DT_NOPREFIX keeps '&' in item text from being drawn as an accelerator. DrawTextBiDiModeFlags
    // adds right-to-left flags when BiDiMode asks for them.
    int DrawTextStyles = (int)Borland.Vcl.Windows.Unit.DT_NOPREFIX;
    DrawTextStyles = DrawTextBiDiModeFlags(DrawTextStyles);

    if ( I > -1 )
    {
      B = new TBitmap();

      try
      {
        if ( ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsSingleItemImageList( FImageList ) && FImageList is TLMDCustomImageList )
          ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap( FImageList, I, 0, B );
        else
          ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap( FImageList, FListIndex, I, B );
        // With several glyph columns, only the slice for GlyphColumn is copied out of the bitmap,
        // and its transparent colour is looked up the same way the bitmap was chosen.
        if ( FGlyphNumber > 1 )
        {
          TextRect = Borland.Vcl.Types.Unit.Rect( 0, 0, B.Width, B.Height );
          TextRect = GetGlyphColumnRect( this, TextRect );

          if ( ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsSingleItemImageList( FImageList ) )
            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyphExt( Canvas, S, FFont3D, aRect, B.Canvas, ref TextRect, null,
               ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLTransparentColor( FImageList, I, 0 ), FLayout, FMultiline, false,
               ( ( FOptions & TLMDImageBoxOptions.lboTransparentImages ) != 0 ),
               ( TLMDDrawTextStyles )( ushort )( 1 << ( Enabled ? 1 : 0 ) ), DrawTextStyles );
          else
            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyphExt(Canvas ,S ,FFont3D ,aRect ,
               B.Canvas ,ref TextRect ,null ,ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLTransparentColor( FImageList, FListIndex, I ),
               FLayout ,FMultiline, false ,
               ( ( FOptions & TLMDImageBoxOptions.lboTransparentImages ) != 0 ),
               ( TLMDDrawTextStyles )( ushort )( 1 << ( Enabled ? 1 : 0 ) ), DrawTextStyles );
        }
        else
          ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyph(Canvas ,S ,FFont3D ,aRect ,
             B ,null ,FLayout ,FMultiline, false ,( ( FOptions & TLMDImageBoxOptions.lboTransparentImages ) != 0 ),
             ( TLMDDrawTextStyles )( ushort )( 1 << ( Enabled ? 1 : 0 ) ), DrawTextStyles );
      }
      finally
      {
        // The temporary bitmap is freed in finally, so it is released even if drawing throws.
        B.Free();
      }
    }
    else
    {
      // No image: only text is drawn, with no glyph canvas and no transparency.
      ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyphExt(Canvas ,S ,FFont3D ,aRect ,
         null, ref TextRect ,null ,Borland.Vcl.Graphics.Unit.clBlack ,FLayout ,FMultiline ,false, false,
         ( TLMDDrawTextStyles )( ushort )( 1 << ( Enabled ? 1 : 0 ) ), DrawTextStyles );
    }
  }

	/// <summary>
	/// Row to draw or measure in csPaintCopy state. The base returns -1; descendants can override
	/// it.
	/// </summary>
	protected internal virtual int GetFieldValue()
  {
    return -1;
  }

	/// <summary>
	/// Caption shown for a row. It is empty in ImagesOnly mode; with lboCheckImageNr the delimiter
	/// suffix is stripped, otherwise the item is shown as stored.
	/// </summary>
	protected internal virtual string GetItemString( int Index )
  {
    string result;
    result = "";
    if ( !FImagesOnly )
      if ( ( FOptions & TLMDImageBoxOptions.lboCheckImageNr ) != 0 ) result = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetFirstString( Items[Index],FDelimiter );
      else result = Items[Index];
    return result;
  }

	/// <summary>
	/// Height of an item's image, or 0 without images. Single-item lists are measured per image
	/// index, and other lists use the common size of list FListIndex.
	/// </summary>
	protected internal virtual int GetImageHeight( int aValue )
  {
    int result;
    result = 0;
    if ( !IMLEmpty() )
      if ( ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsSingleItemImageList( FImageList ) ) result = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemHeight( FImageList, GetImageIndex( aValue ) );
      else result = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemHeight( FImageList, FListIndex );
    return result;
  }

	protected internal virtual int GetImageWidth( int aValue )
  {
    int result;
    result = 0;
    if ( !IMLEmpty() )
    {
      if ( ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsSingleItemImageList( FImageList ) ) result = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemWidth( FImageList, GetImageIndex( aValue ) );
      else result = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemWidth( FImageList, FListIndex );
      // Bitmaps hold GlyphNumber columns side by side, so one glyph is the width divided by the
      // count: 64 pixels with 4 columns gives 16.
      if ( FGlyphNumber > 1 ) result /= FGlyphNumber;
    }
    return result;
  }

	/// <summary>
	/// Grows the row height only when the image or the wrapped text needs more room, and it never
	/// shrinks it. The edit part, index -1, keeps the height the caller passed in.
	/// </summary>
	protected internal override void MeasureItem( int Index, ref int Height )
  {
    // Num collects the needed row height and V the horizontal room taken by the glyph.
    int Num;
    int V;
    string S;
    TRect R = new TRect();
    // The edit part is skipped here.
    if ( Index != -1 )
    {
      if ( ( ControlState & TControlState.csPaintCopy ) != 0 ) S = GetItemString( GetFieldValue() );
      else S = GetItemString( Index );
      Num = -1;
      V = -1;
      if ( !IMLEmpty() )
      {
        V = this[Index];
        if ( V != -1 )
          if ( ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsSingleItemImageList( FImageList ) )
          {
            // Two pixels are added to the image height, and the layout spacing plus two pixels to
            // the width. For example, a 16x16 image with spacing 4 gives Num 18 and V 22.
            Num = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemHeight( FImageList, V ) + 2;
            V = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemWidth( FImageList, V ) + FLayout.Spacing + 2;
          }
          else
          {
            Num = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemHeight( FImageList, FListIndex ) + 2;
            V = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemWidth( FImageList, FListIndex ) + FLayout.Spacing + 2;
          }
        else
          V = 0;
      }
      if ( FMultiline )
      {
        if ( S != "" )
        {
          // Wrapped text is measured in the control width minus 14 and minus the glyph room, so a
          // 200-pixel control with V 22 wraps at 164 pixels. The taller of text and image wins.
          R = Borland.Vcl.Types.Unit.Rect(0, 0, Width - 14 - V, 0);
          ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextCalc(S ,FFont3D ,ref R, Font ,MultiLine,
             false, 0 ,80 );
        }
        if ( R.Bottom > Num ) Num = R.Bottom;
      }
      if ( Num > Height ) Height = Num;
    }
  }

	/// <summary>
	/// True when no list is attached, or when list FListIndex holds no images. Most image lookups
	/// here return early in that case.
	/// </summary>
	protected internal bool IMLEmpty()
  {
    bool result;
    if ( FImageList != null && ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLCount( FImageList, FListIndex ) != 0 )
      result = false;
    else
      result = true;
    return result;
  }

	/// <summary>
	/// Shared change handler for the image list link, FFont3D and FLayout. Font and layout changes
	/// only need a repaint. Image list changes may alter the row count and heights, so the rows are
	/// rebuilt and, with lboCalcHeight, the window is recreated to measure again.
	/// </summary>
	protected internal virtual void GetIMLChange( object Sender )
  {
    if ( object.Equals( Sender, FFont3D ) || object.Equals( Sender, FLayout ) )
      Invalidate();
    else
    {
      if ( FImagesOnly ) UpdateEmptyList();
      if ( ( FOptions & TLMDImageBoxOptions.lboCalcHeight ) != 0 ) RecreateWnd(); else Invalidate();
    }
  }

	/// <summary>
	/// Clears the reference when the attached image list is being destroyed, which also unregisters
	/// the change link.
	/// </summary>
	protected internal override void Notification( Component AComponent, TOperation Operation )
  {
    base.Notification( AComponent, Operation );
    if ( Operation == TOperation.opRemove && object.Equals( AComponent, FImageList ) )
      SetImageList( null );
  }

	/// <summary>
	/// Runs the deferred ImagesOnly rebuild that UpdateEmptyList skipped during loading.
	/// </summary>
	protected internal override void Loaded()
  {
    base.Loaded();
    Init();
  }

	/// <summary>
	/// Sets defaults: the first list, one glyph column, '|' as delimiter and no default image.
	/// FFont3D and FLayout are created here and report changes through GetIMLChange. The fixed
	/// owner-draw style makes DrawItem paint every row.
	/// </summary>
	public TLMDCustomImageComboBox(Component AOwner)
     : base(AOwner)
  {
    FListIndex = 0;
    FImageList = null;
    FChangeLink = new TChangeLink();
    FChangeLink.OnChange = GetIMLChange;
    FGlyphColumn = 0;
    FGlyphNumber = 1;
    FDelimiter = '|';
    FDefaultItem = -1;
    FOptions = TLMDImageBoxOptions.lboImageListOrder | TLMDImageBoxOptions.lboCheckImageNr;
    FFont3D = new TLMD3DCaption( null );
    FFont3D.set_OnChange(GetIMLChange);
    FLayout = new TLMDGlyphTextLayout( null );
    FLayout.set_OnChange(GetIMLChange);
    Style = TComboBoxStyle.csOwnerDrawFixed;
  }

	public override void Destroy()
  {
    // Disposed_ makes a second call a no-op, so the owned objects are freed only once.
    if ( !Disposed_ )
    {
      FFont3D.Free();
      FLayout.Free();
      FChangeLink.Free();
      base.Destroy();
      Disposed_ = true;
    }
  }

	public void Init()
  {
    if ( FImagesOnly ) UpdateEmptyList();
  }

	[Browsable( false )]
	public TCanvas Canvas
  {
    get
    {
      return base.Canvas;
    }
 }

	[Browsable( false )]
	public string Text
  {
    [return: TCaption]
    get
    {
      return base.Text;
    }
    [param: In] [param: TCaption]
    set
    {
      base.Text = value;
    }
 }

	/// <summary>
	/// Image index per row: reads go through GetImageIndex, and writes rewrite the item's suffix
	/// through SetImageIndex.
	/// </summary>
	[IndexerName( "ImageIndexValue" )] [Browsable( false )]
	public int this[int Index]
  {
    get
    {

      return GetImageIndex( Index );
    }
    set
    {
      SetImageIndex( Index, value );
    }
 }

	public string get_StringValue( int aValue )
  {
    return GetStringValue( aValue );
  }


	[return: TLMDAboutVar]
 public string get_About()
  {
    return base.About;
  }

	public void set_About( [TLMDAboutVar] string Value )
  {
    base.About = Value;
  }

	public bool stored_About()
  {
    return base.stored_About();
  }

	/// <summary>
	/// Properties below mostly re-expose inherited members so they can be published. The
	/// get_/set_/stored_ groups follow the same pattern, and their stored_ methods decide whether
	/// the value is streamed.
	/// </summary>
	[DefaultValue( (short)3 )] [Browsable( true )]
	public TLMDImageBoxOptions Options
  {
    get
    {
      return FOptions;
    }
    set
    {
      SetOptions( value );
    }
 }

	[Browsable( true )] [DefaultValue( '|' )]
	public char Delimiter
  {
    get
    {
      return FDelimiter;
    }
    set
    {
      SetDelimiter( value );
    }
 }

	[Browsable( true )]
	public TLMD3DCaption Font3D
  {
    get
    {
      return FFont3D;
    }
    set
    {
      SetFont3D( value );
    }
 }

	public TCustomImageList get_ImageList()
  {
    return FImageList;
  }

	public void set_ImageList( TCustomImageList aValue )
  {
    SetImageList( aValue );
  }

	/// <summary>
	/// Leaves container-held lists to the "Internal" property.
	/// </summary>
	public bool stored_ImageList()
  {
    return HasControl();
  }

	[Browsable( true )] [DefaultValue( 0 )]
	public int ListIndex
  {
    get
    {
      return FListIndex;
    }
    set
    {
      SetIndex( value );
    }
 }

	[Browsable( true )]
	public TLMDGlyphTextLayout Layout
  {
    get
    {
      return FLayout;
    }
    set
    {
      SetLayout( value );
    }
 }

	[DefaultValue( -1 )] [Browsable( true )]
	public int DefaultItem
  {
    get
    {
      return FDefaultItem;
    }
    set
    {
      SetDefaultItem( value );
    }
 }

	[DefaultValue( (short)1 )] [Browsable( true )]
	public byte GlyphNumber
  {
    get
    {
      return FGlyphNumber;
    }
    [param: In]
    set
    {
      SetGlyphNumber( value );
    }
 }

	[DefaultValue( (short)0 )] [Browsable( true )]
	public byte GlyphColumn
  {
    get
    {
      return FGlyphColumn;
    }
    [param: In]
    set
    {
      SetGlyphColumn( value );
    }
 }

	[Browsable( true )] [DefaultValue( (short)0 )]
	public bool ImagesOnly
  {
    get
    {
      return FImagesOnly;
    }
    set
    {
      SetImagesOnly( value );
    }
 }

	[Browsable( true )]
	public int ItemIndex
  {
    get
    {
      return base.ItemIndex;
    }
    [param: In]
    set
    {
      base.ItemIndex = value;
    }
 }

	public TStrings get_Items()
  {
    return base.Items;
  }

	public void set_Items( [In] TStrings Value )
  {
    base.Items = Value;
  }

	/// <summary>
	/// Skips saving Items when they are generated placeholders.
	/// </summary>
	public bool stored_Items()
  {
    return StoreItems();
  }

	[DefaultValue( (short)0 )] [Browsable( true )]
	public bool MultiLine
  {
    get
    {
      return FMultiline;
    }
    set
    {
      SetMultiline( value );
    }
 }

	[DefaultValue( (short)0 )] [Browsable( true )]
	public TAlign Align
  {
    get
    {
      return base.Align;
    }
    set
    {
      base.Align = value;
    }
 }

	public TColor get_Color()
  {
    return base.Color;
  }

	public void set_Color( TColor Value )
  {
    base.Color = Value;
  }

	public bool stored_Color()
  {
    return base.stored_Color();
  }

	public bool get_Ctl3D()
  {
    return base.Ctl3D;
  }

	public void set_Ctl3D( bool Value )
  {
    base.Ctl3D = Value;
  }

	public bool stored_Ctl3D()
  {
    return base.stored_Ctl3D();
  }

	[Browsable( true )] [DefaultValue( (short)(-1) )]
	public bool CtlXP
  {
    get
    {
      return base.CtlXP;
    }
    set
    {
      base.CtlXP = value;
    }
 }

	[DefaultValue( (short)(-12) )] [Browsable( true )]
	public TCursor DragCursor
  {
    get
    {
      return base.DragCursor;
    }
    set
    {
      base.DragCursor = value;
    }
 }

	[DefaultValue( (short)0 )] [Browsable( true )]
	public TDragMode DragMode
  {
    get
    {
      return base.DragMode;
    }
    set
    {
      base.DragMode = value;
    }
 }

	[DefaultValue( 8 )] [Browsable( true )]
	public int DropDownCount
  {
    get
    {
      return base.DropDownCount;
    }
    [param: In]
    set
    {
      base.DropDownCount = value;
    }
 }

	[DefaultValue( 0 )] [Browsable( true )]
	public int DropDownWidth
  {
    get
    {
      return base.DropDownWidth;
    }
    set
    {
      base.DropDownWidth = value;
    }
 }

	public bool get_Enabled()
  {
    return base.Enabled;
  }

	public void set_Enabled( bool Value )
  {
    base.Enabled = Value;
  }

	public bool stored_Enabled()
  {
    return base.stored_Enabled();
  }

	[Browsable( true )] [DefaultValue( (short)0 )]
	public bool Flat
  {
    get
    {
      return base.Flat;
    }
    set
    {
      base.Flat = value;
    }
 }

	[Browsable( true )]
	public TWinControl FocusControl
  {
    get
    {
      return base.FocusControl;
    }
    set
    {
      base.FocusControl = value;
    }
 }

	public TFont get_Font()
  {
    return base.Font;
  }

	public void set_Font( TFont Value )
  {
    base.Font = Value;
  }

	public bool stored_Font()
  {
    return base.stored_Font();
  }

	[Browsable( true )] [DefaultValue( (short)3 )]
	public TImeMode ImeMode
  {
    get
    {
      return base.ImeMode;
    }
    set
    {
      base.ImeMode = value;
    }
 }

	[TImeName] [Browsable( true )]
	public string ImeName
  {
    [return: TImeName]
    get
    {
      return base.ImeName;
    }
    [param: TImeName]
    set
    {
      base.ImeName = value;
    }
 }

	[Browsable( true )]
	public int ItemHeight
  {
    get
    {
      return base.ItemHeight;
    }
    set
    {
      base.ItemHeight = value;
    }
 }

	[Browsable( true )] [DefaultValue( 0 )]
	public int MaxLength
  {
    get
    {
      return base.MaxLength;
    }
    set
    {
      base.MaxLength = value;
    }
 }

	[DefaultValue( (short)0 )] [Browsable( true )]
	public bool ParentColor
  {
    get
    {
      return base.ParentColor;
    }
    set
    {
      base.ParentColor = value;
    }
 }

	[Browsable( true )] [DefaultValue( (short)(-1) )]
	public bool ParentCtl3D
  {
    get
    {
      return base.ParentCtl3D;
    }
    set
    {
      base.ParentCtl3D = value;
    }
 }

	[DefaultValue( (short)(-1) )] [Browsable( true )]
	public bool ParentFont
  {
    get
    {
      return base.ParentFont;
    }
    set
    {
      base.ParentFont = value;
    }
 }

	[DefaultValue( (short)(-1) )] [Browsable( true )]
	public bool ParentShowHint
  {
    get
    {
      return base.ParentShowHint;
    }
    set
    {
      base.ParentShowHint = value;
    }
 }

	[Browsable( true )]
	public TPopupMenu PopupMenu
  {
    get
    {
      return base.PopupMenu;
    }
    set
    {
      base.PopupMenu = value;
    }
 }

	public bool get_ShowHint()
  {
    return base.ShowHint;
  }

	public void set_ShowHint( bool Value )
  {
    base.ShowHint = Value;
  }

	public bool stored_ShowHint()
  {
    return base.stored_ShowHint();
  }

	[Browsable( true )] [DefaultValue( (short)0 )]
	public bool Sorted
  {
    get
    {
      return base.Sorted;
    }
    set
    {
      base.Sorted = value;
    }
 }

	[DefaultValue( (short)(-1) )] [Browsable( true )]
	public TTabOrder TabOrder
  {
    get
    {
      return base.TabOrder;
    }
    set
    {
      base.TabOrder = value;
    }
 }

	[Browsable( true )] [DefaultValue( (short)(-1) )]
	public bool TabStop
  {
    get
    {
      return base.TabStop;
    }
    set
    {
      base.TabStop = value;
    }
 }

	public bool get_Visible()
  {
    return base.Visible;
  }

	public void set_Visible( bool Value )
  {
    base.Visible = Value;
  }

	public bool stored_Visible()
  {
    return base.stored_Visible();
  }

	/// <summary>
	/// Synchronized accessors lock on this instance while reading or changing the handler.
	/// </summary>
	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TNotifyEvent get_OnSelect()
  {
    return base.get_OnSelect();
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnSelect( TNotifyEvent Value )
  {
    base.set_OnSelect( Value );
  }

	public event TNotifyEvent OnSelect {
    [MethodImplAttribute(MethodImplOptions.Synchronized) ]add
    {
    base.OnSelect += value;
    }
    [MethodImplAttribute(MethodImplOptions.Synchronized) ]remove
    {
    base.OnSelect -= value;
    }
 }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TNotifyEvent get_OnClick()
  {
    return base.OnClick;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnClick( TNotifyEvent Value )
  {
    base.OnClick = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public bool stored_OnClick()
  {
    return base.stored_OnClick();
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TNotifyEvent get_OnDblClick()
  {
    return base.OnDblClick;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnDblClick( TNotifyEvent Value )
  {
    base.OnDblClick = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TDragDropEvent get_OnDragDrop()
  {
    return base.OnDragDrop;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnDragDrop( TDragDropEvent Value )
  {
    base.OnDragDrop = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TDragOverEvent get_OnDragOver()
  {
    return base.OnDragOver;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnDragOver( TDragOverEvent Value )
  {
    base.OnDragOver = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TDrawItemEvent get_OnDrawItem()
  {
    return base.OnDrawItem;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnDrawItem( TDrawItemEvent Value )
  {
    base.OnDrawItem = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TEndDragEvent get_OnEndDrag()
  {
    return base.OnEndDrag;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnEndDrag( TEndDragEvent Value )
  {
    base.OnEndDrag = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TNotifyEvent get_OnEnter()
  {
    return base.OnEnter;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnEnter( TNotifyEvent Value )
  {
    base.OnEnter = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TNotifyEvent get_OnExit()
  {
    return base.OnExit;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnExit( TNotifyEvent Value )
  {
    base.OnExit = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TKeyEvent get_OnKeyDown()
  {
    return base.OnKeyDown;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnKeyDown( TKeyEvent Value )
  {
    base.OnKeyDown = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TKeyPressEvent get_OnKeyPress()
  {
    return base.OnKeyPress;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnKeyPress( TKeyPressEvent Value )
  {
    base.OnKeyPress = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TKeyEvent get_OnKeyUp()
  {
    return base.OnKeyUp;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnKeyUp( TKeyEvent Value )
  {
    base.OnKeyUp = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TMeasureItemEvent get_OnMeasureItem()
  {
    return base.OnMeasureItem;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnMeasureItem( TMeasureItemEvent Value )
  {
    base.OnMeasureItem = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TMouseEvent get_OnMouseDown()
  {
    return base.OnMouseDown;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnMouseDown( TMouseEvent Value )
  {
    base.OnMouseDown = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TMouseMoveEvent get_OnMouseMove()
  {
    return base.OnMouseMove;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnMouseMove( TMouseMoveEvent Value )
  {
    base.OnMouseMove = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TMouseEvent get_OnMouseUp()
  {
    return base.OnMouseUp;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnMouseUp( TMouseEvent Value )
  {
    base.OnMouseUp = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TStartDragEvent get_OnStartDrag()
  {
    return base.OnStartDrag;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnStartDrag( TStartDragEvent Value )
  {
    base.OnStartDrag = Value;
  }

	public TAnchors get_Anchors()
  {
    return base.Anchors;
  }

	public void set_Anchors( TAnchors Value )
  {
    base.Anchors = Value;
  }

	public bool stored_Anchors()
  {
    return base.stored_Anchors();
  }

	[Browsable( true )]
	public TSizeConstraints Constraints
  {
    get
    {
      return base.Constraints;
    }
    [param: In]
    set
    {
      base.Constraints = value;
    }
 }

	[DefaultValue( (short)0 )] [Browsable( true )]
	public TDragKind DragKind
  {
    get
    {
      return base.DragKind;
    }
    set
    {
      base.DragKind = value;
    }
 }

	public TBiDiMode get_BiDiMode()
  {
    return base.BiDiMode;
  }

	public void set_BiDiMode( TBiDiMode Value )
  {
    base.BiDiMode = Value;
  }

	public bool stored_BiDiMode()
  {
    return base.stored_BiDiMode();
  }

	[DefaultValue( (short)(-1) )] [Browsable( true )]
	public bool ParentBiDiMode
  {
    get
    {
      return base.ParentBiDiMode;
    }
    set
    {
      base.ParentBiDiMode = value;
    }
 }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TEndDragEvent get_OnEndDock()
  {
    return base.OnEndDock;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnEndDock( TEndDragEvent Value )
  {
    base.OnEndDock = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TStartDockEvent get_OnStartDock()
  {
    return base.OnStartDock;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnStartDock( TStartDockEvent Value )
  {
    base.OnStartDock = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TContextPopupEvent get_OnContextPopup()
  {
    return base.OnContextPopup;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnContextPopup( TContextPopupEvent Value )
  {
    base.OnContextPopup = Value;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public TNotifyEvent get_OnCloseUp()
  {
    return base.OnCloseUp;
  }

	[MethodImplAttribute(MethodImplOptions.Synchronized) ]public void set_OnCloseUp( TNotifyEvent Value )
  {
    base.OnCloseUp = Value;
  }

/// <summary>
/// Forces the unit's static initialization to run before this type is first used.
/// </summary>
static TLMDCustomImageComboBox()
{
RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageComboBox.Unit).TypeHandle);
}

	/// <summary>
	/// Cuts the rectangle for column GlyphColumn out of the full bitmap rectangle. With width 64, 4
	/// columns and column 2, each column is 16 wide and the result spans 32..48. If the computed
	/// slice would fall outside the original, the whole rectangle is returned instead.
	/// </summary>
	private static TRect GetGlyphColumnRect( [In] TLMDCustomImageComboBox Self, [In] TRect Value )
  {
    int ColumnWidth = ( Value.Right - Value.Left ) / Self.FGlyphNumber;
    TRect result = Borland.Vcl.Types.Unit.Rect( Value.Left + Self.FGlyphColumn * ColumnWidth, Value.Top,
       Value.Left + ( Self.FGlyphColumn + 1 ) * ColumnWidth, Value.Bottom );
    if ( result.Left < Value.Left || result.Right > Value.Right ) result = Value;
    return result;
  }

}
}
