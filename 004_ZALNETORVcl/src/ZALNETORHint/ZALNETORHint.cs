/*
 * Keeps a shared static pointer, Unit.HintControl, to the hint component whose settings the hint
 * windows read. Enabling a hint outside design mode makes it the current one, so the most recently
 * enabled instance wins. Disabling or disposing clears the pointer only if it still refers to that
 * instance. The constructor applies the enabled state at once unless the owner is loading, and the
 * remaining members forward to TLMDCustomHint with designer metadata.
 */
namespace ZALNETOR.Vcl.ZALNETORHint;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomHint;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORHint;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;

public partial class TLMDHint : TLMDCustomHint {
    /// <summary>
    /// Reads Enabled after base.SetEnabled instead of trusting aValue, so the pointer follows what
    /// the base actually stored. Example: enabling hint A and then hint B leaves B current;
    /// disabling A afterwards changes nothing, because the pointer already refers to B.
    /// </summary>
    protected internal override void SetEnabled(bool aValue) {
        base.SetEnabled(aValue);
        // In design mode the pointer is never touched, so design-time instances cannot become the
        // current hint.
        if (!((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) > 0)) {
            if (Enabled) {
                Unit.HintControl = this;
            } else {
                if (object.Equals(Unit.HintControl, this)) {
                    Unit.HintControl = null;
                }
            }
        }
    }
    
    public TLMDHint(Component AOwner) : base(AOwner) {
        // FHintClass is assigned before SetEnabled, so the instance is fully set up before it can
        // become the shared current hint.
        this.FHintClass = TLMDCustomHintWindow.CustomHintWindowFactory.Instance;
        // Made in code (no owner being loaded): Loaded will not run, so the enabled state applies now.
        if (AOwner == null || !TComponentHelper.InState(AOwner, TComponentState.csLoading))
            SetEnabled(FEnabled);
    }

    /// <summary>
    /// The Disposed_ flag turns a second Dispose call into a no-op. The pointer is cleared before
    /// base.Dispose, so while the base tears down, Unit.HintControl no longer refers to this
    /// instance.
    /// </summary>
    public override void Dispose() {
        if (!Disposed_) {
            if (object.Equals(Unit.HintControl, this)) {
                Unit.HintControl = null;
            }
            base.Dispose();
            this.Disposed_ = true;
        }
    }

    [SpecialName]
    [return: TLMDAboutVar]
    public new string get_About() {
        return base.About;
    }
    
    [SpecialName]
    public new void set_About([TLMDAboutVar] string Value) {
        base.About = Value;
    }
    
    public new bool stored_About() {
        return base.stored_About();
    }
    
    [Browsable(true)]
    public new TLMDHintBevel Bevel {
        get { return base.Bevel; }
        set { base.Bevel = value; }
    }
    
    [Browsable(true)]
    [DefaultValue(- 16777192)]
    public new TColor Color {
        get { return base.Color; }
        set { base.Color = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) - 1)]
    public new bool Enabled {
        get { return base.Enabled; }
        set { base.Enabled = value; }
    }
    
    [Browsable(true)]
    public new TLMD3DCaption Font3D {
        get { return base.Font3D; }
        set { base.Font3D = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) - 1)]
    public new bool HideAccelChar {
        get { return base.HideAccelChar; }
        set { base.HideAccelChar = value; }
    }

    static TLMDHint() {
        RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
}

partial class Unit
{}
