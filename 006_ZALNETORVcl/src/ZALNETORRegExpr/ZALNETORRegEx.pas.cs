/*
 * Declares the regular expression unit's callback delegate types and small structs that group
 * working variables, such as two indexes with their string or a character range's bounds, length
 * and flags.
 */
namespace ZALNETOR.Vcl.ZALNETORRegExpr {
using Borland.Vcl.Contnrs;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using System.Runtime.InteropServices;

using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORTypes;

[StructLayout(LayoutKind.Auto)]
internal struct InvertCaseLocals {
  public int ACh;
}
[StructLayout(LayoutKind.Auto)]
internal struct StringRangeLocals {
  public int ie;
  public int ib;
  public string AStr;
}
[StructLayout(LayoutKind.Auto)]
internal struct ParseBranchLocals {
  public char TheOp;
  public TLMDRegexNode Result;
  public TLMDRegexNode NextNode;
}
[StructLayout(LayoutKind.Auto)]
internal struct CharRangeLocals {
  public TLMDRegexNode ret;
  public bool RangeIsCI;
  public int RangeBeg;
  public int RangeEnd;
  public int RangeLen;
  public int[] RangeTinySet;
  public bool CanBeRange;
}
[StructLayout(LayoutKind.Auto)]
internal struct NodeChainLocals {
  public TLMDRegexNode Next;
  public TLMDRegexNode Node;
}
[StructLayout(LayoutKind.Auto)]
internal struct TemplateLocals {
  public int TemplateEnd;
  public string ATemplate;
}

public delegate void TLMDCalloutEvent(object Sender, object Data);
public delegate int TLMDIntCodeResolveFunction([TLMDString] string ACodeName);
/// <summary>
/// Maps one character code, passed as an int, to another int.
/// </summary>
public delegate int TLMDInvertCaseFunction(int ACh);
[return: TLMDString]
public delegate string TLMDRegExprReplaceFunction(TLMDRegExp ARegExpr);
/// <summary>
/// ARes is passed by ref, so the callee may fill the caller's array or replace it with a new one.
/// </summary>
public delegate void TLMDRegExprVariableGetter(int AId, ref int[] ARes);
} // namespace ZALNETOR.Vcl.ZALNETORRegExpr
