/*
 * Supplies a class descriptor for TLMDTrackBar. The nested TrackBarClass keeps one shared
 * Instance, records the track bar's type handle and a parent link, and builds new track bars for a
 * given owner.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Vcl;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// TLMDTrackBar
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORTrackBar")]
    public partial class TLMDTrackBar : TLMDCustomTrackBar
    {
        /// <summary>
        /// TLMDCustomTrackBar redeclarator
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TrackBarClass : TLMDCustomTrackBar.fi
        {
            public static readonly TrackBarClass Instance;

            static TrackBarClass()
            {
                // Instance is assigned before TLMDTrackBar's static initializer is forced to run,
                // so any code there that reads TrackBarClass.Instance already finds it set.
                Instance = new TLMDTrackBar.TrackBarClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDTrackBar).TypeHandle);
            }
            public TrackBarClass()
            {
                this.FInstanceTypeHandle = typeof(TLMDTrackBar).TypeHandle;
                this.FClassParent = TLMDCustomTrackBar.fi.wg;
            }

            /// <summary>
            /// Inherited Create constructor
            /// </summary>
            /// <param name="AOwner">Owner</param>
            public override object __n44d8890f883820620ec58307(Component AOwner)
            {
                // Result : TLMDTrackBar
                object retval = new TLMDTrackBar(AOwner);
                
                // The new track bar is returned typed as object, so callers must cast it; AOwner
                // is passed to the constructor unchecked.
                return retval;
            }
        }
    }
}
