/*
 * Declares an image list on top of TCustomImageList that adds no behaviour: both constructors pass
 * their arguments unchanged to the base, and the first use of the type runs Unit's class
 * constructor.
 */
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Delphi.System;
using Borland.Vcl.ImgList;
using Borland.Vcl;
using ZALNETOR.Vcl.LMDPNGImage;
namespace ZALNETOR.Vcl.LMDPNGImageList
{
	public class TLMDPNGImageList : TCustomImageList
	{
		public TLMDPNGImageList(Component AOwner) : base(AOwner)
		{
		}
		public TLMDPNGImageList(int AWidth, int AHeight, __n8237f5502e21c9b92304abaa b = 0) : base(AWidth, AHeight, b)
		{
		}
		static TLMDPNGImageList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
	}
}
