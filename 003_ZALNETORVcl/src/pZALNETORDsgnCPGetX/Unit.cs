/*
 * Opens design-time editor dialogs for graphic, image, bitmap, wave, generic and string lists and
 * for single waves, and keeps editor folder paths in the registry. Most editors copy the given
 * object into a newly created dialog, show it modally, and copy the dialog's data back only when
 * the user confirms with OK, freeing the dialog in a finally block. The graphic-list editor is
 * different: it is one shared window, shown without blocking and reused across calls. The path
 * helpers open a registry key on each call. ZALNETORItemTypes, filled by the static constructor,
 * turns a path item type into a registry value name.
 */
using System;
using Borland.Delphi.System;
using Borland.Vcl.CheckLst;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Messages;
using Borland.Vcl.Registry;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Grids;
using Borland.Vcl.Types;
using Borland.Vcl.Forms;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.ImgList;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Consts;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Classes;
using Borland.Vcl.Buttons;

namespace ZALNETOR.Vcl.pZALNETORDsgnCPGetX
{
  using ZALNETOR.Vcl.pZALNETORStdListEditorDlg;
  using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;
  using ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg;
  using ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg;
  using ZALNETOR.Vcl.pZALNETORCst;
  using ZALNETOR.Vcl.ZALNETORGraphicList;
  using ZALNETOR.Vcl.ZALNETORCustomImageList;
  using ZALNETOR.Vcl.ZALNETORWaveList;
  using ZALNETOR.Vcl.ZALNETORCont;
  using ZALNETOR.Vcl.ZALNETORWave;
  using ZALNETOR.Vcl.ZALNETORGenericList;
  using ZALNETOR.Vcl.ZALNETORStringList;
  using ZALNETOR.Vcl.ZALNETORBitmapList;
  using ZALNETOR.Vcl.ZALNETORImageList;
  using ZALNETOR.Vcl.ZALNETORCustomContainer;
  using static ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg.Unit;
  using static ZALNETOR.Vcl.ZALNETORCustomContainer.Unit;
  using static ZALNETOR.Vcl.ZALNETORCont.Unit;
  using static Borland.Vcl.Forms.Unit;
  using static Borland.Vcl.Controls.Unit;

  public class Unit
  {
      private Unit() { }
      /// <summary>
      /// Holds the registry value names, indexed by the byte value of TLMDPathItemType. The static
      /// constructor gives it five entries, so indexes 0 through 4 are the valid range.
      /// </summary>
      internal static string[] ZALNETORItemTypes;


      /// <summary>
      /// Points the shared graphic-list editor at the component and designer of aEditor and shows
      /// it without waiting for the user. When aValue is null, the edited list is the component
      /// cast with as, which gives null for any other component type. No branch sets Result to
      /// false, so the method returns true.
      /// </summary>
      public static bool LMDCPEditGraphicList(TComponentEditor aEditor, TLMDGraphicList aValue = null)
      {
          bool Result = true;
          try
          {
              // The editor is created on first use and owned by Application, so later calls reuse
              // the same window, including any state it still holds.
              if (ZALNETORGraphicListEditorDlg == null)
                  ZALNETORGraphicListEditorDlg = new TLMDExtImageListEditorDlg(Application);
              ZALNETORGraphicListEditorDlg.Comp = aEditor.Component;
              ZALNETORGraphicListEditorDlg.Designer = aEditor.Designer;
              if (aValue == null)
                  ZALNETORGraphicListEditorDlg.ImageList = aEditor.Component as TLMDGraphicList;
              else
                  ZALNETORGraphicListEditorDlg.ImageList = aValue;
              ZALNETORGraphicListEditorDlg.Show();
              ZALNETORGraphicListEditorDlg.BringToFront();
              // The caption is built from the owner's name and the component's name, for example
              // "Form1" and "GraphicList1" give "Form1.GraphicList1". It is set after Show, so it
              // is updated on every call.
              ZALNETORGraphicListEditorDlg.Caption = TComponentHelper.get_Name(TComponentHelper.get_Owner(ZALNETORGraphicListEditorDlg.Comp)) + "." + TComponentHelper.get_Name(ZALNETORGraphicListEditorDlg.Comp);
          }
          finally
          {
          }
          return Result;
      }

