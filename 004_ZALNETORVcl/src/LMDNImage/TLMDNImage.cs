/*
 * Republishes the inherited Bitmap and Control properties of the custom image base as browsable;
 * both accessors pass straight through to the base members.
 */
using System.ComponentModel;

using Borland.Vcl;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORCustomNImage;

namespace ZALNETOR.Vcl.LMDNImage
{

public partial class TLMDNImage : TLMDCustomNImage
{

	[Browsable(true)]
	public new TBitmap Bitmap
	{
		get
		{
			return base.Bitmap;
		}
		set
		{
			base.Bitmap = value;
		}
	}

	[Browsable(true)]
	public new TLMDCustomNImage Control
	{
		get
		{
			return base.Control;
		}
		set
		{
			base.Control = value;
		}
	} // Control

	public TLMDNImage(System.ComponentModel.Component AOwner)
		: base(AOwner)
	{
	} // Create
} // TLMDNImage
} // LMDNImage
