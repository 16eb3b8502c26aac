/*
 * Design-time component editors that give several controls their context-menu verbs in the form
 * designer. Each editor builds the menu through GetVerbCount and GetVerb, and acts on the chosen
 * item in ExecuteVerb. Most verbs hand one property of the edited component to a picker or editor
 * dialog from the helper units; boolean properties are toggled directly. Where an editor adds a
 * verb at the top only in some cases, all three methods apply the same index shift, because the
 * verb index is the only link between them. After a change ExecuteVerb calls Designer.Modified,
 * and where a helper returns false it returns before that call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Studio.ToolsAPI;

using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.ImgList;

using ZALNETOR.Vcl.ZALNETORListBox;
using ZALNETOR.Vcl.ZALNETORFormStyler;
using ZALNETOR.Vcl.ZALNETORMousePositioner;
using ZALNETOR.Vcl.ZALNETORCustomNImage;
using ZALNETOR.Vcl.LMDNImage;
using ZALNETOR.Vcl.ZALNETORPageControl;
using ZALNETOR.Vcl.ZALNETORPanelFill;
using ZALNETOR.Vcl.ZALNETORBaseMeter;
using ZALNETOR.Vcl.ZALNETORCustomProgress;
using ZALNETOR.Vcl.ZALNETORShadowFill;
using ZALNETOR.Vcl.ZALNETORSimplePanel;
using ZALNETOR.Vcl.ZALNETORBackPanel;
using ZALNETOR.Vcl.ZALNETORWaveComp;

namespace ZALNETOR.Vcl.pLMDCECore
{
  public partial class TLMDListBoxComponentEditor : TDefaultEditor {
    /// <summary>
    /// The inherited default editor's Edit passes properties here. A case-insensitive match on
    /// HeaderSections opens that property's own editor, and setting Continue to false ends the
    /// search. This is how Edit in ExecuteVerb case 1 reaches the header sections.
    /// </summary>
    protected internal override void EditProperty(
        [In]IProperty Prop, 
        ref bool Continue) {
      string s = Prop.GetName();
      if (Borland.Vcl.SysUtils.Unit.CompareText(s, "HeaderSections") == 0) {
        Prop.Edit();
        Continue = false;
      }
    }

    /// <summary>
    /// Opens the section dialog on copies of the list box's header sections and header font. On OK
    /// it writes each section width back through the header indexer. It is reached only as verb -1,
    /// which exists only with two or more sections. It does not call Designer.Modified; ExecuteVerb
    /// does after it returns. The dialog has no owner and is freed in the finally block even if
    /// ShowModal throws.
    /// </summary>
    public void ExecuteSectionEditor() {
        TLMDListBox lb = this.Component as TLMDListBox;
        TLMDSectionEditorDlg SectionEditor;
        int i;
        SectionEditor = new TLMDSectionEditorDlg(null);
        try {
          SectionEditor.lb.Header.Sections.Assign(lb.Header.Sections);
          SectionEditor.lb.HeaderFont.Assign(lb.HeaderFont);
          SectionEditor.lb.VirtualAutoWidth = true;
          // Fills the dialog's second list with one row per copied section before the dialog is
          // shown; sized does not read the Sender or the two numbers.
          SectionEditor.sized(SectionEditor.lb, 0, 0);
          // Widths are copied back by position. The dialog's sections came from Assign, so index i
          // names the same section on both sides. Cancel leaves the component untouched.
          if (SectionEditor.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
            for (i = 0; i <= SectionEditor.lb.Header.Sections.Count - 1; i++)
              lb.Header[i] = SectionEditor.lb.Header.Sections.get_Items(i).Width;
        } finally {
          SectionEditor.Free();
        }
    }

    public override void ExecuteVerb(
        int Index) {
      // With more than one header section, an extra Resize Sections verb sits at the top of the
      // menu. The index is lowered by one so that verb becomes case -1. With three sections, menu
      // item 1 becomes case 0 (Items); with one section, item 0 is already Items. GetVerb and
      // GetVerbCount use the same test, so the three must change together.
      if (((this.Component as TLMDListBox).Header.Sections).Count > 1)
        Index--;
      TLMDListBox lb = this.Component as TLMDListBox;

      switch (Index) {
        case -1:
          ExecuteSectionEditor();
          break;
        case 0:
          // The Items editor is looked up as an open IDE module named root, component and Items
          // joined by dots, for example Form1.ListBox1.Items. If such a module has a file, its
          // first editor is brought forward instead of opening the string dialog. This path still
          // breaks out to Designer.Modified.
          string ItemsName = TComponentHelper.get_Name(this.Designer.GetRoot()) + "." + TComponentHelper.get_Name(this.Component) + ".Items";
          IOTAModule Module = (BorlandIDE.GetService(typeof(IOTAModuleServices)) as IOTAModuleServices).FindModule(ItemsName);
          if (Module != null && Module.ModuleFileCount > 0)
            Module.ModuleFileEditors(0).Show();
          else if (!pZALNETORPeCore.Unit.LMDCPGetStrings(lb.Items, ItemsName))
            return;
          break;

        case 1:
          // Edit is the inherited default-editor action; through EditProperty above it lands on
          // HeaderSections.
          Edit();
          break;

        case 2:
          if (!pLMDCPGetCore.Unit.LMDCPGetBevel(lb.Bevel))
            return;
          break;

        case 3:
          // There is no cancel test here: whatever color the picker returns is stored, and
          // Designer.Modified follows.
          lb.Color = Unit.LMDCPGetColorCP(lb.Color);
          break;

        case 4:
          lb.Enabled = !lb.Enabled;
          break;

        case 5:
          if (!pLMDCPGetCore.Unit.LMDCPGetFont(lb.Font))
            return;
          break;

        case 6:
          if (!pLMDCPGetCore.Unit.LMDCPGetFont(lb.HeaderFont))
            return;
          break;
      }
      // Reached by every case that breaks out of the switch, and also by an index outside the
      // listed cases; the early returns skip it when a helper returns false.
      this.Designer.Modified();
    }

    public override string GetVerb(
        int Index) {
      // Same shift as in ExecuteVerb, so a menu position names the same case in both methods.
      if (((this.Component as TLMDListBox).Header.Sections).Count > 1)
        Index--;
      string verb = null;

      switch (Index) {
        case -1:
          verb = "Resize Sections...";
          break;

        case 0:
          verb = "Items";
          break;

        case 1:
          verb = "HeaderSections";
          break;

        case 2:
          verb = "Bevel";
          break;

        case 3:
          verb = "Color";
          break;

        case 4:
          // The suffix comes from Unit.BoolStr at index 1 when Enabled is true and at index 0 when
          // it is false. The caption therefore follows the current state each time the menu is
          // built.
          verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as TLMDListBox).Enabled ? 1 : 0)]);
          break;

        case 5:
          verb = "Font";
          break;

        case 6:
          verb = "HeaderFont";
          break;

        // An index outside the verbs returns null.
        default:
          break;
      }
      return verb;
    }

    public override int GetVerbCount() {
      int count = 0;

      count = 7;
      // Seven fixed verbs, plus Resize Sections with two or more sections: three sections give 8,
      // while one or no section gives 7.
      if (((this.Component as TLMDListBox).Header.Sections).Count > 1)
        count++;
      return count;
    }

    /// <summary>
    /// Forces the type initializer of Unit to run before this editor is used. Its static data, such
    /// as BoolStr read by GetVerb, is then ready. The other static constructors below do the same
    /// for their classes.
    /// </summary>
    static TLMDListBoxComponentEditor() {
        RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDListBoxComponentEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  internal partial class TLMDSectionEditorDlg : TForm {
    public TScrollBox ScrollBox1;
    /// <summary>
    /// lb holds the working copy of the sections that the editors load and read widths back from.
    /// lb1 is rebuilt by sized as a two-column list of section text and width.
    /// </summary>
    public TLMDListBox lb;
    public TLMDListBox lb1;
    public TBevel Bevel1;
    public TButton ok;
    public TButton cancel;
    public TLMDFormStyler fs;
    /// <summary>
    /// Clears lb1 and adds one row per section of lb, holding its text and its width as decimal
    /// text. It reads neither its Sender nor the two numbers, so the editors call it directly with
    /// zeros.
    /// </summary>
    public void sized(
        System.Object Sender, 
        int ASection, 
        int AWidth) {
      int i;

      lb1.Clear();
      for (i = 0; i <= lb.Header.Sections.Count - 1; i++)
        lb1.AddLine(new string[]
        {lb.Header.Sections.get_Items(i).Text, Borland.Vcl.SysUtils.Unit.IntToStr(lb.Header.Sections.get_Items(i).Width)});
    }

    static TLMDSectionEditorDlg() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDSectionEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner) {
      CreateFormControls();
    }
  }

  public partial class TLMDMousePosEditor : TComponentEditor {
    /// <summary>
    /// Every index runs Execute on the positioner, since there is only one verb. Designer.Modified
    /// is not called.
    /// </summary>
    public override void ExecuteVerb(
        int Index) {
      (this.Component as TLMDMousePositioner).Execute();
    }

    public override string GetVerb(
        int Index) {
      // In a VCL menu caption the ampersand marks the following letter as the accelerator key.
      return "&Test...";
    }

    public override int GetVerbCount() {
      return 1;
    }

    static TLMDMousePosEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDMousePosEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  public partial class TLMDNImageComponentEditor : TComponentEditor {
    public override void ExecuteVerb(
        int Index) {
      // nimg serves the shared properties. Case 0 and GetVerb case 4 cast to TLMDNImage instead,
      // for Bitmap and Transparent.
      TLMDCustomNImage nimg = this.Component as TLMDCustomNImage;
      switch (Index) {
        case 0:
          // For a data-bound image the verb reads [DB] No bitmap; choosing it opens no dialog but
          // still breaks out to Designer.Modified.
          if (!Unit.LMDCPIsDBControl(this.Component)) {
            if (!pLMDCPGetCore.Unit.LMDCPGetBitmap((this.Component as TLMDNImage).Bitmap))
              return;
          }
          break;

        case 1:
          if (!pLMDCPGetCore.Unit.LMDCPGetBevel(nimg.Bevel))
            return;
          break;

        case 2:
          nimg.Color = Unit.LMDCPGetColorCP(nimg.Color);
          break;

        case 3:
          // The style picker returns the style to store; with no cancel test, Designer.Modified
          // follows every time.
          nimg.Style = pLMDCPGetCore.Unit.LMDCPGetBitmapStyle(nimg.Style);
          break;

        case 4:
          nimg.Transparent = !nimg.Transparent;
          break;

        case 5:
          if (!pLMDCPGetCore.Unit.LMDCPGetTransparent(nimg.TransparentStyle))
            return;
          break;
      }
      this.Designer.Modified();
    }

    public override string GetVerb(
        int Index) {
      string verb = null;

      switch (Index) {
        case 0:
          // The label depends on the same LMDCPIsDBControl test that ExecuteVerb case 0 uses.
          if (Unit.LMDCPIsDBControl(this.Component))
            verb = "[DB] No bitmap";
          else
            verb = "Bitmap";
          break;

        case 1:
          verb = "Bevel";
          break;

        case 2:
          verb = "Color";
          break;

        case 3:
          verb = "Style";
          break;

        case 4:
          verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as TLMDNImage).Transparent ? 1 : 0)]);
          break;

        case 5:
          verb = "TransparentStyle";
          break;

        default:
          break;
      }
      return verb;
    }

    public override int GetVerbCount() {
      return 6;
    }

    static TLMDNImageComponentEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDNImageComponentEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  public partial class TLMDPageControlEditor : TComponentEditor {
    /// <summary>
    /// Resolves the page control whether the editor was opened on the control itself or on one of
    /// its tab sheets; for a sheet, its PageControl property is used. Any other component, or null,
    /// gives null, which ExecuteVerb skips and GetVerbCount counts as no pages.
    /// </summary>
    protected internal TLMDPageControl GetPageControl() {
      System.ComponentModel.Component comp;
      TLMDPageControl pageControl = null;

      comp = this.Component;
      if (comp != null)
        if (comp is TLMDPageControl)
          pageControl = this.Component as TLMDPageControl;
        else
          if (comp is TLMDTabSheet)
          pageControl = (this.Component as TLMDTabSheet).PageControl;
      return pageControl;
    }

    public override void ExecuteVerb(
        int Index) {
      TLMDPageControl PageControl = GetPageControl();
      if (PageControl != null) {
        // Verb 0 adds a tab sheet owned by the designer root, with a unique name the designer
        // builds from the type name. Setting PageControl puts the sheet in the control before it
        // is made the active page.
        if (Index == 0) {
          TLMDTabSheet tabSheet = new TLMDTabSheet(this.Designer.GetRoot());
          tabSheet.Name =  this.Designer.UniqueName(tabSheet.GetType().Name);
          tabSheet.PageControl = PageControl;
          PageControl.ActivePage = tabSheet;
        } else
          PageControl.ActivePage = PageControl[Index - 2];
        this.Designer.Modified();
        // The new or shown page becomes the designer's selection.
        if (PageControl.ActivePage != null)
          this.Designer.SelectComponent(PageControl.ActivePage);
      }
    }

    public override string GetVerb(
        int Index) {
      switch (Index) {
        case 0: 
          return "&New Page";

        case 1: 
          return "-";

        default:
          // Page entries start at index 2 because 0 and 1 hold New Page and the separator. The
          // caption uses each page's component Name.
          return "Display Page " + (GetPageControl()[Index - 2]).Name;
      }
    }

    public override int GetVerbCount() {
      TLMDPageControl PageControl;
      int count = 0;

      count = 2;
      PageControl = GetPageControl();
      // Page entries appear only with two or more pages: three pages give 5 verbs, and one page
      // gives 2. A null control also gives 2, because the lifted comparison on a null count is
      // false.
      if (PageControl?.Count > 1)
        count += PageControl.Count;
      return count;
    }

    static TLMDPageControlEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDPageControlEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  public partial class TLMDPanelFillComponentEditor : TComponentEditor {
    public override void ExecuteVerb(
        int Index) {
      TLMDPanelFill pnl = this.Component as TLMDPanelFill;
      switch (Index) {
        case 0:
          // The picker takes the image list and both indexes by reference, as ushort. They are
          // written back to the panel only when it returns true. This case breaks out either way,
          // so Designer.Modified is called after a cancel too.
          ushort ListIndex = (ushort)pnl.ListIndex;
          ushort ImageIndex = (ushort)pnl.ImageIndex;
          TCustomImageList ImageList = pnl.ImageList;
          if (pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(this.Designer, ref ImageList, ref ListIndex, ref ImageIndex)) {
            pnl.ImageList = ImageList;
            pnl.ListIndex = ListIndex;
            pnl.ImageIndex = ImageIndex;
          }
          break;

        case 1:
          if (!pLMDCPGetCore.Unit.LMDCPGetFillObject(pnl.FillObject))
            return;
          break;

        case 2:
          if (!pLMDCPGetCore.Unit.LMDCPGetBevel(pnl.Bevel))
            return;
          break;

        case 3:
          // The caption editor's result is stored directly, with no cancel test.
          pnl.Caption = pLMDCPGetBase.Unit.LMDCPGetCaption(pnl.Caption, -1);
          break;

        case 4:
          pnl.Enabled = !pnl.Enabled;
          break;

        case 5:
          if (!pLMDCPGetCore.Unit.LMDCPGetFont(pnl.Font))
            return;
          break;

        case 6:
          if (!pLMDCPGetCore.Unit.LMDCPGetFontFx(pnl.FontFX))
            return;
          break;
      }
      this.Designer.Modified();
    }

    public override string GetVerb(
        int Index) {
      string verb = null;

      switch (Index) {
        case 0:
          verb = "ImageList";
          break;

        case 1:
          verb = "FillObject";
          break;

        case 2:
          verb = "Bevel";
          break;

        case 3:
          verb = "Caption";
          break;

        case 4:
          // Same BoolStr suffix as the other Enabled verbs, picked by the current Enabled value.
          verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as TLMDPanelFill).Enabled ? 1 : 0)]);
          break;

        case 5:
          verb = "Font";
          break;

        case 6:
          verb = "FontFX";
          break;

        default:
          break;
      }

      return verb;
    }

    public override int GetVerbCount() {
      // Must match the seven cases, 0 through 6, in GetVerb and ExecuteVerb.
      return 7;
    }

    static TLMDPanelFillComponentEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDPanelFillComponentEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  public partial class TLMDProgressComponentEditor : TComponentEditor {
    public override void ExecuteVerb(
        int Index) {
      // The Bevel, Caption, font and UseFontColor verbs go through TLMDBaseMeter; only SmallBar
      // needs the TLMDCustomProgress cast. The progress-fill editor below never reaches that case.
      TLMDBaseMeter meter = this.Component as TLMDBaseMeter;
      switch (Index) {
        case 0:
          if (!pLMDCPGetCore.Unit.LMDCPGetSmallBar((this.Component as TLMDCustomProgress).SmallBar))
            return;
          break;

        case 1:
          if (!pLMDCPGetCore.Unit.LMDCPGetBevel(meter.Bevel))
            return;
          break;

        case 2:
          meter.Caption = pLMDCPGetBase.Unit.LMDCPGetCaption(meter.Caption, -1);
          break;

        case 3:
          if (!pLMDCPGetCore.Unit.LMDCPGetFont(meter.Font))
            return;
          break;

        case 4:
          if (!pLMDCPGetCore.Unit.LMDCPGetFont3D(meter.Font3D))
            return;
          break;

        case 5:
          meter.UseFontColor = !meter.UseFontColor;
          break;
      }
      this.Designer.Modified();
    }

    public override string GetVerb(
        int Index) {
      string verb = null;

      switch (Index) {
        case 0:
          verb = "SmallBar";
          break;

        case 1:
          verb = "Bevel";
          break;

        case 2:
          verb = "Caption";
          break;

        case 3:
          verb = "Font";
          break;

        case 4:
          verb = "Font3D";
          break;

        case 5:
          // The suffix follows the current UseFontColor value through Unit.BoolStr, index 1 for
          // true.
          verb = "UseFontColor" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as TLMDBaseMeter).UseFontColor ? 1 : 0)]);
          break;

        default:
          break;
      }
      return verb;
    }

    public override int GetVerbCount() {
      return 6;
    }

    static TLMDProgressComponentEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDProgressComponentEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  public partial class TLMDProgressFillComponentEditor : TLMDProgressComponentEditor {
    /// <summary>
    /// Runs the verbs as GetVerb lists them: ImageList and FillObject, then the inherited verbs from
    /// Bevel on, one index up.
    /// </summary>
    public override void ExecuteVerb(
        int Index) {
      ZALNETOR.Vcl.ZALNETORCustomProgressFill.TLMDCustomProgressFill fill = this.Component as ZALNETOR.Vcl.ZALNETORCustomProgressFill.TLMDCustomProgressFill;
      switch (Index) {
        case 0:
          ushort ListIndex = (ushort)fill.ListIndex;
          ushort ImageIndex = (ushort)fill.ImageIndex;
          TCustomImageList ImageList = fill.ImageList;
          // As in the panel-fill editor, the picked list and indexes are stored only when the
          // picker returns true.
          if (pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(this.Designer, ref ImageList, ref ListIndex, ref ImageIndex)) {
            fill.ImageList = ImageList;
            fill.ListIndex = ListIndex;
            fill.ImageIndex = ImageIndex;
          }
          break;

        case 1:
          if (!pLMDCPGetCore.Unit.LMDCPGetFillObject(fill.FillObject))
            return;
          break;

        default:
          // Index 2 maps to base index 1 (Bevel) and index 6 to base index 5 (UseFontColor), so
          // the base SmallBar case 0 is never reached from here. The base call makes its own
          // Designer.Modified call, so this returns instead of breaking, which would call it a
          // second time.
          base.ExecuteVerb(Index - 1);
          return;
      }
      this.Designer.Modified();
    }

    public override string GetVerb(
        int Index) {
      string verb = null;

      switch (Index) {
        case 1:
          verb = "FillObject";
          break;
        case 0:
          verb = "ImageList";
          break;
        case 2: 
        case 3: 
        case 4: 
        case 5: 
        case 6:
          // Shifted down by one, matching ExecuteVerb: verb 2 is Bevel and verb 6 is UseFontColor,
          // so the base SmallBar label is never shown.
          verb = base.GetVerb(Index - 1);
          break;
        default:
          break;
      }

      return verb;
    }

    public override int GetVerbCount() {
      // Two own verbs plus base verbs 1 through 5.
      return 7;
    }

    static TLMDProgressFillComponentEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDProgressFillComponentEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  /// <summary>
  /// A one-verb editor that opens the same section dialog as the list-box editor's Resize Sections
  /// verb. It also copies the widths back itself and tells the designer.
  /// </summary>
  public class TLMDSectionEditor : TComponentEditor {
    public override void ExecuteVerb(
        int Index) {
      TLMDListBox lb = this.Component as TLMDListBox;
      int i;
      // Every index runs the dialog. It throws before creating the dialog when the list box has
      // fewer than two sections.
      if (((lb.Header.Sections).Count) < 2)
        throw new Exception("One or more Sections required to start Section-Editor dialog!");
      TLMDSectionEditorDlg SectionEditor;
      SectionEditor = new TLMDSectionEditorDlg(null);
      try {
        // The dialog's list box takes the component's width. Its sections are then assigned and
        // each width is set again by index, so the rows that sized builds show the component's
        // widths.
        SectionEditor.lb.Width = lb.Width;
        SectionEditor.lb.Header.Sections.Assign(lb.Header.Sections);
        for (i = 0; i <= lb.Header.Sections.Count - 1; i++)
          SectionEditor.lb.Header.Sections.get_Items(i).Width = lb.Header.Sections.get_Items(i).Width;
        SectionEditor.sized(SectionEditor.lb, 0, 0);
        // On OK, widths are copied back by index and the designer is told. The section count in
        // the dialog matches the component because of the Assign above.
        if (SectionEditor.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
          for (i = 0; i <= lb.Header.Sections.Count - 1; i++)
            lb.Header.Sections.get_Items(i).Width = SectionEditor.lb.Header.Sections.get_Items(i).Width;
          this.Designer.Modified();
        }
        // Refresh runs after OK and after cancel; the finally block frees the owner-less dialog in
        // either case.
        lb.Refresh();
      } finally {
        SectionEditor.Free();
      }
    }

    public override string GetVerb(
        int Index) {
      return "Section-Editor";
    }

    public override int GetVerbCount() {
      return 1;
    }

    static TLMDSectionEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDSectionEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  public partial class TLMDShadowFillComponentEditor : TComponentEditor {
    public override void ExecuteVerb(
        int Index) {
      TLMDShadowFill shdw = this.Component as TLMDShadowFill;
      switch (Index) {
        case 0:
          // The shadow color from the picker is stored with no cancel test, so Designer.Modified
          // always follows.
          shdw.ShadowColor = Unit.LMDCPGetColorCP(shdw.ShadowColor);
          break;

        case 1:
          if (!pLMDCPGetCore.Unit.LMDCPGetBevel(shdw.Bevel))
            return;
          break;
      }
      this.Designer.Modified();
    }

    public override string GetVerb(
        int Index) {
      string verb = null;

      switch (Index) {
        case 0:
          verb = "ShadowColor";
          break;

        case 1:
          verb = "Bevel";
          break;

        default:
          break;
      }
      return verb;
    }

    public override int GetVerbCount() {
      return 2;
    }

    static TLMDShadowFillComponentEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDShadowFillComponentEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  public partial class TLMDSimplePanelComponentEditor : TComponentEditor {
    public override void ExecuteVerb(
        int Index) {
      // A TLMDBackPanel gets an extra ImageList verb at the top. Lowering the index makes that
      // verb case -1: for a back panel, menu item 1 is Bevel, while for other panels item 0 is
      // Bevel. GetVerb and GetVerbCount apply the same type test.
      if (this.Component is TLMDBackPanel)
        Index--;
      TLMDSimplePanel pnl = this.Component as TLMDSimplePanel;
      switch (Index) {
        case -1:
          // Case -1 exists only for a TLMDBackPanel, so this cast finds one. As in the fill
          // editors, the picked values are stored only when the picker returns true.
          TLMDBackPanel pnlB = this.Component as TLMDBackPanel;
          ushort ListIndex = (ushort)pnlB.ListIndex;
          ushort ImageIndex = (ushort)pnlB.ImageIndex;
          TCustomImageList ImageList = pnlB.ImageList;
          if (pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(this.Designer, ref ImageList, ref ListIndex, ref ImageIndex)) {
            pnlB.ImageList = ImageList;
            pnlB.ListIndex = ListIndex;
            pnlB.ImageIndex = ImageIndex;
          }
          break;

        case 0:
          if (!pLMDCPGetCore.Unit.LMDCPGetBevel(pnl.Bevel))
            return;
          break;

        case 1:
          pnl.Color = Unit.LMDCPGetColorCP(pnl.Color);
          break;

        case 2:
          pnl.Enabled = !pnl.Enabled;
          break;

        case 3:
          if (!pLMDCPGetCore.Unit.LMDCPGetFont(pnl.Font))
            return;
          break;

        case 4:
          pnl.Transparent = !pnl.Transparent;
          break;
      }
      this.Designer.Modified();
    }

    public override string GetVerb(
        int Index) {
      // Same shift as in ExecuteVerb, so both methods agree on what each menu position means.
      if (this.Component is TLMDBackPanel)
        Index--;
      string verb = null;

      switch (Index) {
        case -1:
          verb = "ImageList";
          break;

        case 0:
          verb = "Bevel";
          break;

        case 1:
          verb = "Color";
          break;

        case 2:
          verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as TLMDSimplePanel).Enabled ? 1 : 0)]);
          break;

        case 3:
          verb = "Font";
          break;

        case 4:
          verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((this.Component as TLMDSimplePanel).Transparent ? 1 : 0)]);
          break;

        default:
          break;
      }

      return verb;
    }

    public override int GetVerbCount() {
      int count = 0;

      count = 5;
      // Five verbs, or six for a back panel.
      if (this.Component is TLMDBackPanel)
        count++;
      return count;
    }

    static TLMDSimplePanelComponentEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDSimplePanelComponentEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }

  public partial class TLMDWaveEditor : TComponentEditor {
    public override void ExecuteVerb(
        int Index) {
      // Every index opens the wave dialog; Designer.Modified is called only when it returns true.
      if (pZALNETORDsgnCPGetX.Unit.LMDCPGetWave((this.Component as TLMDWaveComp).Wave))
        this.Designer.Modified();
    }

    public override string GetVerb(
        int Index) {
      return "Specify Wave";
    }

    public override int GetVerbCount() {
      return 1;
    }

    static TLMDWaveEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TLMDWaveEditor(
        System.ComponentModel.Component AComponent,
        IDesigner ADesigner) : base(AComponent, ADesigner) {
    }
  }
}
