/*
 * Declares the resource keys for the text of editor dialogs, such as load, save, wave and help
 * captions and confirmation messages. Each value is built as the unit namespace, a colon and the
 * constant's own name. For example, IDS_LOAD is "ZALNETOR.Vcl.pZALNETORPeCst:IDS_LOAD". The static
 * constructor initializes the system unit and then calls InitUnit, which has no body.
 */
using System.Runtime.CompilerServices;
using System.Resources;
using ZALNETOR.Vcl;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.pZALNETORPeCst
{
	/// <summary>
	/// Delphi pZALNETORPeCst unit wrapper.
	/// </summary>
	public class Unit
	{
		/// <summary>
		/// The TResourceKeyString attribute marks the constant's value as a resource key rather
		/// than display text. The same holds for every constant below.
		/// </summary>
		[TResourceKeyString()]
		public const string IDS_LOAD = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_LOAD";
		[TResourceKeyString()]
		public const string IDS_SAVE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_SAVE";
		[TResourceKeyString()]
		public const string IDS_SAVEFILEAS = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_SAVEFILEAS";
		[TResourceKeyString()]
		public const string IDS_CLEAR = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CLEAR";
		[TResourceKeyString()]
		public const string IDS_ADD = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_ADD";
		[TResourceKeyString()]
		public const string IDS_REMOVE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_REMOVE";
		[TResourceKeyString()]
		public const string IDS_PATHS = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_PATHS";
		[TResourceKeyString()]
		public const string IDS_CLEARLIST = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CLEARLIST";
		[TResourceKeyString()]
		public const string IDS_DELETELIST = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_DELETELIST";
		[TResourceKeyString()]
		public const string IDS_SAVEBMPAS = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_SAVEBMPAS";
		[TResourceKeyString()]
		public const string IDS_PLAY = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_PLAY";
		[TResourceKeyString()]
		public const string IDS_ACTUALWAVE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_ACTUALWAVE";
		[TResourceKeyString()]
		public const string IDS_WAVECAPTION = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_WAVECAPTION";
		[TResourceKeyString()]
		public const string IDS_WAVEFILTER = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_WAVEFILTER";
		[TResourceKeyString()]
		public const string IDS_NOWAVESELECTED = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_NOWAVESELECTED";
		[TResourceKeyString()]
		public const string IDS_LOADLIST = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_LOADLIST";
		[TResourceKeyString()]
		public const string IDS_SAVELIST = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_SAVELIST";
		[TResourceKeyString()]
		public const string IDS_CHANGE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CHANGE";
		[TResourceKeyString()]
		public const string IDS_UP = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_UP";
		[TResourceKeyString()]
		public const string IDS_DOWN = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_DOWN";
		[TResourceKeyString()]
		public const string IDS_TESTDIALOG = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_TESTDIALOG";
		[TResourceKeyString()]
		public const string IDS_HELPFILTER = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_HELPFILTER";
		[TResourceKeyString()]
		public const string IDS_HELPTITLE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_HELPTITLE";
		[TResourceKeyString()]
		public const string IDS_CONFIRM = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CONFIRM";
		/// <summary>
		/// Like the others, this key follows the "namespace:name" pattern, so a renamed constant
		/// needs its value changed to match.
		/// </summary>
		[TResourceKeyString()]
		public const string IDS_CONFIRMDELETE = "ZALNETOR.Vcl.pZALNETORPeCst:IDS_CONFIRMDELETE";

		#region " RTL library "
		/// <summary>
		/// Runs the Borland.Delphi.System unit's initialization first, so it completes before
		/// InitUnit is called.
		/// </summary>
		static Unit()
		{
			// unit Borland.Delphi.System called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			InitUnit();
		}
		#endregion
		#region " Private support methods "
		public static void InitUnit()
		{
		}
		#endregion
	}


}
