/*
 * Declares a data module whose only added member is the image list field Icons. The static
 * constructor runs the class constructor of the pZALNETORActionsData unit class before the type is
 * first used. Both instance constructors pass their arguments unchanged to TDataModule.
 */
namespace ZALNETOR.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;

    [TUnitName("ZALNETOR.Vcl.pZALNETORActionsData")]
    public partial class TLMDActionsData : TDataModule
    {
        public TImageList Icons;

        static TLMDActionsData()
        {
            // Forces the unit's class constructor to run first, so its static setup is in place
            // before any instance exists.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORActionsData).TypeHandle);
        }

        public TLMDActionsData(System.ComponentModel.Component AOwner) : 
                base(AOwner)
        {
        }

        [TIdentifier("CreateNew")]
        public TLMDActionsData(System.ComponentModel.Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy, [System.Runtime.InteropServices.DefaultParameterValue(TDataModule.__nd1a772a4158d8e747f033a34.poCreated)] [System.Runtime.InteropServices.In] TDataModule.__nd1a772a4158d8e747f033a34 CreateMode) : 
                base(AOwner, Dummy, CreateMode)
        {
        }
    }
}
