/*
 * Declares class descriptors for two timer types, a TThread-based TLMDThreadedTimer and the
 * component TLMDHiTimer. Each descriptor keeps a shared Instance, stores its outer type's handle
 * and parent link, and exposes methods that construct the outer type. The threaded timer is
 * created with a TLMDHiTimer as owner, while the hi-res timer can be built from an owner alone or
 * with an interval and options.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Vcl;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// TLMDThreadedTimer
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORTimer")]
    public partial class TLMDThreadedTimer : TThread
    {
        /// <summary>
        /// TThread redeclarator
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class ThreadedTimerClass : TThread.__n91075248e8f09c5a3bfe1d5a
        {
            public static readonly ThreadedTimerClass Instance;

            /// <summary>
            /// Setting Instance first, then forcing TLMDThreadedTimer's static initializer, means
            /// that initializer can rely on the descriptor already existing.
            /// </summary>
            static ThreadedTimerClass()
            {
                Instance = new TLMDThreadedTimer.ThreadedTimerClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDThreadedTimer).TypeHandle);
            }
            public ThreadedTimerClass()
            {
                this.FInstanceTypeHandle = typeof(TLMDThreadedTimer).TypeHandle;
                // FClassParent comes from a static member of TThread's descriptor type, so this
                // descriptor is chained under the thread descriptor.
                this.FClassParent = TThread.__n91075248e8f09c5a3bfe1d5a.__nb235c1e93c71e7796b98d39c;
            }

            /// <summary>
            /// Inherited Create constructor
            /// </summary>
            /// <param name="aOwner">Owner</param>
            public virtual object __n44d8890f883820620ec58307(TLMDHiTimer aOwner)
            {
                // Result : TLMDThreadedTimer
                object retval = new TLMDThreadedTimer(aOwner);
                
                // Declared virtual rather than override and typed to a TLMDHiTimer owner, this
                // method starts its own virtual slot, so callers holding a base descriptor
                // reference cannot reach it.
                return retval;
            }
        } /* TLMDThreadedTimer.ThreadedTimerClass */
    }

    /// <summary>
    /// TLMDHiTimer
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORTimer")]
    public partial class TLMDHiTimer : TLMDCustomComponent, IDisposable
    {
        /// <summary>
        /// TLMDCustomComponent redeclarator
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class HiTimerClass : TLMDCustomComponent.__n6241404096c4706152b3bc25
        {
            public static readonly HiTimerClass Instance;

            static HiTimerClass()
            {
                // Like the other descriptors, Instance is created before TLMDHiTimer's type
                // initializer is forced, so the initializer sees it set.
                Instance = new TLMDHiTimer.HiTimerClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDHiTimer).TypeHandle);
            }
            public HiTimerClass()
            {
                this.FInstanceTypeHandle = typeof(TLMDHiTimer).TypeHandle;
                // The parent link is read from TLMDCustomComponent's descriptor type and is the
                // same for every HiTimerClass object.
                this.FClassParent = TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
            }

            /// <summary>
            /// Inherited Create constructor
            /// </summary>
            /// <param name="AOwner">Owner</param>
            public override object __n44d8890f883820620ec58307(Component AOwner)
            {
                // Result : TLMDHiTimer
                object retval = new TLMDHiTimer(AOwner);
                
                // Only the owner is supplied here, so TLMDHiTimer's single-argument constructor
                // picks the interval and options.
                return retval;
            }

            /// <summary>
            /// Create with parameters
            /// </summary>
            /// <param name="aOwner">Owner</param>
            /// <param name="Interval">Interval</param>
            /// <param name="Options">Options</param>
            public virtual object CreateWithOptions(Component aOwner, TLMDTimerInterval Interval, [In][DefaultParameterValue(default(TLMDHiTimer.jc))] TLMDHiTimer.jc Options)
            {
                // Result : TLMDHiTimer
                object retval = new TLMDHiTimer(aOwner, Interval, Options);
                
                // When a caller omits Options, DefaultParameterValue supplies
                // default(TLMDHiTimer.jc). All three values go straight to the three-argument
                // constructor, and the timer is returned as object.
                return retval;
            }
        } /* TLMDHiTimer.HiTimerClass */
    }
}
