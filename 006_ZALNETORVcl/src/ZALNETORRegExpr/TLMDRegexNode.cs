using System;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUnicode;

namespace ZALNETOR.Vcl.ZALNETORRegExpr
{
  /// <summary>
  /// One node of a compiled expression. Nodes form a list through NextNode/PrevNode in the order
  /// they were emitted; NextOp is the node matched next and LoopTo the start of a loop body.
  /// </summary>
  public class TLMDRegexNode
  {
    public char Op;
    public TLMDRegexNode NextNode;
    public TLMDRegexNode PrevNode;
    public TLMDRegexNode NextOp;
    public TLMDRegexNode LoopTo;
    /// <summary>Char codes of an exact string, and the same with case inverted.</summary>
    public int[] ExactStr;
    public int[] ExactStrInvC;
    public int ExactChar;
    public int ExactCharInvC;
    public int ExactVarId;
    /// <summary>The up to three chars of a small range; unused slots repeat the last one.</summary>
    public int[] TinySet;
    public TLMDCharSet SetHash;
    public int MinBrace;
    public int MaxBrace;
    public int BackRef;

    public TLMDRegexNode(char AOp)
    {
      Op = AOp;
      SetHash = new TLMDCharSet();
    }

    public void Free()
    {
      Borland.Delphi.System.TObjectHelper.Free((object) this);
    }
  }

  /// <summary>
  /// The text an expression is run on, read one char code at a time. Valid indexes are BaseIndex
  /// up to BaseIndex + Count - 1.
  /// </summary>
  public abstract class TLMDRegexSource
  {
    public abstract int BaseIndex { get; }
    public abstract int Count { get; }
    public abstract int this[int AIndex] { get; }

    public void Free()
    {
      Borland.Delphi.System.TObjectHelper.Free((object) this);
    }
  }

  /// <summary>
  /// A string as regex source, indexed from 1 like the expression positions.
  /// </summary>
  public class TLMDRegexStringSource : TLMDRegexSource
  {
    [TLMDString]
    public string FStr;

    public TLMDRegexStringSource([TLMDString] string AStr)
    {
      FStr = AStr ?? "";
    }

    public override int BaseIndex => 1;
    public override int Count => FStr.Length;
    public override int this[int AIndex] => FStr[AIndex - 1];
  }

  /// <summary>
  /// Raised for a bad expression or a wrong use of the engine. ErrorCode is the engine's error
  /// number (below 1000 for compile errors) and CompilerErrorPos the position in the expression.
  /// </summary>
  public class ELMDRegExprError : Exception
  {
    public int ErrorCode;
    public int CompilerErrorPos;

    public ELMDRegExprError(string message) : base(message)
    {
    }
  }

  public partial class Unit
  {
    /// <summary>
    /// The unit's start-up: the defaults new expressions take (greedy, '.' matching line
    /// separators, other modifiers off), the chars counted as word, number, space and line
    /// separators, the syntax chars the parser treats specially, and the full sets.
    /// </summary>
    static Unit()
    {
      RegExprModifierI = false;
      RegExprModifierS = true;
      RegExprModifierG = true;
      RegExprModifierM = false;
      RegExprModifierX = false;
      RegExprLineSeparators = "\n\r\x0B\x0C\x85";
      RegExprLinePairedSeparator = "\r\n";
      RegExprWordChars = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ_";
      RegExprNumberChars = "0123456789";
      META = "^$.[()|?+*\\{";
      QUANTIFIERS_BEG = "*+?{";
      FullAnsiCharSet = new byte[32];
      for (int i = 0; i < FullAnsiCharSet.Length; i++)
        FullAnsiCharSet[i] = 0xFF;
      FullUnicodeCatSet = (TLMDUnicodeCategories) ((1u << 30) - 1);
      InitializeUnit();
    }
  }

