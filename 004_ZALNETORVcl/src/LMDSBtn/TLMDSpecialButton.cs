/*
 * Represents one item of a button collection that owns a speed button placed on the collection
 * owner's windowed control, and keeps that button in step with the item's settings. Plain settings
 * such as caption, hint, cursor, enabled and group index are stored and pushed to the button at
 * once. The glyph, font, layout and font-effect objects report edits through their OnChange
 * handlers, which all route to GetChange; it copies them onto the button and notifies the
 * collection. Button clicks go through DoOnClick, which calls the item's handler and then the
 * owning edit's DoAClick. Destroy detaches every handler before freeing.
 */
namespace ZALNETOR.Vcl.LMDSBtn
{
    using System;
    using System.ComponentModel;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Controls;
    using ZALNETOR.Vcl;
    using ZALNETOR.Vcl.ZALNETORSpeedButton;

    public partial class TLMDSpecialButton : TCollectionItem
    {
        internal String FHint;
        internal String FCaption;
        internal TBitmap FGlyph;
        internal Borland.Vcl.Controls.TCursor FCursor;
        /// <summary>
        /// Button owned by this item, created in the constructor and freed in Destroy. Pressed,
        /// CtlXP and AllowAllUp have no backing field and live only on this button.
        /// </summary>
        internal TLMDSpeedButton FBtn;
        internal int FGroupIndex;
        internal bool FParentFont;
        internal bool FEnabled;
        /// <summary>
        /// Single item-level click handler. It receives this item and its Index instead of the
        /// button.
        /// </summary>
        internal TLMDOnCustomBtnClick FOnClick;
        internal ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout FLayout;
        internal TFont FFont;
        internal ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FFontFX;

	internal void SetEnabled(bool aValue)
        {
            FEnabled = aValue;
            FBtn.Enabled = FEnabled;
        }

        /// <summary>
        /// Index 0 sets Caption and index 1 sets Hint, matching the two property setters. Any other
        /// index changes nothing.
        /// </summary>
        internal void SetString(int index, String aValue)
        {
		    switch(index) {
	            case 0: {
	                FCaption = aValue;
	                FBtn.Caption = FCaption;
	                break;
			    }
	            case 1: {
	                FHint = aValue;
	                FBtn.Hint = FHint;
	                break;
			    }
		    }
        }
        /// <summary>
        /// Copies the bitmap's contents into the item's own bitmap instead of keeping the caller's
        /// reference, so the caller keeps ownership of the bitmap it passed.
        /// </summary>
        internal void SetGlyph(TBitmap aValue)
        {
            FGlyph.Assign(aValue);
            FBtn.Glyph = FGlyph;
        }
        /// <summary>
        /// Copies the given button's state into the owned button. FBtn itself is not replaced, so
        /// the item still frees only the button it created.
        /// </summary>
        internal void SetBtn(TLMDSpeedButton aValue) => FBtn.Assign(aValue);

        internal void SetCursor(Borland.Vcl.Controls.TCursor aValue)
        {
            FCursor = aValue;
            FBtn.Cursor = FCursor;
        }
        /// <summary>
        /// These setters only copy into the owned objects. The button receives the new values
        /// later, when those objects fire OnChange into GetChange.
        /// </summary>
        internal void SetLayout(ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout aValue) => FLayout.Assign(aValue);
        internal void SetFont(TFont aValue) => FFont.Assign(aValue);
        internal void SetFontFX(ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption aValue) => FFontFX.Assign(aValue);
        internal void SetInteger(int aValue) 
        {
            FGroupIndex = aValue;
            FBtn.GroupIndex = aValue;
        }
        internal void SetParentFont(bool aValue) 
        {
            FParentFont = aValue;
            FBtn.ParentFont = aValue;
        }
        /// <summary>
        /// Reads the button rather than FParentFont, so the property shows the button's actual
        /// state.
        /// </summary>
        internal bool GetParentFont() => FBtn.ParentFont;
        /// <summary>
        /// The item handler runs first. The owner's DoAClick then runs only when the collection
        /// owner is a TLMDCustomEdit, and it receives the button and this item's Index.
        /// </summary>
        internal void DoOnClick(object Sender) 
        {
		    if(FOnClick != null) FOnClick(this, Index);
		    if((base.Collection as TLMDSpecialButtons).GetOwner() is ZALNETOR.Vcl.ZALNETORCustomEdit.TLMDCustomEdit) 
		        ((ZALNETOR.Vcl.ZALNETORCustomEdit.TLMDCustomEdit)(base.Collection as TLMDSpecialButtons).GetOwner()).DoAClick(FBtn, Index);
        }
        internal void GetChange(object Sender)
        {
		    // it fires when the state of the internal objects changed
		    // we'll have to change btn appearance according to new settings
		    FBtn.Glyph = FGlyph;
		    // Each Assign copies values into the button's own objects, so the item and the button
		    // never share the layout, effect or font instances.
		    FBtn.ButtonLayout.Assign(FLayout);
		    FBtn.FontFX.Assign(FFontFX);
		    FBtn.Font.Assign(FFont);
		    // update parent
		    Changed(false);
        }

