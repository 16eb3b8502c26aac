/*
 * Holds an HTML-like document as a flat list of items and measures those items for layout.
 * TLMDHTMLData owns the item list, frees the items it holds when cleared or disposed, and carries
 * document-wide defaults such as colours, font, line spacing and line gap, which items read
 * through their owner. Each TLMDHTMLItem measures itself by writing its own style onto the font of
 * the owner's renderer canvas and then querying text metrics. Measuring therefore changes that
 * shared font, and it yields zero when the owner has no renderer. TLMDHTMLBreakItem adds break,
 * paragraph and list-item sizing, with heights raised to the owner's LineSpacing when that is
 * nonzero.
 */
namespace ZALNETOR.Vcl.LMDHTMLUnit
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Windows = Borland.Vcl.Windows.Unit;
using ZALNETOR.Vcl.ZALNETORList;
using ZALNETOR.Vcl.ZALNETORTypes;

[TUnitName("ZALNETOR.Vcl.LMDHTMLUnit")]
public partial class TLMDHTMLData : IDisposable
{
	/// <summary>
	/// Item list owned by this object: ClearArray and Dispose free its entries, and break items
	/// locate themselves in it with IndexOf.
	/// </summary>
	protected internal TLMDList FArray;
	/// <summary>
	/// Renderer whose canvas the items use for measuring; while it is null, each text-based width
	/// and height comes out as zero.
	/// </summary>
	protected internal TLMDHTMLRender FRender;
	protected internal TColor FLinkColor = unchecked((TColor)(0x00FF0000));
	protected internal TColor FDefaultColor = unchecked((TColor)(0xFF000008));
	protected internal TFontStyles FLinkStyle = unchecked((TFontStyles)(0x00000004));
	protected internal TFontStyles FDefaultStyle = unchecked((TFontStyles)(0x00000000));
	protected internal int FDefaultHeight = unchecked((int)(0xFFFFFFF5));
	protected internal TFontCharset FCharset;
	protected internal string FDefaultFont = "MS Sans Serif";
	protected internal int FLineSpacing;
	protected internal int FLineGap;
	protected internal TColor FDefaultBgColor = unchecked((TColor)(0x1FFFFFFF));
	protected internal TColor FHighlightBgColor;
	protected internal TColor FHighlightColor;
	/// <summary>
	/// Plain reference kept for callers; nothing here creates or frees the item it points to.
	/// </summary>
	protected internal TLMDHTMLItem FSelectedItem;
	protected internal TRect FRect;
	protected internal TSize FTextSize;
	protected internal bool Disposed_;

	/// <summary>The class reference of TLMDHTMLData (written from the class methods that take it).</summary>
	public partial class fg : TClass
	{
		public fg() : base(typeof(TLMDHTMLData)) { }
	}

	protected internal int GetItemCount()
	{
		return FArray.Count;
	} //GetItemCount

	/// <summary>
	/// The as cast gives null, not an exception, when the entry is not a TLMDHTMLItem.
	/// </summary>
	protected internal TLMDHTMLItem GetItem(int Index)
	{
		#region Local vars //-------------------------------------------------
			TLMDHTMLItem Result;
		#endregion Local vars //----------------------------------------------
		Result = FArray[Index] as TLMDHTMLItem;
		return Result;
	} //GetItem

	/// <summary>
	/// Items are freed before the list that holds them. The Disposed_ flag turns any later call
	/// into a no-op.
	/// </summary>
	public virtual void Dispose()
	{
		if (!Disposed_)
		{
			ClearArray();
			FArray.Free();
			Disposed_ = true;
		}
	} //Dispose

	/// <summary>
	/// The item list is created with a null owner argument.
	/// </summary>
	public TLMDHTMLData()
	{
		FArray = new TLMDList((MarshalByRefObject)null);
	} //Create

	/// <summary>
	/// Walks indexes 1 through Count, frees the item at each one, and only then empties the list,
	/// so the list never keeps freed items after this returns.
	/// </summary>
	public void ClearArray()
	{
		int i, iStop;
		iStop = FArray.Count;
		for (i = 1; i <= iStop; i++)
		{
			TLMDHTMLItem tTemp;
			tTemp = FArray[i] as TLMDHTMLItem;
			tTemp.Free();
		} //for
		FArray.Clear();
	} //ClearArray

