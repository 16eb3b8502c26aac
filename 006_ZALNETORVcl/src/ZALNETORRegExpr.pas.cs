/*
 * Finds an integer-coded pattern inside a TLMDRegexSource using the Boyer-Moore method. Prepare
 * stores the pattern and fills a case-inverted copy through InvertCase. It then builds a
 * bad-character table keyed by a masked hash, and a good-suffix shift table. Search scans
 * candidate windows right to left and shifts by the larger of the two tables' suggestions. Prepare
 * must run before Search, because Search reads every array that Prepare fills.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Math;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl
{
  [TUnitName("ZALNETOR.Vcl.ZALNETORRegExpr")]
  public partial class TLMDBoyerMooreSearch
  {

    internal Int32[] FPattern;

    /// <summary>
    /// Case-inverted copy of FPattern, same length; read only when FIgnoreCase is set, both by the
    /// table builders and while matching.
    /// </summary>
    internal Int32[] FPatternInv;

    /// <summary>
    /// Bad-character table: for each hash slot, the rightmost pattern index whose character (or,
    /// ignoring case, its inverse) hashes there; other slots hold 0.
    /// </summary>
    internal Int32[] FSkip;

    internal Int32[] FSuffix;

    internal Boolean FIgnoreCase;

    internal Int32 FSkipTableSize;

    /// <summary>
    /// The masked value indexes FSkip directly, so it must stay below FSkipTableSize.
    /// </summary>
    internal Int32 FSkipHashMask;

    /// <summary>
    /// Index of the last pattern element, -1 for an empty or null pattern.
    /// </summary>
    internal Int32 FPatEnd;

    internal TLMDInvertCaseFunction FInvertCase;

    /// <summary>
    /// Falls back to the regex factory's shared inversion function when the constructor got no
    /// delegate.
    /// </summary>
    internal Int32 InvertCase( Int32 ACh )
    {
      Int32 result = default(Int32);
    if( FInvertCase != null )
    {
      result = FInvertCase( ACh );
    }
    else
    {
      result = TLMDRegExp.InvertCaseFunction( TLMDRegExp.RegExpFactory.Instance, ACh );
    }
      return result;
    }

    /// <summary>
    /// Distinct characters can share a slot: with mask 255, codes 65 and 321 both give 65. FSkip
    /// then holds the later index, which only makes the shift smaller.
    /// </summary>
    internal Int32 GetSkipIndex( Int32 ACh )
    {
      Int32 result = default(Int32);
      result = ACh & FSkipHashMask;
      return result;
    }

    public TLMDBoyerMooreSearch( Int32 ASkipTableSize, Int32 ASkipHashMask, TLMDInvertCaseFunction AInvertCase )
    {
      FInvertCase = AInvertCase;

      FSkipTableSize = ASkipTableSize;

      FSkipHashMask = ASkipHashMask;

    }

    /// <summary>
    /// Replaces any earlier pattern; the caller's array is held, not copied. The inverted copy is
    /// filled first because both builders read it when AIgnoreCase is true.
    /// </summary>
    public void Prepare( [In] Int32[] APattern, Boolean AIgnoreCase )
    {
      Int32
        I = default(Int32);

      FIgnoreCase = AIgnoreCase;
      FPattern = APattern;
      FPatternInv = new Int32[FPattern == null ? 0 : FPattern.Length];

      FPatEnd = (APattern == null ? 0 : APattern.Length) - 1;

      for (I = 0; I <= FPatEnd; I++)
        FPatternInv[I] = InvertCase( FPattern[I] );

      BuildSkipTable( this );
      BuildSuffixTable( this );

    }

    /// <summary>
    /// Returns the absolute index of the first match at or after AOffset, or -1. Example: BaseIndex
    /// 0, Count 10, AOffset 2, ACount -1 gives ACount 8 and Last 9, so a 3-element pattern is tried
    /// at starting offsets up to 7. An empty pattern matches at AOffset at once.
    /// </summary>
    public Int32 Search( [In] TLMDRegexSource AInput, Int32 AOffset, [DefaultParameterValue(-1)] Int32 ACount )
    {
      Int32 result = default(Int32);

      // Only the start offset is checked; an ACount running past the input is clipped by Last.
      if ((AOffset >= AInput.BaseIndex + AInput.Count) || (AOffset < AInput.BaseIndex))
      {
        throw( ExceptionHelper.CreateFmt( (ClassReference)EInvalidArgument.InvalidArgumentClassRef.Instance, Borland.Delphi.System.Unit.GetResourceString( typeof(ZALNETOR.Vcl.Units.LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds" ), new object[] { AOffset } ) );
      }

      Int32
        Pos = default(Int32),
        I = default(Int32),
        Last = default(Int32),
        C = default(Int32),
        Offs2 = default(Int32),
        Offs = default(Int32),
        PatLen = ( FPattern == null ? 0 : FPattern.Length );

      Boolean Mismatch = default(Boolean);

      if (ACount == -1)
      {
        ACount = AInput.BaseIndex + AInput.Count - AOffset;
      }

      Last = Math.Min( AInput.BaseIndex + AInput.Count, AOffset + ACount ) - 1;

      Pos = -1;
      while (AOffset + PatLen - 1 <= Last)
      {
        Mismatch = false;
        // Compares right to left; when ignoring case, the inverted pattern element also counts as
        // equal.
        for (I = FPatEnd; I >= 0; I--)
        {
          C = AInput[ AOffset + I ];
          if (C != FPattern[I])
          {

            if (FIgnoreCase && (C == FPatternInv[I]))
            {
              continue;
            }

            // Offs is the bad-character shift and may be zero or negative when the character
            // occurs right of I; Offs2 is the good-suffix shift, and the larger one is taken.
            Offs = I - FSkip[GetSkipIndex( C )];
            Offs2 = FSuffix[I];

            AOffset += Math.Max( Offs, Offs2 );
            Mismatch = true;
            break;
          }

        }

        if (!Mismatch)
        {
          Pos = AOffset;
          break;
        }
      }

      result = Pos;
      return result;
    }  //* TLMDBoyerMooreSearch.Search 

    /// <summary>
    /// Runs the unit's class constructor first so its static state exists before this class is
    /// used.
    /// </summary>
    static TLMDBoyerMooreSearch()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORRegExpr).TypeHandle);
    }

    /// <summary>
    /// Walks the pattern left to right so a repeated character keeps its rightmost index; codes
    /// 7,8,7 leave 2 in the slot for 7 and 1 in the slot for 8.
    /// </summary>
    private static void BuildSkipTable( [In] TLMDBoyerMooreSearch Self )
    {
      Int32 I = default(Int32);

      Array.Resize( ref Self.FSkip, Math.Max( Self.FSkipTableSize, 0 ) );
      for (I = 0; I <= Self.FSkipTableSize - 1; I++)
      {
        Self.FSkip[I] = 0;
      }
      if ((Self.FPattern != null ? Self.FPattern.Length : 0) != 0)
      {
        for (I = 0; I <= ( ( Self.FPattern != null ? Self.FPattern.Length : 0 ) - 1); I++)
        {
          Self.FSkip[Self.GetSkipIndex( Self.FPattern[I] )] = I;
          if (Self.FIgnoreCase)
          {
            Self.FSkip[Self.GetSkipIndex( Self.FPatternInv[I] )] = I;
          }
        }
      }

    } //* TLMDBoyerMooreSearch.BuildSkipTable 

    private static void BuildSuffixTable( [In] TLMDBoyerMooreSearch Self )
    {
      Int32
        ALen = default(Int32),
        I = default(Int32),
        J = default(Int32),
        K = default(Int32),
        KPrev = default(Int32);

      Int32[] F = default(Int32[]);

      ALen = Self.FPattern != null ? Self.FPattern.Length : 0;

      K = ALen + 1;

      Array.Resize( ref Self.FSuffix, K );

      F = new Int32[K];

      for (I = 0; I <= ALen; I++)
      {
        F[ I ] = 0;
        Self.FSuffix[I] = 0;
      }

      F[ ALen ] = K;
      I = ALen;

      while (I >= 1)
      {
        J = I - 1;
        KPrev = K - 1;

        // When ignoring case, an element also matches the inverse of the other, so borders are
        // found case-insensitively.
        while ((K <= ALen) && (Self.FPattern[J] != Self.FPattern[KPrev]) && (!Self.FIgnoreCase || (Self.FPatternInv[J] != Self.FPattern[KPrev])))
        {
          if (Self.FSuffix[K] == 0)
          {
            Self.FSuffix[K] = K - I;
          }
          K = F[ K ];
          KPrev = K - 1;

        };
        K--;
        F[ I - 1 ] = K;
        I--;
      }

      J = F[ 0 ];

      for ( I = 0; I <= ALen; I++ )
      {
        // Each entry moves down one index, so FSuffix[I-1] serves a mismatch at I-1. FSuffix[I]
        // still holds its first-phase value here, because only lower indices have been written so
        // far.
        if (I > 0)
        {
          if (Self.FSuffix[I] == 0)
          {
            Self.FSuffix[I - 1] = J;
          }
          else
          {
            Self.FSuffix[I - 1] = Self.FSuffix[I];
          }
        }
        if (I == J)
        {
          J = F[ J ];
        }
      }

    } //* TLMDBoyerMooreSearch.BuildSuffixTable 

    /// <summary>
    /// These members forward Delphi TObject services to TObjectHelper.
    /// </summary>
    public void Free(  )
    {
      TObjectHelper.Free( this );
    }

    [return: TAliasTypeAttribute(typeof(ClassReference))]
    public ClassReference ClassType(  )
    {
      return TObjectHelper.ClassType( this );
    }

    [TMethod(4u)]
    public static String ClassName( BoyerMooreSearchClassRef Self )
    {
      return TObjectHelper.ClassName( (ClassReference)Self );
    }

    [TMethod(4u)]
    public static Boolean ClassNameIs( BoyerMooreSearchClassRef Self, [In] String Name )
    {
      return TObjectHelper.ClassNameIs( (ClassReference)Self, Name );
    }

    [TMethod(4u)]
    [return: TAliasTypeAttribute(typeof(ClassReference))]
    public static ClassReference ClassParent( BoyerMooreSearchClassRef Self )
    {
      return TObjectHelper.ClassParent( (ClassReference)Self );
    }

    [TMethod(4u)]
    public static Type ClassInfo( BoyerMooreSearchClassRef Self )
    {
      return TObjectHelper.ClassInfo( (ClassReference)Self );
    }

    [TMethod(4u)]
    public static Boolean InheritsFrom( BoyerMooreSearchClassRef Self, ClassReference AClass )
    {
      return TObjectHelper.InheritsFrom( (ClassReference)Self, AClass );
    }

    [TMethod(4u)]
    public static MemberInfo MethodAddress( BoyerMooreSearchClassRef Self, [In] String AName )
    {
      return TObjectHelper.MethodAddress( (ClassReference)Self, AName );
    }

    [TMethod(4u)]
    public static String MethodName( BoyerMooreSearchClassRef Self, MemberInfo ACode )
    {
      return TObjectHelper.MethodName( (ClassReference)Self, ACode );
    }

    public object FieldAddress( [In] String AName )
    {
      return TObjectHelper.FieldAddress( this, AName );
    }

    public void Dispatch( ref object Message )
    {
      TObjectHelper.Dispatch( this, ref Message );
    }
  }
}