        /// <summary>
        /// Returns the pressed state of the item button.
        /// </summary>
        internal bool GetPressed() => FBtn.Pressed;

        internal void SetPressed(bool Value) 
        {
            FBtn.Pressed = Value;
        }

        internal void SetCtlXP(bool Value) 
        {
            FBtn.CtlXP = Value;
        }

        internal bool GetCtlXP() => FBtn.CtlXP;

        internal bool GetAllowAllUp() => FBtn.AllowAllUp;
        internal void SetAllowAllUp(bool Value) 
        {
            FBtn.AllowAllUp = Value;
        }

        /// <summary>
        /// The sub-objects are created and wired to GetChange before the button exists. The
        /// collection must be a TLMDSpecialButtons whose owner is a TWinControl, because that
        /// control becomes the button's owner and parent.
        /// </summary>
        public TLMDSpecialButton(TCollection Collection) : base(Collection)
        {
            FGlyph = new TBitmap();
            // Every later change to the glyph bitmap re-runs GetChange, which refreshes the whole
            // button appearance and marks the item changed.
            FGlyph.OnChange = GetChange;

            FEnabled = true;

            FCursor = Borland.Vcl.Controls.TCursor.crArrow;

            FLayout = new ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout(null);
            FLayout.set_OnChange(GetChange);

            FGroupIndex = 0;

            FFont = new TFont();
            FFont.OnChange = GetChange;

            // ParentFont starts true here, while FFont is a fresh TFont, so the button follows its
            // parent's font until ParentFont is cleared.
            FParentFont = true;

            FFontFX = new ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption(null);
            FFontFX.set_OnChange(GetChange);

		    // The owner is looked up again for Parent because the constructor owner alone does not
		    // place a control on screen.
		    FBtn = new TLMDSpeedButton((Collection as TLMDSpecialButtons).GetOwner() as TWinControl);
		    FBtn.CtlXP = false;
		    FBtn.Parent = (Collection as TLMDSpecialButtons).GetOwner() as TWinControl;
            FBtn.set_OnClick(DoOnClick);
            FBtn.Enabled = true;
            FBtn.Color = Borland.Vcl.Graphics.TColor.clBtnFace;
            FBtn.Cursor = Borland.Vcl.Controls.TCursor.crArrow;
            // Tag takes the Index the item has at creation time.
            FBtn.Tag = Index;
            FBtn.HideHint = false;
        }

        /// <summary>
        /// Disposed_ makes repeated calls do nothing. Each OnChange or OnClick is cleared before
        /// its object is freed, so freeing cannot call back into GetChange or DoOnClick while the
        /// item is partly destroyed.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_) {
                FFontFX.set_OnChange(null);
                FFontFX.Free();
                FFont.OnChange = null;
                FFont.Free();
                FLayout.set_OnChange(null);
                FLayout.Free();
                FBtn.set_OnClick(null);
                                    FBtn.Free();
                FGlyph.OnChange = null;
                FGlyph.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Assigning an item to itself does nothing. Values go through the public properties, so
        /// each setter also updates this item's button. The click handler reference is shared
        /// rather than copied. Sources of any other type go to the base Assign.
        /// </summary>
        public override void Assign(MarshalByRefObject Source)
        {
            if (!Object.Equals(Source, this))
                if (Source is TLMDSpecialButton) {
                                    TLMDSpecialButton b = Source as TLMDSpecialButton;
                                    Caption = b.Caption;
                                    Hint = b.Hint;
                                    // Glyph, Layout, Font and FontFX are assigned by content,
                                    // which fires their OnChange and thus GetChange on this item.
                                    Glyph.Assign(b.Glyph);
                                    Enabled = b.Enabled;
                                    Cursor = b.Cursor;
                                    GroupIndex = b.GroupIndex;
                                    Layout.Assign(b.Layout);
                                    Font.Assign(b.Font);
                                    FontFX.Assign(b.FontFX);
                                    ParentFont = b.ParentFont;
                                    FOnClick = b.get_OnClick();
                } else base.Assign(Source);
        }

