/*
 * Extends the header control with an indexer named SectionWidth that reads or sets a section's
 * width by index.
 */
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;
using System.ComponentModel;
using Borland.Vcl.ComCtrls;
 
namespace ZALNETOR.Vcl.ZALNETORListBox
{
    public class TLMDHeaderControl : Borland.Vcl.ComCtrls.THeaderControl
    {
        public TLMDHeaderControl(System.ComponentModel.Component AOwner) : base(AOwner)
        {
        }

        internal int GetSectionWidth(int Index)
        {
            return Sections.get_Items(Index).Width;
        }

        /// <summary>
        /// Writes and raises OnSectionResize only when the width changes; for example, setting 80
        /// on a section already 80 wide does nothing.
        /// </summary>
        internal void SetSectionWidth(int Index, int aValue)
        {
            if (Sections.get_Items(Index).Width != aValue) 
            {
                Sections.get_Items(Index).Width = aValue;
                if (OnSectionResize != null)
                    OnSectionResize(this, Sections.get_Items(Index));
            }
      
        }


        /// <summary>
        /// IndexerName exposes the indexer as SectionWidth; Browsable(false) hides it from the
        /// property browser.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("SectionWidth")]
        [Browsable(false)]
        public int this[int Index]
        {
            get{ return GetSectionWidth(Index); }
            set{ SetSectionWidth(Index, value); }
        }
    }
}
