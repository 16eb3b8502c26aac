/*
 * Exposes the inherited track bar Position as a browsable property whose getter and setter only
 * forward to the base class; the constructor likewise just passes the owner on.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl
{
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTrackBar")]
    public partial class TLMDTrackBar : TLMDCustomTrackBar
    {
        [System.ComponentModel.Browsable(true)]
        public int Position
        {
            get
            {
                int result = base.Position;
                return result;
            }
            set
            {
                base.Position = value;
            }
        }

        public TLMDTrackBar(System.ComponentModel.Component AOwner) : base(AOwner)
        {
        }
    }
}
