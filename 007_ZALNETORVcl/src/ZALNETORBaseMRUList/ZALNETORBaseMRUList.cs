/*
 * Keeps a most-recently-used list of strings in FItems and mirrors it as generated menu entries.
 * The entries can be spliced into a parent menu around an anchor item, appended to a submenu, or
 * placed in a popup menu used as a tool button's dropdown. Most setters and list operations end in
 * UpdateMenu, which removes earlier entries through ClearMenu (recognised by their TLMDMRUItem
 * type) and rebuilds them with InsertItems. Captions are shortened by MaxLength and Display, and
 * can be numbered with accelerators. The list is read from and written to an ini source under key
 * "H", capped at MaxEntries.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomIniComponent;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.LMDRTLXConst;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORBaseMRUList
{
	/// <summary>
	/// Adds no behaviour of its own; its type lets ClearMenu tell generated entries apart from the
	/// host menu's own items.
	/// </summary>
	internal class TLMDMRUItem : TMenuItem
	{
		/// <summary>
		/// Forces the Unit class constructor to run before this type is first used.
		/// </summary>
		static TLMDMRUItem()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		public TLMDMRUItem(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}
	}

	public partial class TLMDBaseMRUList : TLMDCustomIniComponent
	{
		internal byte FMaxEntries;
		internal byte FMaxLength;
		internal TMenuItem FMenuItem;
		internal THelpContext FHelpContext;
		internal string FHint;
		internal TStrings FItems;
		internal TLMDMRUClickEvent FOnClick;
		internal TNotifyEvent FOnChange;
		internal TLMDMRUListOptions FOptions;
		internal TNotifyEvent FOnClearListClick;
		internal TLMDMRUListStyle FStyle;
		internal bool FShared;
		internal TLMDMRUDisplay FDisplay;
		internal TToolButton FToolButton;
		protected internal TPopupMenu FPopUpMenu;

		static TLMDBaseMRUList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		/// <summary>
		/// One-based substring in the Delphi Copy style. A start below 1 becomes 1 and the count is
		/// clipped to what remains; a null value, a start past the end or a non-positive count
		/// gives an empty string. Example: CopyStr("abcdef", 5, 13) returns "ef".
		/// </summary>
		private static string CopyStr(string aValue, int aIndex, int aCount)
		{
			if (aValue == null) return string.Empty;
			if (aIndex < 1) aIndex = 1;
			if (aIndex > aValue.Length || aCount <= 0) return string.Empty;
			if (aCount > aValue.Length - aIndex + 1) aCount = aValue.Length - aIndex + 1;
			return aValue.Substring(aIndex - 1, aCount);
		}

		/// <summary>
		/// The cursor struct is passed by ref so the advanced pos reaches the caller, and later
		/// inserts land after the separator.
		/// </summary>
		private static void AddSeparator([In] ref t target)
		{
			target.MyMenu = new TLMDMRUItem(target.Main);
			target.MyMenu.Caption = "-";
			target.Main.Insert(target.pos, target.MyMenu);
			target.pos = target.pos + 1;
		}

		/// <summary>
		/// Inserts one generated entry per FItems string at target.pos, advancing pos each time.
		/// When aValue is true it can also append a clear-list entry.
		/// </summary>
		private static void InsertItems([In] ref t target, [In] TLMDBaseMRUList aList, bool aValue)
		{
			string caption = null;
			for (int index = 0; index < aList.FItems.Count; index++)
			{
				target.MyMenu = new TLMDMRUItem(target.Main);
				string item = aList.FItems[index];
				// Option bit 1, or a MaxLength below 13, reduces the caption to the bare file
				// name.
				if (((int)aList.FOptions & 1) != 0 || aList.FMaxLength < 13)
				{
					caption = Borland.Vcl.SysUtils.Unit.ExtractFileName(item);
				}
				else if (aList.FMaxLength == 255 || (item == null ? 0 : item.Length) <= aList.FMaxLength)
				{
					caption = item;
				}
				else
				{
					switch (aList.FDisplay)
					{
						// Keeps "\name" and as many leading path segments as fit in the remaining
						// room. Each loop pass consumes up to and including the next backslash,
						// and the last counted segment may cross the room. Example: MaxLength 20
						// and absolute item "C:\Data\Projects\Long\report.txt" give caption
						// "\report.txt" (11) and room 9. Steps of 3, 5 and 9 bring kept to 17, so
						// the result is "C:\Data\Projects\...\report.txt".
						case TLMDMRUDisplay.mdFileName:
						{
							caption = Borland.Vcl.SysUtils.Unit.ExpandFileName(item);
							string path = Borland.Vcl.SysUtils.Unit.ExtractFilePath(caption);
							caption = "\\" + Borland.Vcl.SysUtils.Unit.ExtractFileName(caption);
							int room = aList.FMaxLength - (caption == null ? 0 : caption.Length);
							int kept = 0;
							if (room > 0)
							{
								int step = 1;
								string rest = path;
								while (kept < room && step > 0)
								{
									step = rest.IndexOf('\\') + 1;
									if (step != 0)
									{
										rest = CopyStr(rest, step + 1, rest == null ? 0 : rest.Length);
										kept = kept + step;
									}
								}
							}
							// When no room is left, kept stays 0 and only the first three path
							// characters (for example "C:\") are used.
							if (kept < 4)
								caption = CopyStr(path, 1, 3) + "..." + caption;
							else
								caption = CopyStr(path, 1, kept) + "..." + caption;
							break;
						}
						case TLMDMRUDisplay.mdDefault:
							// Keeps the first MaxLength-3 characters, trimmed, plus "...";
							// MaxLength 20 yields at most 17 characters and the ellipsis.
							caption = Borland.Vcl.SysUtils.Unit.Trim(CopyStr(item, 1, aList.MaxLength - 3)) + "...";
							break;
					}
				}
				// Option bit 2 numbers the entries. Indices 0 to 8 get "&1" to "&9"; from index 9,
				// index+56 gives a letter, so the tenth entry is "&A".
				if (((int)aList.FOptions & 2) != 0)
				{
					if (index < 9)
					{
						target.MyMenu.Caption = Borland.Vcl.SysUtils.Unit.Format("&%d %s", new object[] {index + 1, caption});
					}
					else
					{
						target.MyMenu.Caption = Borland.Vcl.SysUtils.Unit.Format("&%s %s", new object[] {(char)(index + 56), caption});
					}
				}
				else
				{
					target.MyMenu.Caption = caption;
				}
				target.MyMenu.OnClick += aList.HandleMenuClick;
				// Tag records the entry's position in FItems.
				target.MyMenu.Tag = index;
				target.MyMenu.HelpContext = aList.FHelpContext;
				target.MyMenu.Hint = aList.FHint;
				target.Main.Insert(target.pos, target.MyMenu);
				target.pos = target.pos + 1;
			}
			// Only the submenu and popup paths pass true. Tag 65535 cannot collide with an item
			// index, because MaxEntries is a byte.
			if (aValue && ((int)aList.FOptions & 8) != 0)
			{
				AddSeparator(ref target);
				target.MyMenu = new TLMDMRUItem(target.Main);
				target.MyMenu.Caption = Borland.Delphi.System.Unit.LoadResString(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit), "ZALNETOR.Vcl.LMDRTLXConst:IDS_CLEARLIST");
				target.MyMenu.OnClick += aList.HandleMenuClick;
				target.MyMenu.Tag = (ushort)65535;
				target.MyMenu.HelpContext = aList.FHelpContext;
				target.MyMenu.Hint = Borland.Delphi.System.Unit.LoadResString(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit), "ZALNETOR.Vcl.LMDRTLXConst:IDS_CLEARLISTHINT");
				target.Main.Insert(target.pos, target.MyMenu);
			}
		}

		/// <summary>
		/// Counts as a separator only if visible and captioned exactly "-", compared
		/// case-sensitively.
		/// </summary>
		private static bool IsSeparator(TMenuItem aValue)
		{
			return Borland.Vcl.SysUtils.Unit.CompareStr(aValue.Caption, "-") == 0 && aValue.Visible;
		}

		/// <summary>
		/// Like the other setters, stores only a changed value and then rebuilds the menu.
		/// </summary>
		internal void SetDisplay(TLMDMRUDisplay aValue)
		{
			if (aValue != FDisplay)
			{
				FDisplay = aValue;
				UpdateMenu();
			}
		}

		internal void SetHelpContext(THelpContext aValue)
		{
			if (aValue != FHelpContext)
			{
				FHelpContext = aValue;
				UpdateMenu();
			}
		}

		internal void SetHint([In] string aValue)
		{
			if (Borland.Vcl.SysUtils.Unit.CompareStr(aValue, FHint) != 0)
			{
				FHint = aValue;
				UpdateMenu();
			}
		}

		internal void SetMaxEntries(byte aValue)
		{
			if (aValue != FMaxEntries)
			{
				FMaxEntries = aValue;
				while (FItems.Count > FMaxEntries) FItems.Delete(FItems.Count - 1);
				UpdateMenu();
			}
		}

		internal void SetMaxLength(byte aValue)
		{
			if (aValue != FMaxLength)
			{
				FMaxLength = aValue;
				UpdateMenu();
			}
		}

		internal void SetMenuItem(TMenuItem aValue)
		{
			if (!object.Equals(aValue, FMenuItem))
			{
				FMenuItem = aValue;
				// FreeNotification makes Notification clear this reference when the menu item is
				// destroyed.
				if (FMenuItem != null) FMenuItem.FreeNotification(this);
				UpdateMenu();
			}
		}

		internal void SetStyle(TLMDMRUListStyle aValue)
		{
			if (aValue != FStyle)
			{
				FStyle = aValue;
				UpdateMenu();
			}
		}

		internal void SetToolButton(TToolButton aValue)
		{
			if (!object.Equals(aValue, FToolButton))
			{
				// Detaching the button clears its DropdownMenu so it no longer refers to this
				// list's popup.
				if (FToolButton != null && aValue == null) FToolButton.DropdownMenu = null;
				FToolButton = aValue;
				if (FToolButton != null) FToolButton.FreeNotification(this);
				UpdateMenu();
			}
		}

		protected internal virtual void AssignPopupMenu()
		{
			if (FToolButton != null) FToolButton.DropdownMenu = FPopUpMenu;
		}

		protected internal override void CreateSectionDefault(ref string aValue)
		{
			// An empty section becomes the owner name, ".", and the type name from its fifth
			// character. Example: owner "Form1" with TLMDBaseMRUList gives "Form1.BaseMRUList".
			if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(aValue)) aValue = TComponentHelper.get_Name(TComponentHelper.get_Owner(this)) + "." + CopyStr(GetType().Name, 5, 13);
		}

		/// <summary>
		/// Overridable test for whether a popup must be built; here it holds only while a tool
		/// button is attached.
		/// </summary>
		protected internal virtual bool InternalPopupRequired()
		{
			return FToolButton != null;
		}

		protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if (Operation != TOperation.opInsert)
			{
				if (Operation == TOperation.opRemove)
				{
					// Assigning through the properties runs the setters, so the menu is rebuilt
					// without the removed component.
					if (object.Equals(AComponent, FMenuItem)) MenuItem = null;
					if (object.Equals(AComponent, FToolButton)) ToolButton = null;
				}
			}
			else
				base.NotificationStandard(AComponent);
		}

		protected internal void UpdateMenu()
		{
			t target = default(t);
			// Skipped while loading, designing, or between BeginUpdate and EndUpdate; otherwise it
			// always rebuilds from scratch.
			if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csDesigning)) == 0 && !IsUpdating())
			{
				ClearMenu();
				if (FMenuItem != null)
				{
					// A childless anchor gets the entries in its parent, placed around it
					// according to Style. An anchor with children has them appended at its end.
					if (FMenuItem.Count == 0)
					{
						bool addSeparatorAfter = false;
						if ((FStyle == TLMDMRUListStyle.msAfterItem || FStyle == TLMDMRUListStyle.msBeforeItem) && FItems.Count == 0)
						{
							// An empty list adds nothing here, and this return also skips the
							// popup and OnChange.
							return;
						}
						target.pos = FMenuItem.Parent.IndexOf(FMenuItem);
						switch (Style)
						{
							case TLMDMRUListStyle.msAfterItem:
								target.Main = FMenuItem.Parent;
								target.pos = target.pos + 1;
								if (target.pos < FMenuItem.Count - 1 && !IsSeparator(target.Main[target.pos]))
									addSeparatorAfter = true;
								// Entries follow a separator unless the anchor is itself a
								// separator.
								if (!IsSeparator(FMenuItem)) AddSeparator(ref target);
								InsertItems(ref target, this, false);
								if (addSeparatorAfter) AddSeparator(ref target);
								break;
							case TLMDMRUListStyle.msBeforeItem:
								target.Main = FMenuItem.Parent;
								// Inserting at the anchor's own index pushes the anchor below the
								// entries. Separators go before and after the entries unless one
								// is already there.
								if (target.pos > 0 && !IsSeparator(target.Main[target.pos - 1])) AddSeparator(ref target);
								InsertItems(ref target, this, false);
								if (!IsSeparator(FMenuItem)) AddSeparator(ref target);
								break;
							case TLMDMRUListStyle.msCreateSubMenu:
								target.Main = FMenuItem;
								target.pos = 0;
								if (FItems.Count > 0)
								{
									target.Main.Enabled = true;
									InsertItems(ref target, this, true);
								}
								else if ((FOptions & TLMDMRUListOptions.moSubIfEmpty) != 0)
								{
									target.Main.Enabled = true;
									target.MyMenu = new TLMDMRUItem(target.Main);
									target.Main.Insert(target.pos, target.MyMenu);
									target.MyMenu.Caption = Borland.Delphi.System.Unit.LoadResString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srNone");
									target.MyMenu.Enabled = false;
								}
								else
								{
									target.Main.Enabled = false;
								}
								break;
						}
					}
					else
					{
						if (FItems.Count == 0)
						{
							return;
						}
						target.Main = FMenuItem;
						target.pos = target.Main.Count;
						// Appended entries are TLMDMRUItem instances, so ClearMenu can remove the
						// separator and the items on the next rebuild.
						AddSeparator(ref target);
						InsertItems(ref target, this, false);
					}
				}
				if (InternalPopupRequired())
				{
					// The popup is created on demand, owned by this component, and refilled on
					// every rebuild.
					if (FPopUpMenu == null) FPopUpMenu = new TPopupMenu(this);
					target.Main = FPopUpMenu.Items;
					target.pos = 0;
					if (FItems.Count > 0) InsertItems(ref target, this, true);
					else
					{
						target.Main.Enabled = true;
						target.MyMenu = new TLMDMRUItem(target.Main);
						target.Main.Insert(target.pos, target.MyMenu);
						target.MyMenu.Caption = Borland.Delphi.System.Unit.LoadResString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srNone");
						target.MyMenu.Enabled = false;
					}
					AssignPopupMenu();
				}
				if (FOnChange != null)
					if (FToolButton != null || FMenuItem != null) FOnChange(this);
			}
		}

		private static void ReadFromIni([In] TLMDBaseMRUList aList, TLMDIniCtrl aLink)
		{
			// Reads at most MaxEntries strings into FItems before rebuilding.
			aLink.ReadStringsExt(aList.Section, "H", aList.FItems, aList.FMaxEntries);
			aList.UpdateMenu();
		}

		private static void WriteToIni([In] TLMDBaseMRUList aList, TLMDIniCtrl aLink)
		{
			aLink.WriteStringsExt(aList.Section, "H", aList.FItems, aList.FMaxEntries);
		}

		/// <summary>
		/// A MaxLength of 255 means captions are not shortened unless option bit 1 is set.
		/// </summary>
		public TLMDBaseMRUList(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FItems = new TStringList();
			FHelpContext = (THelpContext)0;
			FMaxEntries = 4;
			FMaxLength = 255;
			FStyle = TLMDMRUListStyle.msAfterItem;
			FShared = false;
			FOptions = TLMDMRUListOptions.moShowAccel | TLMDMRUListOptions.moSubIfEmpty;
			FDisplay = TLMDMRUDisplay.mdFileName;
			base.SetSectionDefault();
		}

		public override void Dispose()
		{
			// The Disposed_ flag makes repeated calls do nothing. Popup items are freed from the
			// last one back.
			if (!Disposed_)
			{
				FItems.Free();
				FMenuItem = null;
				if (FPopUpMenu != null)
				{
					while (FPopUpMenu.Items.Count > 0) FPopUpMenu.Items[FPopUpMenu.Items.Count - 1].Free();
					FPopUpMenu.Free();
					if (FToolButton != null) FToolButton.DropdownMenu = null;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}

		public void Add([In] string aValue)
		{
			// Empty strings are ignored. An existing entry moves to the top instead of being
			// duplicated, and the overflow entry at index MaxEntries is dropped. Example: with
			// MaxEntries 4, [a,b,c,d] plus "e" gives [e,a,b,c].
			if (!ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty(aValue))
			{
				int index = FItems.IndexOf(aValue);
				if (index > -1) FItems.Move(index, 0);
				else FItems.Insert(0, aValue);
				if (FItems.Count > FMaxEntries) FItems.Delete(FMaxEntries);
				UpdateMenu();
			}
		}

		public void AddItems(TStrings aValue)
		{
			base.BeginUpdate();
			try
			{
				// Walking backward leaves aValue's first string on top. The update lock suppresses
				// the rebuild in each Add, and a single rebuild follows.
				for (int index = aValue.Count - 1; index >= 0; index--)
				{
					Add(aValue[index]);
				}
			}
			finally
			{
				EndUpdate(true);
			}
			UpdateMenu();
		}

		public void ClearMenu()
		{
			if (FMenuItem != null)
			{
				TMenuItem menu;
				if (FMenuItem.Count == 0)
					menu = FMenuItem.Parent;
				else
					menu = FMenuItem;
				// Walks backward so deleting an entry does not shift indices still to be visited,
				// and removes only generated entries.
				for (int index = menu.Count - 1; index >= 0; index--)
				{
					if (menu[index] is TLMDMRUItem)
					{
						TMenuItem item = menu[index];
						menu.Delete(index);
						item.Free();
					}
				}
			}
			if (FPopUpMenu != null)
			{
				while (FPopUpMenu.Items.Count > 0) FPopUpMenu.Items[FPopUpMenu.Items.Count - 1].Free();
				// Frees the popup once no button needs it.
				if (!InternalPopupRequired())
				{
					object popup = FPopUpMenu;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref popup);
					FPopUpMenu = popup as TPopupMenu;
				}
			}
		}

		public void Remove([In] string aValue)
		{
			int index = FItems.IndexOf(aValue);
			if (index > -1)
			{
				FItems.Delete(index);
				UpdateMenu();
			}
		}

		public void RemoveAll()
		{
			// Does not call UpdateMenu, so no placeholder appears and OnChange is not raised.
			ClearMenu();
			FItems.Clear();
		}

		public void ShareList(TStrings aValue)
		{
			base.BeginUpdate();
			try
			{
				// Copies aValue under the update lock; the count is not trimmed to MaxEntries.
				FItems.Clear();
				FItems.Assign(aValue);
			}
			finally
			{
				EndUpdate(true);
			}
			UpdateMenu();
		}

		public override void RestoreState()
		{
			// ioUseLink needs IniLink or throws; ioUseGlobal uses the application-wide ini; other
			// IniUse values do nothing.
			switch (IniUse)
			{
				case TLMDIniUse.ioUseLink:
				{
					if (IniLink != null) ReadFromIni(this, IniLink);
					else throw TLMDException.Create(GetEMsgSpecNotAssigned(this));
					break;
				}
				case TLMDIniUse.ioUseGlobal:
				{
					ReadFromIni(this, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.Ini);
					break;
				}
			}
		}

		public override void SaveState()
		{
			switch (IniUse)
			{
				case TLMDIniUse.ioUseLink:
				{
					if (IniLink != null) WriteToIni(this, IniLink);
					else throw TLMDException.Create(GetEMsgSpecNotAssigned(this));
					break;
				}
				case TLMDIniUse.ioUseGlobal:
				{
					WriteToIni(this, ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.Ini);
					break;
				}
			}
		}

		public void ReadData()
		{
			RestoreState();
		}

		public void WriteData()
		{
			SaveState();
		}

		public void CheckSharedFile([In] string aValue)
		{
			bool share = false;
			// The OnClick handler can set share to true to remove the entry; otherwise the entry
			// moves or is added to the top.
			if (FOnClick != null) FOnClick(this, aValue, ref share);
			if (share) Remove(aValue);
			else Add(aValue);
		}

		public void CheckClearList(System.Object Sender)
		{
			if (FOnClearListClick != null) FOnClearListClick(this);
			// Raises OnClearListClick before handing Sender to HandleMenuClick.
			HandleMenuClick(Sender);
		}

		[Browsable(false)]
		public TStrings Items
		{
			get
			{
				return FItems;
			}
		}

		[return: TLMDAboutVar]
		public string get_About()
		{
			return ((TLMDCustomComponent)this).About;
		}

		public void set_About([TLMDAboutVar] string Value)
		{
			((TLMDCustomComponent)this).About = Value;
		}

		public bool stored_About()
		{
			return ((TLMDCustomComponent)this).stored_About();
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public THelpContext HelpContext
		{
			get
			{
				return FHelpContext;
			}
			set
			{
				SetHelpContext(value);
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public TLMDMRUDisplay Display
		{
			get
			{
				return FDisplay;
			}
			set
			{
				SetDisplay(value);
			}
		}

		[Browsable(true)]
		public string Hint
		{
			get
			{
				return FHint;
			}
			[param: In]
			set
			{
				SetHint(value);
			}
		}

		[Browsable(true)]
		[DefaultValue((short)4)]
		public byte MaxEntries
		{
			get
			{
				return FMaxEntries;
			}
			set
			{
				SetMaxEntries(value);
			}
		}

		[Browsable(true)]
		[DefaultValue((short)255)]
		public byte MaxLength
		{
			get
			{
				return FMaxLength;
			}
			set
			{
				SetMaxLength(value);
			}
		}

		[Browsable(true)]
		public TMenuItem MenuItem
		{
			get
			{
				return FMenuItem;
			}
			set
			{
				SetMenuItem(value);
			}
		}

		[Browsable(true)]
		[DefaultValue((short)6)]
		public TLMDMRUListOptions Options
		{
			get
			{
				return FOptions;
			}
			set
			{
				// Stores the value without rebuilding, so a change appears only on the next
				// UpdateMenu.
				FOptions = value;
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool Shared
		{
			get
			{
				return FShared;
			}
			set
			{
				FShared = value;
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public TLMDMRUListStyle Style
		{
			get
			{
				return FStyle;
			}
			set
			{
				SetStyle(value);
			}
		}

		[Browsable(true)]
		public TLMDIniCtrl IniLink
		{
			get
			{
				return base.IniLink;
			}
			set
			{
				base.IniLink = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)1)]
		public TLMDIniUse IniUse
		{
			get
			{
				return base.IniUse;
			}
			set
			{
				base.IniUse = value;
			}
		}

		[Browsable(true)]
		public string Section
		{
			get
			{
				return base.Section;
			}
			[param: In]
			set
			{
				base.Section = value;
			}
		}

		[Browsable(true)]
		public TToolButton ToolButton
		{
			get
			{
				return FToolButton;
			}
			set
			{
				SetToolButton(value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDMRUClickEvent get_OnClick()
		{
			return FOnClick;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(TLMDMRUClickEvent Value)
		{
			FOnClick = Value;
		}

		/// <summary>
		/// Holds a single handler: add replaces any previous one, and remove clears it only when
		/// the same handler is current.
		/// </summary>
		public event TLMDMRUClickEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnClick(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnClick() == value) set_OnClick(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnClearListClick()
		{
			return FOnClearListClick;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClearListClick(TNotifyEvent Value)
		{
			FOnClearListClick = Value;
		}

		public event TNotifyEvent OnClearListClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnClearListClick(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnClearListClick() == value) set_OnClearListClick(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(TNotifyEvent Value)
		{
			FOnChange = Value;
		}

		public event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnChange() == value) set_OnChange(null);
			}
		}
	}
}
