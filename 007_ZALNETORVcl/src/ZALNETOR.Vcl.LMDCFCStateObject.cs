/*
 * Declares a collection item type and a collection type for state objects, plus a helper class
 * with no members. Each constructor only forwards its argument to the base class.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
internal class CFCStateHelper
{
}

[TUnitName("ZALNETOR.Vcl.LMDCFCStateObject")]
public class TLMDCFCStateObject : Borland.Vcl.Classes.TCollectionItem
{
	public TLMDCFCStateObject(Borland.Vcl.Classes.TCollection Collection) : base(Collection)
	{
	}
}

[TUnitName("ZALNETOR.Vcl.LMDCFCStateObject")]
public partial class TLMDCFCStateObjects : TLMDCollection
{
	/// <summary>
	/// The owner parameter is typed TLMDCustomComponent, so only that component or a subclass can
	/// own this collection.
	/// </summary>
	public TLMDCFCStateObjects(TLMDCustomComponent Owner) : base(Owner)
	{
	}
}
}
