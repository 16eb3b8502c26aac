///<exclude />
namespace ZALNETOR.Vcl.ZALNETORBaseMRUList
{
    using System;
    using Borland.Delphi.System;
    using Borland.Vcl.Controls;
    using ZALNETOR.Vcl.ZALNETORClass;
    using Borland.Vcl.Windows;
    using Borland.Vcl.WinUtils;
    using Borland.Vcl.Menus;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Classes;

using ZALNETOR.Vcl.ZALNETORTypes;

/// <summary>
/// Remove is passed by reference, so a handler can change it before the caller uses the result.
/// </summary>
public delegate void TLMDMRUClickEvent(object Sender, String aValue, ref bool Remove);

public enum TLMDMRUDisplay : byte
{
	mdFileName = 0,
	mdDefault = 1
}

public enum TLMDMRUListOption : byte
{

	moFileNameOnly = 0,
	moShowAccel = 1,
	moSubIfEmpty = 2,
	moSubClearOption = 3
}

/// <summary>
/// Set type over TLMDMRUListOption: the bits are 1, 2, 4 and 8, and moSubClearOption is 1 &lt;&lt;
/// 3, which is 8. The byte holds at most 8 options.
/// </summary>
[FlagsAttribute()]
[System.SerializableAttribute()]
[Borland.Delphi.System.TSetElementType(typeof(TLMDMRUListOption))]
public enum TLMDMRUListOptions : byte
{

	moFileNameOnly = (1 << (int)TLMDMRUListOption.moFileNameOnly),
	moShowAccel = (1 << (int)TLMDMRUListOption.moShowAccel),
	moSubIfEmpty = (1 << (int)TLMDMRUListOption.moSubIfEmpty),
	moSubClearOption = (1 << (int)TLMDMRUListOption.moSubClearOption)
}

/// <summary>
/// A plain value, not a set; only one style can be chosen at a time.
/// </summary>
public enum TLMDMRUListStyle : byte
{

	msAfterItem = 0,
	msBeforeItem = 1,
	msCreateSubMenu = 2
}

/// <summary>
/// The menu insertion state shared by UpdateMenu and its helpers: the menu item inserted into,
/// the next insert position in it, and the item just created.
/// </summary>
internal struct t
{
	public TMenuItem Main;
	public int pos;
	public TLMDMRUItem MyMenu;
}
}
