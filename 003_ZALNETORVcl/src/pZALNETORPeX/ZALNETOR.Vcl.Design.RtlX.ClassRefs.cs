using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Written from their caller: the Register (`ZALNETOR.Vcl.Design.RtlX.Unit.cs`) puts these components on the palette
// and keys their editors by their class references (`X.__n….__nb235c1e93c71e7796b98d39c`), which no version of
// their units holds. Each reference names its class and is one shared instance.

namespace ZALNETOR.Vcl.LMDFMDrop
{
    partial class TLMDFMDrop
    {
        /// <summary>The class reference of TLMDFMDrop.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n7aa7985e8b8bddb899cad70f : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n7aa7985e8b8bddb899cad70f __nb235c1e93c71e7796b98d39c = new __n7aa7985e8b8bddb899cad70f();
            public __n7aa7985e8b8bddb899cad70f() { this.FInstanceTypeHandle = typeof(TLMDFMDrop).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORApplicationCtrl
{
    partial class TLMDApplicationCtrl
    {
        /// <summary>The class reference of TLMDApplicationCtrl.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nc5f2ad1096af889f31e640ec : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __nc5f2ad1096af889f31e640ec __nb235c1e93c71e7796b98d39c = new __nc5f2ad1096af889f31e640ec();
            public __nc5f2ad1096af889f31e640ec() { this.FInstanceTypeHandle = typeof(TLMDApplicationCtrl).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORBaseMRUList
{
    partial class TLMDBaseMRUList
    {
        /// <summary>The class reference of TLMDBaseMRUList.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n9119eb24e24e5920cfe8b3e0 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n9119eb24e24e5920cfe8b3e0 __nb235c1e93c71e7796b98d39c = new __n9119eb24e24e5920cfe8b3e0();
            public __n9119eb24e24e5920cfe8b3e0() { this.FInstanceTypeHandle = typeof(TLMDBaseMRUList).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORBitmapList
{
    partial class TLMDBitmapList
    {
        /// <summary>The class reference of TLMDBitmapList.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nabd4ae90a6001304529dd8a4 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __nabd4ae90a6001304529dd8a4 __nb235c1e93c71e7796b98d39c = new __nabd4ae90a6001304529dd8a4();
            public __nabd4ae90a6001304529dd8a4() { this.FInstanceTypeHandle = typeof(TLMDBitmapList).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORBrowseDlg
{
    partial class TLMDBrowseDlg
    {
        /// <summary>The class reference of TLMDBrowseDlg.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n8782990a4121492a2a02c25e : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n8782990a4121492a2a02c25e __nb235c1e93c71e7796b98d39c = new __n8782990a4121492a2a02c25e();
            public __n8782990a4121492a2a02c25e() { this.FInstanceTypeHandle = typeof(TLMDBrowseDlg).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
    partial class TLMDCabCompress
    {
        /// <summary>The class reference of TLMDCabCompress.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nf7079c827a4423878b218ce5 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __nf7079c827a4423878b218ce5 __nb235c1e93c71e7796b98d39c = new __nf7079c827a4423878b218ce5();
            public __nf7079c827a4423878b218ce5() { this.FInstanceTypeHandle = typeof(TLMDCabCompress).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
    partial class TLMDCabDeCompress
    {
        /// <summary>The class reference of TLMDCabDeCompress.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n08f739e077c017d68d66187b : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n08f739e077c017d68d66187b __nb235c1e93c71e7796b98d39c = new __n08f739e077c017d68d66187b();
            public __n08f739e077c017d68d66187b() { this.FInstanceTypeHandle = typeof(TLMDCabDeCompress).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORCont
{
    partial class TLMDContainerCtrl
    {
        /// <summary>The class reference of TLMDContainerCtrl.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n44399ef95e29b3704695b248 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n44399ef95e29b3704695b248 __nb235c1e93c71e7796b98d39c = new __n44399ef95e29b3704695b248();
            public __n44399ef95e29b3704695b248() { this.FInstanceTypeHandle = typeof(TLMDContainerCtrl).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORExtDialogs
{
    partial class TLMDBaseOpenDialog
    {
        /// <summary>The class reference of TLMDBaseOpenDialog.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __na1eeeb6126f778f85eff945e : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __na1eeeb6126f778f85eff945e __nb235c1e93c71e7796b98d39c = new __na1eeeb6126f778f85eff945e();
            public __na1eeeb6126f778f85eff945e() { this.FInstanceTypeHandle = typeof(TLMDBaseOpenDialog).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORExtDialogs
{
    partial class TLMDOpenWaveDialog
    {
        /// <summary>The class reference of TLMDOpenWaveDialog.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ne6de6106784348b13d64cbfd : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __ne6de6106784348b13d64cbfd __nb235c1e93c71e7796b98d39c = new __ne6de6106784348b13d64cbfd();
            public __ne6de6106784348b13d64cbfd() { this.FInstanceTypeHandle = typeof(TLMDOpenWaveDialog).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORExtDialogs
{
    partial class TLMDSaveWaveDialog
    {
        /// <summary>The class reference of TLMDSaveWaveDialog.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n34a9e021d1a7e6bd85054824 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n34a9e021d1a7e6bd85054824 __nb235c1e93c71e7796b98d39c = new __n34a9e021d1a7e6bd85054824();
            public __n34a9e021d1a7e6bd85054824() { this.FInstanceTypeHandle = typeof(TLMDSaveWaveDialog).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORFormPersistent
{
    partial class TLMDFormPersistent
    {
        /// <summary>The class reference of TLMDFormPersistent.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n4502bfe9dd26ceef224b4d76 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n4502bfe9dd26ceef224b4d76 __nb235c1e93c71e7796b98d39c = new __n4502bfe9dd26ceef224b4d76();
            public __n4502bfe9dd26ceef224b4d76() { this.FInstanceTypeHandle = typeof(TLMDFormPersistent).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORFormVista
{
    partial class TLMDFormGlass
    {
        /// <summary>The class reference of TLMDFormGlass.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n6eab94a0fab0cc9a87d5913b : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n6eab94a0fab0cc9a87d5913b __nb235c1e93c71e7796b98d39c = new __n6eab94a0fab0cc9a87d5913b();
            public __n6eab94a0fab0cc9a87d5913b() { this.FInstanceTypeHandle = typeof(TLMDFormGlass).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORFormVista
{
    partial class TLMDFormVistaExtension
    {
        /// <summary>The class reference of TLMDFormVistaExtension.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nc7d67a7b16654322d5c9bc57 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __nc7d67a7b16654322d5c9bc57 __nb235c1e93c71e7796b98d39c = new __nc7d67a7b16654322d5c9bc57();
            public __nc7d67a7b16654322d5c9bc57() { this.FInstanceTypeHandle = typeof(TLMDFormVistaExtension).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORGenericList
{
    partial class TLMDGenericList
    {
        /// <summary>The class reference of TLMDGenericList.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n9582ff65086c4be7d46374c3 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n9582ff65086c4be7d46374c3 __nb235c1e93c71e7796b98d39c = new __n9582ff65086c4be7d46374c3();
            public __n9582ff65086c4be7d46374c3() { this.FInstanceTypeHandle = typeof(TLMDGenericList).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORGraphicList
{
    partial class TLMDGraphicList
    {
        /// <summary>The class reference of TLMDGraphicList.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n5669e9c59e7e9cf81c6b1981 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n5669e9c59e7e9cf81c6b1981 __nb235c1e93c71e7796b98d39c = new __n5669e9c59e7e9cf81c6b1981();
            public __n5669e9c59e7e9cf81c6b1981() { this.FInstanceTypeHandle = typeof(TLMDGraphicList).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORHookComponent
{
    partial class TLMDHookComponent
    {
        /// <summary>The class reference of TLMDHookComponent.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nf8817f9d1cf915df8c30c853 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __nf8817f9d1cf915df8c30c853 __nb235c1e93c71e7796b98d39c = new __nf8817f9d1cf915df8c30c853();
            public __nf8817f9d1cf915df8c30c853() { this.FInstanceTypeHandle = typeof(TLMDHookComponent).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORImageList
{
    partial class TLMDImageList
    {
        /// <summary>The class reference of TLMDImageList.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n0c1feb7047eee208740dd007 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n0c1feb7047eee208740dd007 __nb235c1e93c71e7796b98d39c = new __n0c1feb7047eee208740dd007();
            public __n0c1feb7047eee208740dd007() { this.FInstanceTypeHandle = typeof(TLMDImageList).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORImageListConnector
{
    partial class TLMDImageListConnector
    {
        /// <summary>The class reference of TLMDImageListConnector.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n54721486b1f44358e38d91eb : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n54721486b1f44358e38d91eb __nb235c1e93c71e7796b98d39c = new __n54721486b1f44358e38d91eb();
            public __n54721486b1f44358e38d91eb() { this.FInstanceTypeHandle = typeof(TLMDImageListConnector).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORIniCtrl
{
    partial class TLMDIniCtrl
    {
        /// <summary>The class reference of TLMDIniCtrl.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n733cbeb8e50974f71192cde7 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n733cbeb8e50974f71192cde7 __nb235c1e93c71e7796b98d39c = new __n733cbeb8e50974f71192cde7();
            public __n733cbeb8e50974f71192cde7() { this.FInstanceTypeHandle = typeof(TLMDIniCtrl).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORNativeHint
{
    partial class TLMDNativeHint
    {
        /// <summary>The class reference of TLMDNativeHint.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd8f9c20a67f5433fd8533ad7 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __nd8f9c20a67f5433fd8533ad7 __nb235c1e93c71e7796b98d39c = new __nd8f9c20a67f5433fd8533ad7();
            public __nd8f9c20a67f5433fd8533ad7() { this.FInstanceTypeHandle = typeof(TLMDNativeHint).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORStringList
{
    partial class TLMDStringList
    {
        /// <summary>The class reference of TLMDStringList.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n133094af68bb62c45a2823e3 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n133094af68bb62c45a2823e3 __nb235c1e93c71e7796b98d39c = new __n133094af68bb62c45a2823e3();
            public __n133094af68bb62c45a2823e3() { this.FInstanceTypeHandle = typeof(TLMDStringList).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORTaskDlg
{
    partial class TLMDTaskDialog
    {
        /// <summary>The class reference of TLMDTaskDialog.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n83bc6bbeb083a791b45e92ac : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n83bc6bbeb083a791b45e92ac __nb235c1e93c71e7796b98d39c = new __n83bc6bbeb083a791b45e92ac();
            public __n83bc6bbeb083a791b45e92ac() { this.FInstanceTypeHandle = typeof(TLMDTaskDialog).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORUnicodeDialogs
{
    partial class TLMDOpenDialog
    {
        /// <summary>The class reference of TLMDOpenDialog.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n6174033d0e74fdde3771f7e4 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n6174033d0e74fdde3771f7e4 __nb235c1e93c71e7796b98d39c = new __n6174033d0e74fdde3771f7e4();
            public __n6174033d0e74fdde3771f7e4() { this.FInstanceTypeHandle = typeof(TLMDOpenDialog).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORUnicodeDialogs
{
    partial class TLMDSaveDialog
    {
        /// <summary>The class reference of TLMDSaveDialog.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n1ca33e0389e636e09f216692 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n1ca33e0389e636e09f216692 __nb235c1e93c71e7796b98d39c = new __n1ca33e0389e636e09f216692();
            public __n1ca33e0389e636e09f216692() { this.FInstanceTypeHandle = typeof(TLMDSaveDialog).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
    partial class TLMDCustomFileDialog
    {
        /// <summary>The class reference of TLMDCustomFileDialog.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nee358b6bceab4fd2562b2e15 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __nee358b6bceab4fd2562b2e15 __nb235c1e93c71e7796b98d39c = new __nee358b6bceab4fd2562b2e15();
            public __nee358b6bceab4fd2562b2e15() { this.FInstanceTypeHandle = typeof(TLMDCustomFileDialog).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
    partial class TLMDFileOpenDialog
    {
        /// <summary>The class reference of TLMDFileOpenDialog.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd2a6b55242e652bb759e789d : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __nd2a6b55242e652bb759e789d __nb235c1e93c71e7796b98d39c = new __nd2a6b55242e652bb759e789d();
            public __nd2a6b55242e652bb759e789d() { this.FInstanceTypeHandle = typeof(TLMDFileOpenDialog).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl
{
    partial class TLMDFileSaveDialog
    {
        /// <summary>The class reference of TLMDFileSaveDialog.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n621199781071fd882bca7cd8 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __n621199781071fd882bca7cd8 __nb235c1e93c71e7796b98d39c = new __n621199781071fd882bca7cd8();
            public __n621199781071fd882bca7cd8() { this.FInstanceTypeHandle = typeof(TLMDFileSaveDialog).TypeHandle; }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORWaveList
{
    partial class TLMDWaveList
    {
        /// <summary>The class reference of TLMDWaveList.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ne8fc9ab252333fafd156d1f0 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static __ne8fc9ab252333fafd156d1f0 __nb235c1e93c71e7796b98d39c = new __ne8fc9ab252333fafd156d1f0();
            public __ne8fc9ab252333fafd156d1f0() { this.FInstanceTypeHandle = typeof(TLMDWaveList).TypeHandle; }
        }
    }
}
