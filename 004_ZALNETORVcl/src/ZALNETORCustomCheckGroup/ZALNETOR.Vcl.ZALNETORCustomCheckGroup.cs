/*
 * Keeps an integer bit set and a row of child check boxes in step, in both directions.
 * UpdateButtons grows or shrinks the box list to match Items and copies the group's look onto each
 * box. It then calls UpdateValue, which writes the stored FResult into the boxes, and
 * ArrangeButtons. SetValue stores a new FResult and pushes it to the boxes unless FReading is set;
 * SetItemCheck flips one box and rebuilds FResult from every box. IgnoreValue pins FResult to 0
 * and stops both directions of syncing. Most of the remaining members re-expose base-class
 * properties and events unchanged, adding designer attributes.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomCheckGroup
{
	/// <summary>
	/// A group box whose child check boxes each stand for one bit of Value: box i adds 2^i when
	/// checked. Value is recomputed from the boxes when one changes, and the boxes are reset from
	/// Value after it is set or the items are rebuilt.
	/// </summary>
	public class TLMDCustomCheckGroup : ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup
	{

		/// <summary>
		/// Hides the base field of the same name, so only this class's members see it. The
		/// constructor sets it to 3, GlyphNumber reads and writes it, and UpdateButtons copies it
		/// into each box's GlyphNumber.
		/// </summary>
		internal new byte FNumGlyphs;

		/// <summary>
		/// Stores the new count and calls GetIMLGlyphChange with a null argument. Setting the value
		/// it already holds does nothing, so repeated assignments cost no extra work.
		/// </summary>
		internal new void SetNumGlyphs(System.Byte aValue)
		{
			if (aValue != FNumGlyphs)
			{
				FNumGlyphs = aValue;
				GetIMLGlyphChange(null);
			}
		}


		internal new void SetValue(int aValue)
		{
			// With IgnoreValue set, the incoming value is dropped and FResult becomes 0 whatever
			// aValue is. Example: SetValue(6) with IgnoreValue false stores 6, and UpdateValue
			// then checks boxes 1 and 2.
			if (IgnoreValue)
				FResult = 0;
			else
				FResult = aValue;
			// While FReading is true only FResult changes and the boxes keep their old state.
			// UpdateButtons calls UpdateValue, so a later rebuild shows the stored bits.
			if (!FReading)
				UpdateValue();
		}


		/// <summary>
		/// Sets one box and recomputes the whole value. An index outside 0..Count-1 is ignored
		/// without error. Setting a box to the state it already has changes nothing, not even
		/// FResult.
		/// </summary>
		internal new void SetItemCheck(int Index, bool aValue)
		{
			if ((Index > -1) & Index < FButtons.Count)
			{
				ZALNETOR.Vcl.ZALNETORCheckGroupButton.TLMDCheckGroupButton box = (ZALNETOR.Vcl.ZALNETORCheckGroupButton.TLMDCheckGroupButton)FButtons[Index];
				if (box.Checked != aValue)
				{
					box.Checked = aValue;
					// FResult is rebuilt from scratch over all boxes, not by toggling one bit, so
					// it always matches the boxes after this call. Example: boxes 0 and 3 checked
					// gives 1 + 8 = 9. With IgnoreValue set it stays 0.
					FResult = 0;
					if (!IgnoreValue)
					{
						for(int i=0, lastIndex = FButtons.Count - 1; i <= lastIndex; i++)
						{
							if (((ZALNETOR.Vcl.ZALNETORCustomCheckBox.TLMDCustomCheckBox)FButtons[i]).Checked)
								FResult += (int) ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORExp(2, i);
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the box's own Checked state, not FResult. An out-of-range index returns false
		/// instead of throwing.
		/// </summary>
		internal new bool GetItemCheck(int Index)
		{
			bool isChecked = false;
			if ((Index > -1) && (Index < FButtons.Count))
				isChecked = ((ZALNETOR.Vcl.ZALNETORCheckGroupButton.TLMDCheckGroupButton)FButtons[Index]).Checked;
			return isChecked;
		}

		/// <summary>
		/// Refuses focus when the group has no buttons or Shift is down. The high bit (32768) of
		/// GetKeyState means the key is pressed. In that case the parent gets WM_NEXTDLGCTL with
		/// lParam 0. Its wParam is nonzero with Shift down, which moves focus to the previous
		/// control, and zero otherwise, which moves it to the next one. Otherwise the base handler
		/// runs first, then focus passes to the first box if that box can take it.
		/// </summary>
		[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_SETFOCUS)]
		public virtual void WMSetFocus(ref Borland.Vcl.Messages.TWMSetFocus Message)
		{
			if ((Buttons.Count == 0) || (Borland.Vcl.Windows.Unit.GetKeyState(Borland.Vcl.Windows.Unit.VK_SHIFT) & 32768) != 0)
			{
				Message.Result = System.IntPtr.Zero;
				if (Parent != null && (Parent.HandleAllocated()))
					Borland.Vcl.Windows.Unit.SendMessage(Parent.Handle, Borland.Vcl.Messages.Unit.WM_NEXTDLGCTL, (int) (Borland.Vcl.Windows.Unit.GetKeyState(Borland.Vcl.Windows.Unit.VK_SHIFT) & 32768), 0);
			}
			else
			{
				base.WMSETFOCUS(ref Message);
				if ((((Borland.Vcl.Controls.TWinControl)Buttons[0]).CanFocus()))
					((Borland.Vcl.Controls.TWinControl)Buttons[0]).SetFocus();
			}
		}

		/// <summary>
		/// Order matters here. The box count is fixed first, so the loop covers exactly one box per
		/// item. Each box gets its caption from Items[i] and the group's appearance. Only after
		/// every box exists does UpdateValue write FResult into them, so boxes added in this call
		/// also show their bits. ArrangeButtons runs last to lay out the final set.
		/// </summary>
		protected internal override void UpdateButtons()
		{
			SetButtonCount(((Borland.Vcl.Classes.TStrings)FItems).Count);
			for(int i=0, lastIndex = FButtons.Count - 1; i <= lastIndex; i++)
			{
				ZALNETOR.Vcl.ZALNETORCheckGroupButton.TLMDCheckGroupButton box = (ZALNETOR.Vcl.ZALNETORCheckGroupButton.TLMDCheckGroupButton)FButtons[i];
				// Brackets the property assignments with UpDateNow(true)/UpDateNow(false). The
				// finally block closes the bracket even if an assignment throws.
				box.UpDateNow(true);
				try
				{
					box.Caption = ((Borland.Vcl.Classes.TStrings)FItems)[i];
					box.Alignment.Assign(BtnAlignment);
					box.GlyphTransparent = FGlyphTransparent;
					box.GlyphTransparentColor = GlyphTransparentColor;
					box.GlyphSize = GlyphSize;
					box.GlyphFlat = GlyphFlat;
					// Glyph settings come from the group. The image list comes from
					// get_GlyphImageList and the glyph count from this class's FNumGlyphs, not the
					// base field.
					box.ImageList = get_GlyphImageList();
					// ParentColor is forced true on every box rather than copied from the group.
					box.ParentColor = true;
					box.GlyphNumber = FNumGlyphs;
					box.ListIndex = GlyphListIndex;
					box.ImageIndex = FGlyphIndex;
					box.FocusStyle = FocusStyle;
					box.FocusColor = FocusColor;
					box.UseFocusColor = UseFocusColor;
					box.Font3D.Assign(Font3D);
					box.UseBitmap = UseBitmap;
					box.MultiLine = MultiLine;
					box.Flat = FlatGlyphs;
					box.ParentBackground = ParentBackground;
					box.CtlXP = CtlXP;
					box.TabStop = TabStop;
					// FID picks each box's help context. Any FID value not listed here leaves the
					// box's HelpContext as it was.
					switch (FID)
					{
						case ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDChildHelpContextID.ciDefault:
							box.HelpContext = 0;
							break;
						case ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDChildHelpContextID.ciSameAsParent:
							// Every box shares the group's HelpContext.
							box.HelpContext = (Borland.Vcl.Classes.THelpContext)HelpContext;
							break;
						case ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDChildHelpContextID.ciAutoNumbered:
							// Boxes are numbered from the group's context upward. Example:
							// HelpContext 100 with three items gives boxes 101, 102 and 103.
							box.HelpContext = (Borland.Vcl.Classes.THelpContext) ((int) HelpContext + i + 1);
							break;
					}
				}
				finally
				{
					box.UpDateNow(false);
				}
			}
			UpdateValue();
			ArrangeButtons();
		}

		/// <summary>
		/// Writes a bit set into the boxes, bit j to box j, while FUpdating is true. Only the
		/// boxes' Checked states change; FResult itself is never changed here.
		/// </summary>
		protected internal new void UpdateValue()
		{
			FUpdating = true;
			ZALNETOR.Vcl.ZALNETORCheckGroupButton.TLMDCheckGroupButton box;
			int bit;
			int bits;
			// While csPaintCopy is in ControlState, the bits come from GetFieldValue instead of
			// the stored FResult.
			if ((ControlState & Borland.Vcl.Controls.TControlState.csPaintCopy) != 0)
				bits = GetFieldValue();
			else
				bits = FResult;
			// A negative source is treated as 0, so every box is cleared. Example: bits = -1
			// unchecks all boxes rather than checking them all.
			if (bits < 0)
				bits = 0;
			// With IgnoreValue set the boxes are left untouched.
			if (!IgnoreValue)
			{
				for(int j=0, lastIndex = FButtons.Count - 1; j <= lastIndex; j++)
				{
					box = (ZALNETOR.Vcl.ZALNETORCheckGroupButton.TLMDCheckGroupButton)FButtons[j];
					box.UpDateNow(true);
					// bit is the bit for box j. Example: with bits = 5, box 0 (bit = 1) and box 2
					// (bit = 4) are checked, and box 1 (bit = 2) is unchecked.
					bit = (int) ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORExp(2, j);
					// Bits with no matching box are ignored. Example: with three boxes and bits =
					// 12, only box 2 (bit = 4) is checked. Bit 8 has no box, though FResult still
					// holds 12.
					box.Checked = ((bit & bits) == bit);
					box.UpDateNow(false);
				}
			}
			FUpdating = false;
		}

		/// <summary>
		/// Adds nothing to the base painting; the group draws exactly as the base class does.
		/// </summary>
		protected internal override void Paint()
		{
			base.Paint();
		}

		/// <summary>
		/// Grows or shrinks the list until FButtons.Count equals aValue. A new box is not stored
		/// here, so the loop can only end if the box constructor adds it to FButtons. Likewise,
		/// freeing the last box must remove it from the list.
		/// </summary>
		protected internal override void SetButtonCount(int aValue)
		{
			while (FButtons.Count < aValue)
				new ZALNETOR.Vcl.ZALNETORCheckGroupButton.TLMDCheckGroupButton(this, (ZALNETOR.Vcl.ZALNETORCheckGroupButton.CheckGroupFlags) 0);
			while (FButtons.Count > aValue)
			{
				// Before the focused last box is freed, focus moves to the group if it can take
				// focus, otherwise to the parent.
				if (((Borland.Vcl.Controls.TWinControl)FButtons.Last()).Focused())
					if (((Borland.Vcl.Controls.TWinControl)this).CanFocus())
						((Borland.Vcl.Controls.TWinControl)this).SetFocus();
					else
						Parent.SetFocus();
				((Borland.Vcl.Controls.TControl)FButtons.Last()).Free();
			}
		}

		/// <summary>
		/// The getter returns FResult as stored, including bits above the last box. The setter goes
		/// through SetValue, so IgnoreValue and FReading apply.
		/// </summary>
		protected internal new int Value
		{
			get
			{
				return FResult;
			}
			set
			{
				SetValue(value);
			}
		}

		/// <summary>
		/// IndexerName makes this appear as Checked to other .NET languages. Reads and writes go
		/// through GetItemCheck and SetItemCheck, so an out-of-range read gives false and an
		/// out-of-range write is ignored.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		[System.Runtime.CompilerServices.IndexerName("Checked")]
		public new bool this[int Index]
		{
			get
			{
				return GetItemCheck(Index);
			}
			set
			{
				SetItemCheck(Index, value);
			}
		}

		/// <summary>
		/// These defaults match the DefaultValue attributes on GlyphSize (13), GlyphTransparent (0)
		/// and GlyphNumber (3). Changing one without the other makes the designer treat the default
		/// as a changed value.
		/// </summary>
		public TLMDCustomCheckGroup(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			FGlyphSize = 13;
			FGlyphTransparent = false;
			FNumGlyphs = 3;
		}

		/// <summary>
		/// This get_/set_/stored_ trio, like the later ones for Caption, Color, Enabled, Font,
		/// ShowHint, Visible and the rest, forwards to the base member. The stored_ method returns
		/// the base result unchanged.
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
		public string get_About()
		{
			return base.About;
		}

		public void set_About(
			[ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]  string Value
  		)
		{
			base.About = Value;
		}

		public bool stored_About()
		{
			return base.stored_About();
		}

		/// <summary>
		/// Like the properties after it, Align only re-declares the base property to attach
		/// Browsable and DefaultValue attributes. Reads and writes go straight to base.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new Borland.Vcl.Controls.TAlign Align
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

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new ZALNETOR.Vcl.ZALNETORCustomGroupBox.TLMDGroupCaptionAlign Alignment
		{
			get
			{
				return base.Alignment;
			}
			set
			{
				base.Alignment = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		public new ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel
		{
			get
			{
				return base.Bevel;
			}
			set
			{
				base.Bevel = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		public new ZALNETOR.Vcl.ZALNETORGlyphTextLayout.TLMDGlyphTextLayout BtnAlignment
		{
			get
			{
				return base.BtnAlignment;
			}
			set
			{
				base.BtnAlignment = value;
			}
		}

		[return: Borland.Vcl.Controls.TCaption]
		public string get_Caption()
		{
			return base.Caption;
		}

		public void set_Caption(
			[System.Runtime.InteropServices.InAttribute()]
			[Borland.Vcl.Controls.TCaption]  string Value
  		)
		{
			base.Caption = Value;
		}

		public bool stored_Caption()
		{
			return base.stored_Caption();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		public new Borland.Vcl.Graphics.TFont CaptionFont
		{
			get
			{
				return base.CaptionFont;
			}
			set
			{
				base.CaptionFont = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		public new ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption CaptionFont3D
		{
			get
			{
				return base.CaptionFont3D;
			}
			set
			{
				base.CaptionFont3D = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(8)]
		public new int CaptionOffset
		{
			get
			{
				return base.CaptionOffset;
			}
			set
			{
				base.CaptionOffset = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)(- 1))]
		public new bool CaptionParentFont
		{
			get
			{
				return base.CaptionParentFont;
			}
			set
			{
				base.CaptionParentFont = value;
			}
		}

		public Borland.Vcl.Graphics.TColor get_Color()
		{
			return base.Color;
		}

		public void set_Color(Borland.Vcl.Graphics.TColor Value)
		{
			base.Color = Value;
		}

		public bool stored_Color()
		{
			return base.stored_Color();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(1)]
		public new int Columns
		{
			get
			{
				return base.Columns;
			}
			set
			{
				base.Columns = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)(- 12))]
		public new Borland.Vcl.Controls.TCursor DragCursor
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

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new Borland.Vcl.Controls.TDragMode DragMode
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

		public bool get_Enabled()
		{
			return base.Enabled;
		}

		public void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}

		public bool stored_Enabled()
		{
			return base.stored_Enabled();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)1)]
		public new ZALNETOR.Vcl.ZALNETORGraph.TLMDGlyphTextFocusStyle FocusStyle
		{
			get
			{
				return base.FocusStyle;
			}
			set
			{
				base.FocusStyle = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(8421504)]
		public new Borland.Vcl.Graphics.TColor FocusColor
		{
			get
			{
				return base.FocusColor;
			}
			set
			{
				base.FocusColor = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new bool UseFocusColor
		{
			get
			{
				return base.UseFocusColor;
			}
			set
			{
				base.UseFocusColor = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new bool FlatGlyphs
		{
			get
			{
				return base.FlatGlyphs;
			}
			set
			{
				base.FlatGlyphs = value;
			}
		}

		public new Borland.Vcl.Graphics.TFont get_Font()
		{
			return base.Font;
		}

		public new void set_Font(Borland.Vcl.Graphics.TFont Value)
		{
			base.Font = Value;
		}

		public new bool stored_Font()
		{
			return base.stored_Font();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		public new ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Font3D
		{
			get
			{
				return base.Font3D;
			}
			set
			{
				base.Font3D = value;
			}
		}

		public Borland.Vcl.ImgList.TCustomImageList get_GlyphImageList()
		{
			return base.get_GlyphImageList();
		}

		public void set_GlyphImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			base.set_GlyphImageList(aValue);
		}

		public bool stored_GlyphImageList()
		{
			return base.stored_GlyphImageList();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(0)]
		public new int GlyphImageIndex
		{
			get
			{
				return base.GlyphImageIndex;
			}
			set
			{
				base.GlyphImageIndex = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(0)]
		public new int GlyphListIndex
		{
			get
			{
				return base.GlyphListIndex;
			}
			set
			{
				base.GlyphListIndex = value;
			}
		}

		/// <summary>
		/// Unlike the properties around it, GlyphNumber is backed by this class's FNumGlyphs and
		/// SetNumGlyphs, not by the base property. Setting the value it already holds is a no-op.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)3)]
		public new byte GlyphNumber
		{
			get
			{
				return FNumGlyphs;
			}
			set
			{
				SetNumGlyphs(value);
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new bool GlyphFlat
		{
			get
			{
				return base.GlyphFlat;
			}
			set
			{
				base.GlyphFlat = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)13)]
		public new byte GlyphSize
		{
			get
			{
				return base.GlyphSize;
			}
			set
			{
				base.GlyphSize = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new bool GlyphTransparent
		{
			get
			{
				return base.GlyphTransparent;
			}
			set
			{
				base.GlyphTransparent = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(32896)]
		public new Borland.Vcl.Graphics.TColor GlyphTransparentColor
		{
			get
			{
				return base.GlyphTransparentColor;
			}
			set
			{
				base.GlyphTransparentColor = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDChildHelpContextID HelpContextBtn
		{
			get
			{
				return base.HelpContextBtn;
			}
			set
			{
				base.HelpContextBtn = value;
			}
		}

		public Borland.Vcl.ImgList.TCustomImageList get_ImageList()
		{
			return base.get_ImageList();
		}

		public void set_ImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			base.set_ImageList(aValue);
		}

		public bool stored_ImageList()
		{
			return base.stored_ImageList();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(0)]
		public new int ImageIndex
		{
			get
			{
				return base.ImageIndex;
			}
			set
			{
				base.ImageIndex = value;
			}
		}

		/// <summary>
		/// Assignment is handed to the base Items property. The boxes themselves are rebuilt from
		/// Items in UpdateButtons.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true)]
		public new Borland.Vcl.Classes.TStringList Items
		{
			get
			{
				return base.Items;
			}
			set
			{
				base.Items = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(-1)]
		public new int ItemHeight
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

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(4)]
		public new int ItemOffset
		{
			get
			{
				return base.ItemOffset;
			}
			set
			{
				base.ItemOffset = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute(0)]
		public new int ListIndex
		{
			get
			{
				return base.ListIndex;
			}
			set
			{
				base.ListIndex = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)(- 1))]
		public new bool MultiLine
		{
			get
			{
				return base.MultiLine;
			}
			set
			{
				base.MultiLine = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)(- 1))]
		public new bool ParentColor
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

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)(- 1))]
		public new bool ParentFont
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

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)(- 1))]
		public new bool ParentShowHint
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

		[System.ComponentModel.BrowsableAttribute(true)]
		public new Borland.Vcl.Menus.TPopupMenu PopupMenu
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

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new bool ReadOnly
		{
			get
			{
				return base.ReadOnly;
			}
			set
			{
				base.ReadOnly = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)(- 1))]
		public new bool ShowAccelChar
		{
			get
			{
				return base.ShowAccelChar;
			}
			set
			{
				base.ShowAccelChar = value;
			}
		}

		public bool get_ShowHint()
		{
			return base.ShowHint;
		}

		public void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}

		public bool stored_ShowHint()
		{
			return base.stored_ShowHint();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)(- 1))]
		public new Borland.Vcl.Controls.TTabOrder TabOrder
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

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new bool TabStop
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

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new bool Transparent
		{
			get
			{
				return base.Transparent;
			}
			set
			{
				base.Transparent = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new bool UseBitmap
		{
			get
			{
				return base.UseBitmap;
			}
			set
			{
				base.UseBitmap = value;
			}
		}

		public bool get_Visible()
		{
			return base.Visible;
		}

		public void set_Visible(bool Value)
		{
			base.Visible = Value;
		}

		public bool stored_Visible()
		{
			return base.stored_Visible();
		}

		public new ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDChildBtnClick get_OnChange()
		{
			return base.get_OnChange();
		}

		public new void set_OnChange(ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDChildBtnClick Value)
		{
			base.set_OnChange(Value);
		}

		/// <summary>
		/// Adds and removes handlers on the base OnChange event. get_OnChange and set_OnChange
		/// reach the same handler through the base accessors.
		/// </summary>
		public new event ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDChildBtnClick OnChange
		{
			add
			{
				base.OnChange += value;
			}
			remove
			{
				base.OnChange -= value;
			}
		}

		/// <summary>
		/// These get_/set_ pairs for the mouse, key, drag, dock and focus events forward to the
		/// base event properties. They store nothing here.
		/// </summary>
		public new Borland.Vcl.Classes.TNotifyEvent get_OnClick()
		{
			return base.OnClick;
		}

		public new void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnClick = Value;
		}

		public new bool stored_OnClick()
		{
			return base.stored_OnClick();
		}

		public new Borland.Vcl.Classes.TNotifyEvent get_OnDblClick()
		{
			return base.OnDblClick;
		}

		public new void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnDblClick = Value;
		}

		public new Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop()
		{
			return base.OnDragDrop;
		}

		public new void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}

		public new Borland.Vcl.Controls.TDragOverEvent get_OnDragOver()
		{
			return base.OnDragOver;
		}

		public new void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}

		public new Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag()
		{
			return base.OnEndDrag;
		}

		public new void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}

		public new Borland.Vcl.Classes.TNotifyEvent get_OnEnter()
		{
			return base.OnEnter;
		}

		public new void set_OnEnter(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnEnter = Value;
		}

		public new Borland.Vcl.Classes.TNotifyEvent get_OnExit()
		{
			return base.OnExit;
		}

		public new void set_OnExit(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnExit = Value;
		}

		public new Borland.Vcl.Controls.TKeyEvent get_OnKeyDown()
		{
			return base.OnKeyDown;
		}

		public new void set_OnKeyDown(Borland.Vcl.Controls.TKeyEvent Value)
		{
			base.OnKeyDown = Value;
		}

		public new Borland.Vcl.Controls.TKeyPressEvent get_OnKeyPress()
		{
			return base.OnKeyPress;
		}

		public new void set_OnKeyPress(Borland.Vcl.Controls.TKeyPressEvent Value)
		{
			base.OnKeyPress = Value;
		}

		public new Borland.Vcl.Controls.TKeyEvent get_OnKeyUp()
		{
			return base.OnKeyUp;
		}

		public new void set_OnKeyUp(Borland.Vcl.Controls.TKeyEvent Value)
		{
			base.OnKeyUp = Value;
		}

		public new Borland.Vcl.Controls.TMouseEvent get_OnMouseDown()
		{
			return base.OnMouseDown;
		}

		public new void set_OnMouseDown(Borland.Vcl.Controls.TMouseEvent Value)
		{
			base.OnMouseDown = Value;
		}

		public new Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove()
		{
			return base.OnMouseMove;
		}

		public new void set_OnMouseMove(Borland.Vcl.Controls.TMouseMoveEvent Value)
		{
			base.OnMouseMove = Value;
		}

		public new Borland.Vcl.Controls.TMouseEvent get_OnMouseUp()
		{
			return base.OnMouseUp;
		}

		public new void set_OnMouseUp(Borland.Vcl.Controls.TMouseEvent Value)
		{
			base.OnMouseUp = Value;
		}

		public new Borland.Vcl.Classes.TNotifyEvent get_OnResize()
		{
			return base.OnResize;
		}

		public new void set_OnResize(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnResize = Value;
		}

		public new Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag()
		{
			return base.OnStartDrag;
		}

		public new void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value)
		{
			base.OnStartDrag = Value;
		}

		/// <summary>
		/// Anchors, like BiDiMode below, follows the get_/set_/stored_ pattern, forwarding every
		/// call to base.
		/// </summary>
		public new Borland.Vcl.Controls.TAnchors get_Anchors()
		{
			return base.Anchors;
		}

		public new void set_Anchors(Borland.Vcl.Controls.TAnchors Value)
		{
			base.Anchors = Value;
		}

		public new bool stored_Anchors()
		{
			return base.stored_Anchors();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}
			set
			{
				base.AutoSize = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		public new Borland.Vcl.Controls.TSizeConstraints Constraints
		{
			get
			{
				return base.Constraints;
			}
			set
			{
				base.Constraints = value;
			}
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)0)]
		public new Borland.Vcl.Controls.TDragKind DragKind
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

		public new Borland.Vcl.Classes.TBiDiMode get_BiDiMode()
		{
			return base.BiDiMode;
		}

		public new void set_BiDiMode(Borland.Vcl.Classes.TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}

		public new bool stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}

		[System.ComponentModel.BrowsableAttribute(true)]
		[System.ComponentModel.DefaultValueAttribute((System.Int16)(- 1))]
		public new bool ParentBiDiMode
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

		public new Borland.Vcl.Controls.TEndDragEvent get_OnEndDock()
		{
			return base.OnEndDock;
		}

		public new void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value)
		{
			base.OnEndDock = Value;
		}

		public new Borland.Vcl.Controls.TStartDockEvent get_OnStartDock()
		{
			return base.OnStartDock;
		}

		public new void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value)
		{
			base.OnStartDock = Value;
		}

		/// <summary>
		/// RunClassConstructor makes the static constructor of the Unit type run before this type
		/// is first used. Any setup Unit performs is therefore in place before a check group is
		/// created.
		/// </summary>
		static TLMDCustomCheckGroup()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomCheckGroup.Unit).TypeHandle);
		}
	}
}