        /// <summary>
        /// Runs the same path as a real button click, with the button as sender.
        /// </summary>
        public void DoClick()
        {
            DoOnClick(FBtn);
        }

        /// <summary>
        /// Hidden from the designer. Setting it copies the given button's state instead of swapping
        /// the instance.
        /// </summary>
        [BrowsableAttribute(false)]
        public TLMDSpeedButton Btn
        {
            get => FBtn;
            set => SetBtn(value);
        }

        /// <summary>
        /// Pressed, like AllowAllUp and CtlXP, is read from and written to the button directly.
        /// </summary>
        [BrowsableAttribute(false)]
        public bool Pressed
        {
            get => GetPressed();
            set => SetPressed(value);
        }

        [DefaultValueAttribute(typeof(short), "0")]
        [BrowsableAttribute(true)]
        public bool AllowAllUp
        {
            get => GetAllowAllUp();
            set => SetAllowAllUp(value);
        }

        [BrowsableAttribute(true)]
        public String Caption
        {
            get => FCaption;
            set => SetString(0, value);
        }


        [DefaultValueAttribute(typeof(short), "0")]
        [BrowsableAttribute(true)]
        public bool CtlXP
        {
            get => GetCtlXP();
            set => SetCtlXP(value);
        }

        [DefaultValueAttribute(typeof(short), "-2")]
        [BrowsableAttribute(true)]
        public Borland.Vcl.Controls.TCursor Cursor
        {
            get => FCursor;
            set => SetCursor(value);
        }


        [BrowsableAttribute(true)]
        public String Hint
        {
            get => FHint;
            set => SetString(1, value);
        }


        [BrowsableAttribute(true)]
        public TBitmap Glyph
        {
            get => FGlyph;
            set => SetGlyph(value);
        }

        [BrowsableAttribute(true)]
        [DefaultValueAttribute(typeof(short), "-1")]
        public bool Enabled
        {
            get => FEnabled;
            set => SetEnabled(value);
        }

        [BrowsableAttribute(true)]
        public ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout Layout
        {
            get => FLayout;
            set => SetLayout(value);
        }

        [DefaultValueAttribute(typeof(short), "-1")]
        [BrowsableAttribute(true)]
        public bool ParentFont
        {
            get => GetParentFont();
            set => SetParentFont(value);
        }

        [BrowsableAttribute(true)]
        public TFont Font
        {
            get => FFont;
            set => SetFont(value);
        }

        [BrowsableAttribute(true)]
        public ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FontFX
        {
            get => FFontFX;
            set => SetFontFX(value);
        }

		[DefaultValueAttribute(0)]
        [BrowsableAttribute(true)]
        public int GroupIndex
        {
            get => FGroupIndex;
            set => SetInteger(value);
        }

        /// <summary>
        /// Exposes the collection position in the designer. Its getter and setter only forward to
        /// the base member.
        /// </summary>
        [BrowsableAttribute(true)]
        public int Index
        {
            get => base.Index;
            set => base.Index = value;
        }

        [BrowsableAttribute(true)]
        public String DisplayName
        {
            get => base.DisplayName;
            set => base.DisplayName = value;
        }


        /// <summary>
        /// Only one handler is stored, so add replaces any earlier handler. Remove clears the
        /// handler only when the given delegate equals the stored one.
        /// </summary>
        public event TLMDOnCustomBtnClick OnClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add => set_OnClick(value);
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { if (get_OnClick() == value)
                            set_OnClick(null); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDOnCustomBtnClick get_OnClick() => FOnClick;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnClick(TLMDOnCustomBtnClick Value) => FOnClick = Value;

        /// <summary>
        /// Forces the Unit class's static constructor to run before this type is first used.
        /// </summary>
        static TLMDSpecialButton()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
}
