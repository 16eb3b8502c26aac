/*
 * Pairs each wave component class with a nested descriptor: io for TLMDCustomWaveComp and ip for
 * TLMDWaveComp. Each descriptor stores its component's type handle and a parent link, keeps one
 * shared instance made in its static constructor, and creates components for an owner through its
 * factory override. The ip parent link points at io's shared instance, so the descriptors follow
 * the same inheritance as the components.
 */
using System;
using ZALNETORSystem;
using ZALNETORUtils;
using ActiveXCntrImpl;
using ZALNETORGraph;
using Borland.Vcl.Graphics;
using ZALNETORWave;
using ZALNETORThreading;
using LMDRTTI;
using ZALNETORClasses;
using ZALNETORCustomComponent;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.Forms;
using System.ComponentModel;
using Borland.Vcl.ActnList;

namespace ZALNETOR.Vcl {
  /// <summary>
  /// TLMDCustomWaveComp
  /// </summary>
  [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORWaveComp")]
  public partial class TLMDCustomWaveComp : TLMDCustomComponent {
    [System.CLSCompliantAttribute(false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public new partial class io : TLMDCustomComponent.__n6241404096c4706152b3bc25 {
      public io() {
        FInstanceTypeHandle = typeof(TLMDCustomWaveComp).TypeHandle;
        FClassParent = TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
      }
    
      static io() {
        zk = new ZALNETOR.Vcl.TLMDCustomWaveComp.io();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDCustomWaveComp).TypeHandle);
      }

      public override System.Object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner) {
        System.Object retResult;
        retResult = new TLMDCustomWaveComp(AOwner);
        return retResult;
      }
    }
  }
  /// <summary>
  /// TLMDWaveComp
  /// </summary>
  [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORWaveComp")]
  public partial class TLMDWaveComp : TLMDCustomWaveComp, System.IDisposable {
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CLSCompliantAttribute(false)]
    public new partial class ip : TLMDCustomWaveComp.io {
      public ip() {
        // The inherited io constructor runs first and stores TLMDCustomWaveComp's handle here;
        // this line overwrites it, so an ip instance ends up naming TLMDWaveComp.
        FInstanceTypeHandle = typeof(TLMDWaveComp).TypeHandle;
        // Links to the shared io instance, matching TLMDWaveComp deriving from TLMDCustomWaveComp.
        FClassParent = TLMDCustomWaveComp.io.zk;
      }
    
      static ip() {
        zl = new ZALNETOR.Vcl.TLMDWaveComp.ip();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDWaveComp).TypeHandle);
      }

      public override System.Object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner) {
        System.Object retResult;
        // Returns the derived component typed as Object, so a caller holding only the descriptor
        // still gets a TLMDWaveComp with the given owner.
        retResult = new TLMDWaveComp(AOwner);
        return retResult;
      }
    }
  }
}
