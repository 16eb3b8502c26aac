/*
 * Declares a data module holding a single designed image list named Icons, whose two constructors
 * only forward their arguments to the matching TDataModule base constructors.
 */
namespace ZALNETOR.Vcl.pZALNETORActionsData {
  using System.Runtime.InteropServices;
  public partial class TLMDActionsData : Borland.Vcl.Classes.TDataModule {
    #region DFM
    public Borland.Vcl.Controls.TImageList Icons;
    #endregion DFM

    public TLMDActionsData(System.ComponentModel.Component AOwner): base(AOwner) {
    }

    public  TLMDActionsData( System.ComponentModel.Component AOwner , [DefaultParameterValue(0)] int Dummy  , [In] [DefaultParameterValue((Borland.Vcl.Classes.DataModuleCreateOptions)0)] Borland.Vcl.Classes.DataModuleCreateOptions l ) 
          : base (AOwner,Dummy,l) 
    {}
    }

}
