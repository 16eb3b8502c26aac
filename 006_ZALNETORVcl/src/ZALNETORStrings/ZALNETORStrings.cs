/*
 * Class references for two TStrings proxies, TLMDStringsProxy and TLMDAnsiStringsProxy. Both
 * derive from TStrings's class-reference type, record their target's type handle and set
 * TStrings's shared reference as parent. Each factory takes the origin list AOrigin and passes it
 * to the proxy's constructor. Each reference's static constructor creates its shared instance (ix,
 * iy) and then runs the proxy class's own static constructor.
 */
namespace ZALNETOR.Vcl.ZALNETORStrings;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.IniFiles;
using Borland.Vcl.Messages;
using Borland.Vcl.Printers;
using Borland.Vcl.Registry;
using Borland.Vcl.SysInit;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORTypes;

public partial class TLMDStringsProxy : TStrings
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bo : TStrings.__ndff25befea2e956425b51f52
    {
        public static bo ix;
        static bo()
        {
            ix = new TLMDStringsProxy.bo();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDStringsProxy).TypeHandle);
        }

        public bo()
        {
            FInstanceTypeHandle = typeof(TLMDStringsProxy).TypeHandle;
            FClassParent = TStrings.__ndff25befea2e956425b51f52.__nb235c1e93c71e7796b98d39c;
        }

        /// <summary>
        /// Declared virtual rather than override, this adds a factory that needs AOrigin.
        /// </summary>
        public virtual object __n44d8890f883820620ec58307(TStrings AOrigin) => new TLMDStringsProxy(AOrigin);
    }
}

// --------------------------------------------------------------------------------------
// Ansi TStrings Proxy
// --------------------------------------------------------------------------------------
public partial class TLMDAnsiStringsProxy : TStrings
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bp : TStrings.__ndff25befea2e956425b51f52
    {
        public static bp iy;
        static bp()
        {
            iy = new TLMDAnsiStringsProxy.bp();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDAnsiStringsProxy).TypeHandle);
        }

        public bp()
        {
            FInstanceTypeHandle = typeof(TLMDAnsiStringsProxy).TypeHandle;
            FClassParent = TStrings.__ndff25befea2e956425b51f52.__nb235c1e93c71e7796b98d39c;
        }

        /// <summary>
        /// Same shape as bo's factory, building the Ansi proxy around AOrigin.
        /// </summary>
        public virtual object __n44d8890f883820620ec58307(TStrings AOrigin) => new TLMDAnsiStringsProxy(AOrigin);
    }
}