		/// <summary>
		/// Counts break items found at indexes 1 through Count. With a Count of 0 or 1, iStop is at
		/// most 0, the guard fails and the result is 0. With a Count of 3, indexes 1, 2 and 3 are
		/// tested.
		/// </summary>
		public int LineCount()
		{
			#region Local vars //-------------------------------------------------
				int Result;
				int i, iStop;
			#endregion Local vars //----------------------------------------------
			Result = 0;
			iStop = FArray.Count - 1;
			if (iStop > 0)
			{
				// The expression 0 - 1 + 1 evaluates to 0, so i runs from 0 to iStop and the test
				// reads index i + 1.
				int tmp2 = iStop, tmp1 = 0 - 1 + 1;
				for (i = tmp1; i <= tmp2; i++)
				{
					if (FArray[i + 1] as TLMDHTMLItem is TLMDHTMLBreakItem)
					{
						Result += 1;
					} //if
				} //for
			} //if
			return Result;
		} //LineCount

    #region Property ItemCount //---------------------------------------------
		[Browsable(false)]
		public int ItemCount
		{
			get
			{
				int Result = default(int);
				Result = GetItemCount();
				return Result;
			} //get:ItemCount
		} //Prop ItemCount
    #endregion Property ItemCount //------------------------------------------

    #region Property this[] Index //------------------------------------------
		[Browsable(false)]
		public TLMDHTMLItem this[int Index]
		{
			get
			{
				TLMDHTMLItem Result = default(TLMDHTMLItem);
				Result = GetItem(Index);
				return Result;
			} //get:this[]
		} //Prop this[]
    #endregion Property this[] Index //---------------------------------------

    #region Property TextSize //----------------------------------------------
		[Browsable(false)]
		public TSize TextSize
		{
			get
			{
				TSize Result = default(TSize);
				Result = FTextSize;
				return Result;
			} //get:TextSize
		} //Prop TextSize
    #endregion Property TextSize //------------------------------------------

    #region Property LinkColor //---------------------------------------------
		[Browsable(false)]
		public TColor LinkColor
		{
			get
			{
				TColor Result = default(TColor);
				Result = FLinkColor;
				return Result;
			} //get:LinkColor
			set
			{

				FLinkColor = value;
			} //set:LinkColor
		} //Prop LinkColor
    #endregion Property LinkColor //------------------------------------------

    #region Property DefaultBgColor //----------------------------------------
		[Browsable(false)]
		public TColor DefaultBgColor
		{
			get
			{
				TColor Result = default(TColor);
				Result = FDefaultBgColor;
				return Result;
			} //get:DefaultBgColor
			set
			{

				FDefaultBgColor = value;
			} //set:DefaultBgColor
		} //Prop DefaultBgColor
    #endregion Property DefaultBgColor //-------------------------------------

    #region Property DefaultColor //------------------------------------------
		[Browsable(false)]
		public TColor DefaultColor
		{
			get
			{
				TColor Result = default(TColor);
				Result = FDefaultColor;
				return Result;
			} //get:DefaultColor
			set
			{

				FDefaultColor = value;
			} //set:DefaultColor
		} //Prop DefaultColor
    #endregion Property DefaultColor //---------------------------------------

    #region Property LinkStyle //---------------------------------------------
		[Browsable(false)]
		public TFontStyles LinkStyle
		{
			get
			{
				TFontStyles Result = default(TFontStyles);
				Result = FLinkStyle;
				return Result;
			} //get:LinkStyle
			set
			{

				FLinkStyle = value;
			} //set:LinkStyle
		} //Prop LinkStyle
    #endregion Property LinkStyle //------------------------------------------

    #region Property LineSpacing //-------------------------------------------
		/// <summary>
		/// Zero means no minimum. Any other value is a floor that TLMDHTMLBreakItem.GetHeight
		/// applies before it adds LineGap.
		/// </summary>
		[Browsable(false)]
		public int LineSpacing
		{
			get
			{
				int Result = default(int);
				Result = FLineSpacing;
				return Result;
			} //get:LineSpacing
			set
			{

				FLineSpacing = value;
			} //set:LineSpacing
		} //Prop LineSpacing
    #endregion Property LineSpacing //----------------------------------------

    #region Property LineGap //-----------------------------------------------
		/// <summary>
		/// Added to every height that GetHeight returns, in both item classes and for every item
		/// type, including types that otherwise measure zero.
		/// </summary>
		[Browsable(false)]
		public int LineGap
		{
			get
			{
				int Result = default(int);
				Result = FLineGap;
				return Result;
			} //get:LineGap
			set
			{

				FLineGap = value;
			} //set:LineGap
		} //Prop LineGap
    #endregion Property LineGap //--------------------------------------------

