/*
 * A file-name edit that keeps the full path in FFullText while, when unfocused, it can show only
 * the file name or a path shortened by MinimizeName to the text rect width. Entering restores the
 * full text for editing. Leaving resets scroll and caret and derives the display again through
 * UpdateText, which first copies Text into FFullText. SetNewText and Loaded take text set from
 * outside as the new full path, and GetFileName returns that full path in place of a shortened
 * display.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ZALNETOR;
using ZALNETOR.Vcl;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Graphics;
using Borland.Vcl.Buttons;
using Borland.Vcl.Types;
using Borland.Vcl.StdCtrls;
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORCustomFileEdit {
  /// <summary>
  /// <inheritdoc/>
  /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Component[@name=&quot;TLMDCustomFileEdit&quot;]/*"/>
  /// </summary>
  /// <seealso cref="TLMDCustomBrowseEdit" />
  public partial class TLMDCustomFileEdit : ZALNETOR.Vcl.ZALNETORCustomBrowseEdit.TLMDCustomBrowseEdit {
    internal bool FFilenameOnly;
    internal bool FLastPath;
    internal bool FLastFile;
    internal bool FEllipse;
    internal string FFullText;
    /// <summary>
    /// When unfocused, the full text is put back before UpdateText runs, because UpdateText copies
    /// Text into FFullText first and would otherwise keep the already shortened form.
    /// </summary>
    internal void SetFilenameOnly(bool aValue) {
      if (aValue != FFilenameOnly) {
        FFilenameOnly = aValue;
        if (!Focused() && !(FFullText == null || FFullText == "")) {
          Text = FFullText;
        }
        UpdateText();
      }
    }

    /// <summary>
    /// While the edit is focused, the text stays as given; shortening then waits until DoExit.
    /// </summary>
    internal void SetFilename([In] string aValue) {
      Text = aValue;
      if (!Focused()) {
        UpdateText();
      }
    }

    /// <summary>
    /// When unfocused with MinimizeName set, Text may be shortened, so FullText is returned
    /// instead.
    /// </summary>
    internal string GetFileName() {

      return (!Focused() && MinimizeName) ? FullText : Text;
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Method[@name=&quot;TLMDCustomFileEdit.Loaded&quot;]/*"/>
    /// </summary>
    protected internal override void Loaded() {
      base.Loaded();
      FFullText = Text;
    }

    /// <summary>
    /// The full path is shown for editing whenever either shortening mode is on.
    /// </summary>
    protected internal override void DoEnter() {
      base.DoEnter();
      if (FEllipse || FFilenameOnly) {
        Text = FFullText;
      }
    }

    protected internal override void DoExit() {
      // Resets the horizontal scroll and caret to the start before the display text is derived
      // again.
      FHiddenLeft = 0;
      CurrentChar = 1;
      UpdateText();
      base.DoExit();
    }

    protected internal void UpdateText() {
      FFullText = Text;
      if (FFilenameOnly) {
        Text = Borland.Vcl.SysUtils.Unit.ExtractFileName(Text);
      }
      if (FEllipse) {
        // Shortens the path with "..." so that it fits the current text rect width on this canvas.
        Text = Borland.Vcl.FileCtrl.Unit.MinimizeName(Text, Canvas, (int)((FTextRect.Right) - (FTextRect.Left)));
      }
    }

    protected internal override void SetNewText() {
      if (!Focused()) {
        // When unfocused, Text becomes the new full path if none is known yet, or if it matches
        // neither the stored full path nor its minimized form, meaning it was not produced by
        // UpdateText.
        if ((FFullText == null || FFullText == "") || ((FFullText != Text) && (Text != Borland.Vcl.FileCtrl.Unit.MinimizeName(FullText, Canvas, (int)((FTextRect.Right) - (FTextRect.Left)))))) {
          FFullText = Text;
        }
      }
      base.SetNewText();
    }

    protected internal string FullText {
      get {
        return FFullText;

      }
    }

    protected internal string Filename {
      get {
        return GetFileName();

      }
      [param: In]
      set {
        SetFilename(value);
      }
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomFileEdit.StartWithLastPath&quot;]/*"/>
    /// </summary>
    /// <seealso cref="TLMDCustomFileEdit" />
    /// <value>
    /// <con>|</con>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomFileEdit.StartWithLastPath&quot;]/Description/*"/>
    /// </value>
    protected internal bool StartWithLastPath {
      get {
        return FLastPath;
      }
      set {
        FLastPath = value;
      }
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomFileEdit.StartWithLastName&quot;]/*"/>
    /// </summary>
    /// <seealso cref="TLMDCustomFileEdit" />
    /// <value>
    /// <con>|</con>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomFileEdit.StartWithLastName&quot;]/Description/*"/>
    /// </value>
    protected internal bool StartWithLastName {
      get {
        return FLastFile;
      }
      set {
        FLastFile = value;
      }
    }

    public TLMDCustomFileEdit(System.ComponentModel.Component aOwner
    )
      : base(aOwner) {
      FEllipse = false;
      FFullText = "";
    }

    [BrowsableAttribute(false)]
    public bool MinimizeName {
      get {
        return FEllipse;
      }
      // Only stores the flag; the display changes at the next UpdateText.
      set {
        FEllipse = value;
      }
    }

    [BrowsableAttribute(false)]
    public bool FilenameOnly {
      get {
        return FFilenameOnly;

      }
      set {
        SetFilenameOnly(value);
      }
    }

    static TLMDCustomFileEdit()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomFileEdit.Unit).TypeHandle);
    }
  }
}
