using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Delphi;
using System.ComponentModel.Design;
using Borland.Vcl.Windows;
using Borland.Vcl.ImgList;
using Borland.Vcl.ActnList;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORThemes;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORGlyph;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORBaseGraphicButton;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Windows.Unit;
using static ZALNETOR.Vcl.ZALNETORBase.Unit;
using static ZALNETOR.Vcl.ZALNETORButtonBase.Unit;
using static ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORUtils.Unit;
using static ZALNETOR.Vcl.LMDXPThemeManager.Unit;
namespace ZALNETOR.Vcl.ZALNETORCustomSpeedButton {
	/// <summary>
	/// Contains methods and properties used by the True Speed Button component
	/// </summary>
	public class TLMDCustomSpeedButton : TLMDBaseGraphicButton {
		protected internal TLMDGlyphKind FGlyphKind;
		protected internal TLMDUserButtonStyle FStyle;
		protected internal bool FDesign;
		/// <summary>
		/// This function is called any time you want to change the GlyphKind
		/// </summary>
		/// <param name="aValue">Value</param>
		internal void SetGlyphKind(TLMDGlyphKind aValue) {
			if (aValue != FGlyphKind) {
				// While loading, the stored Glyph must not be cleared, because the stored
				// GlyphKind and Glyph properties can be read in any order.
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) {
					Glyph = null;
				}
				FGlyphKind = aValue;
				// The default kind reloads the image list glyph; every other kind loads its stock glyph.
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) {
					if (FGlyphKind == TLMDGlyphKind.gkCustom) {
						GetIMLChange(null);
					}
					else {
						RequestDefaultGlyph();
						Invalidate();
					}
				}
			}
		}
		/// <summary>
		/// This function is called any time you want to change the Style
		/// </summary>
		/// <param name="aValue">Value</param>
		internal void SetStyle(TLMDUserButtonStyle aValue) {
			if (aValue != FStyle) {
				// Check styles grey the glyph, and every other style resets it to normal, so a
				// glyph greyed through UnColorMain is reset on any style change.
				switch (aValue) {
					case TLMDUserButtonStyle.ubsFlatUnColored:
					case TLMDUserButtonStyle.ubsNavigator:
					case TLMDUserButtonStyle.ubsExplorer:
						((TLMDGlyph)FGlyph).Style = TLMDGlyphStyle.gsExplorer;
						break;
					default:
						((TLMDGlyph)FGlyph).Style = TLMDGlyphStyle.gsStandard;
						break;
				}
				// Tool check, tool menu and flat option set styles, as well as XP theming, force
				// transparency and drop csOpaque.
				if (aValue is TLMDUserButtonStyle.ubsExplorer or TLMDUserButtonStyle.ubsExplorerColored or TLMDUserButtonStyle.ubsOfficeTransp || UseXP())
				{
					FTransparent = true;
					ControlStyle &= ~TControlStyle.csOpaque;
				}
				else
					if (FStyle is TLMDUserButtonStyle.ubsExplorer or TLMDUserButtonStyle.ubsExplorerColored or TLMDUserButtonStyle.ubsOfficeTransp)
				{
					FTransparent = false;
					ControlStyle |= TControlStyle.csOpaque;
				}
				// FStyle must change before GetChange so the update sees the new style.
				FStyle = aValue;
				GetChange(null);
			}
		}
		/// <summary>
		/// This procedure is called when the 'Style' property has to be deserialized
		/// </summary>
		/// <param name="Reader">The TReader that's responsible for deserializing this 
		/// component.</param>
		internal void ReadExtStyle(TReader Reader) {
			bool ctlXP = CtlXP;
			// Older streams store Style as a separate value that may also carry the XP flag; CtlXP
			// is written back only when it differs, which avoids running its setter needlessly.
			ZALNETORButtonReadExtStyle(Reader, ref FStyle, ref ctlXP);
			if (ctlXP != CtlXP) CtlXP = ctlXP;
		}
		/// <summary>
		/// Returns the XP class for this component.
		/// </summary>
		protected internal TLMDThemedItem GetXPThemedClass() {
			TLMDUserButtonStyle style = Style;
			// This relies on the order of the style enumeration: every style before stToolButton,
			// together with the alert check and bar right styles, uses the button theme.
			if (style < TLMDUserButtonStyle.ubsDelphiFlat || style == TLMDUserButtonStyle.ubsIntegrated || style == TLMDUserButtonStyle.ubsWin40Ext) {
				return TLMDThemedItem.tiButton;
			}
			if (style == TLMDUserButtonStyle.ubsCombo) {
				return TLMDThemedItem.tiComboBox;
			}
			return TLMDThemedItem.tiToolBar;
		}
		/// <summary>
		/// Called internally upon theme change
		/// </summary>
		protected internal override void DoThemeChanged() {
			base.DoThemeChanged();
			Invalidate();
		}
		/// <summary>
		/// Called internally upon parent window creation.
		/// </summary>
		/// <param name="AParent">Handle to parent</param>
		protected internal override void SetParent(TWinControl AParent) {
			base.SetParent(AParent);
		}
		/// <summary>
		/// Called internally to tell if the control supports XP-style theming
		/// </summary>
		/// <returns>This class always returns true</returns>
		protected internal override bool ControlSupportsXP() {
			return true;
		}
		/// <summary>
		/// Called internally when state has to be serialized
		/// </summary>
		/// <param name="Filer">TFiler ancestor where to read/write values</param>
		protected internal override void DefineProperties(TFiler Filer) {
			base.DefineProperties(Filer);
			// Style is read through ReadExtStyle and never written here; stored_Style returns
			// false so the regular Style property is not streamed twice.
			Filer.DefineProperty("Style", ReadExtStyle, null, false);
		}
		/// <summary>
		/// Style setter. Called internally when unColorMain has to be changed
		/// </summary>
		/// <param name="aValue">The value setter</param>
		protected internal void SetUnColorMain(bool aValue) {
			if (aValue) {
				((TLMDGlyph)FGlyph).Style = TLMDGlyphStyle.gsExplorer;
			}
			else {
				((TLMDGlyph)FGlyph).Style = TLMDGlyphStyle.gsStandard;
			}
			Invalidate();
		}
		/// <summary>
		/// Called internally to retrieve UnColorMain value
		/// </summary>
		protected internal bool GetUnColorMain() {
			return ((TLMDGlyph)FGlyph).Style == TLMDGlyphStyle.gsExplorer;
		}
		/// <summary>
		/// Called internally to check if action's ImageList can be assigned to the button's IML
		/// </summary>
		/// <returns>True if GlyphKind is gkDefault, False otherwise</returns>
		protected internal override bool ActionChangeable() {
			return FGlyphKind == TLMDGlyphKind.gkCustom;
		}
		/// <summary>
		/// Called internally to tell if IML has been assigned
		/// </summary>
		protected internal override bool IsCustom() {
			// True only for the default glyph kind with no image list glyph.
			bool result = FGlyphKind == TLMDGlyphKind.gkCustom;
			if (result && !IMLEmpty()) result = false;
			return result;
		}
		/// <summary>
		/// Called internally to tell if the drawing function should treat
		/// this control as a hot control
		/// </summary>
		/// <returns>True if the Glyph style is set to gsUnColorMain or XP theming is used, False otherwise</returns>
		protected internal override bool IsHotState() {
			return (FGlyph as TLMDGlyph).Style == TLMDGlyphStyle.gsExplorer || UseXP();
		}
		/// <summary>
		/// Called internally to tell if the drawing function should treat
		/// this control as a hot control in optionset mode
		/// </summary>
		/// <returns>True if the State is bsExclusive and the Style is an option set style or XP theming is used, False otherwise</returns>
		protected internal override bool IsHotOptionsetMode() {
			// Uses the enumeration range from the option set styles up to, but not including,
			// stBarRight.
			return (FState == TLMDButtonState.bsOptionSet) && ((FStyle is >= TLMDUserButtonStyle.ubsOffice and < TLMDUserButtonStyle.ubsWin40Ext) || UseXP());
		}
		/// <summary>
		/// Called internally to tell if the control should be repainted upon
		/// mouse movement
		/// </summary>
		/// <returns>True for tool and option set styles or when XP theming is used</returns>
		protected internal override bool RepaintOnMouse() {
			// Tool styles before the alert check style and option set styles before the explorer
			// bar repaint on mouse moves; XP theming always repaints.
			return (Style is >= TLMDUserButtonStyle.ubsDelphiFlat and < TLMDUserButtonStyle.ubsIntegrated || Style is >= TLMDUserButtonStyle.ubsOffice and < (TLMDUserButtonStyle)14) || UseXP();
		}
		/// <summary>
		/// Called internally to assign an action glyph to the IML
		/// </summary>
		/// <param name="Sender">TObject ancestor</param>
		protected internal override void GetIMLChange(object Sender) {
			// A stock or custom glyph kind ignores image list changes so that its glyph is not
			// replaced.
			if (FGlyphKind == TLMDGlyphKind.gkCustom) base.GetIMLChange(Sender);
		}
		/// <summary>
		/// Called internally every time the control has to be painted
		/// </summary>
		protected internal override void Paint() {
			SpeedButtonRects rects = default;
			// Nothing is painted while the control is being created or loaded, or while it is
			// hidden at run time; a hidden control is still painted at design time.
			if (((ControlState & TControlState.csCreating) == 0) && (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && (Visible || ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0))) {
				// The bevel width is taken from the style and state; it is used later to inset the
				// glyph rectangle.
				rects.ThumbIndex = ZALNETORGetButtonBevel(FStyle, FState);
				rects.aRect = ClientRect;
				// A transparent button paints its background only when CheckOptimized allows it;
				// otherwise the background is left as it is under the control.
				if (isTransparentSet()) {
					if (CheckOptimized()) {
						BackDrawArea(Canvas, rects.aRect, Point(0, 0), 0);
					}
				}
				else {
					Canvas.Brush.Color = Color;
					Canvas.Brush.Style = TBrushStyle.bsSolid;
					Canvas.FillRect(rects.aRect);
				}
				SplitDropDownArea(this, ref rects);
				// Flag bits start from a fixed base and are only ever ORed in below, so a later
				// branch never clears a bit set by an earlier step.
				ushort _flags = 5;
				if (FState == TLMDButtonState.bsUp) _flags |= 64;
				bool doXP = UseXP();
				if (doXP) _flags |= 512;
				TLMDButtonState VirtualState;
				TLMDButtonLayout doButtonLayout;
				// At design time with Design set, every face is drawn in bsNormal so the form
				// shows the button at rest whatever its state.
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 && FDesign) {
					ZALNETORDrawBtnFaceExt(Parent, Canvas, MouseOver, ref rects.aRect, FStyle, TLMDButtonState.bsUp, _flags, Color, ZALNETORThemeService()[GetXPThemedClass()]);
					if (FUsed) {
						rects.aRect = rects.bRect;
						// Both bits are added to the flags already used for the main part, so the
						// drop-down part is drawn with the main part's flags plus these two.
						_flags |= 256 | 128;
						ZALNETORDrawBtnFaceExt(Parent, Canvas, MouseOver, ref rects.aRect, FStyle, TLMDButtonState.bsUp, _flags, Color, ZALNETORThemeService()[GetXPThemedClass()]);
						if (FStyle != TLMDUserButtonStyle.ubsCombo && (!doXP || !ZALNETORIsXPToolButton(FStyle))) {
							// The arrow is centred in the drop-down strip: with DropDownComboWidth
							// 12 it starts (12 - 3) / 2 = 4 pixels into the strip, and with Height
							// 22 it sits at row (22 - 3) / 2 = 9. These are integer divisions, so
							// odd remainders round down.
							ZALNETORDrawTriangle(Canvas, rects.bRect.Left + (DropDownComboWidth - 3) / 2, (Height - 3) / 2, 3, 0x000000, true, Enabled);
						}
					}
				}
				else if (FUsed) {
					// While the button is down, the main part is drawn as normal for XP tool
					// styles and as up for other styles, so the drop-down part shows the pressed
					// look instead of the whole button.
					if (FState != TLMDButtonState.bsDown) {
						VirtualState = FState;
					}
					else {
						if (ZALNETORIsXPToolButton(FStyle))
							VirtualState = TLMDButtonState.bsUp;
						else
							VirtualState = TLMDButtonState.bsUp;
					}
					_flags |= 128;
					ZALNETORDrawBtnFaceExt(Parent, Canvas, VirtualState == TLMDButtonState.bsUp || MouseOver, ref rects.aRect, FStyle, VirtualState, _flags, Color, ZALNETORThemeService()[GetXPThemedClass()]);
					// The drop-down part takes the real state except bsInv, which is drawn as
					// normal for XP tool styles and as up otherwise.
					if (FState != TLMDButtonState.bsDropDownOpen) {
						VirtualState = FState;
					}
					else {
						if (ZALNETORIsXPToolButton(FStyle))
							VirtualState = TLMDButtonState.bsUp;
						else
							VirtualState = TLMDButtonState.bsUp;
					}
					// From here on aRect is the drop-down rectangle; the glyph area is restored by
					// the second SplitDropDownArea call after the faces are drawn.
					rects.aRect = rects.bRect;
					_flags |= 256;
					ZALNETORDrawBtnFaceExt(Parent, Canvas, VirtualState == TLMDButtonState.bsUp, ref rects.aRect, FStyle, VirtualState, _flags, Color, ZALNETORThemeService()[GetXPThemedClass()]);
					// The arrow is skipped for stToolDownButton, and for XP tool styles when
					// theming is on.
					if (FStyle != TLMDUserButtonStyle.ubsCombo && (!doXP || !ZALNETORIsXPToolButton(FStyle))) {
						ZALNETORDrawTriangle(Canvas, rects.bRect.Left + (DropDownComboWidth - 3) / 2, (Height - 3) / 2, 3, 0x000000, true, Enabled);
					}
				}
				else if (IsHotOptionsetMode() && IsCursorOnButton(this)) {
					ZALNETORDrawBtnFaceExt(Parent, Canvas, true, ref rects.aRect, FStyle, FState, _flags, Color, ZALNETORThemeService()[GetXPThemedClass()]);
				}
				else {
					ZALNETORDrawBtnFaceExt(Parent, Canvas, MouseOver, ref rects.aRect, FStyle, FState, _flags, Color, ZALNETORThemeService()[GetXPThemedClass()]);
				}

				// The split is recomputed here because the face drawing takes aRect by reference
				// and may shrink it, and the drop-down branch also overwrites aRect with bRect;
				// without this reset the glyph and caption would be laid out in the wrong
				// rectangle.
				SplitDropDownArea(this, ref rects);
				// The glyph area is inset by the bevel width on each side: a bevel of 2 turns a 23
				// by 22 client area into 19 by 18.
				Borland.Vcl.Windows.Unit.InflateRect(ref rects.aRect, -rects.ThumbIndex, -rects.ThumbIndex);
				// The glyph is shifted by one pixel for pressed-looking states; with a drop-down
				// part and bsDown the main face is drawn unpressed, so the shift is skipped to
				// match it.
				if (!FUsed || FUsed && FState != TLMDButtonState.bsDown) {
					switch (FState) {
						case TLMDButtonState.bsOptionSet:
						case TLMDButtonState.bsDown:
						case TLMDButtonState.bsDropDownOpen:
							OffsetRect(ref rects.aRect, 1, 1);
							break;
					}
				}
				// stToolDownButton draws no glyph or caption, only an arrow through a temporary
				// layout, and only without XP theming.
				if (FStyle != TLMDUserButtonStyle.ubsCombo) {
					DrawGlyphAndText(Canvas, rects.aRect);
				}
				else {
					if (!doXP) {
						doButtonLayout = new TLMDButtonLayout(null);
						// The temporary layout is freed in finally so it is released even if
						// drawing throws.
						try {
							doButtonLayout.Arrow = true;
							doButtonLayout.ArrowSize = (TLMDDDArrowSize)4;
							doButtonLayout.ArrowIndent = -1;
							ZALNETORDrawTextAndGlyph(Canvas, "", FontFX, rects.aRect, null, null, doButtonLayout, false, false, false, TLMDDrawTextStyles.dt3DDisabled | (Enabled ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled), _flags);
						}
						finally {
							doButtonLayout.Free();
						}
					}
				}
			}
		}
		/// <summary>
		/// This function loads the default glyph for GlyphKind and assigns it to Glyph
		/// </summary>
		protected internal void RequestDefaultGlyph() {
			TBitmap bitmap = new TBitmap();
			try {
				// NumGlyphs is set to one before the bitmap is assigned so that the stock bitmap
				// is not split into several glyph images.
				NumGlyphs = (TLMDNumGlyphs)1;
				ZALNETORGetGlyphKind(bitmap, FGlyphKind);
				Glyph = bitmap;
			}
			finally {
				// The local bitmap is freed after the assignment, so Glyph must take a copy rather
				// than keep this reference.
				bitmap.Free();
			}
		}
		/// <summary>
		/// Read accessors for Transparent property
		/// </summary>
		protected internal new bool Transparent {
			get {
				return base.Transparent;
			}
			set {
				base.Transparent = value;
			}
		}
		/// <summary>
		/// This property determines whether the button is drawn in its normal state at design time
		/// </summary>
		protected internal bool Design {
			get {
				return FDesign;
			}
			set {
				FDesign = value;
			}
		}

		/// <summary>
		/// Constructor of the class
		/// </summary>
		/// <param name="AOwner">The owner of the class, generally the form</param>
		public TLMDCustomSpeedButton(Component AOwner)
			: base(AOwner) {
			// The defaults give an opaque 23 by 22 button with the plain stButton style, XP
			// theming and hover tracking, and the default glyph kind.
			FXP = true;
			ControlStyle = TControlStyle.csCaptureMouse | TControlStyle.csOpaque | TControlStyle.csDoubleClicks | TControlStyle.csReplicatable;
			AllowMouseOver = true;
			FStyle = TLMDUserButtonStyle.ubsWin40;
			FAllowTransparency = false;
			Width = 23;
			Height = 22;
			FGlyphKind = TLMDGlyphKind.gkCustom;
			FDesign = true;
		}
		/// <summary>
		/// Destructor of the class
		/// </summary>
		public override void Destroy() {
			// The guard makes repeated Destroy calls harmless; base teardown runs once.
			if (!Disposed_) {
				base.Destroy();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// This method initiates a new state transition. 
		/// </summary>
		/// <param name="NewState">TLMDButtonState new state</param>
		/// <param name="ForceUpdate">True to force update ancestor</param>
		public void DoStateChange(TLMDButtonState NewState, bool ForceUpdate = false) {
			// Exposes the inherited state change publicly; ForceUpdate is passed on unchanged.
			StateChange(NewState, ForceUpdate);
		}
		/// <summary>
		/// This property determines the kind of the glyph that has to be shown
		/// </summary>
		[Browsable(false)]
		public TLMDGlyphKind GlyphKind {
			get {
				return FGlyphKind;
			}
			set {
				SetGlyphKind(value);
			}
		}

		/// <summary>
		/// This property represents the buttons's presentation style
		/// </summary>
		public TLMDUserButtonStyle Style {
			get {
				return FStyle;
			}
			set {
				SetStyle(value);
			}
		}
		/// <summary>
		/// Always false so that Style is never written; it is read back only through
		/// DefineProperties.
		/// </summary>
		public bool stored_Style() {
			return false;
		}

		/// <summary>
		/// This property represents the buttons's presentation style
		/// </summary>
		[Browsable(false)]
		public new TLMDUserButtonStyle ButtonStyle {
			get {
				return FStyle;
			}
			set {
				SetStyle(value);
			}
		}
		/// <summary>
		/// When this property is True the Glyph doesn't get its original color. 
		/// Useful to create radiobuttons and checkbuttons.
		/// </summary>
		[Browsable(false)]
		public bool UnColorMain {
			get {
				return GetUnColorMain();
			}
			set {
				SetUnColorMain(value);
			}
		}
		/// <summary>
		/// This property allows control over image, caption and indentation
		/// </summary>
		[Browsable(true)]
		public new TLMDButtonLayout ButtonLayout {
			get {
				return base.ButtonLayout;
			}
			set {
				base.ButtonLayout = value;
			}
		}
		/// <summary>
		/// This property allows to customize XP theming of the object
		/// </summary>
		[DefaultValue((short)-1)]
		[Browsable(true)]
		public new bool CtlXP {
			get {
				return base.CtlXP;
			}
			set {
				base.CtlXP = value;
			}
		}
		/// <summary>
		/// This is the color the control should assume when the mouse is over it.
		/// </summary>
		[DefaultValue(-16777207)]
		[Browsable(true)]
		public new TColor EnterColor {
			get {
				return base.EnterColor;
			}
			set {
				base.EnterColor = value;
			}
		}
		/// <summary>
		/// With this property the control can automatically change its color when 
		/// the mouse cursor is over the control.
		/// <p>&nbsp;</p>
		/// <p>The color used is assigned through the <link TLMDCustomSpeedButton.EnterColor, EnterColor property></p>
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool EnterColorChange {
			get {
				return base.EnterColorChange;
			}
			set {
				base.EnterColorChange = value;
			}
		}
		/// <summary>
		/// This property allows to specify the glyph.
		/// </summary>
		public new TCustomImageList ImageList {
			get {
				return base.ImageList;
			}
			set {
				base.ImageList = value;
			}
		}
		public new bool stored_ImageList() {
			return base.stored_ImageList();
		}

		/// <summary>
		/// This property allows to specify the image index from the ImageList to be used as glyph.
		/// <p>&nbsp;</p>
		/// <p>The <link TLMDCustomSpeedButton.Glyph, Glyph> and <link TLMDCustomSpeedButton.NumGlyphs, NumGlyphs> properties are synchronized with the ImageList.</p>
		/// </summary>
		[DefaultValue(0)]
		[Browsable(true)]
		public new int ImageIndex {
			get {
				return base.ImageIndex;
			}
			set {
				base.ImageIndex = value;
			}
		}
		/// <summary>
		/// This property has to be used instead of <link TLMDCustomSpeedButton.ImageIndex, ImageIndex> to select
		/// an item from the bound TLMDModernImageList. Make sure that TLMDModernImageList.UseListIndex is set to True
		/// </summary>
		[DefaultValue(0)]
		[Browsable(true)]
		public new int ListIndex {
			get {
				return base.ListIndex;
			}
			set {
				base.ListIndex = value;
			}
		}
		/// <summary>
		/// This property indicates the number of glyphs displayed in the button (1, 2, 3, or 4).
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)1)]
		public new TLMDNumGlyphs NumGlyphs {
			get {
				return base.NumGlyphs;
			}
			set {
				base.NumGlyphs = value;
			}
		}
		/// <summary>
		/// This property represents the bitmap that is displayed as the button's glyph, the glyph is shared with the parent group (if any).
		/// </summary>
		public new TBitmap Glyph {
			get {
				return base.get_Glyph();
			}
			set {
				base.set_Glyph(value);
			}
		}
		public new bool stored_Glyph() {
			return base.stored_Glyph();
		}

		/// <summary>
		/// This property is used by the object to draw the caption of the button.
		/// </summary>
		public new TFont Font {
			get {
				return base.Font;
			}
			set {
				base.Font = value;
			}
		}
		public new bool stored_Font() {
			return base.stored_Font();
		}

		/// <summary>
		/// This property is the new font used for this visual ZALNETOR object
		/// </summary>
		[Browsable(true)]
		public new TLMDFxCaption FontFX {
			get {
				return base.FontFX;
			}
			set {
				base.FontFX = value;
			}
		}
		/// <summary>
		/// This property determines whether the object generates a series of click event when the mouse button is held down.
		/// <p>&nbsp;</p>
		/// <p>If this property is True, when the user presses the mouse and holds it down over a True Speed Button object, the object generates a series of click events.</p>
		/// <p>&nbsp;</p>
		/// <p>The initial click event occurs when the user releases the mouse and gets repeated periodically until the user releases the mouse button.
		/// <link TLMDCustomSpeedButton.RepeatingInterval, RepeatingInterval> and <link TLMDCustomSpeedButton.RepeatingDelay, RepeatingDelay>
		/// specify the speed of the repetition.</p>
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool RepeatedClick {
			get {
				return base.RepeatedClick;
			}
			set {
				base.RepeatedClick = value;
			}
		}
		/// <summary>
		/// This property determines the pause between  repetitions of click events generated while the user holds the mouse button down.
		/// </summary>
		[DefaultValue((short)100)]
		[Browsable(true)]
		public new ushort RepeatingInterval {
			get {
				return base.RepeatingInterval;
			}
			set {
				base.RepeatingInterval = value;
			}
		}
		/// <summary>
		/// This property determines the pause between  repetitions of click events generated while the user holds the mouse button down.
		/// </summary>
		[DefaultValue((short)500)]
		[Browsable(true)]
		public new ushort RepeatingDelay {
			get {
				return base.RepeatingDelay;
			}
			set {
				base.RepeatingDelay = value;
			}
		}
		/// <summary>
		/// This property includes text in the button's caption
		/// </summary>
		[DefaultValue((short)-1)]
		[Browsable(true)]
		public new bool UseCaption {
			get {
				return base.UseCaption;
			}
			set {
				base.UseCaption = value;
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnDropDown() {
			return base.get_OnDropDown();
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDropDown(TNotifyEvent Value) {
			base.set_OnDropDown(Value);
		}
		/// <summary>
		/// This event is triggered when the user clicks on the button decorated with a small arrow
		/// </summary>
		public new event TNotifyEvent OnDropDown {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnDropDown += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnDropDown -= value;
			}
		}
		/// <summary>
		/// Splits the client area into the button part and the drop-down part
		/// </summary>
		private static void SplitDropDownArea(TLMDCustomSpeedButton button, ref SpeedButtonRects rects) {
			// aRect is always reset to the full client area first, so calling this again after
			// drawing undoes changes made to aRect during drawing.
			rects.aRect = button.ClientRect;
			// Without a drop-down part bRect is left untouched; the callers only read it when
			// FUsed is set.
			if (button.FUsed) {
				// The drop-down strip is the rightmost DropDownComboWidth pixels: with a client
				// width of 23 and a strip of 12, bRect covers x 11 to 23 and aRect ends at 11.
				rects.bRect = Rect(rects.aRect.Right - button.DropDownComboWidth, rects.aRect.Top, rects.aRect.Right, rects.aRect.Bottom);
				rects.aRect.Right = rects.bRect.Left;
				// With a bevel wider than one pixel, the main part is widened by one pixel so that
				// its edge overlaps the strip.
				if (rects.ThumbIndex > 1) {
					rects.aRect.Right = rects.aRect.Right + 1;
				}
			}
		}
		/// <summary>
		/// Tells whether the mouse cursor is currently over the button
		/// </summary>
		private static bool IsCursorOnButton(TLMDCustomSpeedButton button) {
			bool result = false;
			// Without a parent there is nothing to convert the screen point against, so the answer
			// is false.
			if (button.Parent != null) {
				TPoint cursorPos;
				GetCursorPos(out cursorPos);
				cursorPos = button.Parent.ScreenToClient(cursorPos);
				// True only when this button is the control at the cursor position, so a sibling
				// covering it makes the answer false.
				if (object.Equals(button.Parent.ControlAtPos(cursorPos, false, false), button)) result = true;
			}
			return result;
		}
	}
}
namespace ZALNETOR.Vcl.ZALNETORSpeedButton {
	using ZALNETOR.Vcl.ZALNETORCustomSpeedButton;
	/// <summary>
	/// True Speed Button component class
	/// </summary>
	public partial class TLMDSpeedButton : TLMDCustomSpeedButton {
		/// <summary>
		/// Read accessors for Transparent property
		/// </summary>
		[Browsable(false)]
		public new bool Transparent {
			get {
				return base.Transparent;
			}
			set {
				base.Transparent = value;
			}
		}
		/// <summary>
		/// This property indicates alignment.
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TAlign Align {
			get {
				return base.Align;
			}
			set {
				base.Align = value;
			}
		}
		/// <summary>
		/// This property represents the buttons's presentation style
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)1)]
		public new TLMDUserButtonStyle ButtonStyle {
			get {
				return base.ButtonStyle;
			}
			set {
				base.ButtonStyle = value;
			}
		}
		/// <summary>
		/// This property indicates whether the button can be automatically toggled up when grouped with other buttons.
		/// <p>&nbsp;</p>
		/// <p>When the AllowAllUp property is True, all buttons in the group can be in the up position.</p>
		/// <p>&nbsp;</p>
		/// <p>When AllowAllUp is False, pressing a raised speed button depresses it and any other button in the group.</p>
		/// <p>&nbsp;</p>
		/// <p>This value is ignored if the GroupIndex is 0.</p>
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool AllowAllUp {
			get {
				return base.AllowAllUp;
			}
			set {
				base.AllowAllUp = value;
			}
		}
		/// <summary>
		/// This property indicates which group the True Speed Button object belongs to.
		/// <p>&nbsp;</p>
		/// <p>Enter a <b>nonnegative integer </b>for this property. The default value is 0.</p>
		/// <p>&nbsp;</p>
		/// <p>A value of 0 excludes the speed button from any group&mdash;buttons with the default value of 0 can be freely toggled without effecting other buttons.</p>
		/// <p>&nbsp;</p>
		/// <p>When a speed button is not excluded from grouping, the speed button is "pressing it" until to another speed button in the same group is pressed.</p>
		/// <p>&nbsp;</p>
		/// <p>Only one button of the same group can be in there pressed position at once.</p>
		/// <p>&nbsp;</p>
		/// <p>When a speed button in the group has a drop-down menu open, clicking on another button in the group closes the drop down without activating the button.</p>
		/// </summary>
		[DefaultValue(0)]
		[Browsable(true)]
		public new int GroupIndex {
			get {
				return base.GroupIndex;
			}
			set {
				base.GroupIndex = value;
			}
		}
		/// <summary>
		/// This property indicates whether the text for a speed button displays on multiple lines or a single line.
		/// <p>&nbsp;</p>
		/// <p>When True, any part of the caption that does not fit on one line is automatically displayed on the next line.
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool MultiLine {
			get {
				return base.MultiLine;
			}
			set {
				base.MultiLine = value;
			}
		}
		/// <summary>
		/// This property indicates whether a button is depressed.
		/// <p>You must set the <link TLMDCustomSpeedButton.GroupIndex, GroupIndex> property to a non zero value before setting Pressed to True.</p>
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool Pressed {
			get {
				return base.Pressed;
			}
			set {
				base.Pressed = value;
			}
		}
		/// <summary>
		/// This property determines whether to draw a drop-down arrow
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool DropDownCombo {
			get {
				return base.DropDownCombo;
			}
			set {
				base.DropDownCombo = value;
			}
		}
		/// <summary>
		/// This property indicates the size of the drop-down arrow
		/// </summary>
		[DefaultValue(12)]
		[Browsable(true)]
		public new int DropDownComboWidth {
			get {
				return base.DropDownComboWidth;
			}
			set {
				base.DropDownComboWidth = value;
			}
		}
		/// <summary>
		/// This property represents the PopupMenu to use when the user clicks the drop-down arrow
		/// </summary>

		public new TPopupMenu DropDownMenu {
			get {
				return base.get_DropDownMenu();
			}
			set {
				base.set_DropDownMenu(value);
			}
		}
		public new bool stored_DropDownMenu() {
			return base.stored_DropDownMenu();
		}

		/// <summary>
		/// This property indicates the offset from the center where the drop-down map has to be popped up
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		public new int DropDownIndent {
			get {
				return base.DropDownIndent;
			}
			set {
				base.DropDownIndent = value;
			}
		}
		/// <summary>
		/// This property determines where to pop up the drop-down map
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool DropDownRight {
			get {
				return base.DropDownRight;
			}
			set {
				base.DropDownRight = value;
			}
		}
		/// <summary>
		/// Constructor of the class
		/// </summary>
		/// <param name="AOwner">The owner of the class, generally the form</param>
		public TLMDSpeedButton(Component AOwner)
			: base(AOwner) {
		}
	}
}
