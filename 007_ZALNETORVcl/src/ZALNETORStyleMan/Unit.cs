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
using Borland.Vcl.TypInfo;
using Borland.Vcl.IniFiles;
using Borland.Vcl.ImgList;

using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORBaseController;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.LMDCFCStateObject;


namespace ZALNETOR.Vcl.ZALNETORStyleMan
{
	/// <summary> component styles' management (functions and constants) </summary>
	/// <remarks>
	/// <para> use of styles provide a very flexible way to controll controlled faces objects' (ZALNETORControllers and its descendants') states and a it's properties via .ini (TMemIniFile) file </para>
	/// </remarks>
	public class Unit
	{
		/// <summary> Default style name </summary>
		public const string sDefaultStyleName = "(Default)";
		
		/// <summary> service style name </summary>
		public const string sTempStyleName = "...Temp";
		/// <summary> defines ancesters style name delimiter </summary>
		public const char AncestorDelim = '|';
		/// <summary> type name delimeter </summary>
		public const char TypeNameDelim = ':';
		/// <summary> starts state substyle definition </summary>
		public const char StylePrefix = '.';
		/// <summary> harmonization identifier </summary>
		public const string StyleKindStringID = "_StyleKind";
		/// <summary> state to subsection name correspondence </summary>
		public static string[] StateStyleNames = new string[] {StylePrefix + "focused", StylePrefix + "hot", StylePrefix + "pressed", StylePrefix + "modified", StylePrefix + "readonly", StylePrefix + "wrongdata", StylePrefix + "disabled"};
		
        /// <summary>
        /// Runs Initialization once, the first time the class is used. Initialization has nothing
        /// to do here.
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
