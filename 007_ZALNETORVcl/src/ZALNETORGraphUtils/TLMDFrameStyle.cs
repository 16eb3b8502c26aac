// Written from its callers (no copy declares it): DrawBorder compares a button style, cast to this
// type, with fsFrame, and clears the four corner pixels for it; ZALNETORDrawBtnFace calls it for the
// ordinal-0 style (ubsWin31) only.
namespace ZALNETOR.Vcl.ZALNETORGraphUtils
{
	public enum TLMDFrameStyle : byte
	{
		fsFrame = 0
	}
}