      /// <summary>
      /// Writes the value "Path" in a section named after the list type. ZALNETORRestoreListPath
      /// reads back the same section and value.
      /// </summary>
      public static void ZALNETORSaveListPath(TLMDListItemClassType typ, string aValue)
      {
          TRegIniFile Reg;
          Reg = new TRegIniFile(@"SOFTWARE\ZALNETOR Innovative\ZALNETOR-Tools 2007\Editors");
          try
          {
              Reg.WriteString(ZALNETORListGetTypeName(typ), "Path", aValue);
          }
          finally
          {
              // Free runs even if the write raises, so the registry object is released on both
              // paths.
              Reg.Free();
          }
      }



      public static string ZALNETORRestoreListPath(TLMDListItemClassType typ)
      {
          TRegIniFile Reg;
          string Result = "";
          Reg = new TRegIniFile(@"SOFTWARE\ZALNETOR Innovative\ZALNETOR-Tools 2007\Editors");
          try
          {
              // The default "" is returned when nothing has been saved yet for this list type.
              Result = Reg.ReadString(ZALNETORListGetTypeName(typ), "Path", "");
          }
          finally
          {
              Reg.Free();
          }
          return Result;
      }
      /// <summary>
      /// Saves a path shared across editors under section "Paths". The value name comes from
      /// ZALNETORItemTypes, for example the byte value 1 selects "Wave".
      /// </summary>
      public static void ZALNETORSaveItemPath(TLMDPathItemType typ, string aValue)
      {
          TRegIniFile Reg;
          Reg = new TRegIniFile(@"SOFTWARE\ZALNETOR Innovative\ZALNETOR-Tools 2007\Shared");
          try
          {
              Reg.WriteString("Paths", ZALNETORItemTypes[(byte)typ], aValue);
          }
          finally
          {
              Reg.Free();
          }
      }

      public static string ZALNETORRestoreItemPath(TLMDPathItemType typ)
      {
          TRegIniFile Reg;
          string Result = "";
          Reg = new TRegIniFile(@"SOFTWARE\ZALNETOR Innovative\ZALNETOR-Tools 2007\Shared");
          try
          {
              // Uses the same section and value name as ZALNETORSaveItemPath and gives "" when no
              // path is stored.
              Result = Reg.ReadString("Paths", ZALNETORItemTypes[(byte)typ], "");
          }
          finally
          {
              Reg.Free();
          }
          return Result;
      }
      /// <summary>
      /// Builds a file-dialog filter string of the form "&lt;Kind&gt;List-Files
      /// (*&lt;suffix&gt;)|*&lt;suffix&gt;", where the suffix comes from LMDICGetSuffix. Both
      /// image-list types share the "Image" prefix.
      /// </summary>
      public static string LMDCPGetFilter(TLMDListItemClassType aValue)
      {
          string Result = "";
          switch (aValue)
          {
              case TLMDListItemClassType.icImageList:
              case TLMDListItemClassType.icImageListItem:
                  Result = "Image";
                  break;
              case TLMDListItemClassType.icWave:
                  Result = "Wave";
                  break;
              case TLMDListItemClassType.icGeneric:
                  Result = "Generic";
                  break;
              case TLMDListItemClassType.icBitmap:
                  Result = "Bitmap";
                  break;
              case TLMDListItemClassType.icStringList:
                  Result = "String";
                  break;
          }
          // A type that matches no case leaves Result empty, so the caller receives "" instead of
          // a filter.
          if (Result != "")
              Result = Result + "List-Files (*" + LMDICGetSuffix(aValue, true) + ")|*" + LMDICGetSuffix(aValue, true);
          return Result;
      }

      /// <summary>
      /// The dialog has no owner, so the Free in the finally block is its only release. Edits reach
      /// aValue only through Assign after OK, and Cancel leaves aValue untouched.
      /// </summary>
      public static bool LMDCPGetGenericList(TLMDGenericList aValue)
      {
          TLMDStdListEditorDlg Dlg;
          bool Result = false;
          Dlg = new TLMDStdListEditorDlg(null);
          try
          {
              Dlg.SetType(TLMDListItemClassType.icGeneric);
              Dlg.GenericList.Assign(aValue);
              Dlg.SetLabels(-1, true);
              if (Dlg.ShowModal() == mrOk)
              {
                  aValue.Assign(Dlg.GenericList);
                  Result = true;
              }
          }
          finally
          {
              Dlg.Free();
          }
          return Result;
      }