    #region Property DefaultStyle //------------------------------------------
		[Browsable(false)]
		public TFontStyles DefaultStyle
		{
			get
			{
				TFontStyles Result = default(TFontStyles);
				Result = FDefaultStyle;
				return Result;
			} //get:DefaultStyle
			set
			{

				FDefaultStyle = value;
			} //set:DefaultStyle
		} //Prop DefaultStyle
    #endregion Property DefaultStyle //---------------------------------------

    #region Property DefaultHeight //-----------------------------------------
		[Browsable(false)]
		public int DefaultHeight
		{
			get
			{
				int Result = default(int);
				Result = FDefaultHeight;
				return Result;
			} //get:DefaultHeight
			set
			{

				FDefaultHeight = value;
			} //set:DefaultHeight
		} //Prop DefaultHeight
    #endregion Property DefaultHeight //--------------------------------------

    #region Property DefaultFont //-------------------------------------------
		[Browsable(false)]
		public string DefaultFont
		{
			get
			{
				string Result = default(string);
				Result = FDefaultFont;
				return Result;
			} //get:DefaultFont
			set
			{

				FDefaultFont = value;
			} //set:DefaultFont
		} //Prop DefaultFont
    #endregion Property DefaultFont //----------------------------------------

    #region Property Charset //-----------------------------------------------
		[Browsable(false)]
		public TFontCharset Charset
		{
			get
			{
				TFontCharset Result = default(TFontCharset);
				Result = FCharset;
				return Result;
			} //get:Charset
			set
			{

				FCharset = value;
			} //set:Charset
		} //Prop Charset
    #endregion Property Charset //--------------------------------------------

    #region Property HighlightBgColor //--------------------------------------
		[Browsable(false)]
		public TColor HighlightBgColor
		{
			get
			{
				TColor Result = default(TColor);
				Result = FHighlightBgColor;
				return Result;
			} //get:HighlightBgColor
			set
			{

				FHighlightBgColor = value;
			} //set:HighlightBgColor
		} //Prop HighlightBgColor
    #endregion Property HighlightBgColor //-----------------------------------

    #region Property HighlightColor //----------------------------------------
		[Browsable(false)]
		public TColor HighlightColor
		{
			get
			{
				TColor Result = default(TColor);
				Result = FHighlightColor;
				return Result;
			} //get:HighlightColor
			set
			{

				FHighlightColor = value;
			} //set:HighlightColor
		} //Prop HighlightColor
    #endregion Property HighlightColor //-------------------------------------

    #region Property SelectedItem //------------------------------------------
		[Browsable(false)]
		public TLMDHTMLItem SelectedItem
		{
			get
			{
				TLMDHTMLItem Result = default(TLMDHTMLItem);
				Result = FSelectedItem;
				return Result;
			} //get:SelectedItem
			set
			{

				FSelectedItem = value;
			} //set:SelectedItem
		} //Prop SelectedItem
    #endregion Property SelectedItem //---------------------------------------

    #region Property Rect //--------------------------------------------------
		[Browsable(false)]
		public TRect Rect
		{
			get
			{
				TRect Result = default(TRect);
				Result = FRect;
				return Result;
			} //get:Rect
			set
			{

				FRect = value;
			} //set:Rect
		} //Prop Rect
    #endregion Property Rect //-----------------------------------------------
	#region Method fLMDHTMLDatafree //-----------------------
		/// <summary>
		/// Free, ClassType and the class methods below all forward to TObjectHelper. The static
		/// ones take an fg instance as Self.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		} //Free
    #endregion Method fLMDHTMLDatafree //--------------------

	#region Method fLMDHTMLDataclassType //------------------
		public TClass ClassType()
		{
			TClass result = default(TClass);
			result = TObjectHelper.ClassType(this);
			return result;
		} //ClassType

		[TMethod(4u)]
		public static string ClassName(fg Self)
		{
			string result = default(string);
			result = TObjectHelper.ClassName(Self);
			return result;
		} //ClassName

		[TMethod(4u)]
		public static bool ClassNameIs(fg Self, [In] string Name)
		{
			bool result = default(bool);
			result = TObjectHelper.ClassNameIs(Self, Name);
			return result;
		} //ClassNameIs

