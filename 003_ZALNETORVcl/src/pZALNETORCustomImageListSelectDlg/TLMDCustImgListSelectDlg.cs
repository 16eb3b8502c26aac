/*
 * Provides a dialog for choosing an image list and browsing its images, one row per image in an
 * owner-drawn list box. AddImageLists fills the ll list view with the two global container lists
 * and, when a designer is set, with each image list the designer names through GetLists. Clicking
 * a row assigns the ImageList property. Assigning ImageList runs SetLabels, which rebuilds the
 * header sections, the combo box and the rows, then SetListIndex(0) picks the first sub-list.
 * Design must be assigned after the form is created, because FormCreate clears it and FormActivate
 * disables the list view without it.
 */
namespace ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg {
  using System; using System.IO; using System.Collections; using System.ComponentModel; using System.Runtime.InteropServices;
  using Borland.Delphi.System; using Borland.Vcl.Types; using Borland.Vcl.Forms; using Borland.Vcl.StdCtrls; using Borland.Vcl.ExtCtrls; using Borland.Vcl.Menus; using Borland.Vcl.ImgList; using Borland.Vcl.ComCtrls; using Borland.Vcl.Design.DesignIntf; using Borland.Vcl.Design.DesignEditors; using Borland.Vcl.Controls; using Borland.Vcl.Graphics; using Borland.Vcl.Buttons; using Borland.Vcl.Windows; using Borland.Vcl.Classes; using Borland.Vcl.Consts; using Borland.Vcl.TypInfo; using Borland.Vcl.Design.DesignConst; using Borland.Vcl.SysUtils;
  using ZALNETOR.Vcl.ZALNETORCustomImageList; using ZALNETOR.Vcl.ZALNETORBitmapList; using ZALNETOR.Vcl.ZALNETORGraphUtils; using ZALNETOR.Vcl.ZALNETORCont; using ZALNETOR.Vcl.ZALNETORImageList; using ZALNETOR.Vcl.ZALNETORGraphicList; using ZALNETOR.Vcl.ZALNETOR3DCaption; using Borland.Vcl.Variants; using Borland.Studio.ToolsAPI; 
  using static Borland.Vcl.SysUtils.Unit; using static Borland.Vcl.Graphics.Unit; using static Borland.Vcl.Controls.Unit; using static ZALNETOR.Vcl.ZALNETORGraphUtils.Unit; using static ZALNETOR.Vcl.ZALNETORCont.Unit;
  public partial class TLMDCustImgListSelectDlg : Borland.Vcl.Forms.TForm {
    /// <summary>
    /// ll lists the candidate image lists, lv is the owner-drawn list box of images, and the widths
    /// of the Header sections set the column layout used by lbDrawItem.
    /// </summary>
    public Borland.Vcl.ExtCtrls.TPanel ZALNETORSimplePanel2; public Borland.Vcl.StdCtrls.TLabel Label1; public Borland.Vcl.StdCtrls.TComboBox cmb; public Borland.Vcl.ExtCtrls.TPanel ZALNETORSimplePanel1; public Borland.Vcl.StdCtrls.TButton btnOk; public Borland.Vcl.StdCtrls.TButton btnCancel; public Borland.Vcl.StdCtrls.TButton Button2; public Borland.Vcl.ComCtrls.TListView ll; public Borland.Vcl.Controls.TImageList ImageList1; public Borland.Vcl.StdCtrls.TListBox lv; public Borland.Vcl.ComCtrls.THeaderControl Header; 

    // DT_CENTER | DT_VCENTER | DT_SINGLELINE
    private const ushort CenteredText = 0x25;

