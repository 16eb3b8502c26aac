/*
 * Provides a memo control with an attached bound label. The constructor turns on HasBoundLabel.
 * The four inherited label properties are redeclared as browsable members that read and write the
 * base members unchanged.
 */
using Borland.Delphi;
namespace ZALNETOR.Vcl
{
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORMemo")]
public class TLMDLabeledMemo : TLMDMemo
{
    /// <summary>
    /// The DefaultValue attributes only inform the designer and serializer. Neither accessor adds
    /// logic beyond the base property.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue((short)0)]
    public new Borland.Vcl.ExtCtrls.TLabelPosition LabelPosition
    {
        get
        {
            Borland.Vcl.ExtCtrls.TLabelPosition result;
            result = base.LabelPosition;
            return result;
        }
        [param: System.Runtime.InteropServices.In]
        set
        {
            base.LabelPosition = value;
        }
    }
    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(3)]
    public new int LabelSpacing
    {
        get
        {
            int result;
            result = base.LabelSpacing;
            return result;
        }
        [param: System.Runtime.InteropServices.In]
        set
        {
            base.LabelSpacing = value;
        }
    }
    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue((short)0)]
    public new bool LabelSync
    {
        get
        {
            bool result;
            result = base.LabelSync;
            return result;
        }
        [param: System.Runtime.InteropServices.In]
        set
        {
            base.LabelSync = value;
        }
    }
    
    [System.ComponentModel.Browsable(true)]
    public new TLMDBoundLabel EditLabel
    {
        get
        {
            TLMDBoundLabel result;
            result = base.EditLabel;
            return result;
        }
        
    }
    
    /// <summary>
    /// HasBoundLabel is set during construction, so the label exists from creation onward.
    /// EditLabel is read-only here and returns whatever the base holds.
    /// </summary>
    public TLMDLabeledMemo(System.ComponentModel.Component AOwner) : 
            base(AOwner)
    {
        this.HasBoundLabel = true;
    }
    /// <summary>
    /// Forces the static initializer of the ZALNETORMemo unit class to run before this type is
    /// used.
    /// </summary>
    static TLMDLabeledMemo()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORMemo).TypeHandle);
    }
}
}
