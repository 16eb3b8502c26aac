/*
 * Object Inspector property editors for object-valued and string properties of these controls.
 * Most class editors follow one cycle: make a temporary object, Assign the current value into it,
 * pass it to a dialog function, call SetObjValue only when the dialog returns true, and free the
 * temporary object in a finally block. GetAttributes controls how the inspector presents each
 * property: an ellipsis button (paDialog), expandable sub-properties, multi-selection, a drop-down
 * list or read-only text. Editors that implement ICustomPropertyDrawing paint their own value
 * cell, mostly as GetSetStr text, and leave the name to DefaultPropertyDrawName. Each static
 * constructor forces the pZALNETORPeCore Unit class constructor to run first.
 */
using System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.VCLEditors;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORGradient;
using ZALNETOR.Vcl.ZALNETORSmallBar;
using ZALNETOR.Vcl.ZALNETORTransparent;
using ZALNETOR.Vcl.ZALNETORCustomMemo;
using ZALNETOR.Vcl.ZALNETORPageControl;
using ZALNETOR.Vcl.ZALNETORSplt;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORAlphaObject;
using ZALNETOR.Vcl.pZALNETORMaskEditorDlg;
using Borland.Studio.ToolsAPI;
using Borland.Vcl;
namespace ZALNETOR.Vcl.pZALNETORPeCore
{
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDButtonLayoutProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty 
    {
        	/// <summary>
        	/// Works on a copy, so cancelling the dialog leaves the property untouched. The finally
        	/// block frees the copy whether the dialog succeeds, is cancelled or throws.
        	/// </summary>
        	public override void Edit() 
	{
		// Created with a null owner, so this code frees it itself in the finally block.
		TLMDButtonLayout vAValue = new TLMDButtonLayout((MarshalByRefObject)null);
		try
		{ 
			vAValue.Assign(GetObjValue() as TLMDButtonLayout);
			if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetButtonLayout(vAValue))
				SetObjValue(vAValue);
		}
		finally
		{ 
			vAValue.Free();
		}
	}

