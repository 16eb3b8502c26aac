using System.Runtime.CompilerServices;
using Borland.Vcl.Menus;

namespace ZALNETOR.Vcl.ZALNETORBaseMRUList
{
	/// <summary>
	/// The MRU list unit's own class, written from its callers (the unit's classes run its class
	/// constructor first): it starts the units the list stands on.
	/// </summary>
	static public class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORIniCtrl.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit).TypeHandle);
		}
	}

	public partial class TLMDBaseMRUList
	{
		/// <summary>
		/// The message of the error raised when the list is to be read from or written to its
		/// linked ini control and none is assigned. Written from its callers (RestoreState, SaveState).
		/// </summary>
		internal static string GetEMsgSpecNotAssigned(TLMDBaseMRUList Self)
		{
			return Borland.Vcl.SysUtils.Unit.Format("%s: IniLink is not assigned", new object[] { Self.Name });
		}

		/// <summary>
		/// The OnClick of every entry the list puts in a menu: the Tag holds the entry's index in
		/// Items (CheckSharedFile then runs OnClick and moves the entry to the top or removes it);
		/// the clear-list entry (Tag 65535) empties the list. Written from its callers.
		/// </summary>
		internal void HandleMenuClick(object Sender)
		{
			int index = ((TMenuItem)Sender).Tag;
			if (index == 65535)
			{
				RemoveAll();
				UpdateMenu();
			}
			else if ((index >= 0) && (index < FItems.Count))
				CheckSharedFile(FItems[index]);
		}
	}
}

namespace ZALNETOR.Vcl.ZALNETORClass
{
	/// <summary>
	/// The package's general error, written from its callers (TLMDException.Create(message)).
	/// </summary>
	public partial class TLMDException : System.Exception
	{
		public TLMDException(string Msg) : base(Msg) { }
		public static TLMDException Create(string Msg) { return new TLMDException(Msg); }
	}
}
