/*
 * Open-file dialog for wave audio that embeds a preview panel beside the standard file list. The
 * constructor builds the panel tree (an outer panel holding a header label, a play button and an
 * info panel with a text label) and sets the wave filter. Execute picks the dialog template,
 * DoShow places the panel inside the dialog window, and each selection change loads the chosen
 * file into the shared FWave to fill the info text and enable Play. PlayClick reloads the current
 * file name into FWave before playing it.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Buttons;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
  [TUnitName("ZALNETOR.Vcl.ZALNETORExtDialogs")]
  public class TLMDOpenWaveDialog : TLMDBaseOpenDialog
  {
    internal TLMDWave FWave;
    internal TPanel FWavePanel;
    internal TLabel FHeaderLabel;
    internal TLabel FInfoLabel;
    internal TSpeedButton FPlayButton;
    internal TPanel FInfoPanel;
    /// <summary>
    /// Copies the given wave into the owned FWave instead of replacing the reference, so the object
    /// freed in Destroy is still the one the constructor created.
    /// </summary>
    internal void SetWave(TLMDWave aValue) 
    {
      FWave.Assign(aValue);
    }

    /// <summary>
    /// True only when Filter differs from the default wave filter set in the constructor, so a
    /// default filter is not streamed.
    /// </summary>
    internal Boolean IsFilterStored() 
    {
      bool IsFilterStored_result = default( bool );
      IsFilterStored_result = String.Compare(Filter, ZALNETOR.Vcl.Units.LMDRTLXConst.IDS_WAVEFILTER) != 0;
      return IsFilterStored_result;
    }

    internal void PlayClick(Object Sender) 
    {
      FWave.LoadFromFile(this.FileName);
      FWave.Play();
    }

    /// <summary>
    /// Hides any hint still on screen, such as the play button's, once the dialog closes.
    /// </summary>
    protected internal override void DoClose() 
    {
      base.DoClose();
      Borland.Vcl.Forms.Unit.Application.HideHint();
    }

    /// <summary>
    /// A selection counts only if the path passes both existence checks. If loading or formatting
    /// throws, the exception is swallowed and the same reset path as for a missing file runs: it
    /// clears the text, disables Play and empties FWave.
    /// </summary>
    protected internal override void DoSelectionChange() 
    {
      bool res = default( bool );
      String fn = default( String );
      fn = this.FileName;
      if (Borland.Vcl.SysUtils.Unit.FileExists(fn) && FileExistsEx(fn)) 
      {
        res = true;
      }
      else
      {
        res = false;
      }
      if (res) 
      {
        try
        {
          FWave.LoadFromFile(fn);
          // Channel mode and format are shown by indexing name tables with the enum's ordinal
          // value.
          FInfoLabel.Caption = Borland.Vcl.SysUtils.Unit.Format("Size: %d\r\nBits: %d\r\nSample rate: %d\r\nChannel mode: %s\r\nFormat: %s", new object[] {FWave.Size, FWave.Bits, FWave.SampleRate, ZALNETOR.Vcl.Units.ZALNETORExtDialogs.ChannelModes[(int)(byte)(FWave.ChannelMode)], ZALNETOR.Vcl.Units.ZALNETORExtDialogs.WaveFormats[(int)(byte)(FWave.Format)]});
          FPlayButton.Enabled = true;
        }
        catch
        {
          res = false;
        }
      }
      if (!res) 
      {
        FInfoLabel.Caption = "";
        FPlayButton.Enabled = false;
        FWave.Assign(null);
      }
      base.DoSelectionChange();
    }

    /// <summary>
    /// Sizes the panel to the dialog's client area to the right of the static area. R.Left =
    /// SR.Left + (SR.Right - SR.Left) is simply SR.Right, e.g. 10 + (200 - 10) = 200. The panel is
    /// parented to the dialog handle only after its bounds are set.
    /// </summary>
    protected internal override void DoShow() 
    {
      TRect R = default( TRect );
      Borland.Vcl.Units.Windows.GetClientRect(this.Handle, out R);
      TRect SR = GetStaticRect();
      R.Left = SR.Left + (SR.Right - SR.Left);
      R.Top = R.Top + 4;
      FWavePanel.BoundsRect = R;
      // Keeps the play button 2 pixels inside the right edge of the info panel.
      FPlayButton.Left = FInfoPanel.BoundsRect.Right - FPlayButton.Width - 2;
      FWavePanel.ParentWindow = this.Handle;
      base.DoShow();
    }

    public TLMDOpenWaveDialog(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
      this.Filter = ZALNETOR.Vcl.Units.LMDRTLXConst.IDS_WAVEFILTER;
      FWave = new TLMDWave(null);
      FWavePanel = new TPanel(this);
      FWavePanel.Name = "WavePanel";
      FWavePanel.Caption = "";
      FWavePanel.SetBounds(204, 5, 169, 200);
      FWavePanel.BevelOuter = TBevelCut.bvNone;
      FWavePanel.BorderWidth = 6;
      FWavePanel.TabOrder = 1;
      FHeaderLabel = new TLabel(this);
      FHeaderLabel.Name = "HeaderLabel";
      FHeaderLabel.Caption = "";
      FHeaderLabel.SetBounds(6, 6, 157, 23);
      FHeaderLabel.Align = TAlign.alTop;
      FHeaderLabel.AutoSize = false;
      FHeaderLabel.Parent = FWavePanel;
      FPlayButton = new TSpeedButton(this);
      FPlayButton.Name = "PlayButton";
      FPlayButton.SetBounds(77, 1, 23, 22);
      FPlayButton.Enabled = false;
      FPlayButton.NumGlyphs = 2;
      FPlayButton.Glyph.LoadFromResourceName("LMDBMPPLAYGLYPH", "LMDBMPX", System.Reflection.Assembly.GetExecutingAssembly(), null);
      FPlayButton.Hint = "Play wave file";
      FPlayButton.ParentShowHint = false;
      FPlayButton.ShowHint = true;
      FPlayButton.OnClick = PlayClick;
      FPlayButton.Parent = FWavePanel;
      FInfoPanel = new TPanel(this);
      FInfoPanel.Name = "InfoPanel";
      FInfoPanel.Caption = "";
      FInfoPanel.SetBounds(6, 29, 157, 145);
      FInfoPanel.Align = TAlign.alClient;
      FInfoPanel.BevelInner = TBevelCut.bvRaised;
      FInfoPanel.BevelOuter = TBevelCut.bvLowered;
      FInfoPanel.TabOrder = 0;
      FInfoPanel.Parent = FWavePanel;
      FInfoLabel = new TLabel(this);
      FInfoLabel.Name = "WaveLabel";
      FInfoLabel.Parent = FInfoPanel;
      FInfoLabel.Caption = "";
      FInfoLabel.Align = TAlign.alClient;
      FInfoLabel.AutoSize = false;
      FInfoLabel.WordWrap = true;
      FInfoLabel.Font.Size = 10;
    }

    /// <summary>
    /// Frees the child controls before the panel that holds them, then FWave. Disposed_ stops a
    /// second call from freeing anything again.
    /// </summary>
    public override void Destroy()
    {
      if (!Disposed_)
      {
        FHeaderLabel.Free();
        FInfoLabel.Free();
        FInfoPanel.Free();
        FPlayButton.Free();
        FWavePanel.Free();
        FWave.Free();
        base.Destroy();
        Disposed_ = true;
      }
    }

    [Browsable(false)]
    public TLMDWave Wave 
    {
      get { return FWave; }
      set { SetWave(value); }
    }
    [UIPermission(SecurityAction.LinkDemand, Window=UIPermissionWindow.SafeSubWindows)]
    public override Boolean Execute([THandle] IntPtr ParentWnd) 
    {
      bool Execute_result = default( bool );
      // The custom template is used only with new-style controls and without the old-style option.
      // Otherwise an empty template leaves the standard dialog layout.
      if (Borland.Vcl.Controls.Unit.NewStyleControls && ((uint)this.Options & (uint)TOpenOptions.ofOldStyleDialog) == 0) 
      {
        this.Template = "DLGTEMPLATE";
      }
      else
      {
        this.Template = "";
      }
      Execute_result = base.Execute(ParentWnd);
      return Execute_result;
    }

    public String get_Filter() 
    {
      String get_Filter_result = default( String );
      get_Filter_result = base.Filter;
      return get_Filter_result;
    }

    public void set_Filter(String Value) 
    {
      base.Filter = Value;
    }
    public Boolean stored_Filter() 
    {
      bool stored_Filter_result = default( bool );
      stored_Filter_result = IsFilterStored();
      return stored_Filter_result;
    }
    static TLMDOpenWaveDialog()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORExtDialogs).TypeHandle);
    }

    /// <summary>
    /// Treats the file as existing when its attributes can be read, that is, when FileGetAttr does
    /// not return -1.
    /// </summary>
    private static Boolean FileExistsEx(String AFileName) 
    {
      bool FileExistsEx_result = default( bool );
      FileExistsEx_result = Borland.Vcl.SysUtils.Unit.FileGetAttr(AFileName) != -1;
      return FileExistsEx_result;
    }
  }
}
