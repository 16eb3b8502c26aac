// Written from their caller: the Registers of _ZALNETOR_RegCore (_ZALNETOR_RegCore/pZALNETOR.Vcl.Register.cs) and _ZALNETOR_RegCoreEditors (ZALNETOR.Vcl.Design.Core.cs)
// put these components on the palette and key their editors through their class references
// (X.__n….__nb235c1e93c71e7796b98d39c), which no version of their units holds.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORAlphaObject
{
    public partial class TLMDAlphaObject
    {
        /// <summary>The class reference of TLMDAlphaObject; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n3ee25c78f4aacc1f36801d10 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Holds the one instance made by the static constructor below. The constructor is
            /// public, so other code can still make more, and those are separate objects.
            /// </summary>
            public static TLMDAlphaObject.__n3ee25c78f4aacc1f36801d10 __nb235c1e93c71e7796b98d39c;
            public __n3ee25c78f4aacc1f36801d10()
            {
                // The type handle is what ties this class reference to TLMDAlphaObject. It is an
                // instance field, so every instance stores the same handle, shared or not.
                this.FInstanceTypeHandle = typeof(TLMDAlphaObject).TypeHandle;
            }
            /// <summary>
            /// Reading __nb235c1e93c71e7796b98d39c runs this first, so TLMDAlphaObject's own static
            /// constructor has run no later than the first read of its class reference.
            /// </summary>
            static __n3ee25c78f4aacc1f36801d10()
            {
                // The order matters: if TLMDAlphaObject's static constructor reads the shared
                // reference back while this one is still running, it finds it set, not null.
                __nb235c1e93c71e7796b98d39c = new TLMDAlphaObject.__n3ee25c78f4aacc1f36801d10();
                // Runs TLMDAlphaObject's type initializer at most once. If it has already run,
                // this call does nothing.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDAlphaObject).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORBackPanel
{
    public partial class TLMDBackPanel
    {
        /// <summary>The class reference of TLMDBackPanel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n91acb13fdaccddd143ba28c0 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDBackPanel.__n91acb13fdaccddd143ba28c0 __nb235c1e93c71e7796b98d39c;
            public __n91acb13fdaccddd143ba28c0()
            {
                // Each instance, shared or made with new, carries the TLMDBackPanel handle.
                this.FInstanceTypeHandle = typeof(TLMDBackPanel).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDBackPanel's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __n91acb13fdaccddd143ba28c0()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDBackPanel.__n91acb13fdaccddd143ba28c0();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBackPanel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORBaseEdit
{
    public partial class TLMDBaseEdit
    {
        /// <summary>The class reference of TLMDBaseEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd8e09d8070301394609e3c5d : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDBaseEdit.__nd8e09d8070301394609e3c5d __nb235c1e93c71e7796b98d39c;
            public __nd8e09d8070301394609e3c5d()
            {
                this.FInstanceTypeHandle = typeof(TLMDBaseEdit).TypeHandle;
            }
            static __nd8e09d8070301394609e3c5d()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDBaseEdit.__nd8e09d8070301394609e3c5d();
                // Makes TLMDBaseEdit's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBaseEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORBaseGraphicButton
{
    public partial class TLMDBaseGraphicButton
    {
        /// <summary>The class reference of TLMDBaseGraphicButton; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n5f3029c83d9816c65c3b4381 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDBaseGraphicButton.__n5f3029c83d9816c65c3b4381 __nb235c1e93c71e7796b98d39c;
            public __n5f3029c83d9816c65c3b4381()
            {
                this.FInstanceTypeHandle = typeof(TLMDBaseGraphicButton).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDBaseGraphicButton's own static
            /// setup is forced.
            /// </summary>
            static __n5f3029c83d9816c65c3b4381()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDBaseGraphicButton.__n5f3029c83d9816c65c3b4381();
                // Comes after the assignment, so TLMDBaseGraphicButton's static constructor finds
                // the shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBaseGraphicButton).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORBaseGraphicControl
{
    public partial class TLMDBaseGraphicControl
    {
        /// <summary>The class reference of TLMDBaseGraphicControl; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n6b370bf775f1a07b35c86f98 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDBaseGraphicControl.__n6b370bf775f1a07b35c86f98 __nb235c1e93c71e7796b98d39c;
            public __n6b370bf775f1a07b35c86f98()
            {
                // Each instance, shared or made with new, carries the TLMDBaseGraphicControl
                // handle.
                this.FInstanceTypeHandle = typeof(TLMDBaseGraphicControl).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDBaseGraphicControl's static
            /// constructor, so that constructor never reads it as null.
            /// </summary>
            static __n6b370bf775f1a07b35c86f98()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDBaseGraphicControl.__n6b370bf775f1a07b35c86f98();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBaseGraphicControl).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORBaseLabel
{
    public partial class TLMDBaseLabel
    {
        /// <summary>The class reference of TLMDBaseLabel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n6aefd134270fa7108f5d293a : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDBaseLabel.__n6aefd134270fa7108f5d293a __nb235c1e93c71e7796b98d39c;
            public __n6aefd134270fa7108f5d293a()
            {
                this.FInstanceTypeHandle = typeof(TLMDBaseLabel).TypeHandle;
            }
            static __n6aefd134270fa7108f5d293a()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDBaseLabel.__n6aefd134270fa7108f5d293a();
                // Makes TLMDBaseLabel's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBaseLabel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORBrowseEdit
{
    public partial class TLMDBrowseEdit
    {
        /// <summary>The class reference of TLMDBrowseEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n4a5c340cf156de8981ebf3d5 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDBrowseEdit.__n4a5c340cf156de8981ebf3d5 __nb235c1e93c71e7796b98d39c;
            public __n4a5c340cf156de8981ebf3d5()
            {
                this.FInstanceTypeHandle = typeof(TLMDBrowseEdit).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDBrowseEdit's own static setup
            /// is forced.
            /// </summary>
            static __n4a5c340cf156de8981ebf3d5()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDBrowseEdit.__n4a5c340cf156de8981ebf3d5();
                // Comes after the assignment, so TLMDBrowseEdit's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDBrowseEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORButton
{
    public partial class TLMDButton
    {
        /// <summary>The class reference of TLMDButton; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nedbdc44c15f2d82b345f5600 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDButton.__nedbdc44c15f2d82b345f5600 __nb235c1e93c71e7796b98d39c;
            public __nedbdc44c15f2d82b345f5600()
            {
                // Each instance, shared or made with new, carries the TLMDButton handle.
                this.FInstanceTypeHandle = typeof(TLMDButton).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDButton's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __nedbdc44c15f2d82b345f5600()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDButton.__nedbdc44c15f2d82b345f5600();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDButton).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORButtonControl
{
    public partial class TLMDButtonControl
    {
        /// <summary>The class reference of TLMDButtonControl; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n4e8d289a5f7314fde5b88460 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDButtonControl.__n4e8d289a5f7314fde5b88460 __nb235c1e93c71e7796b98d39c;
            public __n4e8d289a5f7314fde5b88460()
            {
                this.FInstanceTypeHandle = typeof(TLMDButtonControl).TypeHandle;
            }
            static __n4e8d289a5f7314fde5b88460()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDButtonControl.__n4e8d289a5f7314fde5b88460();
                // Makes TLMDButtonControl's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDButtonControl).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORButtonPanel
{
    public partial class TLMDButtonPanel
    {
        /// <summary>The class reference of TLMDButtonPanel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd0e8663584ef832513243490 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDButtonPanel.__nd0e8663584ef832513243490 __nb235c1e93c71e7796b98d39c;
            public __nd0e8663584ef832513243490()
            {
                this.FInstanceTypeHandle = typeof(TLMDButtonPanel).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDButtonPanel's own static setup
            /// is forced.
            /// </summary>
            static __nd0e8663584ef832513243490()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDButtonPanel.__nd0e8663584ef832513243490();
                // Comes after the assignment, so TLMDButtonPanel's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDButtonPanel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCaret
{
    public partial class TLMDCaret
    {
        /// <summary>The class reference of TLMDCaret; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n567bfd1d6ebfd3b21ab8833c : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCaret.__n567bfd1d6ebfd3b21ab8833c __nb235c1e93c71e7796b98d39c;
            public __n567bfd1d6ebfd3b21ab8833c()
            {
                // Each instance, shared or made with new, carries the TLMDCaret handle.
                this.FInstanceTypeHandle = typeof(TLMDCaret).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDCaret's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __n567bfd1d6ebfd3b21ab8833c()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCaret.__n567bfd1d6ebfd3b21ab8833c();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCaret).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCheckBox
{
    public partial class TLMDCheckBox
    {
        /// <summary>The class reference of TLMDCheckBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n377915f68e76dd27123a1627 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDCheckBox.__n377915f68e76dd27123a1627 __nb235c1e93c71e7796b98d39c;
            public __n377915f68e76dd27123a1627()
            {
                this.FInstanceTypeHandle = typeof(TLMDCheckBox).TypeHandle;
            }
            static __n377915f68e76dd27123a1627()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCheckBox.__n377915f68e76dd27123a1627();
                // Makes TLMDCheckBox's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCheckBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCheckGroup
{
    public partial class TLMDCheckGroup
    {
        /// <summary>The class reference of TLMDCheckGroup; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n3be9844e3bc4a23956f34955 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCheckGroup.__n3be9844e3bc4a23956f34955 __nb235c1e93c71e7796b98d39c;
            public __n3be9844e3bc4a23956f34955()
            {
                this.FInstanceTypeHandle = typeof(TLMDCheckGroup).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDCheckGroup's own static setup
            /// is forced.
            /// </summary>
            static __n3be9844e3bc4a23956f34955()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCheckGroup.__n3be9844e3bc4a23956f34955();
                // Comes after the assignment, so TLMDCheckGroup's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCheckGroup).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCheckListBox
{
    public partial class TLMDCheckListBox
    {
        /// <summary>The class reference of TLMDCheckListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n9fab88c1f509f4ca2dd8e6b8 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCheckListBox.__n9fab88c1f509f4ca2dd8e6b8 __nb235c1e93c71e7796b98d39c;
            public __n9fab88c1f509f4ca2dd8e6b8()
            {
                // Each instance, shared or made with new, carries the TLMDCheckListBox handle.
                this.FInstanceTypeHandle = typeof(TLMDCheckListBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDCheckListBox's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __n9fab88c1f509f4ca2dd8e6b8()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCheckListBox.__n9fab88c1f509f4ca2dd8e6b8();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCheckListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORColorComboBox
{
    public partial class TLMDColorComboBox
    {
        /// <summary>The class reference of TLMDColorComboBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n80ad518c91f98dab8b795048 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDColorComboBox.__n80ad518c91f98dab8b795048 __nb235c1e93c71e7796b98d39c;
            public __n80ad518c91f98dab8b795048()
            {
                this.FInstanceTypeHandle = typeof(TLMDColorComboBox).TypeHandle;
            }
            static __n80ad518c91f98dab8b795048()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDColorComboBox.__n80ad518c91f98dab8b795048();
                // Makes TLMDColorComboBox's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDColorComboBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORColorEdit
{
    public partial class TLMDColorEdit
    {
        /// <summary>The class reference of TLMDColorEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n1ae0602e2491c144b0a35d02 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDColorEdit.__n1ae0602e2491c144b0a35d02 __nb235c1e93c71e7796b98d39c;
            public __n1ae0602e2491c144b0a35d02()
            {
                this.FInstanceTypeHandle = typeof(TLMDColorEdit).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDColorEdit's own static setup
            /// is forced.
            /// </summary>
            static __n1ae0602e2491c144b0a35d02()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDColorEdit.__n1ae0602e2491c144b0a35d02();
                // Comes after the assignment, so TLMDColorEdit's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDColorEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORColorListBox
{
    public partial class TLMDColorListBox
    {
        /// <summary>The class reference of TLMDColorListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nb68bc29873848806464443b9 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDColorListBox.__nb68bc29873848806464443b9 __nb235c1e93c71e7796b98d39c;
            public __nb68bc29873848806464443b9()
            {
                // Each instance, shared or made with new, carries the TLMDColorListBox handle.
                this.FInstanceTypeHandle = typeof(TLMDColorListBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDColorListBox's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __nb68bc29873848806464443b9()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDColorListBox.__nb68bc29873848806464443b9();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDColorListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORComboBox
{
    public partial class TLMDComboBox
    {
        /// <summary>The class reference of TLMDComboBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n50da9534ce74e3a08c1f5705 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDComboBox.__n50da9534ce74e3a08c1f5705 __nb235c1e93c71e7796b98d39c;
            public __n50da9534ce74e3a08c1f5705()
            {
                this.FInstanceTypeHandle = typeof(TLMDComboBox).TypeHandle;
            }
            static __n50da9534ce74e3a08c1f5705()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDComboBox.__n50da9534ce74e3a08c1f5705();
                // Makes TLMDComboBox's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDComboBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomButtonGroup
{
    public partial class TLMDCustomButtonGroup
    {
        /// <summary>The class reference of TLMDCustomButtonGroup; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n08319f3bb2acf5a6c736967d : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomButtonGroup.__n08319f3bb2acf5a6c736967d __nb235c1e93c71e7796b98d39c;
            public __n08319f3bb2acf5a6c736967d()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomButtonGroup).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDCustomButtonGroup's own static
            /// setup is forced.
            /// </summary>
            static __n08319f3bb2acf5a6c736967d()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomButtonGroup.__n08319f3bb2acf5a6c736967d();
                // Comes after the assignment, so TLMDCustomButtonGroup's static constructor finds
                // the shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomButtonGroup).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomComboBox
{
    public partial class TLMDCustomComboBox
    {
        /// <summary>The class reference of TLMDCustomComboBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nfb726eb5fe8cab7ed57790fa : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomComboBox.__nfb726eb5fe8cab7ed57790fa __nb235c1e93c71e7796b98d39c;
            public __nfb726eb5fe8cab7ed57790fa()
            {
                // Each instance, shared or made with new, carries the TLMDCustomComboBox handle.
                this.FInstanceTypeHandle = typeof(TLMDCustomComboBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDCustomComboBox's static constructor,
            /// so that constructor never reads it as null.
            /// </summary>
            static __nfb726eb5fe8cab7ed57790fa()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomComboBox.__nfb726eb5fe8cab7ed57790fa();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomComboBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomControl
{
    public partial class TLMDCustomControl
    {
        /// <summary>The class reference of TLMDCustomControl; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n407e7756d697c5d255396b95 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDCustomControl.__n407e7756d697c5d255396b95 __nb235c1e93c71e7796b98d39c;
            public __n407e7756d697c5d255396b95()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomControl).TypeHandle;
            }
            static __n407e7756d697c5d255396b95()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomControl.__n407e7756d697c5d255396b95();
                // Makes TLMDCustomControl's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomControl).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomEdit
{
    public partial class TLMDCustomEdit
    {
        /// <summary>The class reference of TLMDCustomEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nbdb1ec66b2a445b1e883cbff : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomEdit.__nbdb1ec66b2a445b1e883cbff __nb235c1e93c71e7796b98d39c;
            public __nbdb1ec66b2a445b1e883cbff()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomEdit).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDCustomEdit's own static setup
            /// is forced.
            /// </summary>
            static __nbdb1ec66b2a445b1e883cbff()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomEdit.__nbdb1ec66b2a445b1e883cbff();
                // Comes after the assignment, so TLMDCustomEdit's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomFileEdit
{
    public partial class TLMDCustomFileEdit
    {
        /// <summary>The class reference of TLMDCustomFileEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nc94f1d46cf7769d1d7ec0a9b : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomFileEdit.__nc94f1d46cf7769d1d7ec0a9b __nb235c1e93c71e7796b98d39c;
            public __nc94f1d46cf7769d1d7ec0a9b()
            {
                // Each instance, shared or made with new, carries the TLMDCustomFileEdit handle.
                this.FInstanceTypeHandle = typeof(TLMDCustomFileEdit).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDCustomFileEdit's static constructor,
            /// so that constructor never reads it as null.
            /// </summary>
            static __nc94f1d46cf7769d1d7ec0a9b()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomFileEdit.__nc94f1d46cf7769d1d7ec0a9b();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomFileEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomGroupBox
{
    public partial class TLMDCustomGroupBox
    {
        /// <summary>The class reference of TLMDCustomGroupBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n333633c7716e5a7f38c1d1e8 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDCustomGroupBox.__n333633c7716e5a7f38c1d1e8 __nb235c1e93c71e7796b98d39c;
            public __n333633c7716e5a7f38c1d1e8()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomGroupBox).TypeHandle;
            }
            static __n333633c7716e5a7f38c1d1e8()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomGroupBox.__n333633c7716e5a7f38c1d1e8();
                // Makes TLMDCustomGroupBox's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomGroupBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomImageComboBox
{
    public partial class TLMDCustomImageComboBox
    {
        /// <summary>The class reference of TLMDCustomImageComboBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n8635b656bda882bf6f7dd0a7 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomImageComboBox.__n8635b656bda882bf6f7dd0a7 __nb235c1e93c71e7796b98d39c;
            public __n8635b656bda882bf6f7dd0a7()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomImageComboBox).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDCustomImageComboBox's own
            /// static setup is forced.
            /// </summary>
            static __n8635b656bda882bf6f7dd0a7()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomImageComboBox.__n8635b656bda882bf6f7dd0a7();
                // Comes after the assignment, so TLMDCustomImageComboBox's static constructor
                // finds the shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomImageComboBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomImageListBox
{
    public partial class TLMDCustomImageListBox
    {
        /// <summary>The class reference of TLMDCustomImageListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ne65a4d3b0e830e70af9829dd : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomImageListBox.__ne65a4d3b0e830e70af9829dd __nb235c1e93c71e7796b98d39c;
            public __ne65a4d3b0e830e70af9829dd()
            {
                // Each instance, shared or made with new, carries the TLMDCustomImageListBox
                // handle.
                this.FInstanceTypeHandle = typeof(TLMDCustomImageListBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDCustomImageListBox's static
            /// constructor, so that constructor never reads it as null.
            /// </summary>
            static __ne65a4d3b0e830e70af9829dd()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomImageListBox.__ne65a4d3b0e830e70af9829dd();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomImageListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomLImage
{
    public partial class TLMDCustomLImage
    {
        /// <summary>The class reference of TLMDCustomLImage; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nfc7c0a0f05788ec8414ac535 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDCustomLImage.__nfc7c0a0f05788ec8414ac535 __nb235c1e93c71e7796b98d39c;
            public __nfc7c0a0f05788ec8414ac535()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomLImage).TypeHandle;
            }
            static __nfc7c0a0f05788ec8414ac535()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomLImage.__nfc7c0a0f05788ec8414ac535();
                // Makes TLMDCustomLImage's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomLImage).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomListBox
{
    public partial class TLMDCustomListBox
    {
        /// <summary>The class reference of TLMDCustomListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd63fd7c06ec82823d1cc88d4 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomListBox.__nd63fd7c06ec82823d1cc88d4 __nb235c1e93c71e7796b98d39c;
            public __nd63fd7c06ec82823d1cc88d4()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomListBox).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDCustomListBox's own static
            /// setup is forced.
            /// </summary>
            static __nd63fd7c06ec82823d1cc88d4()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomListBox.__nd63fd7c06ec82823d1cc88d4();
                // Comes after the assignment, so TLMDCustomListBox's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomMaskEdit
{
    public partial class TLMDCustomMaskEdit
    {
        /// <summary>The class reference of TLMDCustomMaskEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n1ae5d454b7cf244901e4a7e5 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomMaskEdit.__n1ae5d454b7cf244901e4a7e5 __nb235c1e93c71e7796b98d39c;
            public __n1ae5d454b7cf244901e4a7e5()
            {
                // Each instance, shared or made with new, carries the TLMDCustomMaskEdit handle.
                this.FInstanceTypeHandle = typeof(TLMDCustomMaskEdit).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDCustomMaskEdit's static constructor,
            /// so that constructor never reads it as null.
            /// </summary>
            static __n1ae5d454b7cf244901e4a7e5()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomMaskEdit.__n1ae5d454b7cf244901e4a7e5();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomMaskEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomMemo
{
    public partial class TLMDCustomMemo
    {
        /// <summary>The class reference of TLMDCustomMemo; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nc7cafeb422dd02bb2f460fc7 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDCustomMemo.__nc7cafeb422dd02bb2f460fc7 __nb235c1e93c71e7796b98d39c;
            public __nc7cafeb422dd02bb2f460fc7()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomMemo).TypeHandle;
            }
            static __nc7cafeb422dd02bb2f460fc7()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomMemo.__nc7cafeb422dd02bb2f460fc7();
                // Makes TLMDCustomMemo's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomMemo).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomNImage
{
    public partial class TLMDCustomNImage
    {
        /// <summary>The class reference of TLMDCustomNImage; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n1aa23a9cdbd2f165d89220c6 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomNImage.__n1aa23a9cdbd2f165d89220c6 __nb235c1e93c71e7796b98d39c;
            public __n1aa23a9cdbd2f165d89220c6()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomNImage).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDCustomNImage's own static
            /// setup is forced.
            /// </summary>
            static __n1aa23a9cdbd2f165d89220c6()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomNImage.__n1aa23a9cdbd2f165d89220c6();
                // Comes after the assignment, so TLMDCustomNImage's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomNImage).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomScrollBox
{
    public partial class TLMDCustomScrollBox
    {
        /// <summary>The class reference of TLMDCustomScrollBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n377f825afb6b0cb6283e97ef : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDCustomScrollBox.__n377f825afb6b0cb6283e97ef __nb235c1e93c71e7796b98d39c;
            public __n377f825afb6b0cb6283e97ef()
            {
                // Each instance, shared or made with new, carries the TLMDCustomScrollBox handle.
                this.FInstanceTypeHandle = typeof(TLMDCustomScrollBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDCustomScrollBox's static constructor,
            /// so that constructor never reads it as null.
            /// </summary>
            static __n377f825afb6b0cb6283e97ef()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomScrollBox.__n377f825afb6b0cb6283e97ef();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomScrollBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomTrackBar
{
    public partial class TLMDCustomTrackBar
    {
        /// <summary>The class reference of TLMDCustomTrackBar; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n2093c9bdd824888c81c64e8d : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDCustomTrackBar.__n2093c9bdd824888c81c64e8d __nb235c1e93c71e7796b98d39c;
            public __n2093c9bdd824888c81c64e8d()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomTrackBar).TypeHandle;
            }
            static __n2093c9bdd824888c81c64e8d()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomTrackBar.__n2093c9bdd824888c81c64e8d();
                // Makes TLMDCustomTrackBar's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomTrackBar).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORDockButton
{
    public partial class TLMDDockButton
    {
        /// <summary>The class reference of TLMDDockButton; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n0a0aa2933daeb52c21cd01d5 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDDockButton.__n0a0aa2933daeb52c21cd01d5 __nb235c1e93c71e7796b98d39c;
            public __n0a0aa2933daeb52c21cd01d5()
            {
                this.FInstanceTypeHandle = typeof(TLMDDockButton).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDDockButton's own static setup
            /// is forced.
            /// </summary>
            static __n0a0aa2933daeb52c21cd01d5()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDDockButton.__n0a0aa2933daeb52c21cd01d5();
                // Comes after the assignment, so TLMDDockButton's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDDockButton).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORDockLabel
{
    public partial class TLMDDockLabel
    {
        /// <summary>The class reference of TLMDDockLabel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __naeb377a5b625b8b2f37186b6 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDDockLabel.__naeb377a5b625b8b2f37186b6 __nb235c1e93c71e7796b98d39c;
            public __naeb377a5b625b8b2f37186b6()
            {
                // Each instance, shared or made with new, carries the TLMDDockLabel handle.
                this.FInstanceTypeHandle = typeof(TLMDDockLabel).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDDockLabel's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __naeb377a5b625b8b2f37186b6()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDDockLabel.__naeb377a5b625b8b2f37186b6();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDDockLabel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORDockSpeedButton
{
    public partial class TLMDDockSpeedButton
    {
        /// <summary>The class reference of TLMDDockSpeedButton; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n1f6f3df319990ddebf5cae39 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDDockSpeedButton.__n1f6f3df319990ddebf5cae39 __nb235c1e93c71e7796b98d39c;
            public __n1f6f3df319990ddebf5cae39()
            {
                this.FInstanceTypeHandle = typeof(TLMDDockSpeedButton).TypeHandle;
            }
            static __n1f6f3df319990ddebf5cae39()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDDockSpeedButton.__n1f6f3df319990ddebf5cae39();
                // Makes TLMDDockSpeedButton's static setup run no later than first use of its
                // class reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDDockSpeedButton).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORDrawEdge
{
    public partial class TLMDDrawEdge
    {
        /// <summary>The class reference of TLMDDrawEdge; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __na856b8fdbe359e79e90d443a : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDDrawEdge.__na856b8fdbe359e79e90d443a __nb235c1e93c71e7796b98d39c;
            public __na856b8fdbe359e79e90d443a()
            {
                this.FInstanceTypeHandle = typeof(TLMDDrawEdge).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDDrawEdge's own static setup is
            /// forced.
            /// </summary>
            static __na856b8fdbe359e79e90d443a()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDDrawEdge.__na856b8fdbe359e79e90d443a();
                // Comes after the assignment, so TLMDDrawEdge's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDDrawEdge).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETOREdit
{
    public partial class TLMDEdit
    {
        /// <summary>The class reference of TLMDEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n53c5d5a35677d6eceedc8f80 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDEdit.__n53c5d5a35677d6eceedc8f80 __nb235c1e93c71e7796b98d39c;
            public __n53c5d5a35677d6eceedc8f80()
            {
                // Each instance, shared or made with new, carries the TLMDEdit handle.
                this.FInstanceTypeHandle = typeof(TLMDEdit).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDEdit's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __n53c5d5a35677d6eceedc8f80()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDEdit.__n53c5d5a35677d6eceedc8f80();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORExtListBox
{
    public partial class TLMDExtListBox
    {
        /// <summary>The class reference of TLMDExtListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n98a342dc47e80b575d06f7b8 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDExtListBox.__n98a342dc47e80b575d06f7b8 __nb235c1e93c71e7796b98d39c;
            public __n98a342dc47e80b575d06f7b8()
            {
                this.FInstanceTypeHandle = typeof(TLMDExtListBox).TypeHandle;
            }
            static __n98a342dc47e80b575d06f7b8()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDExtListBox.__n98a342dc47e80b575d06f7b8();
                // Makes TLMDExtListBox's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDExtListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORExtSpinEdit
{
    public partial class TLMDExtSpinEdit
    {
        /// <summary>The class reference of TLMDExtSpinEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nc7c173f801ace0f1bd272ba4 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDExtSpinEdit.__nc7c173f801ace0f1bd272ba4 __nb235c1e93c71e7796b98d39c;
            public __nc7c173f801ace0f1bd272ba4()
            {
                this.FInstanceTypeHandle = typeof(TLMDExtSpinEdit).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDExtSpinEdit's own static setup
            /// is forced.
            /// </summary>
            static __nc7c173f801ace0f1bd272ba4()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDExtSpinEdit.__nc7c173f801ace0f1bd272ba4();
                // Comes after the assignment, so TLMDExtSpinEdit's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDExtSpinEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFileOpenEdit
{
    public partial class TLMDFileOpenEdit
    {
        /// <summary>The class reference of TLMDFileOpenEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ncabf7487059c977c3ec20d00 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFileOpenEdit.__ncabf7487059c977c3ec20d00 __nb235c1e93c71e7796b98d39c;
            public __ncabf7487059c977c3ec20d00()
            {
                // Each instance, shared or made with new, carries the TLMDFileOpenEdit handle.
                this.FInstanceTypeHandle = typeof(TLMDFileOpenEdit).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDFileOpenEdit's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __ncabf7487059c977c3ec20d00()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDFileOpenEdit.__ncabf7487059c977c3ec20d00();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFileOpenEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFileSaveEdit
{
    public partial class TLMDFileSaveEdit
    {
        /// <summary>The class reference of TLMDFileSaveEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n287f7aa6b206eae5989039b6 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDFileSaveEdit.__n287f7aa6b206eae5989039b6 __nb235c1e93c71e7796b98d39c;
            public __n287f7aa6b206eae5989039b6()
            {
                this.FInstanceTypeHandle = typeof(TLMDFileSaveEdit).TypeHandle;
            }
            static __n287f7aa6b206eae5989039b6()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDFileSaveEdit.__n287f7aa6b206eae5989039b6();
                // Makes TLMDFileSaveEdit's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFileSaveEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFill
{
    public partial class TLMDFill
    {
        /// <summary>The class reference of TLMDFill; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n7342c1fd34116ed95169ce93 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFill.__n7342c1fd34116ed95169ce93 __nb235c1e93c71e7796b98d39c;
            public __n7342c1fd34116ed95169ce93()
            {
                this.FInstanceTypeHandle = typeof(TLMDFill).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDFill's own static setup is
            /// forced.
            /// </summary>
            static __n7342c1fd34116ed95169ce93()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDFill.__n7342c1fd34116ed95169ce93();
                // Comes after the assignment, so TLMDFill's static constructor finds the shared
                // reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFill).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFontComboBox
{
    public partial class TLMDFontComboBox
    {
        /// <summary>The class reference of TLMDFontComboBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n642ce92afb8e0db3b94243e1 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFontComboBox.__n642ce92afb8e0db3b94243e1 __nb235c1e93c71e7796b98d39c;
            public __n642ce92afb8e0db3b94243e1()
            {
                // Each instance, shared or made with new, carries the TLMDFontComboBox handle.
                this.FInstanceTypeHandle = typeof(TLMDFontComboBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDFontComboBox's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __n642ce92afb8e0db3b94243e1()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDFontComboBox.__n642ce92afb8e0db3b94243e1();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFontComboBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFontListBox
{
    public partial class TLMDFontListBox
    {
        /// <summary>The class reference of TLMDFontListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n23a1c8b2d2d2b5dbc23b2aac : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDFontListBox.__n23a1c8b2d2d2b5dbc23b2aac __nb235c1e93c71e7796b98d39c;
            public __n23a1c8b2d2d2b5dbc23b2aac()
            {
                this.FInstanceTypeHandle = typeof(TLMDFontListBox).TypeHandle;
            }
            static __n23a1c8b2d2d2b5dbc23b2aac()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDFontListBox.__n23a1c8b2d2d2b5dbc23b2aac();
                // Makes TLMDFontListBox's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFontListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFontSizeComboBox
{
    public partial class TLMDFontSizeComboBox
    {
        /// <summary>The class reference of TLMDFontSizeComboBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n4646c757fdd5488d1b60234c : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFontSizeComboBox.__n4646c757fdd5488d1b60234c __nb235c1e93c71e7796b98d39c;
            public __n4646c757fdd5488d1b60234c()
            {
                this.FInstanceTypeHandle = typeof(TLMDFontSizeComboBox).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDFontSizeComboBox's own static
            /// setup is forced.
            /// </summary>
            static __n4646c757fdd5488d1b60234c()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDFontSizeComboBox.__n4646c757fdd5488d1b60234c();
                // Comes after the assignment, so TLMDFontSizeComboBox's static constructor finds
                // the shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFontSizeComboBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFormDisplay
{
    public partial class TLMDFormDisplay
    {
        /// <summary>The class reference of TLMDFormDisplay; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n356b647bd07e5f149ab2bd80 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDFormDisplay.__n356b647bd07e5f149ab2bd80 __nb235c1e93c71e7796b98d39c;
            public __n356b647bd07e5f149ab2bd80()
            {
                // Each instance, shared or made with new, carries the TLMDFormDisplay handle.
                this.FInstanceTypeHandle = typeof(TLMDFormDisplay).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDFormDisplay's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __n356b647bd07e5f149ab2bd80()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDFormDisplay.__n356b647bd07e5f149ab2bd80();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFormDisplay).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFormTabControl
{
    public partial class TLMDFormTabControl
    {
        /// <summary>The class reference of TLMDFormTabControl; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n77fb72ed49d2d89aed56c41b : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDFormTabControl.__n77fb72ed49d2d89aed56c41b __nb235c1e93c71e7796b98d39c;
            public __n77fb72ed49d2d89aed56c41b()
            {
                this.FInstanceTypeHandle = typeof(TLMDFormTabControl).TypeHandle;
            }
            static __n77fb72ed49d2d89aed56c41b()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDFormTabControl.__n77fb72ed49d2d89aed56c41b();
                // Makes TLMDFormTabControl's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDFormTabControl).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORGlyphLabel
{
    public partial class TLMDGlyphLabel
    {
        /// <summary>The class reference of TLMDGlyphLabel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n9721c1755c99b00ef9fdc5be : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDGlyphLabel.__n9721c1755c99b00ef9fdc5be __nb235c1e93c71e7796b98d39c;
            public __n9721c1755c99b00ef9fdc5be()
            {
                this.FInstanceTypeHandle = typeof(TLMDGlyphLabel).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDGlyphLabel's own static setup
            /// is forced.
            /// </summary>
            static __n9721c1755c99b00ef9fdc5be()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDGlyphLabel.__n9721c1755c99b00ef9fdc5be();
                // Comes after the assignment, so TLMDGlyphLabel's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDGlyphLabel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORGroupBox
{
    public partial class TLMDGroupBox
    {
        /// <summary>The class reference of TLMDGroupBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nb97504ed391e76ae2dc056be : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDGroupBox.__nb97504ed391e76ae2dc056be __nb235c1e93c71e7796b98d39c;
            public __nb97504ed391e76ae2dc056be()
            {
                // Each instance, shared or made with new, carries the TLMDGroupBox handle.
                this.FInstanceTypeHandle = typeof(TLMDGroupBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDGroupBox's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __nb97504ed391e76ae2dc056be()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDGroupBox.__nb97504ed391e76ae2dc056be();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDGroupBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.LMDHTMLLabel
{
    public partial class TLMDHTMLLabel
    {
        /// <summary>The class reference of TLMDHTMLLabel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n4299e2a18c4080d1ec598522 : Borland.Vcl.Controls.TGraphicControl.__n1c5ec5da141d933a6ea26611
        {
            /// <summary>
            /// Unlike the other class references here, this one derives from TGraphicControl's
            /// nested __n1c5ec5da141d933a6ea26611. It inherits whatever that class adds, not only
            /// what __na21253d601aa31a4612b438b has.
            /// </summary>
            public static TLMDHTMLLabel.__n4299e2a18c4080d1ec598522 __nb235c1e93c71e7796b98d39c;
            public __n4299e2a18c4080d1ec598522()
            {
                // Each instance, shared or made with new, carries the TLMDHTMLLabel handle.
                this.FInstanceTypeHandle = typeof(TLMDHTMLLabel).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDHTMLLabel's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __n4299e2a18c4080d1ec598522()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDHTMLLabel.__n4299e2a18c4080d1ec598522();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDHTMLLabel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORHint
{
    public partial class TLMDHint
    {
        /// <summary>The class reference of TLMDHint; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n3c99e74ef7461f9aaa68cf54 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDHint.__n3c99e74ef7461f9aaa68cf54 __nb235c1e93c71e7796b98d39c;
            public __n3c99e74ef7461f9aaa68cf54()
            {
                this.FInstanceTypeHandle = typeof(TLMDHint).TypeHandle;
            }
            static __n3c99e74ef7461f9aaa68cf54()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDHint.__n3c99e74ef7461f9aaa68cf54();
                // Makes TLMDHint's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDHint).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORImageComboBox
{
    public partial class TLMDImageComboBox
    {
        /// <summary>The class reference of TLMDImageComboBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n1efcf9b6764449a9bacb3639 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDImageComboBox.__n1efcf9b6764449a9bacb3639 __nb235c1e93c71e7796b98d39c;
            public __n1efcf9b6764449a9bacb3639()
            {
                this.FInstanceTypeHandle = typeof(TLMDImageComboBox).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDImageComboBox's own static
            /// setup is forced.
            /// </summary>
            static __n1efcf9b6764449a9bacb3639()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDImageComboBox.__n1efcf9b6764449a9bacb3639();
                // Comes after the assignment, so TLMDImageComboBox's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDImageComboBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORImageListBox
{
    public partial class TLMDImageListBox
    {
        /// <summary>The class reference of TLMDImageListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n808b73f53fc4a12bd58ba916 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDImageListBox.__n808b73f53fc4a12bd58ba916 __nb235c1e93c71e7796b98d39c;
            public __n808b73f53fc4a12bd58ba916()
            {
                // Each instance, shared or made with new, carries the TLMDImageListBox handle.
                this.FInstanceTypeHandle = typeof(TLMDImageListBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDImageListBox's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __n808b73f53fc4a12bd58ba916()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDImageListBox.__n808b73f53fc4a12bd58ba916();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDImageListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORImageListVCLConnector
{
    public partial class TLMDImageListVCLConnector
    {
        /// <summary>The class reference of TLMDImageListVCLConnector; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n0dda26572b6fedb5793b7494 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDImageListVCLConnector.__n0dda26572b6fedb5793b7494 __nb235c1e93c71e7796b98d39c;
            public __n0dda26572b6fedb5793b7494()
            {
                this.FInstanceTypeHandle = typeof(TLMDImageListVCLConnector).TypeHandle;
            }
            static __n0dda26572b6fedb5793b7494()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDImageListVCLConnector.__n0dda26572b6fedb5793b7494();
                // Makes TLMDImageListVCLConnector's static setup run no later than first use of
                // its class reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDImageListVCLConnector).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORInformationLabel
{
    public partial class TLMDInformationLabel
    {
        /// <summary>The class reference of TLMDInformationLabel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n651c69e530a7b12497727a67 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDInformationLabel.__n651c69e530a7b12497727a67 __nb235c1e93c71e7796b98d39c;
            public __n651c69e530a7b12497727a67()
            {
                this.FInstanceTypeHandle = typeof(TLMDInformationLabel).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDInformationLabel's own static
            /// setup is forced.
            /// </summary>
            static __n651c69e530a7b12497727a67()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDInformationLabel.__n651c69e530a7b12497727a67();
                // Comes after the assignment, so TLMDInformationLabel's static constructor finds
                // the shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDInformationLabel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.LMDLImage
{
    public partial class TLMDLImage
    {
        /// <summary>The class reference of TLMDLImage; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n57be043dd5d8a30d0ef63386 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDLImage.__n57be043dd5d8a30d0ef63386 __nb235c1e93c71e7796b98d39c;
            public __n57be043dd5d8a30d0ef63386()
            {
                // Each instance, shared or made with new, carries the TLMDLImage handle.
                this.FInstanceTypeHandle = typeof(TLMDLImage).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDLImage's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __n57be043dd5d8a30d0ef63386()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLImage.__n57be043dd5d8a30d0ef63386();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLImage).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORLabel
{
    public partial class TLMDLabel
    {
        /// <summary>The class reference of TLMDLabel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ne857e5aac9152b22bb2cc9b7 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDLabel.__ne857e5aac9152b22bb2cc9b7 __nb235c1e93c71e7796b98d39c;
            public __ne857e5aac9152b22bb2cc9b7()
            {
                this.FInstanceTypeHandle = typeof(TLMDLabel).TypeHandle;
            }
            static __ne857e5aac9152b22bb2cc9b7()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabel.__ne857e5aac9152b22bb2cc9b7();
                // Makes TLMDLabel's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORBrowseEdit
{
    public partial class TLMDLabeledBrowseEdit
    {
        /// <summary>The class reference of TLMDLabeledBrowseEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n651b1e1fba79800ef1fe0b6e : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDLabeledBrowseEdit.__n651b1e1fba79800ef1fe0b6e __nb235c1e93c71e7796b98d39c;
            public __n651b1e1fba79800ef1fe0b6e()
            {
                this.FInstanceTypeHandle = typeof(TLMDLabeledBrowseEdit).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDLabeledBrowseEdit's own static
            /// setup is forced.
            /// </summary>
            static __n651b1e1fba79800ef1fe0b6e()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledBrowseEdit.__n651b1e1fba79800ef1fe0b6e();
                // Comes after the assignment, so TLMDLabeledBrowseEdit's static constructor finds
                // the shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledBrowseEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCheckListBox
{
    public partial class TLMDLabeledCheckListBox
    {
        /// <summary>The class reference of TLMDLabeledCheckListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n3aab9e650d2161f0e2dbe295 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDLabeledCheckListBox.__n3aab9e650d2161f0e2dbe295 __nb235c1e93c71e7796b98d39c;
            public __n3aab9e650d2161f0e2dbe295()
            {
                // Each instance, shared or made with new, carries the TLMDLabeledCheckListBox
                // handle.
                this.FInstanceTypeHandle = typeof(TLMDLabeledCheckListBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDLabeledCheckListBox's static
            /// constructor, so that constructor never reads it as null.
            /// </summary>
            static __n3aab9e650d2161f0e2dbe295()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledCheckListBox.__n3aab9e650d2161f0e2dbe295();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledCheckListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORColorEdit
{
    public partial class TLMDLabeledColorEdit
    {
        /// <summary>The class reference of TLMDLabeledColorEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n252f852a49a62d035914117a : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDLabeledColorEdit.__n252f852a49a62d035914117a __nb235c1e93c71e7796b98d39c;
            public __n252f852a49a62d035914117a()
            {
                this.FInstanceTypeHandle = typeof(TLMDLabeledColorEdit).TypeHandle;
            }
            static __n252f852a49a62d035914117a()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledColorEdit.__n252f852a49a62d035914117a();
                // Makes TLMDLabeledColorEdit's static setup run no later than first use of its
                // class reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledColorEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETOREdit
{
    public partial class TLMDLabeledEdit
    {
        /// <summary>The class reference of TLMDLabeledEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n933ef215d37d3a5482d6d74f : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDLabeledEdit.__n933ef215d37d3a5482d6d74f __nb235c1e93c71e7796b98d39c;
            public __n933ef215d37d3a5482d6d74f()
            {
                this.FInstanceTypeHandle = typeof(TLMDLabeledEdit).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDLabeledEdit's own static setup
            /// is forced.
            /// </summary>
            static __n933ef215d37d3a5482d6d74f()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledEdit.__n933ef215d37d3a5482d6d74f();
                // Comes after the assignment, so TLMDLabeledEdit's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORExtListBox
{
    public partial class TLMDLabeledExtListBox
    {
        /// <summary>The class reference of TLMDLabeledExtListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n30128033fa8290b2c768d827 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDLabeledExtListBox.__n30128033fa8290b2c768d827 __nb235c1e93c71e7796b98d39c;
            public __n30128033fa8290b2c768d827()
            {
                // Each instance, shared or made with new, carries the TLMDLabeledExtListBox
                // handle.
                this.FInstanceTypeHandle = typeof(TLMDLabeledExtListBox).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDLabeledExtListBox's static
            /// constructor, so that constructor never reads it as null.
            /// </summary>
            static __n30128033fa8290b2c768d827()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledExtListBox.__n30128033fa8290b2c768d827();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledExtListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORExtSpinEdit
{
    public partial class TLMDLabeledExtSpinEdit
    {
        /// <summary>The class reference of TLMDLabeledExtSpinEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nf170fa5b2ea325e7c2e8bef8 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDLabeledExtSpinEdit.__nf170fa5b2ea325e7c2e8bef8 __nb235c1e93c71e7796b98d39c;
            public __nf170fa5b2ea325e7c2e8bef8()
            {
                this.FInstanceTypeHandle = typeof(TLMDLabeledExtSpinEdit).TypeHandle;
            }
            static __nf170fa5b2ea325e7c2e8bef8()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledExtSpinEdit.__nf170fa5b2ea325e7c2e8bef8();
                // Makes TLMDLabeledExtSpinEdit's static setup run no later than first use of its
                // class reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledExtSpinEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFileOpenEdit
{
    public partial class TLMDLabeledFileOpenEdit
    {
        /// <summary>The class reference of TLMDLabeledFileOpenEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n5eca63cbbe1037b10667113c : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDLabeledFileOpenEdit.__n5eca63cbbe1037b10667113c __nb235c1e93c71e7796b98d39c;
            public __n5eca63cbbe1037b10667113c()
            {
                this.FInstanceTypeHandle = typeof(TLMDLabeledFileOpenEdit).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDLabeledFileOpenEdit's own
            /// static setup is forced.
            /// </summary>
            static __n5eca63cbbe1037b10667113c()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledFileOpenEdit.__n5eca63cbbe1037b10667113c();
                // Comes after the assignment, so TLMDLabeledFileOpenEdit's static constructor
                // finds the shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledFileOpenEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFileSaveEdit
{
    public partial class TLMDLabeledFileSaveEdit
    {
        /// <summary>The class reference of TLMDLabeledFileSaveEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n8e43da7e4fc1342a6a334889 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDLabeledFileSaveEdit.__n8e43da7e4fc1342a6a334889 __nb235c1e93c71e7796b98d39c;
            public __n8e43da7e4fc1342a6a334889()
            {
                // Each instance, shared or made with new, carries the TLMDLabeledFileSaveEdit
                // handle.
                this.FInstanceTypeHandle = typeof(TLMDLabeledFileSaveEdit).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDLabeledFileSaveEdit's static
            /// constructor, so that constructor never reads it as null.
            /// </summary>
            static __n8e43da7e4fc1342a6a334889()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledFileSaveEdit.__n8e43da7e4fc1342a6a334889();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledFileSaveEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORFontListBox
{
    public partial class TLMDLabeledFontListBox
    {
        /// <summary>The class reference of TLMDLabeledFontListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n294fcaa2f9d4fc5287db58a6 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDLabeledFontListBox.__n294fcaa2f9d4fc5287db58a6 __nb235c1e93c71e7796b98d39c;
            public __n294fcaa2f9d4fc5287db58a6()
            {
                this.FInstanceTypeHandle = typeof(TLMDLabeledFontListBox).TypeHandle;
            }
            static __n294fcaa2f9d4fc5287db58a6()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledFontListBox.__n294fcaa2f9d4fc5287db58a6();
                // Makes TLMDLabeledFontListBox's static setup run no later than first use of its
                // class reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledFontListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORImageListBox
{
    public partial class TLMDLabeledImageListBox
    {
        /// <summary>The class reference of TLMDLabeledImageListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n566a1045eaae9c0ae3f2cef2 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDLabeledImageListBox.__n566a1045eaae9c0ae3f2cef2 __nb235c1e93c71e7796b98d39c;
            public __n566a1045eaae9c0ae3f2cef2()
            {
                this.FInstanceTypeHandle = typeof(TLMDLabeledImageListBox).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDLabeledImageListBox's own
            /// static setup is forced.
            /// </summary>
            static __n566a1045eaae9c0ae3f2cef2()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledImageListBox.__n566a1045eaae9c0ae3f2cef2();
                // Comes after the assignment, so TLMDLabeledImageListBox's static constructor
                // finds the shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledImageListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORMaskEdit
{
    public partial class TLMDLabeledMaskEdit
    {
        /// <summary>The class reference of TLMDLabeledMaskEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n72457f9085752da1157f7e12 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDLabeledMaskEdit.__n72457f9085752da1157f7e12 __nb235c1e93c71e7796b98d39c;
            public __n72457f9085752da1157f7e12()
            {
                // Each instance, shared or made with new, carries the TLMDLabeledMaskEdit handle.
                this.FInstanceTypeHandle = typeof(TLMDLabeledMaskEdit).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDLabeledMaskEdit's static constructor,
            /// so that constructor never reads it as null.
            /// </summary>
            static __n72457f9085752da1157f7e12()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledMaskEdit.__n72457f9085752da1157f7e12();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledMaskEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORMemo
{
    public partial class TLMDLabeledMemo
    {
        /// <summary>The class reference of TLMDLabeledMemo; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n98c554bb8649c49dde90b428 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDLabeledMemo.__n98c554bb8649c49dde90b428 __nb235c1e93c71e7796b98d39c;
            public __n98c554bb8649c49dde90b428()
            {
                this.FInstanceTypeHandle = typeof(TLMDLabeledMemo).TypeHandle;
            }
            static __n98c554bb8649c49dde90b428()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDLabeledMemo.__n98c554bb8649c49dde90b428();
                // Makes TLMDLabeledMemo's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledMemo).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORListBox
{
    public partial class TLMDListBox
    {
        /// <summary>The class reference of TLMDListBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n16e696d117f8d9d88b43b0ca : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDListBox.__n16e696d117f8d9d88b43b0ca __nb235c1e93c71e7796b98d39c;
            public __n16e696d117f8d9d88b43b0ca()
            {
                this.FInstanceTypeHandle = typeof(TLMDListBox).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDListBox's own static setup is
            /// forced.
            /// </summary>
            static __n16e696d117f8d9d88b43b0ca()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDListBox.__n16e696d117f8d9d88b43b0ca();
                // Comes after the assignment, so TLMDListBox's static constructor finds the shared
                // reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDListBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.LMDMRUList
{
    public partial class TLMDMRUList
    {
        /// <summary>The class reference of TLMDMRUList; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n83a858227b1ddbb515639a46 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDMRUList.__n83a858227b1ddbb515639a46 __nb235c1e93c71e7796b98d39c;
            public __n83a858227b1ddbb515639a46()
            {
                // Each instance, shared or made with new, carries the TLMDMRUList handle.
                this.FInstanceTypeHandle = typeof(TLMDMRUList).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDMRUList's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __n83a858227b1ddbb515639a46()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDMRUList.__n83a858227b1ddbb515639a46();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDMRUList).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORMaskEdit
{
    public partial class TLMDMaskEdit
    {
        /// <summary>The class reference of TLMDMaskEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n0035f1bfe9a458a93a5c9f2c : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDMaskEdit.__n0035f1bfe9a458a93a5c9f2c __nb235c1e93c71e7796b98d39c;
            public __n0035f1bfe9a458a93a5c9f2c()
            {
                this.FInstanceTypeHandle = typeof(TLMDMaskEdit).TypeHandle;
            }
            static __n0035f1bfe9a458a93a5c9f2c()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDMaskEdit.__n0035f1bfe9a458a93a5c9f2c();
                // Makes TLMDMaskEdit's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDMaskEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORMemo
{
    public partial class TLMDMemo
    {
        /// <summary>The class reference of TLMDMemo; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n4deaf6abd188a72dcad80d43 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDMemo.__n4deaf6abd188a72dcad80d43 __nb235c1e93c71e7796b98d39c;
            public __n4deaf6abd188a72dcad80d43()
            {
                this.FInstanceTypeHandle = typeof(TLMDMemo).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDMemo's own static setup is
            /// forced.
            /// </summary>
            static __n4deaf6abd188a72dcad80d43()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDMemo.__n4deaf6abd188a72dcad80d43();
                // Comes after the assignment, so TLMDMemo's static constructor finds the shared
                // reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDMemo).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORMessageHint
{
    public partial class TLMDMessageHint
    {
        /// <summary>The class reference of TLMDMessageHint; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n05b8859a59f2ecedb6aa06f2 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDMessageHint.__n05b8859a59f2ecedb6aa06f2 __nb235c1e93c71e7796b98d39c;
            public __n05b8859a59f2ecedb6aa06f2()
            {
                // Each instance, shared or made with new, carries the TLMDMessageHint handle.
                this.FInstanceTypeHandle = typeof(TLMDMessageHint).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDMessageHint's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __n05b8859a59f2ecedb6aa06f2()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDMessageHint.__n05b8859a59f2ecedb6aa06f2();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDMessageHint).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORMouseFencer
{
    public partial class TLMDMouseFencer
    {
        /// <summary>The class reference of TLMDMouseFencer; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n79c3a2741998dc25ebf7893a : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDMouseFencer.__n79c3a2741998dc25ebf7893a __nb235c1e93c71e7796b98d39c;
            public __n79c3a2741998dc25ebf7893a()
            {
                this.FInstanceTypeHandle = typeof(TLMDMouseFencer).TypeHandle;
            }
            static __n79c3a2741998dc25ebf7893a()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDMouseFencer.__n79c3a2741998dc25ebf7893a();
                // Makes TLMDMouseFencer's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDMouseFencer).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORMousePositioner
{
    public partial class TLMDMousePositioner
    {
        /// <summary>The class reference of TLMDMousePositioner; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n3ae271627bd906690ed84c49 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDMousePositioner.__n3ae271627bd906690ed84c49 __nb235c1e93c71e7796b98d39c;
            public __n3ae271627bd906690ed84c49()
            {
                this.FInstanceTypeHandle = typeof(TLMDMousePositioner).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDMousePositioner's own static
            /// setup is forced.
            /// </summary>
            static __n3ae271627bd906690ed84c49()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDMousePositioner.__n3ae271627bd906690ed84c49();
                // Comes after the assignment, so TLMDMousePositioner's static constructor finds
                // the shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDMousePositioner).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.LMDNImage
{
    public partial class TLMDNImage
    {
        /// <summary>The class reference of TLMDNImage; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n9222536ca8b371033ff1e692 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDNImage.__n9222536ca8b371033ff1e692 __nb235c1e93c71e7796b98d39c;
            public __n9222536ca8b371033ff1e692()
            {
                // Each instance, shared or made with new, carries the TLMDNImage handle.
                this.FInstanceTypeHandle = typeof(TLMDNImage).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDNImage's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __n9222536ca8b371033ff1e692()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDNImage.__n9222536ca8b371033ff1e692();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDNImage).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETOROneInstance
{
    public partial class TLMDOneInstance
    {
        /// <summary>The class reference of TLMDOneInstance; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __na82d0fcb945c51ec4d32d553 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDOneInstance.__na82d0fcb945c51ec4d32d553 __nb235c1e93c71e7796b98d39c;
            public __na82d0fcb945c51ec4d32d553()
            {
                this.FInstanceTypeHandle = typeof(TLMDOneInstance).TypeHandle;
            }
            static __na82d0fcb945c51ec4d32d553()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDOneInstance.__na82d0fcb945c51ec4d32d553();
                // Makes TLMDOneInstance's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDOneInstance).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORPageControl
{
    public partial class TLMDPageControl
    {
        /// <summary>The class reference of TLMDPageControl; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n4ce5d7b902c503e4227965f3 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDPageControl.__n4ce5d7b902c503e4227965f3 __nb235c1e93c71e7796b98d39c;
            public __n4ce5d7b902c503e4227965f3()
            {
                this.FInstanceTypeHandle = typeof(TLMDPageControl).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDPageControl's own static setup
            /// is forced.
            /// </summary>
            static __n4ce5d7b902c503e4227965f3()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDPageControl.__n4ce5d7b902c503e4227965f3();
                // Comes after the assignment, so TLMDPageControl's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDPageControl).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORPanelFill
{
    public partial class TLMDPanelFill
    {
        /// <summary>The class reference of TLMDPanelFill; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n6734712050f02cb403b95a57 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDPanelFill.__n6734712050f02cb403b95a57 __nb235c1e93c71e7796b98d39c;
            public __n6734712050f02cb403b95a57()
            {
                // Each instance, shared or made with new, carries the TLMDPanelFill handle.
                this.FInstanceTypeHandle = typeof(TLMDPanelFill).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDPanelFill's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __n6734712050f02cb403b95a57()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDPanelFill.__n6734712050f02cb403b95a57();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDPanelFill).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORPrinterComboBox
{
    public partial class TLMDPrinterComboBox
    {
        /// <summary>The class reference of TLMDPrinterComboBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd94a40ab005b8efcaf5f7ee3 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDPrinterComboBox.__nd94a40ab005b8efcaf5f7ee3 __nb235c1e93c71e7796b98d39c;
            public __nd94a40ab005b8efcaf5f7ee3()
            {
                this.FInstanceTypeHandle = typeof(TLMDPrinterComboBox).TypeHandle;
            }
            static __nd94a40ab005b8efcaf5f7ee3()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDPrinterComboBox.__nd94a40ab005b8efcaf5f7ee3();
                // Makes TLMDPrinterComboBox's static setup run no later than first use of its
                // class reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDPrinterComboBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORProgress
{
    public partial class TLMDProgress
    {
        /// <summary>The class reference of TLMDProgress; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n879cc89ff019ff05f9031af1 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDProgress.__n879cc89ff019ff05f9031af1 __nb235c1e93c71e7796b98d39c;
            public __n879cc89ff019ff05f9031af1()
            {
                this.FInstanceTypeHandle = typeof(TLMDProgress).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDProgress's own static setup is
            /// forced.
            /// </summary>
            static __n879cc89ff019ff05f9031af1()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDProgress.__n879cc89ff019ff05f9031af1();
                // Comes after the assignment, so TLMDProgress's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDProgress).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORProgressFill
{
    public partial class TLMDProgressFill
    {
        /// <summary>The class reference of TLMDProgressFill; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd0b4aac95e8963a4d854de81 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDProgressFill.__nd0b4aac95e8963a4d854de81 __nb235c1e93c71e7796b98d39c;
            public __nd0b4aac95e8963a4d854de81()
            {
                // Each instance, shared or made with new, carries the TLMDProgressFill handle.
                this.FInstanceTypeHandle = typeof(TLMDProgressFill).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDProgressFill's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __nd0b4aac95e8963a4d854de81()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDProgressFill.__nd0b4aac95e8963a4d854de81();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDProgressFill).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORRadioButton
{
    public partial class TLMDRadioButton
    {
        /// <summary>The class reference of TLMDRadioButton; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n62f342b947e471172bb77a80 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDRadioButton.__n62f342b947e471172bb77a80 __nb235c1e93c71e7796b98d39c;
            public __n62f342b947e471172bb77a80()
            {
                this.FInstanceTypeHandle = typeof(TLMDRadioButton).TypeHandle;
            }
            static __n62f342b947e471172bb77a80()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDRadioButton.__n62f342b947e471172bb77a80();
                // Makes TLMDRadioButton's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDRadioButton).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORRadioGroup
{
    public partial class TLMDRadioGroup
    {
        /// <summary>The class reference of TLMDRadioGroup; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n5dd2cc78afe06e563a4ccd72 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDRadioGroup.__n5dd2cc78afe06e563a4ccd72 __nb235c1e93c71e7796b98d39c;
            public __n5dd2cc78afe06e563a4ccd72()
            {
                this.FInstanceTypeHandle = typeof(TLMDRadioGroup).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDRadioGroup's own static setup
            /// is forced.
            /// </summary>
            static __n5dd2cc78afe06e563a4ccd72()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDRadioGroup.__n5dd2cc78afe06e563a4ccd72();
                // Comes after the assignment, so TLMDRadioGroup's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDRadioGroup).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.LMDSBar
{
    public partial class TLMDScrollBar
    {
        /// <summary>The class reference of TLMDScrollBar; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd4f8e6830502cb1648637dc9 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDScrollBar.__nd4f8e6830502cb1648637dc9 __nb235c1e93c71e7796b98d39c;
            public __nd4f8e6830502cb1648637dc9()
            {
                // Each instance, shared or made with new, carries the TLMDScrollBar handle.
                this.FInstanceTypeHandle = typeof(TLMDScrollBar).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDScrollBar's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __nd4f8e6830502cb1648637dc9()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDScrollBar.__nd4f8e6830502cb1648637dc9();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDScrollBar).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORScrollBox
{
    public partial class TLMDScrollBox
    {
        /// <summary>The class reference of TLMDScrollBox; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n3ac0e5f2e548645b9ab451f9 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDScrollBox.__n3ac0e5f2e548645b9ab451f9 __nb235c1e93c71e7796b98d39c;
            public __n3ac0e5f2e548645b9ab451f9()
            {
                this.FInstanceTypeHandle = typeof(TLMDScrollBox).TypeHandle;
            }
            static __n3ac0e5f2e548645b9ab451f9()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDScrollBox.__n3ac0e5f2e548645b9ab451f9();
                // Makes TLMDScrollBox's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDScrollBox).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORShadowFill
{
    public partial class TLMDShadowFill
    {
        /// <summary>The class reference of TLMDShadowFill; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n3e66324167eede453b057c10 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDShadowFill.__n3e66324167eede453b057c10 __nb235c1e93c71e7796b98d39c;
            public __n3e66324167eede453b057c10()
            {
                this.FInstanceTypeHandle = typeof(TLMDShadowFill).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDShadowFill's own static setup
            /// is forced.
            /// </summary>
            static __n3e66324167eede453b057c10()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDShadowFill.__n3e66324167eede453b057c10();
                // Comes after the assignment, so TLMDShadowFill's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDShadowFill).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORShapeHint
{
    public partial class TLMDShapeHint
    {
        /// <summary>The class reference of TLMDShapeHint; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nf40006e95b2ccfbe7ac68c45 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDShapeHint.__nf40006e95b2ccfbe7ac68c45 __nb235c1e93c71e7796b98d39c;
            public __nf40006e95b2ccfbe7ac68c45()
            {
                // Each instance, shared or made with new, carries the TLMDShapeHint handle.
                this.FInstanceTypeHandle = typeof(TLMDShapeHint).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDShapeHint's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __nf40006e95b2ccfbe7ac68c45()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDShapeHint.__nf40006e95b2ccfbe7ac68c45();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDShapeHint).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORSimpleLabel
{
    public partial class TLMDSimpleLabel
    {
        /// <summary>The class reference of TLMDSimpleLabel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n51d004c4536ed99f250f1450 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDSimpleLabel.__n51d004c4536ed99f250f1450 __nb235c1e93c71e7796b98d39c;
            public __n51d004c4536ed99f250f1450()
            {
                this.FInstanceTypeHandle = typeof(TLMDSimpleLabel).TypeHandle;
            }
            static __n51d004c4536ed99f250f1450()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDSimpleLabel.__n51d004c4536ed99f250f1450();
                // Makes TLMDSimpleLabel's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDSimpleLabel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORSimplePanel
{
    public partial class TLMDSimplePanel
    {
        /// <summary>The class reference of TLMDSimplePanel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nf6b0477f6c9f067e985703c7 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDSimplePanel.__nf6b0477f6c9f067e985703c7 __nb235c1e93c71e7796b98d39c;
            public __nf6b0477f6c9f067e985703c7()
            {
                this.FInstanceTypeHandle = typeof(TLMDSimplePanel).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDSimplePanel's own static setup
            /// is forced.
            /// </summary>
            static __nf6b0477f6c9f067e985703c7()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDSimplePanel.__nf6b0477f6c9f067e985703c7();
                // Comes after the assignment, so TLMDSimplePanel's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDSimplePanel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORSpeedButton
{
    public partial class TLMDSpeedButton
    {
        /// <summary>The class reference of TLMDSpeedButton; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nab3a4973b3e15252be09842f : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDSpeedButton.__nab3a4973b3e15252be09842f __nb235c1e93c71e7796b98d39c;
            public __nab3a4973b3e15252be09842f()
            {
                // Each instance, shared or made with new, carries the TLMDSpeedButton handle.
                this.FInstanceTypeHandle = typeof(TLMDSpeedButton).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDSpeedButton's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __nab3a4973b3e15252be09842f()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDSpeedButton.__nab3a4973b3e15252be09842f();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDSpeedButton).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORSpinEdit
{
    public partial class TLMDSpinEdit
    {
        /// <summary>The class reference of TLMDSpinEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n0c1c8c755f103e57e61d2748 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDSpinEdit.__n0c1c8c755f103e57e61d2748 __nb235c1e93c71e7796b98d39c;
            public __n0c1c8c755f103e57e61d2748()
            {
                this.FInstanceTypeHandle = typeof(TLMDSpinEdit).TypeHandle;
            }
            static __n0c1c8c755f103e57e61d2748()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDSpinEdit.__n0c1c8c755f103e57e61d2748();
                // Makes TLMDSpinEdit's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDSpinEdit).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORSplt
{
    public partial class TLMDSplitterPane
    {
        /// <summary>The class reference of TLMDSplitterPane; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n7da1b4a3b475ff706c96acf1 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDSplitterPane.__n7da1b4a3b475ff706c96acf1 __nb235c1e93c71e7796b98d39c;
            public __n7da1b4a3b475ff706c96acf1()
            {
                this.FInstanceTypeHandle = typeof(TLMDSplitterPane).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDSplitterPane's own static
            /// setup is forced.
            /// </summary>
            static __n7da1b4a3b475ff706c96acf1()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDSplitterPane.__n7da1b4a3b475ff706c96acf1();
                // Comes after the assignment, so TLMDSplitterPane's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDSplitterPane).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORSplt
{
    public partial class TLMDSplitterPanel
    {
        /// <summary>The class reference of TLMDSplitterPanel; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n193234f8cbe713f4f99d79d7 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDSplitterPanel.__n193234f8cbe713f4f99d79d7 __nb235c1e93c71e7796b98d39c;
            public __n193234f8cbe713f4f99d79d7()
            {
                // Each instance, shared or made with new, carries the TLMDSplitterPanel handle.
                this.FInstanceTypeHandle = typeof(TLMDSplitterPanel).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDSplitterPanel's static constructor, so
            /// that constructor never reads it as null.
            /// </summary>
            static __n193234f8cbe713f4f99d79d7()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDSplitterPanel.__n193234f8cbe713f4f99d79d7();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDSplitterPanel).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORStatusBar
{
    public partial class TLMDStatusBar
    {
        /// <summary>The class reference of TLMDStatusBar; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd34c2d5b04017f728800bef5 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDStatusBar.__nd34c2d5b04017f728800bef5 __nb235c1e93c71e7796b98d39c;
            public __nd34c2d5b04017f728800bef5()
            {
                this.FInstanceTypeHandle = typeof(TLMDStatusBar).TypeHandle;
            }
            static __nd34c2d5b04017f728800bef5()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDStatusBar.__nd34c2d5b04017f728800bef5();
                // Makes TLMDStatusBar's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDStatusBar).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORStopWatch
{
    public partial class TLMDStopWatch
    {
        /// <summary>The class reference of TLMDStopWatch; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n8995c2a474f16806115e714c : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDStopWatch.__n8995c2a474f16806115e714c __nb235c1e93c71e7796b98d39c;
            public __n8995c2a474f16806115e714c()
            {
                this.FInstanceTypeHandle = typeof(TLMDStopWatch).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDStopWatch's own static setup
            /// is forced.
            /// </summary>
            static __n8995c2a474f16806115e714c()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDStopWatch.__n8995c2a474f16806115e714c();
                // Comes after the assignment, so TLMDStopWatch's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDStopWatch).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORStrList
{
    public partial class TLMDStrList
    {
        /// <summary>The class reference of TLMDStrList; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n217076b5ff01959d3a03d476 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDStrList.__n217076b5ff01959d3a03d476 __nb235c1e93c71e7796b98d39c;
            public __n217076b5ff01959d3a03d476()
            {
                // Each instance, shared or made with new, carries the TLMDStrList handle.
                this.FInstanceTypeHandle = typeof(TLMDStrList).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDStrList's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __n217076b5ff01959d3a03d476()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDStrList.__n217076b5ff01959d3a03d476();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDStrList).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORSysInfo
{
    public partial class TLMDSysInfo
    {
        /// <summary>The class reference of TLMDSysInfo; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ne36b32287fbec33060a4abfd : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDSysInfo.__ne36b32287fbec33060a4abfd __nb235c1e93c71e7796b98d39c;
            public __ne36b32287fbec33060a4abfd()
            {
                this.FInstanceTypeHandle = typeof(TLMDSysInfo).TypeHandle;
            }
            static __ne36b32287fbec33060a4abfd()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDSysInfo.__ne36b32287fbec33060a4abfd();
                // Makes TLMDSysInfo's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDSysInfo).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORPageControl
{
    public partial class TLMDTabControl
    {
        /// <summary>The class reference of TLMDTabControl; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nbd5560fb04e9fa9852e9bbe3 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDTabControl.__nbd5560fb04e9fa9852e9bbe3 __nb235c1e93c71e7796b98d39c;
            public __nbd5560fb04e9fa9852e9bbe3()
            {
                this.FInstanceTypeHandle = typeof(TLMDTabControl).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDTabControl's own static setup
            /// is forced.
            /// </summary>
            static __nbd5560fb04e9fa9852e9bbe3()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDTabControl.__nbd5560fb04e9fa9852e9bbe3();
                // Comes after the assignment, so TLMDTabControl's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDTabControl).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORPageControl
{
    public partial class TLMDTabSheet
    {
        /// <summary>The class reference of TLMDTabSheet; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nbc91c8e17433a6e3a0f08900 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDTabSheet.__nbc91c8e17433a6e3a0f08900 __nb235c1e93c71e7796b98d39c;
            public __nbc91c8e17433a6e3a0f08900()
            {
                // Each instance, shared or made with new, carries the TLMDTabSheet handle.
                this.FInstanceTypeHandle = typeof(TLMDTabSheet).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDTabSheet's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __nbc91c8e17433a6e3a0f08900()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDTabSheet.__nbc91c8e17433a6e3a0f08900();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDTabSheet).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORClass
{
    public partial class TLMDTimerPool
    {
        /// <summary>The class reference of TLMDTimerPool; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n086184f9756145525b554d52 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDTimerPool.__n086184f9756145525b554d52 __nb235c1e93c71e7796b98d39c;
            public __n086184f9756145525b554d52()
            {
                this.FInstanceTypeHandle = typeof(TLMDTimerPool).TypeHandle;
            }
            static __n086184f9756145525b554d52()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDTimerPool.__n086184f9756145525b554d52();
                // Makes TLMDTimerPool's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDTimerPool).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORTrackBar
{
    public partial class TLMDTrackBar
    {
        /// <summary>The class reference of TLMDTrackBar; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __na232d748e9ab644cb2c1baff : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDTrackBar.__na232d748e9ab644cb2c1baff __nb235c1e93c71e7796b98d39c;
            public __na232d748e9ab644cb2c1baff()
            {
                this.FInstanceTypeHandle = typeof(TLMDTrackBar).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDTrackBar's own static setup is
            /// forced.
            /// </summary>
            static __na232d748e9ab644cb2c1baff()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDTrackBar.__na232d748e9ab644cb2c1baff();
                // Comes after the assignment, so TLMDTrackBar's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDTrackBar).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORTrayIcon
{
    public partial class TLMDTrayIcon
    {
        /// <summary>The class reference of TLMDTrayIcon; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ncd4b0615e4fba37614b84d96 : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDTrayIcon.__ncd4b0615e4fba37614b84d96 __nb235c1e93c71e7796b98d39c;
            public __ncd4b0615e4fba37614b84d96()
            {
                // Each instance, shared or made with new, carries the TLMDTrayIcon handle.
                this.FInstanceTypeHandle = typeof(TLMDTrayIcon).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDTrayIcon's static constructor, so that
            /// constructor never reads it as null.
            /// </summary>
            static __ncd4b0615e4fba37614b84d96()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDTrayIcon.__ncd4b0615e4fba37614b84d96();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDTrayIcon).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORTripleClick
{
    public partial class TLMDTripleClick
    {
        /// <summary>The class reference of TLMDTripleClick; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nb329603922badc999de0fadd : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDTripleClick.__nb329603922badc999de0fadd __nb235c1e93c71e7796b98d39c;
            public __nb329603922badc999de0fadd()
            {
                this.FInstanceTypeHandle = typeof(TLMDTripleClick).TypeHandle;
            }
            static __nb329603922badc999de0fadd()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDTripleClick.__nb329603922badc999de0fadd();
                // Makes TLMDTripleClick's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDTripleClick).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORWaveComp
{
    public partial class TLMDWaveComp
    {
        /// <summary>The class reference of TLMDWaveComp; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n0e2c8ce205af7afadf6b311e : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDWaveComp.__n0e2c8ce205af7afadf6b311e __nb235c1e93c71e7796b98d39c;
            public __n0e2c8ce205af7afadf6b311e()
            {
                this.FInstanceTypeHandle = typeof(TLMDWaveComp).TypeHandle;
            }
            /// <summary>
            /// Runs on first use of this class reference, before TLMDWaveComp's own static setup is
            /// forced.
            /// </summary>
            static __n0e2c8ce205af7afadf6b311e()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDWaveComp.__n0e2c8ce205af7afadf6b311e();
                // Comes after the assignment, so TLMDWaveComp's static constructor finds the
                // shared reference already set.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDWaveComp).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORWndProcComponent
{
    public partial class TLMDWndProcComponent
    {
        /// <summary>The class reference of TLMDWndProcComponent; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __ndf569eb2a1353fa26c51972f : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public static TLMDWndProcComponent.__ndf569eb2a1353fa26c51972f __nb235c1e93c71e7796b98d39c;
            public __ndf569eb2a1353fa26c51972f()
            {
                // Each instance, shared or made with new, carries the TLMDWndProcComponent handle.
                this.FInstanceTypeHandle = typeof(TLMDWndProcComponent).TypeHandle;
            }
            /// <summary>
            /// Fills the shared reference before forcing TLMDWndProcComponent's static constructor,
            /// so that constructor never reads it as null.
            /// </summary>
            static __ndf569eb2a1353fa26c51972f()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDWndProcComponent.__ndf569eb2a1353fa26c51972f();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDWndProcComponent).TypeHandle);
            }
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomButton
{
    public partial class TLMDCustomButton
    {
        /// <summary>The class reference of TLMDCustomButton; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __nd45eafe957a2b2dc7ca3586c : Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Set once by the static constructor. The first read of this field is what triggers
            /// it.
            /// </summary>
            public static TLMDCustomButton.__nd45eafe957a2b2dc7ca3586c __nb235c1e93c71e7796b98d39c;
            public __nd45eafe957a2b2dc7ca3586c()
            {
                this.FInstanceTypeHandle = typeof(TLMDCustomButton).TypeHandle;
            }
            static __nd45eafe957a2b2dc7ca3586c()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDCustomButton.__nd45eafe957a2b2dc7ca3586c();
                // Makes TLMDCustomButton's static setup run no later than first use of its class
                // reference. If it already ran, nothing happens.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomButton).TypeHandle);
            }
        }
    }
}
