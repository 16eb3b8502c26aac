/*
 * TLMDFileSaveEdit is the save-dialog counterpart of TLMDFileOpenEdit. DoBrowse builds a
 * TSaveDialog from fields held here, runs it and passes the confirmed name to SetFile. Within this
 * class, SetFile is where a full path is split into FPath and Filename and where Text is set to
 * either the name or the whole path. SetFile also runs when Enter is pressed, so typed and browsed
 * names end in the same state. GetFilePath reads the folder back from FPath when only the name is
 * shown, and from Text otherwise.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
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
  [TUnitName("ZALNETOR.Vcl.ZALNETORFileSaveEdit")]
  public class TLMDFileSaveEdit : TLMDCustomFileEdit
  {
    /// <summary>
    /// FPath keeps the folder of the last path given to SetFile; when FilenameOnly leaves Text
    /// holding just the name, FPath is the only record of that folder.
    /// </summary>
    internal TOpenOptions FOptions = default(TOpenOptions);
    //
    internal string FPath = null;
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
      // The dialog is owned by Application but freed in finally, so it exists only for this
      // browse, even if a handler throws.
      TSaveDialog DlgCtrl = new TSaveDialog(global::Borland.Vcl.Forms.Unit.Application);
      try
      {
        DlgCtrl.Options = FOptions;
        DlgCtrl.Title = FTitle;
        // The folder from the current text applies only if the text is non-empty and its folder
        // exists; for example, "C:\Out\data.csv" gives "C:\Out\". Otherwise InitialDir is used.
        if (StartWithLastPath && !string.IsNullOrEmpty(FullText) && Borland.Vcl.SysUtils.Unit.DirectoryExists(Borland.Vcl.SysUtils.Unit.ExtractFilePath(FullText)))
        {
          DlgCtrl.InitialDir = Borland.Vcl.SysUtils.Unit.ExtractFilePath(FullText);
        }
        else
        {
          DlgCtrl.InitialDir = FInitialDir;
        }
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
        if (this.get_OnBeforeBrowse() != null)
        {
          this.get_OnBeforeBrowse()(DlgCtrl);
        }
        if (DlgCtrl.Execute())
        {
          // The chosen path goes through SetFile, so FPath and Filename are updated together with
          // Text before OnDlgChange is raised.
          SetFile(DlgCtrl.FileName);
          if (this.get_OnDlgChange() != null)
          {
            this.get_OnDlgChange().Invoke(this);
          }
        }
        // OnBrowse fires after both confirm and cancel, while the dialog is still alive.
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
    protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
    {
      // The base processes the key first; on Enter the typed Text is then committed through
      // SetFile, so GetFilePath and Filename follow what the user typed.
      base.GetCommandKey(ref KeyCode, Shift);
      // Enter key
      if (KeyCode == 13)
      {
        SetFile(Text);
      }
    }
    //
    protected internal void SetFile(string fileWithPath)
    {
      // With "C:\Out\data.csv", FPath becomes "C:\Out\" and Filename becomes "data.csv"; a bare
      // "data.csv" yields an empty FPath.
      FPath = Borland.Vcl.SysUtils.Unit.ExtractFilePath(fileWithPath);
      Filename = Borland.Vcl.SysUtils.Unit.ExtractFileName(fileWithPath);
      // Text shows just "data.csv" when FilenameOnly is set, and otherwise the full path as given.
      if (FilenameOnly)
      {
        Text = Filename;
      }
      else
      {
        Text = fileWithPath;
      }
    }
    //
    public TLMDFileSaveEdit(Component aOwner) : base(aOwner)    {
      FOptions = TOpenOptions.ofHideReadOnly;
      // Starting FPath as empty means GetFilePath returns an empty string, not null, in
      // FilenameOnly mode before any file has been set.
      FPath = "";
      {
        TBitmap Bmp = new TBitmap();
        try
        {
          Bmp.LoadFromResourceName("LMDBMPFILE", "LMDBMPCore", System.Reflection.Assembly.GetExecutingAssembly(), (CultureInfo)null);
          // The right half of the bitmap is copied over the left half before the width is halved,
          // so this control's glyph is the right half; for a 32-pixel-wide image, columns 16 to 31
          // move to columns 0 to 15.
          Bmp.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, Bmp.Width / 2, Bmp.Height), Bmp.Canvas, Borland.Vcl.Types.Unit.Rect(Bmp.Width / 2, 0, Bmp.Width, Bmp.Height));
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
    public string GetFilePath()
    {
      string Result;
      // When Text holds only a name, its folder is not in Text, so the FPath saved by SetFile is
      // returned. Otherwise the folder is cut from Text on each call, which also reflects edits to
      // Text that bypassed SetFile.
      if (FilenameOnly)
      {
        Result = FPath;
      }
      else
      {
        Result = Borland.Vcl.SysUtils.Unit.ExtractFilePath(Text);
      }
      return Result;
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
    static TLMDFileSaveEdit () { RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFileSaveEdit).TypeHandle); }
  }
}
