/*
 * Design-time component editors that add context-menu verbs to label, list box, mouse positioner,
 * image and page control components. Each editor reports a verb count and a caption per index.
 * Where it acts, it also runs the verb, and all three must agree on index numbering, including the
 * shifts some editors make when the component's state adds entries. Most verbs open a helper
 * dialog or toggle a property and then tell the designer the form changed. A false result from a
 * dialog helper returns early, so nothing is marked modified. Each editor's static constructor
 * forces the pLMDCECore class constructor to run first, so its static data such as BoolStr exists
 * before any caption reads it.
 */
namespace ZALNETOR.Vcl {
  using System;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Vcl.Design;
  using Borland.Vcl;
  using Borland.Vcl.Classes;
  using Borland.Vcl.Design.DesignEditors;
  using Borland.Vcl.Design.DesignIntf;
  using Borland.Studio.ToolsAPI;
  using ZALNETOR.Vcl;
  using ZALNETOR.Vcl.Units;
  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pLMDCECore")]
  public class TLMDLabelComponentEditor : TComponentEditor {
    static TLMDLabelComponentEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
      }
    /// <summary>
    /// The index layout must match GetVerbCount, so indices 7 and 8 only appear once the count has
    /// grown for custom or glyph labels.
    /// </summary>
    public override string GetVerb(int Index) {
      string result;
      switch (Index) {
        case 0:
          // When LMDCPIsDBControl reports the component as data-aware, the first entry is labelled
          // as having no caption instead of Caption.
          if (pLMDCECore.LMDCPIsDBControl(((TComponentEditor)this).Component)) result = "[DB] No caption available"; else result = "Caption";
          break;
        case 1:
          // Boolean state is shown by indexing BoolStr with 1 for true and 0 for false, so the
          // text follows the current AutoSize value. For this and the other toggles, the component
          // must be a TLMDBaseLabel, because the as-cast yields null otherwise.
          result = "AutoSize"+Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(pLMDCECore.BoolStr[((((TComponentEditor)this).Component as TLMDBaseLabel).AutoSize ? 1 : 0)]);
          break;
        case 2:
          result = "Color";
          break;
        case 3:
          result = "Font";
          break;
        case 4:
          // Simple and glyph labels get a Font3D entry; every other label gets FontFX.
          if ((((TComponentEditor)this).Component is TLMDCustomSimpleLabel)||(((TComponentEditor)this).Component is TLMDGlyphLabel)) result = "Font3D"; else result = "FontFX";
          break;
        case 5:
          result = "MultiLine"+Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(pLMDCECore.BoolStr[((((TComponentEditor)this).Component as TLMDBaseLabel).MultiLine ? 1 : 0)]);
          break;
        case 6:
          result = "Transparent"+Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(pLMDCECore.BoolStr[((((TComponentEditor)this).Component as TLMDBaseLabel).Transparent ? 1 : 0)]);
          break;
        case 7:
          // Glyph labels offer ImageList at this slot, and other labels offer Bevel.
          if (((TComponentEditor)this).Component is TLMDGlyphLabel) result = "ImageList"; else result = "Bevel";
          break;
        case 8:
          result = "Alignment";
          break;
        default:
          result = "";
          break;
        }
      return result;
      }
    public override int GetVerbCount() {
      int result;
      // Starts from the seven verbs shared by all labels and adds one for a TLMDCustomLabel and
      // two for a TLMDCustomGlyphLabel. For example, a custom label that is not a glyph label gets
      // 8 verbs, indices 0 to 7.
      result = 7;
      if (((TComponentEditor)this).Component is TLMDCustomLabel) result = result+1;
      if (((TComponentEditor)this).Component is TLMDCustomGlyphLabel) result = result+2;
      return result;
      }
    public TLMDLabelComponentEditor(Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner) {
      }
    }
  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pLMDCECore")]
  public class TLMDListBoxComponentEditor : TDefaultEditor {
    /// <summary>
    /// Called by the default editor for each property while Edit walks them. On the property whose
    /// name matches HeaderSections case-insensitively (CompareText returns 0), it opens that
    /// property's editor and clears Continue so no further property is visited. Verb 1 reaches this
    /// through Edit.
    /// </summary>
    protected internal override void EditProperty([System.Runtime.InteropServices.In]IProperty Prop, ref bool Continue) {
      string propName;
      propName = Prop.GetName();
      if (Borland.Vcl.SysUtils.Unit.CompareText(propName, "HeaderSections")==0) {
        Prop.Edit();
        Continue = false;
        }
      }
    /// <summary>
    /// Edits a copy of the header: the sections and header font are assigned into the dialog's own
    /// list box. Only the section widths are written back, and only when ShowModal returns 1.
    /// </summary>
    public void ExecuteSectionEditor() {
      ZALNETORListBoxHeaderSecEd Ed;
      // The dialog has no owner, so the finally block must free it even if copying or showing
      // throws.
      Ed = new ZALNETORListBoxHeaderSecEd((Component)(null));
      try {
        Ed.lb.Header.Sections.Assign(((TLMDListBox)((TComponentEditor)this).Component).Header.Sections);
        Ed.lb.HeaderFont.Assign(((TLMDListBox)((TComponentEditor)this).Component).HeaderFont);
        Ed.lb.VirtualAutoWidth = true;
        Ed.sized(Ed.lb, 0, 0);
        if (Ed.ShowModal()==1) {
          // Widths are copied back by position through set_SectionWidth, so section i of the
          // dialog feeds section i of the component.
          for (int i = 0, loopTo = Ed.lb.Header.Sections.Count - 1; i <= loopTo; i++) {
            ((TLMDListBox)((TComponentEditor)this).Component).Header.set_SectionWidth(i, Ed.lb.Header.Sections.get_Items(i).Width);
            }
          }
        }
      finally {
        Ed.Free();
        }
      }
    public override void ExecuteVerb(int Index) {
      TLMDListBox Component;
      string s;
      // With more than one header section, an extra Resize Sections verb sits at index 0, so every
      // index shifts down by one and that verb becomes -1. GetVerb and GetVerbCount apply the same
      // test. For example, with three sections verb 1 becomes 0 and opens Items, while with one
      // section verb 0 is Items directly.
      if (((TLMDListBox)((TComponentEditor)this).Component).Header.Sections.Count>1) --Index;
      Component = ((TComponentEditor)this).Component as TLMDListBox;
      switch (Index) {
        case -1:
          ExecuteSectionEditor();
          break;
        case 0:
          // The items module is keyed by root name, component name and Items, for example
          // Form1.ListBox1.Items. If such a module is already open with at least one file, its
          // first editor is shown instead of the string dialog, and Modified still follows.
          s = TComponentHelper.get_Name(((IDesigner60)(((TComponentEditor)this).Designer)).GetRoot())+"."+TComponentHelper.get_Name(((TComponentEditor)this).Component)+".Items";
          if (((IOTAModuleServices)BorlandIDE.GetService(typeof(IOTAModuleServices))).FindModule(s)!=null) if (((IOTAModuleServices)BorlandIDE.GetService(typeof(IOTAModuleServices))).FindModule(s).ModuleFileCount>0) {
            ((IOTAModuleServices)BorlandIDE.GetService(typeof(IOTAModuleServices))).FindModule(s).ModuleFileEditors(0).Show();
            break;
            }
          // Here and in the Bevel and Font cases, a false result returns without marking the
          // designer modified.
          if (!pZALNETORPeCore.LMDCPGetStrings(Component.Items, s)) return;
          break;
        case 1:
          Edit();
          break;
        case 2:
          if (!pLMDCPGetCore.LMDCPGetBevel(Component.Bevel)) return;
          break;
        case 3:
          // The picker's result is always assigned, so Modified is reported even when the same
          // color comes back.
          Component.Color = pLMDCECore.LMDCPGetColorCP(Component.Color);
          break;
        case 4:
          Component.Enabled = !Component.Enabled;
          break;
        case 5:
          if (!pLMDCPGetCore.LMDCPGetFont(Component.Font)) return;
          break;
        case 6:
          if (!pLMDCPGetCore.LMDCPGetFont(Component.HeaderFont)) return;
          break;
        }
      ((IDesigner60)(((TComponentEditor)this).Designer)).Modified();
      }
    public override string GetVerb(int Index) {
      string result;
      // Applies the same shift as ExecuteVerb so captions line up with actions. Case 4 appends the
      // BoolStr entry for the current Enabled value.
      if (((TLMDListBox)((TComponentEditor)this).Component).Header.Sections.Count>1) --Index;
      switch (Index) {
        case -1:
          result = "Resize Sections...";
          break;
        case 0:
          result = "Items";
          break;
        case 1:
          result = "HeaderSections";
          break;
        case 2:
          result = "Bevel";
          break;
        case 3:
          result = "Color";
          break;
        case 4:
          result = "Enabled"+Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(pLMDCECore.BoolStr[((TLMDListBox)((TComponentEditor)this).Component).Enabled ? 1 : 0]);
          break;
        case 5:
          result = "Font";
          break;
        case 6:
          result = "HeaderFont";
          break;
        default:
          result = "";
          break;
        }
      return result;
      }
    public override int GetVerbCount() {
      int result;
      result = 7;
      // Adds one verb only for two or more sections. For example, three sections give 8 verbs,
      // whose indices 0 to 7 map to -1 to 6 after the shift.
      if (((TLMDListBox)((TComponentEditor)this).Component).Header.Sections.Count>1) result = result+1;
      return result;
      }
    static TLMDListBoxComponentEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
      }
    public TLMDListBoxComponentEditor(Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner) {
      }
    }
  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pLMDCECore")]
  public class TLMDMousePosEditor : TComponentEditor {
    /// <summary>
    /// Index is ignored because GetVerbCount reports a single verb. The verb calls Execute on the
    /// positioner without any following Modified call.
    /// </summary>
    public override void ExecuteVerb(int Index) {
      (((TComponentEditor)this).Component as TLMDMousePositioner).Execute();
      }
    public override string GetVerb(int Index) {
      string result;
      result = "&Test...";
      return result;
      }
    public override int GetVerbCount() {
      int result;
      result = 1;
      return result;
      }
    static TLMDMousePosEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
      }
    public TLMDMousePosEditor(Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner) {
      }
    }
  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pLMDCECore")]
  public class TLMDNImageComponentEditor : TComponentEditor {
    public override void ExecuteVerb(int Index) {
      TLMDCustomNImage Component;
      Component = ((TComponentEditor)this).Component as TLMDCustomNImage;
      switch (Index) {
        case 0:
          // For data-aware images, the bitmap dialog is skipped and the verb falls through to
          // Modified. Otherwise a false result from the bitmap dialog returns before Modified.
          if (!pLMDCECore.LMDCPIsDBControl(((TComponentEditor)this).Component) && !pLMDCPGetCore.LMDCPGetBitmap((((TComponentEditor)this).Component as TLMDNImage).Bitmap)) return;
          break;
        case 1:
          if (!pLMDCPGetCore.LMDCPGetBevel(Component.Bevel)) return;
          break;
        case 2:
          Component.Color = pLMDCECore.LMDCPGetColorCP(Component.Color);
          break;
        case 3:
          Component.Style = pLMDCPGetCore.LMDCPGetBitmapStyle(Component.Style);
          break;
        case 4:
          Component.Transparent = !Component.Transparent;
          break;
        case 5:
          if (!pLMDCPGetCore.LMDCPGetTransparent(Component.TransparentStyle)) return;
          break;
        }
      ((IDesigner60)(((TComponentEditor)this).Designer)).Modified();
      }
    public override string GetVerb(int Index) {
      string result;
      switch (Index) {
        case 0:
          // Uses the same data-aware test as ExecuteVerb, so the first caption matches what the
          // verb will do.
          if (pLMDCECore.LMDCPIsDBControl(((TComponentEditor)this).Component)) result = "[DB] No bitmap"; else result = "Bitmap";
          break;
        case 1:
          result = "Bevel";
          break;
        case 2:
          result = "Color";
          break;
        case 3:
          result = "Style";
          break;
        case 4:
          result = "Transparent"+Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(pLMDCECore.BoolStr[(((((TComponentEditor)this).Component as TLMDNImage)) as TLMDNImage).Transparent ? 1 : 0]);
          break;
        case 5:
          result = "TransparentStyle";
          break;
        default:
          result = "";
          break;
        }
      return result;
      }
    public override int GetVerbCount() {
      int result;
      // Six fixed verbs, matching cases 0 to 5 in ExecuteVerb and GetVerb.
      result = 6;
      return result;
      }
    static TLMDNImageComponentEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
      }
    public TLMDNImageComponentEditor(Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner) {
      }
    }
  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pLMDCECore")]
  public class TLMDPageControlEditor : TComponentEditor {
    /// <summary>
    /// Resolves the page control whether the editor is attached to the control itself or to one of
    /// its tab sheets, in which case the sheet's PageControl is followed. Any other component, or
    /// none, yields null.
    /// </summary>
    protected internal TLMDPageControl GetPageControl() {
      Component Comp;
      TLMDPageControl result;
      result = null;
      Comp = ((TComponentEditor)this).Component;
      if (Comp!=null) {
        if (Comp is TLMDPageControl) result = Comp as TLMDPageControl; else if (Comp is TLMDTabSheet) result = (((TComponentEditor)this).Component as TLMDTabSheet).PageControl;
        }
      return result;
      }
    public override void ExecuteVerb(int Index) {
      TLMDPageControl Parent;
      TLMDTabSheet Page;
      Parent = GetPageControl();
      if (Parent!=null) {
        // Verb 0 creates a tab sheet owned by the designer root, names it through UniqueName from
        // its type name, attaches it to Parent and activates it. Other indices activate page
        // Index-2, offset by New Page and the separator; for example, verb 3 activates page 1.
        if (Index==0) {
          Page = new TLMDTabSheet(((IDesigner60)(((TComponentEditor)this).Designer)).GetRoot());
          Page.Name = ((IDesigner60)(((TComponentEditor)this).Designer)).UniqueName(Page.GetType().Name);
          Page.PageControl = Parent;
          Parent.ActivePage = Page;
          }
        else Parent.ActivePage = Parent.get_Pages(Index-2);
        ((IDesigner60)(((TComponentEditor)this).Designer)).Modified();
        // After Modified, the active page becomes the designer's selection; nothing is selected
        // when no page is active.
        if (((TLMDCustomSheetControl)(Parent)).ActivePage!=null) ((IDesigner60)(((TComponentEditor)this).Designer)).SelectComponent(((TLMDCustomSheetControl)(Parent)).ActivePage);
        }
      }
    public override string GetVerb(int Index) {
      string result;
      switch (Index) {
        case 0:
          result = "&New Page";
          break;
        case 1:
          result = "-";
          break;
        default:
          // Entries from index 2 onward name the pages in order, offset by the two fixed verbs.
          result = "Display Page "+(GetPageControl().get_Pages(Index - 2)).Name;
          break;
        }
      return result;
      }
    public override int GetVerbCount() {
      TLMDPageControl PageControl;
      int result;
      result = 2;
      PageControl = GetPageControl();
      // Page entries are added only for two or more pages: three pages give 5 verbs, while a
      // single page or a null page control leaves just 2.
      if (((TLMDCustomSheetControl)(PageControl)) != null) if (((TLMDCustomSheetControl)(PageControl)).Count > 1) result = result+((TLMDCustomSheetControl)(PageControl)).Count;
      return result;
      }
    static TLMDPageControlEditor() {
      RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore).TypeHandle);
      }
    public TLMDPageControlEditor(Component AComponent, IDesigner ADesigner) : base(AComponent, ADesigner) {
      }
    }
  }
