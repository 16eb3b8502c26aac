/*
 * TLMDFileOpenEdit is an edit whose DoBrowse runs a file-open dialog and writes the chosen path
 * into Text. The dialog settings (options, title, initial folder, filter and default extension)
 * are kept in fields here and copied into a new TOpenDialog on each browse. StartWithLastPath and
 * StartWithLastName, stored by the base, decide whether the current text seeds the dialog.
 * OnBeforeBrowse sees the dialog before it opens, and OnBrowse sees it afterwards. The constructor
 * sets the default options and loads the first custom button's glyph.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Globalization;

namespace ZALNETOR.Vcl
{
  [TUnitName("ZALNETOR.Vcl.ZALNETORFileOpenEdit")]
  public class TLMDFileOpenEdit : TLMDCustomFileEdit
  {
    /// <summary>
    /// These fields hold the dialog settings between browses; because the dialog is created anew on
    /// each call, a change takes effect on the next DoBrowse.
    /// </summary>
    internal TOpenOptions FOptions = default(TOpenOptions);
    //
    internal string FTitle = null;
    //
    internal string FInitialDir = null;
    //
    internal string FFilter = null;
    //
    internal string FDefaultExt = null;
    //
    protected internal override void DoBrowse()
    {
      if (!Focused())
      {
        SetFocus();
      }
      // Application owns the dialog, but it is freed in the finally block, so it lives only for
      // this call even if a handler throws.
      TOpenDialog DlgCtrl = new TOpenDialog(global::Borland.Vcl.Forms.Unit.Application);
      try
      {
        DlgCtrl.Options = FOptions;
        DlgCtrl.Title = FTitle;
        // The folder from the current text is used only when all three conditions hold: for
        // example, FullText "C:\Data\a.txt" gives "C:\Data\" if that folder exists. An empty text
        // or a missing folder falls back to InitialDir.
        if (StartWithLastPath && !string.IsNullOrEmpty(FullText) && Borland.Vcl.SysUtils.Unit.DirectoryExists(Borland.Vcl.SysUtils.Unit.ExtractFilePath(FullText)))
        {
          DlgCtrl.InitialDir = Borland.Vcl.SysUtils.Unit.ExtractFilePath(FullText);
        }
        else
        {
          DlgCtrl.InitialDir = FInitialDir;
        }
        // No existence check applies to the name: with FullText "C:\Data\a.txt" the dialog starts
        // at "a.txt"; otherwise it starts at the Filename property.
        if (StartWithLastName && !string.IsNullOrEmpty(FullText))
        {
          DlgCtrl.FileName = Borland.Vcl.SysUtils.Unit.ExtractFileName(FullText);
        }
        else
        {
          DlgCtrl.FileName = Filename;
        }
        DlgCtrl.Filter = FFilter;
        DlgCtrl.DefaultExt = FDefaultExt;
        // OnBeforeBrowse receives the fully configured dialog before Execute, so a handler can
        // override any setting made above.
        if (this.get_OnBeforeBrowse() != null)
        {
          this.get_OnBeforeBrowse()(DlgCtrl);
        }
        // Execute returns false on cancel, in which case Text stays unchanged and OnDlgChange is
        // not raised.
        if (DlgCtrl.Execute())
        {
          Text = DlgCtrl.FileName;
          if (this.get_OnDlgChange() != null)
          {
            this.get_OnDlgChange().Invoke(this);
          }
        }
        // OnBrowse runs whether the user confirmed or cancelled, and still before the dialog is
        // freed.
        if (this.get_OnBrowse() != null)
        {
          this.get_OnBrowse()(DlgCtrl);
        }
      }
      finally
      {
        DlgCtrl.Free();
      }
    }
    //
    public TLMDFileOpenEdit(Component aOwner) : base(aOwner)    {
      // ofHideReadOnly becomes the starting Options value, replacing the field's default.
      FOptions = TOpenOptions.ofHideReadOnly;
      {
        TBitmap Bmp = new TBitmap();
        try
        {
          Bmp.LoadFromResourceName("LMDBMPFILE", "LMDBMPCore", System.Reflection.Assembly.GetExecutingAssembly(), (CultureInfo)null);
          // Halving the width keeps the left half of the loaded bitmap; for a 32-pixel-wide image,
          // columns 0 to 15 remain. Assign takes the image into the glyph before Bmp is freed.
          Bmp.Width = Bmp.Width / 2;
          CustomButtons[0].Glyph.Assign(Bmp);
        }
        finally
        {
          Bmp.Free();
        }
      }
    }
    //
    [DefaultValue(4)]
    [Browsable(true)]
    public TOpenOptions Options
    {
      get      {
        TOpenOptions Result = FOptions;
        return Result;
      }
      set      {
        FOptions = value;
      }
    }
    //
    [Browsable(true)]
    public string Title
    {
      get      {
        string Result = FTitle;
        return Result;
      }
      set      {
        FTitle = value;
      }
    }
    //
    [Browsable(true)]
    public string InitialDir
    {
      get      {
        string Result = FInitialDir;
        return Result;
      }
      set      {
        FInitialDir = value;
      }
    }
    //
    [Browsable(true)]
    public string Filter
    {
      get      {
        string Result = FFilter;
        return Result;
      }
      set      {
        FFilter = value;
      }
    }
    //
    [Browsable(true)]
    public string Filename
    {
      // Filename is stored by the base, not in a field here; DoBrowse uses it as the starting name
      // when StartWithLastName does not apply.
      get      {
        string Result = base.Filename;
        return Result;
      }
      [param: In]
      set      {
        base.Filename = value;
      }
    }
    //
    [Browsable(true)]
    public string DefaultExt
    {
      get      {
        string Result = FDefaultExt;
        return Result;
      }
      set      {
        FDefaultExt = value;
      }
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool MinimizeName
    {
      get      {
        bool Result = base.MinimizeName;
        return Result;
      }
      set      {
        base.MinimizeName = value;
      }
    }
    //
    [Browsable(true)]
    public bool FilenameOnly
    {
      get      {
        bool Result = base.FilenameOnly;
        return Result;
      }
      set      {
        base.FilenameOnly = value;
      }
    }
    //
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool ReadOnly
    {
      get      {
        bool Result = base.ReadOnly;
        return Result;
      }
      set      {
        base.ReadOnly = value;
      }
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool StartWithLastName
    {
      get      {
        bool Result = base.StartWithLastName;
        return Result;
      }
      set      {
        base.StartWithLastName = value;
      }
    }
    //
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool StartWithLastPath
    {
      get      {
        bool Result = base.StartWithLastPath;
        return Result;
      }
      set      {
        base.StartWithLastPath = value;
      }
    }
    //
    static TLMDFileOpenEdit () { RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFileOpenEdit).TypeHandle); }
  }
}
