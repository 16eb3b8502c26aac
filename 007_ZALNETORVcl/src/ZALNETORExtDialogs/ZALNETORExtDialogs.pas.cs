/*
 * Builds wave-file dialogs from three classes. A base open dialog carries a package id and an
 * About string that is never streamed. An open dialog embeds a panel holding a header label, a
 * play button and an info label next to the dialog's static area. A save variant reuses all of
 * that but launches the save dialog instead. On each selection change the open dialog loads the
 * chosen file into its own TLMDWave, fills the info label and enables play. Execute picks the
 * dialog template, and DoShow then places the panel inside the native dialog window.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Buttons;
using Borland.Vcl.CheckLst;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.WinUtils;
using Borland.Delphi;
using Borland.Delphi.System;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.LMDRTLXConst;

namespace ZALNETOR.Vcl.ZALNETORExtDialogs
{
  public partial class TLMDBaseOpenDialog : TOpenDialog, intfZALNETORBase.ILMDComponent
  {		
    internal string FAbout;

    /// <summary>
    /// Same id is returned through the explicit ILMDComponent implementation below.
    /// </summary>
    protected internal ZALNETORTypes.TLMDPackageID getZALNETORPackage()
    {
      return ZALNETORTypes.TLMDPackageID.pi_ZALNETOR_RTLX;
    } // getZALNETORPackage
    
    ZALNETORTypes.TLMDPackageID intfZALNETORBase.ILMDComponent.getZALNETORPackage()
    {
      return this.getZALNETORPackage();
    }

    [return: ZALNETORTypes.TLMDAboutVar]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string get_About()
    {
      return FAbout;
    } // get_About
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void set_About([ZALNETORTypes.TLMDAboutVar] string Value)
    {
      FAbout = Value;
    } // set_About
    
    /// <summary>
    /// Always false, so About is never written to the stream.
    /// </summary>
    public bool stored_About()
    {
      bool Result = false;
      Result = false;
      return Result;
    } // stored_About
    static TLMDBaseOpenDialog()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
    
    public TLMDBaseOpenDialog(Component AOwner) : base(AOwner)
    {
    }
  }

  public partial class TLMDOpenWaveDialog : TLMDBaseOpenDialog
  {		
    internal TLMDWave FWave;

    internal TPanel FWavePanel;

    internal TLabel FHeaderLabel;

    internal TLabel FInfoLabel;

    internal TSpeedButton FPlayButton;

    internal TPanel FInfoPanel;
    protected internal bool Disposed_;

    /// <summary>
    /// Copies the given wave into the dialog's own FWave, which the dialog frees in Destroy.
    /// </summary>
    internal void SetWave(TLMDWave aValue)
    {
      FWave.Assign(aValue);
    } // SetWave
    
    /// <summary>
    /// Filter is streamed only when it differs from the resource string the constructor assigns.
    /// </summary>
    internal bool IsFilterStored()
    {
      bool Result = false;
      Result = Filter != Borland.Delphi.System.Unit.LoadResString(typeof(LMDRTLXConst.Unit), LMDRTLXConst.Unit.IDS_WAVEFILTER);
      return Result;
    } // IsFilterStored
    
    /// <summary>
    /// Reloads FileName on every click rather than reusing what DoSelectionChange loaded.
    /// </summary>
    internal void PlayClick(System.Object Sender)
    {
      FWave.LoadFromFile(FileName);
      FWave.Play();
    } // PlayClick
    
    /// <summary>
    /// Hides any hint still on screen, such as the play button's, after the base close handling.
    /// </summary>
    protected internal override void DoClose()
    {
      base.DoClose();
      Borland.Vcl.Forms.Unit.Application.HideHint();
    } // DoClose
    
    /// <summary>
    /// Loaded requires both SysUtils.FileExists and the private attribute check to pass. Any
    /// exception while loading or formatting the details also counts as not loaded. In that case
    /// the info text is emptied, play is disabled and FWave is reset by Assign(null). The base
    /// handler runs last whatever the outcome.
    /// </summary>
    protected internal override void DoSelectionChange()
    {
      bool Loaded;
      string S = null;

      S = FileName;
      Loaded = Borland.Vcl.SysUtils.Unit.FileExists(S) && FileExists(S);
      if (Loaded) {
        try {
          FWave.LoadFromFile(S);
          // ChannelModes and WaveFormats are indexed by the ordinals of the wave's channel mode
          // and format enums.
          FInfoLabel.Caption = Borland.Vcl.SysUtils.Unit.Format("Size: %d\r\nBits: %d\r\nSample rate: %d\r\nChannel mode: %s\r\nFormat: %s", new System.Object[]{FWave.Size, FWave.Bits, FWave.SampleRate, Unit.ChannelModes[(int)FWave.ChannelMode], Unit.WaveFormats[(int)FWave.Format]});
          FPlayButton.Enabled = true;
        } 
        catch (System.Exception)
        {
          Loaded = false;
        }

      }

      if ( !Loaded ) {
        FInfoLabel.Caption = "";
        FPlayButton.Enabled = false;
        FWave.Assign(null);
      }

      base.DoSelectionChange();
    } // DoSelectionChange
    
    /// <summary>
    /// R1.Left works out to R2.Right: a static rect from 10 to 300 gives 10 + 290 = 300. So the
    /// panel starts at the static area's right edge and fills the rest of the client rect, 4 pixels
    /// below its top. Setting ParentWindow to the dialog handle embeds the VCL panel in the native
    /// window.
    /// </summary>
    protected internal override void DoShow()
    {
      TRect R1 = new TRect();
      TRect R2 = new TRect();

      Borland.Vcl.Windows.Unit.GetClientRect(Handle, out R1);
      R2 = GetStaticRect();
      R1.Left = R2.Left + (R2.Right - R2.Left);
      R1.Top = R1.Top + 4;
      FWavePanel.BoundsRect = R1;
      FPlayButton.Left = FInfoPanel.BoundsRect.Right - FPlayButton.Width - 2;
      FWavePanel.ParentWindow = Handle;
      base.DoShow();
    } // DoShow
		
    /// <summary>
    /// Every child control is owned by the dialog and parented inside FWavePanel: the header label
    /// at the top, the play button at its top, and the info panel with its word-wrapped label
    /// filling the rest. Play starts disabled until a loadable file is selected.
    /// </summary>
    public TLMDOpenWaveDialog(Component AOwner) : base(AOwner)
    {
      Filter = Borland.Delphi.System.Unit.LoadResString(typeof(LMDRTLXConst.Unit), LMDRTLXConst.Unit.IDS_WAVEFILTER);
      FWave = new TLMDWave(null);
      FWavePanel = new TPanel(this);
      {
        TPanel WavePanel = FWavePanel;
        WavePanel.Name = "WavePanel";
        WavePanel.Caption = "";
        WavePanel.SetBounds(204, 5, 169, 200);
        WavePanel.BevelOuter = TBevelCut.bvNone;
        WavePanel.BorderWidth = 6;
        WavePanel.TabOrder = 1;
        FHeaderLabel = new TLabel(this);
        TLabel HeaderLabel = FHeaderLabel;
        HeaderLabel.Name = "HeaderLabel";
        HeaderLabel.Caption = "";
        HeaderLabel.SetBounds(6, 6, 157, 23);
        HeaderLabel.Align = TAlign.alTop;
        HeaderLabel.AutoSize = false;
        HeaderLabel.Parent = FWavePanel;
        FPlayButton = new TSpeedButton(this);
        TSpeedButton PlayButton = FPlayButton;
        PlayButton.Name = "PlayButton";
        PlayButton.SetBounds(77, 1, 23, 22);
        PlayButton.Enabled = false;
        PlayButton.NumGlyphs = 2;
        // Loads the button image from a bitmap resource in the executing assembly; NumGlyphs 2
        // splits it into two images.
        PlayButton.Glyph.LoadFromResourceName("LMDBMPPLAYGLYPH", "LMDBMPX", Assembly.GetExecutingAssembly(), null);
        PlayButton.Hint = "Play wave file";
        PlayButton.ParentShowHint = false;
        PlayButton.ShowHint = true;
        PlayButton.OnClick = this.PlayClick;
        PlayButton.Parent = FWavePanel;
        FInfoPanel = new TPanel(this);
        TPanel InfoPanel = FInfoPanel;
        InfoPanel.Name = "InfoPanel";
        InfoPanel.Caption = "";
        InfoPanel.SetBounds(6, 29, 157, 145);
        InfoPanel.Align = TAlign.alClient;
        InfoPanel.BevelInner = TBevelCut.bvRaised;
        InfoPanel.BevelOuter = TBevelCut.bvLowered;
        InfoPanel.TabOrder = 0;
        InfoPanel.Parent = FWavePanel;
        FInfoLabel = new TLabel(this);
        TLabel InfoLabel = FInfoLabel;
        InfoLabel.Name = "WaveLabel";
        InfoLabel.Parent = FInfoPanel;
        InfoLabel.Caption = "";
        InfoLabel.Align = TAlign.alClient;
        InfoLabel.AutoSize = false;
        InfoLabel.WordWrap = true;
        InfoLabel.Font.Size = 10;
      }

    }
    
    /// <summary>
    /// Frees the labels, info panel and button before their parent panel, then the wave, all before
    /// the base destructor. Disposed_ stops a second run.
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
    
    /// <summary>
    /// The DLGTEMPLATE template is used only with new-style controls and without ofOldStyleDialog.
    /// Otherwise Template is emptied and no custom template is applied.
    /// </summary>
    public override bool Execute([HWND] uint ParentWnd)
    {
      bool Result = false;
      if (Borland.Vcl.Controls.Unit.NewStyleControls && (Options & TOpenOptions.ofOldStyleDialog) == 0)
      {
        Template = "DLGTEMPLATE";
      }
       else
      {
        Template = "";
      }
      
      Result = base.Execute(ParentWnd);
      return Result;
    }
    
    [Browsable(false)]
    public TLMDWave Wave
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FWave;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => SetWave(value);
    } // Wave
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public new string get_Filter()
    {
      return Filter;
    } // get_Filter
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public new void set_Filter(string Value)
    {
      Filter = Value;
    } // set_Filter
    
    public new bool stored_Filter()
    {
      bool Result = false;
      Result = IsFilterStored();
      return Result;
    } // stored_Filter
    
    static TLMDOpenWaveDialog()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
    
    /// <summary>
    /// Treats any attribute result other than -1, FileGetAttr's failure value, as an existing file.
    /// </summary>
    private static bool FileExists([In] string AFileName)
    {
      return !(Borland.Vcl.SysUtils.Unit.FileGetAttr(AFileName) == -1);
    }
  }

  public partial class TLMDSaveWaveDialog : TLMDOpenWaveDialog
  {		
    /// <summary>
    /// Passes the same dialog data to GetSaveFileName, so the inherited Execute, template and wave
    /// panel carry over to the save dialog.
    /// </summary>
    protected internal override Borland.Delphi.System.LongBool LaunchDialog(System.IntPtr DialogData)
    {
      return Borland.Vcl.CommDlg.Unit.GetSaveFileName(DialogData);
    } // LaunchDialog
    static TLMDSaveWaveDialog()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
    
    public TLMDSaveWaveDialog(Component AOwner) : base(AOwner)
    {
    }
  }
}
