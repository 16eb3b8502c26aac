/*
 * Brings up the scroll box unit by forcing the class constructors of its form, graphics,
 * background, bevel, common control, resource control and theme units to run in order, then calls
 * its empty Initialization. ZALNETORBaseGraphicButton requests this unit, so the first use of the
 * graphic button starts it too.
 */
namespace ZALNETOR.Vcl.Units
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;

    public sealed class ZALNETORCustomScrollBox
    {
        static ZALNETORCustomScrollBox()
        {
            // Its own constructor is already under way on this thread, so the CLR treats this
            // request as done.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomScrollBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDXPStyles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORBackGround).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(CommCtrl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORResWinControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDXPThemeManager).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            // Runs only after every dependency above has returned; an exception from any of them
            // leaves this type unusable for the rest of the application domain.
            Initialization();
        }

        public static void Initialization()
        {
        }

        /// <summary>
        /// Private holder for two fields, typed TLMDScrollBoxBevel and TLMDCustomScrollBox.
        /// </summary>
        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDScrollBoxBevel TLMDScrollBoxBevel;
            private static ZALNETOR.Vcl.TLMDCustomScrollBox TLMDCustomScrollBox;
        }
    }
}
