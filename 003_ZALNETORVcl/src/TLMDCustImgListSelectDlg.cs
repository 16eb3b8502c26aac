/*
 * Provides a modal form that picks an image list and an item inside it. AddImageLists fills ll
 * with the two global container lists and, when a designer is set, every image list component it
 * names. Assigning ImageList rebuilds the header columns and either the combo of sub-lists or the
 * rows of lv. Choosing a combo entry then refills lv with that sub-list's items, and lbDrawItem
 * paints each row by the header section widths. Double-click closes with mrOk, while Button2
 * clears the chosen list before closing.
 */
namespace ZALNETOR.Vcl
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Design;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.ComCtrls;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Design.DesignIntf;
    using Borland.Vcl.ExtCtrls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.ImgList;
    using Borland.Vcl.StdCtrls;
    using Borland.Vcl.TypInfo;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.Units;

    [TUnitName("ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg")]
    public class TLMDCustImgListSelectDlg : TForm
    {
        #region Designer Managed Code

        public TPanel ZALNETORSimplePanel2;
        public TLabel Label1;
        public TComboBox cmb;
        public TPanel ZALNETORSimplePanel1;
        public TButton btnOk;
        public TButton btnCancel;
        public TButton Button2;
        public TListView ll;
        public TImageList ImageList1;
        public TListBox lv;
        public THeaderControl Header;

        #endregion

        /// <summary>
        /// Passed unchanged as the flag argument of every ZALNETORDrawText call in lbDrawItem.
        /// </summary>
        private const UInt16 DrawTextFlags = 0x25;
        /// <summary>
        /// Passed unchanged as the flag argument of LMDIMLDrawExt.
        /// </summary>
        private const UInt16 DrawImageFlags = 0x610;

        /// <summary>
        /// Created in FormCreate and freed in FormDestroy, so it lives exactly as long as the form.
        /// </summary>
        internal TBitmap tmp;
        /// <summary>
        /// Kept in step with lv.MultiSelect by SetMultiSelect.
        /// </summary>
        internal bool FSelect;
        internal IDesigner FDesigner;
        /// <summary>
        /// Writing this field directly, as Button2Click does, skips SetImageList, so the labels and
        /// rows are not rebuilt.
        /// </summary>
        public TCustomImageList FImageList;

        /// <summary>
        /// Paints one lv row in columns taken from Header.Sections: the row number, then an ID
        /// column for single-item lists only, then the image. With sections 48/48/154 and Rect.Left
        /// 0, the number spans 0..46 and the ID spans 48..92. The image then starts at 96, while
        /// for other lists it starts at 50.
        /// </summary>
        public void lbDrawItem(TWinControl Control, int Index, TRect Rect, TOwnerDrawState State)
        {
            TCanvas LCanvas = this.lv.Canvas;
            int i = Index;
            TColor LColor;
            // Bit 0 of the state set marks a selected row, which gets fixed highlight colors;
            // other rows use the list box's own font and background colors.
            if ((((byte)(State)) & 1) != 0)
            {
                LCanvas.Brush.Color = ((TColor)(-16777203));
                LColor = ((TColor)(-16777202));
            }
            else
            {
                LColor = this.lv.Font.Color;
                LCanvas.Brush.Color = this.lv.Color;
            }
            this.Canvas.Font.Color = LColor;
            LCanvas.Brush.Style = TBrushStyle.bsSolid;
            LCanvas.FillRect(Rect);
            // The background is filled first, and the clear brush keeps the text drawn afterwards
            // from painting over it.
            LCanvas.Brush.Style = TBrushStyle.bsClear;
            int LIndex;
            TRect LRect = Rect;
            LRect.Right = LRect.Left + this.Header.Sections[0].Width - 2;
            ZALNETORGraphUtils.ZALNETORDrawText(this.lv.Canvas, Borland.Vcl.SysUtils.Unit.IntToStr(i), ((TLMD3DCaption)(null)), LRect, DrawTextFlags);
            // For single-item lists the row index is itself the image index. For other lists the
            // combo picks the sub-list and the row index is the item within it.
            if (ZALNETORCont.ZALNETORIsSingleItemImageList(this.ImageList))
            {
                LRect.Left = LRect.Right + 2;
                LRect.Right = LRect.Left + this.Header.Sections[1].Width - 4;
                // The ID column shows the bitmap's Ident for TLMDBitmapList, the graphic's Index
                // for TLMDGraphicList, and otherwise the row index.
                if (this.ImageList is TLMDBitmapList)
                {
                    ZALNETORGraphUtils.ZALNETORDrawText(this.lv.Canvas, Borland.Vcl.SysUtils.Unit.IntToStr(((TLMDBitmapList)this.ImageList).Items[i].Ident), ((TLMD3DCaption)(null)), LRect, DrawTextFlags);
                }
                else
                {
                    if (this.ImageList is TLMDGraphicList)
                    {
                        ZALNETORGraphUtils.ZALNETORDrawText(this.lv.Canvas, Borland.Vcl.SysUtils.Unit.IntToStr(((TLMDGraphicList)this.ImageList).Graphics.Items[i].Index), ((TLMD3DCaption)(null)), LRect, DrawTextFlags);
                    }
                    else
                    {
                        ZALNETORGraphUtils.ZALNETORDrawText(this.lv.Canvas, Borland.Vcl.SysUtils.Unit.IntToStr(i), ((TLMD3DCaption)(null)), LRect, DrawTextFlags);
                    }
                }
                LIndex = i;
            }
            else
            {
                LIndex = this.cmb.ItemIndex;
            }
            LRect.Left = LRect.Right + 4;
            // An item the list reports as invalid shows the srNone text in the image column
            // instead of a picture.
            if (!(ZALNETORCont.LMDIMLIsValidItem(this.ImageList, LIndex, i)))
            {
                LRect.Right = LRect.Left + this.Header.Sections[2].Width - 4;
                ZALNETORGraphUtils.ZALNETORDrawText(this.lv.Canvas, Borland.Vcl.Consts.Unit.srNone, ((TLMD3DCaption)(null)), LRect, DrawTextFlags);
            }
            else
            {
                LRect.Top = LRect.Top + 2;
                // The image keeps its own size unless that exceeds the space left. With Rect.Right
                // 250 and LRect.Left 96, a 200-pixel-wide image is clipped to 154. The height is
                // capped at ItemHeight minus 4, measured from the 2-pixel top inset.
                if (ZALNETORCont.LMDIMLItemWidth(this.ImageList, LIndex) < (Rect.Right - LRect.Left))
                {
                    LRect.Right = LRect.Left + ZALNETORCont.LMDIMLItemWidth(this.ImageList, LIndex);
                }
                else
                {
                    LRect.Right = Rect.Right;
                }
                if (ZALNETORCont.LMDIMLItemHeight(this.ImageList, LIndex) < (this.lv.ItemHeight - 4))
                {
                    LRect.Bottom = LRect.Top + ZALNETORCont.LMDIMLItemHeight(this.ImageList, LIndex);
                }
                else
                {
                    LRect.Bottom = Rect.Bottom - 2;
                }
                ZALNETORCont.LMDIMLDrawExt(this.lv.Canvas, LRect, DrawImageFlags, this.ImageList, LIndex, i);
            }
        }

        public void FormCreate(object Sender)
        {
            this.tmp = new TBitmap();
            this.FDesigner = null;
        }

        public void FormDestroy(object Sender)
        {
            this.tmp.Free();
        }

        public void cmbChange(object Sender)
        {
            // An index of -1 means no entry is chosen, so the rows are left as they are.
            if (this.cmb.ItemIndex != (-1))
            {
                this.SetListIndex(this.cmb.ItemIndex);
            }
        }

        public void lbDblClick(object Sender)
        {
            this.ModalResult = TModalResult.mrOk;
        }

        public void Button2Click(object Sender)
        {
            this.FImageList = null;
            this.ModalResult = TModalResult.mrOk;
        }

        public void FormActivate(object Sender)
        {
            // Without a designer only the global lists are shown, and ll is disabled so the list
            // cannot be switched.
            if (this.FDesigner == null)
            {
                this.ll.Enabled = false;
            }
        }

        public void llClick(object Sender)
        {
            // Reassigns only when the selected row differs from the row holding the current list,
            // so reselecting the same list does not rebuild the labels. A row whose Data is not a
            // TCustomImageList sets ImageList to null.
            if ((!(object.Equals(this.ll.FindData(0, ((object)(this.ImageList)), true, false), this.ll.Selected)))
                        && (this.ll.Selected != null))
            {
                this.ImageList = this.ll.Selected.Data as TCustomImageList;
            }
        }

        public void lvCustomDrawItem(TCustomListView Sender, TListItem Item, TCustomDrawState State, ref bool DefaultDraw)
        {
            // Leaves all list view drawing to the default painter.
            DefaultDraw = true;
        }

        [System.ComponentModel.Browsable(false)]
        public IDesigner Design
        {
            get
            {
                IDesigner Result = FDesigner;
                return Result;
            }
            set
            {
                FDesigner = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public TCustomImageList ImageList
        {
            get
            {
                TCustomImageList Result = FImageList;
                return Result;
            }
            set
            {
                SetImageList(value);
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool MultiSelect
        {
            get
            {
                bool Result = FSelect;
                return Result;
            }
            set
            {
                SetMultiSelect(value);
            }
        }

        internal void SetMultiSelect(bool aValue)
        {
            this.FSelect = aValue;
            this.lv.MultiSelect = aValue;
        }

        /// <summary>
        /// The order matters: the list is stored before SetLabels reads it, and the first combo
        /// entry is then chosen so that lv shows its items. Single-item lists leave the combo
        /// empty, and their rows come from SetLabels alone.
        /// </summary>
        internal void SetImageList(TCustomImageList aValue)
        {
            this.FImageList = aValue;
            this.SetLabels();
            if (this.cmb.Items.Count > 0)
            {
                this.SetListIndex(0);
            }
        }

        /// <summary>
        /// Runs once for each component name the designer reports. A TLMDCustomImageList is tagged
        /// "ZALNETOR" when single-item and "LMDL" otherwise; any other component is tagged "VCL".
        /// The count column uses LMDIMLCount with argument 0.
        /// </summary>
        internal void GetLists([In] string S)
        {
            Component LValue = ((IDesigner60)(this.FDesigner)).GetComponent(S);
            string LType;
            if (LValue is TLMDCustomImageList)
            {
                if (ZALNETORCont.ZALNETORIsSingleItemImageList(((TCustomImageList)(((TLMDCustomImageList)LValue)))))
                {
                    LType = "ZALNETOR";
                }
                else
                {
                    LType = "LMDL";
                }
            }
            else
            {
                LType = "VCL";
            }
            this.AddItem(LType, ZALNETORCont.LMDIMLCount(LValue as TCustomImageList, 0), S, LValue);
        }

        /// <summary>
        /// Data holds the list object itself, which is what llClick reads and what FindData matches
        /// in AddImageLists.
        /// </summary>
        internal void AddItem([In] string sType, int sCount, [In] string sName, object sData)
        {
            TListItem LItem = this.ll.Items.Add();
            LItem.Caption = sType;
            LItem.Data = sData;
            LItem.SubItems.Add(Borland.Vcl.SysUtils.Unit.IntToStr(sCount));
            LItem.SubItems.Add(sName);
        }

        /// <summary>
        /// Rebuilds ll from scratch: the two global container lists come first, then the designer's
        /// components in the order it reports them. The row whose Data equals FImageList is
        /// selected at the end.
        /// </summary>
        public void AddImageLists()
        {
            this.ll.Items.Clear();
            this.AddItem("ZALNETOR", ZALNETORCont.ZALNETORContainer.BitmapList.Count, ZALNETORCont.ZALNETOR_ICGLOBALBML, ZALNETORCont.ZALNETORContainer.BitmapList);
            this.AddItem("LMDL", ZALNETORCont.ZALNETORContainer.ImageList.Count, ZALNETORCont.ZALNETOR_ICGLOBALIML, ZALNETORCont.ZALNETORContainer.ImageList);
            if (this.FDesigner != null)
            {
                // Asks the designer only for components of the TCustomImageList type.
                TTypeData LData = Borland.Vcl.TypInfo.Unit.GetTypeData(TCustomImageList.ClassInfo());
                ((IDesigner60)this.FDesigner).GetComponentNames(LData, new TGetStrProc(this.GetLists));
            }
            this.ll.Selected = this.ll.FindData(0, ((object)(this.FImageList)), true, false);
        }

        /// <summary>
        /// Clears rows, columns and combo, then rebuilds them for the current list. A null list
        /// leaves all three empty.
        /// </summary>
        public void SetLabels()
        {
            this.lv.Items.Clear();
            this.Header.Sections.Clear();
            this.cmb.Clear();
            if (this.ImageList != null)
            {
                // The combo is usable only for lists that are not single-item and whose count for
                // -1 is above zero. For those lists, lv stays empty until SetListIndex fills it.
                this.cmb.Enabled = !ZALNETORCont.ZALNETORIsSingleItemImageList(this.ImageList) && ZALNETORCont.LMDIMLCount(this.ImageList, -1) > 0;
                this.Label1.Enabled = this.cmb.Enabled;
                // Both layouts total 250 pixels: 48+48+154 with an ID column, or 48+202 without
                // one.
                ZALNETORItemToColumn(this, "Nr.", 48);
                if (!(this.cmb.Enabled))
                {
                    ZALNETORItemToColumn(this, "ID", 48);
                    ZALNETORItemToColumn(this, "Image", 154);
                }
                else
                {
                    ZALNETORItemToColumn(this, "Image", 202);
                }
                if (this.cmb.Enabled)
                {
                    for (int i = 0; i <= ZALNETORCont.LMDIMLCount(this.ImageList, -1) - 1; i++)
                    {
                        // The type check guards the Contents cast. Entries without a description
                        // get zero-based names such as "NoName 0", while lv rows are numbered from
                        // 1.
                        if (this.ImageList is TLMDCustomImageList && !string.IsNullOrEmpty(((TLMDCustomImageList)this.ImageList).Contents[i].Description))
                        {
                            this.cmb.Items.Add(((TLMDCustomImageList)this.ImageList).Contents[i].Description);
                        }
                        else
                        {
                            this.cmb.Items.Add("NoName " + Borland.Vcl.SysUtils.Unit.IntToStr(i));
                        }
                    }
                }
                else
                {
                    for (int i = 0; i <= ZALNETORCont.LMDIMLCount(this.ImageList, -1) - 1; i++)
                    {
                        this.lv.Items.Add(Borland.Vcl.SysUtils.Unit.IntToStr(i + 1));
                    }
                }
            }
        }

        /// <summary>
        /// For lists that are not single-item, nr selects the combo entry, and lv gets one row per
        /// item of that sub-list. The first row is then selected if any exist.
        /// </summary>
        public void SetListIndex(int nr)
        {
            if (this.ImageList != null)
            {
                if (!(ZALNETORCont.ZALNETORIsSingleItemImageList(this.ImageList)))
                {
                    if (this.cmb.Items.Count > 0)
                    {
                        this.cmb.ItemIndex = nr;
                    }
                    TLMDCustomImageList LImageList = this.ImageList as TLMDCustomImageList;
                    this.lv.Items.Clear();
                    for (int i = 0; i <= LImageList.ItemCount(nr) - 1; i++)
                    {
                        this.lv.Items.Add(Borland.Vcl.SysUtils.Unit.IntToStr(i + 1));
                    }
                }
                if (this.lv.Items.Count > 0)
                {
                    this.lv.ItemIndex = 0;
                }
            }
        }

        static TLMDCustImgListSelectDlg()
        {
            // Runs the unit class's static setup before this form type is first used.
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORCustomImageListSelectDlg).TypeHandle);
        }

        public TLMDCustImgListSelectDlg(Component AOwner)
            : base(AOwner)
        {
        }

        /// <summary>
        /// Constructor with the CreateNew signature: a dummy argument and a create mode, passed
        /// straight to TForm.
        /// </summary>
        [TIdentifier("CreateNew")]
        public TLMDCustImgListSelectDlg(Component AOwner, [DefaultParameterValue(0)] int Dummy, [DefaultParameterValue(TCustomForm.__n0be0df517a220723ab663310.poDesigned)] [In] TCustomForm.__n0be0df517a220723ab663310 CreateMode)
            : base(AOwner, Dummy, CreateMode)
        {
        }
        /// <summary>
        /// Appends one header section. The call order in SetLabels fixes the Sections indexes 0, 1
        /// and 2 that lbDrawItem reads for its column widths.
        /// </summary>
        private static void ZALNETORItemToColumn([In] TLMDCustImgListSelectDlg Self, [In] string capt, int w)
        {
            THeaderSection LSection = Self.Header.Sections.Add();
            LSection.Text = capt;
            LSection.Width = w;
        }
    }
}
