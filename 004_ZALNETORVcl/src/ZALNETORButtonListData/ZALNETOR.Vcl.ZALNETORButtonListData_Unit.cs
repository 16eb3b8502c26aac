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
			// j is the glyph rectangle, centred in r. b and c are the glyph width and height.
			Borland.Vcl.Types.TRect j = default(Borland.Vcl.Types.TRect);
			int b = 0;
			int c = 0;
			if (BtnDefault) {
				b = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckDefWidth;
				c = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckDefHeight;
			} else {
				b = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckCustomWidth;
				c = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckCustomHeight;
			}

			int f = 0;
			uint h = 0u;
			// The glyph is centred in r by integer division. For example, r from 0 to 20 with b of
			// 13 gives a left edge of 3 and a right edge of 16.
			j.Left = (r.Left + (r.Right - r.Left - b) / 2);
			j.Top = (r.Top + (r.Bottom - r.Top - c) / 2);
			j.Right = (j.Left + b);
			j.Bottom = (j.Top + c);
			// The custom bitmap is used only when BtnDefault is false and a bitmap exists.
			// Otherwise a system glyph is drawn.
			if (BtnDefault||object.ReferenceEquals(ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckBitmap , null))
			{
				// A non-zero BtnXPTheme is passed on as the theme handle. Parts 2 and 3 choose
				// radio or check, and f picks the state, with any state other than unchecked or
				// checked taking the third value.
				if (BtnXPTheme!=0)
				{
					if (aState == Borland.Vcl.StdCtrls.TCheckBoxState.cbUnchecked)
						f = 1;
					else if (aState == Borland.Vcl.StdCtrls.TCheckBoxState.cbChecked)
						f = 5;
					else
						f = 9;
					if (BtnMode  ==  ZALNETOR.Vcl.ZALNETORButtonListData.TLMDButtonListMode.blRadioButton)
						ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(BtnXPTheme, Canvas.Handle, 2, f, j, System.IntPtr.Zero);
					else
						ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(BtnXPTheme, Canvas.Handle, 3, f, j, System.IntPtr.Zero);
				}
				else
				{
					// i holds DrawFrameControl state flags. BtnMode values below 2 use one set of
					// glyph flags and the rest use another. An indeterminate state always gets
					// 1032, whatever the mode.
					int i = 0;
					if (aState == Borland.Vcl.StdCtrls.TCheckBoxState.cbUnchecked)
						i = (byte)BtnMode < 2u ? 0 : 4;
					else if (aState == Borland.Vcl.StdCtrls.TCheckBoxState.cbChecked)
						i = (byte)BtnMode < 2u ? 1024 : 1028;
					else
						i = 1032;
					// A disabled item adds flag 256 to whatever glyph flags were picked above.
					if (!aEnabled) i |= 256;
					if (BtnFlat)
						if ((byte)BtnMode < 2u)
						{
							// The canvas clip region is saved into h so it can be restored once
							// the clipped glyph is drawn.
							h = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, 0, 0);
							if (Borland.Vcl.Windows.Unit.GetClipRgn(Canvas.Handle, h) != 1)
							{
								Borland.Vcl.Windows.Unit.DeleteObject(h);
								h = 0u;
							}
							// Clipping 2 pixels in on every side leaves out the glyph's 3D border.
							// The region is deleted once selected, because SelectClipRgn keeps its
							// own copy.
							uint x = Borland.Vcl.Windows.Unit.CreateRectRgn((j.Left + 2), (j.Top + 2), (j.Right - 2), (j.Bottom - 2));
							Borland.Vcl.Windows.Unit.SelectClipRgn(Canvas.Handle, x);
							Borland.Vcl.Windows.Unit.DeleteObject(x);
						}
						else
							i |= 16384;
					// DrawFrameControl gets j by reference and may change it.
					Borland.Vcl.Windows.Unit.DrawFrameControl(Canvas.Handle, ref j, 4u, (uint)i);
					if (BtnFlat && (byte)BtnMode < 2u)
					{
						// The saved clip region is restored and freed. Both steps run only under
						// the same condition that created h.
						Borland.Vcl.Windows.Unit.SelectClipRgn(Canvas.Handle, h);
						Borland.Vcl.Windows.Unit.DeleteObject(h);
						// The brush and pen values are saved so the flat outline does not leak
						// into later drawing on the shared canvas.
						Borland.Vcl.Graphics.TBrushStyle s = Canvas.Brush.Style;
						Borland.Vcl.Graphics.TColor l = Canvas.Brush.Color;
						Borland.Vcl.Graphics.TColor w = Canvas.Pen.Color;
						Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
						Canvas.Pen.Color = unchecked((Borland.Vcl.Graphics.TColor)(-16777200));
						// A hollow rectangle 1 pixel inside the glyph stands in for the border
						// that the clip left out.
						Canvas.Rectangle((j.Left + 1), (j.Top + 1), (j.Right - 1), (j.Bottom - 1));
						Canvas.Brush.Style = s;
						Canvas.Brush.Color = l;
						Canvas.Pen.Color = w;
					}
				}
			} else  {
				// Bitmap cells are laid out two per state, enabled first and then disabled. For
				// example, checked (1) and disabled gives cell 3, taken from the strip at x = 3*b.
				f = ((sbyte)(int)aState << 1) + (1 - (sbyte)(aEnabled ? 1 : 0));
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(Canvas, j, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckBitmap.Canvas, Borland.Vcl.Types.Unit.Rect(f*b, 0, (f+1)*b, c), (ushort)64, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckBitmap.TransparentColor, 0u, null);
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
