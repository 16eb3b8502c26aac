/*
 * Wraps one speed button control as a collection item and mirrors the item's settings onto that
 * button. Simple setters store a value in a field and write it straight through to the button.
 * Glyph, layout, font and font effects are owned objects whose OnChange events all lead to
 * GetChange, which pushes them to the button and then calls Changed. Clicks on the button go
 * through DoOnClick, first to the item's own handler and then to the owning edit control. Destroy
 * unhooks every handler before freeing what the item owns.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;


namespace ZALNETOR.Vcl
{
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDSBtn")]
	public class TLMDSpecialButton : Borland.Vcl.Classes.TCollectionItem
	{
		internal string FHint;
		internal string FCaption;
		internal Borland.Vcl.Graphics.TBitmap FGlyph;
		internal Borland.Vcl.Controls.TCursor FCursor;
		/// <summary>
		/// Created in the constructor and owned by this item; Pressed, CtlXP and AllowAllUp have no
		/// field of their own and are read and written only on this button.
		/// </summary>
		internal ZALNETOR.Vcl.TLMDSpeedButton FBtn;
		internal int FGroupIndex;
		internal bool FParentFont;
		internal bool FEnabled;
		internal ZALNETOR.Vcl.TLMDOnCustomBtnClick FOnClick;
		internal ZALNETOR.Vcl.TLMDButtonLayout FLayout;
		internal Borland.Vcl.Graphics.TFont FFont;
		internal ZALNETOR.Vcl.TLMDFxCaption FFontFX;

		internal void SetEnabled(bool aValue)
		{
			this.FEnabled = aValue;
			this.FBtn.Enabled = this.FEnabled;
		}
		
		/// <summary>
		/// Index 0 sets the caption and index 1 the hint; any other index is ignored.
		/// </summary>
		internal void SetString(int index, string aValue)
		{
			switch (index)
			{
				case 0:
					this.FCaption = aValue;
					this.FBtn.Caption = this.FCaption;
					break;
				case 1:
					this.FHint = aValue;
					this.FBtn.Hint = this.FHint;
					break;
			}
		}
		
		/// <summary>
		/// Copies the bitmap's contents into the owned FGlyph rather than keeping the caller's
		/// object, then hands FGlyph to the button.
		/// </summary>
		internal void SetGlyph(Borland.Vcl.Graphics.TBitmap aValue)
		{
			this.FGlyph.Assign((System.MarshalByRefObject)aValue);
			this.FBtn.Glyph = this.FGlyph;
		}
		
		/// <summary>
		/// Copies the given button's state into the existing FBtn, so the item keeps its own
		/// control and click wiring.
		/// </summary>
		internal void SetBtn(ZALNETOR.Vcl.TLMDSpeedButton aValue)
		{
			this.FBtn.Assign((System.MarshalByRefObject)aValue);
		}
		
		internal void SetCursor(Borland.Vcl.Controls.TCursor aValue)
		{
			this.FCursor = aValue;
			this.FBtn.Cursor = this.FCursor;
		}
		
		/// <summary>
		/// Only copies into the owned layout; the button picks it up when that object raises
		/// OnChange and GetChange runs. SetFont and SetFontFX work the same way.
		/// </summary>
		internal void SetLayout(ZALNETOR.Vcl.TLMDButtonLayout aValue)
		{
			this.FLayout.Assign((System.MarshalByRefObject)aValue);
		}
		
		internal void SetFont(Borland.Vcl.Graphics.TFont aValue)
		{
			this.FFont.Assign((System.MarshalByRefObject)aValue);
		}
		
		internal void SetFontFX(ZALNETOR.Vcl.TLMDFxCaption aValue)
		{
			this.FFontFX.Assign((System.MarshalByRefObject)aValue);
		}
		
		internal void SetInteger(int aValue)
		{
			this.FGroupIndex = aValue;
			this.FBtn.GroupIndex = aValue;
		}
		
		internal void SetParentFont(bool aValue)
		{
			this.FParentFont = aValue;
			this.FBtn.ParentFont = aValue;
		}
		
		/// <summary>
		/// Reads the button's ParentFont, not FParentFont.
		/// </summary>
		internal bool GetParentFont()
		{
			bool Result = false;
			Result = this.FBtn.ParentFont;
			return Result;
		}

		/// <summary>
		/// Passes the item and its current Index to the item's handler. Then, if the collection's
		/// owner is a TLMDCustomEdit, it forwards the button and index there. The collection must
		/// be a TLMDSpecialButtons, or the cast yields null and GetOwner fails.
		/// </summary>
		internal void DoOnClick(System.Object Sender)
		{
			if (this.FOnClick != null)
			{
				this.FOnClick(this, this.Index);
			}
			if (((this.Collection as ZALNETOR.Vcl.TLMDSpecialButtons).GetOwner()) is ZALNETOR.Vcl.TLMDCustomEdit)
			{
				((ZALNETOR.Vcl.TLMDCustomEdit)(this.Collection as ZALNETOR.Vcl.TLMDSpecialButtons).GetOwner()).DoAClick(this.FBtn, this.Index);
			}
		}

		/// <summary>
		/// Shared OnChange handler for glyph, layout, font and font effects. Whichever one changed,
		/// it re-pushes all four to the button and then notifies the collection through
		/// Changed(false).
		/// </summary>
		internal void GetChange(System.Object Sender)
		{
			this.FBtn.Glyph = this.FGlyph;
			this.FBtn.ButtonLayout.Assign((System.MarshalByRefObject)this.FLayout);
			this.FBtn.FontFX.Assign((System.MarshalByRefObject)this.FFontFX);
			this.FBtn.Font.Assign((System.MarshalByRefObject)this.FFont);
			this.Changed(false);
		}
		
		internal bool GetPressed()
		{
			bool Result = false;
			Result = this.FBtn.Pressed;
			return Result;
		}
		
		internal void SetPressed([System.Runtime.InteropServices.In]bool Value)
		{
			this.FBtn.Pressed = Value;
		}
		
		internal void SetCtlXP([System.Runtime.InteropServices.In]bool Value)
		{
			this.FBtn.CtlXP = Value;
		}
		
		internal bool GetCtlXP()
		{
			bool Result = false;
			Result = this.FBtn.CtlXP;
			return Result;
		}
		
		internal bool GetAllowAllUp()
		{
			bool Result = false;
			Result = this.FBtn.AllowAllUp;
			return Result;
		}
		
		internal void SetAllowAllUp([System.Runtime.InteropServices.In]bool Value)
		{
			this.FBtn.AllowAllUp = Value;
		}
		
		/// <summary>
		/// The owned objects get their OnChange hooks before FBtn exists. The button is created
		/// with the collection owner as owner and parent, or null when that owner is not a
		/// TWinControl.
		/// </summary>
		public TLMDSpecialButton(Borland.Vcl.Classes.TCollection Collection) : base(Collection)
		{
			this.FGlyph = new Borland.Vcl.Graphics.TBitmap();
			this.FGlyph.OnChange = new Borland.Vcl.Classes.TNotifyEvent(GetChange);
			this.FEnabled = true;
			this.FCursor = Borland.Vcl.Controls.TCursor.crArrow;
			this.FLayout = new ZALNETOR.Vcl.TLMDButtonLayout((System.MarshalByRefObject)null);
			this.FLayout.OnChange = new Borland.Vcl.Classes.TNotifyEvent(GetChange);
			this.FGroupIndex = 0;
			this.FFont = new Borland.Vcl.Graphics.TFont();
			this.FFont.OnChange = new Borland.Vcl.Classes.TNotifyEvent(GetChange);
			this.FParentFont = true;
			this.FFontFX = new ZALNETOR.Vcl.TLMDFxCaption((System.MarshalByRefObject)null);
			this.FFontFX.OnChange = new Borland.Vcl.Classes.TNotifyEvent(GetChange);
			this.FBtn = new ZALNETOR.Vcl.TLMDSpeedButton(((Collection as ZALNETOR.Vcl.TLMDSpecialButtons).GetOwner()) as Borland.Vcl.Controls.TWinControl);
			this.FBtn.CtlXP = false;
			this.FBtn.Parent = ((Collection as ZALNETOR.Vcl.TLMDSpecialButtons).GetOwner()) as Borland.Vcl.Controls.TWinControl;
			this.FBtn.set_OnClick(new Borland.Vcl.Classes.TNotifyEvent(DoOnClick));
			this.FBtn.Enabled = true;
			this.FBtn.Color = Borland.Vcl.Graphics.TColor.clBtnFace;
			this.FBtn.Cursor = Borland.Vcl.Controls.TCursor.crArrow;
			// Tag is the index at creation time only; moving the item later through Index does not
			// update it.
			this.FBtn.Tag = this.Index;
			this.FBtn.HideHint = false;
		}
		
		/// <summary>
		/// Disposed_ turns repeat calls into no-ops. Each handler is cleared before its object is
		/// freed, so no GetChange or DoOnClick of this item runs against objects that are already
		/// freed.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				this.FFontFX.OnChange = (Borland.Vcl.Classes.TNotifyEvent)null;
				this.FFontFX.Free();
				this.FFont.OnChange = (Borland.Vcl.Classes.TNotifyEvent)null;
				this.FFont.Free();
				this.FLayout.OnChange = (Borland.Vcl.Classes.TNotifyEvent)null;
				this.FLayout.Free();
				this.FBtn.set_OnClick(null);
				this.FBtn.Free();
				this.FGlyph.OnChange = (Borland.Vcl.Classes.TNotifyEvent)null;
				this.FGlyph.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// Copies through the public properties so each value also reaches the button, and copies
		/// the contents of glyph, layout, font and font effects. The click handler reference is
		/// shared, not copied. Pressed, AllowAllUp and CtlXP are not copied. Sources of any other
		/// type go to the base class.
		/// </summary>
		public override void Assign(System.MarshalByRefObject Source)
		{
			if (!object.Equals((object)Source, (object)this))
			{
				if ((Source) is ZALNETOR.Vcl.TLMDSpecialButton)
				{
					ZALNETOR.Vcl.TLMDSpecialButton lButton = (ZALNETOR.Vcl.TLMDSpecialButton)Source;
					this.Caption = lButton.Caption;
					this.Hint = lButton.Hint;
					this.Glyph.Assign((System.MarshalByRefObject)lButton.Glyph);
					this.Enabled = lButton.Enabled;
					this.Cursor = lButton.Cursor;
					this.GroupIndex = lButton.GroupIndex;
					this.Layout.Assign((System.MarshalByRefObject)lButton.Layout);
					this.Font.Assign((System.MarshalByRefObject)lButton.Font);
					this.FontFX.Assign((System.MarshalByRefObject)lButton.FontFX);
					this.ParentFont = lButton.ParentFont;
					this.FOnClick = lButton.get_OnClick();
				}
				else
				{
					base.Assign(Source);
				}
			}
		}
		
		/// <summary>
		/// Runs the same path as a real click, passing the button as sender.
		/// </summary>
		public void DoClick()
		{
			this.DoOnClick(FBtn);
		}

		/// <summary>
		/// The setter copies into the current button instead of replacing it, so the instance
		/// returned here never changes.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ZALNETOR.Vcl.TLMDSpeedButton Btn
		{
			get
			{
				return this.FBtn;
			}
			set
			{
				this.SetBtn(value);
			}
		}
		/// <summary>
		/// Stored only on the button; the item has no field for it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool Pressed
		{
			get
			{
				return this.GetPressed();
			}
			[param: System.Runtime.InteropServices.In]
			set
			{
				this.SetPressed(value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool AllowAllUp
		{
			get
			{
				return this.GetAllowAllUp();
			}
			[param: System.Runtime.InteropServices.In]
			set
			{
				this.SetAllowAllUp(value);
			}
		}
		/// <summary>
		/// Set through SetString with index 0, which also updates the button.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public string Caption
		{
			get
			{
				return this.FCaption;
			}
			set
			{
				this.SetString(0, value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool CtlXP
		{
			get
			{
				return this.GetCtlXP();
			}
			[param: System.Runtime.InteropServices.In]
			set
			{
				this.SetCtlXP(value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-2))]
		public Borland.Vcl.Controls.TCursor Cursor
		{
			get
			{
				return this.FCursor;
			}
			set
			{
				this.SetCursor(value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		public string Hint
		{
			get
			{
				return this.FHint;
			}
			set
			{
				this.SetString(1, value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Graphics.TBitmap Glyph
		{
			get
			{
				return this.FGlyph;
			}
			set
			{
				this.SetGlyph(value);
			}
		}
		/// <summary>
		/// Stored in FEnabled and forwarded to the button on each set.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool Enabled
		{
			get
			{
				return this.FEnabled;
			}
			set
			{
				this.SetEnabled(value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		public ZALNETOR.Vcl.TLMDButtonLayout Layout
		{
			get
			{
				return this.FLayout;
			}
			set
			{
				this.SetLayout(value);
			}
		}
		/// <summary>
		/// Reads from the button, but writes to both the field and the button.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentFont
		{
			get
			{
				return this.GetParentFont();
			}
			set
			{
				this.SetParentFont(value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Graphics.TFont Font
		{
			get
			{
				return this.FFont;
			}
			set
			{
				this.SetFont(value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		public ZALNETOR.Vcl.TLMDFxCaption FontFX
		{
			get
			{
				return this.FFontFX;
			}
			set
			{
				this.SetFontFX(value);
			}
		}
		/// <summary>
		/// The group index goes to both FGroupIndex and the button.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		public int GroupIndex
		{
			get
			{
				return this.FGroupIndex;
			}
			set
			{
				this.SetInteger(value);
			}
		}
		/// <summary>
		/// Changes the item's position in the collection; the button's Tag and the index DoOnClick
		/// reports are then no longer the same.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public int Index
		{
			get
			{
				return base.Index;
			}
			set
			{
				base.Index = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public string DisplayName
		{
			get
			{
				return base.DisplayName;
			}
			[param: System.Runtime.InteropServices.In]
			set
			{
				base.DisplayName = value;
			}
		}

		/// <summary>
		/// Synchronized on the instance, like the setter and the event accessors below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public ZALNETOR.Vcl.TLMDOnCustomBtnClick get_OnClick()
		{
			ZALNETOR.Vcl.TLMDOnCustomBtnClick _OnClickRet_ = FOnClick;
			return _OnClickRet_;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnClick(ZALNETOR.Vcl.TLMDOnCustomBtnClick Value)
		{
			FOnClick = Value;
		}
		/// <summary>
		/// Add replaces the stored handler instead of combining, so at most the last one added is
		/// called. Remove clears it only when Delegate.Remove finds the given delegate in it.
		/// </summary>
		public event ZALNETOR.Vcl.TLMDOnCustomBtnClick OnClick
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnClick(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				set_OnClick((ZALNETOR.Vcl.TLMDOnCustomBtnClick)System.Delegate.Remove(FOnClick, value));
			}
		}
		/// <summary>
		/// Forces the class constructor of Units.LMDSBtn to run before this type is first used.
		/// </summary>
		static TLMDSpecialButton()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.LMDSBtn).TypeHandle);
		}

	}
}