  public partial class TLMDRegExp
  {
    /// <summary>
    /// Drops the compiled program, so the next use compiles the expression again, and builds the
    /// char sets again from the current word, space and line separator chars.
    /// </summary>
    protected internal void InvalidateProgramm()
    {
      this.FWordCharsSet.Clear();
      this.AddWordSet(this.FWordCharsSet);
      this.FWordSepsSet.Clear();
      this.AddWordSepsSet(this.FWordSepsSet);
      this.FLineSeparatorsSet.Clear();
      this.AddLineSepSet(this.FLineSeparatorsSet);
      this.FDigitsSet.Clear();
      this.AddDigitsSet(this.FDigitsSet);
      this.FHexDigCharSet.Clear();
      this.AddHexDigitsSet(this.FHexDigCharSet);
      this.FIgnoredChars.Clear();
      this.AddIgnoredCharSet(this.FIgnoredChars);
      TLMDRegexNode node = this.FProgrammFirst;
      while (node != null)
      {
        TLMDRegexNode next = node.NextNode;
        node.Free();
        node = next;
      }
      this.FProgrammFirst = (TLMDRegexNode) null;
      this.FProgrammLast = (TLMDRegexNode) null;
      this.FRegStart = (TLMDRegexNode) null;
      this.FRegmustExact = (TLMDRegexNode) null;
      this.FRegAnch = false;
      if (this.FVariablesList != null)
        this.FVariablesList.Clear();
      this.FVarsOptsOk = false;
    }

    /// <summary>
    /// Takes the variables' current values and prepares the search helpers that depend on them.
    /// </summary>
    protected internal void PrepareVarsOpts()
    {
      if (this.HasVariables())
        TLMDRegExp.FetchVariables(this);
      TLMDRegExp.PrepareStartInfo(this);
      this.FVarsOptsOk = true;
    }

    /// <summary>
    /// Searches from AOffset over ACount chars (-1: to the end of the input). An anchored
    /// expression is tried at AOffset only; one that starts with an exact string is tried where
    /// the Boyer-Moore search finds that string; otherwise every position is tried, once the
    /// required string (if any) is known to be present.
    /// </summary>
    protected internal bool ExecPrim(int AOffset, int ACount)
    {
      this.ClearMatches();
      this.FNeedMore = false;
      if (!this.IsProgrammOk())
        return false;
      if (this.FInput == null)
        this.Error(2002);
      if (!this.FVarsOptsOk)
        this.PrepareVarsOpts();
      this.ClearMatches();
      this.FLoopStackIdx = 0;
      this.FInputStart = this.FInput.BaseIndex;
      int inputEnd = this.FInput.BaseIndex + this.FInput.Count;
      if (AOffset < this.FInputStart || AOffset > inputEnd)
        return false;
      if (ACount < 0 || AOffset + ACount > inputEnd)
        ACount = inputEnd - AOffset;
      this.FInputEnd = AOffset + ACount;
      if (this.FRegAnch)
        return TLMDRegExp.MatchAt(this, AOffset);
      bool startExact = this.FRegStart != null && (this.FRegStart.Op == '\b' || this.FRegStart.Op == '\x0014');
      if (startExact)
      {
        int pos = AOffset;
        while (pos < this.FInputEnd)
        {
          pos = this.FBMSearch.Search(this.FInput, pos, this.FInputEnd - pos);
          if (pos < 0)
            return false;
          if (TLMDRegExp.MatchAt(this, pos))
            return true;
          this.ClearMatches();
          ++pos;
        }
        return false;
      }
      if (this.FRegmustExact != null && AOffset < this.FInputEnd && this.FBMSearch.Search(this.FInput, AOffset, ACount) < 0)
        return false;
      for (int pos = AOffset; pos <= this.FInputEnd; ++pos)
      {
        if ((this.FFirstCharSet == null || TLMDRegExp.IsFirstCharCandidate(this, pos)) && TLMDRegExp.MatchAt(this, pos))
          return true;
        this.ClearMatches();
      }
      return false;
    }
  }
}
