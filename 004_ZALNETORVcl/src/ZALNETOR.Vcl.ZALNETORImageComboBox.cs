/*
 * Publishes the image combo box unchanged, except for a browsable ItemIndex that forwards to the
 * base class's ItemIndex.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
    public class TLMDImageComboBox : TLMDCustomImageComboBox
    {
        /*--overriden properties--*/
        [System.ComponentModel.Browsable(true)]
        public System.Int32  ItemIndex
        {
            get
            {
                // The cast to the base type selects the inherited ItemIndex, so the getter and
                // setter do not call themselves.
                System.Int32  Result = ((TLMDCustomImageComboBox)this).ItemIndex;
                return Result;
            }
            [param: System.Runtime.InteropServices.InAttribute()]
            set
            {
                ((TLMDCustomImageComboBox) this).ItemIndex = value;
            }
        }
        
        //Instance constructor for the class TLMDImageComboBox
        //Alias for the : public constructor TLMDImageComboBox.Create
        public TLMDImageComboBox(System.ComponentModel.Component AOwner) : base( AOwner)
        {
        }
		
    }
}
