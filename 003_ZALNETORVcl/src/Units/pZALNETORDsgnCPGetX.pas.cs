/*
 * Static helpers that open editor dialogs for list and image-list values and store remembered file
 * paths in the registry. Most editors follow one pattern: build a dialog, copy the caller's value
 * into it, show it modally, and copy the edited result back only when the user confirms with OK.
 * The dialog is freed in a finally block whatever the outcome. The graphic-list editor is the
 * exception: it reuses one shared dialog and shows it without waiting. Path helpers each open and
 * free their own registry object per call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

using Borland.Delphi;
using Borland.Vcl;

using Borland.Vcl.Design;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Registry;

namespace ZALNETOR.Vcl.Units
{
  public sealed class pZALNETORDsgnCPGetX
  {
    /// <summary>
    /// Indexed by the ordinal of TLMDPathItemType, so its order must follow that enum's. An ordinal
    /// past the last entry throws IndexOutOfRangeException.
    /// </summary>
    internal static string[] ZALNETORItemTypes = new string[] { "Bitmap", "Wave", "Text", "Default", "AVI" };

    public static bool LMDCPEditGraphicList(TComponentEditor aEditor,
      [DefaultParameterValue(null)] TLMDGraphicList aValue)
    {
      bool Result = true;
      try {

        // The dialog is created once, owned by the application, and reused on later calls, so
        // fields set here overwrite those from the previous edit.
        if (pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg == null)
          pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg = new TLMDExtImageListEditorDlg(Borland.Vcl.Forms.Unit.Application);

        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Comp = aEditor.Component;
        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Designer = aEditor.Designer;
        // With no explicit list, the edited component itself is used as the list; if it is not a
        // TLMDGraphicList the cast yields null.
        if (aValue == null)
          pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.ImageList = ((object)aEditor.Component as TLMDGraphicList);
        else
          pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.ImageList = aValue;
        // Show is modeless, so the method returns true at once without waiting for the user.
        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Show();
        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.BringToFront();
        // The caption reads "OwnerName.ComponentName", taken from the component just assigned to
        // Comp.
        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Caption = (TComponentHelper.get_Name(TComponentHelper.get_Owner(pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Comp)) + ".") + TComponentHelper.get_Name(pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Comp);
      }
      finally {
      }
      return Result;
    }
    public static void ZALNETORSaveListPath(TLMDListItemClassType typ, [In] string aValue)
    {
      // Each list type gets its own section under the Editors key, named by
      // ZALNETORListGetTypeName, with a single "Path" value.
      TRegIniFile Reg = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Editors");

      try {
        Reg.WriteString(ZALNETORCustomContainer.ZALNETORListGetTypeName(typ), "Path", aValue);
      }
      finally {
        Reg.Free();
      }
    }
    public static string ZALNETORRestoreListPath(TLMDListItemClassType typ)
    {
      TRegIniFile Reg;
      string Result = "";

      Reg = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Editors");
      try {

        // Gives back an empty string when no path was saved for this type.
        Result = Reg.ReadString(ZALNETORCustomContainer.ZALNETORListGetTypeName(typ), "Path", "");
      }
      finally {
        Reg.Free();
      }
      return Result;
    }
    public static void ZALNETORSaveItemPath(TLMDPathItemType typ, [In] string aValue)
    {
      TRegIniFile Reg = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Shared");

      try {

        // One section "Paths" holds all item kinds, with the value name taken from
        // ZALNETORItemTypes.
        Reg.WriteString("Paths", ZALNETORItemTypes[(int)typ], aValue);
      }
      finally {
        Reg.Free();
      }

    }

    public static string ZALNETORRestoreItemPath([In] TLMDPathItemType typ)
    {
      TRegIniFile Reg;
      string Result = "";
      Reg = new TRegIniFile("SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\Shared");

      try {
        // Reads the value that ZALNETORSaveItemPath wrote, falling back to an empty string.
        Result = Reg.ReadString("Paths", ZALNETORItemTypes[(int)typ], "");
      }
      finally {
        Reg.Free();
      }
      return Result;
    }
    public static string LMDCPGetFilter(TLMDListItemClassType aValue)
    {
      string Result = "";
      // Types not listed here leave Result empty, and the method returns "" with no filter built.
      switch (aValue) {
        case TLMDListItemClassType.cgImage:
          Result = "Image";
          break;
        case TLMDListItemClassType.cgWave:
          Result = "Wave";
          break;
        case TLMDListItemClassType.cgGeneric:
          Result = "Generic";
          break;
        case TLMDListItemClassType.cgBitmap:
          Result = "Bitmap";
          break;
        case TLMDListItemClassType.cgString:
          Result = "String";
          break;
        case TLMDListItemClassType.cgImageListExt:
          Result = "Image";
          break;
      }
      if ((Result ?? "") != "")
        Result = (((Result + "List-Files (*") + ZALNETORCustomContainer.LMDICGetSuffix(aValue, true)) + ")|*") + ZALNETORCustomContainer.LMDICGetSuffix(aValue, true);

      return Result;
    }

    public static bool LMDCPGetGenericList(TLMDGenericList aValue)
    {
      TLMDStdListEditorDlg dlg;
      bool Result = false;
      dlg = new TLMDStdListEditorDlg(null);

      try {
        dlg.SetType(TLMDListItemClassType.cgGeneric);
        // The dialog edits a copy, so the caller's list changes only if the user confirms.
        dlg.GenericList.Assign(aValue);
        dlg.SetLabels(-1, true);
        if (dlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
          (aValue).Assign(dlg.GenericList);
          Result = true;
        }
      }
      finally {
        (dlg).Free();
      }
      return Result;
    }
    public static bool LMDCPGetStringList(TLMDStringList aValue)
    {
      TLMDStdListEditorDlg dlg;
      bool Result = false;
      dlg = new TLMDStdListEditorDlg(null);

      try {
        dlg.SetType(TLMDListItemClassType.cgString);

        // Unlike the sibling editors, the dialog is handed the caller's list object itself rather
        // than a copy of it.
        dlg.StringList = aValue;
        dlg.SetLabels(-1, true);
        if (dlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
          (aValue).Assign(dlg.StringList);
          Result = true;
        }
      }
      finally {
        (dlg).Free();
      }
      return Result;
    }
    public static bool LMDCPGetBitmapList(TLMDBitmapList aValue)
    {
      TLMDStdListEditorDlg dlg;
      bool Result = false;
      dlg = new TLMDStdListEditorDlg(null);

      try {
        dlg.SetType(TLMDListItemClassType.cgBitmap);

        dlg.BitmapList.Assign(aValue);
        dlg.SetLabels(-1, true);
        if (dlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
          (aValue).Assign(dlg.BitmapList);
          Result = true;
        }
      }
      finally {
        (dlg).Free();
      }
      return Result;
    }
    public static bool LMDCPGetImageList(TLMDImageList aValue)
    {
      TLMDStdListEditorDlg dlg;
      bool Result = false;
      dlg = new TLMDStdListEditorDlg(null);

      try {
        dlg.SetType(TLMDListItemClassType.cgImage);

        dlg.ImageList.Assign(aValue);
        dlg.SetLabels(-1, true);
        if (dlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
          aValue.Assign(dlg.ImageList);
          Result = true;
        }
      }
      finally {
        (dlg).Free();
      }
      return Result;
    }
    public static bool LMDCPGetWaveList(TLMDWaveList aValue)
    {
      TLMDStdListEditorDlg dlg;
      bool Result = false;
      dlg = new TLMDStdListEditorDlg(null);

      try {
        dlg.SetType(TLMDListItemClassType.cgWave);

        dlg.WaveList.Assign(aValue);
        dlg.SetLabels(-1, true);
        if (dlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
          (aValue).Assign(dlg.WaveList);
          Result = true;
        }
      }
      finally {
        (dlg).Free();
      }
      return Result;
    }
    /// <summary>
    /// On OK, aValue becomes the list chosen in the dialog. For single-item lists (TLMDBitmapList,
    /// TLMDGraphicList) ListIndex is the selected item. For other lists ListIndex is the chosen
    /// sub-list and ItemIndex the item within it.
    /// </summary>
    public static bool LMDCPGetIMLExt(Borland.Vcl.Design.DesignIntf.IDesigner FDesigner,
      ref TCustomImageList aValue, ref ushort ListIndex, ref ushort ItemIndex)
    {
      TLMDCustImgListSelectDlg dlg;
      bool Result = false;
      dlg = new TLMDCustImgListSelectDlg(null);

      try {
        dlg.Design = FDesigner;
        dlg.FImageList = aValue;
        // The dialog offers the designer's image lists only when a designer is supplied.
        if (FDesigner != null)
          dlg.AddImageLists();
        dlg.SetLabels();
        // If the stored indices cannot be applied, the exception is caught and the dialog still
        // opens with no preselection.
        try {
          if ((aValue is TLMDBitmapList) || (aValue is TLMDGraphicList))
            (dlg.lv).ItemIndex = ListIndex;
          else {
            dlg.SetListIndex(ListIndex);
            (dlg.lv).ItemIndex = ItemIndex;
          }
        }
        catch (Exception) {
        }
        if (dlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
          aValue = dlg.FImageList;
          if ((aValue is TLMDBitmapList) || (aValue is TLMDGraphicList)) {
            aValue = dlg.FImageList;
            // A value of -1 means no selection, so the caller's index is left unchanged.
            if ((dlg.lv).ItemIndex != -1)
              ListIndex = (ushort)(dlg.lv).ItemIndex;
            Result = true;
          }
          else {
            aValue = dlg.FImageList;
            if (dlg.cmb.ItemIndex != -1)
              ListIndex = (ushort)dlg.cmb.ItemIndex;
            if ((dlg.lv).ItemIndex != -1)
              ItemIndex = (ushort)(dlg.lv).ItemIndex;
            Result = true;
          }
        }

      }
      finally {
        (dlg).Free();
      }
      return Result;
    }
    public static bool LMDCPGetIML(TCustomImageList aValue, ref ushort ListIndex,
      ref ushort ItemIndex)
    {
      bool Result;
      // Only ListIndex and ItemIndex reach the caller; any list the user picks is written to this
      // local copy.
      Borland.Vcl.ImgList.TCustomImageList _aValue = aValue;
      Result = LMDCPGetIMLExt(null, ref _aValue, ref ListIndex, ref ItemIndex);
      return Result;
    }
    public static bool LMDCPIMLAddItemsDlg(TLMDCustomImageList src, TLMDCustomImageList target,
      int MainIndex)
    {
      TLMDCustImgListSelectDlg dlg;
      int set_idx, idx;
      TBitmap bmp;
      bool Result = false;
      // Returns false without showing a dialog when either list is missing.
      if ((src == null) || (target == null))
        return Result;
      dlg = new TLMDCustImgListSelectDlg(Borland.Vcl.Forms.Unit.Application);

      bmp = null;
      try {
        dlg.MultiSelect = true;
        dlg.ImageList = src;
        dlg.SetLabels();
        // Lists that hold several sub-lists start on the first one so the view shows its images.
        if (!ZALNETORCont.ZALNETORIsSingleItemImageList(src))
          dlg.SetListIndex(0);
        (dlg.lv).ItemIndex = 0;
        if (dlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
          // Returning inside the try still runs the finally, which frees the dialog.
          if ((dlg.lv).SelCount == 0)
            return Result;
          // One bitmap is reused as a buffer for every image that gets copied.
          if (!(src is TLMDBitmapList))
            bmp = new TBitmap();
          set_idx = 0;
          // Visits every view item from 0 to Count-1. For example, with 3 items idx becomes 2,
          // then 3, and the loop checks 0, 1 and 2. With 0 items idx is -1, so the loop is
          // skipped.
          idx = dlg.lv.Items.Count - 1;
          if (idx >= set_idx) {
            idx++;
            do {
              if (dlg.lv.get_Selected(set_idx)) {
                // Bitmap items are appended as new entries copied from the source, which assumes
                // the target is also a TLMDBitmapList.
                if (src is TLMDBitmapList)
                  (target as TLMDBitmapList).get_Items(target.Add((TLMDListItem)null)).Assign((src as TLMDBitmapList).get_Items(set_idx));
                else {
                  // Other images are taken from the source sub-list chosen in the combo box. Each
                  // one is added with its transparent color as the mask to the target sub-list at
                  // MainIndex.
                  TLMDImageListItem dest = (target as TLMDImageList).get_Items(MainIndex);
                  (src as TLMDImageList).get_Items(dlg.cmb.ItemIndex).GetBitmap(set_idx, bmp);
                  dest.AddMasked(bmp, bmp.TransparentColor);

                }
              }
              set_idx++;

            } while (!(set_idx == idx));
          }
          Result = true;
        }
      }
      finally {
        (dlg).Free();
        (bmp)?.Free();
      }
      return Result;
    }
    public static bool LMDCPIMLAddItemsFromFile([In] string srcName, TLMDCustomImageList Target,
      int MainIndex)
    {
      TLMDCustomImageList src;
      // The temporary source list matches the target's kind, so the items-dialog branches on the
      // same type.
      if (Target is TLMDBitmapList)
        src = new TLMDBitmapList(null);
      else
        src = new TLMDImageList(null);
      try {

        // The loaded list is freed after the dialog returns, so items are copied into the target
        // rather than shared.
        src.LoadFromFile(srcName);
        return LMDCPIMLAddItemsDlg(src, Target, MainIndex);
      }
      finally {
        (src).Free();
      }
    }
    /// <summary>
    /// Loads an image list from a file and lets the user multi-select images. It appends each
    /// selected image, masked by its transparent color, to the single given list item.
    /// </summary>
    public static bool LMDCPIMLAddItemsFromFile([In] string srcName, TLMDImageListItem Target)
    {
      TLMDCustImgListSelectDlg dlg;
      TBitmap bmp = null;
      int set_idx, idx;
      bool Result = false;
      TLMDImageList src = new TLMDImageList(null);
      try {

        src.LoadFromFile(srcName);
        dlg = new TLMDCustImgListSelectDlg(Borland.Vcl.Forms.Unit.Application);

        try {
          dlg.MultiSelect = true;
          dlg.ImageList = src;
          dlg.SetLabels();
          dlg.SetListIndex(0);
          (dlg.lv).ItemIndex = 0;
          if (dlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
            if ((dlg.lv).SelCount == 0)
              return Result;
            bmp = new TBitmap();
            set_idx = 0;
            idx = dlg.lv.Items.Count - 1;
            if (idx >= set_idx) {
              idx++;
              do {
                if (dlg.lv.get_Selected(set_idx)) {
                  // Images come from the source sub-list chosen in the combo box, indexed by their
                  // position in the view.
                  src.get_Items(dlg.cmb.ItemIndex).GetBitmap(set_idx, bmp);
                  Target.AddMasked(bmp, bmp.TransparentColor);

                }
                set_idx++;

              } while (!(set_idx == idx));
            }
            Result = true;
          }
        }
        finally {
          (dlg).Free();
          (bmp)?.Free();
        }

      }
      finally {
        (src).Free();
      }
      return Result;
    }
    public static bool LMDCPGetWave(TLMDWave aWave)
    {
      TLMDStdItemForm StdWaveForm;
      bool Result = false;
      StdWaveForm = new TLMDStdItemForm(null);


      try {
        StdWaveForm.Caption = "Wave Editor";
        // The shared item form is switched to its standalone wave page, and it edits a copy of the
        // wave that is written back only on OK.
        StdWaveForm.nb.ActivePage = "WaveStandAlone";

        StdWaveForm.cWave.Assign(aWave);
        StdWaveForm.SetLabels();

        if (StdWaveForm.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
          (aWave).Assign(StdWaveForm.cWave);
          Result = true;
        }
      }
      finally {
        (StdWaveForm).Free();
      }
      return Result;
    }
  }
}
