/*
 * Adds text completion to TLMDBaseEdit controls, drawing on one list inside a TLMDStringList.
 * CompleteText saves the typed text in FBuffered and fills in the first entry that starts with it.
 * In popup mode it also builds a filtered, sorted list through Popup. While the popup is open,
 * ControlWndProc runs after the edit's own window procedure: it moves the list selection, accepts
 * a row, or restores FBuffered and closes through CancelPopup. Add appends typed text that is not
 * yet in the list, after the OnAdd handler may change or veto it, and all comparisons go through
 * getS.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;

using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName (@"ZALNETOR.Vcl.ZALNETOREditAutoComplete")]
	public partial class TLMDEditAutoComplete : TLMDCustomComponent
	{
		internal bool FCaseSensitive;
		internal bool FEnabled;
		/// <summary>
		/// Text as it was typed before completion, put back into the edit when the popup is
		/// cancelled.
		/// </summary>
		internal string FBuffered;
		internal TLMDStringList FStringList;
		internal int FDropDownRows;
		/// <summary>
		/// Selects which list inside FStringList is searched and extended.
		/// </summary>
		internal int FStrListIndex;
		internal TLMDAutoCompleteSources FSource;
		internal TLMDAutoCompleteModes FMode;
		internal TLMDAutoCompleteAddOns FAdd;
		internal TLMDAutoCompleteAddEvent FOnAdd;

		[MethodImpl(MethodImplOptions.Synchronized)]public TLMDAutoCompleteAddEvent get_OnAdd()
		{
			TLMDAutoCompleteAddEvent Result = FOnAdd;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]public void set_OnAdd(TLMDAutoCompleteAddEvent Value)
		{
			FOnAdd = Value;
		}

		/// <summary>
		/// Holds a single handler: adding replaces any earlier one, and removing clears it only
		/// when the same delegate is passed.
		/// </summary>
		public event TLMDAutoCompleteAddEvent OnAdd
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnAdd(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (FOnAdd == value)
				{
					set_OnAdd(null);
				}
			}
		}
		
		/// <summary>
		/// Registers for free notification so that Notification can clear FStringList when the list
		/// component is destroyed.
		/// </summary>
		internal void SetStringList(TLMDStringList aValue)
		{
			{
				FStringList = aValue;
				if (aValue != null)
				{
					aValue.FreeNotification(this);
				}
			}
		}
		
		/// <summary>
		/// Clamps only the upper end: with Count 3 a value of 5 becomes 2, and with an empty list
		/// it becomes -1. Nothing is stored while FStringList is null.
		/// </summary>
		internal void SetStrListIndex(int aValue)
		{
			{
				if (FStringList != null)
				{
					FStrListIndex = aValue;
					if (FStrListIndex >= FStringList.Count)
					{
						FStrListIndex = FStringList.Count - 1;
					}
				}
			}
		}
		
		internal TLMDBaseEdit FEdit;
		
		internal TWinControl FPopupWindow;
		
		internal TFNWndProc FControlWndProc;
		
		/// <summary>
		/// Edit window procedure that ControlWndProc forwards to and CancelPopup writes back; zero
		/// while nothing is hooked.
		/// </summary>
		internal System.IntPtr FControlOldWndProc;
		
		internal string getS([In] string s)
		{
			string Result;
			if (FCaseSensitive)
			{
				Result = s;
			}
			else
			{
				Result = Borland.Vcl.SysUtils.Unit.UpperCase(s);
			}
			return Result;
		}
		
		[MessageMethod(45316)]public virtual void CMCancelMode(ref TCMCancelMode Message)
		{
			CancelPopup();
		}
		
		[MessageMethod(31)]public virtual void WMCancelMode(ref TWMNoParams Msg)
		{
			CancelPopup();
		}
		
		[MessageMethod(8)]public virtual void WMKillFocus(ref TWMKillFocus Msg)
		{
			CancelPopup();
		}
		
		/// <summary>
		/// Narrows a sorted copy to the entries that start with aText. Sorted entries alpha, alps,
		/// apple, beta with text "al": leading non-matches are dropped (none here), i counts alpha
		/// and alps to 2, then apple and beta are deleted.
		/// </summary>
		protected internal void Popup(TLMDBaseEdit anEditControl, string aText)
		{
			TStringList SList = new TStringList();
			try
			{
				// When the string-list source flag is off or no list is set, CreatePopup receives
				// an empty list.
				if ((FSource & TLMDAutoCompleteSources.asStringList) != 0 && FStringList != null)
				{
					SList.Assign(FStringList.get_Items(FStrListIndex).Items);
					SList.Sort();
					while (SList.Count > 0 && Borland.Delphi.System.Unit.Pos(getS(aText), getS(SList.get_Strings(0))) != 1)
					{
						SList.Delete(0);
					}
					int i = 0;
					while (SList.Count > 0 && i < SList.Count && Borland.Delphi.System.Unit.Pos(getS(aText), getS(SList.get_Strings(i))) == 1)
					{
						i++;
					}
					while (SList.Count > i)
					{
						SList.Delete(SList.Count - 1);
					}
				}
				CreatePopup(anEditControl, SList);
			}
			finally
			{
				SList.Free();
			}
		}
		
		/// <summary>
		/// The original procedure handles the message first, so the edit has already updated before
		/// the popup reacts.
		/// </summary>
		protected internal virtual void ControlWndProc(ref TMessage Message)
		{
			Message.Result = Windows.CallWindowProc(FControlOldWndProc, FEdit.Handle, (uint)Message.Msg, Message.WParam, Message.LParam);
			switch (Message.Msg)
			{
				case 257:
					switch ((int)Message.WParam.ToInt64())
					{
						case 38:
							{
								TListBox LBox = (TListBox)FPopupWindow;
								if (LBox.ItemIndex > 0)
								{
									// Stops at the first row instead of wrapping; with ItemIndex
									// -1 no row is selected and the text is left as it is.
									LBox.ItemIndex = LBox.ItemIndex - 1;
								}
								if (LBox.ItemIndex != -1)
								{
									FEdit.Text = LBox.Items.get_Strings(LBox.ItemIndex);
								}
								TLMDEditAutoComplete.SelectEditText(this);
							}
							break;
						// Moves the selection down one row, stopping at the last row, and copies
						// that row into the edit.
						case 40:
							{
								TListBox LBox = (TListBox)FPopupWindow;
								if (LBox.ItemIndex < LBox.Items.Count - 1)
								{
									LBox.ItemIndex = LBox.ItemIndex + 1;
								}
								FEdit.Text = LBox.Items.get_Strings(LBox.ItemIndex);
								TLMDEditAutoComplete.SelectEditText(this);
							}
							break;
					}
					break;
				case 258:
					switch ((int)Message.WParam.ToInt64())
					{
						// Accepts the selected row, if there is one, then closes the popup.
						case 13:
							{
								TListBox LBox = (TListBox)FPopupWindow;
								if (LBox.ItemIndex != -1)
								{
									FEdit.Text = LBox.Items.get_Strings(LBox.ItemIndex);
								}
								TLMDEditAutoComplete.SelectEditText(this);
								CancelPopup();
							}
							break;
						// Discards the row being browsed: the text in FBuffered comes back before
						// the popup closes.
						case 27:
							FEdit.Text = FBuffered;
							TLMDEditAutoComplete.SelectEditText(this);
							CancelPopup();
							break;
					}
					break;
				// This message and the next one also undo browsing and close the popup.
				case 8:
					FEdit.Text = FBuffered;
					TLMDEditAutoComplete.SelectEditText(this);
					CancelPopup();
					break;
				case 31:
					FEdit.Text = FBuffered;
					TLMDEditAutoComplete.SelectEditText(this);
					CancelPopup();
					break;
			}
		}

		protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			// Drops the reference so that later lookups never touch a list that has been freed.
			if (Operation == TOperation.opRemove && AComponent == FStringList)
			{
				FStringList = null;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public TLMDStringList StringList
		{
			get
			{
				TLMDStringList Result = FStringList;
				return Result;
			}
			
			set
			{
				SetStringList(value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		public int StringListIndex
		{
			get
			{
				int Result = FStrListIndex;
				return Result;
			}
			
			set
			{
				SetStrListIndex(value);
			}
		}
		[System.ComponentModel.Browsable(true)]
		public TLMDAutoCompleteModes Mode
		{
			get
			{
				TLMDAutoCompleteModes Result = FMode;
				return Result;
			}
			
			set
			{
				FMode = value;
			}
		}
		protected internal TLMDAutoCompleteSources Source
		{
			get
			{
				TLMDAutoCompleteSources Result = FSource;
				return Result;
			}
			
			set
			{
				FSource = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		public TLMDAutoCompleteAddOns AddUnknownOn
		{
			get
			{
				TLMDAutoCompleteAddOns Result = FAdd;
				return Result;
			}
			
			set
			{
				FAdd = value;
			}
		}
		[System.ComponentModel.DefaultValue((short)(-1)),System.ComponentModel.Browsable(true)]
		public bool CaseSensitive
		{
			get
			{
				bool Result = FCaseSensitive;
				return Result;
			}
			
			set
			{
				FCaseSensitive = value;
			}
		}
		[System.ComponentModel.DefaultValue((short)(-1)),System.ComponentModel.Browsable(true)]
		public bool Enabled
		{
			get
			{
				bool Result = FEnabled;
				return Result;
			}
			
			set
			{
				FEnabled = value;
			}
		}

		/// <summary>
		/// Defaults: enabled, case-sensitive, string-list source, no completion mode set, and
		/// nothing hooked.
		/// </summary>
		public TLMDEditAutoComplete(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			FEnabled = true;
			FSource = TLMDAutoCompleteSources.asStringList;
			FCaseSensitive = true;
			FDropDownRows = 8;
			FControlOldWndProc = System.IntPtr.Zero;
		}
		
		public void CancelPopup()
		{
			if (FPopupWindow != null)
			{
				// The saved procedure is restored before FreeObjectInstance releases the hook, so
				// the edit never calls into a released instance.
				Windows.SetWindowLong(FEdit.Handle, -4, (int)FControlOldWndProc);
				FControlOldWndProc = System.IntPtr.Zero;
				FEdit = null;
				Borland.Vcl.WinUtils.Unit.FreeObjectInstance(FControlWndProc);
				FControlWndProc = null;
				if (FPopupWindow != null)
				{
					object Temp_ConvVar_1 = FPopupWindow;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp_ConvVar_1);
					FPopupWindow = (TWinControl)Temp_ConvVar_1;
				}
			}
		}

		public void SetControl(TLMDBaseEdit anEditcontrol)
		{
		}
		
		/// <summary>
		/// Returns aText unchanged unless text mode finds an entry that starts with it; FBuffered
		/// is updated in every case for later restoring.
		/// </summary>
		public string CompleteText(TLMDBaseEdit anEditControl, string aText)
		{
			string Result;
			int Index;
			Result = aText;
			FBuffered = aText;
			if ((FMode & TLMDAutoCompleteModes.amText) != 0)
			{
				Index = -1;
				if (FStringList != null)
				{
					Index = TLMDEditAutoComplete.FindPrefixIndex(aText, this);
				}
				if (Index != -1)
				{
					Result = FStringList.get_Items(FStrListIndex).Items.get_Strings(Index);
				}
			}
			if ((FMode & TLMDAutoCompleteModes.amPopup) != 0)
			{
				// An empty text closes any open popup instead of listing every entry.
				if (FBuffered != "")
				{
					this.Popup(anEditControl, FBuffered);
				}
				else
				{
					this.CancelPopup();
				}
			}
			return Result;
		}
		
		public void AutoCompleteText(TLMDBaseEdit anEditControl, string aText)
		{
			if (this.Enabled)
			{
				string Res = CompleteText(anEditControl, aText);
				// Compared through getS, so a match that differs only in case leaves the edit
				// untouched when CaseSensitive is off.
				if (getS(Res) != getS(aText))
				{
					anEditControl.Text = Res;
					// Typed "al" completed to "alpha" gives CurrentChar 3 and SelLength 3,
					// selecting the added "pha" so further typing replaces it.
					anEditControl.CurrentChar = (aText?.Length ?? 0) + 1;
					anEditControl.SelLength = (Res?.Length ?? 0) - (aText?.Length ?? 0);
				}
			}
		}
		
		public void Add(TLMDBaseEdit anEditControl, string aText)
		{
			if (this.Enabled)
			{
				int i, Count;
				bool DoAdd = true;
				TLMDAutoCompleteSource SearchIn = TLMDAutoCompleteSource.asStringList;
				// Known text, compared through getS, returns early, so OnAdd is not raised for
				// duplicates.
				if (SearchIn == TLMDAutoCompleteSource.asStringList && FStringList != null)
				{
					Count = FStringList.get_Items(FStrListIndex).Items.Count;
					for (i = 0; i < Count; i++)
					{
						if (getS(aText) == getS(FStringList.get_Items(FStrListIndex).Items.get_Strings(i)))
						{
							return;
						}
					}
				}
				if (FOnAdd != null)
				{
					// The handler may rewrite aText, set DoAdd to false, or change SearchIn to a
					// different source.
					FOnAdd(this, anEditControl, ref aText, ref DoAdd, ref SearchIn);
				}
				// Checked again because the handler may have vetoed the add; the possibly
				// rewritten text is appended without a second duplicate scan.
				if (DoAdd && SearchIn == TLMDAutoCompleteSource.asStringList && FStringList != null)
				{
					FStringList.get_Items(FStrListIndex).Items.Add(aText);
				}
			}
		}

		/// <summary>
		/// Passes straight through to the inherited About value.
		/// </summary>
		[SpecialName]
		[return: TLMDAboutVar]
		public string get_About()
		{
			string Result = base.About;
			return Result;
		}

		[SpecialName]
		public void set_About([TLMDAboutVar] string Value)
		{
			base.About = Value;
		}

		public bool stored_About()
		{
			bool Result = base.stored_About();
			return Result;
		}
		
		/// <summary>
		/// Puts the caret one past the last character, then selects all the text so the next
		/// keystroke replaces it.
		/// </summary>
		private static void SelectEditText([In] TLMDEditAutoComplete Self)
		{
			TLMDBaseEdit b = Self.FEdit;
			string temp_1 = Self.FEdit.Text;
			b.CurrentChar = (temp_1?.Length ?? 0) + 1;
			Self.FEdit.SelectAll();
		}
		
		/// <summary>
		/// Returns the first entry in unsorted list order that starts with aText, or -1 when none
		/// does; the loop stops at the first hit.
		/// </summary>
		private static int FindPrefixIndex([In] string aText, [In] TLMDEditAutoComplete Self)
		{
			int j;
			int Result = -1;
			for (j = 0; Result == -1 && j < Self.FStringList.get_Items(Self.FStrListIndex).Items.Count; j++)
			{
				if (Borland.Delphi.System.Unit.Pos(Self.getS(aText), Self.getS(Self.FStringList.get_Items(Self.FStrListIndex).Items.get_Strings(j))) == 1)
				{
					Result = j;
				}
			}
			return Result;
		}
	}
}
