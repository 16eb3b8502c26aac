/*
 * Holds the data for one button list item: any attached object, a three-state check box state and
 * a disabled flag. Checked is a boolean view over State. Setting it writes only checked or
 * unchecked, and reading it is true only for cbChecked, so a grayed state reads as false. The
 * static class-reference methods cast Self to ClassRef and forward it to TObjectHelper.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.ZALNETORButtonListData
{
public partial class TLMDButtonListData
{
  internal Object FData;
  internal TCheckBoxState FState;
  internal bool FDisabled;
  internal virtual void SetChecked(bool Check)
  {
    // Setting Checked to false also clears a grayed state, because both false and the grayed case
    // end up as cbUnchecked.
    if (Check)
      FState = TCheckBoxState.cbChecked;
    else
      FState = TCheckBoxState.cbUnchecked;
  }

  internal virtual bool GetChecked()
  {
    // Every state other than cbChecked, cbGrayed included, gives false here.
    return FState == TCheckBoxState.cbChecked;
  }

  /// <summary>
  /// Ignores Self and always returns cbUnchecked.
  /// </summary>
  public static TCheckBoxState GetDefaultState(ButtonListClassRef Self)
  {
    return TCheckBoxState.cbUnchecked;
  }

  [Browsable(false)]
  public Object Data
  {
    get  { return FData; }
    set  { FData = value; }
  }

  [Browsable(false)]
  public bool Checked
  {
    get  { return GetChecked(); }
    set  { SetChecked(value); }
  }

  [Browsable(false)]
  public TCheckBoxState State
  {
    get  { return FState; }
    set  { FState = value; }
  }

  [Browsable(false)]
  public bool Disabled
  {
    get  { return FDisabled; }
    set  { FDisabled = value; }
  }

  public void Free()
  {
    TObjectHelper.Free(this);
  }

  [return: TAliasType(typeof(TClass))]
  public TClass ClassType()
  {
    return TObjectHelper.ClassType(this);
  }

  public static string ClassName(ButtonListClassRef Self)
  {
    return TObjectHelper.ClassName((ClassRef)Self);
  }

  public static bool ClassNameIs(ButtonListClassRef Self, [In] string Name)
  {
    return TObjectHelper.ClassNameIs((ClassRef)Self, Name);
  }

  [return: TAliasType(typeof(TClass))]
  public static TClass ClassParent(ButtonListClassRef Self)
  {
    return TObjectHelper.ClassParent((ClassRef)Self);
  }

  public static System.Type ClassInfo(ButtonListClassRef Self)
  {
    return TObjectHelper.ClassInfo((ClassRef)Self);
  }

  public static bool InheritsFrom(ButtonListClassRef Self, ClassRef AClass)
  {
    return TObjectHelper.InheritsFrom((ClassRef)Self, AClass);
  }

  public static MemberInfo MethodAddress(ButtonListClassRef Self, [In] string AName)
  {
    return TObjectHelper.MethodAddress((ClassRef)Self, AName);
  }

  public static string MethodName(ButtonListClassRef Self, MemberInfo ACode)
  {
    return TObjectHelper.MethodName((ClassRef)Self, ACode);
  }

  public Object FieldAddress([In] string AName)
  {
    return TObjectHelper.FieldAddress(this, AName);
  }

  public void Dispatch(ref Object Message)
  {
    TObjectHelper.Dispatch(this, ref Message);
  }

  static TLMDButtonListData()
  {
    // Forces the unit's static constructor to run before this type's members are used.
    RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
  }

  public TLMDButtonListData()
  {
  }
}
}