		[TMethod(4u)]
		public static TClass ClassParent(fg Self)
		{
			TClass result = default(TClass);
			result = TObjectHelper.ClassParent(Self);
			return result;
		} //ClassParent

		[TMethod(4u)]
		public static Type ClassInfo(fg Self)
		{
			Type result = default(Type);
			result = TObjectHelper.ClassInfo(Self);
			return result;
		} //ClassInfo

		[TMethod(4u)]
		public static bool InheritsFrom(fg Self, TClass AClass)
		{
			bool result = default(bool);
			result = TObjectHelper.InheritsFrom(Self, AClass);
			return result;
		} //InheritsFrom

		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(fg Self, [In] string AName)
		{
			System.Reflection.MemberInfo result = default(System.Reflection.MemberInfo);
			result = TObjectHelper.MethodAddress(Self, AName);
			return result;
		} //MethodAddress

		[TMethod(4u)]
		public static string MethodName(fg Self, System.Reflection.MemberInfo ACode)
		{
			string result = default(string);
			result = TObjectHelper.MethodName(Self, ACode);
			return result;
		} //MethodName

		/// <summary>
		/// Both FieldAddress and Dispatch forward to TObjectHelper with this instance.
		/// </summary>
		public object FieldAddress([In] string AName)
		{
			object result = default(object);
			result = TObjectHelper.FieldAddress(this, AName);
			return result;
		} //FieldAddress

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		} //Dispatch
    #endregion Method fLMDHTMLDataclassType //---------------

}

[TUnitName("ZALNETOR.Vcl.LMDHTMLUnit")]
public partial class TLMDHTMLItem : IDisposable
{
	/// <summary>
	/// Owner that supplies the renderer, Charset, LineSpacing and LineGap, and, for break items,
	/// the list used to find neighbours.
	/// </summary>
	internal TLMDHTMLData FOwner;
	/// <summary>
	/// Exposed read-only through ItemType. It picks the branch taken in GetWidth and GetHeight.
	/// </summary>
	internal TLMDHTMLItemType FItemType;
	internal string FText;
	internal TFontStyles FontStyle;
	internal int FontHeight;
	internal TColor FontBgColor;
	internal TColor FontColor;
	internal string FLinkRef;
	internal string FFontRef;
	internal int FFntCnt;
	/// <summary>
	/// Cached measured width for character items. The value 0xFFFF means not yet measured, and
	/// results are stored truncated to 16 bits.
	/// </summary>
	internal ushort FTWidth = unchecked((ushort)(0xFFFF));
	/// <summary>
	/// Returned as-is for indent, bitmap and HR widths, and for bitmap height; no code in this
	/// class computes these sizes.
	/// </summary>
	internal ushort FWidth;
	internal ushort FHeight;
	internal int FIndent;
	/// <summary>
	/// Bit flags: 1 is IsLink, 2 is IsSub and 4 is IsSuper. Each getter compares the masked value
	/// to its own bit.
	/// </summary>
	internal int FBoolState;
	internal bool FTransparent;
	protected internal bool Disposed_;

	/// <summary>The class reference of TLMDHTMLItem (written from the class methods that take it).</summary>
	public partial class fh : TClass
	{
		public fh() : base(typeof(TLMDHTMLItem)) { }
	}

	internal bool GetIsLink()
	{
		bool Result = default(bool);
		Result = (FBoolState & 0x00000001) == 1;
		return Result;
	} //GetIsLink

	/// <summary>
	/// Only bit 0 changes and the other flags are kept. For example, 6 becomes 7 when set, and 7
	/// returns to 6 when cleared.
	/// </summary>
	internal void SetIsLink(bool Value)
	{
		if (Value)
		{
			FBoolState |= 0x00000001;
		} //if
		else
		{
			FBoolState &= unchecked(~0x00000001);
		} //else
	} //SetIsLink

	internal bool GetIsSub()
	{
		bool Result = default(bool);
		Result = (FBoolState & 0x00000002) == 2;
		return Result;
	} //GetIsSub

	/// <summary>
	/// Touches only bit 1, so IsLink and IsSuper keep their values.
	/// </summary>
	internal void SetIsSub(bool Value)
	{
		if (Value)
		{
			FBoolState |= 0x00000002;
		} //if
		else
		{
			FBoolState &= unchecked(~0x00000002);
		} //else
	} //SetIsSub

