using System;
using Borland.Vcl;
using Borland.Vcl.Graphics;
namespace ZALNETOR.Vcl
{
	/// <summary>
	/// Declared as byte, so the five styles are stored as 0 to 4 in declaration order.
	/// </summary>
	public enum TLMDTabStyle : byte
	{
		tsTabs,
		tsButtons,
		tsFlatButtons,
		tsSquareTabs,
		tsNetTabs,
	}
	/// <summary>
	/// The TLMDTabButtonKind enumeration type is used to reference a tab button type in a tab control.
	/// </summary>
	public enum TLMDTabButtonKind : byte
	{
		/// <summary>Display no button.</summary>
		tbkNone,
		/// <summary>Display a close button used for closing the page on the tab.</summary>
		tbkClose,
		/// <summary>Display a left scroll button.</summary>
		tbkScrollLeft,
		/// <summary>Display a right scroll button.</summary>
		tbkScrollRight,
		/// <summary>Display the tab button.</summary>
		tbkTab,
	}
	/// <summary>Event used when a tab's property has been queried.</summary>
	public delegate void TLMDTabGetEnabledEvent(object Sender, int TabIndex, ref bool iEnabled);
	/// <summary>
	/// Event used when a tab's text color has been queried.
	/// </summary>
	public delegate void TLMDTabGetColorEvent(object Sender, int TabIndex, ref TColor iColor);
	/// <summary>The TLMDTabOptions set defines the user options for the tab control.</summary>
	[Serializable]
	[Flags]
	public enum TLMDTabOptions : byte
	{
		/// <summary>
		/// Display a close icon button on the tabbed interface.
		/// </summary>
		toCloseButton = 1,
		/// <summary>
		/// Hide the tab when it is empty.
		/// </summary>
		toNoTabIfEmpty = 2,
		/// <summary>
		/// Each option holds its own bit, so options combine with bitwise or; for example
		/// toShowBorder with toMouseWheelSupport gives 20.
		/// </summary>
		toShowBorder = 4,
		toShowFocusRect = 8,
		/// <summary>
		/// 16 is the highest bit in use, so all five options together give 31 and fit in the byte
		/// base type.
		/// </summary>
		toMouseWheelSupport = 16,
	}
}
