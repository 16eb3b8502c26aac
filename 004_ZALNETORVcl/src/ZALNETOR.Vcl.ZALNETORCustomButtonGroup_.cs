/*
 * Implements an abstract group box that turns a string list of items into child button controls,
 * lays them out in columns, and reports selection changes. Edits to Items go through ItemsChange
 * to the subclass's UpdateButtons. Each button the subclass creates is added with RegisterButton,
 * which hooks it back to ButtonClick; ButtonClick recomputes FResult and fires Click and OnChange.
 * Property setters either push a value onto every registered button, re-run ArrangeButtons, or
 * call GetIMLGlyphChange to rebuild and repaint. FReading is set only inside ReadState, and while
 * it is set layout, item handling and repainting are skipped.
 */
namespace ZALNETOR.Vcl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;

	/// <summary>
	/// Subclasses supply SetButtonCount and UpdateButtons. Several methods check whether this is a
	/// TLMDCustomRadioGroup or a TLMDCustomCheckGroup to choose how clicks and item limits are
	/// handled.
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomButtonGroup")]
	public abstract class TLMDCustomButtonGroup : TLMDCustomGroupBox
	{
		/// <summary>
		/// Owned layout object. SetBtnAlignment copies it into each button's Alignment, and its
		/// OnChange routes to GetIMLGlyphChange.
		/// </summary>
		internal TLMDGlyphTextLayout FBtnAlignment;
		/// <summary>
		/// A value of -1 lets ArrangeButtons derive the row height from the free space. CanAutoSize
		/// refuses to resize when this is below 1.
		/// </summary>
		internal int FItemHeight;
		/// <summary>
		/// In ArrangeButtons this indent is added before the first column and also taken off the
		/// usable width.
		/// </summary>
		internal int FitemOffset;
		/// <summary>
		/// SetColumns clamps this to 1..32, so the divisions in ArrangeButtons never divide by
		/// zero.
		/// </summary>
		internal int FColumns;
		internal bool FFlatGlyphs;
		internal bool FGlyphFlat;
		internal bool FUseBitmap;
		internal bool FUseFocusColor;
		internal bool FReadOnly;
		internal TLMD3DCaption FFont3D;
		internal TLMDGlyphTextFocusStyle FFocusStyle;
		internal Borland.Vcl.Graphics.TColor FFocusColor;
		/// <summary>
		/// Holds a single handler, not a multicast chain. It receives the sending button's index in
		/// FButtons, or -1 when EndUpdate fires it.
		/// </summary>
		internal TLMDChildBtnClick FOnChange;
		internal Borland.Vcl.ImgList.TCustomImageList FGlyphImageList;
		internal int FGlyphListIndex;
		/// <summary>
		/// Registered with whichever list FGlyphImageList holds, so that changes to that list call
		/// GetIMLGlyphChange.
		/// </summary>
		internal Borland.Vcl.ImgList.TChangeLink FGlyphChangeLink;
		/// <summary>
		/// When true, check groups skip both the result sum and the 31-item limit, and FResult
		/// stays 0.
		/// </summary>
		internal bool FIgnoreItemCount;
		internal bool FMultiLine;
		/// <summary>
		/// While this is true, ButtonClick ignores every click.
		/// </summary>
		protected internal bool FUpdating;
		protected internal bool FGlyphTransparent;
		protected internal bool FReading;
		/// <summary>
		/// For radio groups this is the index of the clicked button, with -1 meaning none. For
		/// check groups it is the sum of ZALNETORExp(2, idx) over the checked buttons.
		/// </summary>
		protected internal int FResult;
		/// <summary>
		/// Buttons are kept in registration order. A button's position here serves as its item
		/// index, its term in the check-group sum, and its layout slot.
		/// </summary>
		protected internal Borland.Vcl.Classes.TList FButtons;
		protected internal int FGlyphIndex;
		protected internal Borland.Vcl.Classes.TStringList FItems;
		protected internal byte FGlyphSize;
		protected internal Borland.Vcl.Graphics.TColor FTransparentColor;
		protected internal TLMDChildHelpContextID FID;

		/// <summary>
		/// Destroy calls this with 0 before the lists are freed.
		/// </summary>
		protected internal abstract void SetButtonCount(int aValue);

		protected internal abstract void UpdateButtons();

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDChildBtnClick get_OnChange()
		{
			TLMDChildBtnClick result = FOnChange;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(TLMDChildBtnClick Value)
		{
			FOnChange = Value;
		}

		/// <summary>
		/// Adding a handler replaces the current one instead of combining with it. Removing clears
		/// the handler only if the delegate passed in is the one stored.
		/// </summary>
		[Browsable(false)]
		public event TLMDChildBtnClick OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (FOnChange == value)
					set_OnChange(null);
			}
		}

		/// <summary>
		/// The setter goes through SetColumns, so any value is clamped to 1..32 and the buttons are
		/// re-laid out only on a change.
		/// </summary>
		protected internal int Columns
		{
			get
			{
				int result;
				result = FColumns;
				return result;
			}
			set
			{
				SetColumns(value);
			}
		}

		protected internal TLMDGlyphTextFocusStyle FocusStyle
		{
			get
			{
				TLMDGlyphTextFocusStyle result;
				result = FFocusStyle;
				return result;
			}
			set
			{
				SetFocusStyle(value);
			}
		}

		protected internal bool GlyphTransparent
		{
			get
			{
				bool result;
				result = FGlyphTransparent;
				return result;
			}
			set
			{
				SetTransparent(value);
			}
		}

		protected internal Borland.Vcl.Graphics.TColor GlyphTransparentColor
		{
			get
			{
				Borland.Vcl.Graphics.TColor result;
				result = FTransparentColor;
				return result;
			}
			set
			{
				SetTransparentColor(value);
			}
		}

		protected internal byte GlyphSize
		{
			get
			{
				byte result;
				result = FGlyphSize;
				return result;
			}
			set
			{
				SetGlyphSize(value);
			}
		}

		protected internal bool GlyphFlat
		{
			get
			{
				bool result;
				result = FGlyphFlat;
				return result;
			}
			set
			{
				SetGlyphFlat(value);
			}
		}

		protected internal bool UseBitmap
		{
			get
			{
				bool result;
				result = FUseBitmap;
				return result;
			}
			set
			{
				FUseBitmap = value;
			}
		}

		/// <summary>
		/// Set this to -1 for automatic row height. Any other value is used as given by
		/// ArrangeButtons.
		/// </summary>
		protected internal int ItemHeight
		{
			get
			{
				int result;
				result = FItemHeight;
				return result;
			}
			set
			{
				SetItemHeight(value);
			}
		}

		protected internal int ItemOffset
		{
			get
			{
				int result;
				result = FitemOffset;
				return result;
			}
			set
			{
				SetItemOffset(value);
			}
		}

		protected internal bool IgnoreValue
		{
			get
			{
				bool result;
				result = FIgnoreItemCount;
				return result;
			}
			set
			{
				SetIgnore(value);
			}
		}

		protected internal bool FlatGlyphs
		{
			get
			{
				bool result;
				result = FFlatGlyphs;
				return result;
			}
			set
			{
				SetFlatGlyphs(value);
			}
		}

		protected internal TLMDGlyphTextLayout BtnAlignment
		{
			get
			{
				TLMDGlyphTextLayout result;
				result = FBtnAlignment;
				return result;
			}
			set
			{
				SetBtnAlignment(value);
			}
		}

		protected internal bool MultiLine
		{
			get
			{
				bool result;
				result = FMultiLine;
				return result;
			}
			set
			{
				SetMultiline(value);
			}
		}

		/// <summary>
		/// Removing csAcceptsControls stops other controls from being dropped into the group. The
		/// change hooks set here all lead back to GetIMLGlyphChange, or to ItemsChange for Items.
		/// </summary>
		public TLMDCustomButtonGroup(Component AOwner) : base(AOwner)
		{
			ControlStyle = ControlStyle & ~Borland.Vcl.Controls.TControlStyle.csAcceptsControls;
			FFont3D = new TLMD3DCaption(null);
			((TLMDObject)FFont3D).OnChange = GetIMLGlyphChange;
			FTransparentColor = (Borland.Vcl.Graphics.TColor)0x008080;
			FMultiLine = true;
			FFocusStyle = TLMDGlyphTextFocusStyle.fsDashed;
			FFocusColor = (Borland.Vcl.Graphics.TColor)0x808080;
			FUseFocusColor = false;
			FButtons = new Borland.Vcl.Classes.TList();
			FItems = new Borland.Vcl.Classes.TStringList();
			FItemHeight = -1;
			FitemOffset = 4;
			// From here on, every edit to Items runs ItemsChange.
			FItems.OnChange = ItemsChange;
			FColumns = 1;
			FFlatGlyphs = false;
			FResult = -1;
			FGlyphListIndex = 0;
			FGlyphIndex = 0;
			FGlyphImageList = null;
			FGlyphChangeLink = new Borland.Vcl.ImgList.TChangeLink();
			FGlyphChangeLink.OnChange = GetIMLGlyphChange;
			FBtnAlignment = new TLMDGlyphTextLayout(null);
			FBtnAlignment.Alignment = TLMDAlignment.Left;
			((TLMDObject)FBtnAlignment).OnChange = GetIMLGlyphChange;
		}

		/// <summary>
		/// The Disposed_ guard makes a second call do nothing. SetButtonCount(0) runs first, while
		/// FButtons still exists. Each OnChange hook is cleared before its object is freed, so
		/// freeing it cannot call back into a half-destroyed group.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				SetButtonCount(0);
				((TLMDObject)FBtnAlignment).Free();
				FGlyphChangeLink.OnChange = null;
				FGlyphChangeLink.Free();
				((TLMDObject)FFont3D).OnChange = null;
				((TLMDObject)FFont3D).Free();
				FItems.OnChange = null;
				((Borland.Vcl.Classes.TStrings)FItems).Free();
				FButtons.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		public override void GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, Component Root)
		{
		}

		/// <summary>
		/// base.EndUpdate always receives false. OnChange is fired here, with index -1, only when
		/// the caller passes true.
		/// </summary>
		public override void EndUpdate([DefaultParameterValue(false)] bool aValue)
		{
			base.EndUpdate(false);
			if (aValue && FOnChange != null)
			{
				FOnChange(this, -1);
			}
		}

		/// <summary>
		/// Returns the inverse of ReadOnly; nothing else is checked.
		/// </summary>
		public virtual bool CanModify()
		{
			bool result = !FReadOnly;
			return result;
		}

		[Browsable(false)]
		public Borland.Vcl.Classes.TList Buttons
		{
			get
			{
				Borland.Vcl.Classes.TList result = FButtons;
				return result;
			}
		}

		/// <summary>
		/// The button is appended, so its index equals the count before the call. Radio groups hook
		/// OnClick, and every other group hooks OnChange so that each toggle reaches ButtonClick.
		/// </summary>
		public void RegisterButton(TLMDButtonControl btn)
		{
			FButtons.Add(btn);
			if (this is TLMDCustomRadioGroup)
				btn.set_OnClick(ButtonClick);
			else
				btn.set_OnChange(ButtonClick);
		}

		/// <summary>
		/// Every button after the removed one moves down one index, which shifts its OnChange index
		/// and its term in a check-group result.
		/// </summary>
		public void UnRegisterButton(TLMDButtonControl btn)
		{
			FButtons.Remove(btn);
		}

		[Browsable(false)]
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

		[Browsable(false)]
		public Borland.Vcl.Classes.TStringList Items
		{
			get
			{
				Borland.Vcl.Classes.TStringList result = FItems;
				return result;
			}
			set
			{
				SetItems(value);
			}
		}

		[SpecialName]
		public Borland.Vcl.ImgList.TCustomImageList get_GlyphImageList()
		{
			Borland.Vcl.ImgList.TCustomImageList result = FGlyphImageList;
			return result;
		}

		[SpecialName]
		public void set_GlyphImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			SetGlyphImageList(aValue);
		}

		/// <summary>
		/// The image list is streamed as a normal property only when it exists and its owner is not
		/// ZALNETORContainer. Otherwise the GlyphInternal property added in DefineProperties
		/// handles it.
		/// </summary>
		public bool stored_GlyphImageList()
		{
			bool result = HasGControl();
			return result;
		}

		[Browsable(false)]
		public int GlyphImageIndex
		{
			get
			{
				int result = FGlyphIndex;
				return result;
			}
			set
			{
				// SetGlyphIndex takes selector 0 for the glyph index and 1 for the list index.
				SetGlyphIndex(0, value);
			}
		}

		[Browsable(false)]
		public int GlyphListIndex
		{
			get
			{
				int result = FGlyphListIndex;
				return result;
			}
			set
			{
				SetGlyphIndex(1, value);
			}
		}

		[SpecialName]
		public Borland.Vcl.Graphics.TFont get_Font()
		{
			Borland.Vcl.Graphics.TFont result = base.Font;
			return result;
		}

		[SpecialName]
		public void set_Font(Borland.Vcl.Graphics.TFont Value)
		{
			base.Font = Value;
		}

		public bool stored_Font()
		{
			bool result = base.stored_Font();
			return result;
		}

		[Browsable(false)]
		public TLMD3DCaption Font3D
		{
			get
			{
				TLMD3DCaption result = FFont3D;
				return result;
			}
			set
			{
				SetFont3D(value);
			}
		}

		[SpecialName]
		[return: Borland.Vcl.Controls.TCaption]
		public string get_Caption()
		{
			string result = base.Caption;
			return result;
		}

		[SpecialName]
		public void set_Caption([In][Borland.Vcl.Controls.TCaption] string Value)
		{
			base.Caption = Value;
		}

		public bool stored_Caption()
		{
			bool result = base.stored_Caption();
			return result;
		}

		[Browsable(false)]
		public Borland.Vcl.Graphics.TFont CaptionFont
		{
			get
			{
				Borland.Vcl.Graphics.TFont result = base.CaptionFont;
				return result;
			}
			set
			{
				base.CaptionFont = value;
			}
		}

		[Browsable(false)]
		public TLMD3DCaption CaptionFont3D
		{
			get
			{
				TLMD3DCaption result = base.CaptionFont3D;
				return result;
			}
			set
			{
				base.CaptionFont3D = value;
			}
		}

		[Browsable(false)]
		public TLMDChildHelpContextID HelpContextBtn
		{
			get
			{
				TLMDChildHelpContextID result = FID;
				return result;
			}
			set
			{
				SetID(value);
			}
		}

		[Browsable(false)]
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

		[SpecialName]
		public Borland.Vcl.ImgList.TCustomImageList get_ImageList()
		{
			Borland.Vcl.ImgList.TCustomImageList result = base.ImageList;
			return result;
		}

		[SpecialName]
		public void set_ImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			base.ImageList = aValue;
		}

		public bool stored_ImageList()
		{
			bool result = base.stored_ImageList();
			return result;
		}

		[Browsable(false)]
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

		[Browsable(false)]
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

		[Browsable(false)]
		public bool ReadOnly
		{
			get
			{
				bool result;
				result = FReadOnly;
				return result;
			}
			set
			{
				FReadOnly = value;
			}
		}

		[Browsable(false)]
		public bool UseFocusColor
		{
			get
			{
				bool result;
				result = FUseFocusColor;
				return result;
			}
			set
			{
				SetUseFocusColor(value);
			}
		}

		[Browsable(false)]
		public Borland.Vcl.Graphics.TColor FocusColor
		{
			get
			{
				Borland.Vcl.Graphics.TColor result;
				result = FFocusColor;
				return result;
			}
			set
			{
				SetFocusColor(value);
			}
		}

		/// <summary>
		/// Fires OnChange with the sender's position in FButtons unless IsUpdating() is true.
		/// TList.IndexOf gives -1 for a sender that was never registered.
		/// </summary>
		private static void  pr([In] ref aa a, [In] TLMDCustomButtonGroup Self)
		{
			if (!Self.IsUpdating() && Self.FOnChange != null)
			{
				Self.FOnChange(Self, Self.FButtons.IndexOf(a.Sender));
			}
		}

		/// <summary>
		/// The old list is unregistered before the field is replaced, so it stops calling back.
		/// FreeNotification lets Notification clear the field when the new list is freed. The final
		/// refresh runs even for null or an unchanged list.
		/// </summary>
		internal void  SetGlyphImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			if (FGlyphImageList != null)
			{
				FGlyphImageList.UnRegisterChanges(FGlyphChangeLink);
			}
			FGlyphImageList = aValue;
			if (FGlyphImageList != null)
			{
				FGlyphImageList.RegisterChanges(FGlyphChangeLink);
				FGlyphImageList.FreeNotification(this);
			}
			GetIMLGlyphChange(null);
		}

		/// <summary>
		/// A negative or unchanged value returns early and leaves the other index alone. A refresh
		/// happens only when a glyph list is assigned.
		/// </summary>
		internal void  SetGlyphIndex(int index, int aValue)
		{
			switch (index)
			{
				
				case 0: 
					if (aValue == FGlyphIndex || aValue < 0 )
						return;
					FGlyphIndex = aValue;
					break;
				
				case 1: 
					if (aValue == FGlyphListIndex || aValue < 0 )
						return;
					FGlyphListIndex = aValue;
					break;
				}
			if (FGlyphImageList != null)
				GetIMLGlyphChange(null);
		}

		/// <summary>
		/// Reader and writer for the GlyphInternal property that DefineProperties registers.
		/// </summary>
		internal void  ReadGIdent(Borland.Vcl.Classes.TReader Reader)
		{
			SetGlyphImageList(ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORReadGlobalIdent(Reader));
		}

		internal void  WriteGIdent(Borland.Vcl.Classes.TWriter Writer)
		{
			ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORWriteGlobalIdent(Writer, FGlyphImageList);
		}

		internal bool CheckGCont()
		{
			bool result = ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsGlobalIdent(FGlyphImageList);
			return result;
		}

		internal bool HasGControl()
		{
			bool result = FGlyphImageList != null && !System.Object.Equals(Borland.Vcl.Classes.TComponentHelper.get_Owner(FGlyphImageList), ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer);
			return result;
		}

		/// <summary>
		/// Radio example: clicking the third button sets FResult to 2, and if it was already 2,
		/// neither Click nor OnChange fires. For check groups the sum is rebuilt from 0 on every
		/// call, so a toggle that leaves the total unchanged also fires nothing.
		/// </summary>
		internal void  ButtonClick(System.Object Sender)
		{
			ZALNETOR.Vcl.aa Rec;
			
			Rec.Sender = Sender;
			if (FUpdating == false)
			{
				int c, idx;
				// Snapshot taken before FResult is rewritten, so that only real changes are
				// reported.
				int OldRes=FResult;
				if (this is TLMDCustomRadioGroup)
				{
					FResult = FButtons.IndexOf(Rec.Sender);
				}
				else
				{
					FResult = 0;
					// With FIgnoreItemCount set, every toggle fires OnChange at once. Click is
					// skipped and FResult stays 0.
					if (FIgnoreItemCount) {
						pr(ref Rec, this);
						return;
					}
					for (idx=0, c=FButtons.Count-1; idx <= c; idx++)
						if (((TLMDCustomCheckBox)(FButtons[idx])).Checked)
							FResult += (int) ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORExp(2, idx);
				}
				if (OldRes != FResult)
				{
					Click();
					pr(ref Rec, this);
				}
			}
		}

		/// <summary>
		/// Radio example: if FResult is 4 and Items shrinks to 3, it becomes 2, and emptying Items
		/// gives -1. A check group with more than 31 items raises SListCountError formatted with
		/// the count, unless FIgnoreItemCount is set. UpdateButtons is skipped while loading, and
		/// Loaded catches up.
		/// </summary>
		internal void  ItemsChange(System.Object Sender)
		{
			if (FReading == false)
			{
				if (this is TLMDCustomRadioGroup && FResult >= FItems.Count)
				{
					FResult = FItems.Count-1;
				}
				if (this is TLMDCustomCheckGroup && !FIgnoreItemCount && FItems.Count > 31)
				{
					throw Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt(typeof(System.Exception), Borland.Vcl.RTLConsts.Unit.SListCountError, new System.Object[]{FItems.Count});
				}
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csLoading) == 0)
					UpdateButtons();
			}
		}

		/// <summary>
		/// Example: 0 becomes 1 and 40 becomes 32. The layout is redone only when the clamped value
		/// differs from the current one.
		/// </summary>
		internal void  SetColumns(int aValue)
		{
			if (aValue < 1)
				aValue = 1;

			if (aValue > 32)
				aValue = 32;

			if (FColumns != aValue)
			{
				FColumns = aValue;
				ArrangeButtons();
			}
		}

		internal void  SetItems(Borland.Vcl.Classes.TStringList aValue)
		{
			FItems.Assign(aValue);
		}

		internal void  SetItemHeight(int aValue)
		{
			if (aValue != FItemHeight)
			{
				FItemHeight = aValue;
				ArrangeButtons();
			}
		}

		internal void  SetItemOffset(int aValue)
		{
			if (aValue != FitemOffset)
			{
				FitemOffset = aValue;
				ArrangeButtons();
			}
		}

		/// <summary>
		/// Applies only to buttons registered at this moment. Example: with ciAutoNumbered and a
		/// HelpContext of 100, the buttons get 101, 102 and so on in FButtons order.
		/// </summary>
		internal void  SetID(TLMDChildHelpContextID aValue)
		{
			int i;

			if (aValue != FID)
			{
				FID = aValue;
				for (i=0; i<=FButtons.Count-1; i++)
				{
					switch ((TLMDChildHelpContextID) FID)
					{
						
						case TLMDChildHelpContextID.ciDefault: 
							((TLMDButtonControl) (FButtons[i])).HelpContext = 0;
							break;
						
						case TLMDChildHelpContextID.ciSameAsParent: 
							((TLMDButtonControl) (FButtons[i])).HelpContext = HelpContext;
							break;
						
						case TLMDChildHelpContextID.ciAutoNumbered: 
							((TLMDButtonControl) (FButtons[i])).HelpContext = HelpContext + i + 1;
							break;
					}
				}
			}
		}

		/// <summary>
		/// At design time the value is stored without a refresh. The same holds for
		/// SetUseFocusColor and SetFocusStyle.
		/// </summary>
		internal void  SetFocusColor(Borland.Vcl.Graphics.TColor aValue)
		{
			if (aValue != FFocusColor)
			{
				FFocusColor = aValue;
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csDesigning) == 0)
					GetIMLGlyphChange(null);
			}
		}

		internal void  SetUseFocusColor(bool aValue)
		{
			if (aValue != FUseFocusColor)
			{
				FUseFocusColor = aValue;
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csDesigning) == 0)
					GetIMLGlyphChange(null);
			}
		}

		/// <summary>
		/// The value is pushed to the buttons only when not loading and when IMLEmpty() is true.
		/// Otherwise it is only stored.
		/// </summary>
		internal void  SetGlyphFlat(bool aValue)
		{
			int idx;
			TLMDButtonControl btn;

			if (aValue != FGlyphFlat)
			{
				FGlyphFlat = aValue;
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csLoading) == 0 && IMLEmpty())
				{
					for (idx=0; idx <= FButtons.Count-1; idx++)
					{
						btn = FButtons[idx] as TLMDButtonControl;
						btn.GlyphFlat = FGlyphFlat;
					}
				}
			}
		}

		/// <summary>
		/// Turning the flag on zeroes FResult. Turning it off leaves FResult at 0 until the next
		/// click that changes the sum.
		/// </summary>
		internal void  SetIgnore(bool aValue)
		{
			if (FIgnoreItemCount != aValue)
			{
				FIgnoreItemCount = aValue;
				if (FIgnoreItemCount)
				{
					FResult = 0;
				}
			}
		}

		internal void  SetGlyphSize(byte aValue)
		{
			int i;

			if (aValue != FGlyphSize)
			{
				FGlyphSize = aValue;
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csLoading) == 0 && IMLEmpty())
				{
					for (i=0; i<=FButtons.Count-1; i++)
					{
						((TLMDButtonControl) (FButtons[i])).GlyphSize = FGlyphSize;
					}
					ArrangeButtons();
				}
			}
		}

		/// <summary>
		/// Unlike SetGlyphFlat, this has no IMLEmpty() check. It pushes Flat to every button
		/// whenever the group is not loading.
		/// </summary>
		internal void  SetFlatGlyphs(bool aValue)
		{
			int i;

			if (aValue != FFlatGlyphs)
			{
				FFlatGlyphs = aValue;
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csLoading) == 0)
				{
					for (i=0; i<=FButtons.Count-1; i++)
					{
						((TLMDButtonControl) (FButtons[i])).Flat = FFlatGlyphs;
					}
					ArrangeButtons();
				}
			}
		}

		/// <summary>
		/// Copies the value with Assign, so the caller keeps its own object. It runs even when
		/// nothing changed, re-assigning every button and re-arranging them.
		/// </summary>
		internal void  SetBtnAlignment(TLMDGlyphTextLayout aValue)
		{
			int i;

			FBtnAlignment.Assign(aValue);
			for (i=0; i<=FButtons.Count-1; i++)
			{
				((TLMDButtonControl) (FButtons[i])).Alignment.Assign(FBtnAlignment);
			}
			ArrangeButtons();
		}

		internal void  SetMultiline([In] bool Value)
		{
			if (Value != FMultiLine)
			{
				FMultiLine = Value;
				ArrangeButtons();
			}
		}

		internal void  SetTransparent(bool aValue)
		{
			if (aValue != FGlyphTransparent)
			{
				FGlyphTransparent = aValue;
				GetIMLGlyphChange(null);
			}
		}

		internal void  SetFocusStyle(TLMDGlyphTextFocusStyle aValue)
		{
			if (aValue != FFocusStyle)
			{
				FFocusStyle = aValue;
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csDesigning) == 0)
					GetIMLGlyphChange(null);
			}
		}

		internal void  SetFont3D(TLMD3DCaption aValue)
		{
			FFont3D.Assign(aValue);
		}

		internal void  SetTransparentColor(Borland.Vcl.Graphics.TColor aValue)
		{
			if (aValue != FTransparentColor)
			{
				FTransparentColor = aValue;
				GetIMLGlyphChange(null);
			}
		}

		/// <summary>
		/// Mirrors the group's Enabled state onto every registered button after the base handler
		/// runs.
		/// </summary>
		[Borland.Delphi.System.MessageMethod(45068)]public virtual void CMEnabledChanged(ref Borland.Vcl.Messages.TMessage Message)
		{
			int i;

			base.CMEnabledChanged(ref Message);
			for (i=0; i<=FButtons.Count-1; i++)
			{
				((TLMDButtonControl) (FButtons[i])).Enabled = Enabled;
			}
		}

		/// <summary>
		/// Font and size changes change the space available, so the buttons are laid out again.
		/// </summary>
		[Borland.Delphi.System.MessageMethod(45070)]public virtual void CMFontChanged(ref Borland.Vcl.Messages.TMessage Message)
		{
			base.CMFontChanged(ref Message);
			ArrangeButtons();
		}

		[Borland.Delphi.System.MessageMethod(0x0005)]public virtual void WMSize(ref Borland.Vcl.Messages.TWMSize Message)
		{
			base.WMSIZE(ref Message);
			ArrangeButtons();
		}

		/// <summary>
		/// Every component owned by the group is cast to TLMDButtonControl, so the group must own
		/// nothing else.
		/// </summary>
		protected internal override void DoThemeChanged()
		{
			int i;

			Invalidate();
			UpdateButtons();
			for (i=0; i<=Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(this)-1; i++)
			{
				((TLMDButtonControl) (Borland.Vcl.Classes.TComponentHelper.get_Components(this, i))).Invalidate();
			}
		}

		/// <summary>
		/// Example: BevelExt() is 2, there is no caption, cgLeft, a 200x100 control, 5 buttons and
		/// 2 columns. The rectangle shrinks to (3,3,197,97), w=190, ih=92, rows=3, column width=94,
		/// row height=30. Button 3 goes to (101,4) and button 4 to (101,34): buttons fill each
		/// column top to bottom.
		/// </summary>
		protected internal void  ArrangeButtons()
		{
			Borland.Vcl.Types.TRect r = new Borland.Vcl.Types.TRect();
			TLMDButtonControl btn;
			int cnt, ih, i, w, icnt;
			int bw = BevelExt();

			// Returns without laying out anything while streaming, or when there are no buttons,
			// so cnt below is at least 1.
			if ((FReading) || (FButtons == null) || (FButtons.Count == 0))
				return ;

			if (!string.IsNullOrEmpty(Caption))
				icnt = CaptionHeight;
			else
				icnt = 0;

			// Reserves the larger of the bevel width and the caption height on the edge that the
			// caption Alignment selects.
			switch ((TLMDGroupCaptionAlign) Alignment)
			{
				
				case TLMDGroupCaptionAlign.cgLeft: 
				case TLMDGroupCaptionAlign.cgRight: 
				case TLMDGroupCaptionAlign.cgCenter: 
					r = Borland.Vcl.Types.Unit.Rect(bw, System.Math.Max(bw, icnt), Width - bw, Height - bw);
					break;
				
				case TLMDGroupCaptionAlign.cgLeftTop: 
				case TLMDGroupCaptionAlign.cgCenterTop: 
				case TLMDGroupCaptionAlign.cgRightTop: 
					r = Borland.Vcl.Types.Unit.Rect(ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORMax(new int[] {bw, icnt}), bw, Width - bw, Height - bw);
					break;
				
				case TLMDGroupCaptionAlign.cgLeftBottom: 
				case TLMDGroupCaptionAlign.cgCenterBottom: 
				case TLMDGroupCaptionAlign.cgRightBottom: 
					r = Borland.Vcl.Types.Unit.Rect(bw, bw, Width - bw, Height - ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORMax(new int[] {bw, icnt}));
					break;
				
				case TLMDGroupCaptionAlign.cgCenterLeft: 
				case TLMDGroupCaptionAlign.cgCenterRight: 
					r = Borland.Vcl.Types.Unit.Rect(bw, bw, Width - ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORMax(new int[] {bw, icnt}), Height - bw);
					break;
				}
			Borland.Vcl.Units.Windows.InflateRect(ref r, - 1, - 1);
			w = r.Right - r.Left - FitemOffset;
			ih = r.Bottom - r.Top - 2;
			// Rows per column, rounded up: 5 buttons in 2 columns give 3.
			cnt = (FButtons.Count + FColumns - 1) / FColumns;
			// icnt is reused from here on as the column width.
			icnt = w / FColumns - 1;
			if (ItemHeight > - 1)
				i = FItemHeight;
			else
				i = ih / cnt;

			// Moves the first row down by half of (row height mod rows).
			r.Top = r.Top + 1 + i % cnt / 2;
			// bw is reused as the button index, and it sets both the column (bw / cnt) and the row
			// (bw % cnt).
			for (bw=0; bw <= FButtons.Count-1; bw++)
			{
				btn = FButtons[bw] as TLMDButtonControl;
				btn.SetBounds(bw / cnt * icnt + r.Left + FitemOffset, bw % cnt * i + r.Top, icnt, i);
				btn.Visible = true;
			}
		}

		/// <summary>
		/// Only the height is proposed, and only when ItemHeight is at least 1. Example: 4 buttons,
		/// ItemHeight 20, no caption and DblBevelExt() of 4 give 4*21+4 = 88.
		/// </summary>
		protected internal override bool CanAutoSize(ref int NewWidth, ref int NewHeight)
		{
			bool result;
			int w;
			result = true;
			if ((FButtons.Count == 0) || (ItemHeight < 1))
				result = false;
			else
			{
				if (string.IsNullOrEmpty(Caption))
					w = DblBevelExt();
				else
					w = CaptionHeight + BevelExt();

				NewHeight = FButtons.Count * (ItemHeight + 1) + w;
			}
			return result;
		}

		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
			// GlyphInternal is written only when CheckGCont() accepts the current image list.
			Filer.DefineProperty("GlyphInternal", ReadGIdent, WriteGIdent, CheckGCont());
		}

		/// <summary>
		/// FReading brackets the streaming so that ArrangeButtons, ItemsChange and repaints stay
		/// idle until it finishes.
		/// </summary>
		protected internal override void ReadState(Borland.Vcl.Classes.TReader Reader)
		{
			FReading = true;
			base.ReadState(Reader);
			FReading = false;
		}

		protected internal override void GetChange(Object Sender)
		{
			base.GetChange(Sender);
			ArrangeButtons();
		}

		/// <summary>
		/// Builds the buttons once after streaming, because ItemsChange skipped UpdateButtons while
		/// csLoading was set.
		/// </summary>
		protected internal override void Loaded()
		{
			base.Loaded();
			UpdateButtons();
		}

		protected internal virtual int GetFieldValue()
		{
			int result = FResult;
			return result;
		}

		/// <summary>
		/// True when there is no glyph list, or when LMDIMLIsValidItem rejects the current list and
		/// glyph indices.
		/// </summary>
		protected internal bool IMLGlyphEmpty()
		{
			bool result = FGlyphImageList == null || !ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLIsValidItem(FGlyphImageList, FGlyphListIndex, FGlyphIndex);
			return result;
		}

		/// <summary>
		/// Central refresh. UpdateButtons always runs. Unless streaming, GetChange then re-arranges
		/// the buttons and each owned button is repainted.
		/// </summary>
		protected internal void  GetIMLGlyphChange(Object Sender)
		{
			int i;

			UpdateButtons();
			if (!FReading)
			{
				GetChange(Sender);
				for (i=0; i<=Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(this)-1; i++)
					((TLMDButtonControl) (Borland.Vcl.Classes.TComponentHelper.get_Components(this, i))).Invalidate();
			}
		}

		protected internal override void Notification(Component AComponent, Borland.Vcl.Classes.TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			// Drops the reference when the assigned glyph list is being removed, and refreshes the
			// buttons.
			if (Operation == Borland.Vcl.Classes.TOperation.opRemove && System.Object.Equals(AComponent, FGlyphImageList))
			{
				SetGlyphImageList(null);
			}
		}

		/// <summary>
		/// Forces the class constructor of the ZALNETORCustomButtonGroup unit type to run before
		/// this class is first used.
		/// </summary>
		static TLMDCustomButtonGroup()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomButtonGroup).TypeHandle);
		}
	}
}
