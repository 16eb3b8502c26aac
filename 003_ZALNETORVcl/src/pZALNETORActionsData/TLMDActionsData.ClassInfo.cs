/*
 * Gives the TLMDActionsData data module a class information object that stores its type handle,
 * chains to TDataModule's class info and builds instances through two virtual Create overloads.
 * The static constructor runs the data module's own static initialization after __ClassInst is
 * assigned.
 */
using System.ComponentModel;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.pZALNETORActionsData
{
  public partial class TLMDActionsData : Borland.Vcl.Classes.TDataModule
  {
    #region Design time
    [System.CLSCompliant(false)][System.Runtime.InteropServices.ComVisible(false)]
    public new class __ClassInfo : Borland.Vcl.Classes.TDataModule.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDActionsData).TypeHandle;
            FClassParent = Borland.Vcl.Classes.TDataModule.__ClassInfo.__ClassInstance;
        }

        public static __ClassInfo __ClassInst = new __ClassInfo();


        static __ClassInfo()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDActionsData).TypeHandle); // static constructor
        }

        override public object Create(Component AOwner)
        {
           return new TLMDActionsData(AOwner);
        }

        override public object Create(Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy,
          [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Classes.DataModuleCreateOptions)0)]DataModuleCreateOptions CreateOptions)
        {
           // DataModuleCreateOptions already matches the constructor's parameter type here, so it
           // is passed without a cast.
           return new TLMDActionsData(AOwner, Dummy, CreateOptions);
        }
    } // TLMDActionsData.__ClassInfo
    #endregion
  } // TLMDActionsData
} // ZALNETOR.Vcl.pZALNETORActionsData
