/*
 * Supplies a runtime descriptor for TLMDTripleClick through the nested im class. Each im instance
 * records the component's type handle and a parent descriptor. One shared instance is built in
 * im's static constructor, and the factory override creates a TLMDTripleClick for a given owner.
 */
using System;
using ZALNETORSystem;
using ZALNETORUtils;
using ZALNETORLang;
using ZALNETORThreading;
using ZALNETORCustomComponent;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.Forms;
using System.ComponentModel;
using Borland.Vcl.Graphics;
using ZALNETORGraph;
using Borland.Vcl.ActnList;

namespace ZALNETOR.Vcl {
  /// <summary>
  /// TLMDTripleClick
  /// </summary>
  [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORTripleClick")]
  public partial class TLMDTripleClick : TLMDCustomComponent, System.IDisposable {
    [System.CLSCompliantAttribute(false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public new partial class im : TLMDCustomComponent.__n6241404096c4706152b3bc25 {
      public im() {
        FInstanceTypeHandle = typeof(TLMDTripleClick).TypeHandle;
        FClassParent = TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
      }
    
      static im() {
        zj = new ZALNETOR.Vcl.TLMDTripleClick.im();
        // Runs TLMDTripleClick's own static constructor, if it has not run yet, as soon as the
        // shared descriptor exists, so that touching im first still leaves the component type
        // initialized.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDTripleClick).TypeHandle);
      }

      public override System.Object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner) {
        System.Object retResult;
        retResult = new TLMDTripleClick(AOwner);
        return retResult;
      }
    }
  }
}
