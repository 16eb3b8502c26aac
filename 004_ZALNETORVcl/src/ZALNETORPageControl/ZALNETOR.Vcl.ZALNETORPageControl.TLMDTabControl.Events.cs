/*
 * Exposes three single-handler events of the tab control over the delegate fields FOnCloseEvent,
 * FOnTabGetColor and FOnTabGetEnabled, which the control's own code calls when a tab is closed or
 * when a tab's color or enabled state is asked for. Each event has a get_/set_ pair, and its add
 * and remove accessors go through that pair rather than touching the field. Every method here is
 * marked Synchronized, so the runtime locks on the control object while each one runs.
 */
namespace ZALNETOR.Vcl.ZALNETORPageControl
{
	public partial class TLMDTabControl
	{
		#region Event set methods

	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  public ZALNETOR.Vcl.ZALNETORBase.TLMDIndexEvent get_OnCloseClick() => this.FOnCloseEvent;
     
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  public void set_OnCloseClick(ZALNETOR.Vcl.ZALNETORBase.TLMDIndexEvent Value) => this.FOnCloseEvent = Value;

		/// <summary>
		/// Unlike a normal C# event, add does not combine delegates: it overwrites the stored
		/// handler, so only the last handler added is ever called.
		/// </summary>
		public event ZALNETOR.Vcl.ZALNETORBase.TLMDIndexEvent OnCloseClick
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnCloseClick(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				// Remove clears the slot only when the given delegate equals the stored one by
				// delegate equality; removing any other handler leaves the current one in place.
				if (this.get_OnCloseClick() == value)
					this.set_OnCloseClick(null);
			}
		}

	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  public TLMDTabGetColorEvent get_OnGetColorEvent() => this.FOnTabGetColor;
     
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  public void set_OnGetColorEvent(TLMDTabGetColorEvent Value) => this.FOnTabGetColor = Value;

		public event TLMDTabGetColorEvent OnGetColorEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnGetColorEvent(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnGetColorEvent() == value)
					this.set_OnGetColorEvent(null);
			}
		}

	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  public TLMDTabGetEnabledEvent get_OnGetEnabledEvent() => this.FOnTabGetEnabled;
     
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	  public void set_OnGetEnabledEvent(TLMDTabGetEnabledEvent Value) => this.FOnTabGetEnabled = Value;

		public event TLMDTabGetEnabledEvent OnGetEnabledEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnGetEnabledEvent(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnGetEnabledEvent() == value)
					this.set_OnGetEnabledEvent(null);
			}
		}

		#endregion
	}
}
