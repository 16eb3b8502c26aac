namespace ZALNETOR.Vcl.ZALNETORButtonListData
{
	/// <summary>
	/// type Unit
	/// </summary>
	public class Unit
	{
		/// <summary>
		/// Class constructor
		/// </summary>
		static Unit()
		{
			// The dependencies are started in this order so that the drawing helpers find
			// application-wide check settings and theme functions ready.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageListBox.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			// This is called only after every dependency's class constructor has finished.
			ZALNETOR.Vcl.ZALNETORButtonListData.Unit.InitializeButtonListData();
		}

		/// <summary>
		/// function ZALNETORBtnMakeSaveState(State: Borland.Vcl.StdCtrls::TCheckBoxState; Disabled: Boolean): TObject
		/// </summary>
		public static global::System.Object ZALNETORBtnMakeSaveState(Borland.Vcl.StdCtrls.TCheckBoxState State, bool Disabled)
			=> (object)((int)State << 16 | (Disabled ? 1 : 0));

		/// <summary>
		/// function ZALNETORBtnGetSaveState(aObject: TObject): Borland.Vcl.StdCtrls::TCheckBoxState
		/// </summary>
		public static Borland.Vcl.StdCtrls.TCheckBoxState ZALNETORBtnGetSaveState(global::System.Object aObject)
			=> (Borland.Vcl.StdCtrls.TCheckBoxState)(byte)((int)aObject >>> 16);

		/// <summary>
		/// function ZALNETORBtnGetSaveDisabled(aObject: TObject): Boolean
		/// </summary>
		public static bool ZALNETORBtnGetSaveDisabled(global::System.Object aObject)
			=> ((int)aObject & 255) != 0;

		/// <summary>
		/// procedure ZALNETORDrawButtonListItem(Control: Borland.Vcl.Controls::TWinControl; Canvas: Borland.Vcl.Graphics::TCanvas; r: Borland.Vcl.Types::TRect; aState: Borland.Vcl.StdCtrls::TCheckBoxState; BtnMode: ZALNETORButtonListData::TLMDButtonListMode; aEnabled: Boolean; BtnFlat: Boolean = false; BtnDefault: Boolean = true; BtnXPTheme: Integer = 0)
		/// </summary>
		public static void ZALNETORDrawButtonListItem(Borland.Vcl.Controls.TWinControl Control, Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect r, Borland.Vcl.StdCtrls.TCheckBoxState aState, ZALNETOR.Vcl.ZALNETORButtonListData.TLMDButtonListMode BtnMode, bool aEnabled, [global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool BtnFlat, [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool BtnDefault, [global::System.Runtime.InteropServices.DefaultParameterValue(0)] int BtnXPTheme)
		{
			// glyphRect is the glyph rectangle, centred in r.
			Borland.Vcl.Types.TRect glyphRect = default(Borland.Vcl.Types.TRect);
			int glyphWidth = 0;
			int glyphHeight = 0;
			if (BtnDefault) {
				glyphWidth = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckDefWidth;
				glyphHeight = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckDefHeight;
			} else {
				glyphWidth = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckCustomWidth;
				glyphHeight = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckCustomHeight;
			}

			int state = 0;
			uint savedClip = 0u;
			// The glyph is centred in r by integer division. For example, r from 0 to 20 with a width of
			// 13 gives a left edge of 3 and a right edge of 16.
			glyphRect.Left = (r.Left + (r.Right - r.Left - glyphWidth) / 2);
			glyphRect.Top = (r.Top + (r.Bottom - r.Top - glyphHeight) / 2);
			glyphRect.Right = (glyphRect.Left + glyphWidth);
			glyphRect.Bottom = (glyphRect.Top + glyphHeight);
			// The custom bitmap is used only when BtnDefault is false and a bitmap exists.
			// Otherwise a system glyph is drawn.
			if (BtnDefault||object.ReferenceEquals(ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckBitmap , null))
			{
				// A non-zero BtnXPTheme is passed on as the theme handle. Parts 2 and 3 choose
				// radio or check, and state picks the theme state, with any state other than unchecked or
				// checked taking the third value.
				if (BtnXPTheme!=0)
				{
					if (aState == Borland.Vcl.StdCtrls.TCheckBoxState.cbUnchecked)
						state = 1;
					else if (aState == Borland.Vcl.StdCtrls.TCheckBoxState.cbChecked)
						state = 5;
					else
						state = 9;
					if (BtnMode  ==  ZALNETOR.Vcl.ZALNETORButtonListData.TLMDButtonListMode.blRadioButton)
						ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(BtnXPTheme, Canvas.Handle, 2, state, glyphRect, System.IntPtr.Zero);
					else
						ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(BtnXPTheme, Canvas.Handle, 3, state, glyphRect, System.IntPtr.Zero);
				}
				else
				{
					// flags holds DrawFrameControl state flags. BtnMode values below 2 use one set of
					// glyph flags and the rest use another. An indeterminate state always gets
					// 1032, whatever the mode.
					int flags = 0;
					if (aState == Borland.Vcl.StdCtrls.TCheckBoxState.cbUnchecked)
						flags = (byte)BtnMode < 2u ? 0 : 4;
					else if (aState == Borland.Vcl.StdCtrls.TCheckBoxState.cbChecked)
						flags = (byte)BtnMode < 2u ? 1024 : 1028;
					else
						flags = 1032;
					// A disabled item adds flag 256 to whatever glyph flags were picked above.
					if (!aEnabled) flags |= 256;
					if (BtnFlat)
						if ((byte)BtnMode < 2u)
						{
							// The canvas clip region is saved into savedClip so it can be restored once
							// the clipped glyph is drawn.
							savedClip = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, 0, 0);
							if (Borland.Vcl.Windows.Unit.GetClipRgn(Canvas.Handle, savedClip) != 1)
							{
								Borland.Vcl.Windows.Unit.DeleteObject(savedClip);
								savedClip = 0u;
							}
							// Clipping 2 pixels in on every side leaves out the glyph's 3D border.
							// The region is deleted once selected, because SelectClipRgn keeps its
							// own copy.
							uint glyphClip = Borland.Vcl.Windows.Unit.CreateRectRgn((glyphRect.Left + 2), (glyphRect.Top + 2), (glyphRect.Right - 2), (glyphRect.Bottom - 2));
							Borland.Vcl.Windows.Unit.SelectClipRgn(Canvas.Handle, glyphClip);
							Borland.Vcl.Windows.Unit.DeleteObject(glyphClip);
						}
						else
							flags |= 16384;
					// DrawFrameControl gets glyphRect by reference and may change it.
					Borland.Vcl.Windows.Unit.DrawFrameControl(Canvas.Handle, ref glyphRect, Borland.Vcl.Windows.Unit.DFC_BUTTON, (uint)flags);
					if (BtnFlat && (byte)BtnMode < 2u)
					{
						// The saved clip region is restored and freed. Both steps run only under
						// the same condition that created savedClip.
						Borland.Vcl.Windows.Unit.SelectClipRgn(Canvas.Handle, savedClip);
						Borland.Vcl.Windows.Unit.DeleteObject(savedClip);
						// The brush and pen values are saved so the flat outline does not leak
						// into later drawing on the shared canvas.
						Borland.Vcl.Graphics.TBrushStyle oldBrushStyle = Canvas.Brush.Style;
						Borland.Vcl.Graphics.TColor oldBrushColor = Canvas.Brush.Color;
						Borland.Vcl.Graphics.TColor oldPenColor = Canvas.Pen.Color;
						Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
						Canvas.Pen.Color = unchecked((Borland.Vcl.Graphics.TColor)(-16777200));
						// A hollow rectangle 1 pixel inside the glyph stands in for the border
						// that the clip left out.
						Canvas.Rectangle((glyphRect.Left + 1), (glyphRect.Top + 1), (glyphRect.Right - 1), (glyphRect.Bottom - 1));
						Canvas.Brush.Style = oldBrushStyle;
						Canvas.Brush.Color = oldBrushColor;
						Canvas.Pen.Color = oldPenColor;
					}
				}
			} else  {
				// Bitmap cells are laid out two per state, enabled first and then disabled. For
				// example, checked (1) and disabled gives cell 3, taken from the strip at x = 3*glyphWidth.
				state = ((sbyte)(int)aState << 1) + (1 - (sbyte)(aEnabled ? 1 : 0));
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(Canvas, glyphRect, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckBitmap.Canvas, Borland.Vcl.Types.Unit.Rect(state*glyphWidth, 0, (state+1)*glyphWidth, glyphHeight), (ushort)64, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckBitmap.TransparentColor, 0u, null);
			}

		}

		/// <summary>
		/// The start-up hook is empty. It runs once, from the static constructor.
		/// </summary>
		public static void InitializeButtonListData()
		{
		}

	}

}
