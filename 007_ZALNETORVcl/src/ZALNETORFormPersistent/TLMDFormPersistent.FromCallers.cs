using System;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl.ZALNETORFormPersistent
{
	//
	//  TLMDFormPersistent: the members its other file calls and no copy declares, written from
	//  those callers (ReadState hooks OwnerFormShow, WndProc hands messages 36, 70 and 126 to
	//  HandleMessage, ReadFromLink/WriteToLink store the form's placement through
	//  SetIniString/GetIniString).
	//
	public partial class TLMDFormPersistent
	{
		/// <summary>
		/// Restores the stored placement when the form is first shown (each time it is shown
		/// unless foRestoreOnce is set), then calls the form's earlier OnShow handler. Nothing is
		/// restored without foAutoShow, at design time or while disabled.
		/// </summary>
		internal void OwnerFormShow(object Sender)
		{
			if (Enabled && ((((int)(TComponentHelper.get_ComponentState(this)))&((int)TComponentState.csDesigning)) == 0)
				&& ((FOptions & TLMDFormOptions.foAutoShow) != 0)
				&& !(FRestored && ((FOptions & TLMDFormOptions.foRestoreOnce) != 0)))
			{
				SetRunTimeValues();
				if ((FOptions & TLMDFormOptions.foTryAdaptRes) != 0)
					AdaptResolution();
				ReadData();
				FRestored = true;
			}
			if (FOwnerFormShow!=null)
				FOwnerFormShow(Sender);
		}
		/// <summary>
		/// WM_GETMINMAXINFO (36) gets the maximized rectangle and the track limits (0 keeps the
		/// system value), each offered to its event first; WM_WINDOWPOSCHANGING (70) asks OnMoving,
		/// and a cancelled move keeps the window where it is; WM_DISPLAYCHANGE (126) recomputes the
		/// divisor values for the new desktop and reports its size.
		/// </summary>
		protected internal void HandleMessage(ref TMessage Message)
		{
			IntPtr p = Message.LParam;
			switch (Message.Msg)
			{
			case Borland.Vcl.Messages.Unit.WM_GETMINMAXINFO:
				{
					int xpos = FMaximized.Left, ypos = FMaximized.Top, maxWidth = FMaximized.Right, maxHeight = FMaximized.Bottom;
					if (FOnMaximize!=null)
						FOnMaximize(this, ref xpos, ref ypos, ref maxWidth, ref maxHeight);
					int minTrackWidth = FTrackInfo.Right, minTrackHeight = FTrackInfo.Bottom, maxTrackWidth = FTrackInfo.Left, maxTrackHeight = FTrackInfo.Top;
					if (FOnTrackInfoEvent!=null)
						FOnTrackInfoEvent(this, ref minTrackWidth, ref minTrackHeight, ref maxTrackWidth, ref maxTrackHeight);
					if (p == IntPtr.Zero)
						break;
					// MINMAXINFO: ptReserved, ptMaxSize, ptMaxPosition, ptMinTrackSize, ptMaxTrackSize.
					if (maxWidth != 0) Marshal.WriteInt32(p, 8, maxWidth);
					if (maxHeight != 0) Marshal.WriteInt32(p, 12, maxHeight);
					if ((xpos != 0) || (ypos != 0))
					{
						Marshal.WriteInt32(p, 16, xpos);
						Marshal.WriteInt32(p, 20, ypos);
					}
					if (minTrackWidth != 0) Marshal.WriteInt32(p, 24, minTrackWidth);
					if (minTrackHeight != 0) Marshal.WriteInt32(p, 28, minTrackHeight);
					if (maxTrackWidth != 0) Marshal.WriteInt32(p, 32, maxTrackWidth);
					if (maxTrackHeight != 0) Marshal.WriteInt32(p, 36, maxTrackHeight);
					break;
				}
			case Borland.Vcl.Messages.Unit.WM_WINDOWPOSCHANGING:
				{
					if ((FOnMoving == null) || (p == IntPtr.Zero))
						break;
					// WINDOWPOS: hwnd, hwndInsertAfter, x, y, cx, cy, flags.
					int offset = 2 * IntPtr.Size;
					int flags = Marshal.ReadInt32(p, offset + 16);
					if ((flags & 2) != 0)
						break;
					bool cancel = false;
					FOnMoving(this, Marshal.ReadInt32(p, offset), Marshal.ReadInt32(p, offset + 4), ref cancel);
					if (cancel)
						Marshal.WriteInt32(p, offset + 16, flags | 2);
					break;
				}
			case Borland.Vcl.Messages.Unit.WM_DISPLAYCHANGE:
				SetRunTimeValues();
				if (FOnDisplayChange!=null)
					FOnDisplayChange(this, Message.LParamLo, Message.LParamHi, (ushort)Message.WParam.ToInt64());
				break;
			}
		}
		/// <summary>
		/// The form's placement as "Left,Top,Width,Height,WindowState", for example
		/// "100,50,640,480,0"; all five values are written whatever the options.
		/// </summary>
		public string GetIniString()
		{
			TForm aForm = WndOwner;
			return string.Format("{0},{1},{2},{3},{4}", aForm.Left, aForm.Top, aForm.Width, aForm.Height, (int)aForm.WindowState);
		}
		/// <summary>
		/// Takes back what GetIniString wrote: position with soPos, size with soSize, window state
		/// with soState. An empty or malformed string restores nothing: OnNoRestoreData fires and,
		/// with foAutoCenter, the form is centred on the screen.
		/// </summary>
		public void SetIniString(string aValue)
		{
			TForm aForm = WndOwner;
			string[] parts = (aValue ?? "").Split(',');
			int[] v = new int[5];
			bool ok = parts.Length == 5;
			for (int i = 0; ok && (i < 5); i++)
				ok = int.TryParse(parts[i].Trim(), out v[i]);
			if (!ok)
			{
				if (FOnNoData!=null)
					FOnNoData(this);
				if ((FOptions & TLMDFormOptions.foAutoCenter) != 0)
					aForm.SetBounds((Borland.Vcl.Forms.Unit.Screen.Width - aForm.Width) / 2, (Borland.Vcl.Forms.Unit.Screen.Height - aForm.Height) / 2, aForm.Width, aForm.Height);
				return;
			}
			int left = aForm.Left, top = aForm.Top, width = aForm.Width, height = aForm.Height;
			if ((FIniOptions & TLMDFormIniSaveOptions.soPos) != 0)
			{
				left = v[0];
				top = v[1];
			}
			if ((FIniOptions & TLMDFormIniSaveOptions.soSize) != 0)
			{
				width = v[2];
				height = v[3];
			}
			aForm.SetBounds(left, top, width, height);
			if (((FIniOptions & TLMDFormIniSaveOptions.soState) != 0) && (v[4] >= 0) && (v[4] <= (int)TWindowState.wsMaximized))
				aForm.WindowState = (TWindowState)v[4];
		}
	}
}
