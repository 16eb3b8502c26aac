/*
 * Compiles a regular-expression string into a program of linked nodes, then runs that program
 * against an input source by recursive backtracking. Parsing goes top-down through ParseReg,
 * ParseBranch, ParsePiece and ParseAtom. All four advance the shared 1-based cursor FParse over
 * FExpr and append nodes with EmitNode; each node sits in one emission-order list
 * (NextNode/PrevNode) and is wired into control flow through NextOp and LoopTo. MatchPrim walks
 * those NextOp links while moving the shared input cursor FReginput, recording group bounds in
 * FStartp/FEndp and keeping counted-loop state in FLoopStack. Modifier and character-class setters
 * call InvalidateProgramm, and IsProgrammOk compiles again whenever the program is missing or was
 * built under other modifiers. Substitute, Split and Replace work from the match positions left by
 * Exec and ExecNext.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUnicode;

namespace ZALNETOR.Vcl.ZALNETORRegExpr
{
  public partial class TLMDRegExp : IDisposable
  {
    /// <summary>
    /// Carries the pattern string and the 1-based bounds of a category name from TryParseUnicodeCat
    /// to TryGetUnicodeCategory; IdentEnd is one past the name's last char, so for {Lu} IdentEnd -
    /// IdentBegin is 2.
    /// </summary>
    private struct TCategoryInfo
    {
      public string AStr;
      public int IdentBegin;
      public int IdentEnd;
    }

    /// <summary>
    /// Working state of ParsePiece and the brace emitters: Result is the node standing for the
    /// whole piece once an operator node has been inserted in front of the atom, TheOp the operator
    /// op chosen, NextNode a helper node a construct needs to keep.
    /// </summary>
    private struct TPieceInfo
    {
      public TLMDRegexNode Result;
      public char TheOp;
      public TLMDRegexNode NextNode;
    }

    /// <summary>
    /// State of one atom while ParseAtom builds it. For bracket classes it tracks the last single
    /// char that may open an interval (RangeBeg with CanBeRange), how many distinct members were
    /// added (RangeLen) and up to four of them in RangeTinySet; RangeLen decides between a tiny-set
    /// node and a full set node when the class closes.
    /// </summary>
    private struct TAtomInfo
    {
      public TLMDRegexNode Result;
      public bool CanBeRange;
      public int RangeBeg;
      public int RangeEnd;
      public int RangeLen;
      public bool RangeIsCI;
      /// <summary>
      /// Distinct members in the order added; EmitRangeC pads the first three into the node's
      /// three-entry TinySet.
      /// </summary>
      public int[] RangeTinySet;
    }

    /// <summary>
    /// Cursor for RemoveCommentNodes: Node is the node being kept, Next its emission-order
    /// successor, which may be unlinked.
    /// </summary>
    private struct TNodeWalk
    {
      public TLMDRegexNode Node;
      public TLMDRegexNode Next;
    }

    /// <summary>
    /// Template text for Substitute and its end index, one past the last char in 1-based terms.
    /// </summary>
    private struct TTemplateInfo
    {
      public string ATemplate;
      public int TemplateEnd;
    }

    /// <summary>
    /// Shared by all instances and created on first use in ResStr.
    /// </summary>
    private static ResourceManager FResStrings;

    /// <summary>
    /// Input being searched; MatchPrim reads it by index and compares each item as an int code.
    /// </summary>
    protected internal TLMDRegexSource FInput;
    /// <summary>
    /// True only when FInput was created here (SetInputText), so SetInput and Dispose free it; a
    /// source assigned through InputSource is not freed.
    /// </summary>
    protected internal bool FOwnsInput;
    /// <summary>
    /// Turns code names into int codes in codes mode; ParseIntCode treats a result of -1 as
    /// unresolved.
    /// </summary>
    protected internal TLMDIntCodeResolveFunction FCodesResolver;
    /// <summary>
    /// Supplies the text of $0..$9 variables by id when FetchVariables runs.
    /// </summary>
    protected internal TLMDRegExprVariableGetter FVarGetter;
    /// <summary>
    /// Literal nodes compiled from $0..$9 in X mode; FetchVariables refills their text and
    /// HasVariables checks the count.
    /// </summary>
    protected internal TList FVariablesList;
    /// <summary>
    /// Cleared by InvalidateVariables when the pattern has variables.
    /// </summary>
    protected internal bool FVarsOptsOk;
    /// <summary>
    /// Start and end input index of each group, slot 0 being the whole match; -1 means not matched.
    /// CompileRegExpr resizes both to FSubexpCount.
    /// </summary>
    protected internal int[] FStartp;
    protected internal int[] FEndp;
    /// <summary>
    /// One iteration counter per counted-loop nesting level. Index 0 is never used and levels run
    /// 1..20, which is why the constructor sizes it to 21.
    /// </summary>
    protected internal int[] FLoopStack;
    /// <summary>
    /// Current counted-loop nesting level, 0 outside every loop.
    /// </summary>
    protected internal int FLoopStackIdx;
    /// <summary>
    /// Boyer-Moore searcher prepared by PrepareStartInfo with a required or leading literal.
    /// </summary>
    protected internal TLMDBoyerMooreSearch FBMSearch;
    /// <summary>
    /// Node that every match must start with, found by FindRegStart; null when no usable start
    /// exists.
    /// </summary>
    protected internal TLMDRegexNode FRegStart;
    /// <summary>
    /// Set when the program must match at the input start.
    /// </summary>
    protected internal bool FRegAnch;
    /// <summary>
    /// Longest literal on the single top-level path, picked by PrepareStartInfo.
    /// </summary>
    protected internal TLMDRegexNode FRegmustExact;
    /// <summary>
    /// One bit per char 0..255 that a match may start with, laid out as InSet reads it.
    /// </summary>
    protected internal byte[] FFirstCharSet;
    /// <summary>
    /// Tells IsFirstCharCandidate whether chars above 255 may start a match.
    /// </summary>
    protected internal bool FFirstCharSetHasUnicode;
    /// <summary>
    /// Current input index of the matcher; consuming nodes move it forward and failed attempts
    /// restore it.
    /// </summary>
    protected internal int FReginput;
    /// <summary>
    /// Position reached by a successful lookahead body, or -1; MatchPrim moves FReginput there at
    /// the next consuming node.
    /// </summary>
    protected internal int FSavedReginput;
    /// <summary>
    /// Inclusive start of the searched window.
    /// </summary>
    protected internal int FInputStart;
    /// <summary>
    /// Exclusive end of the window: FReginput == FInputEnd means no char is left.
    /// </summary>
    protected internal int FInputEnd;
    /// <summary>
    /// Set whenever matching ran into FInputEnd where more input could change the outcome; the
    /// three-argument Exec reports it.
    /// </summary>
    protected internal bool FNeedMore;
    protected internal string FExpr;
    /// <summary>
    /// 1-based parse cursor into FExpr; FParse &lt; FParseEnd means a char remains.
    /// </summary>
    protected internal int FParse;
    /// <summary>
    /// Length of FExpr plus one, so "ab" gives 3.
    /// </summary>
    protected internal int FParseEnd;
    /// <summary>
    /// Group slots in use, slot 0 included; capturing groups are numbered in the order their '(' is
    /// parsed.
    /// </summary>
    protected internal int FSubexpCount;
    /// <summary>
    /// Chars skipped while parsing in X and codes modes.
    /// </summary>
    protected internal TLMDCharSet FIgnoredChars;
    /// <summary>
    /// Scratch set collecting the members of the bracket class being parsed; OpenRange clears it.
    /// </summary>
    protected internal TLMDCharSet FRangeSet;
    /// <summary>
    /// Code of the last error raised through Error; LastError reads and resets it.
    /// </summary>
    protected internal int FLastError;
    /// <summary>
    /// True only after CompileRegExpr has finished successfully for the current FExpr.
    /// </summary>
    protected internal bool FExprIsCompiled;
    /// <summary>
    /// Modifier bits as set through the API: 1 is I, 4 S, 8 G, 16 M, 32 X, 64 A and 128 C, the
    /// mapping GetModifier uses.
    /// </summary>
    protected internal int FModifiers;
    /// <summary>
    /// Modifiers in force at the current parse point; inline (?...) groups change it and ParseReg
    /// restores the outer value when a group ends.
    /// </summary>
    protected internal int FCompModifiers;
    /// <summary>
    /// FModifiers as they were at the last compile; IsProgrammOk compares the two.
    /// </summary>
    protected internal int FProgModifiers;
    /// <summary>
    /// Flags that ParseReg returned for the whole expression; PrepareStartInfo tests bit 4.
    /// </summary>
    protected internal int FCompiledFlags;
    protected internal string FSpaceChars;
    protected internal string FWordChars;
    protected internal string FWordSeparators;
    protected internal string FLineSeparators;
    protected internal TLMDCharSet FWordCharsSet;
    protected internal TLMDCharSet FWordSepsSet;
    protected internal TLMDCharSet FLineSeparatorsSet;
    protected internal TLMDCharSet FDigitsSet;
    protected internal TLMDCharSet FHexDigCharSet;
    /// <summary>
    /// False when no two-char line separator is set; the head and tail below are then not used by ^
    /// and $ node selection.
    /// </summary>
    protected internal bool FLinePairedSeparatorAssigned;
    protected internal char FLinePairedSeparatorHead;
    protected internal char FLinePairedSeparatorTail;
    /// <summary>
    /// Optional case-inversion callback; null means InvertCaseFunction is used.
    /// </summary>
    protected internal TLMDInvertCaseFunction FInvertCase;
    /// <summary>
    /// First node in emission order, the top-level branch node once a program is built.
    /// </summary>
    protected internal TLMDRegexNode FProgrammFirst;
    /// <summary>
    /// Last node emitted; EmitNode appends after it and EmitRangeC edits it when closing a class.
    /// </summary>
    protected internal TLMDRegexNode FProgrammLast;
    /// <summary>
    /// Makes Dispose run its cleanup once.
    /// </summary>
    protected internal bool Disposed_;

    protected internal void SetInput([In] TLMDRegexSource AInput, bool AOwnIt)
    {
      // The old source is freed only if it was owned; the new source's ownership then follows
      // AOwnIt.
      if (this.FOwnsInput && this.FInput != null)
        this.FInput.Free();
      this.FOwnsInput = AOwnIt;
      this.FInput = AInput;
    }

    /// <summary>
    /// Tests the modifiers in force at the current parse point (FCompModifiers), not the API-set
    /// FModifiers.
    /// </summary>
    protected internal bool CompModifier(int AMod) => (this.FCompModifiers & AMod) != 0;

    /// <summary>For ch is '0'..'9', 'A'..'F', 'a'..'f' returns its hexadecimal digit value, otherwise raises an error</summary>
    protected internal int HexDig(char ch)
    {
      // Lower-case 'a'..'f' are moved down by 32 to 'A'..'F', so one set test and one formula
      // serve both cases.
      if (ch >= 'a' && ch <= 'f')
        ch = (char) (ch - 32);
      if (!this.FHexDigCharSet.Contains(ch))
        this.Error(108);
      // Digits map to ch - 48; letters also subtract 7, the gap between '9' and 'A'. Example: 'c'
      // becomes 'C' (67), and 67 - 48 - 7 = 12.
      int digitValue = (int) ch - 48;
      if (ch >= 'A')
        digitValue -= 7;
      return digitValue;
    }

    /// <summary>Converts the char following a backslash to a single char. Handles \xXX, \x{XXXX} and \uXXXX hexadecimal codes</summary>
    protected internal char UnQuoteChar(ref int AIdx, [In] [TLMDString] string AStr, int AStrEnd)
    {
      // AIdx is the 1-based index of the char after the backslash; on return it rests on the last
      // char consumed, and callers step past it.
      char ch = AStr[AIdx - 1];
      char result;
      switch (ch)
      {
        case 't':
          result = '\t';
          break;
        case 'n':
          result = '\n';
          break;
        case 'r':
          result = '\r';
          break;
        case 'f':
          result = '\f';
          break;
        case 'a':
          result = '\a';
          break;
        case 'e':
          result = '\x1B';
          break;
        case 'U':
        case 'u':
        case 'x':
          result = '\0';
          bool isUnicode = ch == 'u' || ch == 'U';
          int start = AIdx;
          ++AIdx;
          if (AIdx >= AStrEnd)
            this.Error(111);
          ch = AStr[AIdx - 1];
          if (ch == '{' || isUnicode)
          {
            if (ch == '{')
              ++AIdx;
            while (AIdx < AStrEnd)
            {
              ch = AStr[AIdx - 1];
              if (!this.FHexDigCharSet.Contains(ch))
                break;
              // A fifth significant digit would be shifted out of the 16-bit char, so it is
              // refused with 112 once the top nibble is in use; leading zeros are still accepted.
              if (((result >> 12) & 15) != 0)
                this.Error(112);
              result = (char) (result << 4 | this.HexDig(ch));
              ++AIdx;
            }
            if (isUnicode && AIdx - start == 1 || !isUnicode && (AIdx == AStrEnd || AStr[AIdx - 1] != '}'))
              this.Error(111);
            if (isUnicode)
              --AIdx;
            break;
          }
          // Two-digit form: \x41 gives 4, then 4 << 4 | 1 = 65, with AIdx on '1'; a non-hex digit
          // raises 108 in HexDig.
          result = (char) this.HexDig(ch);
          ++AIdx;
          if (AIdx >= AStrEnd)
            this.Error(111);
          ch = AStr[AIdx - 1];
          result = (char) (result << 4 | this.HexDig(ch));
          break;
        default:
          // Any other escaped char stands for itself, so \. yields '.' and \\ yields '\'.
          result = ch;
          break;
      }
      return result;
    }

    /// <summary>Parses a unicode category name in braces, like {L} or {Lu}, and returns true on success</summary>
    protected internal bool TryParseUnicodeCat(ref int AIdx, ref TLMDUnicodeCategories ACats, [In] [TLMDString] string AStr)
    {
      TCategoryInfo info = default(TCategoryInfo);
      info.AStr = AStr;
      // In X mode the name scan below stops at ignored chars, so '}' must not be one of them or
      // the category could never close.
      if (this.CompModifier(32) && this.FIgnoredChars.Contains('}'))
        TLMDRegExp.AssertionFailure("Assertion failure");
      // Cleared first because TryGetUnicodeCategory reports failure by leaving ACats empty.
      ACats = default(TLMDUnicodeCategories);
      int index = AIdx;
      ++index;
      // AIdx points at 'p' or 'P'; without a following '{' the method returns false and leaves
      // AIdx untouched, so the caller treats the escape as the letter itself.
      bool hasCategory = index < this.FParseEnd && info.AStr[index - 1] == '{';
      if (hasCategory)
      {
        this.AdvanceParseEx(ref index);
        info.IdentBegin = index;
        info.IdentEnd = index;
        if (this.CompModifier(32))
        {
          // In X mode the name also ends at an ignored char, so "{ L }" yields the name "L" with
          // the spaces skipped around it.
          while (info.IdentEnd < this.FParseEnd && !this.FIgnoredChars.Contains(info.AStr[info.IdentEnd - 1]) && info.AStr[info.IdentEnd - 1] != '}')
            ++info.IdentEnd;
        }
        else
        {
          while (info.IdentEnd < this.FParseEnd && info.AStr[info.IdentEnd - 1] != '}')
            ++info.IdentEnd;
        }
        // Step from the name's last char to the next parse index, skipping ignored chars in X
        // mode; the closing '}' must be there.
        index = info.IdentEnd - 1;
        this.AdvanceParseEx(ref index);
        hasCategory = index < this.FParseEnd && info.IdentBegin < info.IdentEnd && info.AStr[index - 1] == '}' && TLMDRegExp.TryGetUnicodeCategory(ref ACats, ref info);
        // A '{' that does not lead to a known category is an error (132), not a fallback to a
        // plain char.
        if (!hasCategory)
          this.Error(132);
        // On success AIdx rests on '}'.
        AIdx = index;
      }
      return hasCategory;
    }

    /// <summary>Locates an int code like {200} or {:Ok}, or one ended by an ignored char, and resolves it with FCodesResolver.</summary>
    /// <remarks>AIdx is left at the last char of the code, since the caller advances it.</remarks>
    protected internal int ParseIntCode(ref int AIdx, [In] [TLMDString] string AStr)
    {
      int index = AIdx;
      int code = -1;
      bool isValid = index < this.FParseEnd;
      if (isValid)
      {
        // A code is written {name} or as a bare name that runs to the next ignored char.
        bool braced = AStr[index - 1] == '{';
        if (braced)
          this.AdvanceParseEx(ref index);
        string name = "";
        int start = index;
        int cur = index;
        // A backslash makes the next char part of the name, so '}' can appear in a braced name;
        // the backslash itself is dropped. Example: {:Ok} collects the name ":Ok".
        while (cur != this.FParseEnd && (braced ? AStr[cur - 1] != '}' : !this.FIgnoredChars.Contains(AStr[cur - 1])))
        {
          if (AStr[cur - 1] == '\\')
            ++cur;
          if (cur < this.FParseEnd)
          {
            name += AStr[cur - 1].ToString();
            ++cur;
          }
        }
        // A braced name must be non-empty and closed by '}'; a bare name must be non-empty.
        if (braced)
          isValid = cur < this.FParseEnd && start < cur && AStr[cur - 1] == '}';
        else
          isValid = start < cur;
        if (!isValid)
          this.Error(132);
        if (this.FCodesResolver == null)
          this.Error(135);
        if ((name == null ? 0 : name.Length) <= 0)
          TLMDRegExp.AssertionFailure("Assertion failure");
        // A result of -1 counts as unresolved and raises 137 below.
        code = this.FCodesResolver(name);
        // Braced codes leave AIdx on '}', bare ones on the name's last char, matching the callers'
        // habit of advancing afterwards.
        AIdx = braced ? cur : cur - 1;
      }
      // If AIdx was already at the end, code stays -1 and this raises 137 as well.
      isValid = code != -1;
      if (!isValid)
        this.Error(137);
      return code;
    }

    protected internal int InvertCase(int ACh)
    {
      // The user callback wins; otherwise InvertCaseFunction swaps between lower and upper case.
      return this.FInvertCase != null ? this.FInvertCase(ACh) : TLMDRegExp.InvertCaseFunction(TLMDRegExp.fo.mn, ACh);
    }

    protected internal void SetInvertCaseFn(TLMDInvertCaseFunction AInvertCase)
    {
      this.FInvertCase = AInvertCase;
      // The searcher must fold case like the matcher, and literal nodes hold inverted-case copies
      // made at compile time, so the program is invalidated as well.
      this.FBMSearch.FInvertCase = this.FInvertCase;
      this.InvalidateProgramm();
    }

    protected internal bool IsProgrammOk()
    {
      bool isOk = false;
      // Modifiers changed after the last compile make the program stale; FProgModifiers is the
      // snapshot taken then.
      if (this.FModifiers != this.FProgModifiers)
        this.InvalidateProgramm();
      // Compile raises on an empty expression or bad syntax, so those cases throw instead of
      // returning false.
      if (this.FProgrammFirst == null)
        this.Compile();
      if (this.FProgrammFirst != null)
        isOk = true;
      return isOk;
    }

    [return: TLMDString]
    protected internal string GetExpression()
    {
      return this.FExpr;
    }

    protected internal void SetExpression([In] [TLMDString] string s)
    {
      // Comparison is ordinal with null treated as empty; an equal string is compiled again only
      // if the previous attempt did not succeed.
      if (!TLMDRegExp.SameStr(s, this.FExpr) || !this.FExprIsCompiled)
      {
        this.FExprIsCompiled = false;
        this.FExpr = s;
        // An empty expression is stored without compiling; 1003 is raised only once Compile runs
        // or the program is needed.
        if (!string.IsNullOrEmpty(this.FExpr))
          this.Compile();
      }
    }

    [return: TLMDString]
    protected internal string GetModifierStr()
    {
      string Str = "-";
      if (this.ModifierI)
        Str = "i" + Str;
      else
        Str += "i";
      if (this.ModifierS)
        Str = "s" + Str;
      else
        Str += "s";
      if (this.ModifierG)
        Str = "g" + Str;
      else
        Str += "g";
      if (this.ModifierM)
        Str = "m" + Str;
      else
        Str += "m";
      if (this.ModifierX)
        Str = "x" + Str;
      else
        Str += "x";
      // Only when every listed modifier is on does the string end in '-', which is then dropped,
      // giving "xmgsi". A and C are not shown.
      if (Str[Str.Length - 1] == '-')
        Str = Str.Substring(0, Str.Length - 1);
      return Str;
    }

    /// <summary>
    /// Applies the letters in the 1-based inclusive range AStart..AEnd to AModifiersInt; letters
    /// before a '-' set their bit and letters after it clear it, so "i-s" sets bit 1 and clears bit
    /// 4.
    /// </summary>
    protected internal bool ParseModifiersStr([In] [TLMDString] string AStr, int AStart, int AEnd, ref int AModifiersInt)
    {
      bool isKnown = true;
      bool Set = true;
      int modifierBit = 0;
      for (int index = AStart; index <= AEnd; ++index)
      {
        char ch = AStr[index - 1];
        // A '-' affects every letter after it; a second '-' changes nothing.
        if (ch == '-')
        {
          Set = false;
          continue;
        }
        if ("iI".IndexOf(ch) >= 0)
        {
          // I, S, G and M raise 139 while the compile-time modifiers include codes mode; X is
          // accepted there.
          this.CheckNotInCodesMode("Modifier: i or I");
          modifierBit = 1;
        }
        else if ("sS".IndexOf(ch) >= 0)
        {
          this.CheckNotInCodesMode("Modifier: s or S");
          modifierBit = 4;
        }
        else if ("gG".IndexOf(ch) >= 0)
        {
          this.CheckNotInCodesMode("Modifier: g or G");
          modifierBit = 8;
        }
        else if ("mM".IndexOf(ch) >= 0)
        {
          this.CheckNotInCodesMode("Modifier: m or M");
          modifierBit = 16;
        }
        else if ("xX".IndexOf(ch) >= 0)
          modifierBit = 32;
        else
        {
          // An unknown letter stops the scan and returns false, but bits already changed stay
          // changed in AModifiersInt.
          isKnown = false;
          break;
        }
        if (Set)
          AModifiersInt |= modifierBit;
        else
          AModifiersInt &= ~modifierBit;
      }
      return isKnown;
    }

    protected internal void SetModifierStr([In] [TLMDString] string AModifiers)
    {
      // Invalidated before parsing too, so the program is already dropped if an error is raised
      // below.
      this.InvalidateProgramm();
      // A null or empty string parses as nothing and leaves FModifiers unchanged.
      if (!this.ParseModifiersStr(AModifiers, 1, AModifiers == null ? 0 : AModifiers.Length, ref this.FModifiers))
        this.Error(1013);
      this.InvalidateProgramm();
    }

    protected internal bool GetModifier(int AIndex)
    {
      int modifierBit = 0;
      // Maps the property index to its bit; index 2 has no bit and, like any unknown index, raises
      // 1013.
      switch (AIndex)
      {
        case 1:
          modifierBit = 1;
          break;
        case 3:
          modifierBit = 4;
          break;
        case 4:
          modifierBit = 8;
          break;
        case 5:
          modifierBit = 16;
          break;
        case 6:
          modifierBit = 32;
          break;
        case 7:
          modifierBit = 64;
          break;
        case 8:
          modifierBit = 128;
          break;
        default:
          this.Error(1013);
          break;
      }
      return (this.FModifiers & modifierBit) != 0;
    }

    protected internal void SetModifier(int AIndex, bool ASet)
    {
      int modifierBit = 0;
      // Invalidated first, so even a refused change below leaves the program to be rebuilt.
      this.InvalidateProgramm();
      switch (AIndex)
      {
        case 1:
          modifierBit = 1;
          break;
        case 3:
          modifierBit = 4;
          break;
        case 4:
          modifierBit = 8;
          break;
        case 5:
          modifierBit = 16;
          break;
        case 6:
          modifierBit = 32;
          break;
        case 7:
          modifierBit = 64;
          break;
        case 8:
          modifierBit = 128;
          break;
        default:
          this.Error(1013);
          break;
      }
      // Codes mode (bit 128) combines only with G, X and A: the mask -233 keeps every bit except
      // 8, 32, 64 and 128, so setting or clearing C raises 140 when I, S, M, bit 2 or any bit from
      // 256 up is set.
      if (modifierBit == 128)
      {
        if ((this.FModifiers & -233) != 0)
          this.Error(140);
      }
      else if (modifierBit != 32 && this.ModifierC)
        this.Error(140);
      if (ASet)
        this.FModifiers |= modifierBit;
      else
        this.FModifiers &= ~modifierBit;
      this.InvalidateProgramm();
    }

    protected internal void CheckInCodesMode([In] [TLMDString] string AConstruct)
    {
      // Looks at the compile-time modifiers, so inline modifier groups count as well.
      if (!this.CompModifier(128))
        this.Error(138);
    }

    protected internal void CheckNotInCodesMode([In] [TLMDString] string AConstruct)
    {
      // Raises 139 for constructs that work on chars while codes mode is in force.
      if (this.CompModifier(128))
        this.Error(139);
    }

    protected internal virtual void Error(int AErrorID, int AErrPos = -1)
    {
      // -1 means "use the current parse position", so compile errors report where parsing stopped.
      if (AErrPos == -1)
        AErrPos = this.CompilerErrorPos;
      // Stored before throwing so LastError still returns the code after the exception has been
      // caught.
      this.FLastError = AErrorID;
      ELMDRegExprError zalnetorRegExprError;
      // Codes below 1000 are pattern errors and get the position appended, as in "<message> (pos:
      // 5)"; codes from 1000 up carry the message alone.
      if (AErrorID < 1000)
        zalnetorRegExprError = new ELMDRegExprError(Borland.Vcl.SysUtils.Unit.Format("%s (pos: %d)", new object[2]
        {
          this.ErrorMsg(AErrorID),
          AErrPos
        }));
      else
        zalnetorRegExprError = new ELMDRegExprError(this.ErrorMsg(AErrorID));
      zalnetorRegExprError.ErrorCode = AErrorID;
      zalnetorRegExprError.CompilerErrorPos = AErrPos;
      // Always throws here, so callers continue past Error only if an override returns.
      throw zalnetorRegExprError;
    }

    /// <summary>Compiles the regular expression string to the node program. On syntax errors ELMDRegExprError is raised</summary>
    /// <returns>False, if expression is incorrect</returns>
    protected internal bool CompileRegExpr()
    {
      bool isCompiled = false;
      // Until parsing starts FParse is -1, so the empty-expression error reports position -1.
      this.FParse = -1;
      try
      {
        this.InvalidateProgramm();
        if (string.IsNullOrEmpty(this.Expression))
          this.Error(100);
        // Both snapshots start from the API modifiers; FCompModifiers then changes with inline
        // groups while FProgModifiers stays.
        this.FProgModifiers = this.FModifiers;
        this.FCompModifiers = this.FModifiers;
        // One past the last 1-based index, so "ab" gives 3.
        this.FParseEnd = (this.FExpr == null ? 0 : this.FExpr.Length) + 1;
        // Slot 0 is the whole match, so the first capturing group gets number 1.
        this.FSubexpCount = 1;
        // Starting at 0 and advancing lands on index 1, or on the first non-ignored char in X and
        // codes modes.
        this.FParse = 0;
        this.AdvanceParse();
        // -1 asks ParseReg to parse the whole expression and finish it with the end node.
        if (this.ParseReg(-1, ref this.FCompiledFlags) == null)
        {
          this.InvalidateProgramm();
          return isCompiled;
        }
        // Comment nodes stood in for (?#...), inline modifier groups and X-mode white space; they
        // are unlinked before any matching.
        TLMDRegExp.RemoveCommentNodes(this);
        Array.Resize(ref this.FStartp, this.FSubexpCount);
        Array.Resize(ref this.FEndp, this.FSubexpCount);
        // PrepareVarsOpts runs here only for patterns without $n variables.
        if (!this.HasVariables())
          this.PrepareVarsOpts();
        isCompiled = true;
      }
      finally
      {
        // Runs after the early return and after exceptions too, so a failed compile is never
        // marked as compiled and never keeps a partial program.
        if (!isCompiled)
          this.InvalidateProgramm();
        this.FExprIsCompiled = isCompiled;
      }
      return isCompiled;
    }

    /// <summary>
    /// Follows NextOp links from ALinkTo to the last node of that chain and links ANode after it;
    /// ALinkTo must not be null.
    /// </summary>
    protected internal void Tail(TLMDRegexNode ALinkTo, TLMDRegexNode ANode)
    {
      TLMDRegexNode nextOp;
      TLMDRegexNode node = ALinkTo;
      while (true)
      {
        nextOp = node.NextOp;
        if (nextOp != null)
          node = nextOp;
        else
          break;
      }
      node.NextOp = ANode;
    }

    protected internal void OpTail(TLMDRegexNode ALinkTo, TLMDRegexNode ANode)
    {
      // Only branch nodes have a body to extend; for any other node, or null, nothing happens.
      if (ALinkTo == null || ALinkTo.Op != '\x0006')
        return;
      // A branch's body starts at its emission-order successor, so the end of that body chain gets
      // linked to ANode.
      this.Tail(ALinkTo.NextNode, ANode);
    }

    /// <summary>
    /// Every node joins the emission-order list; an operator's operand is its NextNode in that
    /// list, while control flow runs through NextOp, which callers set with Tail.
    /// </summary>
    protected internal TLMDRegexNode EmitNode(char AOp)
    {
      TLMDRegexNode node = new TLMDRegexNode(AOp);
      if (this.FProgrammFirst == null)
        this.FProgrammFirst = node;
      if (this.FProgrammLast != null)
        this.FProgrammLast.NextNode = node;
      node.PrevNode = this.FProgrammLast;
      node.NextNode = null;
      this.FProgrammLast = node;
      return node;
    }

    /// <summary>
    /// Places a new operator physically in front of AOpnd so AOpnd becomes its operand (NextNode),
    /// and hands the new node back through AOpnd. AOpnd must have a predecessor, which holds
    /// because ParseBranch emits a branch node before any piece; NextOp of the new node is left for
    /// Tail to set.
    /// </summary>
    protected internal void InsertOperator(char AOp, ref TLMDRegexNode AOpnd)
    {
      TLMDRegexNode node = new TLMDRegexNode(AOp);
      node.PrevNode = AOpnd.PrevNode;
      node.NextNode = AOpnd;
      node.PrevNode.NextNode = node;
      node.NextNode.PrevNode = node;
      AOpnd = node;
    }

    protected internal int ParseNumExpr(int AStart, int AEnd)
    {
      int value = 0;
      // At most 8 digits are accepted, which keeps the value inside int.
      if ((AEnd - AStart + 1) > 8)
        this.Error(122);
      // Digits are read from 1-based FExpr: "12" gives 1 * 10 + 2 = 12; an empty range gives 0.
      if (AStart <= AEnd)
      {
        do
        {
          value = value * 10 + ((int) this.FExpr[AStart - 1] - 48);
          ++AStart;
        }
        while (AStart <= AEnd);
      }
      if (value > 2147483646 || value < 0)
        this.Error(122);
      return value;
    }

    /// <summary>
    /// AParenNo -1 parses the whole expression, ending it with the end node; 0 parses a
    /// non-capturing group, and any other value a capturing group that takes the next number.
    /// AFlagp keeps bit 1 only if no alternative can match empty, and collects bit 4 from the
    /// alternatives.
    /// </summary>
    protected internal TLMDRegexNode ParseReg(int AParenNo, ref int AFlagp)
    {
      AFlagp = 1;
      TLMDRegexNode branch;
      TLMDRegexNode result;
      TLMDRegexNode ender;
      int parenNo = 0;
      int flags = 0;
      int savedModifiers = this.FCompModifiers;
      if (AParenNo != -1)
      {
        // Groups are numbered up to 15: slots 0..15 make the 16 that SubExpMaxCount reports.
        if (this.FSubexpCount >= 16)
          this.Error(102);
        if (AParenNo != 0)
        {
          parenNo = this.FSubexpCount;
          ++this.FSubexpCount;
          // The open op is '(' plus the group number, so group 1 opens with ')', and the close op
          // is '8' plus the number; MatchPrim decodes both ranges back to the number.
          result = this.EmitNode((char) (40 + parenNo));
        }
        else
          result = this.EmitNode('(');
      }
      else
        result = (TLMDRegexNode) null;
      branch = this.ParseBranch(ref flags);
      if (branch == null)
        return (TLMDRegexNode) null;
      // A group's open node leads by NextOp to its first branch; at the top level the first branch
      // is itself the result.
      if (result != null)
        this.Tail(result, branch);
      else
        result = branch;
      if ((flags & 1) == 0)
        AFlagp &= -2;
      AFlagp |= flags & 4;
      // Each further alternative is appended to the NextOp chain of branch nodes, which MatchPrim
      // walks to try them in order.
      while (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] == '|')
      {
        this.AdvanceParse();
        branch = this.ParseBranch(ref flags);
        if (branch == null)
          return (TLMDRegexNode) null;
        this.Tail(result, branch);
        if ((flags & 1) == 0)
          AFlagp &= -2;
        AFlagp |= flags & 4;
      }
      if (AParenNo != -1)
      {
        if (AParenNo != 0)
          ender = this.EmitNode((char) (56 + parenNo));
        else
          ender = this.EmitNode('8');
      }
      else
        ender = this.EmitNode('\0');
      // The closing node goes after the last branch in the chain.
      this.Tail(result, ender);
      branch = result;
      // Each branch body is then linked to the closing node, so every alternative continues with
      // whatever follows the group.
      while (branch != null)
      {
        this.OpTail(branch, ender);
        branch = branch.NextOp;
      }
      if (AParenNo != -1)
      {
        // A group must end at ')', which is consumed here; otherwise 103.
        if (this.FParse >= this.FParseEnd || this.FExpr[this.FParse - 1] != ')')
          this.Error(103);
        else
          this.AdvanceParse();
      }
      // At the top level any text left means a stray ')' (104) or some other unparsed text (105).
      if (AParenNo == -1 && this.FParse < this.FParseEnd)
      {
        if (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] == ')')
          this.Error(104);
        else
          this.Error(105);
      }
      // Inline modifiers set inside this group end with it.
      this.FCompModifiers = savedModifiers;
      return result;
    }

    /// <summary>
    /// Parses one alternative as a run of pieces. The returned branch node reaches its first piece
    /// through NextNode, and later pieces are chained with Tail. An empty alternative, as in "a|",
    /// gets an empty node as body so MatchPrim always has something to step into.
    /// </summary>
    protected internal TLMDRegexNode ParseBranch(ref int AFlagp)
    {
      AFlagp = 0;
      TLMDRegexNode latest;
      TLMDRegexNode result = this.EmitNode('\x0006');
      TLMDRegexNode chain = (TLMDRegexNode) null;
      int flags = 0;
      while (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] != '|' && this.FExpr[this.FParse - 1] != ')')
      {
        latest = this.ParsePiece(ref flags);
        if (latest == null)
          return (TLMDRegexNode) null;
        // Bit 1 is kept if any piece must consume input; bit 4 comes from the first piece only.
        AFlagp |= flags & 1;
        if (chain == null)
          AFlagp |= flags & 4;
        else if (!object.Equals(chain, latest))
          this.Tail(chain, latest);
        chain = latest;
      }
      if (chain == null)
        this.EmitNode('\t');
      return result;
    }

    /// <summary>
    /// Parses an atom and an optional *, +, ? or {n,m} quantifier and builds the nodes that run it.
    /// Atoms flagged simple (bit 2) match exactly one char and use one repeat node counted by
    /// RegRepeat; other atoms need branch loops or a loop-entry/loop-node pair.
    /// </summary>
    protected internal TLMDRegexNode ParsePiece(ref int AFlagp)
    {
      TPieceInfo info = default(TPieceInfo);
      int flags = 0;
      info.Result = this.ParseAtom(ref flags);
      if (info.Result == null)
        return info.Result;
      // op is the char right after the atom; nextChar is the one after that, used to spot a lazy
      // '?'.
      char op = this.FParse < this.FParseEnd ? this.FExpr[this.FParse - 1] : '\0';
      int next = this.NextParse();
      char nextChar = next < this.FParseEnd ? this.FExpr[next - 1] : '\0';
      if (op != '*' && op != '+' && op != '?' && op != '{')
      {
        AFlagp = flags;
        return info.Result;
      }
      // *, + and {} on an operand that may match empty could repeat forever without consuming, so
      // they raise 106; '?' is allowed.
      if ((flags & 1) == 0 && op != '?')
        this.Error(106);
      bool nonGreedyMark = nextChar == '?';
      // A quantifier is lazy when followed by '?' or whenever modifier G is off.
      bool nonGreedy = nonGreedyMark || !this.CompModifier(8);
      switch (op)
      {
        case '*':
          AFlagp = 4;
          if ((flags & 2) == 0)
          {
            if (nonGreedy)
              TLMDRegExp.EmitComplexBraces(this, ref info, 0, 2147483646, nonGreedy);
            else
            {
              // Complex greedy star: a branch in front of the operand, a back node after it that
              // leads back to the branch, and a second branch to an empty node, so one more
              // operand match is tried before the empty way out.
              this.InsertOperator('\x0006', ref info.Result);
              this.OpTail(info.Result, this.EmitNode('\a'));
              this.OpTail(info.Result, info.Result);
              this.Tail(info.Result, this.EmitNode('\x0006'));
              this.Tail(info.Result, this.EmitNode('\t'));
            }
          }
          else
          {
            // A one-char operand needs a single repeat node; the first op is the lazy star, the
            // second the greedy one.
            if (nonGreedy)
              info.TheOp = '\x001E';
            else
              info.TheOp = '\n';
            this.InsertOperator(info.TheOp, ref info.Result);
          }
          if (nonGreedyMark)
            ++this.FParse;
          break;
        case '+':
          AFlagp = 5;
          if ((flags & 2) == 0)
          {
            if (nonGreedy)
              TLMDRegExp.EmitComplexBraces(this, ref info, 1, 2147483646, nonGreedy);
            else
            {
              // Complex greedy plus: the operand comes first, then a branch that either loops back
              // to it through a back node or continues through an empty node, so at least one
              // match is required.
              info.NextNode = this.EmitNode('\x0006');
              this.Tail(info.Result, info.NextNode);
              this.Tail(this.EmitNode('\a'), info.Result);
              this.Tail(info.NextNode, this.EmitNode('\x0006'));
              this.Tail(info.Result, this.EmitNode('\t'));
            }
          }
          else
          {
            // Lazy and greedy single-node plus ops, the same scheme as for the star.
            if (nonGreedy)
              info.TheOp = '\x001F';
            else
              info.TheOp = '\v';
            this.InsertOperator(info.TheOp, ref info.Result);
          }
          if (nonGreedyMark)
            ++this.FParse;
          break;
        case '?':
          AFlagp = 0;
          // A lazy '?' is built as braces {0,1}.
          if (nonGreedy)
          {
            if ((flags & 2) == 0)
              TLMDRegExp.EmitComplexBraces(this, ref info, 0, 1, nonGreedy);
            else
              TLMDRegExp.EmitSimpleBraces(this, ref info, 0, 1, nonGreedy);
          }
          else
          {
            // Greedy '?': a branch whose first alternative is the operand and whose second is
            // empty; both reach the same empty node afterwards.
            this.InsertOperator('\x0006', ref info.Result);
            this.Tail(info.Result, this.EmitNode('\x0006'));
            info.NextNode = this.EmitNode('\t');
            this.Tail(info.Result, info.NextNode);
            this.OpTail(info.Result, info.NextNode);
          }
          if (nonGreedyMark)
            ++this.FParse;
          break;
        case '{':
          // Kept so brace errors report the position of '{'.
          int braceStart = this.FParse;
          ++this.FParse;
          int numStart = this.FParse;
          while (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] >= '0' && this.FExpr[this.FParse - 1] <= '9')
            ++this.FParse;
          char ch = this.FParse < this.FParseEnd ? this.FExpr[this.FParse - 1] : '\0';
          // The minimum needs at least one digit and must be followed by '}' or ','.
          if (numStart == this.FParse || ch != '}' && ch != ',')
          {
            this.FParse = braceStart;
            AFlagp = flags;
            this.Error(129);
          }
          int braceMin = this.ParseNumExpr(numStart, this.FParse - 1);
          int braceMax;
          if (ch == ',')
          {
            ++this.FParse;
            numStart = this.FParse;
            while (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] >= '0' && this.FExpr[this.FParse - 1] <= '9')
              ++this.FParse;
            ch = this.FParse < this.FParseEnd ? this.FExpr[this.FParse - 1] : '\0';
            if (ch != '}')
            {
              this.FParse = braceStart;
              AFlagp = flags;
              this.Error(129);
            }
            // "{n,}" gets 2146483646... no maximum: 2147483646 serves as unbounded, the same bound
            // the star and plus constructs use. Example: {2,5} gives 2 and 5, {3} gives 3 and 3.
            braceMax = numStart == this.FParse ? 2147483646 : this.ParseNumExpr(numStart, this.FParse - 1);
          }
          else
            braceMax = braceMin;
          // {5,2} raises 124.
          if (braceMin > braceMax)
            this.Error(124);
          if (braceMin > 0)
            AFlagp = 0;
          if (braceMax > 0)
            AFlagp = AFlagp | 1 | 4;
          next = this.NextParse();
          nonGreedyMark = next < this.FParseEnd && this.FExpr[next - 1] == '?';
          nonGreedy = nonGreedyMark || !this.CompModifier(8);
          // Simple operands get one counted repeat node; others get a loop-entry and loop node
          // pair.
          if ((flags & 2) != 0)
            TLMDRegExp.EmitSimpleBraces(this, ref info, braceMin, braceMax, nonGreedy);
          else
            TLMDRegExp.EmitComplexBraces(this, ref info, braceMin, braceMax, nonGreedy);
          if (nonGreedyMark)
            ++this.FParse;
          break;
        default:
          this.Error(114);
          break;
      }
      // FParse sits on the quantifier's last char ('*', '+', '?' or '}'); step past it.
      this.AdvanceParse();
      char following = this.FParse < this.FParseEnd ? this.FExpr[this.FParse - 1] : '\0';
      // A second quantifier right after the first, as in "a**" or "a{2}*", raises 107.
      if (following == '*' || following == '+' || following == '?' || following == '{')
        this.Error(107);
      return info.Result;
    }

    /// <summary>
    /// Parses one atom at FParse, emits its nodes and leaves FParse after it. AFlagp gets bit 1
    /// when the atom always consumes input and bit 2 when it matches exactly one char, which lets
    /// ParsePiece use the one-node repeat forms.
    /// </summary>
    protected internal TLMDRegexNode ParseAtom(ref int AFlagp)
    {
      TAtomInfo info = default(TAtomInfo);
      int subFlags = 0;
      int[] exactStr = null;
      TLMDUnicodeCategories cats = default(TLMDUnicodeCategories);
      int catStart;
      int next;
      int len;
      AFlagp = 0;
      // The class scratch set is cleared for every atom, bracket class or not.
      this.FRangeSet.Clear();
      if (this.FParse >= this.FParseEnd)
        TLMDRegExp.AssertionFailure("Assertion failure");
      char ch = this.FExpr[this.FParse - 1];
      ++this.FParse;
      switch (ch)
      {
        // These chars cannot start an atom; ParseBranch stops before '|' and ')', so reaching them
        // here is an internal error (114).
        case '\0':
        case ')':
        case '|':
          this.Error(114);
          break;
        // A quantifier with nothing before it, as in "*a", raises 115.
        case '*':
        case '+':
        case '?':
          this.Error(115);
          break;
        case '^':
          // '^' matches only at the window start unless M is on, codes mode is off and some line
          // separator or separator pair is defined; then it also matches at line starts.
          if (!this.CompModifier(16) || this.CompModifier(128) || string.IsNullOrEmpty(this.FLineSeparators) && !this.FLinePairedSeparatorAssigned)
            info.Result = this.EmitNode('\x0001');
          else
            info.Result = this.EmitNode('"');
          break;
        case '$':
          // In X mode "$0".."$9" is a variable: a literal node registered in FVariablesList whose
          // placeholder text is replaced by FetchVariables.
          int varId = this.FParse < this.FParseEnd ? this.FExpr[this.FParse - 1] - 48 : -1;
          if (this.CompModifier(32) && varId >= 0 && varId <= 9)
          {
            info.Result = TLMDRegExp.EmitExactlyChar(this, ref info, ref AFlagp, 0);
            info.Result.ExactVarId = varId;
            this.FVariablesList.Add((object) info.Result);
            ++this.FParse;
          }
          else if (!this.CompModifier(16) || this.CompModifier(128) || string.IsNullOrEmpty(this.FLineSeparators) && !this.FLinePairedSeparatorAssigned)
            info.Result = this.EmitNode('\x0002');
          else
            info.Result = this.EmitNode('#');
          break;
        case '.':
          // With S on or in codes mode '.' matches any char; otherwise it uses the op that refuses
          // line separators. Only the first form is flagged simple.
          if (this.CompModifier(4) || this.CompModifier(128))
          {
            info.Result = this.EmitNode('\x0003');
            AFlagp = AFlagp | 1 | 2;
          }
          else
          {
            info.Result = this.EmitNode('$');
            AFlagp |= 1;
          }
          break;
        case '(':
          // Once a (?: or (?= group is seen, modifier 256 stays set in FCompModifiers until this
          // group ends, so every plain group inside it is compiled as non-capturing; the enclosing
          // group's modifiers are given back after it.
          if (this.FParse < this.FParseEnd - 1 && this.FExpr[this.FParse - 1] == '?' && (this.FExpr[this.FParse + 1 - 1] == ':' || this.FExpr[this.FParse + 1 - 1] == '=') || this.CompModifier(256))
          {
            int outerModifiers = this.FCompModifiers;
            this.FCompModifiers |= 256;
            // Only "?=" and "?:" are consumed here; a group entered just because the non-capturing
            // bit is set starts directly with its content.
            bool lookAhead = this.FParse < this.FParseEnd - 1 && this.FExpr[this.FParse + 1 - 1] == '=';
            bool nonCapturing = this.FParse < this.FParseEnd - 1 && this.FExpr[this.FParse + 1 - 1] == ':';
            if (lookAhead || nonCapturing)
              this.FParse += 2;
            info.Result = this.ParseReg(0, ref subFlags);
            this.FCompModifiers = outerModifiers;
            if (info.Result == null)
              return (TLMDRegexNode) null;
            // The lookahead op is inserted in front of the group, making the group its body.
            if (lookAhead)
              this.InsertOperator('\'', ref info.Result);
            AFlagp |= subFlags & 5;
          }
          else if (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] == '?')
          {
            // "(?#...)" runs to the next ')' with no nesting, so "(?#a(b)c)" ends at the first
            // ')'; an unclosed comment raises 125.
            if (this.FParse + 1 < this.FParseEnd && this.FExpr[this.FParse + 1 - 1] == '#')
            {
              this.FParse += 2;
              while (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] != ')')
                ++this.FParse;
              if (this.FParse >= this.FParseEnd)
                this.Error(125);
              this.AdvanceParse();
              info.Result = this.EmitNode('\x0013');
            }
            else
            {
              // "(?is-m)" changes FCompModifiers for the rest of the enclosing group, since
              // ParseReg restores them at its end; an unclosed group or unknown letter raises 127.
              ++this.FParse;
              int index = this.FParse;
              while (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] != ')')
                ++this.FParse;
              if (this.FParse >= this.FParseEnd || !this.ParseModifiersStr(this.FExpr, index, this.FParse - 1, ref this.FCompModifiers))
                this.Error(127);
              this.AdvanceParse();
              info.Result = this.EmitNode('\x0013');
            }
          }
          else
          {
            // A plain '(' opens a capturing group with the next free number.
            info.Result = this.ParseReg(1, ref subFlags);
            if (info.Result == null)
              return (TLMDRegexNode) null;
            AFlagp |= subFlags & 5;
          }
          break;
        case '[':
          // The negated and case-insensitive forms are chosen up front; EmitRangeC may still
          // replace the node's op when the class closes.
          if (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] == '^')
          {
            if (this.CompModifier(1))
              info.Result = TLMDRegExp.OpenRange(ref info, this, '\x0016');
            else
              info.Result = TLMDRegExp.OpenRange(ref info, this, '\x0005');
            ++this.FParse;
          }
          else if (this.CompModifier(1))
            info.Result = TLMDRegExp.OpenRange(ref info, this, '\x0015');
          else
            info.Result = TLMDRegExp.OpenRange(ref info, this, '\x0004');
          // No interval can start until a single char has been read, so a leading '-' is a member.
          info.CanBeRange = false;
          // A ']' right after "[" or "[^" is a member, not the end: "[]a]" holds ']' and 'a'.
          if (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] == ']')
          {
            this.CheckNotInCodesMode("Range special case: []-a] -> ']' .. 'a'");
            TLMDRegExp.EmitRangeBegin(this, ref info, this.FExpr[this.FParse - 1]);
            ++this.FParse;
          }
          // Stepping back and advancing again skips any ignored chars at the current spot in X
          // mode.
          --this.FParse;
          this.AdvanceParse();
          while (this.FParse < this.FParseEnd && this.FExpr[this.FParse - 1] != ']')
          {
            next = this.NextParse();
            // '-' forms an interval only between a single char and a following char other than
            // ']'; "[a-]" keeps '-' as a member.
            if (this.FExpr[this.FParse - 1] == '-' && next < this.FParseEnd && this.FExpr[next - 1] != ']' && info.CanBeRange)
            {
              this.FParse = next;
              info.RangeEnd = (int) this.FExpr[this.FParse - 1];
              // An escaped interval end such as in "[a-\n]" is decoded; in codes mode the end is
              // read as a code instead.
              if (info.RangeEnd == 92)
              {
                next = this.NextParse();
                // In "[a-\d]" the '-' is taken literally (45 is '-'), and the loop continues at
                // the backslash to read \d as a class member.
                if (next < this.FParseEnd && "dDsSwWpP".IndexOf(this.FExpr[next - 1]) >= 0)
                {
                  this.CheckNotInCodesMode("Ranges special case: [a - \\s] or [a - \\w] etc.");
                  TLMDRegExp.EmitRangeC(this, ref info, 45);
                  continue;
                }
                // Moves onto the escape letter, where UnQuoteEscapedChar expects AIdx.
                ++this.FParse;
                info.RangeEnd = TLMDRegExp.UnQuoteEscapedChar(this, ref this.FParse, this.FExpr, this.FParseEnd);
              }
              else if (this.CompModifier(128))
                info.RangeEnd = this.ParseIntCode(ref this.FParse, this.FExpr);
              // "[z-a]" raises 109.
              if (info.RangeBeg > info.RangeEnd)
                this.Error(109);
              TLMDRegExp.EmitRangeInterval(ref info, this, info.RangeBeg, info.RangeEnd);
              // Interval members mark the class as a full set through EmitRangeInterval.
              this.AdvanceParse();
            }
            else
            {
              // Any other member ends the chance of an interval until EmitRangeBegin allows it
              // again for a plain char.
              info.CanBeRange = false;
              if (this.FExpr[this.FParse - 1] == '\\')
              {
                // Step onto the escape letter; a backslash at the pattern's end raises 110.
                ++this.FParse;
                if (this.FParse >= this.FParseEnd)
                  this.Error(110);
                switch (this.FExpr[this.FParse - 1])
                {
                  case 'd':
                    this.CheckNotInCodesMode("Range member: \\d");
                    TLMDRegExp.EmitDigitRange(ref info, this);
                    break;
                  case 'w':
                    this.CheckNotInCodesMode("Range member: \\w");
                    TLMDRegExp.EmitWordRange(ref info, this);
                    break;
                  case 's':
                    this.CheckNotInCodesMode("Range member: \\s");
                    TLMDRegExp.EmitSpaceRange(ref info, this);
                    break;
                  // Negated class escapes cannot be merged into a set (130).
                  case 'D':
                  case 'S':
                  case 'W':
                    this.CheckNotInCodesMode("Range member: \\S or D or \\W");
                    this.Error(130);
                    break;
                  case 'P':
                  case 'p':
                    this.CheckNotInCodesMode("Range member: unicode category: \\P{..} or \\p{..}");
                    catStart = this.FParse;
                    // Without braces, \p and \P stand for the letters themselves.
                    if (this.TryParseUnicodeCat(ref this.FParse, ref cats, this.FExpr))
                    {
                      // \P{..} takes the complement of the named categories within the full
                      // category set.
                      if (this.FExpr[catStart - 1] == 'P')
                        cats = (TLMDUnicodeCategories) ((uint) Unit.FullUnicodeCatSet & ~(uint) cats);
                      TLMDRegExp.EmitRangeCategories(ref info, this, cats);
                    }
                    else
                      TLMDRegExp.EmitRangeBegin(this, ref info, this.UnQuoteChar(ref this.FParse, this.FExpr, this.FParseEnd));
                    break;
                  default:
                    TLMDRegExp.EmitRangeBegin(this, ref info, TLMDRegExp.UnQuoteEscapedChar(this, ref this.FParse, this.FExpr, this.FParseEnd));
                    break;
                }
              }
              else if (this.CompModifier(128))
                TLMDRegExp.EmitRangeBegin(this, ref info, this.ParseIntCode(ref this.FParse, this.FExpr));
              else
                TLMDRegExp.EmitRangeBegin(this, ref info, (int) this.FExpr[this.FParse - 1]);
              this.AdvanceParse();
            }
          }
          // Closing the class picks the tiny-set op or the full set op depending on the member
          // count.
          TLMDRegExp.EmitRangeC(this, ref info, -1);
          // A class must end at ']' (113).
          if (this.FParse >= this.FParseEnd || this.FExpr[this.FParse - 1] != ']')
            this.Error(113);
          this.AdvanceParse();
          // Every class matches exactly one char, so it is flagged non-empty and simple.
          AFlagp = AFlagp | 1 | 2;
          break;
        case '\\':
          // A backslash at the pattern's end raises 116.
          if (this.FParse >= this.FParseEnd)
            this.Error(116);
          switch (this.FExpr[this.FParse - 1])
          {
            case 'b':
              this.CheckNotInCodesMode("\\b");
              info.Result = this.EmitNode('%');
              break;
            case 'B':
              this.CheckNotInCodesMode("\\B");
              info.Result = this.EmitNode('&');
              break;
            case 'A':
              // \A and \Z ignore M and match only at the window start and end.
              info.Result = this.EmitNode('\x0001');
              break;
            case 'Z':
              info.Result = this.EmitNode('\x0002');
              break;
            case 'd':
              this.CheckNotInCodesMode("Anydigit: \\d");
              info.Result = this.EmitNode('\f');
              AFlagp = AFlagp | 1 | 2;
              break;
            case 'D':
              this.CheckNotInCodesMode("Notdigit: \\d");
              info.Result = this.EmitNode('\r');
              AFlagp = AFlagp | 1 | 2;
              break;
            case 's':
              this.CheckNotInCodesMode("Anyspace: \\s");
              // \s, \S, \w and \W build the same nodes as the classes "[\s]", "[^\s]", "[\w]" and
              // "[^\w]".
              info.Result = TLMDRegExp.OpenRange(ref info, this, '\x0004');
              TLMDRegExp.EmitSpaceRange(ref info, this);
              TLMDRegExp.EmitRangeC(this, ref info, -1);
              AFlagp = AFlagp | 1 | 2;
              break;
            case 'S':
              this.CheckNotInCodesMode("Notspace: \\d");
              info.Result = TLMDRegExp.OpenRange(ref info, this, '\x0005');
              TLMDRegExp.EmitSpaceRange(ref info, this);
              TLMDRegExp.EmitRangeC(this, ref info, -1);
              AFlagp = AFlagp | 1 | 2;
              break;
            case 'w':
              this.CheckNotInCodesMode("Word symbol: \\w");
              info.Result = TLMDRegExp.OpenRange(ref info, this, '\x0004');
              TLMDRegExp.EmitWordRange(ref info, this);
              TLMDRegExp.EmitRangeC(this, ref info, -1);
              AFlagp = AFlagp | 1 | 2;
              break;
            case 'W':
              this.CheckNotInCodesMode("Non-word symbol: \\W");
              info.Result = TLMDRegExp.OpenRange(ref info, this, '\x0005');
              TLMDRegExp.EmitWordRange(ref info, this);
              TLMDRegExp.EmitRangeC(this, ref info, -1);
              AFlagp = AFlagp | 1 | 2;
              break;
            case 'P':
            case 'p':
              catStart = this.FParse;
              this.CheckNotInCodesMode("Unicode category: \\p or \\P");
              // Without braces, \p and \P fall back to an escaped letter.
              if (this.TryParseUnicodeCat(ref this.FParse, ref cats, this.FExpr))
              {
                info.Result = TLMDRegExp.OpenRange(ref info, this, '\x0004');
                if (this.FExpr[catStart - 1] == 'P')
                  cats = (TLMDUnicodeCategories) ((uint) Unit.FullUnicodeCatSet & ~(uint) cats);
                TLMDRegExp.EmitRangeCategories(ref info, this, cats);
                TLMDRegExp.EmitRangeC(this, ref info, -1);
                AFlagp = AFlagp | 1 | 2;
              }
              else
                info.Result = TLMDRegExp.EmitExactlyChar(this, ref info, ref AFlagp, TLMDRegExp.UnQuoteEscapedChar(this, ref this.FParse, this.FExpr, this.FParseEnd));
              break;
            default:
              // A digit after the backslash starts a backreference.
              if (this.FExpr[this.FParse - 1] >= '0' && this.FExpr[this.FParse - 1] <= '9')
              {
                int digitEnd = this.FParse;
                while (digitEnd < this.FParseEnd && this.FExpr[digitEnd - 1] >= '0' && this.FExpr[digitEnd - 1] <= '9')
                  ++digitEnd;
                // Every following digit is read, so "\12" refers to group 12 even when fewer
                // groups exist; such a reference fails at match time.
                int backRef = this.ParseNumExpr(this.FParse, digitEnd - 1);
                // FParse is left on the last digit for the AdvanceParse below.
                this.FParse = digitEnd - 1;
                info.Result = this.CompModifier(1) ? this.EmitNode('\x001D') : this.EmitNode('\x001C');
                info.Result.BackRef = backRef;
                AFlagp = AFlagp | 1 | 2;
              }
              else
              {
                int ASymbol = TLMDRegExp.UnQuoteEscapedChar(this, ref this.FParse, this.FExpr, this.FParseEnd);
                info.Result = TLMDRegExp.EmitExactlyChar(this, ref info, ref AFlagp, ASymbol);
              }
              break;
          }
          this.AdvanceParse();
          break;
        default:
          // Step back onto the literal's first char.
          --this.FParse;
          // In X mode a '#' comment runs to the line end and through the line separators after it,
          // and a run of ignored chars is skipped; both leave only a comment node.
          if (this.CompModifier(32) && (this.FExpr[this.FParse - 1] == '#' || this.FIgnoredChars.Contains(this.FExpr[this.FParse - 1])))
          {
            if (this.FExpr[this.FParse - 1] == '#')
            {
              while (this.FParse < this.FParseEnd && !this.FLineSeparatorsSet.Contains(this.FExpr[this.FParse - 1]))
                ++this.FParse;
              while (this.FParse < this.FParseEnd && this.FLineSeparatorsSet.Contains(this.FExpr[this.FParse - 1]))
                ++this.FParse;
            }
            else
            {
              while (this.FParse < this.FParseEnd && this.FIgnoredChars.Contains(this.FExpr[this.FParse - 1]))
                ++this.FParse;
            }
            info.Result = this.EmitNode('\x0013');
            break;
          }
          // Counts the literal run up to the next metacharacter.
          len = TLMDRegExp.CountNonMetaChars(this.FExpr, this.FParse, Unit.META);
          if (len <= 0)
          {
            // A '{' that did not form a quantifier reaches here and is kept as a literal together
            // with the run after it; any other empty run is an internal error (119).
            if (this.FExpr[this.FParse - 1] != '{')
              this.Error(119);
            else
              len = TLMDRegExp.CountNonMetaChars(this.FExpr, this.FParse + 1, Unit.META) + 1;
          }
          // If a quantifier follows a run longer than one char, the last char is left for the next
          // atom so the quantifier binds to it alone: "abc*" gives the literal "ab" and then "c*".
          if (this.FParse + len < this.FParseEnd && len > 1 && Unit.QUANTIFIERS_BEG.IndexOf(this.FExpr[this.FParse + len - 1]) >= 0)
            --len;
          AFlagp |= 1;
          // Only a one-char literal is simple and may use the one-node repeat forms.
          if (len == 1)
            AFlagp |= 2;
          // In codes mode every literal atom is exactly one resolved code.
          if (this.CompModifier(128))
          {
            exactStr = new int[1];
            exactStr[0] = this.ParseIntCode(ref this.FParse, this.FExpr);
            this.AdvanceParse();
          }
          else
          {
            exactStr = new int[0];
            // In X mode the run stops at '#' and drops ignored chars; len counts source chars, so
            // "a b" with len 3 yields the codes for 'a' and 'b'.
            for (; len > 0 && (!this.CompModifier(32) || this.FExpr[this.FParse - 1] != '#'); --len)
            {
              if (!this.CompModifier(32) || !this.FIgnoredChars.Contains(this.FExpr[this.FParse - 1]))
              {
                int count = exactStr.Length;
                Array.Resize(ref exactStr, count + 1);
                exactStr[count] = (int) this.FExpr[this.FParse - 1];
              }
              ++this.FParse;
            }
          }
          info.Result = TLMDRegExp.EmitExactly(ref AFlagp, ref info, this, exactStr);
          break;
      }
      return info.Result;
    }

    protected internal void AdvanceParse() => this.FParse = this.NextParse();

    /// <summary>Finds the next parse index, skipping ignored chars in X and codes modes</summary>
    protected internal int NextParse() => this.NextParseEx(this.FParse);

    /// <summary>Advances ParseIdx to the next parse index, skipping ignored chars in X and codes modes</summary>
    protected internal void AdvanceParseEx(ref int ParseIdx) => ParseIdx = this.NextParseEx(ParseIdx);

    /// <summary>
    /// Returns the index after ParseIdx, skipping ignored chars in X and codes modes, and never
    /// goes past FParseEnd.
    /// </summary>
    protected internal int NextParseEx(int ParseIdx)
    {
      int index = ParseIdx + 1;
      if (!this.CompModifier(32) && !this.CompModifier(128))
        return index;
      while (index < this.FParseEnd && this.FIgnoredChars.Contains(this.FExpr[index - 1]))
        ++index;
      return index;
    }

    /// <summary>Returns current char index inside of expression string on compiling</summary>
    protected internal int GetCompilerErrorPos() => this.FParse;

    /// <summary>
    /// Matches a simple node again and again from FReginput, at most AMax times and never past
    /// FInputEnd, then leaves FReginput after the last match and returns the count. Example: a
    /// literal 'a' on "aaab" from index 0 with AMax 10 returns 3 and leaves FReginput at 3.
    /// </summary>
    protected internal int RegRepeat(TLMDRegexNode ANode, int AMax)
    {
      int count = 0;
      int index = this.FReginput;
      // limit is the number of chars the run may take, for one-char ops.
      int limit = this.FInputEnd - index;
      if (limit > AMax)
        limit = AMax;
      switch (ANode.Op)
      {
        // The any-char op takes the whole allowed length at once.
        case '\x0003':
          count = limit;
          index += count;
          break;
        case '\b':
          int exactChar = ANode.ExactChar;
          while (count < limit && exactChar == this.FInput[index])
          {
            ++count;
            ++index;
          }
          break;
        case '\x0014':
          int exactCharCI = ANode.ExactChar;
          // Each input char is compared with the literal char and with its inverted case, both
          // prepared at compile time.
          int exactCharInvC = ANode.ExactCharInvC;
          while (count < limit && (exactCharCI == this.FInput[index] || exactCharInvC == this.FInput[index]))
          {
            ++count;
            ++index;
          }
          break;
        case '\x001C':
        case '\x001D':
          // A backreference to a group that has not matched, is still open or is not in the
          // pattern repeats zero times. Each repetition must match the whole captured text, and
          // FReginput is advanced only after a complete copy.
          int start = ANode.BackRef < this.FSubexpCount ? this.FStartp[ANode.BackRef] : -1;
          if (start == -1)
            return count;
          int end = this.FEndp[ANode.BackRef];
          if (end == -1)
            return count;
          do
          {
            for (int j = start; j < end; ++j)
            {
              if (index >= this.FInputEnd || this.FInput[index] != this.FInput[j] && (ANode.Op == '\x001C' || this.FInput[index] != this.InvertCase(this.FInput[j])))
                return count;
              ++index;
            }
            ++count;
            this.FReginput = index;
          }
          while (count < AMax);
          break;
        case '\f':
          // Sets that report IsAnsiSet are tested through their byte bitmap with InSet; others
          // through Contains.
          if (this.FDigitsSet.IsAnsiSet)
          {
            while (count < limit && TLMDRegExp.InSet(this.FDigitsSet.AnsiSet, this.FInput[index]))
            {
              ++count;
              ++index;
            }
          }
          else
          {
            while (count < limit && this.FDigitsSet.Contains(this.FInput[index]))
            {
              ++count;
              ++index;
            }
          }
          break;
        case '\r':
          if (this.FDigitsSet.IsAnsiSet)
          {
            while (count < limit && !TLMDRegExp.InSet(this.FDigitsSet.AnsiSet, this.FInput[index]))
            {
              ++count;
              ++index;
            }
          }
          else
          {
            while (count < limit && !this.FDigitsSet.Contains(this.FInput[index]))
            {
              ++count;
              ++index;
            }
          }
          break;
        case '\x0019':
          // Tiny sets always hold three entries, padded by EmitRangeC, so three comparisons cover
          // them.
          while (count < limit && (this.FInput[index] == ANode.TinySet[0] || this.FInput[index] == ANode.TinySet[1] || this.FInput[index] == ANode.TinySet[2]))
          {
            ++count;
            ++index;
          }
          break;
        case '\x001A':
          while (count < limit && this.FInput[index] != ANode.TinySet[0] && this.FInput[index] != ANode.TinySet[1] && this.FInput[index] != ANode.TinySet[2])
          {
            ++count;
            ++index;
          }
          break;
        case '\x001B':
          if (ANode.SetHash.IsAnsiSet)
          {
            while (count < limit && TLMDRegExp.InSet(ANode.SetHash.AnsiSet, this.FInput[index]))
            {
              ++count;
              ++index;
            }
          }
          else
          {
            while (count < limit && ANode.SetHash.Contains(this.FInput[index]))
            {
              ++count;
              ++index;
            }
          }
          break;
        default:
          // An op without a repeat case here raises 1000.
          count = 0;
          this.Error(1000);
          break;
      }
      this.FReginput = index;
      return count;
    }

    /// <summary>
    /// Runs the program from ANode along NextOp links, moving FReginput as nodes consume input;
    /// returns true on reaching the end node or a group close with no successor. Branches, repeats,
    /// loops and groups recurse for the rest of the pattern and undo FReginput and captures when
    /// that fails, so true means the whole remainder matched.
    /// </summary>
    protected internal bool MatchPrim(TLMDRegexNode ANode)
    {
      TLMDRegexNode scan;
      TLMDRegexNode next;
      int save;
      int pos;
      int no;
      int start;
      int end;
      int len;
      int remaining;
      int k;
      int minCount;
      int maxCount;
      int count;
      int nextChar;
      int savedLoopStackIdx;
      // Holds loop counters 1..20 while a repeat tries the rest of the pattern, so a failed try
      // can put them back.
      int[] savedLoopStack = new int[20];
      bool result = false;
      scan = ANode;
      while (scan != null)
      {
        char op = scan.Op;
        // After a lookahead succeeded FReginput is back where it began and FSavedReginput holds
        // where its body ended; the first node outside this list of non-consuming ops moves
        // FReginput there.
        if (!(op == '\0' || op == '\x0006' || op == '\a' || op == '\t' || op == '\x0013' || op == '\'' || op == '8') && this.FSavedReginput != -1)
        {
          this.FReginput = this.FSavedReginput;
          this.FSavedReginput = -1;
        }
        next = scan.NextOp;
        switch (scan.Op)
        {
          case '%':
          case '&':
            bool before;
            bool after;
            if (this.FWordCharsSet.IsAnsiSet)
            {
              // A char counts as a word char if it is in the word set and not among the
              // separators.
              before = this.FReginput > this.FInputStart && !TLMDRegExp.InSet(this.FWordSepsSet.AnsiSet, this.FInput[this.FReginput - 1]) && TLMDRegExp.InSet(this.FWordCharsSet.AnsiSet, this.FInput[this.FReginput - 1]);
              after = this.FReginput < this.FInputEnd && !TLMDRegExp.InSet(this.FWordSepsSet.AnsiSet, this.FInput[this.FReginput]) && TLMDRegExp.InSet(this.FWordCharsSet.AnsiSet, this.FInput[this.FReginput]);
            }
            else
            {
              before = this.FReginput > this.FInputStart && !this.FWordSepsSet.Contains(this.FInput[this.FReginput - 1]) && this.FWordCharsSet.Contains(this.FInput[this.FReginput - 1]);
              after = this.FReginput < this.FInputEnd && !this.FWordSepsSet.Contains(this.FInput[this.FReginput]) && this.FWordCharsSet.Contains(this.FInput[this.FReginput]);
            }
            // \b fails unless exactly one side is a word char; \B fails when exactly one side is.
            if ((scan.Op == '%') != (before != after))
              return false;
            break;
          case '\x0001':
            if (this.FReginput > this.FInputStart)
              return false;
            break;
          case '\x0002':
            if (this.FReginput < this.FInputEnd)
              return false;
            break;
          case '"':
            // Line start: always true at the window start; otherwise the previous char must be a
            // line separator, and the spot between the head and tail of the separator pair is no
            // line start while the spot after the whole pair is.
            if (this.FReginput > this.FInputStart)
            {
              int prevChar = this.FInput[this.FReginput - 1];
              if (!(prevChar == this.FLinePairedSeparatorTail && this.FReginput - 1 > this.FInputStart && this.FInput[this.FReginput - 2] == this.FLinePairedSeparatorHead))
              {
                if (prevChar == this.FLinePairedSeparatorHead && this.FInput[this.FReginput] == this.FLinePairedSeparatorTail)
                  return false;
                if (!(this.FLineSeparatorsSet.IsAnsiSet ? TLMDRegExp.InSet(this.FLineSeparatorsSet.AnsiSet, prevChar) : this.FLineSeparatorsSet.Contains(prevChar)))
                  return false;
              }
            }
            break;
          case '#':
            // Line end mirrors line start: true at the window end, before a complete separator
            // pair or before a line separator, but not between the pair's head and tail.
            if (this.FReginput < this.FInputEnd)
            {
              int curChar = this.FInput[this.FReginput];
              if (!(curChar == this.FLinePairedSeparatorHead && this.FReginput + 1 != this.FInputEnd && this.FInput[this.FReginput + 1] == this.FLinePairedSeparatorTail))
              {
                if (curChar == this.FLinePairedSeparatorTail && this.FReginput > this.FInputStart && this.FInput[this.FReginput - 1] == this.FLinePairedSeparatorHead)
                  return false;
                if (!(this.FLineSeparatorsSet.IsAnsiSet ? TLMDRegExp.InSet(this.FLineSeparatorsSet.AnsiSet, curChar) : this.FLineSeparatorsSet.Contains(curChar)))
                  return false;
              }
            }
            break;
          case '\x0003':
            // Reaching the end sets FNeedMore, since more input could supply the char.
            if (this.FReginput == this.FInputEnd)
            {
              this.FNeedMore = true;
              return false;
            }
            ++this.FReginput;
            break;
          case '$':
            // The non-S '.' refuses the window end, the head of a complete separator pair and any
            // line separator.
            if (this.FReginput == this.FInputEnd || this.FReginput + 1 != this.FInputEnd && this.FInput[this.FReginput] == this.FLinePairedSeparatorHead && this.FInput[this.FReginput + 1] == this.FLinePairedSeparatorTail)
              return false;
            if (this.FLineSeparatorsSet.IsAnsiSet ? TLMDRegExp.InSet(this.FLineSeparatorsSet.AnsiSet, this.FInput[this.FReginput]) : this.FLineSeparatorsSet.Contains(this.FInput[this.FReginput]))
              return false;
            ++this.FReginput;
            break;
          case '\f':
            if (this.FReginput == this.FInputEnd)
              return false;
            if (!(this.FDigitsSet.IsAnsiSet ? TLMDRegExp.InSet(this.FDigitsSet.AnsiSet, this.FInput[this.FReginput]) : this.FDigitsSet.Contains(this.FInput[this.FReginput])))
              return false;
            ++this.FReginput;
            break;
          case '\r':
            if (this.FReginput == this.FInputEnd)
              return false;
            if (this.FDigitsSet.IsAnsiSet ? TLMDRegExp.InSet(this.FDigitsSet.AnsiSet, this.FInput[this.FReginput]) : this.FDigitsSet.Contains(this.FInput[this.FReginput]))
              return false;
            ++this.FReginput;
            break;
          case '\x0014':
            // An empty literal, possible for a variable without a value, matches without
            // consuming.
            if ((scan.ExactStr != null ? scan.ExactStr.Length : 0) == 0)
              break;
            // The first char is tested against both case forms before the loop checks the rest.
            if (this.FReginput == this.FInputEnd || scan.ExactChar != this.FInput[this.FReginput] && scan.ExactCharInvC != this.FInput[this.FReginput])
              return false;
            len = scan.ExactStr.Length;
            remaining = len;
            k = 0;
            pos = this.FReginput;
            while (remaining > 1)
            {
              ++pos;
              ++k;
              if (pos == this.FInputEnd || scan.ExactStr[k] != this.FInput[pos] && scan.ExactStrInvC[k] != this.FInput[pos])
                return false;
              --remaining;
            }
            this.FReginput += len;
            break;
          case '\b':
            if ((scan.ExactStr != null ? scan.ExactStr.Length : 0) == 0)
              break;
            // Running out of input, before or inside the literal, sets FNeedMore since more input
            // could complete it.
            if (this.FReginput == this.FInputEnd)
            {
              this.FNeedMore = true;
              return false;
            }
            if (scan.ExactChar != this.FInput[this.FReginput])
              return false;
            len = scan.ExactStr.Length;
            remaining = len;
            pos = this.FReginput;
            k = 0;
            while (remaining > 1)
            {
              ++pos;
              ++k;
              if (pos == this.FInputEnd)
              {
                this.FNeedMore = true;
                return false;
              }
              if (scan.ExactStr[k] != this.FInput[pos])
                return false;
              --remaining;
            }
            this.FReginput += len;
            break;
          case '\x001C':
            no = scan.BackRef;
            start = no < this.FSubexpCount ? this.FStartp[no] : -1;
            end = no < this.FSubexpCount ? this.FEndp[no] : -1;
            // A backreference to a group without a complete capture fails.
            if (start == -1 || end == -1)
              return false;
            // Too little input left for the captured text sets FNeedMore.
            if (this.FReginput + (end - start) > this.FInputEnd)
            {
              this.FNeedMore = true;
              return false;
            }
            pos = this.FReginput;
            for (int j = start; j < end; ++j)
            {
              if (this.FInput[pos] != this.FInput[j])
                return false;
              ++pos;
            }
            this.FReginput = pos;
            break;
          case '\x001D':
            no = scan.BackRef;
            start = no < this.FSubexpCount ? this.FStartp[no] : -1;
            end = no < this.FSubexpCount ? this.FEndp[no] : -1;
            // The case-folding form fails at once when too little input is left, without setting
            // FNeedMore.
            if (start == -1 || end == -1 || this.FReginput + (end - start) > this.FInputEnd)
              return false;
            pos = this.FReginput;
            for (int j = start; j < end; ++j)
            {
              if (pos == this.FInputEnd || this.FInput[pos] != this.FInput[j] && this.FInput[pos] != this.InvertCase(this.FInput[j]))
                return false;
              ++pos;
            }
            this.FReginput = pos;
            break;
          case '\x0019':
            if (this.FReginput == this.FInputEnd)
            {
              this.FNeedMore = true;
              return false;
            }
            if (this.FInput[this.FReginput] != scan.TinySet[0] && this.FInput[this.FReginput] != scan.TinySet[1] && this.FInput[this.FReginput] != scan.TinySet[2])
              return false;
            ++this.FReginput;
            break;
          case '\x001A':
            if (this.FReginput == this.FInputEnd)
            {
              this.FNeedMore = true;
              return false;
            }
            if (this.FInput[this.FReginput] == scan.TinySet[0] || this.FInput[this.FReginput] == scan.TinySet[1] || this.FInput[this.FReginput] == scan.TinySet[2])
              return false;
            ++this.FReginput;
            break;
          case '\x001B':
            if (this.FReginput == this.FInputEnd)
            {
              this.FNeedMore = true;
              return false;
            }
            if (!(scan.SetHash.IsAnsiSet ? TLMDRegExp.InSet(scan.SetHash.AnsiSet, this.FInput[this.FReginput]) : scan.SetHash.Contains(this.FInput[this.FReginput])))
              return false;
            ++this.FReginput;
            break;
          case '\'':
            // save is where the lookahead starts; its body is the node's NextNode.
            save = this.FReginput;
            if (this.FSavedReginput != -1)
            {
              this.FReginput = this.FSavedReginput;
              this.FSavedReginput = -1;
            }
            if (!this.MatchPrim(scan.NextNode))
              return false;
            // When lookaheads follow one another, the first one's end position is kept; FReginput
            // always returns to where this lookahead began.
            if (this.FSavedReginput == -1)
              this.FSavedReginput = this.FReginput;
            this.FReginput = save;
            break;
          case '\x0006':
            // A branch whose NextOp is not another branch is the sole alternative, so matching
            // just continues in its body.
            if (next.Op != '\x0006')
            {
              next = scan.NextNode;
              break;
            }
            do
            {
              // Each alternative is tried together with the rest of the pattern; FReginput is
              // reset before the next one and false returned after the last.
              save = this.FReginput;
              result = this.MatchPrim(scan.NextNode);
              if (result)
                return true;
              this.FReginput = save;
              scan = scan.NextOp;
              if (scan == null)
                return false;
            }
            while (scan.Op == '\x0006');
            return false;
          case '\x0017':
            // Entering a counted loop pushes a fresh counter at the next level; more than 20
            // nested levels raise 1014.
            no = this.FLoopStackIdx;
            ++this.FLoopStackIdx;
            if (this.FLoopStackIdx > 20)
              this.Error(1014);
            save = this.FReginput;
            this.FLoopStack[this.FLoopStackIdx] = 0;
            // next is the loop node, which decides whether to run the body.
            result = this.MatchPrim(next);
            this.FLoopStackIdx = no;
            if (!result)
              this.FReginput = save;
            return result;
          case '\x0018':
          case '!':
            // Loop node: the counter at the current level holds how many body passes are complete,
            // and a loop node without an entry raises 1015.
            if (this.FLoopStackIdx <= 0)
              this.Error(1015);
            minCount = scan.MinBrace;
            maxCount = scan.MaxBrace;
            save = this.FReginput;
            // Minimum reached: the greedy op tries another pass first, then pops the level and
            // matches the rest; the lazy op tries the rest first and another pass only if that
            // fails.
            if (this.FLoopStack[this.FLoopStackIdx] >= minCount)
            {
              if (scan.Op == '\x0018')
              {
                if (this.FLoopStack[this.FLoopStackIdx] < maxCount)
                {
                  ++this.FLoopStack[this.FLoopStackIdx];
                  no = this.FLoopStackIdx;
                  result = this.MatchPrim(scan.LoopTo);
                  this.FLoopStackIdx = no;
                  if (result)
                    return true;
                  this.FReginput = save;
                }
                --this.FLoopStackIdx;
                result = this.MatchPrim(next);
                if (!result)
                  this.FReginput = save;
                return result;
              }
              result = this.MatchPrim(next);
              if (result)
                return true;
              this.FReginput = save;
              if (this.FLoopStack[this.FLoopStackIdx] < maxCount)
              {
                ++this.FLoopStack[this.FLoopStackIdx];
                no = this.FLoopStackIdx;
                result = this.MatchPrim(scan.LoopTo);
                this.FLoopStackIdx = no;
                if (result)
                  return true;
                this.FReginput = save;
              }
              --this.FLoopStackIdx;
              return false;
            }
            // Below the minimum another pass is required, and the counter is decremented back if
            // it fails. Example: "a{2,3}b" on "aab" passes twice, fails a third pass at 'b', pops
            // the level and then matches 'b'.
            ++this.FLoopStack[this.FLoopStackIdx];
            no = this.FLoopStackIdx;
            result = this.MatchPrim(scan.LoopTo);
            this.FLoopStackIdx = no;
            if (result)
              return true;
            --this.FLoopStack[this.FLoopStackIdx];
            this.FReginput = save;
            return false;
          case '\n':
          case '\v':
          case '\x0012':
          case '\x001E':
          case '\x001F':
          case ' ':
            // When the next node is a literal, only counts after which its first char follows are
            // worth trying.
            nextChar = 0;
            if (next.Op == '\b')
              nextChar = next.ExactChar;
            maxCount = int.MaxValue;
            // Star ops have minimum 0, plus ops minimum 1, and the brace ops take both bounds from
            // the node.
            if (scan.Op == '\n' || scan.Op == '\x001E')
              minCount = 0;
            else if (scan.Op == '\v' || scan.Op == '\x001F')
              minCount = 1;
            else
            {
              minCount = scan.MinBrace;
              maxCount = scan.MaxBrace;
            }
            save = this.FReginput;
            // Lazy ops measure the longest run once, then try counts from the minimum upward.
            if (scan.Op == '\x001F' || scan.Op == '\x001E' || scan.Op == ' ')
            {
              maxCount = this.RegRepeat(scan.NextNode, maxCount);
              for (count = minCount; count <= maxCount; ++count)
              {
                this.FReginput = save + count;
                if (nextChar == 0 || this.FReginput < this.FInputEnd && this.FInput[this.FReginput] == nextChar)
                {
                  // The rest of the pattern may change loop counters of enclosing levels, so they
                  // are copied out and back so each try starts from the same state.
                  Array.Copy(this.FLoopStack, 1, savedLoopStack, 0, 20);
                  savedLoopStackIdx = this.FLoopStackIdx;
                  if (this.MatchPrim(next))
                    return true;
                  Array.Copy(savedLoopStack, 0, this.FLoopStack, 1, 20);
                  this.FLoopStackIdx = savedLoopStackIdx;
                }
              }
              this.FNeedMore = this.FNeedMore || this.FReginput == this.FInputEnd;
              return false;
            }
            // Greedy ops take the longest run, then give back one char at a time down to the
            // minimum. Example: "\d+x" on "123x" takes 3 digits and matches 'x' at once.
            count = this.RegRepeat(scan.NextNode, maxCount);
            // Running into FInputEnd sets FNeedMore, since more input could extend the run.
            this.FNeedMore = this.FNeedMore || this.FReginput == this.FInputEnd;
            if (count < minCount)
              return false;
            do
            {
              if (nextChar == 0 || this.FReginput < this.FInputEnd && this.FInput[this.FReginput] == nextChar)
              {
                Array.Copy(this.FLoopStack, 1, savedLoopStack, 0, 20);
                savedLoopStackIdx = this.FLoopStackIdx;
                if (this.MatchPrim(next))
                  return true;
                Array.Copy(savedLoopStack, 0, this.FLoopStack, 1, 20);
                this.FLoopStackIdx = savedLoopStackIdx;
              }
              --count;
              this.FReginput = save + count;
            }
            while (count >= minCount);
            return false;
          // The end node: the whole pattern matched.
          case '\0':
            return true;
          case '\a':
          case '\t':
          case '\x0013':
            break;
          default:
            // Group open: record the start and undo it if the rest fails; group 0, the
            // non-capturing form, records nothing.
            if (scan.Op >= '(' && scan.Op <= '7')
            {
              no = scan.Op - 40;
              if (no != 0)
              {
                save = this.FStartp[no];
                this.FStartp[no] = this.FReginput;
              }
              else
                save = -1;
              result = this.MatchPrim(next);
              if (!result && no != 0)
                this.FStartp[no] = save;
              return result;
            }
            // Group close: record the end; a close without a successor, as at the end of a
            // lookahead body, ends matching with success.
            if (scan.Op >= '8' && scan.Op <= 'G')
            {
              no = scan.Op - 56;
              if (no != 0)
              {
                save = this.FEndp[no];
                this.FEndp[no] = this.FReginput;
              }
              else
                save = -1;
              result = next != null ? this.MatchPrim(next) : true;
              if (!result && no != 0)
                this.FEndp[no] = save;
              return result;
            }
            // Unknown op (1001).
            this.Error(1001);
            break;
        }
        scan = next;
      }
      // The NextOp chain ran out without an end node (1002).
      this.Error(1002);
      return result;
    }

    protected internal void ClearMatches()
    {
      // Marks every slot, whole match included, as unmatched.
      for (int index = 0; index < this.FSubexpCount; ++index)
      {
        this.FStartp[index] = -1;
        this.FEndp[index] = -1;
      }
    }

    protected internal int GetSubExprMatchCount()
    {
      int matchCount = 0;
      // Counts capturing groups with both bounds set; slot 0 is not counted.
      for (int index = 1; index < this.FSubexpCount; ++index)
      {
        if (this.FStartp[index] != -1 && this.FEndp[index] != -1)
          ++matchCount;
      }
      return matchCount;
    }

    protected internal int GetMatchPos(int Idx)
    {
      // -1 for an out-of-range index or a group without both bounds.
      return Idx >= 0 && Idx < this.FSubexpCount && (this.FStartp[Idx] != -1 && this.FEndp[Idx] != -1) ? this.FStartp[Idx] : -1;
    }

    protected internal int GetMatchLen(int Idx)
    {
      // Example: start 4 and end 9 give 5.
      return Idx >= 0 && Idx < this.FSubexpCount && (this.FStartp[Idx] != -1 && this.FEndp[Idx] != -1) ? this.FEndp[Idx] - this.FStartp[Idx] : -1;
    }

    [return: TLMDString]
    protected internal string GetMatch(int Idx)
    {
      // Refused in codes mode (139), as it converts input items to chars.
      this.CheckNotInCodesMode("TLMDRegExp.GetMatch");
      string match = string.Empty;
      if (Idx >= 0 && Idx < this.FSubexpCount && (this.FStartp[Idx] != -1 && this.FEndp[Idx] != -1))
      {
        // Each input item between start and end is cast to a char.
        char[] chars = new char[this.GetMatchLen(Idx)];
        for (int index = this.FStartp[Idx]; index < this.FEndp[Idx]; ++index)
          chars[index - this.FStartp[Idx]] = (char) this.FInput[index];
        match = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORCharArrayToString(chars, 0, chars.Length);
      }
      return match;
    }

    protected internal void SetWordChars([In] [TLMDString] string AStr)
    {
      // Ordinal compare with null as empty; any real change invalidates the program.
      if (TLMDRegExp.SameStr(AStr, this.FWordChars))
        return;
      this.FWordChars = AStr;
      this.InvalidateProgramm();
    }

    protected internal void SetWordSeparators([In] [TLMDString] string AStr)
    {
      // Same rule as SetWordChars: only a real change invalidates.
      if (TLMDRegExp.SameStr(AStr, this.FWordSeparators))
        return;
      this.FWordSeparators = AStr;
      this.InvalidateProgramm();
    }

    protected internal void SetSpaceChars([In] [TLMDString] string AStr)
    {
      // Same rule as SetWordChars: only a real change invalidates.
      if (TLMDRegExp.SameStr(AStr, this.FSpaceChars))
        return;
      this.FSpaceChars = AStr;
      this.InvalidateProgramm();
    }

    protected internal void SetLineSeparators([In] [TLMDString] string AStr)
    {
      // Same rule as SetWordChars: only a real change invalidates.
      if (TLMDRegExp.SameStr(AStr, this.FLineSeparators))
        return;
      this.FLineSeparators = AStr;
      this.InvalidateProgramm();
    }

    protected internal void SetLinePairedSeparator([In] [TLMDString] string AStr)
    {
      // Accepts two different chars, such as CR LF, or an empty string to remove the pair; any
      // other length, or two equal chars, raises 128.
      int length = AStr == null ? 0 : AStr.Length;
      if (length == 2)
      {
        if (AStr[0] == AStr[1])
          this.Error(128);
        else if (!this.FLinePairedSeparatorAssigned || AStr[0] != this.FLinePairedSeparatorHead || AStr[1] != this.FLinePairedSeparatorTail)
        {
          this.FLinePairedSeparatorAssigned = true;
          this.FLinePairedSeparatorHead = AStr[0];
          this.FLinePairedSeparatorTail = AStr[1];
          this.InvalidateProgramm();
        }
      }
      else if (length == 0)
      {
        // With no pair set there is nothing to remove and the program is kept.
        if (!this.FLinePairedSeparatorAssigned)
          return;
        this.FLinePairedSeparatorAssigned = false;
        this.InvalidateProgramm();
      }
      else
        this.Error(128);
    }

    [return: TLMDString]
    protected internal string GetLinePairedSeparator()
    {
      // Head then tail, or an empty string when no pair is set.
      string separator;
      if (this.FLinePairedSeparatorAssigned)
      {
        separator = this.FLinePairedSeparatorHead.ToString();
        separator += this.FLinePairedSeparatorTail.ToString();
      }
      else
        separator = "";
      return separator;
    }

    protected internal void AddWordSet(TLMDCharSet ASet)
    {
      // Word chars are upper, lower and title case letters, decimal, letter and other numbers,
      // connector punctuation, and the WordChars string.
      ASet.IncludeCat(TLMDUnicodeCategory.ukLl);
      ASet.IncludeCat(TLMDUnicodeCategory.ukLt);
      ASet.IncludeCat(TLMDUnicodeCategory.ukLu);
      ASet.IncludeCat(TLMDUnicodeCategory.ukNd);
      ASet.IncludeCat(TLMDUnicodeCategory.ukNl);
      ASet.IncludeCat(TLMDUnicodeCategory.ukNo);
      ASet.IncludeCat(TLMDUnicodeCategory.ukPc);
      ASet.IncludeChars(this.FWordChars);
    }

    protected internal void AddWordSepsSet(TLMDCharSet ASet)
    {
      // Word separators are every space char plus the WordSeparators string.
      this.AddSpaceSet(ASet);
      ASet.IncludeChars(this.FWordSeparators);
    }

    protected internal void AddSpaceSet(TLMDCharSet ASet)
    {
      // Space separators plus the SpaceChars string.
      ASet.IncludeCat(TLMDUnicodeCategory.ukZs);
      ASet.IncludeChars(this.FSpaceChars);
    }

    protected internal void AddLineSepSet(TLMDCharSet ASet)
    {
      // Line and paragraph separators plus the LineSeparators string.
      ASet.IncludeCat(TLMDUnicodeCategory.ukZl);
      ASet.IncludeCat(TLMDUnicodeCategory.ukZp);
      ASet.IncludeChars(this.FLineSeparators);
    }

    protected internal void AddDigitsSet(TLMDCharSet ASet)
    {
      // Decimal and letter numbers plus RegExprNumberChars; EmitDigitRange adds this set for
      // "[\d]".
      ASet.IncludeCat(TLMDUnicodeCategory.ukNd);
      ASet.IncludeCat(TLMDUnicodeCategory.ukNl);
      ASet.IncludeChars(Unit.RegExprNumberChars);
    }

    protected internal void AddHexDigitsSet(TLMDCharSet ASet)
    {
      // '0'..'9', 'a'..'f' and 'A'..'F', the chars HexDig accepts.
      ASet.IncludeRange(48, 57);
      ASet.IncludeRange(97, 102);
      ASet.IncludeRange(65, 70);
    }

    protected internal void AddIgnoredCharSet(TLMDCharSet ASet)
    {
      // All three separator categories plus SpaceChars and LineSeparators, skipped while parsing
      // in X and codes modes.
      ASet.IncludeCat(TLMDUnicodeCategory.ukZl);
      ASet.IncludeCat(TLMDUnicodeCategory.ukZs);
      ASet.IncludeCat(TLMDUnicodeCategory.ukZp);
      ASet.IncludeChars($"{this.FSpaceChars}{this.FLineSeparators}");
    }

    protected internal void CheckInputSourceIsString()
    {
      // String-only operations such as Split and Replace call this: 2002 with no input, 2001 when
      // the input is not a string source.
      if (this.FInput == null)
        this.Error(2002);
      if (!(this.FInput is TLMDRegexStringSource))
        this.Error(2001);
    }

    [return: TLMDString]
    protected internal string GetInputText()
    {
      // No input gives an empty string rather than an error.
      if (this.FInput == null)
        return "";
      this.CheckInputSourceIsString();
      return (this.FInput as TLMDRegexStringSource).FStr;
    }

    protected internal void SetInputText([In] [TLMDString] string AStr)
    {
      // Null and empty both become an owned empty string source.
      if (AStr != null && AStr.Length != 0)
        this.SetInput((TLMDRegexSource) new TLMDRegexStringSource(AStr), true);
      else
        this.SetInput((TLMDRegexSource) new TLMDRegexStringSource(""), true);
    }

    protected internal TLMDRegexSource GetInputSource() => this.FInput;

    protected internal void SetInputSource(TLMDRegexSource ASrc)
    {
      // Assigning the current source again is ignored, so an owned source is neither freed nor
      // disowned.
      if (object.Equals(this.FInput, ASrc))
        return;
      this.SetInput(ASrc, false);
    }

    /// <summary>Sets default modifiers</summary>
    public TLMDRegExp()
    {
      // Slot 0 is sized for the whole match until a compile resizes the capture arrays.
      this.FSubexpCount = 0;
      this.FInput = (TLMDRegexSource) null;
      this.FOwnsInput = false;
      Array.Resize(ref this.FStartp, 1);
      Array.Resize(ref this.FEndp, 1);
      // Counter slots for levels 1..20; slot 0 is not used.
      Array.Resize(ref this.FLoopStack, 21);
      this.FExpr = "";
      this.FExprIsCompiled = false;
      this.FInvertCase = (TLMDInvertCaseFunction) null;
      this.FLineSeparators = Unit.RegExprLineSeparators;
      this.FSpaceChars = Unit.RegExprSpaceChars;
      this.FWordChars = Unit.RegExprWordChars;
      this.FProgrammFirst = (TLMDRegexNode) null;
      this.FProgrammLast = (TLMDRegexNode) null;
      this.FLineSeparatorsSet = new TLMDCharSet();
      this.FIgnoredChars = new TLMDCharSet();
      this.FWordCharsSet = new TLMDCharSet();
      this.FWordSepsSet = new TLMDCharSet();
      this.FDigitsSet = new TLMDCharSet();
      this.FHexDigCharSet = new TLMDCharSet();
      this.FRangeSet = new TLMDCharSet();
      this.FVariablesList = new TList();
      this.InvalidateProgramm();
      // Each modifier setter calls InvalidateProgramm, so the sets and lists above are created
      // first.
      this.ModifierI = Unit.RegExprModifierI;
      this.ModifierS = Unit.RegExprModifierS;
      this.ModifierG = Unit.RegExprModifierG;
      this.ModifierM = Unit.RegExprModifierM;
      this.ModifierX = Unit.RegExprModifierX;
      // Raises 128 if the default pair is neither empty nor two different chars.
      this.LinePairedSeparator = Unit.RegExprLinePairedSeparator;
      // Built with the current case callback, which is still null here; SetInvertCaseFn updates it
      // later.
      this.FBMSearch = new TLMDBoyerMooreSearch(256, 255, this.FInvertCase);
      this.FVarsOptsOk = false;
    }

    public virtual void Dispose()
    {
      // A second call does nothing.
      if (this.Disposed_)
        return;
      this.InvalidateProgramm();
      this.FBMSearch.Free();
      this.FLineSeparatorsSet.Free();
      this.FIgnoredChars.Free();
      this.FWordCharsSet.Free();
      this.FWordSepsSet.Free();
      this.FDigitsSet.Free();
      this.FHexDigCharSet.Free();
      this.FRangeSet.Free();
      // Only an owned input is freed.
      if (this.FOwnsInput)
        this.FInput.Free();
      this.FVariablesList.Free();
      this.Disposed_ = true;
    }

    /// <summary>Returns number of compiled regex subexpressions</summary>
    public int CompiledSubExpCount() => this.FSubexpCount;

    /// <summary>Returns maximum number of subexpression able to store</summary>
    public static int SubExpMaxCount(TLMDRegExp.fo Self) => 16;

    /// <summary>Regular expression used for search</summary>
    [Browsable(false)]
    public string Expression
    {
      [return: TLMDString] get => this.GetExpression();
      // Setting compiles at once, so a syntax error surfaces as an exception from the setter.
      [param: In] [param: TLMDString] set => this.SetExpression(value);
    }

    /// <summary>Modifiers as string 'ismx-...'; use "-" (minus) to switch off the following modifiers</summary>
    [Browsable(false)]
    public string ModifierStr
    {
      [return: TLMDString] get => this.GetModifierStr();
      // Only the named bits change: "-x" clears X and keeps the rest; an unknown letter raises
      // 1013.
      [param: In] [param: TLMDString] set => this.SetModifierStr(value);
    }

    /// <summary>Modifier I: case-insensitive search</summary>
    [Browsable(false)]
    public bool ModifierI
    {
      get => this.GetModifier(1);
      // Each modifier setter invalidates the program; IsProgrammOk compiles again before the next
      // use.
      set => this.SetModifier(1, value);
    }

    /// <summary>Modifier S: '.' matches any char, line separators included</summary>
    [Browsable(false)]
    public bool ModifierS
    {
      get => this.GetModifier(3);
      set => this.SetModifier(3, value);
    }

    /// <summary>Modifier G: repeat operators are greedy; if off, they are non-greedy</summary>
    [Browsable(false)]
    public bool ModifierG
    {
      get => this.GetModifier(4);
      set => this.SetModifier(4, value);
    }

    /// <summary>Modifier M: '^' and '$' also match at line separators</summary>
    [Browsable(false)]
    public bool ModifierM
    {
      get => this.GetModifier(5);
      set => this.SetModifier(5, value);
    }

    /// <summary>Modifier X: white space in the pattern is ignored and '#' starts a comment</summary>
    [Browsable(false)]
    public bool ModifierX
    {
      get => this.GetModifier(6);
      set => this.SetModifier(6, value);
    }

    /// <summary>Modifier A</summary>
    [Browsable(false)]
    public bool ModifierA
    {
      get => this.GetModifier(7);
      set => this.SetModifier(7, value);
    }

    /// <summary>Modifier C: codes mode; symbols are given as int codes like {65} or {:Name}, resolved by CodesResolver</summary>
    [Browsable(false)]
    public bool ModifierC
    {
      get => this.GetModifier(8);
      // Switching it on or off raises 140 while I, S or M is on.
      set => this.SetModifier(8, value);
    }

    /// <summary>
    /// Synchronized accessors behind the single-slot CodesResolver event.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDIntCodeResolveFunction get_CodesResolver() => this.FCodesResolver;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_CodesResolver(TLMDIntCodeResolveFunction Value)
    {
      this.FCodesResolver = Value;
    }

    [Browsable(false)]
    public event TLMDIntCodeResolveFunction CodesResolver
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        // Adding replaces any previous resolver; there is only one slot.
        this.set_CodesResolver(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        // Removing clears the slot only when the given handler is the current one.
        if (this.get_CodesResolver() != value)
          return;
        this.set_CodesResolver((TLMDIntCodeResolveFunction) null);
      }
    }

    /// <summary>
    /// Synchronized accessors behind the single-slot VariablesGetter event.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDRegExprVariableGetter get_VariablesGetter() => this.FVarGetter;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_VariablesGetter(TLMDRegExprVariableGetter Value)
    {
      this.FVarGetter = Value;
    }

    [Browsable(false)]
    public event TLMDRegExprVariableGetter VariablesGetter
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        // Adding replaces any previous getter; call InvalidateVariables after changing values.
        this.set_VariablesGetter(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        // Removing clears the slot only when the given handler is the current one.
        if (this.get_VariablesGetter() != value)
          return;
        this.set_VariablesGetter((TLMDRegExprVariableGetter) null);
      }
    }

    /// <summary>Text to search in, as a string</summary>
    [Browsable(false)]
    public string InputText
    {
      [return: TLMDString] get => this.GetInputText();
      // The text is wrapped in a new string source owned by this object.
      [param: In] [param: TLMDString] set => this.SetInputText(value);
    }

    /// <summary>General input source to search in</summary>
    [Browsable(false)]
    public TLMDRegexSource InputSource
    {
      get => this.GetInputSource();
      // The source is kept without taking ownership.
      set => this.SetInputSource(value);
    }

    public bool Exec()
    {
      // Raises 2002 with no input; the search starts at the source's BaseIndex and passes -1 as
      // the count.
      if (this.FInput == null)
        this.Error(2002);
      return this.Exec(this.FInput.BaseIndex, -1);
    }

    /// <summary>
    /// Passes -1 as the count, the same as the parameterless overload.
    /// </summary>
    public bool Exec(int AOffset) => this.Exec(AOffset, -1);

    /// <summary>Searches Expression in the input source, starting at AOffset</summary>
    public bool Exec(int AOffset, int ACount)
    {
      // Raises 2002 with no input; the search itself is done by ExecPrim.
      if (this.FInput == null)
        this.Error(2002);
      return this.ExecPrim(AOffset, ACount);
    }

    /// <summary>Like Exec(AOffset, ACount), but also reports whether more source is needed</summary>
    /// <param name="AOffset">starting index of search into Input Source</param>
    /// <param name="ACount">how many characters to process</param>
    /// <param name="ANeedMoreSource">set when more symbols are needed to continue processing</param>
    public bool Exec(int AOffset, int ACount, ref bool ANeedMoreSource)
    {
      // Cleared first so the result describes this search only.
      ANeedMoreSource = false;
      bool found = this.Exec(AOffset, ACount);
      // A set flag tells a streaming caller that more input could change the outcome.
      ANeedMoreSource = this.FNeedMore;
      return found;
    }

    /// <summary>Finds the next match after the previous one</summary>
    public bool ExecNext()
    {
      // Needs a completed previous match (1007 otherwise).
      if (this.FInput == null || this.FStartp[0] == -1 || this.FEndp[0] == -1)
        this.Error(1007);
      int AOffset = this.FEndp[0];
      // After an empty match the next search starts one further on, otherwise the same empty match
      // would be found forever.
      if (this.FEndp[0] == this.FStartp[0])
        ++AOffset;
      // The count runs to the current window end.
      return this.ExecPrim(AOffset, this.FInputEnd - AOffset);
    }

    /// <summary>Substitutes $n, ${n} and $&amp; in the template with the matched text; '\' quotes the next char</summary>
    [return: TLMDString]
    public string Substitute([In] [TLMDString] string ATemplate)
    {
      TTemplateInfo info = default(TTemplateInfo);
      info.ATemplate = ATemplate;
      string result = null;
      // Returns null when no program exists; compile errors propagate as exceptions.
      if (this.IsProgrammOk())
      {
        // Not available in codes mode (1016).
        if (this.ModifierC)
          this.Error(1016);
        int length = info.ATemplate == null ? 0 : info.ATemplate.Length;
        if (length == 0)
          result = "";
        else
        {
          // First pass only measures the result so the array below has the exact size; both passes
          // must treat every template char the same way.
          info.TemplateEnd = 1 + length;
          int resultLen = 0;
          int APtr = 1;
          while (APtr < info.TemplateEnd)
          {
            char ch = info.ATemplate[APtr - 1];
            ++APtr;
            // "$n", "${n}", "$&" and "${&}" give a group number; anything else after '$' gives -1,
            // and the '$' is copied as a plain char.
            int varNo = ch == '$' ? TLMDRegExp.ParseVarName(this, ref info, ref APtr) : -1;
            if (varNo >= 0)
            {
              // Out-of-range or unmatched groups contribute nothing.
              if (varNo < this.FSubexpCount && this.FStartp[varNo] != -1 && this.FEndp[varNo] != -1)
                resultLen += this.FEndp[varNo] - this.FStartp[varNo];
            }
            else
            {
              // A backslash escape yields one char; UnQuoteChar leaves APtr on the escape's last
              // char, hence the extra step. Example: "\x41" counts 1 and produces 'A'.
              if (ch == '\\' && APtr < info.TemplateEnd)
              {
                this.UnQuoteChar(ref APtr, info.ATemplate, info.TemplateEnd);
                ++APtr;
              }
              ++resultLen;
            }
          }
          if (resultLen == 0)
            result = "";
          else
          {
            // Second pass fills the array. Example: after "(\w+) (\w+)" matched "foo bar", the
            // template "$2, $1" yields "bar, foo".
            char[] chars = new char[resultLen];
            int outIdx = 0;
            APtr = 1;
            while (APtr < info.TemplateEnd)
            {
              char ch = info.ATemplate[APtr - 1];
              ++APtr;
              int varNo = ch == '$' ? TLMDRegExp.ParseVarName(this, ref info, ref APtr) : -1;
              if (varNo >= 0)
              {
                if (varNo < this.FSubexpCount && this.FStartp[varNo] != -1 && this.FEndp[varNo] != -1)
                {
                  for (int index = this.FStartp[varNo]; index < this.FEndp[varNo]; ++index)
                  {
                    chars[outIdx] = (char) this.FInput[index];
                    ++outIdx;
                  }
                }
              }
              else
              {
                if (ch == '\\' && APtr < info.TemplateEnd)
                {
                  ch = this.UnQuoteChar(ref APtr, info.ATemplate, info.TemplateEnd);
                  ++APtr;
                }
                chars[outIdx] = ch;
                ++outIdx;
              }
            }
            // The filled array becomes the result string.
            result = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORCharArrayToString(chars, 0, chars.Length);
          }
        }
      }
      return result;
    }

    /// <summary>Splits the input text into pieces, using the expression as delimiter</summary>
    public void Split(TStrings APieces)
    {
      // Not available in codes mode (1016), and the input must be a string source.
      if (this.ModifierC)
        this.Error(1016);
      this.CheckInputSourceIsString();
      // Match positions are used directly as 1-based string indexes with CopyStr.
      int pieceStart = 1;
      if (this.Exec())
      {
        do
        {
          // Each piece runs from the end of the previous match to the start of this one, so
          // adjacent matches give empty pieces.
          APieces.Add(TLMDRegExp.CopyStr((this.FInput as TLMDRegexStringSource).FStr, pieceStart, this[0] - pieceStart));
          pieceStart = this[0] + this.get_MatchLen(0);
        }
        while (this.ExecNext());
      }
      // The tail after the last match is added while pieceStart is within Count. Example: "," on
      // "a,b" with Count 3 adds "a" at the match at 2, moves pieceStart to 3 and then adds "b".
      if (this.FInput.Count < pieceStart)
        return;
      APieces.Add(TLMDRegExp.CopyStr((this.FInput as TLMDRegexStringSource).FStr, pieceStart, this.FInput.Count - pieceStart + 1));
    }

    /// <summary>Replaces every match with AReplaceStr.</summary>
    /// <remarks>If AUseSubstitution is true, AReplaceStr is used as a template for Substitute; otherwise it is inserted as-is.</remarks>
    [return: TLMDString]
    public string Replace([In] [TLMDString] string AReplaceStr, bool AUseSubstitution = false)
    {
      if (this.ModifierC)
        this.Error(1016);
      this.CheckInputSourceIsString();
      string output = "";
      // copyFrom is the 1-based index just after the previous match.
      int copyFrom = 1;
      if (this.Exec())
      {
        do
        {
          output += TLMDRegExp.CopyStr((this.FInput as TLMDRegexStringSource).FStr, copyFrom, this[0] - copyFrom);
          // With substitution the template is evaluated against the current match, so "$1" differs
          // from match to match.
          if (AUseSubstitution)
            output += this.Substitute(AReplaceStr);
          else
            output += AReplaceStr;
          copyFrom = this[0] + this.get_MatchLen(0);
        }
        while (this.ExecNext());
      }
      // int.MaxValue copies to the end of the text; CopyStr clamps it.
      output += TLMDRegExp.CopyStr((this.FInput as TLMDRegexStringSource).FStr, copyFrom, int.MaxValue);
      return output;
    }

    /// <summary>Like Replace, but takes the replacement string from AReplaceFunc for each match</summary>
    [return: TLMDString]
    public string ReplaceEx(TLMDRegExprReplaceFunction AReplaceFunc)
    {
      if (this.ModifierC)
        this.Error(1016);
      this.CheckInputSourceIsString();
      string result = "";
      int copyFrom = 1;
      if (this.Exec())
      {
        do
        {
          // The callback receives this object and can read the current match; ExecNext then
          // continues from FEndp[0], so a callback that searched on this object again would shift
          // that point.
          result = result + TLMDRegExp.CopyStr((this.FInput as TLMDRegexStringSource).FStr, copyFrom, this[0] - copyFrom) + AReplaceFunc(this);
          copyFrom = this[0] + this.get_MatchLen(0);
        }
        while (this.ExecNext());
      }
      // The text after the last match is appended unchanged.
      result += TLMDRegExp.CopyStr((this.FInput as TLMDRegexStringSource).FStr, copyFrom, int.MaxValue);
      return result;
    }

    /// <summary>Number of matched subexpressions; the whole match is not counted</summary>
    [Browsable(false)]
    public int MatchCount => this.GetSubExprMatchCount();

    /// <summary>Position of the Idx-th match, -1 if none</summary>
    [IndexerName("MatchPos")]
    [Browsable(false)]
    public int this[int Idx] => this.GetMatchPos(Idx);

    /// <summary>Length of the Idx-th match, -1 if none; 0 is the whole match</summary>
    [SpecialName]
    public int get_MatchLen(int Idx) => this.GetMatchLen(Idx);

    /// <summary>
    /// Text of group Idx, empty when it did not match; raises 139 in codes mode.
    /// </summary>
    [SpecialName]
    [return: TLMDString]
    public string get_Match(int Idx) => this.GetMatch(Idx);

    /// <summary>Returns the last error code and resets it</summary>
    public int LastError()
    {
      // Read-and-reset: a second call returns 0 until another error occurs.
      int flastError = this.FLastError;
      this.FLastError = 0;
      return flastError;
    }

    [return: TLMDString]
    public virtual string ErrorMsg(int AErrorID)
    {
      // Maps each code to a resource identifier; codes without a case get the generic
      // unknown-error text.
      switch (AErrorID)
      {
        case 0:
          return TLMDRegExp.ResStr("SLMDOk");
        case 100:
          return TLMDRegExp.ResStr("SLMDCompNullArgument");
        case 101:
          return TLMDRegExp.ResStr("SLMDCompRegexpTooBig");
        case 102:
          return TLMDRegExp.ResStr("SLMDCompParseRegTooManyBrackets");
        case 103:
          return TLMDRegExp.ResStr("SLMDCompParseRegUnmatchedBrackets");
        case 104:
          return TLMDRegExp.ResStr("SLMDCompParseRegUnmatchedBrackets2");
        case 105:
          return TLMDRegExp.ResStr("SLMDCompParseRegJunkOnEnd");
        case 106:
          return TLMDRegExp.ResStr("SLMDPlusStarOperandCouldBeEmpty");
        case 107:
          return TLMDRegExp.ResStr("SLMDNestedSQP");
        case 108:
          return TLMDRegExp.ResStr("SLMDBadHexDigit");
        case 109:
          return TLMDRegExp.ResStr("SLMDInvalidRange");
        case 110:
          return TLMDRegExp.ResStr("SLMDParseAtomTrailingBackSlash");
        case 111:
          return TLMDRegExp.ResStr("SLMDNoHexCodeAfterBSlashX");
        case 112:
          return TLMDRegExp.ResStr("SLMDHexCodeAfterBSlashXTooBig");
        case 113:
          return TLMDRegExp.ResStr("SLMDUnmatchedSqBrackets");
        case 114:
          return TLMDRegExp.ResStr("SLMDInternalUrp");
        case 115:
          return TLMDRegExp.ResStr("SLMDQPSBFollowsNothing");
        case 116:
          return TLMDRegExp.ResStr("SLMDTrailingBackSlash");
        case 119:
          return TLMDRegExp.ResStr("SLMDRarseAtomInternalDisaster");
        case 122:
          return TLMDRegExp.ResStr("SLMDBRACESArgTooBig");
        case 124:
          return TLMDRegExp.ResStr("SLMDBracesMinParamGreaterMax");
        case 125:
          return TLMDRegExp.ResStr("SLMDUnclosedComment");
        case 127:
          return TLMDRegExp.ResStr("SLMDUrecognizedModifier");
        case 128:
          return TLMDRegExp.ResStr("SLMDBadLinePairedSeparator");
        case 129:
          return TLMDRegExp.ResStr("SLMDBracesNotBalanced");
        case 130:
          return TLMDRegExp.ResStr("SLMDNegativeSetNotSupportedInRanges");
        case 131:
          return TLMDRegExp.ResStr("SLMDUnicodeCategoriesNotSupportedInAnsi");
        case 132:
          return TLMDRegExp.ResStr("SLMDMalformedUnicodeCategory");
        case 133:
          return TLMDRegExp.ResStr("SLMDUnicodeCharHexCodesNotSupportedInAnsi");
        case 134:
          return TLMDRegExp.ResStr("SLMDSubstituteMalformedVariable");
        case 135:
          return TLMDRegExp.ResStr("SLMDCodesResolverNotAssigned");
        case 136:
          return TLMDRegExp.ResStr("SLMDMalformedIntCode");
        case 137:
          return TLMDRegExp.ResStr("SLMDCannotResolveIntCode");
        case 138:
          return TLMDRegExp.ResStr("SLMDThisConstructRequiresIntCodesMode");
        case 139:
          return TLMDRegExp.ResStr("SLMDThisConstructNotWorkingInIntCodesMode");
        case 140:
          return TLMDRegExp.ResStr("SLMDCodesModeIsIncompatibeWithOthers");
        case 141:
          return TLMDRegExp.ResStr("SLMDComplexBracesNotImplementedForLookahead");
        // Codes from 1000 up are raised while matching or for misuse of the API, and Error adds no
        // position to them.
        case 1000:
          return TLMDRegExp.ResStr("SLMDRegRepeatCalledInappropriately");
        case 1001:
          return TLMDRegExp.ResStr("SLMDMatchPrimMemoryCorruption");
        case 1002:
          return TLMDRegExp.ResStr("SLMDMatchPrimCorruptedPointers");
        case 1003:
          return TLMDRegExp.ResStr("SLMDNoExpression");
        case 1004:
          return TLMDRegExp.ResStr("SLMDCorruptedProgram");
        case 1007:
          return TLMDRegExp.ResStr("SLMDExecNextWithoutExec");
        case 1008:
          return TLMDRegExp.ResStr("SLMDGetInputStringWithoutInputString");
        case 1011:
          return TLMDRegExp.ResStr("SLMDDumpCorruptedOpcode");
        case 1013:
          return TLMDRegExp.ResStr("SLMDModifierUnsupported");
        case 1014:
          return TLMDRegExp.ResStr("SLMDLoopStackExceeded");
        case 1015:
          return TLMDRegExp.ResStr("SLMDLoopWithoutEntry");
        case 1016:
          return TLMDRegExp.ResStr("SLMDThisOperationNotWorkingInIntCodesMode");
        case 2000:
          return TLMDRegExp.ResStr("SLMDBadPCodeImported");
        case 2001:
          return TLMDRegExp.ResStr("SLMDInputSourceIsNotString");
        case 2002:
          return TLMDRegExp.ResStr("SLMDInputSourceNotSet");
        default:
          return TLMDRegExp.ResStr("SLMDUnknownError");
      }
    }

    /// <summary>
    /// The current parse position, the value Error reports for pattern errors.
    /// </summary>
    [Browsable(false)]
    public int CompilerErrorPos => this.GetCompilerErrorPos();

    /// <summary>Actual white spaces</summary>
    [Browsable(false)]
    public string SpaceChars
    {
      [return: TLMDString] get => this.FSpaceChars;
      // Setting a different value invalidates the program.
      [param: In] [param: TLMDString] set => this.SetSpaceChars(value);
    }

    /// <summary>Word chars as a basis</summary>
    [Browsable(false)]
    public string WordChars
    {
      [return: TLMDString] get => this.FWordChars;
      // Setting a different value invalidates the program.
      [param: In] [param: TLMDString] set => this.SetWordChars(value);
    }

    /// <summary>Chars that separate words for the \b and \B constructs</summary>
    [Browsable(false)]
    public string WordSeparators
    {
      [return: TLMDString] get => this.FWordSeparators;
      // Setting a different value invalidates the program.
      [param: In] [param: TLMDString] set => this.SetWordSeparators(value);
    }

    /// <summary>Defines symbols which are treated as line separators, i.e. by $ and ^ with modifier M</summary>
    [Browsable(false)]
    public string LineSeparators
    {
      [return: TLMDString] get => this.FLineSeparators;
      // Setting a different value invalidates the program.
      [param: In] [param: TLMDString] set => this.SetLineSeparators(value);
    }

    /// <summary>Two-char line separator (like CR LF), or empty if none</summary>
    [Browsable(false)]
    public string LinePairedSeparator
    {
      [return: TLMDString] get => this.GetLinePairedSeparator();
      // Only an empty string or two different chars are accepted (128 otherwise).
      [param: In] [param: TLMDString] set => this.SetLinePairedSeparator(value);
    }

    /// <summary>
    /// Tries lower case first and upper case only if that changed nothing: 'A' gives 'a', 'a' gives
    /// 'A', and '1' gives '1'.
    /// </summary>
    public static int InvertCaseFunction(TLMDRegExp.fo Self, [In] int Ch)
    {
      int invertedCh;
      char chr = (char) Ch;
      invertedCh = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORLowerCaseChar(chr);
      if (invertedCh == Ch)
        invertedCh = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORUpperCaseChar(chr);
      return invertedCh;
    }

    /// <summary>
    /// Synchronized accessors behind the single-slot InvertCaseFn event.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDInvertCaseFunction get_InvertCaseFn() => this.FInvertCase;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_InvertCaseFn(TLMDInvertCaseFunction AInvertCase)
    {
      this.SetInvertCaseFn(AInvertCase);
    }

    [Browsable(false)]
    public event TLMDInvertCaseFunction InvertCaseFn
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        // Adding replaces the function; SetInvertCaseFn also updates the searcher and invalidates
        // the program.
        this.set_InvertCaseFn(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        // Removing restores the built-in inversion only when the given handler is the current one.
        if (this.get_InvertCaseFn() != value)
          return;
        this.set_InvertCaseFn((TLMDInvertCaseFunction) null);
      }
    }

    /// <summary>Compiles the expression to the internal node program</summary>
    public void Compile()
    {
      // Raises 1003 for an empty expression; syntax errors come from CompileRegExpr as
      // ELMDRegExprError.
      if (string.IsNullOrEmpty(this.FExpr))
        this.Error(1003);
      this.CompileRegExpr();
    }

    /// <summary>Returns a string containing a dump of the compiled expression structure, for debugging</summary>
    [return: TLMDString]
    public string Dump()
    {
      // Returns null when no program exists.
      string dump = null;
      if (!this.IsProgrammOk())
        return dump;
      char c = '\b';
      dump = "";
      TLMDRegexNode node = this.FProgrammFirst;
      // Walks the emission-order list, one line per node: its index, op name, NextOp target in
      // parentheses, or 0 when there is none, and the op's arguments. It stops after the first end
      // node.
      do
      {
        c = node.Op;
        dump += Borland.Vcl.SysUtils.Unit.Format("%2d%s", new object[2]
        {
          TLMDRegExp.NodeIndex(this, node),
          TLMDRegExp.DumpOp(this, node.Op)
        });
        TLMDRegexNode nextOp = node.NextOp;
        if (nextOp == null)
          dump += " (0) ";
        else
          dump += Borland.Vcl.SysUtils.Unit.Format(" (%d) ", new object[1]
          {
            TLMDRegExp.NodeIndex(this, nextOp)
          });
        dump += TLMDRegExp.DumpNodeArgs(this, node);
        dump += "\r\n";
        node = node.NextNode;
      }
      while (c != '\0');
      // Then the start data: the start node, the anchored mark and the literal every match
      // contains.
      if (this.FRegStart != null)
        dump = dump + "\r\n" + "start" + TLMDRegExp.DumpOp(this, this.FRegStart.Op) + "\r\n" + TLMDRegExp.DumpNodeArgs(this, this.FRegStart);
      if (this.FRegAnch)
        dump += "anchored ";
      if (this.FRegmustExact != null)
        dump = dump + "\r\n" + "must have " + TLMDRegExp.IntArrayToString(this.FRegmustExact.ExactStr);
      dump += TLMDRegExp.DumpFirstCharSet();
      dump += "\r\n";
      return dump;
    }

    /// <summary>Returns the set of chars a match can start with.</summary>
    /// <remarks>HasUnicode is set if a match can also start with a char above 255.</remarks>
    public byte[] GetFirstCharSetAnsi(ref bool HasUnicode)
    {
      // PrepareVarsOpts runs first.
      this.PrepareVarsOpts();
      // The caller gets its own 32-byte copy, one bit per char 0..255 in the layout InSet reads;
      // it stays all clear when no set exists.
      byte[] charSet = new byte[32];
      if (this.FFirstCharSet != null)
        Array.Copy(this.FFirstCharSet, charSet, Math.Min(32, this.FFirstCharSet.Length));
      HasUnicode = this.FFirstCharSetHasUnicode;
      return charSet;
    }

    /// <summary>Marks variable values invalid, so they are fetched again from the variable getter before the next search</summary>
    public void InvalidateVariables()
    {
      // Patterns without variables have nothing to refresh.
      if (!this.HasVariables())
        return;
      this.FVarsOptsOk = false;
    }

    /// <summary>
    /// True when the pattern contains X-mode $0..$9 variables.
    /// </summary>
    public bool HasVariables() => this.FVariablesList.Count > 0;

    /// <returns>Highest identifier of a variable</returns>
    public int MaxVariableId() => this.CompiledSubExpCount() - 1;

    public bool GetVarByID(int AId, ref int AStart, ref int ACount)
    {
      // Here variables are group captures: id n gives the start and length of group n, and false
      // when it did not match.
      if (AId > this.MaxVariableId() || this.FStartp[AId] == -1 || this.FEndp[AId] == -1)
        return false;
      AStart = this.FStartp[AId];
      ACount = this.FEndp[AId] - AStart;
      return true;
    }

    public void Free()
    {
      // Delegates to the runtime's Free helper.
      Borland.Delphi.System.TObjectHelper.Free(this);
    }

    /// <summary>Returns ClassType info about Self object</summary>
    [return: Borland.Delphi.System.TAliasType(typeof (Borland.Delphi.System.TClass))]
    public Borland.Delphi.System.TClass ClassType() => Borland.Delphi.System.TObjectHelper.ClassType(this);

    public static string ClassName(TLMDRegExp.fo Self)
    {
      return Borland.Delphi.System.TObjectHelper.ClassName((Borland.Delphi.System.TClass)Self);
    }

    public static bool ClassNameIs(TLMDRegExp.fo Self, [In] string Name)
    {
      return Borland.Delphi.System.TObjectHelper.ClassNameIs((Borland.Delphi.System.TClass)Self, Name);
    }

    [return: Borland.Delphi.System.TAliasType(typeof (Borland.Delphi.System.TClass))]
    public static Borland.Delphi.System.TClass ClassParent(TLMDRegExp.fo Self) => Borland.Delphi.System.TObjectHelper.ClassParent((Borland.Delphi.System.TClass)Self);

    public static Type ClassInfo(TLMDRegExp.fo Self) => Borland.Delphi.System.TObjectHelper.ClassInfo((Borland.Delphi.System.TClass)Self);

    public static bool InheritsFrom(TLMDRegExp.fo Self, Borland.Delphi.System._TClass AClass)
    {
      return Borland.Delphi.System.TObjectHelper.InheritsFrom((Borland.Delphi.System.TClass)Self, AClass);
    }

    public static MemberInfo MethodAddress(TLMDRegExp.fo Self, [In] string AName)
    {
      return Borland.Delphi.System.TObjectHelper.MethodAddress((Borland.Delphi.System.TClass)Self, AName);
    }

    public static string MethodName(TLMDRegExp.fo Self, MemberInfo ACode)
    {
      return Borland.Delphi.System.TObjectHelper.MethodName((Borland.Delphi.System.TClass)Self, ACode);
    }

    public object FieldAddress([In] string AName) => Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);

    public void Dispatch(ref object Message)
    {
      Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
    }

    /// <summary>
    /// Raises EAssertionFailed directly, not through Error, so FLastError is not set and no
    /// ELMDRegExprError is thrown.
    /// </summary>
    private static void AssertionFailure([In] string AMessage)
    {
      throw new Borland.Vcl.SysUtils.EAssertionFailed(AMessage);
    }

    private static bool InSet(byte[] ASet, int AValue)
    {
      // Bit (v & 7) of byte v >> 3: 'A' (65) is bit 1 of byte 8. Values outside 0..255 are never
      // members, so callers need another path for wider chars.
      return AValue >= 0 && AValue < 256 && (ASet[AValue >> 3] & (1 << (AValue & 7))) != 0;
    }

    private static bool SameStr([TLMDString] string A, [TLMDString] string B)
    {
      // Null and empty compare equal, and the comparison is ordinal.
      return string.CompareOrdinal(A ?? "", B ?? "") == 0;
    }

    [return: TLMDString]
    private static string CopyStr([TLMDString] string AStr, int AIndex, int ACount)
    {
      // 1-based substring that clamps instead of throwing: an index below 1 becomes 1, the count
      // is cut at the end, and a non-positive count or an index past the end gives empty.
      // CopyStr("hello", 2, 10) gives "ello".
      int length = AStr == null ? 0 : AStr.Length;
      if (AIndex < 1)
        AIndex = 1;
      if (ACount <= 0 || AIndex > length)
        return "";
      if (ACount > length - AIndex + 1)
        ACount = length - AIndex + 1;
      return AStr.Substring(AIndex - 1, ACount);
    }

    [return: TLMDString]
    private static string ResStr([In] string AIdent)
    {
      // Created on first use; message keys carry the constants unit's name as a prefix.
      if (TLMDRegExp.FResStrings == null)
        TLMDRegExp.FResStrings = new ResourceManager("_ResourceStrings", typeof (ZALNETOR.Vcl.LMDRTLConst.Unit).Assembly);
      return TLMDRegExp.FResStrings.GetString("ZALNETOR.Vcl.LMDRTLConst:" + AIdent);
    }

    /// <summary>Converts a unicode category name, like L or Lu, to its category value</summary>
    /// <returns>Returns true on success</returns>
    private static bool TryGetUnicodeCategory(
      [In] ref TLMDUnicodeCategories ACats,
      [In] ref TCategoryInfo a)
    {
      // Names are one or two chars, from IdentBegin to IdentEnd - 1.
      int last = a.IdentEnd - 1;
      bool found = last == a.IdentBegin || last == a.IdentBegin + 1;
      if (found)
      {
        // One letter selects the whole group, such as every letter category for L; a second letter
        // selects one member, such as Lu.
        switch (a.AStr[a.IdentBegin - 1])
        {
          case 'L':
            if (a.IdentBegin == last)
            {
              ACats = TLMDUnicodeCategories.ukLu | TLMDUnicodeCategories.ukLl | TLMDUnicodeCategories.ukLt | TLMDUnicodeCategories.ukLm | TLMDUnicodeCategories.ukLo;
              break;
            }
            switch (a.AStr[last - 1])
            {
              case 'l':
                ACats = TLMDUnicodeCategories.ukLl;
                break;
              case 'u':
                ACats = TLMDUnicodeCategories.ukLu;
                break;
              case 't':
                ACats = TLMDUnicodeCategories.ukLt;
                break;
              case 'm':
                ACats = TLMDUnicodeCategories.ukLm;
                break;
              case 'o':
                ACats = TLMDUnicodeCategories.ukLo;
                break;
            }
            break;
          case 'M':
            if (a.IdentBegin == last)
            {
              ACats = TLMDUnicodeCategories.ukMn | TLMDUnicodeCategories.ukMc | TLMDUnicodeCategories.ukMe;
              break;
            }
            switch (a.AStr[last - 1])
            {
              case 'c':
                ACats = TLMDUnicodeCategories.ukMc;
                break;
              case 'e':
                ACats = TLMDUnicodeCategories.ukMe;
                break;
              case 'n':
                ACats = TLMDUnicodeCategories.ukMn;
                break;
            }
            break;
          case 'Z':
            if (a.IdentBegin == last)
            {
              ACats = TLMDUnicodeCategories.ukZs | TLMDUnicodeCategories.ukZl | TLMDUnicodeCategories.ukZp;
              break;
            }
            switch (a.AStr[last - 1])
            {
              case 'l':
                ACats = TLMDUnicodeCategories.ukZl;
                break;
              case 'p':
                ACats = TLMDUnicodeCategories.ukZp;
                break;
              case 's':
                ACats = TLMDUnicodeCategories.ukZs;
                break;
            }
            break;
          case 'S':
            if (a.IdentBegin == last)
            {
              ACats = TLMDUnicodeCategories.ukSm | TLMDUnicodeCategories.ukSc | TLMDUnicodeCategories.ukSk | TLMDUnicodeCategories.ukSo;
              break;
            }
            switch (a.AStr[last - 1])
            {
              case 'm':
                ACats = TLMDUnicodeCategories.ukSm;
                break;
              case 'c':
                ACats = TLMDUnicodeCategories.ukSc;
                break;
              case 'k':
                ACats = TLMDUnicodeCategories.ukSk;
                break;
              case 'o':
                ACats = TLMDUnicodeCategories.ukSo;
                break;
            }
            break;
          case 'N':
            if (a.IdentBegin == last)
            {
              ACats = TLMDUnicodeCategories.ukNd | TLMDUnicodeCategories.ukNl | TLMDUnicodeCategories.ukNo;
              break;
            }
            switch (a.AStr[last - 1])
            {
              case 'd':
                ACats = TLMDUnicodeCategories.ukNd;
                break;
              case 'l':
                ACats = TLMDUnicodeCategories.ukNl;
                break;
              case 'o':
                ACats = TLMDUnicodeCategories.ukNo;
                break;
            }
            break;
          case 'P':
            if (a.IdentBegin == last)
            {
              ACats = TLMDUnicodeCategories.ukPc | TLMDUnicodeCategories.ukPd | TLMDUnicodeCategories.ukPs | TLMDUnicodeCategories.ukPe | TLMDUnicodeCategories.ukPi | TLMDUnicodeCategories.ukPf | TLMDUnicodeCategories.ukPo;
              break;
            }
            switch (a.AStr[last - 1])
            {
              case 'd':
                ACats = TLMDUnicodeCategories.ukPd;
                break;
              case 's':
                ACats = TLMDUnicodeCategories.ukPs;
                break;
              case 'e':
                ACats = TLMDUnicodeCategories.ukPe;
                break;
              case 'i':
                ACats = TLMDUnicodeCategories.ukPi;
                break;
              case 'f':
                ACats = TLMDUnicodeCategories.ukPf;
                break;
              case 'c':
                ACats = TLMDUnicodeCategories.ukPc;
                break;
              case 'o':
                ACats = TLMDUnicodeCategories.ukPo;
                break;
            }
            break;
          case 'C':
            if (a.IdentBegin == last)
            {
              ACats = TLMDUnicodeCategories.ukCc | TLMDUnicodeCategories.ukCf | TLMDUnicodeCategories.ukCs | TLMDUnicodeCategories.ukCo | TLMDUnicodeCategories.ukCn;
              break;
            }
            switch (a.AStr[last - 1])
            {
              case 'c':
                ACats = TLMDUnicodeCategories.ukCc;
                break;
              case 'f':
                ACats = TLMDUnicodeCategories.ukCf;
                break;
              case 'o':
                ACats = TLMDUnicodeCategories.ukCo;
                break;
              case 's':
                ACats = TLMDUnicodeCategories.ukCs;
                break;
              case 'n':
                ACats = TLMDUnicodeCategories.ukCn;
                break;
            }
            break;
        }
        // An unknown first or second letter leaves ACats empty and the result false, so {Lx} and
        // {Q} are rejected.
        found = ACats != default(TLMDUnicodeCategories);
      }
      return found;
    }

    /// <summary>Removes comment nodes from the program and relinks the references to them</summary>
    private static void RemoveCommentNodes([In] TLMDRegExp Self)
    {
      // The first node is always the top-level branch and never a comment, so only successors are
      // checked.
      TNodeWalk walk = default(TNodeWalk);
      walk.Node = Self.FProgrammFirst;
      while (walk.Node != null)
      {
        walk.Next = walk.Node.NextNode;
        // After an unlink Node stays put, so a run of comment nodes is removed one by one.
        if (walk.Next != null && walk.Next.Op == '\x0013')
          TLMDRegExp.UnlinkCommentNode(Self, ref walk);
        else
          walk.Node = walk.Next;
      }
    }

    private static void UnlinkCommentNode([In] TLMDRegExp Self, [In] ref TNodeWalk a)
    {
      // Every NextOp or LoopTo pointing at the comment is redirected to the comment's own NextOp,
      // so control flow skips it; then it is cut out of the emission-order list and freed.
      TLMDRegexNode following = a.Next.NextNode;
      for (TLMDRegexNode node = Self.FProgrammFirst; node != null; node = node.NextNode)
      {
        if (!object.Equals(node, a.Next))
        {
          if (object.Equals(node.NextOp, a.Next))
            node.NextOp = a.Next.NextOp;
          if (object.Equals(node.LoopTo, a.Next))
            node.LoopTo = a.Next.NextOp;
        }
      }
      a.Node.NextNode = following;
      if (following != null)
        following.PrevNode = a.Node;
      a.Next.Free();
    }

    /// <summary>
    /// Wraps a multi-char operand in a counted loop: a loop-entry node goes in front of it, and a
    /// loop node after it holds min, max and LoopTo, which is the operand. Both the entry and the
    /// operand's end lead to the loop node, which decides each time whether to run the operand
    /// again.
    /// </summary>
    private static void EmitComplexBraces(
      [In] TLMDRegExp Self,
      [In] ref TPieceInfo a,
      int ABracesMin,
      int ABracesMax,
      bool ANonGreedyOp)
    {
      if (ANonGreedyOp)
        a.TheOp = '!';
      else
        a.TheOp = '\x0018';
      // A lookahead operand cannot be looped this way (141).
      if (a.Result.Op == '\'')
        Self.Error(141);
      Self.InsertOperator('\x0017', ref a.Result);
      a.NextNode = Self.EmitNode(a.TheOp);
      a.NextNode.MinBrace = ABracesMin;
      a.NextNode.MaxBrace = ABracesMax;
      a.NextNode.LoopTo = a.Result.NextNode;
      Self.Tail(a.Result, a.NextNode);
      Self.Tail(a.Result.NextNode, a.NextNode);
    }

    /// <summary>
    /// For a one-char operand a single repeat node in front of it holds min and max, and RegRepeat
    /// does the counting.
    /// </summary>
    private static void EmitSimpleBraces(
      [In] TLMDRegExp Self,
      [In] ref TPieceInfo a,
      int ABracesMin,
      int ABracesMax,
      bool ANonGreedyOp)
    {
      if (ANonGreedyOp)
        a.TheOp = ' ';
      else
        a.TheOp = '\x0012';
      Self.InsertOperator(a.TheOp, ref a.Result);
      a.Result.MinBrace = ABracesMin;
      a.Result.MaxBrace = ABracesMax;
    }

    private static TLMDRegexNode EmitExactly(
      [In] ref int AFlagp,
      [In] ref TAtomInfo a,
      [In] TLMDRegExp Self,
      [In] int[] AStr)
    {
      char op;
      int[] invertedStr = new int[0];
      if (Self.CompModifier(1))
      {
        op = '\x0014';
        invertedStr = new int[AStr == null ? 0 : AStr.Length];
        for (int index = 0; index < invertedStr.Length; ++index)
          invertedStr[index] = Self.InvertCase(AStr[index]);
      }
      else
        op = '\b';
      a.Result = Self.EmitNode(op);
      a.Result.ExactStr = AStr;
      a.Result.ExactStrInvC = invertedStr;
      a.Result.ExactChar = a.Result.ExactStr[0];
      int[] exactStrInvC = a.Result.ExactStrInvC;
      if ((exactStrInvC != null ? exactStrInvC.Length : 0) > 0)
        a.Result.ExactCharInvC = a.Result.ExactStrInvC[0];
      AFlagp = AFlagp | 1 | 2;
      return a.Result;
    }

    /// <summary>
    /// Wraps one char in a one-item array for EmitExactly.
    /// </summary>
    private static TLMDRegexNode EmitExactlyChar(
      [In] TLMDRegExp Self,
      [In] ref TAtomInfo a,
      [In] ref int AFlagp,
      [In] int AChar)
    {
      int[] chars = new int[1];
      chars[0] = AChar;
      return TLMDRegExp.EmitExactly(ref AFlagp, ref a, Self, chars);
    }

    /// <summary>
    /// Negated classes start as the tiny none-of op and others as the tiny any-of op; EmitRangeC
    /// may turn either into the full set op. RangeIsCI makes each member also add its inverted
    /// case.
    /// </summary>
    private static TLMDRegexNode OpenRange(
      [In] ref TAtomInfo a,
      [In] TLMDRegExp Self,
      char AOpCode)
    {
      TLMDRegexNode node;
      if (AOpCode == '\x0005' || AOpCode == '\x0016')
        node = Self.EmitNode('\x001A');
      else
        node = Self.EmitNode('\x0019');
      a.RangeIsCI = AOpCode == '\x0015' || AOpCode == '\x0016';
      a.RangeBeg = -1;
      a.RangeEnd = -1;
      a.RangeLen = 0;
      Self.FRangeSet.Clear();
      a.RangeTinySet = new int[0];
      return node;
    }

    /// <summary>
    /// Duplicates are ignored through FRangeSet. The tiny list takes up to four distinct chars, and
    /// the fourth pushes RangeLen to 4, which makes EmitRangeC choose the full set op.
    /// </summary>
    private static void IncludeRangeChar([In] ref TAtomInfo a, [In] TLMDRegExp Self, int b)
    {
      if (Self.FRangeSet.Contains(b))
        return;
      Self.FRangeSet.IncludeChar(b);
      if (a.RangeLen > 3)
        return;
      ++a.RangeLen;
      int count = a.RangeTinySet != null ? a.RangeTinySet.Length : 0;
      Array.Resize(ref a.RangeTinySet, count + 1);
      a.RangeTinySet[count] = b;
    }

    /// <summary>
    /// With a char, adds it and, in case-insensitive classes, its inverted case; with -1, closes
    /// the class on the last emitted node.
    /// </summary>
    private static void EmitRangeC([In] TLMDRegExp Self, [In] ref TAtomInfo a, int b)
    {
      a.CanBeRange = false;
      if (b != -1)
      {
        TLMDRegExp.IncludeRangeChar(ref a, Self, b);
        if (!a.RangeIsCI)
          return;
        TLMDRegExp.IncludeRangeChar(ref a, Self, Self.InvertCase(b));
      }
      else
      {
        if (a.RangeLen <= 0)
          TLMDRegExp.AssertionFailure("TRegExpr.ParseAtom(subroutine EmitRangeC): empty range");
        // Up to three members fit the tiny op: the list is padded with its last member to three
        // entries, so "[ab]" becomes {a, b, b}.
        if (a.RangeLen <= 3)
        {
          int count = a.RangeTinySet != null ? a.RangeTinySet.Length : 0;
          int[] tinySet = new int[3];
          if (count > 0)
            Array.Copy(a.RangeTinySet, tinySet, Math.Min(count, 3));
          for (int index = count; index <= 2; ++index)
          {
            if (count > 0)
              tinySet[index] = a.RangeTinySet[count - 1];
            else
              tinySet[index] = -1;
          }
          Self.FProgrammLast.TinySet = tinySet;
        }
        else
        {
          // The full set op only tests membership, so a negated class is stored inverted.
          if (Self.FProgrammLast.Op == '\x001A')
            Self.FRangeSet.Invert();
          Self.FProgrammLast.Op = '\x001B';
          Self.FProgrammLast.SetHash.Assign(Self.FRangeSet);
        }
      }
    }

    /// <summary>
    /// A plain member may open an interval with a following '-'.
    /// </summary>
    private static void EmitRangeBegin([In] TLMDRegExp Self, [In] ref TAtomInfo a, int b)
    {
      a.RangeBeg = b;
      TLMDRegExp.EmitRangeC(Self, ref a, b);
      a.CanBeRange = true;
    }

    /// <summary>
    /// Class escapes, intervals and categories set RangeLen to int.MaxValue so the class always
    /// closes as a full set.
    /// </summary>
    private static void EmitWordRange([In] ref TAtomInfo a, [In] TLMDRegExp Self)
    {
      Self.AddWordSet(Self.FRangeSet);
      a.RangeLen = int.MaxValue;
    }

    private static void EmitSpaceRange([In] ref TAtomInfo a, [In] TLMDRegExp Self)
    {
      Self.AddSpaceSet(Self.FRangeSet);
      a.RangeLen = int.MaxValue;
    }

    private static void EmitDigitRange([In] ref TAtomInfo a, [In] TLMDRegExp Self)
    {
      Self.AddDigitsSet(Self.FRangeSet);
      a.RangeLen = int.MaxValue;
    }

    private static void EmitRangeInterval(
      [In] ref TAtomInfo a,
      [In] TLMDRegExp Self,
      int AMin,
      int AMax)
    {
      Self.FRangeSet.IncludeRange(AMin, AMax);
      a.RangeLen = int.MaxValue;
    }

    private static void EmitRangeCategories(
      [In] ref TAtomInfo a,
      [In] TLMDRegExp Self,
      TLMDUnicodeCategories ACats)
    {
      Self.FRangeSet.IncludeCats(ACats);
      a.RangeLen = int.MaxValue;
    }

    /// <summary>
    /// Counts the chars of AStr from the 1-based position AStart up to the first char that appears
    /// in AMetaChars.
    /// </summary>
    private static int CountNonMetaChars([In] [TLMDString] string AStr, int AStart, [In] [TLMDString] string AMetaChars)
    {
      // Example: AStr "ab*c" from 1 with "*" among AMetaChars gives 2; with no meta char the rest
      // of the string is counted.
      int count = 0;
      int metaLen = AMetaChars == null ? 0 : AMetaChars.Length;
      int strLen = AStr == null ? 0 : AStr.Length;
      for (int i = AStart; i <= strLen; ++i)
      {
        for (int j = 1; j <= metaLen; ++j)
        {
          if (AStr[i - 1] == AMetaChars[j - 1])
            return count;
        }
        ++count;
      }
      return count;
    }

    /// <summary>
    /// Escaped chars are not allowed in codes mode (139).
    /// </summary>
    private static int UnQuoteEscapedChar([In] TLMDRegExp Self, ref int AIdx, [In] [TLMDString] string AStr, int AStrEnd)
    {
      Self.CheckNotInCodesMode("Some escaped symbol \\...");
      return Self.UnQuoteChar(ref AIdx, AStr, AStrEnd);
    }

    /// <summary>
    /// Finds the node every match must begin with by following required structure: a sole
    /// alternative into its body, plus repeats and repeats or loops with a minimum above 0 into
    /// their operand, lookaheads into their body and group openings to the next node. Optional
    /// parts and several alternatives yield null, or a node PrepareStartInfo then discards.
    /// </summary>
    private static TLMDRegexNode FindRegStart(TLMDRegexNode Node)
    {
      TLMDRegexNode result = (TLMDRegexNode) null;
      TLMDRegexNode nextOp = Node.NextOp;
      char op = Node.Op;
      switch (op)
      {
        case '\x0006':
          if (nextOp == null)
            TLMDRegExp.AssertionFailure("Assertion failure");
          if (nextOp.Op != '\x0006' && nextOp.Op != '\t')
            result = TLMDRegExp.FindRegStart(Node.NextNode);
          break;
        case '\v':
        case '\x001F':
          result = TLMDRegExp.FindRegStart(Node.NextNode);
          break;
        case '\x0012':
        case ' ':
          if (Node.MinBrace > 0)
            result = TLMDRegExp.FindRegStart(Node.NextNode);
          break;
        case '\x0017':
          if (nextOp.Op != '\x0018' && nextOp.Op != '!')
            TLMDRegExp.AssertionFailure("Assertion failure");
          if (nextOp.MinBrace > 0)
            result = TLMDRegExp.FindRegStart(nextOp.LoopTo);
          break;
        case '\'':
          result = TLMDRegExp.FindRegStart(Node.NextNode);
          break;
        default:
          if (op >= '(' && op <= '7')
            result = TLMDRegExp.FindRegStart(nextOp);
          else if (op >= '8' && op <= 'G')
            TLMDRegExp.AssertionFailure("Assertion failure");
          else
            result = Node;
          break;
      }
      return result;
    }

    /// <summary>
    /// Fills the search shortcuts: FRegmustExact, a literal every match contains; FRegStart, the
    /// node a match starts with; and FRegAnch, and prepares FBMSearch with the chosen literal.
    /// </summary>
    private static void PrepareStartInfo([In] TLMDRegExp Self)
    {
      Self.FRegStart = (TLMDRegexNode) null;
      Self.FRegAnch = false;
      Self.FRegmustExact = (TLMDRegexNode) null;
      TLMDRegexNode node = Self.FProgrammFirst;
      if (Self.FProgrammFirst == null)
        TLMDRegExp.AssertionFailure("Assertion failure");
      // Only a single top-level alternative gives reliable start data; with several, all three
      // stay unset.
      if (node.NextOp == null || node.NextOp.Op != '\0')
        return;
      // The required literal is looked for only when top-level flag 4 is set and modifier A is
      // off; among literals on the top-level path the longest wins, and a tie goes to the later
      // one.
      if ((Self.FCompiledFlags & 4) != 0 && !Self.ModifierA)
      {
        int longest = 0;
        TLMDRegexNode longestNode = (TLMDRegexNode) null;
        for (node = node.NextNode; node != null; node = node.NextOp)
        {
          if (node.Op == '\b' || node.Op == '\x0014')
          {
            int length = node.ExactStr != null ? node.ExactStr.Length : 0;
            if (length >= longest)
            {
              longestNode = node;
              longest = length;
            }
          }
        }
        Self.FRegmustExact = longestNode;
        if (Self.FRegmustExact != null)
          Self.FBMSearch.Prepare(Self.FRegmustExact.ExactStr, Self.ModifierI || Self.FRegmustExact.Op == '\x0014');
      }
      Self.FRegStart = TLMDRegExp.FindRegStart(Self.FProgrammFirst);
      if (Self.FRegStart == null)
        return;
      // Literals, the digit and non-digit ops and the set ops are kept as start nodes; a
      // start-of-input node makes the pattern anchored; anything else clears FRegStart.
      char op = Self.FRegStart.Op;
      switch (op)
      {
        case '\b':
          break;
        case '\x0001':
          Self.FRegAnch = true;
          Self.FRegStart = (TLMDRegexNode) null;
          return;
        default:
          if (op == '\f' || op == '\r')
            return;
          if (op != '\x0014')
          {
            if (op >= '\x0019' && op <= '\x001B')
              return;
            Self.FRegStart = (TLMDRegexNode) null;
            return;
          }
          break;
      }
      // Only literal starts reach this line; FBMSearch is prepared again, now with the start
      // literal.
      Self.FBMSearch.Prepare(Self.FRegStart.ExactStr, Self.ModifierI || Self.FRegStart.Op == '\x0014');
    }

    /// <summary>
    /// Refreshes each variable node from FVarGetter, or to empty when no getter is set, and
    /// recomputes its inverted-case copy and first chars. An empty value sets ExactChar to -1, and
    /// MatchPrim then lets the empty literal match without consuming.
    /// </summary>
    private static void FetchVariables([In] TLMDRegExp Self)
    {
      int count = Self.FVariablesList.Count;
      for (int index = 0; index < count; ++index)
      {
        TLMDRegexNode node = Self.FVariablesList.get_Items(index) as TLMDRegexNode;
        if (Self.FVarGetter != null)
          Self.FVarGetter(node.ExactVarId, ref node.ExactStr);
        else
          node.ExactStr = new int[0];
        int length = node.ExactStr != null ? node.ExactStr.Length : 0;
        Array.Resize(ref node.ExactStrInvC, length);
        for (int j = 0; j < length; ++j)
          node.ExactStrInvC[j] = Self.InvertCase(node.ExactStr[j]);
        if (length > 0)
        {
          node.ExactChar = node.ExactStr[0];
          node.ExactCharInvC = node.ExactStrInvC[0];
        }
        else
        {
          node.ExactChar = -1;
          node.ExactCharInvC = -1;
        }
      }
    }

    /// <summary>
    /// APtr points at the char after '$'. "$&amp;" and "${&amp;}" give 0, "$12" and "${12}" give
    /// 12, and "${1" raises 134 at the bad position. If nothing was consumed the result is -1 and
    /// APtr is unchanged, so the '$' stays literal.
    /// </summary>
    private static int ParseVarName([In] TLMDRegExp Self, [In] ref TTemplateInfo a, ref int APtr)
    {
      int varNo = 0;
      int index = APtr;
      bool braced = index < a.TemplateEnd && a.ATemplate[index - 1] == '{';
      if (braced)
        ++index;
      if (index < a.TemplateEnd && a.ATemplate[index - 1] == '&')
      {
        ++index;
      }
      else
      {
        while (index < a.TemplateEnd && a.ATemplate[index - 1] >= '0' && a.ATemplate[index - 1] <= '9')
        {
          varNo = varNo * 10 + ((int) a.ATemplate[index - 1] - 48);
          ++index;
        }
      }
      if (braced)
      {
        if (index < a.TemplateEnd && a.ATemplate[index - 1] == '}')
          ++index;
        else
        {
          Self.Error(134, index);
          index = APtr;
        }
      }
      if (index == APtr)
        varNo = -1;
      APtr = index;
      return varNo;
    }

    /// <summary>
    /// Tries a match starting exactly at AStart; on success group 0 spans AStart to where matching
    /// stopped.
    /// </summary>
    private static bool MatchAt([In] TLMDRegExp Self, int AStart)
    {
      Self.FSavedReginput = -1;
      Self.FReginput = AStart;
      bool matched = Self.MatchPrim(Self.FProgrammFirst);
      if (matched)
      {
        Self.FStartp[0] = AStart;
        Self.FEndp[0] = Self.FReginput;
      }
      // Ending a match at the window end also counts as needing more input.
      Self.FNeedMore = Self.FNeedMore || Self.FReginput == Self.FInputEnd;
      return matched;
    }

    /// <summary>
    /// The window end always qualifies, as an empty match may be found there; chars above 255
    /// qualify only when the first-char data says some may.
    /// </summary>
    private static bool IsFirstCharCandidate([In] TLMDRegExp Self, int AIdx)
    {
      if (AIdx == Self.FInputEnd)
        return true;
      int ch = Self.FInput[AIdx];
      return ch <= 255 && TLMDRegExp.InSet(Self.FFirstCharSet, ch) || ch > 255 && Self.FFirstCharSetHasUnicode;
    }

    [return: TLMDString]
    private static string DumpOp([In] TLMDRegExp Self, char AOp)
    {
      string s = Unit.DumpOpCore(AOp);
      // Ops without a name raise 1011.
      if (string.IsNullOrEmpty(s))
        Self.Error(1011);
      s = ":" + s;
      return s;
    }

    /// <summary>
    /// Position of ANode in emission order counting from 0; ANode must be in the list.
    /// </summary>
    private static int NodeIndex([In] TLMDRegExp Self, TLMDRegexNode ANode)
    {
      TLMDRegexNode node = Self.FProgrammFirst;
      int index = 0;
      while (!object.Equals(node, ANode))
      {
        node = node.NextNode;
        ++index;
      }
      return index;
    }

    [return: TLMDString]
    private static string IntArrayToString([In] int[] Arr)
    {
      // Each int code is cast to one char.
      char[] chars = new char[Arr == null ? 0 : Arr.Length];
      for (int index = 0; index < chars.Length; ++index)
        chars[index] = (char) Arr[index];
      return ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORCharArrayToString(chars, 0, chars.Length);
    }

    [return: TLMDString]
    private static string DumpNodeArgs([In] TLMDRegExp Self, TLMDRegexNode ANode)
    {
      string args = null;
      switch (ANode.Op)
      {
        case '\b':
        case '\x0014':
          args = TLMDRegExp.IntArrayToString(ANode.ExactStr);
          break;
        case '\x0019':
        case '\x001A':
          args = TLMDRegExp.IntArrayToString(ANode.TinySet);
          break;
        case '\x001C':
        case '\x001D':
          args = " \\" + Borland.Vcl.SysUtils.Unit.IntToStr(ANode.BackRef);
          break;
        case '\x001B':
          char ch = '\0';
          // The set case scans all 65536 char values, wrapping to 0 after the last, which ends the
          // loop; only members up to 255 are printed, control chars as "#n".
          do
          {
            if (ANode.SetHash.Contains(ch) && ch <= 255)
            {
              if (ch < 32)
                args = args + "#" + Borland.Vcl.SysUtils.Unit.IntToStr((int) ch);
              else
                args += ch.ToString();
            }
            ++ch;
          }
          while (ch != '\0');
          break;
        case '\x0012':
        case ' ':
          args = Borland.Vcl.SysUtils.Unit.Format("{%d,%d}", new object[2]
          {
            ANode.MinBrace,
            ANode.MaxBrace
          });
          break;
        case '\x0018':
        case '!':
          args = Borland.Vcl.SysUtils.Unit.Format(" -> (%d) {%d,%d}", new object[3]
          {
            TLMDRegExp.NodeIndex(Self, ANode.LoopTo),
            ANode.MinBrace,
            ANode.MaxBrace
          });
          break;
        default:
          args = "";
          break;
      }
      return args;
    }

    /// <summary>
    /// Contributes nothing to the dump.
    /// </summary>
    [return: TLMDString]
    private static string DumpFirstCharSet() => "";
  }
}
