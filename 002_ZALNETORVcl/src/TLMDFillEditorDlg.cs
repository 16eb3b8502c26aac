/*
 * Edits the fill object of the preview test. Combos choose style and tile mode by position, check
 * boxes toggle three clip options, and buttons open editors for the brush, bitmap and gradient.
 * SetLabels copies the settings back into the controls and copies the bitmap, brush and gradient
 * into three smaller previews. FShow stays false until the form's first activation and gates the
 * refresh after combo changes.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORFillObjectEditorDlg")]
	public class TLMDFillEditorDlg : Borland.Vcl.Forms.TForm
	{
		public Borland.Vcl.ExtCtrls.TBevel Bevel1;
		public Borland.Vcl.ComCtrls.TPageControl nb;
		public Borland.Vcl.ComCtrls.TTabSheet TabSheet1;
		public Borland.Vcl.ComCtrls.TTabSheet TabSheet2;
		public Borland.Vcl.ComCtrls.TTabSheet TabSheet3;
		public Borland.Vcl.StdCtrls.TLabel Label2;
		public Borland.Vcl.StdCtrls.TComboBox cmbStyle;
		public Borland.Vcl.StdCtrls.TLabel Label4;
		public Borland.Vcl.StdCtrls.TComboBox cmbTile;
		public TLMDFill test;
		public TLMDNImage iTest;
		public TLMDFill btest;
		public Borland.Vcl.ComCtrls.TTabSheet TabSheet4;
		public TLMDSimpleLabel info;
		public TLMDFill gTest;
		public Borland.Vcl.StdCtrls.TButton ok;
		public Borland.Vcl.StdCtrls.TButton Button1;
		public Borland.Vcl.StdCtrls.TButton reset;
		public Borland.Vcl.StdCtrls.TCheckBox ck1;
		public Borland.Vcl.StdCtrls.TCheckBox ck2;
		public Borland.Vcl.StdCtrls.TCheckBox ck3;
		public Borland.Vcl.StdCtrls.TButton btnBitmap;
		public Borland.Vcl.StdCtrls.TButton btnbrush;
		public Borland.Vcl.StdCtrls.TButton btnGradient;
		/// <summary>
		/// False from FormCreate until the first OnActivate, and true from then on.
		/// </summary>
		internal bool FShow;
		/// <summary>
		/// Copies a new fill object's defaults into the preview, destroys the temporary, then
		/// refreshes the controls.
		/// </summary>
		public void resetClick(object Sender)
		{
			TLMDFillObject a = new TLMDFillObject(null);
			test.FillObject.Assign(a);
			a.Destroy();
			SetLabels();
		}
		public void tabChange(object Sender, int NewTab, ref bool AllowChange)
		{}
		public void FormActivate(object Sender)
		{
			if (!FShow)
			{
				FShow = true;
			}
		}
		public void FormCreate(object Sender)
		{
			FShow = false;
			intfZALNETORThemes.ZALNETORSetCtlXP(this, true);
		}
		public void cmbChange(object Sender)
		{
			TLMDFillObject a = test.FillObject;
			if (Equals(Sender, cmbStyle))
			{
				a.Style = (TLMDFillStyle)(int)(byte)cmbStyle.ItemIndex;
				// Asks the whole form, not only the preview, to repaint.
				Invalidate();
			}
			else
			{
				if (Equals(Sender, cmbTile))
				{
					a.TileMode = (TLMDTileMode)(int)(byte)cmbTile.ItemIndex;
				}
			}
			if (FShow)
			{
				SetLabels();
			}
		}
		/// <summary>
		/// Shared by the three editor buttons: the matching sub-object of the preview fill goes to
		/// its editor, and SetLabels runs whichever button was clicked.
		/// </summary>
		public void Button1Click(object Sender)
		{
			if (Equals(Sender, btnbrush))
			{
				pLMDCPGetBase.LMDCPGetBrush(test.FillObject.Brush);
			}
			else
			{
				if (Equals(Sender, btnBitmap))
				{
					pLMDCPGetCore.LMDCPGetBitmap(test.FillObject.Bitmap);
				}
				else
				{
					if (Equals(Sender, btnGradient))
					{
						pLMDCPGetCore.LMDCPGetGradient(test.FillObject.Gradient);
					}
				}
			}
			SetLabels();
		}
		/// <summary>
		/// Each check box ORs in or ANDs out its own clip flag and leaves the other two alone; with
		/// ClipPath and ClipRect set, unchecking ck1 leaves ClipRect.
		/// </summary>
		public void ck1Click(object Sender)
		{
			TLMDFillObject a = test.FillObject;
			if (Equals(Sender, ck1))
			{
				if (ck1.Checked)
				{
					a.Options = a.Options | TLMDFillOptions.fo_ClipPath;
				}
				else
				{
					a.Options = a.Options & ~TLMDFillOptions.fo_ClipPath;
				}
			}
			else
			{
				if (Equals(Sender, ck2))
				{
					if (ck2.Checked)
					{
						a.Options = a.Options | TLMDFillOptions.fo_ClipRect;
					}
					else
					{
						a.Options = a.Options & ~TLMDFillOptions.fo_ClipRect;
					}
				}
				else
				{
					if (Equals(Sender, ck3))
					{
						if (ck3.Checked)
						{
							a.Options = a.Options | TLMDFillOptions.fo_ClipRegion;
						}
						else
						{
							a.Options = a.Options & ~TLMDFillOptions.fo_ClipRegion;
						}
					}
				}
			}
		}
		/// <summary>
		/// Style and tile mode go into ItemIndex by ordinal, the bitmap, brush and gradient go into
		/// iTest, btest and gTest, and each clip flag goes into its check box.
		/// </summary>
		public void SetLabels()
		{
			TLMDFillObject a = test.FillObject;
			cmbStyle.ItemIndex = (int)(sbyte)(int)a.Style;
			cmbTile.ItemIndex = (int)(sbyte)(int)a.TileMode;
			iTest.Bitmap = a.Bitmap;
			btest.FillObject.Brush = a.Brush;
			gTest.FillObject.Gradient = a.Gradient;
			ck1.Checked = ((int)(a.Options & TLMDFillOptions.fo_ClipPath) != 0);
			ck2.Checked = ((int)(a.Options & TLMDFillOptions.fo_ClipRect) != 0);
			ck3.Checked = ((int)(a.Options & TLMDFillOptions.fo_ClipRegion) != 0);
		}
		/// <summary>
		/// Runs the unit class's static initializer before this form type is used.
		/// </summary>
		static TLMDFillEditorDlg()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORFillObjectEditorDlg).TypeHandle);
		}
		public TLMDFillEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}
		[Borland.Delphi.System.TIdentifierAttribute("CreateNew")]
		public TLMDFillEditorDlg(System.ComponentModel.Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310)0)] Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310 a) : base(AOwner, Dummy, a)
		{
		}
	}
	
}
