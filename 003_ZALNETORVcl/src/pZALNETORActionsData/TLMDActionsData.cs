namespace ZALNETOR.Vcl.pZALNETORActionsData {
  using System; using System.IO; using System.Collections; using System.ComponentModel; using System.Runtime.InteropServices;
  using Borland.Delphi.System; using Borland.Vcl.Classes; using Borland.Vcl.Controls; using Borland.Vcl.ImgList; using Borland.Vcl.Menus; using Borland.Vcl.ActnList; using Borland.Vcl.ComCtrls; using Borland.Vcl.Consts; using Borland.Vcl.Design.DesignIntf; using Borland.Vcl.Design.DesignEditors; using Borland.Vcl.Design.DesignConst; using Borland.Vcl.Forms; using Borland.Vcl.Graphics; using Borland.Vcl.TypInfo; using Borland.Vcl.Windows; using Borland.Vcl.Variants; using Borland.Vcl.SysUtils; using Borland.Studio.ToolsAPI;
  /// <summary>
  /// Data module whose Icons list holds images for the editor actions.
  /// </summary>
  public partial class TLMDActionsData : Borland.Vcl.Classes.TDataModule {
    #region DFM
    public Borland.Vcl.Controls.TImageList Icons;
    #endregion DFM

    public TLMDActionsData(System.ComponentModel.Component AOwner): base(AOwner) {
    }

    /// <summary>
    /// Constructor used by the framework when it creates the module from its resource.
    /// </summary>
    public  TLMDActionsData( System.ComponentModel.Component AOwner , [DefaultParameterValue((int)0)] int Dummy  , [In] [DefaultParameterValue((Borland.Vcl.Classes.__n081bc1d260ec6ec8fd98741a)0)] Borland.Vcl.Classes.__n081bc1d260ec6ec8fd98741a l ) 
          : base (AOwner,Dummy,l) 
    {}
    }

}
