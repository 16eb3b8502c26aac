/*
 * Defines one panel item in a status bar's panel collection. It holds the panel's text, size, left
 * offset, alignment, bevel and fonts, and reports each change to its collection through Changed:
 * true for size and offset changes, false for appearance changes. When its style becomes spPanel,
 * it creates a hidden child control on the owning status bar and keeps the control's numeric id in
 * FBarPanelId. That id is written to and read from the stream through DefineProperties, so a
 * loaded item can find its control again. Leaving panel style, or destroying the item, frees that
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.LMDRTLXConst;

namespace ZALNETOR.Vcl.ZALNETORCustomStatusBar
{
  public class TLMDStatusPanel : TCollectionItem
  {		
    /// <summary>
    /// Set once Destroy has run, so a second call to Destroy frees nothing twice.
    /// </summary>
    protected internal bool Disposed_;

    internal TLMDAlignment FAlignment;

    internal TLMDBevel FBevel;

    internal TLMDStatusPanelStyle FStyle;

    internal string FText;

    internal int FBarPanelId;

    internal int FLeft;

    internal int FTag;

    internal int FSize;

    internal TFont FFont;

    internal TLMD3DCaption FFont3D;

    /// <summary>
    /// Child control hosted on the status bar while Style is spPanel. It is null in other styles,
    /// and SetStyle also leaves it null while the bar's owner is loading.
    /// </summary>
    internal TLMDStatusCustomPanel FControl;

    /// <summary>
    /// The Bevel, Font and Font3D setters copy into the item's own objects by Assign instead of
    /// keeping the passed object, so the item still owns what it frees in Destroy. Changed(false)
    /// then makes the collection update this item only.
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
    
    internal void SetText(string aValue)
    {
      if (FText != aValue)
      {
        FText = aValue;
        Changed(false);
      }
    }
    
    /// <summary>
    /// Index 0 is Size and index 1 is Left, as the property setters pass; any other index does
    /// nothing. Both call Changed(true), so the collection updates all its items, not only this
    /// one.
    /// </summary>
    internal void SetInteger(int index, int aValue)
    {
      switch (index) {
          case 0:
              if (FSize != aValue)
              {
                FSize = aValue;
                Changed(true);
              }
              
              break;
          case 1:
              if (FLeft != aValue)
              {
                FLeft = aValue;
                Changed(true);
              }
              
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
    
    internal void SetStyle(TLMDStatusPanelStyle aValue)
    {
      if (FStyle != aValue)
      {
        // The hosted control is freed here and FControl is cleared, so a later switch back to
        // panel style creates a new control.
        if (aValue != TLMDStatusPanelStyle.spPanel && FStyle == TLMDStatusPanelStyle.spPanel && FControl != null)
        {
          FControl.Free();
          FControl = null;
        }
        FStyle = aValue;
        // The owner chain runs from the item to its TLMDStatusPanels collection to the
        // TLMDCustomStatusBar. The new control is owned by the bar's own owner and parented to the
        // bar. Creation is skipped while that owner has csLoading set.
        if (FStyle == TLMDStatusPanelStyle.spPanel && FControl == null && (TComponentHelper.get_ComponentState(TComponentHelper.get_Owner((GetOwner() as TLMDStatusPanels).GetOwner() as TLMDCustomStatusBar)) & TComponentState.csLoading) == 0)
        {
          FControl = new TLMDStatusCustomPanel(TComponentHelper.get_Owner((GetOwner() as TLMDStatusPanels).GetOwner() as TLMDCustomStatusBar));
          FControl.Parent = (GetOwner() as TLMDStatusPanels).GetOwner() as TLMDCustomStatusBar;
          // The id is one more than the bar's current child count, e.g. 3 children give id 4,
          // raised above any id a panel already holds, and the item records the same id to find
          // its control.
          FControl.BarPanelId = NextBarPanelId(((GetOwner() as TLMDStatusPanels).GetOwner() as TLMDCustomStatusBar).ControlCount + 1);
          BarPanelId = FControl.BarPanelId;
          FControl.Visible = false;
        }
        
        // Runs for every style change, after any control has been freed or created.
        Changed(false);
      }
    }
    
    /// <summary>
    /// Scans each item once and lifts the candidate past any id at or above it, so the result is at
    /// least aStart and greater than every stored id. Example: aStart 4 with ids 5 then 4 gives 6
    /// after the first item; 4 is below 6, so 6 is returned.
    /// </summary>
    private int NextBarPanelId(int aStart)
    {
      int result = aStart;
      for (int i = 0; i < Collection.Count; i++)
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
    /// Registers BarPanelId as an extra streamed property read by ReadIdent and written by
    /// WriteIdent. Passing true as HasData writes it for every item, and stored_BarPanelId likewise
    /// always returns true.
    /// </summary>
    protected internal override void DefineProperties(TFiler Filer)
    {
      base.DefineProperties(Filer);
      Filer.DefineProperty("BarPanelId", ReadIdent, WriteIdent, true);
    }
		
    /// <summary>
    /// Size 50 and Left 3 match the DefaultValue attributes on those properties. A new item starts
    /// in spText style, so no control exists until Style is set to spPanel.
    /// </summary>
    public TLMDStatusPanel(TCollection Collection) : base(Collection)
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
    /// Frees the hosted control first, then the owned 3D caption, font and bevel, before the base
    /// destructor runs.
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
    /// Copies fields directly rather than through the setters, so SetStyle does not run and no
    /// control is created or freed here. Tag and BarPanelId are not copied. One Changed(true) then
    /// updates all items; any other source goes to the inherited Assign.
    /// </summary>
    public override void Assign(MarshalByRefObject Source)
    {
      if (Source is TLMDStatusPanel) {
        FBevel.Assign(((TLMDStatusPanel)Source).Bevel);
        FSize = ((TLMDStatusPanel)Source).Size;
        FLeft = ((TLMDStatusPanel)Source).Left;
        FStyle = ((TLMDStatusPanel)Source).Style;
        FText = ((TLMDStatusPanel)Source).Text;
        FAlignment = ((TLMDStatusPanel)Source).Alignment;
        FFont.Assign(((TLMDStatusPanel)Source).Font);
        FFont3D.Assign(((TLMDStatusPanel)Source).Font3D);
        Changed(true);
      }
       else
      {
        base.Assign(Source);
      }
      
    }
    
    /// <summary>
    /// The setter only replaces the reference; it neither frees a previous control nor changes
    /// BarPanelId.
    /// </summary>
    [Browsable(false)]
    public TLMDStatusCustomPanel Control
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FControl;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => FControl = value;
    } // Control
    
    public int BarPanelId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FBarPanelId;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => FBarPanelId = value;
    } // BarPanelId
    
    public bool stored_BarPanelId()
    {
      bool Result = false;
      Result = true;
      return Result;
    } // stored_BarPanelId
    
    [Browsable(true)]
    [DefaultValue((short)0)]
    public TLMDAlignment Alignment
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FAlignment;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => SetAlignment(value);
    } // Alignment
    
    [Browsable(true)]
    public TLMDBevel Bevel
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FBevel;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => SetBevel(value);
    } // Bevel
    
    [Browsable(true)]
    public TLMDStatusPanelStyle Style
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FStyle;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => SetStyle(value);
    } // Style
    
    [Browsable(true)]
    public string Text
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FText;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => SetText(value);
    } // Text
    
    [DefaultValue(50)]
    [Browsable(true)]
    public int Size
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FSize;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => SetInteger(0, value);
    } // Size
    
    [DefaultValue(3)]
    [Browsable(true)]
    public int Left
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FLeft;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => SetInteger(1, value);
    } // Left
    
    [Browsable(true)]
    public TFont Font
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FFont;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => SetFont(value);
    } // Font
    
    [Browsable(true)]
    public TLMD3DCaption Font3D
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FFont3D;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => SetFont3D(value);
    } // Font3D
    
    /// <summary>
    /// Index and DisplayName pass straight through to the inherited members, re-declared with
    /// Browsable(true).
    /// </summary>
    [Browsable(true)]
    public new int Index
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => base.Index;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => base.Index = value;
    } // Index
    
    [Browsable(true)]
    public new string DisplayName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => base.DisplayName;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => base.DisplayName = value;
    } // DisplayName
    
    [Browsable(true)]
    public int Tag
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => FTag;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => FTag = value;
    } // Tag
    
    /// <summary>
    /// Forces the unit's class constructor to run before this type is first used.
    /// </summary>
    static TLMDStatusPanel()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
  }
}
