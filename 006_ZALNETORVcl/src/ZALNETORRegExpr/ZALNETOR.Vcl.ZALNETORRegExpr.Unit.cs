/*
 * Finds a pattern of integer character codes inside a TLMDRegexSource with the Boyer–Moore method,
 * optionally matching either case. Prepare stores the pattern and its case-inverted copy, then
 * builds a bad-character table indexed by masked codes and a good-suffix shift table. Search
 * relies on those tables: for each alignment it compares right to left and, on a mismatch,
 * advances by the larger shift, returning the first match index or -1.
 */
namespace ZALNETOR.Vcl.ZALNETORRegExpr
{
	using System;
	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Vcl;
	using Borland.Vcl.SysUtils;
	using Borland.Vcl.Classes;
	using Borland.Vcl.Windows;
	using Borland.Vcl.Messages;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Forms;
	using Borland.Vcl.Dialogs;
	using System.Runtime.InteropServices;
	
	public class TLMDBoyerMooreSearch
	{
		internal System.Int32[] FPattern;
		internal System.Int32[] FPatternInv;
		internal System.Int32[] FSkip;
		internal System.Int32[] FSuffix;
		internal bool FIgnoreCase;
		internal int FSkipTableSize;
		internal int FSkipHashMask;
		internal int FPatEnd;
		internal TLMDInvertCaseFunction FInvertCase;
		/// <summary>
		/// Uses the delegate given to the constructor, and only when that is null falls back to
		/// TLMDRegExp.InvertCaseFunction.
		/// </summary>
		internal System.Int32 InvertCase(System.Int32 ACh)
		{
			if (FInvertCase != null)
				return FInvertCase(ACh);
			else
				return TLMDRegExp.InvertCaseFunction(TLMDRegExp.fo.mn, ACh);
		}
		/// <summary>
		/// Codes that agree in the masked bits share one skip slot, so the mask has to keep every
		/// index below FSkipTableSize.
		/// </summary>
		internal int GetSkipIndex(int ACh)
		{
			return ACh & FSkipHashMask;
		}
		public TLMDBoyerMooreSearch(int ASkipTableSize, int ASkipHashMask, TLMDInvertCaseFunction AInvertCase)
		{
			FInvertCase = AInvertCase;
			FSkipTableSize = ASkipTableSize;
			FSkipHashMask = ASkipHashMask;
		}
		public void Prepare([In] System.Int32[] APattern, bool AIgnoreCase)
		{
			int i;
			FIgnoreCase = AIgnoreCase;
			FPattern = APattern;
			FPatternInv = new System.Int32[(FPattern == null) ? 0 : (FPattern.Length)];
			// A null or empty pattern gives FPatEnd = -1, so the inversion loop does nothing.
			FPatEnd = ((FPattern == null) ? 0 : (FPattern.Length)) - 1;
			for (i = 0; i <= FPatEnd; i ++)
				FPatternInv[i] = InvertCase(FPattern[i]);
			// Both tables read FPatternInv, so the inverted codes must be filled in first.
			BuildSkipTable(this);
			BuildSuffixTable(this);
		}
		public int Search([In] TLMDRegexSource AInput, int AOffset, [Optional, DefaultParameterValue(-1)] int ACount)
		{
			int badShift;
			int goodShift;
			int patLen;
			int j;
			int k;
			int l;
			int lastIndex;
			bool mismatch;
			// AOffset must lie in [BaseIndex, BaseIndex + Count).
			if (AOffset >= AInput.BaseIndex + AInput.Count || AOffset < AInput.BaseIndex)
				throw new Borland.Vcl.Math.EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), ZALNETOR.Vcl.LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[] { AOffset }));
			patLen = ((FPattern == null) ? 0 : (FPattern.Length));
			if (ACount == -1)
				ACount = AInput.BaseIndex + AInput.Count - AOffset;
			// For example, BaseIndex 0, Count 10, AOffset 3 and ACount -1 give ACount 7 and
			// lastIndex 9.
			lastIndex = Math.Min(AInput.BaseIndex + AInput.Count, AOffset + ACount) - 1;
			l = -1;
			// Loops while the whole pattern still fits at or before lastIndex. An empty pattern
			// matches at once at AOffset.
			while (AOffset + patLen - 1 <= lastIndex)
			{
				mismatch = false;
				for (j = FPatEnd; j >= 0; j --)
				{
					k = AInput[AOffset + j];
					if (k != FPattern[j] && !(FIgnoreCase && k == FPatternInv[j]))
					{
						// This is the distance from j to the last pattern index holding this code.
						// For example, a mismatch at j = 2 on a code last seen at index 0 gives 2,
						// and the result can be zero or negative.
						badShift = j - FSkip[GetSkipIndex(k)];
						goodShift = FSuffix[j];
						AOffset += (badShift > goodShift) ? badShift : goodShift;
						mismatch = true;
						break;
					}
				}
				if (!mismatch)
				{
					// The result is an absolute index in the source, not one relative to the
					// starting offset.
					l = AOffset;
					break;
				}
			}
			return l;
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		/// <summary>
		/// Runs the unit's class constructor before this type is used.
		/// </summary>
		static TLMDBoyerMooreSearch()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORRegExpr.Unit).TypeHandle);
		}
		private static void BuildSkipTable([In] TLMDBoyerMooreSearch Self)
		{
			int i;
			Self.FSkip = new System.Int32[(Self.FSkipTableSize < 0) ? 0 : Self.FSkipTableSize];
			for (i = 0; i <= Self.FSkipTableSize - 1; i ++)
				Self.FSkip[i] = 0;
			if (Self.FPattern != null && Self.FPattern.Length != 0)
			{
				for (i = 0; i < (Self.FPattern.Length); i ++)
				{
					// A later occurrence overwrites an earlier one, so each slot keeps the highest
					// index. With case ignored, both case forms are recorded.
					Self.FSkip[Self.GetSkipIndex(Self.FPattern[i])] = i;
					if (Self.FIgnoreCase)
						Self.FSkip[Self.GetSkipIndex(Self.FPatternInv[i])] = i;
				}
			}
		}
		private static void BuildSuffixTable([In] TLMDBoyerMooreSearch Self)
		{
			int skip;
			int[] borders;
			int patLen;
			int border;
			int i;
			int j;
			int k;
			patLen = (Self.FPattern == null) ? 0 : (Self.FPattern.Length);
			// skip starts past the pattern's end and serves as the current border position.
			skip = patLen + 1;
			Self.FSuffix = new System.Int32[skip];
			borders = new System.Int32[skip];
			for (j = 0; j <= patLen; j ++)
			{
				borders[j] = 0;
				Self.FSuffix[j] = 0;
			}
			borders[patLen] = skip;
			// Moves right to left over the pattern. Where a border cannot be extended, it records
			// the shift in FSuffix and the border start in borders.
			for (j = patLen; j >= 1; j --)
			{
				i = j - 1;
				k = skip - 1;
				for (; skip <= patLen && (Self.FPattern[i] != Self.FPattern[k] && !(Self.FIgnoreCase && Self.FPatternInv[i] == Self.FPattern[k])); skip = borders[skip], k = skip - 1)
					if (Self.FSuffix[skip] == 0)
						Self.FSuffix[skip] = skip - j;
				skip --;
				borders[j - 1] = skip;
			}
			// Fills the slots still at zero with the widest border of the whole pattern, shifted
			// down by one, so that FSuffix[j] is the shift used after a mismatch at j.
			border = borders[0];
			for (skip = 0; skip <= patLen; skip ++)
			{
				if (skip > 0)
					if (Self.FSuffix[skip] == 0)
						Self.FSuffix[skip - 1] = border;else
						Self.FSuffix[skip - 1] = Self.FSuffix[skip];
				if (skip == border)
					border = borders[border];
			}
		}
	}
}
