/*
 * Runs the static constructors of twenty-one other types, one after another, before this class's
 * own static initialization completes. The class has no state or behaviour of its own, so
 * referencing it only serves to fix that initialization order.
 */
namespace ZALNETOR.Vcl.Units {
    using Borland.Vcl;
    using System.Runtime.CompilerServices;

    public sealed class ZALNETORBaseGraphicControl {

        static ZALNETORBaseGraphicControl() {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ImgList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORBackGround).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORThemes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDXPStyles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmapEffectObject).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseController).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont).TypeHandle);
            // The calls run strictly in this order. If any of these constructors reaches back to
            // this class on the same thread, the runtime returns at once instead of waiting, so
            // that code sees this class part-way through initialization.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORAlphaObject).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            ZALNETORBaseGraphicControl.tw();
        }

        /// <summary>
        /// Has an empty body; calling it from elsewhere only forces the static constructor above to
        /// run.
        /// </summary>
        public static void tw() {
        }
    }
}
