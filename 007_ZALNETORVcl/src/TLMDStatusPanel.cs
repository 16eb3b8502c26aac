/*
 * Collection item describing one status-bar panel: its text, alignment, size, left offset, bevel
 * and fonts, plus a child control that exists while the style is spPanel. Setters store a value
 * and call Changed. They pass true for size and left, so the whole collection is updated, and
 * false for the rest, so only this item is. The item and its control share a BarPanelId, which is
 * streamed as an extra property so the pairing survives saving and loading.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl
{
  [TUnitName("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
  public class TLMDStatusPanel : TCollectionItem
  {
    internal TLMDAlignment FAlignment;
    internal TLMDBevel FBevel;
    internal TLMDStatusPanelStyle FStyle;
    internal String FText;
    internal Int32 FBarPanelId;
    internal Int32 FLeft;
    internal Int32 FTag;
    internal Int32 FSize;
    internal TFont FFont;
    internal TLMD3DCaption FFont3D;
    internal TLMDStatusCustomPanel FControl;
    /// <summary>
    /// Bevel, font and 3D font are copied into the owned objects with Assign, so the field
    /// references set in the constructor are kept.
    /// </summary>
    internal void SetBevel(TLMDBevel aValue) 
    {
      FBevel.Assign(aValue);
      Changed(false);
    }

    internal void SetFont(TFont aValue) 
    {
      FFont.Assign(aValue);
      Changed(false);
    }

    internal void SetFont3D(TLMD3DCaption aValue) 
    {
      FFont3D.Assign(aValue);
      Changed(false);
    }

    internal void SetText(String aValue) 
    {
      if (FText != aValue)
      {
        FText = aValue;
        Changed(false);
      }
    }

    /// <summary>
    /// Index 0 sets Size and index 1 sets Left; any other index is ignored. Changed is raised only
    /// when the value really differs.
    /// </summary>
    internal void SetInteger(Int32 index, Int32 aValue) 
    {
      switch (index) 
      {
        case 0: 
          if (FSize != aValue) 
          {
            FSize = aValue; 
            Changed(true); 
          };
          break;
        case 1: 
          if (FLeft != aValue) 
          {
            FLeft = aValue; 
            Changed(true); 
          }; 
          break;
      }
    }

    internal void SetAlignment(TLMDAlignment aValue)
    {
      if (FAlignment != aValue) 
      {
        FAlignment = aValue;
        Changed(false);
      }
    }

    /// <summary>
    /// Switching away from spPanel frees an existing control. Switching to spPanel creates one,
    /// unless the status bar's owner is still loading; in that case no control is made here.
    /// Changed is raised only when the style really differs.
    /// </summary>
    internal void SetStyle(TLMDStatusPanelStyle aValue) 
    {
      if (FStyle != aValue) 
      {
        if (aValue != TLMDStatusPanelStyle.spPanel && FStyle == TLMDStatusPanelStyle.spPanel && FControl != null) 
        {
          FControl.Free();
          FControl = null;
        }
        FStyle = aValue;
        if (FStyle == TLMDStatusPanelStyle.spPanel && FControl == null &&
              (TComponentHelper.get_ComponentState(TComponentHelper.get_Owner((object)((object)GetOwner() as TLMDStatusPanels).GetOwner() as TLMDCustomStatusBar))
                    & TComponentState.csLoading) == 0) 
        {
          // The control is owned by the status bar's owner but parented to the status bar itself,
          // and it starts hidden.
          FControl = new TLMDStatusCustomPanel(TComponentHelper.get_Owner((object)((object)GetOwner() as TLMDStatusPanels).GetOwner() as TLMDCustomStatusBar));
          FControl.Parent = (object)((object)GetOwner() as TLMDStatusPanels).GetOwner() as TLMDCustomStatusBar;
          // The id is the owner's control count plus one, e.g. 4 existing controls give id 5, raised
          // above any id a panel already holds. The same id is stored on this item so the two can
          // be matched later.
          FControl.BarPanelId = NextBarPanelId(((object)((object)GetOwner() as TLMDStatusPanels).GetOwner() as TLMDCustomStatusBar).ControlCount + 1);
          set_BarPanelId(FControl.BarPanelId);
          FControl.Visible = false;
        }
        Changed(false);
      }
    }

    /// <summary>
    /// Scans every item in order and lifts the result past each id found at or above it. For
    /// example, aStart 5 with ids 3 then 7: 3 is below 5 and skipped, and 7 lifts the result to 8.
    /// The final value exceeds every id at or above aStart.
    /// </summary>
    private Int32 NextBarPanelId(Int32 aStart)
    {
      Int32 result = aStart;
      for (Int32 i = 0; i < Collection.Count; i++)
      {
        TLMDStatusPanel panel = Collection.get_Items(i) as TLMDStatusPanel;
        if (panel != null && panel.FBarPanelId >= result)
          result = panel.FBarPanelId + 1;
      }
      return result;
    }

    internal void ReadIdent(TReader Reader) 
    {
      FBarPanelId = Reader.ReadInteger();
    }

    internal void WriteIdent(TWriter Writer) 
    {
      Writer.WriteInteger(FBarPanelId);
    }

    /// <summary>
    /// Registers BarPanelId as an extra streamed property. Because HasData is true, it is written
    /// on every save and read back through ReadIdent.
    /// </summary>
    protected internal override void DefineProperties(TFiler Filer) 
    {
      base.DefineProperties(Filer);
      Filer.DefineProperty("BarPanelId", ReadIdent, WriteIdent, true);
    }

    public TLMDStatusPanel(TCollection Collection)
      : base(Collection)
    {
      FBevel = new TLMDBevel(null);
      FBevel.Mode = TLMDBevelMode.bmStandard;
      FFont = new TFont();
      FFont3D = new TLMD3DCaption(null);
      FSize = 50;
      FLeft = 3;
      FAlignment = TLMDAlignment.agTopLeft;
      FStyle = TLMDStatusPanelStyle.spText;
      FControl = null;
    }

    /// <summary>
    /// Frees the panel control first, then the owned style objects. Disposed_ blocks a second pass.
    /// </summary>
    public override void Destroy()
    {
      if (!Disposed_)
      {
        if (FControl != null) 
        {
          FControl.Free();
          FControl = null;
        }
        FFont3D.Free();
        FFont.Free();
        FBevel.Free();
        base.Destroy();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// Copies bevel, size, left, style, text, alignment and fonts, but not BarPanelId, Tag or
    /// Control. Style is set directly, so SetStyle's creation or freeing of the control does not
    /// run here.
    /// </summary>
    public override void Assign(MarshalByRefObject Source)
    {
      if (Source is TLMDStatusPanel)
      {
        FBevel.Assign(((TLMDStatusPanel)(Source)).Bevel);
        FSize = ((TLMDStatusPanel)(Source)).Size;
        FLeft = ((TLMDStatusPanel)(Source)).Left;
        FStyle = ((TLMDStatusPanel)(Source)).Style;
        FText = ((TLMDStatusPanel)(Source)).Text;
        FAlignment = ((TLMDStatusPanel)(Source)).Alignment;
        FFont.Assign(((TLMDStatusPanel)(Source)).Font);
        FFont3D.Assign(((TLMDStatusPanel)(Source)).Font3D);
        Changed(true);
      }
      else
        base.Assign(Source);
    }

    [Browsable(false)]
    public TLMDStatusCustomPanel Control 
    {
      get { return FControl; }
      set { FControl = value; }
    }


    public Int32 get_BarPanelId() 
    {
      return FBarPanelId;
    }

    public void set_BarPanelId(Int32 Value) 
    {
      FBarPanelId = Value;
    }
    /// <summary>
    /// Always true, so BarPanelId is written whenever the item is streamed.
    /// </summary>
    public Boolean stored_BarPanelId() 
    {
      bool stored_BarPanelId_result = default( bool );
      stored_BarPanelId_result = true;
      return stored_BarPanelId_result;
    }
    [Browsable(true)]
    [DefaultValue(((short)(0)))]
    public TLMDAlignment Alignment 
    {
      get { return FAlignment; }
      set { SetAlignment(value); }
    }

    [Browsable(true)]
    public TLMDBevel Bevel 
    {
      get { return FBevel; }
      set { SetBevel(value); }
    }

    [Browsable(true)]
    public TLMDStatusPanelStyle Style 
    {
      get { return FStyle; }
      set { SetStyle(value); }
    }

    [Browsable(true)]
    public String Text 
    {
      get { return FText; }
      set { SetText(value); }
    }

    [Browsable(true)]
    [DefaultValue(((Int32)(50)))]
    public Int32 Size 
    {
      get { return FSize; }
      set { SetInteger(0, value); }
    }

    [Browsable(true)]
    [DefaultValue(((Int32)(3)))]
    public Int32 Left 
    {
      get { return FLeft; }
      set { SetInteger(1, value); }
    }

    [Browsable(true)]
    public TFont Font 
    {
      get { return FFont; }
      set { SetFont(value); }
    }

    [Browsable(true)]
    public TLMD3DCaption Font3D 
    {
      get { return FFont3D; }
      set { SetFont3D(value); }
    }

    [Browsable(true)]
    public Int32 Index 
    {
      get { return base.Index; }
      set { base.Index = value; }
    }

    [Browsable(true)]
    public String DisplayName 
    {
      get { return base.DisplayName; }
      set { base.DisplayName = value; }
    }

    [Browsable(true)]
    public Int32 Tag 
    {
      get { return FTag; }
      set { FTag = value; }
    }

    /// <summary>
    /// Runs the status-bar unit's static initializer before this type is first used.
    /// </summary>
    static TLMDStatusPanel()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomStatusBar).TypeHandle);
    }
  }
}
