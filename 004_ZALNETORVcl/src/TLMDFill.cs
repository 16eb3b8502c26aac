/*
 * Draws a graphic control made of a bevel, a fill and a caption, and falls back to the inherited
 * painting when all three are empty. The control owns one caption object and one fill object: the
 * constructor creates them, and Destroy frees them. Both objects report edits through GetChange,
 * which repaints the control and, for the fill, copies its Transparent flag. Paint asks the bevel
 * for the inner rectangle, then draws the fill and the caption into it, in that order. Image-list
 * changes are pushed into the fill's list bitmap. The remaining members re-expose inherited
 * properties and events, mostly unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl
{
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	using Borland.Delphi.System;
	using Borland.Vcl.Classes;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.ImgList;
	using Borland.Vcl.Menus;
	using Borland.Vcl.Types;
	using Borland.Vcl.Windows;

	[TUnitName("ZALNETOR.Vcl.ZALNETORFill")]
	public class TLMDFill : TLMDGraphicControl
	{
		/// <summary>
		/// Owned caption object; its OnChange is wired to GetChange in the constructor, and Destroy
		/// frees it.
		/// </summary>
		internal TLMDCaption FCaption;
		/// <summary>
		/// Owned fill object; GetEmpty, GetIMLChange and GetPalette all treat it as a
		/// TLMDShapeFill.
		/// </summary>
		internal TLMDFillObject FFillObject;

		internal void SetCaption(TLMDCaption aValue)
		{
			// Assign copies the incoming values into the existing owned object instead of swapping
			// the reference, so the OnChange hook set in the constructor stays attached.
			this.FCaption.Assign(aValue);
		}

		internal void SetFillObject(TLMDFillObject aValue)
		{
			// Same as SetCaption: copying in place keeps the fill's GetChange hook and leaves
			// ownership with this control.
			this.FFillObject.Assign(aValue);
		}

		protected internal override void Paint()
		{
			// Painting is skipped entirely while the component is still loading, so half-read
			// properties are never drawn.
			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
			{
				// When GetEmpty reports no fill, no bevel width and no caption text, the inherited
				// Paint draws the control instead.
				if (GetEmpty()) base.Paint();
				else
				{
					try
					{
						// The bevel is painted first, and its return value is the rectangle left
						// inside it; the fill and the caption are both confined to that rectangle.
						TRect R = Bevel.PaintBevel(Canvas, GetClientRect(), Transparent);
						// The last argument packs Left into the low word and Top into the high
						// word; for example, Left 10 and Top 20 give 20 * 65536 + 10 = 1310730. A
						// negative Left cast to ushort wraps, so -1 becomes 0xFFFF.
						FFillObject.ClipFill(Canvas, R, Color, Windows.MakeLong((ushort)Left, (ushort)Top));
						// The style value is 0x0008 combined with a bit chosen by Enabled: enabled
						// gives 0x0008 | (1 << 1) = 0x000A, and disabled gives 0x0008 | (1 << 0) =
						// 0x0009. The caption is drawn after the fill, so it sits on top of it.
						FCaption.DrawCaption(Canvas, FCaption.Caption, R, (TLMDDrawTextStyles)(ushort)(0x0008 | (1 << (Enabled ? 1 : 0))), Canvas.Brush.Color, Windows.MakeLong((ushort)Left, (ushort)Top));
					}
					catch (Exception) { }
				}
			}
		}

		/// <summary>
		/// Shared change handler for both owned objects, hooked up in the constructor and unhooked
		/// in Destroy.
		/// </summary>
		protected internal override void GetChange(Object Sender)
		{
			if (System.Object.Equals(Sender, FFillObject))
			{
				// Only a change from the fill object copies its Transparent flag onto the control;
				// a caption change just repaints.
				Transparent = FFillObject.Transparent;
			}
			InvalidateControl();
		}

		protected internal override bool GetEmpty()
		{
			bool result;
			// All three conditions must hold: an empty fill, a bevel width of zero and a null or
			// empty caption string. Any one of them failing makes the control non-empty, so Paint
			// draws it itself.
			if (((TLMDShapeFill)FFillObject).Empty && BevelExt() == 0 && string.IsNullOrEmpty(FCaption.Caption))
				result = true;
			else
				result = false;
			return result;
		}

		protected internal override void GetIMLChange(Object Sender)
		{
			// While the image list is usable, the image at ListIndex and ImageIndex is copied into
			// the fill's ListBitmap; otherwise the fill's bitmap is cleared.
			if (!IMLEmpty())
				ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, ((TLMDShapeFill)FFillObject).ListBitmap);
			else
				((TLMDShapeFill)FFillObject).ListBitmap = null;
			// The inherited handler runs after the fill's bitmap is updated.
			base.GetIMLChange(Sender);
		}

		[return: THandle]
		protected internal override IntPtr GetPalette()
		{
			IntPtr result;
			// An opaque control reports the fill's palette; a transparent one defers to the
			// inherited palette.
			if (Transparent == false)
				result = ((TLMDShapeFill)FFillObject).Palette;
			else
				result = base.GetPalette();
			return result;
		}

		public TLMDFill(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			// Both owned objects are created without an owner, so this control alone is
			// responsible for freeing them in Destroy.
			FCaption = new TLMDCaption(null);
			FFillObject = new TLMDFillObject(null);
			// Both objects share GetChange; that method tells them apart by comparing Sender with
			// FFillObject.
			FCaption.OnChange = GetChange;
			FFillObject.OnChange = GetChange;
		}

		public override void Destroy()
		{
			// Disposed_ is set only after the inherited Destroy has run, so a second call does
			// nothing.
			if (Disposed_ == false)
			{
				// The change handlers are cleared before the objects are freed, so neither object
				// can call GetChange on a control that is being torn down.
				FCaption.OnChange = null;
				FFillObject.OnChange = null;
				FCaption.Free();
				FFillObject.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// This get_/set_/stored_ group, like the others below, hides the inherited member with new
		/// and forwards each call to the base unchanged.
		/// </summary>
		[SpecialName]
		[return: TLMDAboutVar()]
		public new string get_About()
		{
			string result = base.About; ;
			return result;
		}

		[SpecialName]
		public new void set_About([TLMDAboutVar()] string Value)
		{
			base.About = Value;
		}

		public new bool stored_About()
		{
			bool result = base.stored_About();
			return result;
		}

		/// <summary>
		/// The DefaultValue attributes in this class give the value that counts as the default, and
		/// the Browsable attributes make each property visible.
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TAlign Align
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

		[Browsable(true)]
		public new TLMDBevel Bevel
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
		/// The getter returns the owned object itself, not a copy; the setter copies values into it
		/// through SetCaption.
		/// </summary>
		[Browsable(true)]
		public TLMDCaption Caption
		{
			get
			{
				TLMDCaption result = FCaption;
				return result;
			}
			set
			{
				this.SetCaption(value);
			}
		}

		[SpecialName]
		public new TColor get_Color()
		{
			TColor result = base.Color; ;
			return result;
		}

		[SpecialName]
		public new void set_Color(TColor Value)
		{
			base.Color = Value;
		}

		public new bool stored_Color()
		{
			bool result = base.stored_Color();
			return result;
		}

		[Browsable(true)]
		[DefaultValue((short)(-12))]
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

		[Browsable(true)]
		[DefaultValue((short)0)]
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

		[SpecialName]
		public new bool get_Enabled()
		{
			bool result = base.Enabled; ;
			return result;
		}

		[SpecialName]
		public new void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}

		public new bool stored_Enabled()
		{
			bool result = base.stored_Enabled();
			return result;
		}

		/// <summary>
		/// The getter returns the owned fill; assigning copies the values in through SetFillObject
		/// and keeps the same instance.
		/// </summary>
		[Browsable(true)]
		public TLMDFillObject FillObject
		{
			get
			{
				TLMDFillObject result = FFillObject;
				return result;
			}
			set
			{
				this.SetFillObject(value);
			}
		}

		[SpecialName]
		public new TCustomImageList get_ImageList()
		{
			TCustomImageList result = base.ImageList; ;
			return result;
		}

		[SpecialName]
		public new void set_ImageList(TCustomImageList aValue)
		{
			base.ImageList = aValue;
		}

		public new bool stored_ImageList()
		{
			bool result = base.stored_ImageList();
			return result;
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public new int ImageIndex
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

		[Browsable(true)]
		[DefaultValue(0)]
		public new int ListIndex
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

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentColor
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

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentShowHint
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

		[Browsable(true)]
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

		[SpecialName]
		public new bool get_ShowHint()
		{
			bool result = base.ShowHint; ;
			return result;
		}

		[SpecialName]
		public new void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}

		public new bool stored_ShowHint()
		{
			bool result = base.stored_ShowHint();
			return result;
		}

		[SpecialName]
		public new bool get_Visible()
		{
			bool result = base.Visible; ;
			return result;
		}

		[SpecialName]
		public new void set_Visible(bool Value)
		{
			base.Visible = Value;
		}

		public new bool stored_Visible()
		{
			bool result = base.stored_Visible();
			return result;
		}

		/// <summary>
		/// Synchronized makes each event accessor from here to OnMouseActivate lock on this
		/// instance for the duration of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnClick()
		{
			TNotifyEvent result = base.OnClick; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnClick(TNotifyEvent Value)
		{
			base.OnClick = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			bool result = base.stored_OnClick();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnDblClick()
		{
			TNotifyEvent result = base.OnDblClick; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDblClick(TNotifyEvent Value)
		{
			base.OnDblClick = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragDropEvent get_OnDragDrop()
		{
			TDragDropEvent result = base.OnDragDrop; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragDrop(TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragOverEvent get_OnDragOver()
		{
			TDragOverEvent result = base.OnDragOver; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragOver(TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDrag()
		{
			TEndDragEvent result = base.OnEndDrag; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDrag(TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseDown()
		{
			TMouseEvent result = base.OnMouseDown; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseDown(TMouseEvent Value)
		{
			base.OnMouseDown = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseEnter()
		{
			TNotifyEvent result = base.OnMouseEnter; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseEnter(TNotifyEvent Value)
		{
			base.OnMouseEnter = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseExit()
		{
			TNotifyEvent result = base.OnMouseExit; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseExit(TNotifyEvent Value)
		{
			base.OnMouseExit = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseMoveEvent get_OnMouseMove()
		{
			TMouseMoveEvent result = base.OnMouseMove; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseMove(TMouseMoveEvent Value)
		{
			base.OnMouseMove = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseUp()
		{
			TMouseEvent result = base.OnMouseUp; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseUp(TMouseEvent Value)
		{
			base.OnMouseUp = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDragEvent get_OnStartDrag()
		{
			TStartDragEvent result = base.OnStartDrag; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag(TStartDragEvent Value)
		{
			base.OnStartDrag = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDock()
		{
			TEndDragEvent result = base.OnEndDock; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDock(TEndDragEvent Value)
		{
			base.OnEndDock = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDockEvent get_OnStartDock()
		{
			TStartDockEvent result = base.OnStartDock; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDock(TStartDockEvent Value)
		{
			base.OnStartDock = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TContextPopupEvent get_OnContextPopup()
		{
			TContextPopupEvent result = base.OnContextPopup; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnContextPopup(TContextPopupEvent Value)
		{
			base.OnContextPopup = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseActivateEvent get_OnMouseActivate()
		{
			TMouseActivateEvent result = base.OnMouseActivate; ;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseActivate(TMouseActivateEvent Value)
		{
			base.OnMouseActivate = Value;
		}

		[SpecialName]
		public new TAnchors get_Anchors()
		{
			TAnchors result = base.Anchors; ;
			return result;
		}

		[SpecialName]
		public new void set_Anchors(TAnchors Value)
		{
			base.Anchors = Value;
		}

		public new bool stored_Anchors()
		{
			bool result = base.stored_Anchors();
			return result;
		}

		[SpecialName]
		public new TBiDiMode get_BiDiMode()
		{
			TBiDiMode result = base.BiDiMode; ;
			return result;
		}

		[SpecialName]
		public new void set_BiDiMode(TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}

		public new bool stored_BiDiMode()
		{
			bool result = base.stored_BiDiMode();
			return result;
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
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

		[Browsable(true)]
		public new TSizeConstraints Constraints
		{
			get
			{
				TSizeConstraints result = base.Constraints;
				return result;
			}
			// The In attribute on the setter's value parameter only marks its marshalling
			// direction; the value is still passed straight to the base.
			[param: In]
			set
			{
				base.Constraints = value;
			}
		}

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentBiDiMode
		{
			get
			{
				bool result = base.ParentBiDiMode;
				return result;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		}

		/// <summary>
		/// This forces the ZALNETORFill unit's class constructor to run before this class is used.
		/// </summary>
		static TLMDFill()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFill).TypeHandle);
		}
	}
}
