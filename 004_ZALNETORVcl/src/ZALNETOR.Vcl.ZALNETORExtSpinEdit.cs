/*
 * TLMDExtSpinEdit exposes the numeric spin edit implemented by TLMDCustomExtSpinEdit. It forwards
 * each property and method to the base member of the same name. Range, step, number type and
 * currency settings are stored by the base, so bounds checks and rounding happen there. LargeStep
 * and FractionStep are reached through get_/set_ methods paired with stored_ methods that return
 * the base's stored_ result. A static constructor forces the unit type's initializer to run first.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl
{
  [TUnitName("ZALNETOR.Vcl.ZALNETORExtSpinEdit")]
  public class TLMDExtSpinEdit : TLMDCustomExtSpinEdit
  {
    [Browsable(true)]
    public TLMDCurrencySettings CurrencySettings
    {
      get      {
        TLMDCurrencySettings Result = base.CurrencySettings;
        return Result;
      }
      set      {
        base.CurrencySettings = value;
      }
    }
    //
    [DefaultValue(1)]
    [Browsable(true)]
    public int Decimals
    {
      // Decimals is forwarded as given; no check here keeps it non-negative.
      get      {
        int Result = base.Decimals;
        return Result;
      }
      set      {
        base.Decimals = value;
      }
    }
    [Browsable(true)]
    public double MinValue
    {
      // This class performs no ordering check between MinValue and MaxValue, so setting them in
      // either order goes straight to the base.
      get      {
        double Result = base.MinValue;
        return Result;
      }
      set      {
        base.MinValue = value;
      }
    }
    //
    [Browsable(true)]
    public double MaxValue
    {
      get      {
        double Result = base.MaxValue;
        return Result;
      }
      set      {
        base.MaxValue = value;
      }
    }
    //
    [Browsable(true)]
    public string Suffix
    {
      get      {
        string Result = base.Suffix;
        return Result;
      }
      set      {
        base.Suffix = value;
      }
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDNumberType EditType
    {
      get      {
        TLMDNumberType Result = base.EditType;
        return Result;
      }
      set      {
        base.EditType = value;
      }
    }
    //
    [Browsable(true)]
    public double Value
    {
      // Value is handed to the base unchanged, so clamping to the range and applying Decimals or
      // EditType, if any, happen there.
      get      {
        double Result = base.Value;
        return Result;
      }
      set      {
        base.Value = value;
      }
    }
    //
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool InfiniteMax
    {
      // InfiniteMax and InfiniteMin are independent flags, each forwarded on its own.
      get      {
        bool Result = base.InfiniteMax;
        return Result;
      }
      set      {
        base.InfiniteMax = value;
      }
    }
    //
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool InfiniteMin
    {
      get      {
        bool Result = base.InfiniteMin;
        return Result;
      }
      set      {
        base.InfiniteMin = value;
      }
    }
    //
    [SpecialName]
    public double get_LargeStep()
    {
      // LargeStep has no C# property declaration here; the SpecialName get_/set_ methods read and
      // write base.LargeStep directly.
      double Result = base.LargeStep;
      return Result;
    }
    [SpecialName]
    public void set_LargeStep(double Value)
    {
      base.LargeStep = Value;
    }
    //
    public bool stored_LargeStep()
    {
      // The answer comes from the base, so the rule that decides when LargeStep counts as stored
      // lives in TLMDCustomExtSpinEdit; stored_FractionStep below works the same way.
      bool Result = base.stored_LargeStep();
      return Result;
    }
    [SpecialName]
    public double get_FractionStep()
    {
      double Result = base.FractionStep;
      return Result;
    }
    [SpecialName]
    public void set_FractionStep(double Value)
    {
      base.FractionStep = Value;
    }
    //
    public bool stored_FractionStep()
    {
      bool Result = base.stored_FractionStep();
      return Result;
    }
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool TabOnEnter
    {
      get      {
        bool Result = base.TabOnEnter;
        return Result;
      }
      set      {
        base.TabOnEnter = value;
      }
    }
    //
    public TLMDExtSpinEdit(Component aOwner) : base(aOwner)    {
      
    }
    //
    static TLMDExtSpinEdit () { RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORExtSpinEdit).TypeHandle); }
  }
}