      public static bool LMDCPGetStringList(TLMDStringList aValue)
      {
          TLMDStdListEditorDlg Dlg;
          bool Result = false;
          Dlg = new TLMDStdListEditorDlg(null);
          try
          {
              Dlg.SetType(TLMDListItemClassType.icStringList);
              // Unlike the other list editors, this one sets the dialog's StringList property to
              // aValue instead of filling it through Assign. On OK the dialog's list is assigned
              // back into aValue.
              Dlg.StringList = aValue;
              Dlg.SetLabels(-1, true);
              if (Dlg.ShowModal() == mrOk)
              {
                  aValue.Assign(Dlg.StringList);
                  Result = true;
              }
          }
          finally
          {
              Dlg.Free();
          }
          return Result;
      }
      /// <summary>
      /// Works like LMDCPGetGenericList but for bitmap lists: the list is copied in, and it is
      /// copied back only when the user presses OK.
      /// </summary>
      public static bool LMDCPGetBitmapList(TLMDBitmapList aValue)
      {
          TLMDStdListEditorDlg Dlg;
          bool Result = false;
          Dlg = new TLMDStdListEditorDlg(null);
          try
          {
              Dlg.SetType(TLMDListItemClassType.icBitmap);
              Dlg.BitmapList.Assign(aValue);
              Dlg.SetLabels(-1, true);
              if (Dlg.ShowModal() == mrOk)
              {
                  aValue.Assign(Dlg.BitmapList);
                  Result = true;
              }
          }
          finally
          {
              Dlg.Free();
          }
          return Result;
      }

      /// <summary>
      /// Works like LMDCPGetGenericList but for image lists, with the dialog switched to the
      /// icImageList layout.
      /// </summary>
      public static bool LMDCPGetImageList(TLMDImageList aValue)
      {
          TLMDStdListEditorDlg Dlg;
          bool Result = false;
          Dlg = new TLMDStdListEditorDlg(null);
          try
          {
              Dlg.SetType(TLMDListItemClassType.icImageList);
              Dlg.ImageList.Assign(aValue);
              Dlg.SetLabels(-1, true);
              if (Dlg.ShowModal() == mrOk)
              {
                  aValue.Assign(Dlg.ImageList);
                  Result = true;
              }
          }
          finally
          {
              Dlg.Free();
          }
          return Result;
      }

