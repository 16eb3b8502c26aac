/*
 * Replaces a target TList's contents with the items of a source list in ZALNETORCopyList. The
 * class constructor makes the listed Delphi and ZALNETOR units initialise before this one and then
 * calls the empty Finalization.
 */
using System.Drawing;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;


namespace ZALNETOR.Vcl.ZALNETORGradient
{
    public partial class Unit
	{
static internal void ZALNETORCopyList(Borland.Vcl.Classes.TList source, Borland.Vcl.Classes.TList target)
{
  // A null source leaves target untouched; otherwise target is cleared first, so none of its
  // earlier entries survive.
  if(source != null)
  {
    if(target == null) target = new Borland.Vcl.Classes.TList ();
    target.Clear();
    int I = 0;
    int Count = source.Count - 1;
    if(Count >= I)
    { 
      Count++;
      do
      {
        target.Add( source.get_Items(I) );
        I = I + 1;
      } while(I != Count);
    };
  };
}
static Unit()
{
	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
	Finalization();
}
public static  void Finalization()
{
}
	}
}
