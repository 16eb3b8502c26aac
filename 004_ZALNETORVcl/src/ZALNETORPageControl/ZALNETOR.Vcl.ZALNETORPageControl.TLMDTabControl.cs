/*
 * Implements a tab control whose tabs are strings in a list rather than sheets; the base class
 * asks for count, text, color and enabled state through the overrides here. The selection lives in
 * FTabIndex, starting at -1, and SetTabIndex checks OnChanging, clamps the index to the list and
 * then raises OnChange. Edits to the list reach GetChange through the list's OnChange hook set in
 * the constructor.
 */
using System;

namespace ZALNETOR.Vcl.ZALNETORPageControl
{
	public partial class TLMDTabControl : ZALNETOR.Vcl.ZALNETORPageControl.TLMDCustomTabControl
	{
		#region Private fields declaration

		internal int FTabIndex;
		
    internal Borland.Vcl.Classes.TStrings FTabs;

		internal ZALNETOR.Vcl.ZALNETORBase.TLMDIndexEvent FOnCloseEvent;

		internal TLMDTabGetColorEvent FOnTabGetColor;

		internal TLMDTabGetEnabledEvent FOnTabGetEnabled;

		#endregion

	  #region Property set methods
	  
    internal void SetTabs([System.Runtime.InteropServices.In] Borland.Vcl.Classes.TStrings Value)
    {
      FTabs.Assign(Value);
    }

	  #endregion

	  #region Protected methods

	  protected internal override void DoPageChange(ZALNETOR.Vcl.ZALNETORCustomSheetControl.TLMDCustomSheet NewPage, ref bool Cancel)
	  {
		}

    /// <summary>
    /// The close handler runs before the tab is removed, so it still sees the old index. Selection
    /// then moves to the tab now at the same position or to the new last tab: closing index 2 of
    /// three tabs leaves two, 2 is not below 2, so TabIndex becomes 1; closing the only tab gives
    /// -1.
    /// </summary>
    protected internal override void DoPageClose(int PageIndex)
    {
      if (FOnCloseEvent != null)
        FOnCloseEvent(this, PageIndex);

      // delete the page
      FTabs.Delete(PageIndex);

      // change active page if needed
      if (PageIndex < this.GetTabCount())
        this.TabIndex = PageIndex;
      else
        this.TabIndex = this.GetTabCount() - 1;
      this.GetChange(null);
	  }

	  protected internal override int GetTabCount()
	  {
      return this.FTabs.Count;
    }

	  protected internal override int GetTabIndex()
	  {
	    return this.FTabIndex;
    }

	  protected internal override Borland.Vcl.Graphics.TColor GetTabColor(int Index)
	  {
      // Starts from the control's own Color; a handler may replace it through the ref argument.
      var tabColor = default(Borland.Vcl.Graphics.TColor);
      
		    tabColor = this.Color;
		    if (FOnTabGetColor != null)
          FOnTabGetColor(this, Index, ref tabColor);
      return tabColor;
	  }

	  protected internal override bool GetTabEnabled(int Index)
	  {
      bool tabEnabled = false;
      
		    // Tabs are enabled unless a handler sets the ref argument to false.
		    tabEnabled = true;
		    if (FOnTabGetEnabled != null)
          FOnTabGetEnabled(this, Index, ref tabEnabled);
      return tabEnabled;
    }

	  protected internal override string GetTabText(int Index)
	  {
      return this.FTabs.get_Strings(Index);
	  }

	  protected internal override bool GetVisible(int Index)
	  {
      return true;
    }

	  protected internal override int GetVisibleCount()
	  {
      return this.FTabs.Count;
    }

	  protected internal override void SetTabIndex([System.Runtime.InteropServices.In] int Value)
	  {
      if (FTabIndex != Value)
      {
        // executes the OnChanging event
        // but only at run-time
        if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (Borland.Vcl.Classes.TComponentState.csLoading | Borland.Vcl.Classes.TComponentState.csReading | Borland.Vcl.Classes.TComponentState.csDestroying)) == 0)
        {
          bool allowChange = true;
          if (FOnChanging != null)
            FOnChanging(this, ref allowChange);
          if (!allowChange)
            return;
        }

        FTabIndex = Value;
        // Clamps to the last tab: with five tabs a value of 9 becomes 4, and with an empty list
        // any non-negative value becomes -1.
        if (FTabIndex > FTabs.Count - 1)
          FTabIndex = FTabs.Count - 1;
        if (FTabIndex != -1)
          if (FMultiline == false)
            this.MakeTabVisible(FTabIndex);

        // executes the OnChange event
        // but only at run-time
        if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (Borland.Vcl.Classes.TComponentState.csLoading | Borland.Vcl.Classes.TComponentState.csReading | Borland.Vcl.Classes.TComponentState.csDestroying)) == 0)
        {
          if (this.get_OnChange() != null)
            this.get_OnChange()(this);
          // display the active page
          this.GetChange(null);
        }
      } 
	  }

	  #endregion



	  #region Public methods

	  public TLMDTabControl(System.ComponentModel.Component AOwner)
	    : base(AOwner)
	  {
      FTabs = new Borland.Vcl.Classes.TStringList();
      (FTabs as Borland.Vcl.Classes.TStringList).OnChange = this.GetChange;
      FTabIndex = -1;
	  }
	  
	  public override void Destroy()
    {
	    // Disposed_ makes repeat calls do nothing; the list's hook is cleared before the list is
	    // freed, and FreeAndNil works through a local because it takes an object by reference,
	    // leaving FTabs null.
	    if (!this.Disposed_) 
	    {
               
        (FTabs as Borland.Vcl.Classes.TStringList).OnChange = null;
        object tabs = FTabs;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tabs);
        FTabs = tabs as Borland.Vcl.Classes.TStrings;

        base.Destroy();
        Disposed_ = true;
      }
    }

	  public override void FirstPage()
    {
      if (FTabs.Count > 0)
        this.TabIndex = 0;
    }
	  
	  public override bool NextTab()
	  {
      var mNext = default(int);
      
		    mNext = this.TabIndex;
		    if ((mNext < FTabs.Count) && (FTabs.Count > 0))
        this.TabIndex = mNext + 1;
		    // Returns true only when TabIndex actually changed, so a caller can tell when the move
		    // had no effect.
		    return (this.TabIndex != mNext);
    }
	  
    public override bool PrevTab()
    {
      var mNext = default(int);
      
      mNext = this.TabIndex;
      // From index 0 or -1 nothing moves and the result is false.
      if (mNext > 0)
        this.TabIndex = mNext - 1;
      return (this.TabIndex != mNext);
	  }

	  [return: Borland.Delphi.System.TAliasType(typeof(ZALNETOR.Vcl.ZALNETORCustomSheetControl.TLMDSheetClass))]
	  public override ZALNETOR.Vcl.ZALNETORCustomSheetControl.TLMDCustomSheet.SheetFactory GetSheetClass()
    {
      return null;
    }

	  protected internal override void GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, System.ComponentModel.Component Root)
	  {
      
			for (int i = 0, _to = this.ControlCount - 1; i <= _to; i++)
			{
				
				var pChild = this.get_Controls(i);
				if (Borland.Vcl.Classes.TComponentHelper.get_Owner(pChild) == Root)
					Proc(pChild);
			}
		}

	  #endregion

  }
}
