/*
 * Holds a task dialog's buttons as an owned collection and turns them into a native array of
 * button id and caption pairs. The owner, read back through GetOwner, counts as the task dialog
 * when it is a TLMDTaskDialog. A class reference builds the collection from an owner and an item
 * class.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.WinUtils;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORTaskDlg
{
	public partial class TLMDTaskDlgButtons : TOwnedCollection
	{
		internal TLMDTaskDialog IntGetOwner()
		{
			// Returns null when the owner is not a TLMDTaskDialog.
			return GetOwner() as TLMDTaskDialog;
		}

		internal TLMDTaskDlgBaseButton GetButton([In] int Index)
		{
			return base[Index] as TLMDTaskDlgBaseButton;
		}

		protected internal TLMDTaskDialog TaskDialog => IntGetOwner();

		protected internal IntPtr GetNativeArray()
		{
			int i;
			int loopEnd;
			ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[] array = default;
			// A negative count is clamped to an empty array. The loop then copies items 0 to
			// Count-1: with three items, loopEnd goes from 2 to 3 and i runs 0, 1, 2.
			array = new ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[((base.Count >= 0) ? base.Count : 0)];
			loopEnd = base.Count - 1;
			i = 0;
			if (loopEnd >= i)
			{
				loopEnd++;
				do
				{
					array[i].nButtonId = (base[i] as TLMDTaskDlgBaseButton).ButtonId;
					// Each caption is copied into its own unmanaged UTF-16 block, and only that
					// block's address goes into the array.
					array[i].pszButtonText = Marshal.StringToHGlobalUni((base[i] as TLMDTaskDlgBaseButton).Caption);
					i++;
				}
				while (i != loopEnd);
			}
			return Borland.Vcl.WinUtils.Unit.ArrayToNativeBuf(array, IntPtr.Zero);
		}

		protected internal void FreeNativeArray([In] IntPtr AArray)
		{
			// IntPtr.Zero is skipped, so a null buffer can be passed without a check.
			if (AArray != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(AArray);
			}
		}

		[IndexerName("Buttons")]
		[Browsable(false)]
		public TLMDTaskDlgBaseButton this[int Index] => GetButton(Index);

		static TLMDTaskDlgButtons()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTaskDlg.Unit).TypeHandle);
		}

		public TLMDTaskDlgButtons(MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItemClass))] TCollectionItem.__n60825413b35711fca7359582 ItemClass) : base(AOwner, ItemClass)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class fw : __n8a68af197ef94bce945cea73
		{
			public fw()
			{
				FInstanceTypeHandle = typeof(TLMDTaskDlgButtons).TypeHandle;
				FClassParent = __nb235c1e93c71e7796b98d39c;
			}

			/// <summary>The class reference of TLMDTaskDlgButtons.</summary>
			public static fw mx;

			static fw()
			{
				mx = new fw();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDTaskDlgButtons).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItemClass))] TCollectionItem.__n60825413b35711fca7359582 ItemClass)
			{
				return new TLMDTaskDlgButtons(AOwner, ItemClass);
			}
		}
	}
}
