/*
 * Links an MRU list to an optional graphic button so that the list's popup menu serves as the
 * button's drop-down menu. Setting Button goes through SetSpeedButton, which registers a free
 * notification on the new button and calls UpdateMenu. AssignPopupMenu then hands FPopUpMenu to
 * the button. Notification clears Button when that button is removed. While a button is attached,
 * InternalPopupRequired reports that a popup is needed even when the base says none is, and
 * Dispose takes the menu off the button before the base teardown.
 */
using System;
using System.ComponentModel;

using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Menus;
using Borland.Vcl.FileCtrl;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORCustomIniComponent;
using ZALNETOR.Vcl.ZALNETORBaseGraphicButton;

namespace ZALNETOR.Vcl.LMDMRUList
{
public partial class TLMDMRUList : TLMDBaseMRUList
{
	internal TLMDBaseGraphicButton FButton;

	/// <summary>
	/// Setting the same button again does nothing. The old button loses its drop-down menu only
	/// when the new value is null.
	/// </summary>
	internal void SetSpeedButton(TLMDBaseGraphicButton aValue)
	{
		if (!object.Equals(aValue, FButton))
		{
			if (FButton != null && aValue == null)
				FButton.set_DropDownMenu(null);
			FButton = aValue;
			if (FButton != null)
				FButton.FreeNotification(this);
			UpdateMenu();
		}
	}

	[Browsable(true)]
	public TLMDBaseGraphicButton Button
	{
		get
		{
			return FButton;
		}
		set
		{
			SetSpeedButton(value);
		}
	} // Button

	protected internal override void AssignPopupMenu()
	{
		base.AssignPopupMenu();
		if (FButton != null)
			FButton.set_DropDownMenu(FPopUpMenu);
	}

	protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
	{
		base.Notification(AComponent, Operation);
		// Going through the Button setter makes SetSpeedButton take the menu off the button being
		// removed and then rebuild the menu.
		if (object.Equals(AComponent, FButton) && Operation == TOperation.opRemove)
			Button = null;
	}

	protected internal override bool InternalPopupRequired()
	{
		bool Result;
		// The result is false only when the base needs no popup and no button is attached.
		if (!base.InternalPopupRequired() && FButton == null)
			Result = false;
		else
			Result = true;
		return Result;
	} // InternalPopupRequired

	public override void Dispose()
	{
		if (!((TLMDCustomIniComponent)this).Disposed_)
		{
			// The button's reference to the popup menu is cleared before base.Dispose, so the
			// button is not left pointing at it.
			if (FPopUpMenu != null && FButton != null)
				FButton.set_DropDownMenu(null);
			base.Dispose();
			((TLMDCustomIniComponent)this).Disposed_ = true;
		}
	} // Dispose

	public TLMDMRUList(System.ComponentModel.Component AOwner)
		: base(AOwner)
	{
	} // Create
} // TLMDMRUList
} // LMDMRUList
