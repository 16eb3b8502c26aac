/*
 * Open-file dialog base that adds an About text property and reports a fixed package identifier
 * through ILMDComponent. The explicit interface method forwards to the class method, so both
 * return the same value.
 */
using System;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Dialogs;

namespace ZALNETOR.Vcl
{
  [TUnitName("ZALNETOR.Vcl.ZALNETORExtDialogs")]
  public class TLMDBaseOpenDialog : TOpenDialog, ILMDComponent
  {
    internal String FAbout;
    protected internal TLMDPackageID getZALNETORPackage() 
    {
      TLMDPackageID getZALNETORPackage_result = default( TLMDPackageID );
      getZALNETORPackage_result = TLMDPackageID.LMDPACKAGEID_RTL;
      return getZALNETORPackage_result;
    }
    TLMDPackageID ILMDComponent.getZALNETORPackage() 
    {
      return getZALNETORPackage();
    }
    [return: TLMDAboutVar]
    public String get_About() 
    {
      String get_About_result = default( String );
      get_About_result = FAbout;
      return get_About_result;
    }

    public void set_About([TLMDAboutVar] String Value) 
    {
      FAbout = Value;
    }
    /// <summary>
    /// Returns false, so the About value is not written out when the component is streamed.
    /// </summary>
    public Boolean stored_About() 
    {
      bool stored_About_result = default( bool );
      stored_About_result = false;
      return stored_About_result;
    }
    /// <summary>
    /// Runs the unit class's static initializer before this type is first used.
    /// </summary>
    static TLMDBaseOpenDialog()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORExtDialogs).TypeHandle);
    }

    public TLMDBaseOpenDialog(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
    }
  }
}
