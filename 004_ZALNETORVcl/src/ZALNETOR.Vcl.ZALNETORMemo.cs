/*
 * TLMDMemo turns TLMDCustomMemo into a ready-to-use memo control by exposing its members publicly,
 * and every property, get_/set_ pair, stored_ method and event here only forwards to the same
 * member on the base class. No field is declared, so all state, defaults and side effects live in
 * the base. A value set through this class and then read through a TLMDCustomMemo reference is
 * therefore the same value. The constructor passes the owner straight to the base, and the static
 * constructor makes the unit type's class constructor run first. Event accessors and the handler
 * get_/set_ methods take the instance lock, while the plain properties do not.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Variants;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
namespace ZALNETOR.Vcl
{	[TUnitName("ZALNETOR.Vcl.ZALNETORMemo")]
	public class TLMDMemo : TLMDCustomMemo
	{	[System.ComponentModel.Browsable(false)]
		public int Column
		{
			// Column is read-only here because only a getter exists, and Browsable(false) keeps it
			// out of the designer's property list. Nothing is cached, so each read returns what
			// base.Column gives at that moment.
			get
			{
				int result = base.Column;
				return result;
			}
		}
		
		/// <summary>
		/// Row works like Column: it is hidden from the property browser and readable only. It
		/// hides the base member by name, so a caller holding a TLMDCustomMemo reference reaches
		/// base.Row directly. Both paths give the same answer because this getter adds nothing.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int Row
		{
			get
			{
				int result = base.Row;
				return result;
			}
		}
		
		/// <summary>
		/// About is exposed as an explicit get_/set_/stored_ method trio rather than a C# property,
		/// with the TLMDAboutVar attribute kept on the return value and the parameter. get_About
		/// returns base.About unchanged.
		/// </summary>
		[return: TLMDAboutVar]
		public string get_About()
		{
			string result = base.About;
			return result;
		}

		/// <summary>
		/// Writes go straight to base.About, so any checking of the new text happens in the base
		/// setter.
		/// </summary>
		public void set_About([TLMDAboutVar] string Value)
		{
			base.About = Value;
		}

		/// <summary>
		/// Returns the base's stored_About answer unchanged. In VCL streaming a stored_ method
		/// reports whether a property's value is written out with the component, so the base alone
		/// decides whether About is saved.
		/// </summary>
		public bool stored_About()
		{
			bool result = base.stored_About();
			return result;
		}
		
		/// <summary>
		/// DefaultValue is metadata that designers and serializers read; it does not initialise
		/// Align. The starting value is whatever the base sets up, so editing the attribute alone
		/// changes nothing at run time.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public TAlign Align
		{
			get
			{
				TAlign result = base.Align;
				return result;
			}
			set
			{
				base.Align = value;
			}
		}
		
		/// <summary>
		/// Reads and writes go straight to base.Alignment, so any repainting or reflow of text
		/// after a change is driven by the base.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public TAlignment Alignment
		{
			get
			{
				TAlignment result = base.Alignment;
				return result;
			}
			set
			{
				base.Alignment = value;
			}
		}
		
		/// <summary>
		/// The DefaultValue attribute does not set AskForLoop; the getter always returns whatever
		/// base.AskForLoop holds.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool AskForLoop
		{
			get
			{
				bool result = base.AskForLoop;
				return result;
			}
			set
			{
				base.AskForLoop = value;
			}
		}
		
		/// <summary>
		/// Bevel takes an object and has no DefaultValue. The setter passes the reference to
		/// base.Bevel, and the base decides whether it keeps that reference or copies its settings.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TLMDBevel Bevel
		{
			get
			{
				TLMDBevel result = base.Bevel;
				return result;
			}
			set
			{
				base.Bevel = value;
			}
		}
		
		/// <summary>
		/// Like Bevel, Caret passes an object reference through to the base without checking it;
		/// null handling is left to base.Caret.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TLMDCaret Caret
		{
			get
			{
				TLMDCaret result = base.Caret;
				return result;
			}
			set
			{
				base.Caret = value;
			}
		}
		
		/// <summary>
		/// Color uses the accessor-method form with a stored_Color companion instead of a property.
		/// Enabled, Font, HelpContext, Hint, ImageList, Lines, ShowHint, Text and Visible follow
		/// the same pattern.
		/// </summary>
		public TColor get_Color()
		{
			TColor result = base.Color;
			return result;
		}

		public void set_Color(TColor Value)
		{
			base.Color = Value;
		}

		/// <summary>
		/// Returns the base's decision on whether Color is streamed, which typically depends on the
		/// base's own rules, such as a ParentColor setting.
		/// </summary>
		public bool stored_Color()
		{
			bool result = base.stored_Color();
			return result;
		}
		
		/// <summary>
		/// The attribute only informs designers of a default cursor value; it does not assign
		/// base.Cursor.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-4))]
		public TCursor Cursor
		{
			get
			{
				TCursor result = base.Cursor;
				return result;
			}
			set
			{
				base.Cursor = value;
			}
		}
		
		/// <summary>
		/// DragCursor forwards to the base and has no effect of its own on dragging; the base reads
		/// it when a drag starts.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-12))]
		public TCursor DragCursor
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
		
		/// <summary>
		/// DragMode is a plain pass-through. Whether dragging begins on its own or only on request
		/// is decided by the base's use of the value.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public TDragMode DragMode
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
		
		/// <summary>
		/// Returns base.Enabled as is. Any effect the parent's enabled state has on this value
		/// comes from the base.
		/// </summary>
		public bool get_Enabled()
		{
			bool result = base.Enabled;
			return result;
		}

		public void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}

		public bool stored_Enabled()
		{
			bool result = base.stored_Enabled();
			return result;
		}
		
		/// <summary>
		/// Flat forwards both ways; the drawing change it causes happens in the base's painting
		/// code.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool Flat
		{
			get
			{
				bool result = base.Flat;
				return result;
			}
			set
			{
				base.Flat = value;
			}
		}
		
		/// <summary>
		/// This setter only stores the flag through the base. Acting on mouse movement is the
		/// base's job.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool FocusOnMouseAbove
		{
			get
			{
				bool result = base.FocusOnMouseAbove;
				return result;
			}
			set
			{
				base.FocusOnMouseAbove = value;
			}
		}
		
		/// <summary>
		/// Returns whatever object base.Font returns; this method creates or copies nothing.
		/// </summary>
		public TFont get_Font()
		{
			TFont result = base.Font;
			return result;
		}

		/// <summary>
		/// Passes the font straight to base.Font. Null handling and any copying of the TFont are
		/// left to the base setter.
		/// </summary>
		public void set_Font(TFont Value)
		{
			base.Font = Value;
		}

		/// <summary>
		/// The result comes only from base.stored_Font, so it is the base that decides whether Font
		/// is written out alongside ParentFont.
		/// </summary>
		public bool stored_Font()
		{
			bool result = base.stored_Font();
			return result;
		}
		
		/// <summary>
		/// Font3D is an object property without a DefaultValue, forwarded to the base in both
		/// directions.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TLMD3DCaption Font3D
		{
			get
			{
				TLMD3DCaption result = base.Font3D;
				return result;
			}
			set
			{
				base.Font3D = value;
			}
		}
		
		/// <summary>
		/// Height is browsable and has no default. Writes go to base.Height, so resizing and any
		/// realignment happen there; Left, Top and Width below work the same way.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int Height
		{
			get
			{
				int result = base.Height;
				return result;
			}
			set
			{
				base.Height = value;
			}
		}
		
		/// <summary>
		/// Returns base.HelpContext unchanged.
		/// </summary>
		public THelpContext get_HelpContext()
		{
			THelpContext result = base.HelpContext;
			return result;
		}

		/// <summary>
		/// The [In] attribute only marks the parameter as input for marshalling; the value reaches
		/// base.HelpContext untouched.
		/// </summary>
		public void set_HelpContext([In] THelpContext Value)
		{
			base.HelpContext = Value;
		}

		/// <summary>
		/// Forwards the base's answer on whether HelpContext is streamed.
		/// </summary>
		public bool stored_HelpContext()
		{
			bool result = base.stored_HelpContext();
			return result;
		}
		
		/// <summary>
		/// The DefaultValue attribute does not initialise HideSelection; the base sets the real
		/// starting value.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool HideSelection
		{
			get
			{
				bool result = base.HideSelection;
				return result;
			}
			set
			{
				base.HideSelection = value;
			}
		}
		
		/// <summary>
		/// The default is given as a raw TColor integer. As with every DefaultValue here, it only
		/// tells designers what counts as unchanged.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(-16777203)]
		public TColor HighlightBack
		{
			get
			{
				TColor result = base.HighlightBack;
				return result;
			}
			set
			{
				base.HighlightBack = value;
			}
		}
		
		/// <summary>
		/// HighlightText is paired with HighlightBack. Both forward to the base, which uses them
		/// when painting selected text.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(-16777202)]
		public TColor HighlightText
		{
			get
			{
				TColor result = base.HighlightText;
				return result;
			}
			set
			{
				base.HighlightText = value;
			}
		}
		
		/// <summary>
		/// Hint text is read from and written to base.Hint. Whether it is shown depends on ShowHint
		/// and ParentShowHint, which the base handles.
		/// </summary>
		public string get_Hint()
		{
			string result = base.Hint;
			return result;
		}

		public void set_Hint(string Value)
		{
			base.Hint = Value;
		}

		/// <summary>
		/// Returns whatever base.stored_Hint decides.
		/// </summary>
		public bool stored_Hint()
		{
			bool result = base.stored_Hint();
			return result;
		}
		
		/// <summary>
		/// ImageIndex forwards to the base without a range check. Whether an index beyond the image
		/// list is accepted is up to base.ImageIndex.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		public int ImageIndex
		{
			get
			{
				int result = base.ImageIndex;
				return result;
			}
			set
			{
				base.ImageIndex = value;
			}
		}
		
		/// <summary>
		/// Returns the image list the base holds; this class does not track it separately.
		/// </summary>
		public TCustomImageList get_ImageList()
		{
			TCustomImageList result = base.ImageList;
			return result;
		}

		/// <summary>
		/// The parameter is named aValue here, unlike most setters, but it still goes straight to
		/// base.ImageList.
		/// </summary>
		public void set_ImageList(TCustomImageList aValue)
		{
			base.ImageList = aValue;
		}

		/// <summary>
		/// Forwards the base's streaming decision for ImageList.
		/// </summary>
		public bool stored_ImageList()
		{
			bool result = base.stored_ImageList();
			return result;
		}
		
		/// <summary>
		/// ImeMode forwards both ways; the DefaultValue attribute does not assign it.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)3)]
		public TImeMode ImeMode
		{
			get
			{
				TImeMode result = base.ImeMode;
				return result;
			}
			set
			{
				base.ImeMode = value;
			}
		}
		
		/// <summary>
		/// ImeName keeps the TImeName attribute on the property, the getter's return and the
		/// setter's parameter, and forwards both ways to base.ImeName.
		/// </summary>
		[TImeName]
		[System.ComponentModel.Browsable(true)]
		public string ImeName
		{
		[return: TImeName]
			get
			{
				string result = base.ImeName;
				return result;
			}
		[param: TImeName]
			set
			{
				base.ImeName = value;
			}
		}
		
		/// <summary>
		/// Left sets the horizontal position through the base, which handles any repositioning.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int Left
		{
			get
			{
				int result = base.Left;
				return result;
			}
			set
			{
				base.Left = value;
			}
		}
		
		/// <summary>
		/// Lined is a flag the base reads when painting; this class only relays it.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool Lined
		{
			get
			{
				bool result = base.Lined;
				return result;
			}
			set
			{
				base.Lined = value;
			}
		}
		
		/// <summary>
		/// Returns the base's Lines collection object. Changes made through it act on the base's
		/// text, since no separate copy exists here.
		/// </summary>
		public TLMDMemoStrings get_Lines()
		{
			TLMDMemoStrings result = base.Lines;
			return result;
		}

		/// <summary>
		/// Hands the collection to base.Lines, which decides whether to take the object or copy its
		/// contents.
		/// </summary>
		public void set_Lines(TLMDMemoStrings aValue)
		{
			base.Lines = aValue;
		}

		/// <summary>
		/// The base decides whether Lines is streamed, and may skip it when the text is saved some
		/// other way.
		/// </summary>
		public bool stored_Lines()
		{
			bool result = base.stored_Lines();
			return result;
		}
		
		/// <summary>
		/// LineStyle is a TPen forwarded to the base; the base reads it when drawing lines.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TPen LineStyle
		{
			get
			{
				TPen result = base.LineStyle;
				return result;
			}
			set
			{
				base.LineStyle = value;
			}
		}
		
		/// <summary>
		/// ListIndex forwards without bounds checks; the base handles out-of-range values.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		public int ListIndex
		{
			get
			{
				int result = base.ListIndex;
				return result;
			}
			set
			{
				base.ListIndex = value;
			}
		}
		
		/// <summary>
		/// Margin is an object property forwarded by reference to the base.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TLMDMarginObject Margin
		{
			get
			{
				TLMDMarginObject result = base.Margin;
				return result;
			}
			set
			{
				base.Margin = value;
			}
		}
		
		/// <summary>
		/// Name has no Browsable attribute, unlike most properties here. It forwards to base.Name
		/// and keeps the TComponentName attributes on the return value and the parameter.
		/// </summary>
		public string Name
		{
		[return: TComponentName]
			get
			{
				string result = base.Name;
				return result;
			}
		[param: In][param: TComponentName]
			set
			{
				base.Name = value;
			}
		}

		/// <summary>
		/// Returns base.stored_Name unchanged.
		/// </summary>
		public bool stored_Name()
		{
			bool result = base.stored_Name();
			return result;
		}
		
		/// <summary>
		/// ParentColor is forwarded as is; how it interacts with Color is handled in the base.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool ParentColor
		{
			get
			{
				bool result = base.ParentColor;
				return result;
			}
			set
			{
				base.ParentColor = value;
			}
		}
		
		/// <summary>
		/// ParentFont works the same way for Font; changing it here only sets the base flag.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentFont
		{
			get
			{
				bool result = base.ParentFont;
				return result;
			}
			set
			{
				base.ParentFont = value;
			}
		}
		
		/// <summary>
		/// ParentShowHint is relayed to the base, which combines it with ShowHint.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentShowHint
		{
			get
			{
				bool result = base.ParentShowHint;
				return result;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}
		
		/// <summary>
		/// Passes the popup menu reference to the base.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TPopupMenu PopupMenu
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
		
		/// <summary>
		/// ReadOnly is relayed to the base, which blocks editing when it is set.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool ReadOnly
		{
			get
			{
				bool result = base.ReadOnly;
				return result;
			}
			set
			{
				base.ReadOnly = value;
			}
		}
		
		/// <summary>
		/// ScrollBars chooses the kind of scroll bar through the base. HorizScrollBar and
		/// VertScrollBar further down reach the scroll bar objects themselves.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)4)]
		public TLMDMemoScrollBarKind ScrollBars
		{
			get
			{
				TLMDMemoScrollBarKind result = base.ScrollBars;
				return result;
			}
			set
			{
				base.ScrollBars = value;
			}
		}

		/// <summary>
		/// Returns base.ShowHint unchanged.
		/// </summary>
		public bool get_ShowHint()
		{
			bool result = base.ShowHint;
			return result;
		}

		/// <summary>
		/// Writes the flag to the base; ParentShowHint handling stays there.
		/// </summary>
		public void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}

		/// <summary>
		/// Forwards the base's streaming decision for ShowHint.
		/// </summary>
		public bool stored_ShowHint()
		{
			bool result = base.stored_ShowHint();
			return result;
		}
		
		/// <summary>
		/// TabOrder forwards to the base, which places the control among its siblings.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public TTabOrder TabOrder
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
		
		/// <summary>
		/// TabStop is relayed unchanged.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool TabStop
		{
			get
			{
				bool result = base.TabStop;
				return result;
			}
			set
			{
				base.TabStop = value;
			}
		}
		
		/// <summary>
		/// TabChars forwards to the base without a range check; how zero or negative widths behave
		/// is decided there.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(8)]
		public int TabChars
		{
			get
			{
				int result = base.TabChars;
				return result;
			}
			set
			{
				base.TabChars = value;
			}
		}
		
		/// <summary>
		/// Tag is typed object and marked Variant, so a value type assigned here is boxed before it
		/// reaches base.Tag.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[Variant]
		public object Tag
		{
		[return: Variant]
			get
			{
				object result = base.Tag;
				return result;
			}
		[param: Variant]
			set
			{
				base.Tag = value;
			}
		}
		
		/// <summary>
		/// Returns base.Text, which holds the whole memo content, so reading it on a large memo is
		/// as costly as the base makes it.
		/// </summary>
		public string get_Text()
		{
			string result = base.Text;
			return result;
		}

		/// <summary>
		/// The [In] marker does not alter aValue; the base setter replaces the text and raises
		/// whatever change events it raises.
		/// </summary>
		public void set_Text([In] string aValue)
		{
			base.Text = aValue;
		}

		/// <summary>
		/// The base decides whether Text is streamed.
		/// </summary>
		public bool stored_Text()
		{
			bool result = base.stored_Text();
			return result;
		}
		
		/// <summary>
		/// Top sets the vertical position through the base.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int Top
		{
			get
			{
				int result = base.Top;
				return result;
			}
			set
			{
				base.Top = value;
			}
		}
		
		/// <summary>
		/// Transparent is a painting flag relayed to the base.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool Transparent
		{
			get
			{
				bool result = base.Transparent;
				return result;
			}
			set
			{
				base.Transparent = value;
			}
		}
		
		/// <summary>
		/// Returns base.Visible unchanged.
		/// </summary>
		public bool get_Visible()
		{
			bool result = base.Visible;
			return result;
		}

		/// <summary>
		/// Showing or hiding is done by the base setter.
		/// </summary>
		public void set_Visible(bool Value)
		{
			base.Visible = Value;
		}

		/// <summary>
		/// Forwards the base's answer on whether Visible is streamed.
		/// </summary>
		public bool stored_Visible()
		{
			bool result = base.stored_Visible();
			return result;
		}
		
		/// <summary>
		/// WantReturns forwards both ways. The base uses it to decide whether Enter inserts a line
		/// break.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool WantReturns
		{
			get
			{
				bool result = base.WantReturns;
				return result;
			}
			set
			{
				base.WantReturns = value;
			}
		}
		
		/// <summary>
		/// WantTabs is relayed to the base, which uses it to decide whether Tab is typed or moves
		/// focus.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool WantTabs
		{
			get
			{
				bool result = base.WantTabs;
				return result;
			}
			set
			{
				base.WantTabs = value;
			}
		}
		
		/// <summary>
		/// Width sets the horizontal size through the base.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int Width
		{
			get
			{
				int result = base.Width;
				return result;
			}
			set
			{
				base.Width = value;
			}
		}
		
		/// <summary>
		/// WordWrap is relayed to the base; re-wrapping after a change happens there.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool WordWrap
		{
			get
			{
				bool result = base.WordWrap;
				return result;
			}
			set
			{
				base.WordWrap = value;
			}
		}
		
		/// <summary>
		/// HorizScrollBar hands over the scroll bar object by reference.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TLMDScrollBarObject HorizScrollBar
		{
			get
			{
				TLMDScrollBarObject result = base.HorizScrollBar;
				return result;
			}
			set
			{
				base.HorizScrollBar = value;
			}
		}
		
		/// <summary>
		/// VertScrollBar works the same way for the vertical bar.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TLMDScrollBarObject VertScrollBar
		{
			get
			{
				TLMDScrollBarObject result = base.VertScrollBar;
				return result;
			}
			set
			{
				base.VertScrollBar = value;
			}
		}

		/// <summary>
		/// MethodImplOptions.Synchronized makes this method hold the lock on this instance for its
		/// whole body. Reads and writes of handlers through these methods and the add/remove
		/// accessors below therefore do not interleave on one memo.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnAfterEnter()
		{
			TNotifyEvent result = base.get_OnAfterEnter();
			return result;
		}

		/// <summary>
		/// Assigns through the base's setter method, a separate path from += on the event below,
		/// though both end in the base's storage.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnAfterEnter(TNotifyEvent Value)
		{
			base.set_OnAfterEnter(Value);
		}

		/// <summary>
		/// The new modifier hides the base event, and add and remove forward to base.OnAfterEnter
		/// so subscribers are stored in the base. Code holding a TLMDCustomMemo reference uses the
		/// base event directly and does not take this instance lock.
		/// </summary>
		public new event TNotifyEvent OnAfterEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnAfterEnter += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnAfterEnter -= value;
			}
		}

		/// <summary>
		/// OnAfterExit repeats the OnAfterEnter pattern: a locked getter, a locked setter and a
		/// hiding event, all backed by the base.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnAfterExit()
		{
			TNotifyEvent result = base.get_OnAfterExit();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnAfterExit(TNotifyEvent Value)
		{
			base.set_OnAfterExit(Value);
		}

		public new event TNotifyEvent OnAfterExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnAfterExit += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnAfterExit -= value;
			}
		}

		/// <summary>
		/// Returns the OnChange handler the base holds, under the instance lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			TNotifyEvent result = base.get_OnChange();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(TNotifyEvent Value)
		{
			base.set_OnChange(Value);
		}

		/// <summary>
		/// Subscriptions go to base.OnChange, so they fire when the base raises it after text
		/// edits.
		/// </summary>
		public new event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnChange += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnChange -= value;
			}
		}

		/// <summary>
		/// OnClick follows the same locked forwarding pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnClick()
		{
			TNotifyEvent result = base.get_OnClick();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(TNotifyEvent Value)
		{
			base.set_OnClick(Value);
		}

		/// <summary>
		/// This is the only event with a stored_ companion, and unlike the property stored_ methods
		/// it is also Synchronized.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public bool stored_OnClick()
		{
			bool result = base.stored_OnClick();
			return result;
		}
		
		/// <summary>
		/// Hides the base OnClick; a handler added through either reference ends up in the base.
		/// </summary>
		public new event TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnClick -= value;
			}
		}

		/// <summary>
		/// OnCurrentRowChanged is backed entirely by the base, which decides when the current row
		/// counts as changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnCurrentRowChanged()
		{
			TNotifyEvent result = base.get_OnCurrentRowChanged();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnCurrentRowChanged(TNotifyEvent Value)
		{
			base.set_OnCurrentRowChanged(Value);
		}

		public new event TNotifyEvent OnCurrentRowChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnCurrentRowChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnCurrentRowChanged -= value;
			}
		}

		/// <summary>
		/// OnDblClick forwards under the instance lock like the others.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnDblClick()
		{
			TNotifyEvent result = base.get_OnDblClick();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDblClick(TNotifyEvent Value)
		{
			base.set_OnDblClick(Value);
		}

		public new event TNotifyEvent OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnDblClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnDblClick -= value;
			}
		}

		/// <summary>
		/// OnDragDrop uses the TDragDropEvent delegate type but otherwise matches the notify-event
		/// pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragDropEvent get_OnDragDrop()
		{
			TDragDropEvent result = base.get_OnDragDrop();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragDrop(TDragDropEvent Value)
		{
			base.set_OnDragDrop(Value);
		}

		public new event TDragDropEvent OnDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnDragDrop += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnDragDrop -= value;
			}
		}

		/// <summary>
		/// OnDragOver forwards with its TDragOverEvent type.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragOverEvent get_OnDragOver()
		{
			TDragOverEvent result = base.get_OnDragOver();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragOver(TDragOverEvent Value)
		{
			base.set_OnDragOver(Value);
		}

		public new event TDragOverEvent OnDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnDragOver += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnDragOver -= value;
			}
		}

		/// <summary>
		/// OnEndDrag forwards with its TEndDragEvent type.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent get_OnEndDrag()
		{
			TEndDragEvent result = base.get_OnEndDrag();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDrag(TEndDragEvent Value)
		{
			base.set_OnEndDrag(Value);
		}

		public new event TEndDragEvent OnEndDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnEndDrag += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnEndDrag -= value;
			}
		}

		/// <summary>
		/// OnEnter is the base focus-in event; OnAfterEnter above is a separate event.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnEnter()
		{
			TNotifyEvent result = base.get_OnEnter();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEnter(TNotifyEvent Value)
		{
			base.set_OnEnter(Value);
		}

		public new event TNotifyEvent OnEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnEnter += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnEnter -= value;
			}
		}

		/// <summary>
		/// OnExit forwards under the lock; OnAfterExit above is a separate event.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnExit()
		{
			TNotifyEvent result = base.get_OnExit();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnExit(TNotifyEvent Value)
		{
			base.set_OnExit(Value);
		}

		public new event TNotifyEvent OnExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnExit += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnExit -= value;
			}
		}

		/// <summary>
		/// OnKeyDown uses TKeyEvent, the same delegate type as OnKeyUp.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyEvent get_OnKeyDown()
		{
			TKeyEvent result = base.get_OnKeyDown();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyDown(TKeyEvent Value)
		{
			base.set_OnKeyDown(Value);
		}

		public new event TKeyEvent OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnKeyDown += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnKeyDown -= value;
			}
		}

		/// <summary>
		/// OnKeyPress uses TKeyPressEvent; any filtering of keys happens in the base.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyPressEvent get_OnKeyPress()
		{
			TKeyPressEvent result = base.get_OnKeyPress();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyPress(TKeyPressEvent Value)
		{
			base.set_OnKeyPress(Value);
		}

		public new event TKeyPressEvent OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnKeyPress += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnKeyPress -= value;
			}
		}

		/// <summary>
		/// OnKeyUp uses TKeyEvent and is forwarded like OnKeyDown.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyEvent get_OnKeyUp()
		{
			TKeyEvent result = base.get_OnKeyUp();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyUp(TKeyEvent Value)
		{
			base.set_OnKeyUp(Value);
		}

		public new event TKeyEvent OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnKeyUp += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnKeyUp -= value;
			}
		}

		/// <summary>
		/// OnMarginRowPaint uses TLMDOnMarginRowPaint, and the base raises it while painting the
		/// margin.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDOnMarginRowPaint get_OnMarginRowPaint()
		{
			TLMDOnMarginRowPaint result = base.get_OnMarginRowPaint();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMarginRowPaint(TLMDOnMarginRowPaint Value)
		{
			base.set_OnMarginRowPaint(Value);
		}

		public new event TLMDOnMarginRowPaint OnMarginRowPaint
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMarginRowPaint += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMarginRowPaint -= value;
			}
		}

		/// <summary>
		/// OnModified is a separate event from OnChange and is also backed by the base.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnModified()
		{
			TNotifyEvent result = base.get_OnModified();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnModified(TNotifyEvent Value)
		{
			base.set_OnModified(Value);
		}

		public new event TNotifyEvent OnModified
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnModified += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnModified -= value;
			}
		}

		/// <summary>
		/// OnMouseDown and OnMouseUp share the TMouseEvent type.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent get_OnMouseDown()
		{
			TMouseEvent result = base.get_OnMouseDown();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseDown(TMouseEvent Value)
		{
			base.set_OnMouseDown(Value);
		}

		public new event TMouseEvent OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseDown += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseDown -= value;
			}
		}

		/// <summary>
		/// OnMouseEnter forwards under the lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnMouseEnter()
		{
			TNotifyEvent result = base.get_OnMouseEnter();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseEnter(TNotifyEvent Value)
		{
			base.set_OnMouseEnter(Value);
		}

		public new event TNotifyEvent OnMouseEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseEnter += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseEnter -= value;
			}
		}

		/// <summary>
		/// OnMouseExit pairs with OnMouseEnter and forwards the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnMouseExit()
		{
			TNotifyEvent result = base.get_OnMouseExit();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseExit(TNotifyEvent Value)
		{
			base.set_OnMouseExit(Value);
		}

		public new event TNotifyEvent OnMouseExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseExit += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseExit -= value;
			}
		}

		/// <summary>
		/// OnMouseMove uses TMouseMoveEvent.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseMoveEvent get_OnMouseMove()
		{
			TMouseMoveEvent result = base.get_OnMouseMove();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseMove(TMouseMoveEvent Value)
		{
			base.set_OnMouseMove(Value);
		}

		public new event TMouseMoveEvent OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseMove += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseMove -= value;
			}
		}

		/// <summary>
		/// OnMouseUp uses the same TMouseEvent type as OnMouseDown.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent get_OnMouseUp()
		{
			TMouseEvent result = base.get_OnMouseUp();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseUp(TMouseEvent Value)
		{
			base.set_OnMouseUp(Value);
		}

		public new event TMouseEvent OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseUp += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseUp -= value;
			}
		}

		/// <summary>
		/// OnMouseWheel uses TMouseWheelEvent; whether the wheel scrolls the text is decided by the
		/// base.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseWheelEvent get_OnMouseWheel()
		{
			TMouseWheelEvent result = base.get_OnMouseWheel();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseWheel(TMouseWheelEvent Value)
		{
			base.set_OnMouseWheel(Value);
		}

		public new event TMouseWheelEvent OnMouseWheel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseWheel += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseWheel -= value;
			}
		}

		/// <summary>
		/// OnRowCountChanged forwards to the base, which raises it when its row count changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnRowCountChanged()
		{
			TNotifyEvent result = base.get_OnRowCountChanged();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnRowCountChanged(TNotifyEvent Value)
		{
			base.set_OnRowCountChanged(Value);
		}

		public new event TNotifyEvent OnRowCountChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnRowCountChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnRowCountChanged -= value;
			}
		}

		/// <summary>
		/// OnStartDrag uses TStartDragEvent and works with DragMode and DragCursor above.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDragEvent get_OnStartDrag()
		{
			TStartDragEvent result = base.get_OnStartDrag();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDrag(TStartDragEvent Value)
		{
			base.set_OnStartDrag(Value);
		}

		public new event TStartDragEvent OnStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnStartDrag += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnStartDrag -= value;
			}
		}

		/// <summary>
		/// OnTextChangedAt uses TLMDTextChangeEvent, whose arguments the base supplies when it
		/// raises the event.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDTextChangeEvent get_OnTextChangedAt()
		{
			TLMDTextChangeEvent result = base.get_OnTextChangedAt();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnTextChangedAt(TLMDTextChangeEvent Value)
		{
			base.set_OnTextChangedAt(Value);
		}

		public new event TLMDTextChangeEvent OnTextChangedAt
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnTextChangedAt += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnTextChangedAt -= value;
			}
		}

		/// <summary>
		/// OnCursorPosChanged follows the same locked forwarding pattern as the other events.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnCursorPosChanged()
		{
			TNotifyEvent result = base.get_OnCursorPosChanged();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnCursorPosChanged(TNotifyEvent Value)
		{
			base.set_OnCursorPosChanged(Value);
		}

		public new event TNotifyEvent OnCursorPosChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnCursorPosChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnCursorPosChanged -= value;
			}
		}

		/// <summary>
		/// Hands aOwner to the base constructor and sets nothing else, so every starting value,
		/// including those the DefaultValue attributes describe, comes from the base.
		/// </summary>
		public TLMDMemo(System.ComponentModel.Component aOwner) : base(aOwner)
		{
		}
		
		/// <summary>
		/// The static constructor forces the class constructor of the ZALNETOR.Vcl.Units.ZALNETORMemo
		/// unit type to run before any TLMDMemo member is used. Whatever that unit sets up at load
		/// time is therefore in place first. Removing this call leaves that setup to whenever the
		/// unit type happens to be touched, which may be after a memo already exists.
		/// </summary>
		static TLMDMemo()
		{
			// RuntimeHelpers.RunClassConstructor runs a type initializer at most once, so this
			// call does nothing further if the unit type's class constructor has already run.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORMemo).TypeHandle);
		}
	}
}
