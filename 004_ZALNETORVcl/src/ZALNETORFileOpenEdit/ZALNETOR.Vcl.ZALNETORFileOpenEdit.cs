/*
 * Adds a bound caption label to the file-open edit. The constructor turns the label on through the
 * inherited HasBoundLabel flag, and the other members re-expose the inherited label position,
 * spacing, sync setting and label object as browsable properties.
 */
namespace ZALNETOR.Vcl.ZALNETORFileOpenEdit
{
    using System.ComponentModel;
    using Borland.Vcl;
    using Borland.Vcl.ExtCtrls;
    using ZALNETOR.Vcl.ZALNETORBoundLabel;
    using ZALNETOR.Vcl.ZALNETORClass;

    public partial class TLMDLabeledFileOpenEdit : TLMDFileOpenEdit
    {
        // constructor
        public TLMDLabeledFileOpenEdit(System.ComponentModel.Component AOwner)
        : base( AOwner )
        {
            // Set in the constructor so that each instance starts with its bound label enabled
            // before any label property is read or set.
            HasBoundLabel = true;
        }
    
        // published
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public new TLabelPosition LabelPosition
        {
            get
            {
                return base.LabelPosition;
            }
            
            set
            {
                base.LabelPosition = value;
            }
            
        }

        [DefaultValueAttribute(3)]
        [BrowsableAttribute(true)]
        public new int LabelSpacing
        {
            get
            {
                return base.LabelSpacing;
            }
            
            set
            {
                base.LabelSpacing = value;
            }
            
        }

        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public new bool LabelSync
        {
            get
            {
                return base.LabelSync;
            }
            
            set
            {
                base.LabelSync = value;
            }
            
        }

        /// <summary>
        /// No setter is declared, so callers adjust the returned label through its own properties
        /// instead of replacing it.
        /// </summary>
        [BrowsableAttribute(true)]
        public new TLMDBoundLabel EditLabel
        {
            get {
                return base.EditLabel;
            }
        }
    }
    
}
