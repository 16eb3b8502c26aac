/*
 * Keeps a per-item cache of theme handles that opens each handle on first request and closes them
 * all together. The indexer calls GetThemeItem, which opens the handle for a TLMDThemedItem only
 * while FUseThemes is set and the slot is still zero, then returns the slot. A hidden window
 * allocated in the constructor routes messages to WndProc, where message 794 clears the cache and
 * re-reads the application's UseXPThemes flag. Dispose frees that window before releasing the
 * handles. The nested ba class builds instances for a given owner.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.WinUtils;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.LMDXPStyles;

namespace ZALNETOR.Vcl.LMDXPThemeManager
{
	public class TLMDXPThemeManager : TLMDCustomComponent, IDisposable
	{
		internal int FHWND;
		internal bool FSystemThemeIsChanging;
		internal int[] FThemeHandles;
		internal bool FUseThemes;

		internal int GetThemeItem(TLMDThemedItem Index)
		{
			int Result_;
			// Zero marks an unopened slot. While themes are off the slot stays zero, so zero is
			// returned.
			if (FUseThemes && (FThemeHandles[(int)(byte)Index] == 0))
				FThemeHandles[(int)(byte)Index] = LMDXPStyles.Unit.OpenThemeData(0, Unit.TLMDThemedItemName[(int)(byte)Index]);
			Result_ = FThemeHandles[(int)(byte)Index];
			return Result_;
		}

		protected internal void WndProc(ref TMessage Message)
		{
			switch (Message.Msg)
			{
				case 794:
					if (ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes)
					{
						// The flag is set while UseXPThemes is switched off and on again, so
						// SystemThemeIsChanging reports true during that switch.
						FSystemThemeIsChanging = true;
						ResetList();
						// Setting false and then true sends the application flag through a full
						// off-on change and leaves it true.
						ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes = false;
						ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes = true;
						FSystemThemeIsChanging = false;
					}
					else
						ResetList();
					break;
				default:
					// Every other message is passed to DefWindowProc for the hidden window.
					Message.Result = Borland.Vcl.Windows.Unit.DefWindowProc(FHWND, (uint)Message.Msg, Message.WParam, Message.LParam);
					break;
			}
		}

		public TLMDXPThemeManager(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			// There is one slot per enum value: tiGlobals is 24, so 25 slots, each starting at
			// zero.
			FThemeHandles = new int[(int)TLMDThemedItem.tiGlobals + 1];
			FSystemThemeIsChanging = false;
			FUseThemes = ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes;
			FHWND = Borland.Vcl.WinUtils.Unit.AllocateHWnd(WndProc);
		}

		static TLMDXPThemeManager()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				Borland.Vcl.WinUtils.Unit.DeallocateHWnd(FHWND);
				ResetList();
				base.Dispose();
				Disposed_ = true;
			}
		}

		public void ResetList()
		{
			for (TLMDThemedItem I = TLMDThemedItem.tiButton; I <= TLMDThemedItem.tiGlobals; I++)
			{
				if (FThemeHandles[(int)(byte)I] != 0)
				{
					LMDXPStyles.Unit.CloseThemeData(FThemeHandles[(int)(byte)I]);
					FThemeHandles[(int)(byte)I] = 0;
				}
			}
			// Re-reading the flag after the slots are cleared decides whether later GetThemeItem
			// calls open handles again.
			FUseThemes = ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes;
		}

		[IndexerName("Theme")]
		[Browsable(false)]
		public int this[TLMDThemedItem Index]
		{
			get { return GetThemeItem(Index); }
		}

		[Browsable(false)]
		public bool SystemThemeIsChanging
		{
			get { return FSystemThemeIsChanging; }
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class ba : TLMDCustomComponent.__n6241404096c4706152b3bc25
		{
			public static ba ih;

			public override object __n44d8890f883820620ec58307(System.ComponentModel.Component aOwner)
			{
				return new TLMDXPThemeManager(aOwner);
			}

			public ba()
			{
				FInstanceTypeHandle = typeof(TLMDXPThemeManager).TypeHandle;
				FClassParent = TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
			}

			/// <summary>
			/// Creates the single ih instance and forces TLMDXPThemeManager's static constructor to
			/// run.
			/// </summary>
			static ba()
			{
				ih = new ba();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDXPThemeManager).TypeHandle);
			}
		}
	}
}
