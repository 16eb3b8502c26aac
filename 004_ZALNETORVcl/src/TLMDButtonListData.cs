/*
 * Holds the per-item state of a button list entry: an arbitrary data object, a three-valued check
 * state and a disabled flag. Checked is a boolean view over State. Writing true stores cbChecked
 * and writing false stores cbUnchecked. Reading it is true only for cbChecked, so a grayed item
 * reads as unchecked. GetDefaultState ignores its argument and always reports cbUnchecked.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORButtonListData")]
	public partial class TLMDButtonListData
	{
#pragma warning disable 169, 67, 0660, 0661
		internal object FData;
		internal TCheckBoxState FState;
		internal bool FDisabled;
		internal void SetChecked(bool Check)
		{
			// There is no branch for cbGrayed, so assigning false also clears a grayed state.
			if (Check == true)
				FState = TCheckBoxState.cbChecked;
			else
				FState = TCheckBoxState.cbUnchecked;
		}

		/// <summary>
		/// Only cbChecked counts as checked; cbGrayed and cbUnchecked both give false.
		/// </summary>
		internal bool GetChecked()
		{
			bool result = default(bool);
			result = FState == TCheckBoxState.cbChecked;
			return result;
		}

		/// <summary>
		/// The Self argument is not read; the result is cbUnchecked for every caller.
		/// </summary>
		[TMethod(4u)]
		public static TCheckBoxState GetDefaultState(cv Self)
		{
			TCheckBoxState result = default(TCheckBoxState);
			result = TCheckBoxState.cbUnchecked;
			return result;
		}

		#region Properties

		/// <summary>
		/// No conversion or ownership is applied; whatever object is assigned is held and returned
		/// as is.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public object Data
		{
			get
			{
				object result = default(object);
				result = FData;
				return result;
			}

			set
			{
				FData = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool Checked
		{
			get
			{
				bool result = default(bool);
				result = GetChecked();
				return result;
			}

			set
			{
				SetChecked(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TCheckBoxState State
		{
			get
			{
				TCheckBoxState result = default(TCheckBoxState);
				result = FState;
				return result;
			}

			set
			{
				FState = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool Disabled
		{
			get
			{
				bool result = default(bool);
				result = FDisabled;
				return result;
			}

			set
			{
				FDisabled = value;
			}
		}

		#endregion

#pragma warning restore 169, 67, 0660, 0661
	}

}