	internal bool GetIsSuper()
	{
		bool Result = default(bool);
		Result = (FBoolState & 0x00000004) == 4;
		return Result;
	} //GetIsSuper

	/// <summary>
	/// Touches only bit 2, so IsLink and IsSub keep their values.
	/// </summary>
	internal void SetIsSuper(bool Value)
	{
		if (Value)
		{
			FBoolState |= 0x00000004;
		} //if
		else
		{
			FBoolState &= unchecked(~0x00000004);
		} //else
	} //SetIsSuper

	/// <summary>
	/// Copies formatting, link and font references, indent and all flag bits. Text, item type,
	/// sizes, the cached width, Transparent and the owner are left unchanged. A null source changes
	/// nothing.
	/// </summary>
	public void Assign(TLMDHTMLItem Source)
	{
		if (Source != null)
		{
			FontStyle = Source.FontStyle;
			FontHeight = Source.FontHeight;
			FontBgColor = Source.FontBgColor;
			FontColor = Source.FontColor;
			FLinkRef = Source.FLinkRef;
			FFontRef = Source.FFontRef;
			FIndent = Source.FIndent;
			FFntCnt = Source.FFntCnt;
			FBoolState = Source.FBoolState;
		} //if
	} //Assign

	/// <summary>
	/// FTWidth is set to the not-measured marker so that the first GetWidth on a character item
	/// measures it.
	/// </summary>
	public TLMDHTMLItem(TLMDHTMLData Owner)
	{
		FOwner = Owner;
		FTWidth = unchecked((ushort)(0xFFFF));
	} //Create

	/// <summary>
	/// Only marks the item disposed. The owner and the strings are left untouched.
	/// </summary>
	public virtual void Dispose()
	{
		if (!Disposed_)
		{
			Disposed_ = true;
		} //if
	} //Dispose

		/// <summary>
		/// Indent, bitmap and HR widths come from FWidth. List markers use the widest character of
		/// the item's font, character runs are measured once and then cached, and any other type
		/// has zero width.
		/// </summary>
		public virtual int GetWidth()
		{
			#region Local vars //-------------------------------------------------
				int Result;
				TFont Canv;
				TRect R;
				tagTEXTMETRIC TM;
			#endregion Local vars //----------------------------------------------
			switch (ItemType)
			{
				case TLMDHTMLItemType.hitIndent:
				{
					Result = FWidth;
					break;
				}
				case TLMDHTMLItemType.hitUL:
				{
					// Style, charset, face and height go onto the shared canvas font first, so
					// that GetTextMetrics reads metrics for this item's font. The canvas keeps
					// that font afterwards.
					if (FOwner.FRender != null)
					{
						Canv = FOwner.FRender.FCanvas.Font;
						Canv.Style = FontStyle;
						Canv.Charset = FOwner.Charset;
						Canv.Name = FFontRef;
						Canv.Height = FontHeight;
						Windows.GetTextMetrics(FOwner.FRender.FCanvas.Handle, out TM);
						Result = TM.tmMaxCharWidth;
					} //if
					else
					{
						Result = 0;
					} //else
					break;
				}
				case TLMDHTMLItemType.hitOL:
				{
					if (FOwner.FRender != null)
					{
						Canv = FOwner.FRender.FCanvas.Font;
						Canv.Style = FontStyle;
						Canv.Charset = FOwner.Charset;
						Canv.Name = FFontRef;
						Canv.Height = FontHeight;
						Windows.GetTextMetrics(FOwner.FRender.FCanvas.Handle, out TM);
						Result = TM.tmMaxCharWidth;
					} //if
					else
					{
						Result = 0;
					} //else
					break;
				}
				case TLMDHTMLItemType.hitChar:
				{
					// A cached width is returned without touching the canvas.
					if (FTWidth != unchecked((ushort)(0xFFFF)))
					{
						Result = FTWidth;
					} //if
					else
					{
						if (FOwner.FRender != null)
						{
							Canv = FOwner.FRender.FCanvas.Font;
							Canv.Style = FontStyle;
							Canv.Name = FFontRef;
							// Subscript and superscript runs are measured at FontHeight - 2. For
							// example, a FontHeight of 14 is measured as 12.
							if (IsSub || IsSuper)
							{
								Canv.Height = FontHeight - 2;
							} //if
							else
							{
								Canv.Height = FontHeight;
							} //else
							// The text is measured into an empty rectangle, and the width is taken
							// from the rectangle left in R plus one. For example, Left 0 and Right
							// 40 give 41.
							Windows.SetRectEmpty(out R);
							ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextW(FOwner.FRender.FCanvas.Handle, Text, Text == null ? 0 : Text.Length, ref R, 0x00000020 | 0x00000008 | 0x00000c00);
							Result = R.Right - R.Left + 1;
						} //if
						else
						{
							Result = 0;
						} //else
						// The result is stored, including the zero from the no-renderer branch, so
						// later calls return it without measuring again until FTWidth holds 0xFFFF
						// again.
						FTWidth = unchecked((ushort)(Result));
					} //else
					break;
				}
				case TLMDHTMLItemType.hitBitmap:
				{
					Result = FWidth;
					break;
				}
				case TLMDHTMLItemType.hitHR:
				{
					Result = FWidth;
					break;
				}
				default:
				{
					Result = 0;
					break;
				}
			} //switch
			return Result;
		} //GetWidth

