/*
 * Declares a class with no members beyond a static constructor that calls Initialization, which
 * has no statements, so loading the type runs no setup of its own.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Variants;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ImgList;

using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORBaseController;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.LMDXPStyles;


namespace ZALNETOR.Vcl.ZALNETORContainerComponent
{
/// <summary> Container based Controller objects unit </summary>
	
	public class Unit
	{

        /// <summary>
        /// Runs once before the class is first used; Initialization is public and keeps no state,
        /// so calling it again changes nothing.
        /// </summary>
        static Unit()
        {
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