    #region DFM
      //Events
      public void lbDrawItem(TWinControl Control, int Index, TRect Rect, Borland.Vcl.Windows.TOwnerDrawState State) {

        TCanvas Canvas;
        // n is the row index; for single-item lists it is also the image index.
        int n = Index;
        int i;
        TColor color;

        var r = Rect;
        Canvas = ((Borland.Vcl.StdCtrls.TCustomListBox) lv).Canvas;
        // Selected rows use the system highlight colours, and other rows use the list box colours,
        // so the text stays readable on either fill.
        if ((State & Borland.Vcl.Windows.TOwnerDrawState.odSelected) != 0) {
          Canvas.Brush.Color = clHighlight;
          color = clHighlightText;
        } else {
          color = lv.Font.Color;
          Canvas.Brush.Color = lv.Color;
        }
        Canvas.Font.Color = color;
        Canvas.Brush.Style = TBrushStyle.bsSolid;
        Canvas.FillRect(Rect);
        // The clear brush makes the text that follows draw transparently over the fill just
        // painted.
        Canvas.Brush.Style = TBrushStyle.bsClear;
        // The first column centres the row number in section 0 minus a 2-pixel margin: with
        // Rect.Left 0 and width 48, r.Right is 46.
        r.Right = r.Left+Header.Sections.get_Items(0).Width-2;
        ZALNETORDrawTextExt(((Borland.Vcl.StdCtrls.TCustomListBox) lv).Canvas,IntToStr(n),null,r,CenteredText);
        // Single-item lists add an ID column from section 1 and draw image n. Other lists draw
        // item n of the sub-list chosen in the combo box.
        if (ZALNETORIsSingleItemImageList(ImageList))  {
          r.Left = r.Right+2;
          r.Right = r.Left +Header.Sections.get_Items(1).Width-4;
          // The ID shown is the bitmap entry's Ident, the graphic item's Index, or just the row
          // number for other list types.
          if (ImageList is TLMDBitmapList)
            ZALNETORDrawTextExt(((Borland.Vcl.StdCtrls.TCustomListBox) lv).Canvas,IntToStr((ImageList as TLMDBitmapList)[n].Ident),null,r,CenteredText);
          else
      if (ImageList is TLMDGraphicList)
             ZALNETORDrawTextExt(((Borland.Vcl.StdCtrls.TCustomListBox) lv).Canvas,IntToStr((ImageList as TLMDGraphicList).Graphics.get_Items(n).Index),null,r,CenteredText);
          else
             ZALNETORDrawTextExt(((Borland.Vcl.StdCtrls.TCustomListBox) lv).Canvas,IntToStr(n),null,r,CenteredText);
          i = n;
        } else
          i = cmb.ItemIndex;
        // Tracing the single-item layout: r.Right 46, ID from 48 to 92, so the image starts at 96.
        r.Left = r.Right+4;
        // An invalid item shows the none text, centred in the last header section.
        if (!LMDIMLIsValidItem(ImageList,i,n )) {
          r.Right = r.Left+Header.Sections.get_Items(Header.Sections.Count-1).Width-4;
          ZALNETORDrawTextExt(((Borland.Vcl.StdCtrls.TCustomListBox) lv).Canvas,Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srNone") ,null,r,CenteredText) ;
        } else
        {
          r.Top = r.Top+2;
          // The image rectangle is clipped to the row. A 32-pixel-high image in a 20-pixel row
          // gets r.Bottom = Rect.Bottom - 2.
          if (LMDIMLItemWidth(ImageList,i) < Rect.Right-r.Left)
            r.Right = r.Left + LMDIMLItemWidth(ImageList,i);
          else
            r.Right = Rect.Right;
          if (LMDIMLItemHeight(ImageList,i) < lv.ItemHeight-4)
            r.Bottom = r.Top + LMDIMLItemHeight(ImageList,i);
          else
            r.Bottom = Rect.Bottom-2;

          // Both the sub-list index i and the item index n are passed, so one call covers both
          // kinds of list.
          LMDIMLDrawExt(((Borland.Vcl.StdCtrls.TCustomListBox) lv).Canvas,r,0x0610,ImageList,i,n);
        }
      }

      public void FormCreate(object Sender) {
          // FDesigner is cleared here, so a Design value set before the form is created is lost.
          tmp = new Borland.Vcl.Graphics.TBitmap();
          FDesigner = null;
        }

      public void FormDestroy(object Sender) {
          tmp.Free();
       }

      /// <summary>
      /// ItemIndex -1 means nothing is chosen, so the rows are left as they are.
      /// </summary>
      public void cmbChange(object Sender) {
          if (cmb.ItemIndex != -1)
             SetListIndex(cmb.ItemIndex);
        }

      /// <summary>
      /// A double-click accepts the current row and closes the modal dialog.
      /// </summary>
      public void lbDblClick(object Sender) {
 	      ModalResult = mrOk;
        }
      /// <summary>
      /// This button closes with mrOk but clears the field, so the caller reads a null ImageList.
      /// </summary>
      public void Button2Click(object Sender) {
          FImageList = null;
          ModalResult = mrOk;
        }

      /// <summary>
      /// Without a designer, the choice of image list is locked to whatever ImageList already
      /// holds.
      /// </summary>
      public void FormActivate(object Sender) {
           if (FDesigner == null)
              ll.Enabled=false;
        }

      public void llClick(object Sender) {
          // The list is reassigned only when the clicked row differs from the row holding the
          // current list. This avoids rebuilding the rows when the same row is clicked again.
          if (!Equals(ll.FindData(0,ImageList,true,false),ll.Selected))
             if (ll.Selected != null)
                ImageList = ll.Selected.Data as TCustomImageList;
        }

      public void lvCustomDrawItem(Borland.Vcl.ComCtrls.TCustomListView  Sender, Borland.Vcl.ComCtrls.TListItem Item, Borland.Vcl.ComCtrls.TCustomDrawState State, ref bool DefaultDraw) {
           DefaultDraw = true;
        }
      #endregion DFM
      #region Miscellaneous

    internal Borland.Vcl.Graphics.TBitmap tmp;
    /// <summary>
    /// Mirrors lv.MultiSelect, which SetMultiSelect sets together with it.
    /// </summary>
    internal bool FSelect;
    internal Borland.Vcl.Design.DesignIntf.IDesigner FDesigner;
    public TCustomImageList FImageList;

    internal void SetMultiSelect(bool aValue) {
      FSelect = aValue;
      lv.MultiSelect = aValue;
    }

      internal void SetImageList(TCustomImageList aValue) {
        // The field is stored first because SetLabels reads it through the ImageList getter.
        FImageList = aValue;
        SetLabels();
        // The combo box has items only for lists with sub-lists, and SetListIndex(0) then fills
        // the rows for the first one. Single-item lists already got their rows in SetLabels.
        if (cmb.Items.Count > 0)
           SetListIndex(0);
      }

      internal void GetLists([In] string S) {
       // Called once for each component name the designer reports. The type label is "ZALNETOR" for
       // single-item lists, "LMDL" for other ZALNETOR lists and "VCL" for the rest.
       var o = ((Borland.Vcl.Design.DesignIntf.IDesigner60) FDesigner).GetComponent(S);
       string sName;
       if (o is TLMDCustomImageList)
        if (ZALNETORIsSingleItemImageList(o as TLMDCustomImageList))
          sName = "ZALNETOR";
        else
          sName = "LMDL";
       else
        sName = "VCL";
       AddItem(sName,LMDIMLCount(o as TCustomImageList,0),S,o);
      }

      /// <summary>
      /// Storing the list object in Data lets FindData find its row later. The sub-items are the
      /// count followed by the name.
      /// </summary>
      internal void AddItem([In] string sType, int sCount, [In] string sName, object sData) {
       var ListItem = ll.Items.Add();
       ListItem.Caption = sType;
       ListItem.Data = sData;
       ListItem.SubItems.Add(IntToStr(sCount));
       ListItem.SubItems.Add(sName);
      }

      public void AddImageLists() {
        // Clearing first keeps repeated calls from adding duplicate rows.
        ll.Items.Clear();
        AddItem("ZALNETOR",ZALNETORContainer.BitmapList.Count,ZALNETOR_ICGLOBALBML,ZALNETORContainer.BitmapList);
        AddItem("LMDL",ZALNETORContainer.ImageList.Count,ZALNETOR_ICGLOBALIML,ZALNETORContainer.ImageList);
        if (FDesigner != null) {
          // The type data limits the designer's enumeration to TCustomImageList descendants, and
          // each name found is passed to GetLists.
          var TypeData = Borland.Vcl.TypInfo.Unit.GetTypeData(typeof(Borland.Vcl.ImgList.TCustomImageList));
          ((Borland.Vcl.Design.DesignIntf.IDesigner60) FDesigner).GetComponentNames(TypeData,
          GetLists);
        }
        // Reselects the row whose Data is the current list.
        ll.Selected = ll.FindData(0,FImageList,true,false);
      }

      public void SetLabels() {
        lv.Items.Clear();
        Header.Sections.Clear();
        cmb.Clear();
        if (ImageList != null) {
          // Both layouts total 250 pixels: Nr 48, ID 48 and Image 154 without the combo box, or Nr
          // 48 and Image 202 with it.
          cmb.Enabled = !ZALNETORIsSingleItemImageList(ImageList) && LMDIMLCount(ImageList,-1) > 0;
          Label1.Enabled = cmb.Enabled;
          AddSection(this,"Nr." ,48);
          if (! cmb.Enabled) {
            AddSection(this,"ID",48);
            AddSection(this,"Image",154);
          } else
            AddSection(this,"Image",202);

          // Combo entries use each sub-list's Description, falling back to "NoName n". Rows in the
          // list box are captioned from 1, while lbDrawItem draws from the 0-based index.
          if (cmb.Enabled)
            {for (var n=0; n <= LMDIMLCount(ImageList,-1)-1; n++)
               if ((ImageList is TLMDCustomImageList) && (((ImageList as TLMDCustomImageList)[n].Description) != ""))
                 cmb.Items.Add((ImageList as TLMDCustomImageList)[n].Description);
               else
                 cmb.Items.Add("NoName "+ IntToStr(n));}
           else
            {for (var n=0; n <= LMDIMLCount(ImageList,-1)-1; n++)
              lv.Items.Add(IntToStr(n+1));}
        }
       }


      public void SetListIndex(int nr) {
        if (ImageList != null) {
          if (!ZALNETORIsSingleItemImageList(ImageList)) {
            // ItemIndex is set only when the combo box has entries to select.
            if (cmb.Items.Count > 0)
              cmb.ItemIndex = nr;
            // The rows are rebuilt with one entry per item in sub-list nr.
            TLMDCustomImageList ImgList = ImageList as TLMDCustomImageList;
            lv.Items.Clear();
            {for (var n=0; n <= ImgList.ItemCount(nr) -1; n++)
              lv.Items.Add(IntToStr(n+1));}
          }
          // Selects the first row whenever there is one.
          if (lv.Items.Count > 0)
            lv.ItemIndex = 0;
        }
      }
        #endregion Miscellaneous
        #region properties

      [BrowsableAttribute(false)]
      public Borland.Vcl.Design.DesignIntf.IDesigner Design{
        get{
            return FDesigner;
          }
      set{
        FDesigner = value;
        }
      }

      [BrowsableAttribute(false)]
      public TCustomImageList ImageList{
        get{
            return FImageList;
          }
      set{
        SetImageList(value);
        }
      }

      [BrowsableAttribute(false)]
      public bool MultiSelect{
        get{
            return FSelect;
          }
      set{
        SetMultiSelect(value);
        }
      }

      #endregion properties
      public TLMDCustImgListSelectDlg(System.ComponentModel.Component AOwner): base(AOwner) {
        CreateFormControls();
      }

      public TLMDCustImgListSelectDlg(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue((Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d)0)] Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d l):
      base(AOwner,Dummy,l)
      {CreateFormControls();}

      /// <summary>
      /// Static helper that takes the dialog explicitly. It appends a header section whose width
      /// lbDrawItem later reads to place its columns.
      /// </summary>
      static private void AddSection([In] TLMDCustImgListSelectDlg Self, [In] string capt, int w) {
        var Item = Self.Header.Sections.Add();
        Item.Text = capt;
        Item.Width = w;
      }

    }
}