		/// <summary>
		/// BaseLine is reset to 0 and is only set for character items, which report the font's
		/// descent. Bitmaps use FHeight and other types count as 0, and LineGap is then added in
		/// every case. For example, tmHeight 16 and LineGap 2 give 18.
		/// </summary>
		public virtual int GetHeight(ref int BaseLine)
		{
			#region Local vars //-------------------------------------------------
				int Result;
				TFont Canv;
				tagTEXTMETRIC TM;
			#endregion Local vars //----------------------------------------------
			BaseLine = 0;
			switch (ItemType)
			{
				case TLMDHTMLItemType.hitChar:
				{
					if (FOwner.FRender != null)
					{
						Canv = FOwner.FRender.FCanvas.Font;
						Canv.Style = FontStyle;
						Canv.Charset = FOwner.Charset;
						Canv.Name = FFontRef;
						if (IsSub || IsSuper)
						{
							Canv.Height = FontHeight - 2;
						} //if
						else
						{
							Canv.Height = FontHeight;
						} //else
						Windows.GetTextMetrics(FOwner.FRender.FCanvas.Handle, out TM);
						BaseLine = TM.tmDescent;
						// Math.Abs keeps the height positive whatever sign the metric carries.
						Result = Math.Abs(TM.tmHeight);
					} //if
					else
					{
						Result = 0;
					} //else
					break;
				}
				case TLMDHTMLItemType.hitBitmap:
				{
					Result = FHeight;
					break;
				}
				default:
				{
					Result = 0;
					break;
				}
			} //switch
			Result += FOwner.LineGap;
			return Result;
		} //GetHeight

    #region Property IsLink //------------------------------------------------
		[Browsable(false)]
		public bool IsLink
		{
			get
			{
				bool Result = default(bool);
				Result = GetIsLink();
				return Result;
			} //get:IsLink
			set
			{

				SetIsLink(value);
			} //set:IsLink
		} //Prop IsLink
    #endregion Property IsLink -----------------------------------------------

    #region Property IsSub //-------------------------------------------------
		[Browsable(false)]
		public bool IsSub
		{
			get
			{
				bool Result = default(bool);
				Result = GetIsSub();
				return Result;
			} //get:IsSub
			set
			{

				SetIsSub(value);
			} //set:IsSub
		} //Prop IsSub
    #endregion Property IsSub ------------------------------------------------

    #region Property IsSuper //-----------------------------------------------
		[Browsable(false)]
		public bool IsSuper
		{
			get
			{
				bool Result = default(bool);
				Result = GetIsSuper();
				return Result;
			} //get:IsSuper
			set
			{

				SetIsSuper(value);
			} //set:IsSuper
		} //Prop IsSuper
    #endregion Property IsSuper ----------------------------------------------

    #region Property LinkRef //-----------------------------------------------
		[TLMDString]
		[Browsable(false)]
		public string LinkRef
		{
			[return: TLMDString]
			get
			{
				string Result = default(string);
				Result = FLinkRef;
				return Result;
			} //get:LinkRef
			[param: TLMDString]
			set
			{

				FLinkRef = value;
			} //set:LinkRef
		} //Prop LinkRef
    #endregion Property LinkRef ----------------------------------------------

    #region Property Text //--------------------------------------------------
		[Browsable(false)]
		[TLMDString]
		public string Text
		{
			[return: TLMDString]
			get
			{
				string Result = default(string);
				Result = FText;
				return Result;
			} //get:Text
			[param: TLMDString]
			set
			{

				FText = value;
			} //set:Text
		} //Prop Text
    #endregion Property Text -------------------------------------------------

