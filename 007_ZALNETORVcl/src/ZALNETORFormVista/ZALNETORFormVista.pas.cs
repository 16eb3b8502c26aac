/*
 * Holds three static fields for this namespace: a public enable flag, an internal helper reference
 * and an internal counter, all set by the static constructor.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.Forms;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORDwmApi;

namespace ZALNETOR.Vcl.ZALNETORFormVista
{
    public class Unit {
        public static bool ZALNETORVistaSupportEnable;
        /// <summary>
        /// Starts null, so code reading it has to handle the null case.
        /// </summary>
        internal static TLMDMainFormHelper ZALNETORMainFormHelper;
        /// <summary>
        /// Integer counter that starts at zero; nothing in this class changes it.
        /// </summary>
        internal static int ZALNETORFormVistaCount;

        /// <summary>
        /// These assignments equal the default values, so the fields start the same with or without
        /// them.
        /// </summary>
        static Unit() {
            ZALNETORVistaSupportEnable = false;
            ZALNETORMainFormHelper = null;
            ZALNETORFormVistaCount = 0;
        }
    }
}
