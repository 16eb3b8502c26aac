namespace ZALNETOR.Vcl.LMDSBar
{
	using ZALNETOR.Vcl.ZALNETORSpinButton;
	public partial class TLMDScrollBar
	{
		/// <summary>
		/// Written from its callers (every change of size, kind, range, position or button width
		/// calls it; no version declares it): the two arrow buttons sit ButtonWidth wide at the
		/// ends of the bar, the track between them is FTrackLength long, and the thumb lies on it at
		/// Position (through PositionToPixel). In tmAuto mode the thumb's length is the track's share
		/// that LargeChange takes of the range, at least 8 pixels.
		/// </summary>
		internal void SetButtons()
		{
			Borland.Vcl.Types.TRect r = this.ClientRect;
			int w = this.FButtonWidth;
			bool horz = this.FKind == TLMDScrollBarKind.skHorizontal;
			int across = horz ? r.Bottom - r.Top : r.Right - r.Left;
			int along = horz ? r.Right - r.Left : r.Bottom - r.Top;
			this.FTrackLength = System.Math.Max(0, along - 2 * w);
			if (this.FThumbMode == TLMDThumbMode.tmAuto)
				this.FThumbLength = System.Math.Max(8, this.FTrackLength * this.FLarge / System.Math.Max(1, this.FMax - this.FMin + this.FLarge));
			int t = w + TLMDScrollBar.PositionToPixel(this, this.FTrackLength);
			if (horz)
			{
				this.FBtn1.SpinButtons = TLMDSpinButtons.sbLeft;
				this.FBtn2.SpinButtons = TLMDSpinButtons.sbRight;
				this.FBtn1.SetBounds(r.Left, r.Top, w, across);
				this.FBtn2.SetBounds(r.Right - w, r.Top, w, across);
				this.FBtnS.SetBounds(r.Left + t, r.Top, this.FThumbLength, across);
			}
			else
			{
				this.FBtn1.SpinButtons = TLMDSpinButtons.sbUp;
				this.FBtn2.SpinButtons = TLMDSpinButtons.sbDown;
				this.FBtn1.SetBounds(r.Left, r.Top, across, w);
				this.FBtn2.SetBounds(r.Left, r.Bottom - w, across, w);
				this.FBtnS.SetBounds(r.Left, r.Top + t, across, this.FThumbLength);
			}
		}
	}
}
