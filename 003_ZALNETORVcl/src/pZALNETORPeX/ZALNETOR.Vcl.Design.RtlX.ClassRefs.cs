// Written from their caller: the Register of _ZALNETOR_RegRtlX (pZALNETORPeX/ZALNETOR.Vcl.Design.RtlX.Unit.cs)
// puts these components on the palette and keys their editors through their class references
// (X.__n….__nb235c1e93c71e7796b98d39c), which no version of their units holds.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORBaseMRUList
{
    public partial class TLMDBaseMRUList
    {
        /// <summary>The class reference of TLMDBaseMRUList; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n9119eb24e24e5920cfe8b3e0 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Null until this type's static constructor finishes. Because the type has one, the
            /// runtime runs it before any access to this field, so readers outside that
            /// initialisation find the instance set.
            /// </summary>
            public static TLMDBaseMRUList.__n9119eb24e24e5920cfe8b3e0 __nb235c1e93c71e7796b98d39c;
            /// <summary>
            /// Public, so more instances can be made. Each records the same component type, and
            /// only the one in __nb235c1e93c71e7796b98d39c is created here.
            /// </summary>
            public __n9119eb24e24e5920cfe8b3e0()
            {
                // This handle is what ties the reference to TLMDBaseMRUList. A copy of this class
                // made for another component must change both typeof expressions.
                this.FInstanceTypeHandle = typeof(TLMDBaseMRUList).TypeHandle;
            }
            static __n9119eb24e24e5920cfe8b3e0()
            {
                // The field is set before the component's class constructor runs. If that
                // constructor reaches back for this reference, it finds the instance rather than
                // null.
                __nb235c1e93c71e7796b98d39c = new TLMDBaseMRUList.__n9119eb24e24e5920cfe8b3e0();
                // RunClassConstructor runs TLMDBaseMRUList's static constructor only if it has not
                // yet run, so the component type is initialised before the reference is used.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBaseMRUList).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORTaskDlg
{
    public partial class TLMDTaskDialog
    {
        /// <summary>The class reference of TLMDTaskDialog; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n83bc6bbeb083a791b45e92ac : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDTaskDialog.__n83bc6bbeb083a791b45e92ac __nb235c1e93c71e7796b98d39c;
            public __n83bc6bbeb083a791b45e92ac()
            {
                this.FInstanceTypeHandle = typeof(TLMDTaskDialog).TypeHandle;
            }
            static __n83bc6bbeb083a791b45e92ac()
            {
                // Same order as above: the instance is published first, so TLMDTaskDialog's class
                // constructor finds it set if it reads the field.
                __nb235c1e93c71e7796b98d39c = new TLMDTaskDialog.__n83bc6bbeb083a791b45e92ac();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDTaskDialog).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORBrowseDlg
{
    public partial class TLMDBrowseDlg
    {
        /// <summary>The class reference of TLMDBrowseDlg; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n8782990a4121492a2a02c25e : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDBrowseDlg.__n8782990a4121492a2a02c25e __nb235c1e93c71e7796b98d39c;
            public __n8782990a4121492a2a02c25e()
            {
                this.FInstanceTypeHandle = typeof(TLMDBrowseDlg).TypeHandle;
            }
            static __n8782990a4121492a2a02c25e()
            {
                // Publishes the instance, then initialises TLMDBrowseDlg. A repeated
                // RunClassConstructor call does nothing once that type is initialised.
                __nb235c1e93c71e7796b98d39c = new TLMDBrowseDlg.__n8782990a4121492a2a02c25e();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBrowseDlg).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
    public partial class TLMDCustomFileDialog
    {
        /// <summary>The class reference of TLMDCustomFileDialog; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nee358b6bceab4fd2562b2e15 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomFileDialog.__nee358b6bceab4fd2562b2e15 __nb235c1e93c71e7796b98d39c;
            public __nee358b6bceab4fd2562b2e15()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomFileDialog).TypeHandle;
            }
            static __nee358b6bceab4fd2562b2e15()
            {
                // Set before TLMDCustomFileDialog's class constructor runs, so a read from there
                // sees the instance, not null.
                __nb235c1e93c71e7796b98d39c = new TLMDCustomFileDialog.__nee358b6bceab4fd2562b2e15();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomFileDialog).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
    public partial class TLMDFileOpenDialog
    {
        /// <summary>The class reference of TLMDFileOpenDialog; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd2a6b55242e652bb759e789d : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFileOpenDialog.__nd2a6b55242e652bb759e789d __nb235c1e93c71e7796b98d39c;
            public __nd2a6b55242e652bb759e789d()
            {
                this.FInstanceTypeHandle = typeof(TLMDFileOpenDialog).TypeHandle;
            }
            static __nd2a6b55242e652bb759e789d()
            {
                // TLMDFileOpenDialog follows the same order: the field is set first, then the
                // component type is initialised.
                __nb235c1e93c71e7796b98d39c = new TLMDFileOpenDialog.__nd2a6b55242e652bb759e789d();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFileOpenDialog).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl
{
    public partial class TLMDFileSaveDialog
    {
        /// <summary>The class reference of TLMDFileSaveDialog; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n621199781071fd882bca7cd8 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFileSaveDialog.__n621199781071fd882bca7cd8 __nb235c1e93c71e7796b98d39c;
            public __n621199781071fd882bca7cd8()
            {
                this.FInstanceTypeHandle = typeof(TLMDFileSaveDialog).TypeHandle;
            }
            static __n621199781071fd882bca7cd8()
            {
                // The instance is published before TLMDFileSaveDialog is initialised. Its handle
                // must stay typeof(TLMDFileSaveDialog) to match this class.
                __nb235c1e93c71e7796b98d39c = new TLMDFileSaveDialog.__n621199781071fd882bca7cd8();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFileSaveDialog).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORExtDialogs
{
    public partial class TLMDBaseOpenDialog
    {
        /// <summary>The class reference of TLMDBaseOpenDialog; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __na1eeeb6126f778f85eff945e : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDBaseOpenDialog.__na1eeeb6126f778f85eff945e __nb235c1e93c71e7796b98d39c;
            public __na1eeeb6126f778f85eff945e()
            {
                this.FInstanceTypeHandle = typeof(TLMDBaseOpenDialog).TypeHandle;
            }
            static __na1eeeb6126f778f85eff945e()
            {
                // Field first, then TLMDBaseOpenDialog's class constructor, so that constructor
                // never reads a null reference here.
                __nb235c1e93c71e7796b98d39c = new TLMDBaseOpenDialog.__na1eeeb6126f778f85eff945e();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBaseOpenDialog).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORExtDialogs
{
    public partial class TLMDOpenWaveDialog
    {
        /// <summary>The class reference of TLMDOpenWaveDialog; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ne6de6106784348b13d64cbfd : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDOpenWaveDialog.__ne6de6106784348b13d64cbfd __nb235c1e93c71e7796b98d39c;
            public __ne6de6106784348b13d64cbfd()
            {
                this.FInstanceTypeHandle = typeof(TLMDOpenWaveDialog).TypeHandle;
            }
            static __ne6de6106784348b13d64cbfd()
            {
                // Same order for TLMDOpenWaveDialog. Swapping the two lines would let its class
                // constructor see null in this field.
                __nb235c1e93c71e7796b98d39c = new TLMDOpenWaveDialog.__ne6de6106784348b13d64cbfd();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDOpenWaveDialog).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORExtDialogs
{
    public partial class TLMDSaveWaveDialog
    {
        /// <summary>The class reference of TLMDSaveWaveDialog; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n34a9e021d1a7e6bd85054824 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDSaveWaveDialog.__n34a9e021d1a7e6bd85054824 __nb235c1e93c71e7796b98d39c;
            public __n34a9e021d1a7e6bd85054824()
            {
                this.FInstanceTypeHandle = typeof(TLMDSaveWaveDialog).TypeHandle;
            }
            static __n34a9e021d1a7e6bd85054824()
            {
                // Published before TLMDSaveWaveDialog is initialised, so a read of the field from
                // its class constructor finds the instance.
                __nb235c1e93c71e7796b98d39c = new TLMDSaveWaveDialog.__n34a9e021d1a7e6bd85054824();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDSaveWaveDialog).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORUnicodeDialogs
{
    public partial class TLMDOpenDialog
    {
        /// <summary>The class reference of TLMDOpenDialog; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n6174033d0e74fdde3771f7e4 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDOpenDialog.__n6174033d0e74fdde3771f7e4 __nb235c1e93c71e7796b98d39c;
            public __n6174033d0e74fdde3771f7e4()
            {
                this.FInstanceTypeHandle = typeof(TLMDOpenDialog).TypeHandle;
            }
            static __n6174033d0e74fdde3771f7e4()
            {
                // TLMDOpenDialog: the instance is set first, then the component's static
                // constructor runs at most once.
                __nb235c1e93c71e7796b98d39c = new TLMDOpenDialog.__n6174033d0e74fdde3771f7e4();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDOpenDialog).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORUnicodeDialogs
{
    public partial class TLMDSaveDialog
    {
        /// <summary>The class reference of TLMDSaveDialog; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n1ca33e0389e636e09f216692 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDSaveDialog.__n1ca33e0389e636e09f216692 __nb235c1e93c71e7796b98d39c;
            public __n1ca33e0389e636e09f216692()
            {
                this.FInstanceTypeHandle = typeof(TLMDSaveDialog).TypeHandle;
            }
            static __n1ca33e0389e636e09f216692()
            {
                // Same order for TLMDSaveDialog: publish the instance, then initialise the
                // component type.
                __nb235c1e93c71e7796b98d39c = new TLMDSaveDialog.__n1ca33e0389e636e09f216692();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDSaveDialog).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCont
{
    public partial class TLMDContainerCtrl
    {
        /// <summary>The class reference of TLMDContainerCtrl; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n44399ef95e29b3704695b248 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDContainerCtrl.__n44399ef95e29b3704695b248 __nb235c1e93c71e7796b98d39c;
            public __n44399ef95e29b3704695b248()
            {
                this.FInstanceTypeHandle = typeof(TLMDContainerCtrl).TypeHandle;
            }
            static __n44399ef95e29b3704695b248()
            {
                // Set before TLMDContainerCtrl's class constructor runs, so that constructor can
                // rely on this field.
                __nb235c1e93c71e7796b98d39c = new TLMDContainerCtrl.__n44399ef95e29b3704695b248();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDContainerCtrl).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORBitmapList
{
    public partial class TLMDBitmapList
    {
        /// <summary>The class reference of TLMDBitmapList; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nabd4ae90a6001304529dd8a4 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDBitmapList.__nabd4ae90a6001304529dd8a4 __nb235c1e93c71e7796b98d39c;
            public __nabd4ae90a6001304529dd8a4()
            {
                this.FInstanceTypeHandle = typeof(TLMDBitmapList).TypeHandle;
            }
            static __nabd4ae90a6001304529dd8a4()
            {
                // TLMDBitmapList follows the publish-then-initialise order, so its class
                // constructor never sees null here.
                __nb235c1e93c71e7796b98d39c = new TLMDBitmapList.__nabd4ae90a6001304529dd8a4();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBitmapList).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORImageList
{
    public partial class TLMDImageList
    {
        /// <summary>The class reference of TLMDImageList; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n0c1feb7047eee208740dd007 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDImageList.__n0c1feb7047eee208740dd007 __nb235c1e93c71e7796b98d39c;
            public __n0c1feb7047eee208740dd007()
            {
                this.FInstanceTypeHandle = typeof(TLMDImageList).TypeHandle;
            }
            static __n0c1feb7047eee208740dd007()
            {
                // The instance exists before TLMDImageList is initialised. The call does nothing
                // if that type already ran its static constructor.
                __nb235c1e93c71e7796b98d39c = new TLMDImageList.__n0c1feb7047eee208740dd007();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDImageList).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORImageListConnector
{
    public partial class TLMDImageListConnector
    {
        /// <summary>The class reference of TLMDImageListConnector; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n54721486b1f44358e38d91eb : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDImageListConnector.__n54721486b1f44358e38d91eb __nb235c1e93c71e7796b98d39c;
            public __n54721486b1f44358e38d91eb()
            {
                this.FInstanceTypeHandle = typeof(TLMDImageListConnector).TypeHandle;
            }
            static __n54721486b1f44358e38d91eb()
            {
                // Same order for TLMDImageListConnector: field first, then its class constructor.
                __nb235c1e93c71e7796b98d39c = new TLMDImageListConnector.__n54721486b1f44358e38d91eb();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDImageListConnector).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORGenericList
{
    public partial class TLMDGenericList
    {
        /// <summary>The class reference of TLMDGenericList; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n9582ff65086c4be7d46374c3 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDGenericList.__n9582ff65086c4be7d46374c3 __nb235c1e93c71e7796b98d39c;
            public __n9582ff65086c4be7d46374c3()
            {
                this.FInstanceTypeHandle = typeof(TLMDGenericList).TypeHandle;
            }
            static __n9582ff65086c4be7d46374c3()
            {
                // Published before TLMDGenericList is initialised, so a read of the field from
                // there finds the instance.
                __nb235c1e93c71e7796b98d39c = new TLMDGenericList.__n9582ff65086c4be7d46374c3();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDGenericList).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORGraphicList
{
    public partial class TLMDGraphicList
    {
        /// <summary>The class reference of TLMDGraphicList; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n5669e9c59e7e9cf81c6b1981 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDGraphicList.__n5669e9c59e7e9cf81c6b1981 __nb235c1e93c71e7796b98d39c;
            public __n5669e9c59e7e9cf81c6b1981()
            {
                this.FInstanceTypeHandle = typeof(TLMDGraphicList).TypeHandle;
            }
            static __n5669e9c59e7e9cf81c6b1981()
            {
                // TLMDGraphicList: the field is set first, and RunClassConstructor runs its static
                // constructor at most once.
                __nb235c1e93c71e7796b98d39c = new TLMDGraphicList.__n5669e9c59e7e9cf81c6b1981();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDGraphicList).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORStringList
{
    public partial class TLMDStringList
    {
        /// <summary>The class reference of TLMDStringList; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n133094af68bb62c45a2823e3 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDStringList.__n133094af68bb62c45a2823e3 __nb235c1e93c71e7796b98d39c;
            public __n133094af68bb62c45a2823e3()
            {
                this.FInstanceTypeHandle = typeof(TLMDStringList).TypeHandle;
            }
            static __n133094af68bb62c45a2823e3()
            {
                // Same order for TLMDStringList: its class constructor never reads a null
                // reference here.
                __nb235c1e93c71e7796b98d39c = new TLMDStringList.__n133094af68bb62c45a2823e3();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDStringList).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORWaveList
{
    public partial class TLMDWaveList
    {
        /// <summary>The class reference of TLMDWaveList; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ne8fc9ab252333fafd156d1f0 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDWaveList.__ne8fc9ab252333fafd156d1f0 __nb235c1e93c71e7796b98d39c;
            public __ne8fc9ab252333fafd156d1f0()
            {
                this.FInstanceTypeHandle = typeof(TLMDWaveList).TypeHandle;
            }
            static __ne8fc9ab252333fafd156d1f0()
            {
                // The instance is set before TLMDWaveList's class constructor runs.
                __nb235c1e93c71e7796b98d39c = new TLMDWaveList.__ne8fc9ab252333fafd156d1f0();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDWaveList).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORApplicationCtrl
{
    public partial class TLMDApplicationCtrl
    {
        /// <summary>The class reference of TLMDApplicationCtrl; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nc5f2ad1096af889f31e640ec : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDApplicationCtrl.__nc5f2ad1096af889f31e640ec __nb235c1e93c71e7796b98d39c;
            public __nc5f2ad1096af889f31e640ec()
            {
                this.FInstanceTypeHandle = typeof(TLMDApplicationCtrl).TypeHandle;
            }
            static __nc5f2ad1096af889f31e640ec()
            {
                // TLMDApplicationCtrl follows the same order: publish the instance, then
                // initialise the component type.
                __nb235c1e93c71e7796b98d39c = new TLMDApplicationCtrl.__nc5f2ad1096af889f31e640ec();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDApplicationCtrl).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORIniCtrl
{
    public partial class TLMDIniCtrl
    {
        /// <summary>The class reference of TLMDIniCtrl; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n733cbeb8e50974f71192cde7 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDIniCtrl.__n733cbeb8e50974f71192cde7 __nb235c1e93c71e7796b98d39c;
            public __n733cbeb8e50974f71192cde7()
            {
                this.FInstanceTypeHandle = typeof(TLMDIniCtrl).TypeHandle;
            }
            static __n733cbeb8e50974f71192cde7()
            {
                // Set before TLMDIniCtrl's class constructor runs, so a read of the field from
                // there finds the instance.
                __nb235c1e93c71e7796b98d39c = new TLMDIniCtrl.__n733cbeb8e50974f71192cde7();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDIniCtrl).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.LMDFMDrop
{
    public partial class TLMDFMDrop
    {
        /// <summary>The class reference of TLMDFMDrop; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n7aa7985e8b8bddb899cad70f : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFMDrop.__n7aa7985e8b8bddb899cad70f __nb235c1e93c71e7796b98d39c;
            public __n7aa7985e8b8bddb899cad70f()
            {
                this.FInstanceTypeHandle = typeof(TLMDFMDrop).TypeHandle;
            }
            static __n7aa7985e8b8bddb899cad70f()
            {
                // Same order for TLMDFMDrop: field first, then its static constructor, which runs
                // at most once.
                __nb235c1e93c71e7796b98d39c = new TLMDFMDrop.__n7aa7985e8b8bddb899cad70f();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFMDrop).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORHookComponent
{
    public partial class TLMDHookComponent
    {
        /// <summary>The class reference of TLMDHookComponent; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nf8817f9d1cf915df8c30c853 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDHookComponent.__nf8817f9d1cf915df8c30c853 __nb235c1e93c71e7796b98d39c;
            public __nf8817f9d1cf915df8c30c853()
            {
                this.FInstanceTypeHandle = typeof(TLMDHookComponent).TypeHandle;
            }
            static __nf8817f9d1cf915df8c30c853()
            {
                // Published before TLMDHookComponent is initialised; swapping the lines would
                // expose null to its class constructor.
                __nb235c1e93c71e7796b98d39c = new TLMDHookComponent.__nf8817f9d1cf915df8c30c853();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDHookComponent).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
    public partial class TLMDCabCompress
    {
        /// <summary>The class reference of TLMDCabCompress; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nf7079c827a4423878b218ce5 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCabCompress.__nf7079c827a4423878b218ce5 __nb235c1e93c71e7796b98d39c;
            public __nf7079c827a4423878b218ce5()
            {
                this.FInstanceTypeHandle = typeof(TLMDCabCompress).TypeHandle;
            }
            static __nf7079c827a4423878b218ce5()
            {
                // TLMDCabCompress: the instance is set first, then the component type is
                // initialised.
                __nb235c1e93c71e7796b98d39c = new TLMDCabCompress.__nf7079c827a4423878b218ce5();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCabCompress).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
    public partial class TLMDCabDeCompress
    {
        /// <summary>The class reference of TLMDCabDeCompress; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n08f739e077c017d68d66187b : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCabDeCompress.__n08f739e077c017d68d66187b __nb235c1e93c71e7796b98d39c;
            public __n08f739e077c017d68d66187b()
            {
                this.FInstanceTypeHandle = typeof(TLMDCabDeCompress).TypeHandle;
            }
            static __n08f739e077c017d68d66187b()
            {
                // Same order for TLMDCabDeCompress, whose handle must match
                // typeof(TLMDCabDeCompress) in the constructor above.
                __nb235c1e93c71e7796b98d39c = new TLMDCabDeCompress.__n08f739e077c017d68d66187b();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCabDeCompress).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORNativeHint
{
    public partial class TLMDNativeHint
    {
        /// <summary>The class reference of TLMDNativeHint; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd8f9c20a67f5433fd8533ad7 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDNativeHint.__nd8f9c20a67f5433fd8533ad7 __nb235c1e93c71e7796b98d39c;
            public __nd8f9c20a67f5433fd8533ad7()
            {
                this.FInstanceTypeHandle = typeof(TLMDNativeHint).TypeHandle;
            }
            static __nd8f9c20a67f5433fd8533ad7()
            {
                // Set before TLMDNativeHint's class constructor runs, so that constructor finds
                // the instance.
                __nb235c1e93c71e7796b98d39c = new TLMDNativeHint.__nd8f9c20a67f5433fd8533ad7();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDNativeHint).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFormPersistent
{
    public partial class TLMDFormPersistent
    {
        /// <summary>The class reference of TLMDFormPersistent; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n4502bfe9dd26ceef224b4d76 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFormPersistent.__n4502bfe9dd26ceef224b4d76 __nb235c1e93c71e7796b98d39c;
            public __n4502bfe9dd26ceef224b4d76()
            {
                this.FInstanceTypeHandle = typeof(TLMDFormPersistent).TypeHandle;
            }
            static __n4502bfe9dd26ceef224b4d76()
            {
                // TLMDFormPersistent follows the same order: publish the instance, then run its
                // static constructor once.
                __nb235c1e93c71e7796b98d39c = new TLMDFormPersistent.__n4502bfe9dd26ceef224b4d76();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFormPersistent).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFormVista
{
    public partial class TLMDFormVistaExtension
    {
        /// <summary>The class reference of TLMDFormVistaExtension; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nc7d67a7b16654322d5c9bc57 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFormVistaExtension.__nc7d67a7b16654322d5c9bc57 __nb235c1e93c71e7796b98d39c;
            public __nc7d67a7b16654322d5c9bc57()
            {
                this.FInstanceTypeHandle = typeof(TLMDFormVistaExtension).TypeHandle;
            }
            static __nc7d67a7b16654322d5c9bc57()
            {
                // Field first, then TLMDFormVistaExtension's class constructor, so a read from
                // there never sees null.
                __nb235c1e93c71e7796b98d39c = new TLMDFormVistaExtension.__nc7d67a7b16654322d5c9bc57();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFormVistaExtension).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFormVista
{
    public partial class TLMDFormGlass
    {
        /// <summary>The class reference of TLMDFormGlass; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n6eab94a0fab0cc9a87d5913b : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFormGlass.__n6eab94a0fab0cc9a87d5913b __nb235c1e93c71e7796b98d39c;
            public __n6eab94a0fab0cc9a87d5913b()
            {
                this.FInstanceTypeHandle = typeof(TLMDFormGlass).TypeHandle;
            }
            static __n6eab94a0fab0cc9a87d5913b()
            {
                // Same order for TLMDFormGlass: the instance is in the field before the component
                // type is initialised.
                __nb235c1e93c71e7796b98d39c = new TLMDFormGlass.__n6eab94a0fab0cc9a87d5913b();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFormGlass).TypeHandle);
            }
        }
    }
}
