/*
 * Declares the face controller component on TLMDCustomComponent. Its constructor forwards the
 * given component as the owner.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
[TUnitName("ZALNETOR.Vcl.ZALNETORFaceController")]
public class TLMDFaceController : TLMDCustomComponent, IDisposable
{
	public TLMDFaceController(System.ComponentModel.Component aComponent) : base(aComponent)
	{
	}
}
}
