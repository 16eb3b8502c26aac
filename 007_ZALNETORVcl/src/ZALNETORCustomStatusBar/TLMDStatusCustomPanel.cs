/*
 * A panel that serves as the hosted control of one panel in a parent status bar, matched by the
 * integer BarPanelId. DefineProperties streams the id as a custom "BarPanelId" property. After the
 * state is read, ReadState looks for the parent panel with the same id, frees that panel's current
 * control and installs this one in its place. Color and ParentColor are made public.
 */
using System;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.ImgList;
using Borland.Vcl.Graphics;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl.ZALNETORCustomStatusBar
{
 #region ZALNETORStatusOwnControl
 //==============================================================================
 /// <summary>
 /// Class used internally by TLMDPanel. Let you assign any TControl to
 /// you status bar.
 /// </summary>
 //==============================================================================
 public class TLMDStatusCustomPanel : TLMDCustomPanel
 {
  /// <summary>
  /// Identifier matched against the status bar panels' BarPanelId. It defaults to 0.
  /// </summary>
  internal int FId;

  internal void ReadIdent(TReader Reader)
  {
   // Reader for the custom "BarPanelId" property. It runs while the base state is read.
   FId = Reader.ReadInteger() ;
  }
  internal void WriteIdent(TWriter Writer)
  {
   Writer.WriteInteger(FId) ;
  }
  /// <exclude />
  protected internal override void ReadState(TReader Reader)
  {
    base.ReadState(Reader) ;
    // Parent must be a TLMDCustomStatusBar, or the cast fails. By this point the base read has
    // already restored the id.
    for (int i = 0; i < (((TLMDCustomStatusBar)Parent).Panels.Count); i++)
    {
     // Only the first panel with a matching id is taken, and the loop stops there. The control
     // previously held by that panel is freed before this control replaces it.
     if (BarPanelId == ((TLMDCustomStatusBar)Parent).Panels[i].BarPanelId)
     {
      ((TLMDCustomStatusBar)Parent).Panels[i].Control.Free() ;
      ((TLMDCustomStatusBar)Parent).Panels[i].Control = this;
      break;
     }
    }
  }
  /// <exclude />
  protected internal override void DefineProperties(TFiler Filer)
  {
    base.DefineProperties(Filer) ;
    // The final true makes the id be written every time the component is stored.
    Filer.DefineProperty("BarPanelId", new TReaderProc(ReadIdent), new TWriterProc(WriteIdent), true);
  }
  /// <summary>
  /// Integer identifier of the control.
  ///
  /// </summary>
  [System.ComponentModel.Browsable(false)]
  public int BarPanelId { 
   get {return FId;}
   set {FId = value;}
   }
  /// <summary>
  /// Protected Color property reintroduced.
  ///
  /// </summary>
  public new TColor Color
  {
      get {return base.Color;}
      set {base.Color = value;}
  }
  /// <exclude />
  public new bool stored_Color()
  {
    return base.stored_Color();
  }

  /// <summary>
  /// Protected ParentColor property reintroduced.
  ///
  /// </summary>
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.DefaultValue(false)]
  public new bool ParentColor { 
   get {return base.ParentColor;}
   set {base.ParentColor = value;}
   }
  /// <exclude />
  public TLMDStatusCustomPanel(System.ComponentModel.Component aOwner) : base(aOwner) {}
 }
 #endregion ZALNETORStatusOwnControl
}
