/*
 * Declares the cabinet types: an exception, an item with its collection, an abstract component
 * base with compress and decompress subclasses, and three internal helper classes with no members.
 * Every constructor only passes its argument to the base.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl;

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
#region classes
/// <summary>
/// The three constructors match the standard Exception ones, so the error can be raised with no
/// text, with a message, or with a message and an inner exception.
/// </summary>
[TUnitName("ZALNETOR.Vcl.ZALNETORCabSupport")]
public class ELMDCabError : Exception
{
	public ELMDCabError() : base()
	{
	}

	public ELMDCabError(string message) : base(message)
	{
	}

	public ELMDCabError(string message, Exception innerException) : base(message, innerException)
	{
	}
}

[TUnitName("ZALNETOR.Vcl.ZALNETORCabSupport")]
public class TLMDCabinetItem : TCollectionItem
{
	public TLMDCabinetItem(Borland.Vcl.Classes.TCollection Collection) : base(Collection)
	{
	}
}

[TUnitName("ZALNETOR.Vcl.ZALNETORCabSupport")]
public class TLMDCabinetItems : TLMDCollection
{
	/// <summary>
	/// The collection's owner must be a TLMDCustomCabComponent subclass, such as the compress or
	/// decompress component.
	/// </summary>
	public TLMDCabinetItems(TLMDCustomCabComponent Owner) : base(Owner)
	{
	}
}

/// <summary>
/// Because this class is abstract, only subclasses such as TLMDCabCompress and TLMDCabDeCompress
/// can be created.
/// </summary>
[TUnitName("ZALNETOR.Vcl.ZALNETORCabSupport")]
public abstract class TLMDCustomCabComponent : TLMDCustomComponent, IDisposable
{
	public TLMDCustomCabComponent(System.ComponentModel.Component AOwner) : base(AOwner)
	{
	}
}

[TUnitName("ZALNETOR.Vcl.ZALNETORCabSupport")]
public class TLMDCabCompress : TLMDCustomCabComponent
{
	public TLMDCabCompress(System.ComponentModel.Component AOwner) : base(AOwner)
	{
	}
}

internal class CabCompressHelper
{
}

internal class CabCompressState
{
}

[TUnitName("ZALNETOR.Vcl.ZALNETORCabSupport")]
public class TLMDCabDeCompress : TLMDCustomCabComponent
{
	public TLMDCabDeCompress(System.ComponentModel.Component AOwner) : base(AOwner)
	{
	}
}

internal class CabDecompressHelper
{
}
#endregion
}
