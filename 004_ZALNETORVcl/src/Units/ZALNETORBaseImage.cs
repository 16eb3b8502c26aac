/*
 * Brings up the image unit by forcing the class constructors of its graphics, type, control and
 * utility units to run in a fixed order, and only then calls its empty Initialization. Each
 * request waits for that unit, and anything it starts, to finish, unless that unit is already
 * starting on this thread, so all of them are ready once the list has been walked.
 */
namespace ZALNETOR.Vcl.Units
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;

    public sealed class ZALNETORBaseImage
    {
        /// <summary>
        /// Starts ZALNETORGraphicControl before ZALNETORBaseGraphicControl, which that constructor
        /// also requests. A unit already started returns at once, so the later request costs
        /// nothing.
        /// </summary>
        static ZALNETORBaseImage()
        {
            // The constructor of this same type is in progress on the current thread, so the CLR
            // returns immediately here.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseImage).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphicControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
            Initialization();
        }

        /// <summary>
        /// Empty, so calling it, from here or from elsewhere, has no effect.
        /// </summary>
        public static void Initialization()
        {
        }

        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDBaseImage TLMDBaseImage;
        }
    }
}