	public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
		Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
		// paDialog shows the ellipsis button that calls Edit. paSubProperties lets the property
		// expand into its fields. paMultiSelect keeps it visible when several components are
		// selected.
		Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect;
		return Result;
	}

        static TLMDButtonLayoutProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }

        public TLMDButtonLayoutProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount){}
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDFillObjectProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty , ICustomPropertyDrawing 
    {
        /// <summary>
        /// Same copy, dialog and write-back cycle as the button layout editor, using the
        /// fill-object dialog.
        /// </summary>
        public override void Edit() 
        {
            TLMDFillObject vAValue = new ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject((MarshalByRefObject)null);
            try
            {
                vAValue.Assign(GetObjValue() as TLMDFillObject);
                if (pLMDCPGetCore.Unit.LMDCPGetFillObject(vAValue))
                    SetObjValue(vAValue);
            }
            finally
            {
                vAValue.Free();
            }
        }
	public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
            Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
            Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect;
            return Result;
	}

	/// <summary>
	/// Does nothing when the value is not a TLMDFillObject, not even clearing the cell. It draws
	/// from a freed-after-use copy rather than from the live value.
	/// </summary>
	public void PropDrawValue(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		if (GetObjValue() is TLMDFillObject)
		{ 
			TLMDFillObject VFill = new TLMDFillObject((MarshalByRefObject)null);
			try
			{ 
				// Clears the whole cell with the canvas's current brush before any text or swatch
				// is drawn.
				ACanvas.FillRect(ARect);
				VFill.Assign(GetObjValue() as TLMDFillObject);
				// No fill and brush fills show text only. Bitmap fills also show text only
				// when there is no bitmap to preview. Every other case draws a 24-pixel swatch.
				switch(VFill.Style)
				{
					case TLMDFillStyle.sfNone:
					case TLMDFillStyle.sfBrush:
						ACanvas.TextOut(ARect.Left + 1, ARect.Top + 1, VFill.GetSetStr());
						break;
					default:
					{
						if (VFill.Bitmap.Empty && (VFill.Style == TLMDFillStyle.sfBitmap))
							ACanvas.TextOut(ARect.Left + 1, ARect.Top + 1, VFill.GetSetStr());
						else
						{ 
							// Shrinks the cell by one pixel on each side and narrows it to a
							// 24-pixel swatch. For a cell (10,20)-(200,36) the swatch becomes
							// (11,21)-(35,35), and the text starts at x=37, y=21.
							TRect VRect = ARect;
							Borland.Vcl.Windows.Unit.InflateRect(ref VRect, - 1, - 1);
							VRect.Right = VRect.Left + 24;
							ACanvas.TextOut(VRect.Right + 2, ARect.Top + 1, VFill.GetSetStr());
							
							TBitmap VBitmap;

							VBitmap = new TBitmap();
							try
							{ 
								// The swatch is drawn off-screen: a bitmap sized from VRect is
								// filled with clBtnFace, the fill is painted over its full extent,
								// and the result is copied to the swatch's top-left corner. The
								// bitmap is freed even if painting throws.
								ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateFromRect(VBitmap, VRect, Borland.Vcl.Graphics.Unit.clBtnFace);
								VFill.FillCanvas(VBitmap.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, VBitmap.Width, VBitmap.Height), Borland.Vcl.Graphics.Unit.clBtnFace);
								ACanvas.Draw(VRect.Left, VRect.Top, VBitmap);
							}
							finally
							{ 
								VBitmap.Free();
							}
						}
						break;
					}
				}
			}
			finally
			{ 
				VFill.Free();
			}
		}
	}

	/// <summary>
	/// Only the value cell is custom-drawn. The name column uses the standard inspector drawing.
	/// </summary>
	public void PropDrawName(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
	}

        static TLMDFillObjectProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }

        public TLMDFillObjectProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount){}
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDFxProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty , ICustomPropertyDrawing 
    {
	/// <summary>
	/// Same copy, dialog and write-back cycle, using the font effects dialog.
	/// </summary>
	public override void Edit() 
	{
		TLMDFxCaption vAValue = new TLMDFxCaption((MarshalByRefObject)null);
		try
		{ 
			vAValue.Assign(GetObjValue() as TLMDFxCaption);
			if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFontFx(vAValue))
				SetObjValue(vAValue);
		}
		finally
		{ 
			vAValue.Free();
		}
	}

	public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
		Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
		Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect;
		return Result;
	}

	/// <summary>
	/// Unlike the fill editor, it clears the cell even when the value is not a TLMDFxCaption. It
	/// reads the live value directly instead of a copy, since it only needs GetSetStr.
	/// </summary>
	public void PropDrawValue(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		ACanvas.FillRect(ARect);
		if (GetObjValue() is TLMDFxCaption)
		{ 
			TLMDFxCaption VEffect = GetObjValue() as TLMDFxCaption;
			ACanvas.TextOut(ARect.Left + 1, ARect.Top + 1, VEffect.GetSetStr());
		}
	}

	public void PropDrawName(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
	}

        static TLMDFxProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }

        public TLMDFxProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount){}
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDGradientProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty , ICustomPropertyDrawing 
    {
	public override void Edit() 
	{
		TLMDGradient vAValue = new TLMDGradient((MarshalByRefObject)null);
		try
		{ 
			vAValue.Assign(GetObjValue() as TLMDGradient);
			if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetGradient(vAValue))
				SetObjValue(vAValue);
		}
		finally
		{ 
			vAValue.Free();
		}
	}

	public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
		Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
		Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect;
		return Result;
	}

	/// <summary>
	/// Uses the same 24-pixel swatch layout as the fill editor, but the label is the type name in
	/// parentheses, "(TLMDGradient)", rather than GetSetStr.
	/// </summary>
	public void PropDrawValue(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		if (GetObjValue() is TLMDGradient)
		{ 
			TLMDGradient vGradient = new TLMDGradient((MarshalByRefObject)null);
			try
			{ 
				ACanvas.FillRect(ARect);
				vGradient.Assign(GetObjValue() as TLMDGradient);
				TRect VRect = ARect;
				Borland.Vcl.Windows.Unit.InflateRect(ref VRect, - 1, - 1);
				VRect.Right = VRect.Left + 24;
				ACanvas.TextOut(VRect.Right + 2, VRect.Top, "(" + typeof(TLMDGradient).Name + ")");
				// Saves the canvas clip region before narrowing it. GetClipRgn copies the existing
				// region into this placeholder and returns 1. Any other result means there is
				// nothing to restore, so the placeholder is deleted and the handle set to 0.
				// Selecting region 0 later removes clipping altogether.
				uint ClipRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, 1, 1);
				try
				{ 
					if (Borland.Vcl.Windows.Unit.GetClipRgn(ACanvas.Handle, ClipRgn) != 1)
					{
						Borland.Vcl.Windows.Unit.DeleteObject(ClipRgn);
						ClipRgn = 0u;
					}
					// Clips painting to the swatch, so PaintGradient cannot paint over the
					// type-name text or the rest of the inspector row.
					Borland.Vcl.Windows.Unit.IntersectClipRect(ACanvas.Handle, VRect.Left, VRect.Top, VRect.Right, VRect.Bottom);
					vGradient.PaintGradient(ACanvas, VRect);
					// Puts back the saved region, or removes clipping when there was none, so
					// later drawing on this canvas is not stuck inside the swatch.
					Borland.Vcl.Windows.Unit.SelectClipRgn(ACanvas.Handle, ClipRgn);
				}
				finally
				{
					Borland.Vcl.Windows.Unit.DeleteObject(ClipRgn);
				}
			}
			finally
			{ 
				vGradient.Free();
			}
		}
	}

	public void PropDrawName(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
	}

        static TLMDGradientProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }

        public TLMDGradientProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount){}
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDSmallBarProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty 
    {
	/// <summary>
	/// Same copy, dialog and write-back cycle, using the small-bar dialog.
	/// </summary>
	public override void Edit() 
	{
		TLMDSmallBar vAValue = new TLMDSmallBar((MarshalByRefObject)null);
		try
		{ 
			vAValue.Assign(GetObjValue() as TLMDSmallBar);
			if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetSmallBar(vAValue))
				SetObjValue(vAValue);
		}
		finally
		{ 
			vAValue.Free();
		}
	}

	public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
		Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
		Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect;
		return Result;
	}

        static TLMDSmallBarProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }
        public TLMDSmallBarProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount){}
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDSplitterBarItemProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty 
    {
      /// <summary>
      /// Does not read or write the property value itself. It hands the first selected component,
      /// cast to TLMDSplitterPanel, and the designer to a dialog that edits the bar items.
      /// </summary>
      public override void Edit() 
	{
		ZALNETOR.Vcl.pZALNETORPeCore.Unit.LMDCPShowBarItemDlg(GetComponent(0) as TLMDSplitterPanel, Designer);
	}

	public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
		Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
		// paReadOnly stops the value from being typed in, so the dialog opened by paDialog is the
		// only way to change it.
		Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paReadOnly;
		return Result;
	}

        static TLMDSplitterBarItemProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }
        public TLMDSplitterBarItemProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDTransparentProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty 
    {
        /// <summary>
        /// Same copy, dialog and write-back cycle, using the transparency dialog.
        /// </summary>
        public override void Edit()
        {
            TLMDTransparent vAValue = new TLMDTransparent((MarshalByRefObject)null);
            try
            {
                vAValue.Assign(GetObjValue() as TLMDTransparent);
                if (pLMDCPGetCore.Unit.LMDCPGetTransparent(vAValue))
                    SetObjValue(vAValue);
            }
            finally
            {
                vAValue.Free();
            }
        }

	public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
            Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
            Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect;
            return Result;
	}

        static TLMDTransparentProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }
        public TLMDTransparentProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDMemoLinesProperty : Borland.Vcl.Design.DesignEditors.TClassProperty
    {
        /// <summary>
        /// Copies the memo's text into a plain TStringList for the dialog. On success it writes the
        /// text straight back into the TLMDMemoStrings object instead of calling SetObjValue.
        /// GetAttributes leaves out paMultiSelect, so only one component's lines are ever involved.
        /// </summary>
        public override void Edit()
        {
            TStringList vAValue = new TStringList();
            try
            {
                vAValue.Text = (GetObjValue() as TLMDMemoStrings).Text;
                if (pLMDCPGetCore.Unit.LMDCPGetStrings((TStrings)vAValue))
                    (GetObjValue() as TLMDMemoStrings).Text = vAValue.Text;
            }
            finally
            {
                vAValue.Free();
            }
        }

        public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes()
        {
            Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
            Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog;
            return Result;
        }

        static TLMDMemoLinesProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }
        public TLMDMemoLinesProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDMaskProperty : Borland.Vcl.Design.DesignEditors.TStringProperty
    {
        /// <summary>
        /// The mask dialog is created with Application as owner. It starts from the current string
        /// and stores the edited text only when the dialog closes with mrOk. The dialog is freed in
        /// every case.
        /// </summary>
        public override void Edit()
        {
            string vAValue = GetStrValue();
            var vDialog = new ZALNETOR.Vcl.pZALNETORMaskEditorDlg.TLMDfrmMaskEditDlg((System.ComponentModel.Component)Borland.Vcl.Forms.Unit.Application);
            try
            {
                vDialog.MaskEdit.Text = vAValue;
                if (vDialog.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
                    SetStrValue(vDialog.MaskEdit.Text);
            }
            finally
            {
                vDialog.Free();
            }
        }
        public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes()
        {
            Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
            Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog;
            return Result;
        }
        static TLMDMaskProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }
        public TLMDMaskProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDTabSheetProperty  : Borland.Vcl.Design.DesignEditors.TComponentProperty 
    {
        /// <summary>
        /// paValueList gives the property a drop-down whose entries come from GetValues.
        /// </summary>
        public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
            Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
            Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paValueList;
            return Result;
	}

	/// <summary>
	/// Lists the Name of each page of the first selected page control, in index order. A control
	/// with no pages produces an empty list.
	/// </summary>
	public override void GetValues(TGetStrProc Proc) 
	{
		TLMDPageControl VParent = GetComponent(0) as TLMDPageControl;
		for(int VCurIndex=0, VCount= VParent.Count;VCurIndex<VCount;VCurIndex++)
			Proc(VParent[VCurIndex].Name);
	}

        static TLMDTabSheetProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }
        public TLMDTabSheetProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDBitmapFXObjectProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty , ICustomPropertyDrawing 
    {
        /// <summary>
        /// Same attributes as the other object editors. Edit below follows the same copy, dialog
        /// and write-back cycle, using the bitmap effect dialog.
        /// </summary>
        public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes()
        {
            Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
            Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect;
            return Result;
        }
        public override void Edit()
        {
            TLMDBitmapEffectObject vAValue = new TLMDBitmapEffectObject((MarshalByRefObject)null);
            try
            {
                vAValue.Assign(GetObjValue() as TLMDBitmapEffectObject);
                if (pLMDCPGetCore.Unit.LMDCPGetBitmapEffectObject(vAValue))
                    SetObjValue(vAValue);
            }
            finally
            {
                vAValue.Free();
            }
        }
	/// <summary>
	/// Always clears the cell, then prints GetSetStr from the live value only when it is a
	/// TLMDBitmapEffectObject.
	/// </summary>
	public void PropDrawValue(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		ACanvas.FillRect(ARect);
		if (GetObjValue() is TLMDBitmapEffectObject)
		{ 
                    TLMDBitmapEffectObject VFx = GetObjValue() as TLMDBitmapEffectObject;
			ACanvas.TextOut(ARect.Left + 1, ARect.Top + 1, VFx.GetSetStr());
		}
	}

	public void PropDrawName(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
	}

        static TLMDBitmapFXObjectProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }
        public TLMDBitmapFXObjectProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDAlphaObjectProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty , ICustomPropertyDrawing 
    {
        /// <summary>
        /// There is no paDialog and no Edit override, so this property can only be expanded into
        /// sub-properties. Its value cell shows GetSetStr text.
        /// </summary>
        public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes()
        {
            Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
            Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties;
            return Result;
        }
	public void PropDrawValue(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		ACanvas.FillRect(ARect);
		if (GetObjValue() is TLMDAlphaObject)
		{ 
                    TLMDAlphaObject AFx = GetObjValue() as TLMDAlphaObject;
			ACanvas.TextOut(ARect.Left + 1, ARect.Top + 1, AFx.GetSetStr());
		}
	}

	public void PropDrawName(TCanvas ACanvas, TRect ARect, bool ASelected) 
	{
		Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyDrawName(this, ACanvas, ARect);
	}

        static TLMDAlphaObjectProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }
        public TLMDAlphaObjectProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDStringListProperty  : Borland.Vcl.Design.DesignEditors.TClassProperty 
    {
	/// <summary>
	/// Builds a name from the root, the first selected component and the property, such as
	/// "Form1.Memo1.Lines". If the IDE already has a module by that name with at least one file,
	/// its first editor is brought forward and no dialog opens. Otherwise the usual copy, dialog
	/// and SetObjValue cycle runs, and the dialog receives the same name.
	/// </summary>
	public override void Edit() 
	{
		TStringList vAValue;
		
		string vModuleName = Borland.Vcl.Classes.TComponentHelper.get_Name(this.Designer.GetRoot()) + "." + Borland.Vcl.Classes.TComponentHelper.get_Name(this.GetComponent(0) as System.ComponentModel.Component) + "." + this.GetName();

		IOTAModule vModule = ((IOTAModuleServices)BorlandIDE.GetService(typeof(IOTAModuleServices))).FindModule(vModuleName);
		if (vModule != null && vModule.ModuleFileCount > 0)
		{
                     vModule.ModuleFileEditors(0).Show();
		}
		else
		{
		vAValue = new TStringList();
		try
		{ 
			vAValue.Assign(GetObjValue() as TStrings);
			if (ZALNETOR.Vcl.pZALNETORPeCore.Unit.LMDCPGetStrings(vAValue, vModuleName))
				SetObjValue(vAValue);
		}
		finally
		{ 
			vAValue.Free();
		}
		}
	}

	public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
		Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
		Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog;
		return Result;
	}

        static TLMDStringListProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }
        public TLMDStringListProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORPeCore")]
    public partial class TLMDHTMLStringProperty  : Borland.Vcl.Design.DesignEditors.TStringProperty 
    {
	/// <summary>
	/// The dialog receives the string by reference and may change it. The property is set only when
	/// the dialog returns true, so a cancelled edit keeps the old text.
	/// </summary>
	public override void Edit() 
	{
		string vValue;

		vValue = GetStrValue();
		if (pLMDCPGetCore.Unit.LMDCPGetHTMLString(ref vValue))
			SetStrValue(vValue);
	}

	public override Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() 
	{
		Borland.Vcl.Design.DesignIntf.TPropertyAttributes Result;
		// paRevertable lets the inspector offer to revert the property to its inherited value,
		// alongside the dialog button and multi-selection.
		Result = Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect | Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paRevertable;
		return Result;
	}

        static TLMDHTMLStringProperty()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCore.Unit).TypeHandle);
        }

        public TLMDHTMLStringProperty(Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
}
