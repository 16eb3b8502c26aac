/*
 * Mirrors a task dialog's progress bar, keeping range, position, state and marquee settings in
 * fields. When a setter receives a different value, it sends the matching task dialog message
 * through the owning dialog. The constructor sets the fields directly, so its defaults reach the
 * dialog only when InitControl runs.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORTaskDlg
{
	public partial class TLMDTaskProgressBar : TLMDTaskDlgControl
	{
		private const uint TDM_SET_PROGRESS_BAR_STATE = 1128;
		private const uint TDM_SET_PROGRESS_BAR_RANGE = 1129;
		private const uint TDM_SET_PROGRESS_BAR_POS = 1130;
		private const uint TDM_SET_PROGRESS_BAR_MARQUEE = 1131;

		internal int FMin;
		internal int FMax;
		internal int FPosition;
		internal TLMDTaskDlgProgressState FState;
		internal bool FMarquee;
		internal int FMarqueeSpeed;

		internal void SetMax([In] int Value)
		{
			if (FMax != Value)
			{
				FMax = Value;
				// Min and Max travel together in one range message. MakeLParam puts Min in the low
				// word and Max in the high word, each cut to 16 bits. So Min 0 and Max 100 give
				// 6553600, and a Max of 70000 would be sent as 4464.
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_RANGE, 0, Borland.Vcl.Windows.Unit.MakeLParam((ushort)FMin, (ushort)FMax));
			}
		}

		internal void SetMin([In] int Value)
		{
			if (FMin != Value)
			{
				FMin = Value;
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_RANGE, 0, Borland.Vcl.Windows.Unit.MakeLParam((ushort)FMin, (ushort)FMax));
			}
		}

		internal void SetPosition([In] int Value)
		{
			if (FPosition != Value)
			{
				FPosition = Value;
				// Position goes as the full int, not cut to 16 bits like the range.
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_POS, Value, 0);
			}
		}

		internal void SetState([In] TLMDTaskDlgProgressState Value)
		{
			if (FState != Value)
			{
				FState = Value;
				// The dialog receives the enum's ordinal plus one, so a state with ordinal 0 is
				// sent as 1.
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_STATE, (byte)FState + 1, 0);
			}
		}

		internal void SetMarquee([In] bool Value)
		{
			if (FMarquee != Value)
			{
				FMarquee = Value;
				// Flag and speed share one message, so changing either resends both; the speed
				// goes along even when the marquee is being turned off.
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_MARQUEE, FMarquee ? 1 : 0, FMarqueeSpeed);
			}
		}

		internal void SetMarqueeSpeed([In] int Value)
		{
			if (FMarqueeSpeed != Value)
			{
				FMarqueeSpeed = Value;
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_MARQUEE, FMarquee ? 1 : 0, FMarqueeSpeed);
			}
		}

		/// <summary>
		/// Unlike the setters, which send only differences, this sends every stored value; any new
		/// setting needs its message added here as well.
		/// </summary>
		protected internal override void InitControl()
		{
			FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_MARQUEE, FMarquee ? 1 : 0, FMarqueeSpeed);
			FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_RANGE, 0, Borland.Vcl.Windows.Unit.MakeLParam((ushort)FMin, (ushort)FMax));
			FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_POS, FPosition, 0);
			FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_STATE, (byte)FState + 1, 0);
		}

		public TLMDTaskProgressBar(TLMDTaskDialog AOwner) : base(AOwner)
		{
			FMin = 0;
			FMax = 100;
			FState = TLMDTaskDlgProgressState.tdpsNormal;
			FPosition = 0;
			FMarquee = false;
		}

		public override void Assign(MarshalByRefObject Source)
		{
			// Copies through the public properties, so each value that differs from this bar's own
			// is also sent to the dialog. Because Min is set before Max, the first range message
			// pairs the new Min with the old Max.
			if (Source is TLMDTaskProgressBar)
			{
				TLMDTaskProgressBar sourceBar = (TLMDTaskProgressBar)Source;
				Min = sourceBar.Min;
				Max = sourceBar.Max;
				Position = sourceBar.Position;
				State = sourceBar.State;
				Marquee = sourceBar.Marquee;
				MarqueSpeed = sourceBar.MarqueSpeed;
			}
			else
			{
				base.Assign(Source);
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool Marquee
		{
			get
			{
				return FMarquee;
			}
			[param: In]
			set
			{
				SetMarquee(value);
			}
		}

		[DefaultValue(0)]
		[Browsable(true)]
		public int MarqueSpeed
		{
			get
			{
				return FMarqueeSpeed;
			}
			[param: In]
			set
			{
				SetMarqueeSpeed(value);
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public TLMDTaskDlgProgressState State
		{
			get
			{
				return FState;
			}
			[param: In]
			set
			{
				SetState(value);
			}
		}

		[DefaultValue(0)]
		[Browsable(true)]
		public int Min
		{
			get
			{
				return FMin;
			}
			[param: In]
			set
			{
				SetMin(value);
			}
		}

		[DefaultValue(100)]
		[Browsable(true)]
		public int Max
		{
			get
			{
				return FMax;
			}
			[param: In]
			set
			{
				SetMax(value);
			}
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int Position
		{
			get
			{
				return FPosition;
			}
			[param: In]
			set
			{
				SetPosition(value);
			}
		}

		static TLMDTaskProgressBar()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTaskDlg.Unit).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public partial class fv : ft
		{
			public fv()
			{
				FInstanceTypeHandle = typeof(TLMDTaskProgressBar).TypeHandle;
				FClassParent = ft.mu;
			}

			/// <summary>The class reference of TLMDTaskProgressBar.</summary>
			public static fv mw;

			static fv()
			{
				mw = new fv();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDTaskProgressBar).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLMDTaskDialog AOwner)
			{
				return new TLMDTaskProgressBar(AOwner);
			}
		}
	}
}