      /// <summary>
      /// Works like LMDCPGetGenericList but for wave lists. It returns true only after OK.
      /// </summary>
      public static bool LMDCPGetWaveList(TLMDWaveList aValue)
      {
          TLMDStdListEditorDlg Dlg;
          bool Result = false;
          Dlg = new TLMDStdListEditorDlg(null);
          try
          {
              Dlg.SetType(TLMDListItemClassType.icWave);
              Dlg.WaveList.Assign(aValue);
              Dlg.SetLabels(-1, true);
              if (Dlg.ShowModal() == mrOk)
              {
                  aValue.Assign(Dlg.WaveList);
                  Result = true;
              }
          }
          finally
          {
              Dlg.Free();
          }
          return Result;
      }
      /// <summary>
      /// Lets the user pick an image and passes the choice back through the ref arguments. Bitmap
      /// and graphic lists are flat, so the list view indexes their entries directly and ListIndex
      /// stores that position. Other lists hold sub-lists, so the combo's index goes to ListIndex
      /// and the list view's index goes to ItemIndex. aValue is replaced by the dialog's list,
      /// which can differ when a designer adds other lists.
      /// </summary>
      public static bool LMDCPGetIMLExt(IDesigner FDesigner, ref TCustomImageList aValue, ref ushort ListIndex, ref ushort ItemIndex)
      {
          TLMDCustImgListSelectDlg Dlg;
          bool Result = false;
          Dlg = new TLMDCustImgListSelectDlg(null);
          try
          {
              Dlg.Design = FDesigner;
              Dlg.FImageList = aValue;
              // Other image lists are offered only when a designer is supplied. LMDCPGetIML passes
              // null, so it never adds them.
              if (FDesigner != null)
                  Dlg.AddImageLists();
              Dlg.SetLabels();
              try
              {
                  // Any exception raised while preselecting the stored indexes is swallowed, so
                  // the dialog still opens with its default selection.
                  if (aValue is TLMDBitmapList || aValue is TLMDGraphicList)
                      Dlg.lv.ItemIndex = (int)ListIndex;
                  else
                  {
                      Dlg.SetListIndex(ListIndex);
                      Dlg.lv.ItemIndex = (int)ItemIndex;
                  }
              }
              catch (Exception)
              {
              }
              if (Dlg.ShowModal() == mrOk)
              {
                  aValue = Dlg.FImageList;
                  if (aValue is TLMDBitmapList || aValue is TLMDGraphicList)
                  {
                      aValue = Dlg.FImageList;
                      // An index of -1 means nothing is selected. The ref value then keeps its old
                      // content, yet Result is still true.
                      if (Dlg.lv.ItemIndex != -1)
                          ListIndex = (ushort)Dlg.lv.ItemIndex;
                      Result = true;
                  }
                  else
                  {
                      aValue = Dlg.FImageList;
                      if (Dlg.cmb.ItemIndex != -1)
                          ListIndex = (ushort)Dlg.cmb.ItemIndex;
                      if (Dlg.lv.ItemIndex != -1)
                          ItemIndex = (ushort)Dlg.lv.ItemIndex;
                      Result = true;
                  }
              }
          }
          finally
          {
              Dlg.Free();
          }
          return Result;

      }
      /// <summary>
      /// Calls LMDCPGetIMLExt without a designer. aValue is copied into a local variable, so only
      /// the two indexes reach the caller, not a different list chosen in the dialog.
      /// </summary>
      public static bool LMDCPGetIML(TCustomImageList aValue, ref ushort ListIndex, ref ushort ItemIndex)
      {
          var imageList = aValue;
          return LMDCPGetIMLExt(null, ref imageList, ref ListIndex, ref ItemIndex);
      }
      /// <summary>
      /// Shows src in a multi-select dialog and copies the chosen entries into target. It returns
      /// false if either list is null or if the user confirms with nothing selected.
      /// </summary>
      public static bool LMDCPIMLAddItemsDlg(TLMDCustomImageList src, TLMDCustomImageList target, int MainIndex)
      {

          bool accepted = false;
          if (src != null && target != null)
          {
              TLMDCustImgListSelectDlg Dlg;
              Dlg = new TLMDCustImgListSelectDlg(Application);
              TBitmap aBmp = null;
              try
              {
                  Dlg.MultiSelect = true;
                  Dlg.ImageList = src;
                  Dlg.SetLabels();
                  // Lists made of sub-lists start on the first sub-list; single-item lists skip
                  // this step.
                  if (!ZALNETORIsSingleItemImageList(src))
                      Dlg.SetListIndex(0);
                  Dlg.lv.ItemIndex = 0;
                  if (Dlg.ShowModal() == mrOk)
                  {
                      // Returning here still runs the finally block, so the dialog is freed and
                      // false is returned.
                      if (Dlg.lv.SelCount == 0)
                          return accepted;
                      if (!(src is TLMDBitmapList))
                          aBmp = new TBitmap();
                      int i;
                      for (i = 0; i <= Dlg.lv.Items.Count - 1; i++)
                          if (Dlg.lv.get_Selected(i))
                              if (src is TLMDBitmapList)
                                  (target as TLMDBitmapList)[target.Add((TLMDListItem)null)].Assign((src as TLMDBitmapList)[i]);
                              else
                              {
                                  // Each selected image i of the sub-list chosen in the combo is
                                  // appended to target's sub-list MainIndex. The bitmap's
                                  // TransparentColor serves as the mask color.
                                  TLMDImageListItem Item = ((TLMDImageList)target)[MainIndex];
                                  ((TLMDImageList)src)[Dlg.cmb.ItemIndex].GetBitmap(i, aBmp);
                                  Item.AddMasked(aBmp, aBmp.TransparentColor);
                              }
                      accepted = true;
                  }
              }
              finally
              {
                  Dlg.Free();
                  aBmp?.Free();
              }
          }
          return accepted;

      }
      /// <summary>
      /// Loads the file into a temporary list of the target's kind: a bitmap list if Target is one,
      /// otherwise an image list. It then hands the work to LMDCPIMLAddItemsDlg. The temporary list
      /// has no owner and is freed after the dialog returns or after loading raises.
      /// </summary>
      public static bool LMDCPIMLAddItemsFromFile(string srcName, TLMDCustomImageList Target, int MainIndex)
      {
          TLMDCustomImageList src;
          if (Target is TLMDBitmapList)
              src = new TLMDBitmapList(null);
          else
              src = new TLMDImageList(null);
          try
          {
              src.LoadFromFile(srcName);
              return LMDCPIMLAddItemsDlg(src, Target, MainIndex);
          }
          finally
          {
              src.Free();
          }

      }
      /// <summary>
      /// Adds the selected images from the first sub-list of a file-loaded image list straight into
      /// one image-list item. If LoadFromFile raises, the dialog is never created, and the outer
      /// finally block still frees srcIml.
      /// </summary>
      public static bool LMDCPIMLAddItemsFromFile(string srcName, TLMDImageListItem Target)
      {
          TLMDCustImgListSelectDlg Dlg;
          TBitmap aItem = null;
          bool accepted = false;
          TLMDImageList srcIml = new TLMDImageList(null);
          try {
            srcIml.LoadFromFile(srcName);

            Dlg = new TLMDCustImgListSelectDlg(Application);
          
          try
          {
              Dlg.MultiSelect = true;
              Dlg.ImageList = srcIml;
              Dlg.SetLabels();
              Dlg.SetListIndex(0);
              Dlg.lv.ItemIndex = 0;
              if (Dlg.ShowModal() == mrOk)
              {
                  if (Dlg.lv.SelCount == 0)
                      return accepted;
                  aItem = new TBitmap();
                  int i;
                  for (i = 0; i <= Dlg.lv.Items.Count - 1; i++)
                      if (Dlg.lv.get_Selected(i))
                      {
                          // The combo's current sub-list is the source, so images are taken from
                          // whichever sub-list the user switched to. Each image is masked with its
                          // own TransparentColor.
                          srcIml[Dlg.cmb.ItemIndex].GetBitmap(i, aItem);
                          Target.AddMasked(aItem, aItem.TransparentColor);
                      }
                  accepted = true;
              }
          }
          finally
          {
              Dlg.Free();
              aItem?.Free();
          }
          }
          finally {
            srcIml.Free();
          }
          return accepted;

      }
      /// <summary>
      /// Edits a single wave on the stand-alone wave page of the item form. The wave is copied in
      /// with Assign and written back only after OK.
      /// </summary>
      public static bool LMDCPGetWave(TLMDWave aWave)
      {
          TLMDStdItemForm Dlg;
          bool Result = false;
          Dlg = new TLMDStdItemForm(null);
          try
          {
              Dlg.Caption = "Wave Editor";
              // The notebook page is chosen by its name, so this string must match a page name of
              // TLMDStdItemForm.
              Dlg.nb.ActivePage = "WaveStandAlone";
              Dlg.cWave.Assign(aWave);
              Dlg.SetLabels();
              if (Dlg.ShowModal() == mrOk)
              {
                  aWave.Assign(Dlg.cWave);
                  Result = true;
              }
          }
          finally
          {
              Dlg.Free();
          }
          return Result;
      }
      /// <summary>
      /// Fills the lookup table once, before first use. The order of the entries sets which name
      /// each byte value of TLMDPathItemType reads and writes in the registry.
      /// </summary>
      static Unit()
      {
          ZALNETORItemTypes = new string[5]
          {"Bitmap","Wave","Text","Default","AVI"}
          ;
      }
      /// <summary>
      /// Does nothing when called; it takes no arguments and returns nothing.
      /// </summary>
      public static void bc()
      {
      }

  }
}