    #region Property Transparent //-------------------------------------------
		[Browsable(false)]
		public bool Transparent
		{
			get
			{
				bool Result = default(bool);
				Result = FTransparent;
				return Result;
			} //get:Transparent
			set
			{

				FTransparent = value;
			} //set:Transparent
		} //Prop Transparent
    #endregion Property Transparent ------------------------------------------

    #region Property ItemType //----------------------------------------------
		/// <summary>
		/// Read-only here, so the type stays as it was at creation.
		/// </summary>
		[Browsable(false)]
		public TLMDHTMLItemType ItemType
		{
			get
			{
				TLMDHTMLItemType Result = default(TLMDHTMLItemType);
				Result = FItemType;
				return Result;
			} //get:ItemType
		} //Prop ItemType
    #endregion Property ItemType ---------------------------------------------
	#region Method fLMDHTMLItemfree //-----------------------
		public void Free()
		{
			TObjectHelper.Free(this);
		} //Free
    #endregion Method fLMDHTMLItemfree //--------------------

	#region Method fLMDHTMLItemclassType //------------------
		public TClass ClassType()
		{
			TClass result = default(TClass);
			result = TObjectHelper.ClassType(this);
			return result;
		} //ClassType

		[TMethod(4u)]
		public static string ClassName(fh Self)
		{
			string result = default(string);
			result = TObjectHelper.ClassName(Self);
			return result;
		} //ClassName

		[TMethod(4u)]
		public static bool ClassNameIs(fh Self, [In] string Name)
		{
			bool result = default(bool);
			result = TObjectHelper.ClassNameIs(Self, Name);
			return result;
		} //ClassNameIs

		[TMethod(4u)]
		public static TClass ClassParent(fh Self)
		{
			TClass result = default(TClass);
			result = TObjectHelper.ClassParent(Self);
			return result;
		} //ClassParent

		[TMethod(4u)]
		public static Type ClassInfo(fh Self)
		{
			Type result = default(Type);
			result = TObjectHelper.ClassInfo(Self);
			return result;
		} //ClassInfo

		[TMethod(4u)]
		public static bool InheritsFrom(fh Self, TClass AClass)
		{
			bool result = default(bool);
			result = TObjectHelper.InheritsFrom(Self, AClass);
			return result;
		} //InheritsFrom

		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(fh Self, [In] string AName)
		{
			System.Reflection.MemberInfo result = default(System.Reflection.MemberInfo);
			result = TObjectHelper.MethodAddress(Self, AName);
			return result;
		} //MethodAddress

		[TMethod(4u)]
		public static string MethodName(fh Self, System.Reflection.MemberInfo ACode)
		{
			string result = default(string);
			result = TObjectHelper.MethodName(Self, ACode);
			return result;
		} //MethodName

		public object FieldAddress([In] string AName)
		{
			object result = default(object);
			result = TObjectHelper.FieldAddress(this, AName);
			return result;
		} //FieldAddress

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		} //Dispatch
    #endregion Method fLMDHTMLItemclassType //---------------

}

[TUnitName("ZALNETOR.Vcl.LMDHTMLUnit")]
public class TLMDHTMLBreakItem : TLMDHTMLItem
{
	/// <summary>
	/// Assign copies this value with its two low bits cleared, while AssignBreakProps copies it
	/// whole.
	/// </summary>
	internal int FParams;
	/// <summary>
	/// Copied unchanged by both Assign and AssignBreakProps.
	/// </summary>
	internal int FListLevel;
	internal int FListItemN;

