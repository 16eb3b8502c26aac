using System;
using System.Runtime.InteropServices;
using Borland.Vcl.Forms;
using Borland.Vcl.ShlObj;

namespace ZALNETOR.Vcl.ZALNETORBrowseDlg
{
	public partial class TLMDBrowseDlg
	{
		/// <summary>
		/// Shows the shell's folder browser owned by aForm (null: no owner) and returns true when
		/// the user chose a folder; SelectedFolder, SelectedName and SelectedItemID then hold it.
		/// No copy has it: it is written from its callers (Execute, with the owner form or the
		/// application's main form) and from what the class already holds: the root is the
		/// StartFolder's shell folder (the unit's FOLDERS table), the browser's flags are the FLAGS
		/// entries of the options set (in TLMDBrowseDlgOption's order, each option's bit taken by
		/// name from TLMDBrowseDlgOptions), Caption is the text above the tree, and BrowseCallback
		/// answers the browser's messages (it keeps the browser's window in FHandle while it is
		/// open, and DoInit applies the title, status text, start path and position).
		/// </summary>
		public bool ExecuteEnh(TCustomForm aForm)
		{
			bool result = false;
			_browseinfo bi = new _browseinfo();
			IntPtr root = IntPtr.Zero;
			IntPtr displayName = Marshal.AllocHGlobal(260 * Marshal.SystemDefaultCharSize);
			try
			{
				Marshal.WriteInt16(displayName, 0);
				bi.hwndOwner = aForm != null ? (uint)aForm.Handle : 0;
				Borland.Vcl.ShlObj.Unit.SHGetSpecialFolderLocation(bi.hwndOwner, u.FOLDERS[(int)FStartFolder], ref root);
				bi.pidlRoot = root;
				bi.pszDisplayName = displayName;
				bi.lpszTitle = FCaption;
				uint flags = 0;
				foreach (TLMDBrowseDlgOption option in Enum.GetValues(typeof(TLMDBrowseDlgOption)))
					if ((FOptions & (TLMDBrowseDlgOptions)Enum.Parse(typeof(TLMDBrowseDlgOptions), option.ToString())) != 0)
						flags |= u.FLAGS[(int)option];
				bi.ulFlags = flags;
				bi.lpfn = BrowseCallback;
				bi.lParam = 0;
				FHandle = 0;
				IntPtr selected = Borland.Vcl.ShlObj.Unit.SHBrowseForFolder(ref bi);
				FHandle = 0;
				if (selected != IntPtr.Zero)
				{
					FSelected = selected;
					FPath = Unit.LMDSHGetPathFromIDList(selected);
					FDisplayName = Marshal.PtrToStringAuto(displayName);
					result = true;
				}
			}
			finally
			{
				Marshal.FreeHGlobal(displayName);
			}
			return result;
		}
	}
}
