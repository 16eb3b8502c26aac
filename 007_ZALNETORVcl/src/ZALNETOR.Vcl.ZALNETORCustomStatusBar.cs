/*
 * Declares the status bar types: a custom panel, the bar itself on the bevel panel, and a panels
 * collection with its item class. Each constructor only hands its argument to the base class.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;
using ZALNETOR.Vcl;

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
#region classes
[TUnitName("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
public class TLMDStatusCustomPanel : TLMDCustomPanel
{
	public TLMDStatusCustomPanel(System.ComponentModel.Component aOwner) : base(aOwner)
	{
	}
}

/// <summary>
/// The bar derives from the bevel panel, so it is also a TLMDCustomPanel and a TLMDCustomControl.
/// </summary>
[TUnitName("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
public class TLMDCustomStatusBar : TLMDCustomBevelPanel, ILMDValidatingMsgControl
{
	public TLMDCustomStatusBar(System.ComponentModel.Component aOwner) : base(aOwner)
	{
	}
}

/// <summary>
/// The status bar is passed to the base collection, which derives from Borland.Vcl.Classes.TCollection, not
/// from TLMDCollection.
/// </summary>
[TUnitName("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
public class TLMDStatusPanels : Borland.Vcl.Classes.TCollection
{
	public TLMDStatusPanels(TLMDCustomStatusBar StatusBar) : base(StatusBar)
	{
	}
}

[TUnitName("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
public class TLMDStatusPanel : Borland.Vcl.Classes.TCollectionItem
{
	/// <summary>
	/// An item receives the collection it is to belong to, and TLMDStatusPanels fits because it
	/// derives from TCollection.
	/// </summary>
	public TLMDStatusPanel(Borland.Vcl.Classes.TCollection Collection) : base(Collection)
	{
	}
}
#endregion
}
