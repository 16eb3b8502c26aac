using Borland.Vcl.Design.DesignIntf;
using ZALNETOR.Vcl.ZALNETORSplt;

namespace ZALNETOR.Vcl.pZALNETORPeCore
{
	// Written from its caller (LMDCPShowBarItemDlg), since no version holds it: the dialog of a splitter
	// panel's bar items. ShowDialog opens the designer's collection editor on the panel's Bars.
	public class TLMDSplitterBarDialog
	{
		public TLMDSplitterPanel Component;
		public IDesigner Designer;

		public void ShowDialog()
		{
			Borland.Vcl.Design.ColnEdit.Unit.ShowCollectionEditor(Designer, Component, Component.Bars, "Bars");
		}

		public void Free() { }
	}
}