	/// <summary>
	/// Soft breaks, list items and hard breaks take the current font's height only when BreakPos
	/// &gt;= Count or the entry at BreakPos + 2 is another break. Otherwise they, and paragraphs,
	/// count as 0. Nonzero LineSpacing then acts as a floor, and LineGap is added. For example,
	/// height 13, LineSpacing 20 and LineGap 2 give 22, and with LineSpacing 0 the result is 15.
	/// </summary>
	public override int GetHeight(ref int BaseLine)
	{
		#region Local vars //-------------------------------------------------
			int Result;
			int BreakPos;
			TFont Canv;
			tagTEXTMETRIC TM;
		#endregion Local vars //----------------------------------------------
		BaseLine = 0;
		// Position of this item in the owner's list, used to look two entries ahead.
		BreakPos = FOwner.FArray.IndexOf(this);
		switch (ItemType)
		{
			case TLMDHTMLItemType.hitSoftBreak:
			case TLMDHTMLItemType.hitLI:
			case TLMDHTMLItemType.hitBreak:
			case TLMDHTMLItemType.hitPara:
			{
				if (ItemType != TLMDHTMLItemType.hitPara)
				{
					// Because || short-circuits, the lookahead indexer is not evaluated once
					// BreakPos >= Count.
					if ((BreakPos >= FOwner.FArray.Count) || (FOwner.FArray[BreakPos + 2] as TLMDHTMLItem is TLMDHTMLBreakItem))
					{
						if (FOwner.FRender != null)
						{
							Canv = FOwner.FRender.FCanvas.Font;
							Canv.Style = FontStyle;
							Canv.Charset = FOwner.Charset;
							Canv.Name = FFontRef;
							if (IsSub || IsSuper)
							{
								Canv.Height = FontHeight - 2;
							} //if
							else
							{
								Canv.Height = FontHeight;
							} //else
							Windows.GetTextMetrics(FOwner.FRender.FCanvas.Handle, out TM);
							BaseLine = TM.tmDescent;
							Result = Math.Abs(TM.tmHeight);
						} //if
						else
						{
							Result = 0;
						} //else
					} //if
					else
					{
						Result = 0;
					} //else
				} //if
				else
				{
					Result = 0;
				} //else
				break;
			}
			default:
			{
				Result = 0;
				break;
			}
		} //switch
		// Math.Max raises short lines to LineSpacing and leaves taller ones unchanged.
		if (FOwner.LineSpacing != 0)
		{
			Result = Math.Max(Result, FOwner.LineSpacing);
		} //if
		Result += FOwner.LineGap;
		return Result;
	} //GetHeight

	/// <summary>
	/// Plain breaks and paragraphs take no width. A list item takes the average character width of
	/// its font, measured on the shared canvas font, and every other type falls back to the base
	/// GetWidth.
	/// </summary>
	public override int GetWidth()
	{
		#region Local vars //-------------------------------------------------
			int Result;
			TFont Canv;
			tagTEXTMETRIC TM;
		#endregion Local vars //----------------------------------------------
		switch (ItemType)
		{
			case TLMDHTMLItemType.hitSoftBreak:
			case TLMDHTMLItemType.hitBreak:
			case TLMDHTMLItemType.hitPara:
			{
				Result = 0;
				break;
			}
			case TLMDHTMLItemType.hitLI:
			{
				if (FOwner.FRender != null)
				{
					Canv = FOwner.FRender.FCanvas.Font;
					Canv.Style = FontStyle;
					Canv.Charset = FOwner.Charset;
					Canv.Name = FFontRef;
					Canv.Height = FontHeight;
					Windows.GetTextMetrics(FOwner.FRender.FCanvas.Handle, out TM);
					Result = TM.tmAveCharWidth;
				} //if
				else
				{
					Result = 0;
				} //else
				break;
			}
			default:
			{
				Result = base.GetWidth();
				break;
			}
		} //switch
		return Result;
	} //GetWidth

	/// <summary>
	/// This method hides the base Assign rather than overriding it, so it runs only through
	/// TLMDHTMLBreakItem-typed references. When the source is also a break item, list fields are
	/// copied and FParams bits 0 and 1 are cleared. For example, 7 becomes 4.
	/// </summary>
	public new void Assign(TLMDHTMLItem Source)
	{
		base.Assign(Source);
		if (Source is TLMDHTMLBreakItem)
		{
			TLMDHTMLBreakItem tBreak;
			tBreak = Source as TLMDHTMLBreakItem;
			FListLevel = tBreak.FListLevel;
			FListItemN = tBreak.FListItemN;
			FParams = tBreak.FParams & unchecked(~0x00000003);
		} //if
	} //Assign

	/// <summary>
	/// Copies only the list fields and every FParams bit, leaving formatting and flags alone. A
	/// null source changes nothing.
	/// </summary>
	public void AssignBreakProps(TLMDHTMLBreakItem Source)
	{
		if (Source != null)
		{
			FListLevel = Source.FListLevel;
			FListItemN = Source.FListItemN;
			FParams = Source.FParams;
		} //if
	} //AssignBreakProps

	public TLMDHTMLBreakItem(TLMDHTMLData Owner): base(Owner)
	{
	} //Create
}

} //NS
