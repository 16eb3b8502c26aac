/*
 * Provides static string helpers that count positions from 1, following the Pos and Copy
 * conventions of the VCL runtime they call into. The routines form three groups: Ansi-prefixed
 * ones that mostly wrap SysUtils and StrUtils, Wide-prefixed ones that reimplement some routines
 * and forward the rest to the Ansi group, and unprefixed ones that mostly forward to the Wide
 * group. The private CopyString, DeleteString and InsertString clamp out-of-range positions, and
 * the delimited-field routines build on them to join, count, read and replace fields. Font,
 * rectangle and point conversions write and read through those fields with
 * ZALNETORClass.IDS_DEFAULTDELIMITER, and the stream routines move strings in and out of a
 * TStream, some behind a 4-byte length header. No field holds state between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using DelphiSystem = Borland.Delphi.System.Unit;

namespace ZALNETOR.Vcl.Units
{
  //from unit ZALNETORStrings
  public static partial class ZALNETORStrings
  {
    /// <summary>
    /// The Ansi, Wide and unprefixed constants for each control character hold the same value,
    /// since a C# char is one UTF-16 code unit in every variant.
    /// </summary>
    public const char ZALNETORAnsiSpace = ' ';
    public const char ZALNETORWideSpace = ' ';
    public const char ZALNETORSpace = ' ';
    public const char ZALNETORAnsiTab = '\t';
    public const char ZALNETORWideTab = '\t';
    public const char ZALNETORTab = '\t';
    public const char ZALNETORAnsiCR = '\r';
    public const char ZALNETORWideCR = '\r';
    public const char LMDCR = '\r';
    public const char ZALNETORAnsiLF = '\n';
    public const char ZALNETORWideLF = '\n';
    public const char LMDLF = '\n';
    public const char ZALNETORAnsiFF = '\f';
    public const char ZALNETORWideFF = '\f';
    public const char LMDFF = '\f';
    public const char ZALNETORAnsiBEL = '\a';
    public const char ZALNETORWideBEL = '\a';
    public const char LMDBEL = '\a';
    public const char ZALNETORAnsiESCAPE = '\x1B';
    public const char ZALNETORWideESCAPE = '\x1B';
    public const char LMDESCAPE = '\x1B';
    public const string ZALNETORAnsiCRLF = "\r\n";
    public const string ZALNETORWideCRLF = "\r\n";
    public const string LMDCRLF = "\r\n";

    /// <summary>
    /// Copies count characters starting at the 1-based index. An index below 1 is moved to 1 and
    /// count is cut to what remains, so CopyString("abcdef", 5, 10) gives "ef". A null string, an
    /// index past the end or a count of zero or less gives "" without reaching Substring.
    /// </summary>
    private static string CopyString(string s, int index, int count)
    {
      int length = s == null ? 0 : s.Length;
      if (index < 1)
        index = 1;
      if (count > length - index + 1)
        count = length - index + 1;
      if (count <= 0)
        return "";
      return s.Substring(index - 1, count);
    }

    /// <summary>
    /// Removes count characters from the 1-based index. An index outside 1..Length or a count of
    /// zero or less leaves s as it is, and a count past the end is cut, so deleting 10 characters
    /// at index 3 of "abcdef" leaves "ab".
    /// </summary>
    private static void DeleteString(ref string s, int index, int count)
    {
      int length = s == null ? 0 : s.Length;
      if (index < 1 || index > length || count <= 0)
        return;
      if (count > length - index + 1)
        count = length - index + 1;
      s = s.Remove(index - 1, count);
    }

    /// <summary>
    /// Inserts source before the 1-based index. An empty or null source does nothing, a null s is
    /// treated as "", and the index is held in 1..Length+1, so any index past the end appends.
    /// </summary>
    private static void InsertString(string source, ref string s, int index)
    {
      if (string.IsNullOrEmpty(source))
        return;
      if (s == null)
        s = "";
      if (index < 1)
        index = 1;
      if (index > s.Length + 1)
        index = s.Length + 1;
      s = s.Insert(index - 1, source);
    }

    /// <summary>
    /// Unlike the helpers above, index is 0-based and is not clamped, so an index outside the
    /// string makes the array access throw. The string is rebuilt as a new instance and handed back
    /// through ref.
    /// </summary>
    private static void SetCharAt(ref string s, int index, char c)
    {
      char[] chars = s.ToCharArray();
      chars[index] = c;
      s = new string(chars);
    }

    /// <summary>
    /// Characters that ZALNETORAnsiIsSpace accepts come back unchanged, and every other character
    /// goes through UpCase. The AnsiChar overload below follows the same rule.
    /// </summary>
    public static char ZALNETORAnsiUpperChar(char c)
    {
      char result = c;
      if (!ZALNETORAnsiIsSpace(c))
        result = DelphiSystem.UpCase(c);
      return result;
    }

    public static AnsiChar ZALNETORAnsiUpperChar(AnsiChar c)
    {
      AnsiChar result = c;
      if (!ZALNETORAnsiIsSpace(c))
        result = DelphiSystem.UpCase(c);
      return result;
    }

    public static bool ZALNETORAnsiIsAlphaNumeric(char c)
    {
      bool result = Char.IsLetterOrDigit(c);
      return result;
    }

    public static bool ZALNETORAnsiIsAlpha(char c)
    {
      bool result = Char.IsLetter(c);
      return result;
    }

    public static bool ZALNETORAnsiIsNumeric(char c)
    {
      bool result = Char.IsDigit(c);
      return result;
    }

    /// <summary>
    /// A null or empty string returns true because the loop never runs. The loop stops at the first
    /// non-digit, so "12a" returns false. Char.IsDigit also accepts Unicode decimal digits outside
    /// '0'..'9'.
    /// </summary>
    public static bool ZALNETORAnsiIsNumericStr(string s)
    {
      bool result = true;
      for (int i = 1, _end_ = s == null ? 0 : s.Length; i <= _end_; ++i)
      {
        if (!Char.IsDigit(s[i - 1]))
        {
          result = false;
          break;
        }
      }
      return result;
    }

    /// <summary>
    /// Pads on the left up to a total length of i. ZALNETORAnsiFillString returns "" for a count
    /// below 1, so a value already i characters or longer comes back whole, not cut. ("7", 3, '0')
    /// gives "007", and ("1234", 3, '0') gives "1234".
    /// </summary>
    public static string ZALNETORAnsiAddCharL([In] string aValue, int i, char c)
    {
      string result = ZALNETORAnsiFillString(i - (aValue == null ? 0 : aValue.Length), c) + aValue;
      return result;
    }

    /// <summary>
    /// Follows the same length rule as the left-padding version, with the fill placed after the
    /// value.
    /// </summary>
    public static string ZALNETORAnsiAddCharR([In] string aValue, int i, char c)
    {
      string result = aValue + ZALNETORAnsiFillString(i - (aValue == null ? 0 : aValue.Length), c);
      return result;
    }

    public static string ZALNETORAnsiAddSpaceL([In] string aValue, int i)
    {
      string result = ZALNETORAnsiAddCharL(aValue, i, ' ');
      return result;
    }

    public static string ZALNETORAnsiAddSpaceR([In] string aValue, int i)
    {
      string result = ZALNETORAnsiAddCharR(aValue, i, ' ');
      return result;
    }

    public static string ZALNETORAnsiAddZeroL([In] string aValue, int i)
    {
      string result = ZALNETORAnsiAddCharL(aValue, i, '0');
      return result;
    }

    public static string ZALNETORAnsiAddZeroR([In] string aValue, int i)
    {
      string result = ZALNETORAnsiAddCharR(aValue, i, '0');
      return result;
    }

    /// <summary>
    /// Joins the elements with the delimiter, so {"a", "b", "c"} with ';' gives "a;b;c". X[0] is
    /// read before the length check, so the array must hold at least one element. A single element
    /// comes back without a delimiter.
    /// </summary>
    public static string ZALNETORAnsiCodeString([In] string[] X, char delimiter)
    {
      string result = X[0];
      if ((X == null ? 0 : X.Length) > 1)
      {
        for (int i = 1, _end_ = (X == null ? 0 : X.Length) - 1; i <= _end_; ++i)
          result = result + delimiter + X[i];
      }
      return result;
    }

    /// <summary>
    /// Joins like ZALNETORAnsiCodeString, with each integer formatted by IntToStr, so {1, -2} with
    /// ',' gives "1,-2".
    /// </summary>
    public static string ZALNETORAnsiCodeInt([In] int[] X, char delimiter)
    {
      string result = Borland.Vcl.SysUtils.Unit.IntToStr(X[0]);
      if ((X == null ? 0 : X.Length) > 1)
      {
        for (int i = 1, _end_ = (X == null ? 0 : X.Length) - 1; i <= _end_; ++i)
          result = result + delimiter + Borland.Vcl.SysUtils.Unit.IntToStr(X[i]);
      }
      return result;
    }

    /// <summary>
    /// Counts the fields: the number of delimiters plus one, or 0 for an empty string. Each found
    /// delimiter is overwritten with '\0' in the local copy, so the next Pos call moves past it.
    /// "a;b;;c" has three delimiters and gives 4. "a;" gives 2 because the empty field after the
    /// last delimiter counts.
    /// </summary>
    public static int ZALNETORAnsiGetCodedCount([In] string aValue, char delimiter)
    {
      int result = 0;
      int i = DelphiSystem.Pos(delimiter.ToString(), aValue);
      if (i == 0)
      {
        if ((aValue == null ? 0 : aValue.Length) > 0)
          result = 1;
      }
      else
      {
        result = 1;
        string s = aValue;
        if (i != 0)
        {
          do
          {
            // SetCharAt is 0-based, so i - 1 turns the 1-based Pos result into the array index.
            SetCharAt(ref s, i - 1, '\0');
            i = DelphiSystem.Pos(delimiter.ToString(), s);
            ++result;
          }
          while (i != 0);
        }
      }
      return result;
    }

    /// <summary>
    /// Returns -1 when the field is empty or lies past the last field, so a stored "-1" cannot be
    /// told apart from a missing field. Any other text goes to StrToInt, which raises EConvertError
    /// when the text is not an integer. For "10;;30", index 1 gives -1 and index 2 gives 30.
    /// </summary>
    public static int ZALNETORAnsiGetCodedInt([In] string aValue, char delimiter, int index)
    {
      int result = 0;
      string s = ZALNETORAnsiGetCodedString(aValue, delimiter, index);
      if (string.IsNullOrEmpty(s))
        result = -1;
      else
        result = Borland.Vcl.SysUtils.Unit.StrToInt(s);
      return result;
    }

    /// <summary>
    /// Returns the field at the 0-based index, or "" when there are fewer fields. Index 0 is the
    /// text before the first delimiter, or the whole string when there is none. For higher indexes
    /// the loop blanks delimiters one by one in the copy s. Its length stays equal to aValue's, so
    /// positions found in s can be used to copy from aValue.
    /// </summary>
    public static string ZALNETORAnsiGetCodedString([In] string aValue, char delimiter, int index)
    {
      string result = "";
      int i = DelphiSystem.Pos(delimiter.ToString(), aValue);
      if (index == 0)
      {
        if (i == 0)
          result = aValue;
        else
          result = CopyString(aValue, 1, i - 1);
      }
      else
      {
        if (i != 0)
        {
          int j = 0;
          string s = aValue;
          if (i != 0)
          {
            do
            {
              SetCharAt(ref s, i - 1, '\0');
              // n is the first position of the field that follows the delimiter just blanked.
              int n = i + 1;
              i = DelphiSystem.Pos(delimiter.ToString(), s);
              ++j;
              // Once the field is found, i is the next delimiter, or Length + 1 for the last
              // field. For "a;bb;c" and index 1, the first pass blanks position 2, n is 3, the
              // next delimiter is at 5, and Copy(aValue, 3, 2) gives "bb". Index 2 finds no
              // further delimiter and copies from 6 to the end, giving "c".
              if (j == index)
              {
                if (i == 0)
                  i = (aValue == null ? 0 : aValue.Length) + 1;
                result = CopyString(aValue, n, i - n);
                break;
              }
            }
            while (i != 0);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Replaces the field at the 0-based index with partStr, adding empty fields when the string
    /// has too few. The first loop leaves j at the start of the field and i counting the delimiters
    /// passed. The second loop moves k past the end of that field. For "a;b;c" with index 1 and
    /// "X", j ends at 3 and k at 5, then falls back to 4, so one character is removed at 3 and "X"
    /// is inserted, giving "a;X;c".
    /// </summary>
    public static void ZALNETORAnsiSetCodedString(ref string aValue, [In] string partStr, char delimiter, int index)
    {
      int i = 0;
      int j = 1;
      while (i < index && j <= (aValue == null ? 0 : aValue.Length))
      {
        if (aValue[j - 1] == delimiter)
          ++i;
        ++j;
      }
      int k = j;
      while (i < index + 1 && k <= (aValue == null ? 0 : aValue.Length))
      {
        if (aValue[k - 1] == delimiter)
          ++i;
        ++k;
      }
      // The second loop stops just past the delimiter that closes the field, so k is pulled back
      // onto it to keep that delimiter out of the deleted range from j up to k.
      if (k != j && aValue[k - 1 - 1] == delimiter)
        --k;
      // When fewer than index delimiters were found, the missing ones are appended, and j and k
      // move by the same count so they point at the new, empty last field.
      if (index > i)
      {
        for (int n = i; n <= index - 1; ++n)
          aValue = aValue + delimiter;
        j = j + index - i;
        k = k + index - i;
      }
      // l is zero when the field is empty or newly added; DeleteString then does nothing, and
      // partStr is simply inserted at j.
      int l = k - j;
      DeleteString(ref aValue, j, l);
      InsertString(partStr, ref aValue, j);
    }

    /// <summary>
    /// Returns how many times search appears; a null or empty string gives 0.
    /// </summary>
    public static int ZALNETORAnsiCount([In] string aValue, [In] char search)
    {
      int result = 0;
      if ((aValue == null ? 0 : aValue.Length) > 0)
      {
        System.Text.StringBuilder s = new System.Text.StringBuilder(aValue);
        for (int j = 0, _end_ = s.Length - 1; j <= _end_; ++j)
        {
          if (s[j] == search)
            ++result;
        }
      }
      return result;
    }

    /// <summary>
    /// Returns the 1-based position of the last c, or 0 when c is absent or s is null. For a
    /// backslash in a\b\c it gives 4.
    /// </summary>
    public static int ZALNETORAnsiBackPos(char c, [In] string s)
    {
      int result = 0;
      for (int i = s == null ? 0 : s.Length; i >= 1; --i)
      {
        if (s[i - 1] == c)
        {
          result = i;
          break;
        }
      }
      return result;
    }

    /// <summary>
    /// True for null, for empty, or for a string made only of characters with codes 32 or below,
    /// such as space, tab, CR and LF. A string of a tab, a space, CR and LF counts as empty, while
    /// " x " does not.
    /// </summary>
    public static bool ZALNETORAnsiEmpty([In] string aValue)
    {
      bool result = true;
      if ((aValue == null ? 0 : aValue.Length) != 0)
      {
        System.Text.StringBuilder s = new System.Text.StringBuilder(aValue);
        for (int i = 0, _end_ = s.Length - 1; i <= _end_; ++i)
        {
          if (s[i] > 32U)
          {
            result = false;
            break;
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Builds a string of i copies of w. Any i below 1 gives "", which the padding and centring
    /// routines rely on when the requested width is already met.
    /// </summary>
    public static string ZALNETORAnsiFillString(int i, char w)
    {
      System.Text.StringBuilder s;
      string result = "";
      if (i >= 1)
      {
        s = new System.Text.StringBuilder(i);
        for (int j = i; j != 0; --j)
          s.Append(w);
        result = s.ToString();
      }
      return result;
    }

    /// <summary>
    /// Puts Len / 2 - Length / 2 spaces in front, both halves rounded down, then fills to Len on
    /// the right. For "abc" and Len 10 that is 5 - 1 = 4 spaces before and 3 after. A string at
    /// least Len long comes back unchanged, not cut.
    /// </summary>
    public static string ZALNETORAnsiCenterString([In] string S, int Len)
    {
      string result;
      if ((S == null ? 0 : S.Length) < Len)
      {
        result = ZALNETORAnsiFillString(Len / 2 - (S == null ? 0 : S.Length) / 2, ' ') + S;
        result += ZALNETORAnsiFillString(Len - (result == null ? 0 : result.Length), ' ');
      }
      else
        result = S;
      return result;
    }

    /// <summary>
    /// These three pass straight to the SysUtils trimming routines, while the Wide forms further
    /// down trim codes 32 and below with their own loops.
    /// </summary>
    public static string ZALNETORAnsiTrimL([In] string aValue)
    {
      string result = Borland.Vcl.SysUtils.Unit.TrimLeft(aValue);
      return result;
    }

    public static string ZALNETORAnsiTrimR([In] string aValue)
    {
      string result = Borland.Vcl.SysUtils.Unit.TrimRight(aValue);
      return result;
    }

    public static string ZALNETORAnsiTrim([In] string aValue)
    {
      string result = Borland.Vcl.SysUtils.Unit.Trim(aValue);
      return result;
    }

    /// <summary>
    /// Returns the text before the first delimiter, or the whole value when there is none, so
    /// "a;b;c" gives "a".
    /// </summary>
    public static string ZALNETORAnsiGetFirstString([In] string aValue, char delimiter)
    {
      string result;
      int i = DelphiSystem.Pos(delimiter.ToString(), aValue);
      if (i == 0)
        result = aValue;
      else
        result = CopyString(aValue, 1, i - 1);
      return result;
    }

    /// <summary>
    /// Returns the text after the last delimiter, found with LastDelimiter, so a\dir\file.txt with
    /// a backslash gives file.txt. Passing Length as the count is enough because CopyString cuts it
    /// to what remains.
    /// </summary>
    public static string ZALNETORAnsiGetLastString([In] string aValue, char delimiter)
    {
      string result;
      int i = Borland.Vcl.SysUtils.Unit.LastDelimiter(delimiter.ToString(), aValue);
      if (i == 0)
        result = aValue;
      else
        result = CopyString(aValue, i + 1, aValue == null ? 0 : aValue.Length);
      return result;
    }

    /// <summary>
    /// Returns everything before the last delimiter, the counterpart of ZALNETORAnsiGetLastString.
    /// a\dir\file.txt with a backslash gives a\dir, and a value without the delimiter comes back
    /// whole.
    /// </summary>
    public static string ZALNETORAnsiGetRightTrimmedString([In] string aValue, char delimiter)
    {
      string result;
      int i = Borland.Vcl.SysUtils.Unit.LastDelimiter(delimiter.ToString(), aValue);
      if (i == 0)
        result = aValue;
      else
        result = CopyString(aValue, 1, i - 1);
      return result;
    }

    /// <summary>
    /// Appends the delimiter to any non-empty string, even one that already ends with it, so "a;"
    /// becomes "a;;". Null and "" are returned as given.
    /// </summary>
    public static string ZALNETORAnsiAddDelimiter(string s, char delimiter)
    {
      string result;
      if (!string.IsNullOrEmpty(s))
        result = s + delimiter;
      else
        result = s;
      return result;
    }

    /// <summary>
    /// Returns everything after the first delimiter, later delimiters included, so "a;b;c" gives
    /// "b;c". Without a delimiter the whole value is returned.
    /// </summary>
    public static string ZALNETORAnsiGetSecondString([In] string aValue, char delimiter)
    {
      string result;
      int i = DelphiSystem.Pos(delimiter.ToString(), aValue);
      if (i == 0)
        result = aValue;
      else
        result = CopyString(aValue, i + 1, aValue == null ? 0 : aValue.Length);
      return result;
    }

    /// <summary>
    /// Replaces every toReplace with Replace. Each match rebuilds the string through SetCharAt,
    /// whose 0-based index is why i - 1 is passed.
    /// </summary>
    public static string ZALNETORAnsiReplaceChar([In] string aValue, char toReplace, char Replace)
    {
      string result = aValue;
      for (int i = 1, _end_ = result == null ? 0 : result.Length; i <= _end_; ++i)
      {
        if (result[i - 1] == toReplace)
          SetCharAt(ref result, i - 1, Replace);
      }
      return result;
    }

    public static string ZALNETORAnsiMakeSpace(int i)
    {
      string result = ZALNETORAnsiFillString(i, ' ');
      return result;
    }

    /// <summary>
    /// Adds a trailing backslash unless one is already there. A blank value counts as empty by
    /// ZALNETORAnsiEmpty's rule, which also keeps the last-character check from indexing a null or
    /// empty string. So null gives a lone backslash, and " " gives a space followed by a backslash.
    /// </summary>
    public static string ZALNETORAnsiSlashAdd([In] string aValue)
    {
      string result = aValue;
      if (ZALNETORAnsiEmpty(result) || result[(result == null ? 0 : result.Length) - 1] != '\\')
        result = result + "\\";
      return result;
    }

    /// <summary>
    /// Removes a single trailing backslash. Blank values and values that do not end with one come
    /// back unchanged.
    /// </summary>
    public static string ZALNETORAnsiSlashRemove([In] string aValue)
    {
      string result = aValue;
      if (!ZALNETORAnsiEmpty(aValue))
      {
        if (result[(result == null ? 0 : result.Length) - 1] == '\\')
          result = CopyString(result, 1, (result == null ? 0 : result.Length) - 1);
      }
      return result;
    }

    /// <summary>
    /// Returns the 1-based position of the first character from '0' to '9', or 0 when there is
    /// none, so "ab12" gives 3. A character whose low byte is listed in LeadBytes also skips the
    /// character after it, so the pair is stepped over as one unit.
    /// </summary>
    public static int ZALNETORAnsiScanToNumber([In] string aValue)
    {
      int i = 1;
      while (i <= (aValue == null ? 0 : aValue.Length))
      {
        ushort l = aValue[i - 1];
        if (l >= 48 && l < 58)
          break;
        if (aValue[i - 1] <= 256U && TLeadBytes.op_In((AnsiChar)(int)(byte)aValue[i - 1], Borland.Vcl.SysUtils.Unit.LeadBytes))
          ++i;
        ++i;
      }
      // When no digit was found, the loop ends with i past the length, and that is turned into 0.
      if (i > (aValue == null ? 0 : aValue.Length))
        i = 0;
      return i;
    }

    /// <summary>
    /// Each output character is the low byte of the input XOR bits 8 to 15 of the key. Every output
    /// code is therefore 0..255, and input codes above 255 lose their high byte. With Key 0x1234,
    /// 'A' (0x41) becomes 0x41 XOR 0x12 = 0x53. ZALNETORAnsiDecode with the same starting key
    /// restores input whose codes fit in a byte. The uint arithmetic wraps on overflow unless
    /// checked arithmetic is turned on.
    /// </summary>
    public static string ZALNETORAnsiEncode([In] string aValue, uint Key)
    {
      int length = aValue == null ? 0 : aValue.Length;
      char[] result = new char[length];
      for (int i = 1; i <= length; ++i)
      {
        result[i - 1] = (char)(byte)((byte)aValue[i - 1] ^ Key >> 8);
        // The key moves forward from the encoded byte. ZALNETORAnsiDecode moves it forward from its
        // input, which is the same encoded byte, so both directions follow the same key sequence.
        Key = ((byte)result[i - 1] + Key) * 52845U + 22719U;
      }
      return new string(result);
    }

    /// <summary>
    /// Mirrors ZALNETORAnsiEncode: XOR with the same key byte undoes the encoding one character at
    /// a time.
    /// </summary>
    public static string ZALNETORAnsiDecode([In] string aValue, uint Key)
    {
      int length = aValue == null ? 0 : aValue.Length;
      char[] result = new char[length];
      for (int i = 1; i <= length; ++i)
      {
        result[i - 1] = (char)(byte)((byte)aValue[i - 1] ^ Key >> 8);
        // Here the input byte is the encoded byte, which keeps this key sequence in step with the
        // one ZALNETORAnsiEncode produced.
        Key = ((byte)aValue[i - 1] + Key) * 52845U + 22719U;
      }
      return new string(result);
    }

    /// <summary>
    /// Writes "&lt;length&gt;: " and then 4 output characters for every 3 input characters. The
    /// input is padded with 0 to 2 spaces to a multiple of 3: 2 - (Length - 1) % 3 gives 2 for
    /// length 1, 0 for length 3 and 1 for length 5. Each group of 3 codes forms a 24-bit number,
    /// split into four 6-bit values that are each added to 48, so output codes run from 48 to 111.
    /// "AB" is padded to "AB " and written as "2: " plus 4 characters, and "" gives "0: " alone.
    /// Each input code is taken as 8 bits, which holds only for codes up to 255.
    /// </summary>
    public static string ZALNETORAnsiEncode64([In] string aValue)
    {
      int i;
      int j;
      int _1;
      string s;
      string result = Borland.Vcl.SysUtils.Unit.IntToStr(aValue == null ? 0 : aValue.Length) + ": ";
      s = aValue + CopyString("  ", 1, 2 - ((aValue == null ? 0 : aValue.Length) - 1) % 3);
      _1 = ((s == null ? 0 : s.Length) - 1) / 3;
      if ((aValue == null ? 0 : aValue.Length) > 0)
      {
        for (j = 0; j <= _1; ++j)
        {
          // Reading positions j * 3 + 1, + 2 and + 3 stays inside s because the padding made its
          // length a multiple of 3.
          i = (s[j * 3 + 1 - 1] << 16) + (s[j * 3 + 2 - 1] << 8) + s[j * 3 + 3 - 1];
          result = result + (char)(48 + ((uint)i >> 18)) + (char)(48 + ((uint)i >> 12 & 63)) + (char)(48 + ((uint)i >> 6 & 63)) + (char)(48 + (i & 63));
        }
      }
      return result;
    }

    /// <summary>
    /// The reverse of ZALNETORAnsiEncode64. It reads the body after ": ", rebuilds 3 characters from
    /// every 4, and then cuts the result to the length given before ": ". Input without a valid
    /// number before ": " throws from StrToInt.
    /// </summary>
    public static string ZALNETORAnsiDecode64([In] string aValue)
    {
      int i;
      int j;
      int _1;
      string s = CopyString(aValue, DelphiSystem.Pos(": ", aValue) + 2, aValue == null ? 0 : aValue.Length);
      // _1 is the last 0-based group index. The body is read 4 characters at a time, so its length
      // is expected to be a multiple of 4, as ZALNETORAnsiEncode64 writes it.
      _1 = ((s == null ? 0 : s.Length) - 1) / 4;
      string result = "";
      if ((s == null ? 0 : s.Length) > 0)
      {
        for (i = 0; i <= _1; ++i)
        {
          // Subtracting 48 from each character restores its 6-bit value. The four values rebuild
          // the 24-bit group, which is split back into three 8-bit codes.
          j = (s[(i << 2) + 1 - 1] - 48 << 18) + (s[(i << 2) + 2 - 1] - 48 << 12) + (s[(i << 2) + 3 - 1] - 48 << 6) + (s[(i << 2) + 4 - 1] - 48);
          result = result + (char)((uint)j >> 16) + (char)((uint)j >> 8 & 255) + (char)(j & 255);
        }
      }
      result = CopyString(result, 1, Borland.Vcl.SysUtils.Unit.StrToInt(CopyString(aValue, 1, DelphiSystem.Pos(": ", aValue) - 1)));
      return result;
    }

    /// <summary>
    /// Returns Rect(0, 0, 0, 0) unless the text splits into exactly 4 fields. Within those 4
    /// fields, any non-integer value becomes 0 through StrToIntDef. The fields are read as Left,
    /// Top, Right, Bottom, the order ZALNETORAnsiRectToString writes. The temporary list is freed
    /// in the finally block even when parsing throws.
    /// </summary>
    public static TRect ZALNETORAnsiStringToRect([In] string aValue)
    {
      TStrings aList;
      TRect result = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
      aList = new TStringList();
      try
      {
        ZALNETORAnsiParseToStrList(aValue, ZALNETORClass.IDS_DEFAULTDELIMITER, aList);
        if (aList.Count == 4)
          result = Borland.Vcl.Types.Unit.Rect(Borland.Vcl.SysUtils.Unit.StrToIntDef(aList[0], 0), Borland.Vcl.SysUtils.Unit.StrToIntDef(aList[1], 0), Borland.Vcl.SysUtils.Unit.StrToIntDef(aList[2], 0), Borland.Vcl.SysUtils.Unit.StrToIntDef(aList[3], 0));
      }
      finally
      {
        aList.Free();
      }
      return result;
    }

    /// <summary>
    /// Needs the default delimiter somewhere before the last character, otherwise (0, 0) is
    /// returned. The text before it becomes X and the text after it Y. Each part is trimmed and
    /// turned into 0 when it is not an integer. The count j - i reaches exactly to the end.
    /// </summary>
    public static TPoint ZALNETORAnsiStringToPoint([In] string aValue)
    {
      int i;
      int j;
      TPoint result = Borland.Vcl.Types.Unit.Point(0, 0);
      i = DelphiSystem.Pos(ZALNETORClass.IDS_DEFAULTDELIMITER.ToString(), aValue);
      j = aValue == null ? 0 : aValue.Length;
      if (i > 0 && j > i)
      {
        result.X = Borland.Vcl.SysUtils.Unit.StrToIntDef(ZALNETORAnsiTrim(CopyString(aValue, 1, i - 1)), 0);
        result.Y = Borland.Vcl.SysUtils.Unit.StrToIntDef(ZALNETORAnsiTrim(CopyString(aValue, i + 1, j - i)), 0);
      }
      return result;
    }

    /// <summary>
    /// Any nonzero integer counts as set. Text that is not an integer makes StrToInt raise
    /// EConvertError, which leaves ZALNETORAnsiStringToFont through its finally block.
    /// </summary>
    internal static bool IsFlagEnabled(TStrings list, int i)
    {
      return Borland.Vcl.SysUtils.Unit.StrToInt(list[i]) != 0;
    }

    /// <summary>
    /// Applies a seven-field string made by ZALNETORAnsiFontToString: name, size and color, then
    /// the bold, italic, underline and strike-out flags. Any other field count returns with the
    /// font untouched. A size that is not an integer becomes 10.
    /// </summary>
    public static void ZALNETORAnsiStringToFont([In] string aValue, TFont aFont)
    {
      TStrings aList = new TStringList();
      try
      {
        ZALNETORAnsiParseToStrList(aValue, ZALNETORClass.IDS_DEFAULTDELIMITER, aList);
        if (aList.Count != 7)
          return;
        aFont.Name = aList[0];
        aFont.Size = Borland.Vcl.SysUtils.Unit.StrToIntDef(aList[1], 10);
        aFont.Color = Borland.Vcl.Graphics.Unit.StringToColor(aList[2]);
        // Style is cleared before the flags are added, so styles the font had before do not
        // survive. Fields are applied in order, so a flag that fails to parse leaves the name,
        // size and color already changed.
        aFont.Style = 0;
        if (IsFlagEnabled(aList, 3))
          aFont.Style |= TFontStyles.fsBold;
        if (IsFlagEnabled(aList, 4))
          aFont.Style |= TFontStyles.fsItalic;
        if (IsFlagEnabled(aList, 5))
          aFont.Style |= TFontStyles.fsUnderline;
        if (IsFlagEnabled(aList, 6))
          aFont.Style |= TFontStyles.fsStrikeOut;
      }
      finally
      {
        aList.Free();
      }
    }

    /// <summary>
    /// Writes "1" or "0", which IsFlagEnabled reads back.
    /// </summary>
    internal static string BoolToFlagString(bool aValue)
    {
      string result = Borland.Vcl.SysUtils.Unit.IntToStr(aValue ? 1 : 0);
      return result;
    }

    /// <summary>
    /// Writes the seven fields in the same order that ZALNETORAnsiStringToFont reads them.
    /// </summary>
    public static string ZALNETORAnsiFontToString(TFont aFont)
    {
      string result = ZALNETORAnsiCodeString(new string[] {aFont.Name, Borland.Vcl.SysUtils.Unit.IntToStr(aFont.Size), Borland.Vcl.Graphics.Unit.ColorToString(aFont.Color), BoolToFlagString((aFont.Style & TFontStyles.fsBold) != 0), BoolToFlagString((aFont.Style & TFontStyles.fsItalic) != 0), BoolToFlagString((aFont.Style & TFontStyles.fsUnderline) != 0), BoolToFlagString((aFont.Style & TFontStyles.fsStrikeOut) != 0)}, ZALNETORClass.IDS_DEFAULTDELIMITER);
      return result;
    }

    /// <summary>
    /// Formats X and Y around the default delimiter with no spaces, the shape
    /// ZALNETORAnsiStringToPoint parses.
    /// </summary>
    public static string ZALNETORAnsiPointToString([In] TPoint aValue)
    {
      string result = Borland.Vcl.SysUtils.Unit.Format("%d" + ZALNETORClass.IDS_DEFAULTDELIMITER + "%d", new object[] {aValue.X, aValue.Y});
      return result;
    }

    /// <summary>
    /// Writes Left, Top, Right, Bottom, the order ZALNETORAnsiStringToRect reads back.
    /// </summary>
    public static string ZALNETORAnsiRectToString([In] TRect aValue)
    {
      string result = ZALNETORAnsiCodeInt(new int[] {aValue.Left, aValue.Top, aValue.Right, aValue.Bottom}, ZALNETORClass.IDS_DEFAULTDELIMITER);
      return result;
    }

    /// <summary>
    /// Deletes every item that is empty after trimming and returns true; only a null list gives
    /// false. The scan runs from the last index down, so a deletion does not shift items not yet
    /// checked. EndUpdate in the finally block keeps the list's update count balanced if a step
    /// throws.
    /// </summary>
    public static bool ZALNETORAnsiRemoveEmptyLines(TStrings list)
    {
      int i;
      bool result = false;
      if ((object)list != null)
      {
        list.BeginUpdate();
        try
        {
          for (i = list.Count - 1; i >= 0; --i)
          {
            if (string.IsNullOrEmpty(ZALNETORAnsiTrim(list[i])))
              list.Delete(i);
          }
        }
        finally
        {
          list.EndUpdate();
          result = true;
        }
      }
      return result;
    }

    /// <summary>
    /// Clears list and fills it with the fields of w. A null list or an empty w returns at once and
    /// leaves list as it was, not cleared. A field is added whenever a delimiter is met, and the
    /// last field is added when i reaches the final character. So "a;;" gives "a" and "", and ";a"
    /// gives "" and "a". "a;" gives only "a", because a delimiter in the last position ends the
    /// field before it without adding an empty one after.
    /// </summary>
    public static void ZALNETORAnsiParseToStrList([In] string w, [In] char delimiter, TStrings list)
    {
      int i;
      int j;
      if ((object)list == null || string.IsNullOrEmpty(w))
        return;
      list.Clear();
      j = 1;
      i = j;
      int _1 = w == null ? 0 : w.Length;
      if (_1 == 1)
      {
        // With length 1 the last-field check at i == _1 is never reached, because i is already
        // past 1 when it runs, so this case is settled here. The delimiter alone gives one empty
        // item, and any other character gives itself.
        list.Add(w[0] != delimiter ? w : "");
        return;
      }
      if (i <= _1)
      {
        do
        {
          if (w[i - 1] == delimiter)
          {
            list.Add(CopyString(w, j, i - j));
            j = i;
            ++j;
          }
          ++i;
          // i == _1 means i now points at the final character. That character is read directly,
          // the last field is added, and i is pushed past the end so the loop stops without
          // checking it again.
          if (i == _1)
          {
            if (w[i - 1] != delimiter)
              list.Add(CopyString(w, j, i - j + 1));
            else
              list.Add(CopyString(w, j, i - j));
            ++i;
          }
        }
        while (i <= _1);
      }
    }

    /// <summary>
    /// Fills dest with the positive divisors of aValue in ascending order. Divisors are found in
    /// pairs, i and aValue / i, and the loop stops once i reaches its partner. Each number is
    /// left-padded to 6 characters so the sorted list orders them as numbers, and dupIgnore drops
    /// the second copy of a square root. For 12 the pairs are 1-12, 2-6, 3-4 and then 4-3, which
    /// stops the loop, giving 1, 2, 3, 4, 6, 12. An aValue below 2 leaves dest empty, and numbers
    /// longer than six digits get no padding.
    /// </summary>
    public static void ZALNETORAnsiGetDivider(TStrings dest, [In] int aValue)
    {
      int i;
      TStringList aTemp;
      if ((object)dest == null)
        return;
      dest.Clear();
      aTemp = new TStringList();
      try
      {
        aTemp.Sorted = true;
        aTemp.Duplicates = TDuplicates.dupIgnore;
        int _end_ = aValue / 2;
        for (i = 1; i <= _end_; ++i)
        {
          if (aValue % i == 0)
          {
            int k = aValue / i;
            string s = Borland.Vcl.SysUtils.Unit.IntToStr(i);
            aTemp.Add(ZALNETORAnsiMakeSpace(6 - (s == null ? 0 : s.Length)) + s);
            s = Borland.Vcl.SysUtils.Unit.IntToStr(k);
            aTemp.Add(ZALNETORAnsiMakeSpace(6 - (s == null ? 0 : s.Length)) + s);
            if (i >= k)
              break;
          }
        }
        int j = aTemp.Count - 1;
        for (i = 0; i <= j; ++i)
          dest.Add(ZALNETORAnsiTrimL(aTemp[i]));
      }
      finally
      {
        aTemp.Free();
      }
    }

    public static int ZALNETORAnsiPosEx([In] string substr, [In] string s, int Index)
    {
      int result = Borland.Vcl.StrUtils.Unit.PosEx(substr, s, Index);
      return result;
    }

    /// <summary>
    /// Searches an upper-cased copy of S but copies text from S itself, which relies on the copy
    /// keeping S's length so positions line up. Srch is not upper-cased, so it must be given in
    /// capitals to match; the search then ignores case in S. For S "Hello World", Srch "WORLD" and
    /// Replace "you", the match at 7 yields "Hello you". An empty S gives "".
    /// </summary>
    public static string ZALNETORAnsiReplaceStr([In] string S, [In] string Srch, [In] string Replace)
    {
      int i;
      int j;
      int k;
      string result = "";
      if (!string.IsNullOrEmpty(S))
      {
        string s = Borland.Vcl.SysUtils.Unit.UpperCase(S);
        j = 1;
        k = Srch == null ? 0 : Srch.Length;
        do
        {
          i = ZALNETORAnsiPosEx(Srch, s, j);
          if (i > 0)
            result = result + CopyString(S, j, i - j) + Replace;
          else
            result += CopyString(S, j, (S == null ? 0 : S.Length) - j + 1);
          // j moves past the matched text, so overlapping matches are not found: "AAA" with Srch
          // "AA" is replaced once.
          j = i + k;
        }
        while (i > 0);
      }
      return result;
    }

    /// <summary>
    /// Writes the bytes from BytesOf with no length header and returns the count Write reports. A
    /// reader must learn the size some other way, as ZALNETORAnsiStreamToString expects.
    /// </summary>
    public static int ZALNETORAnsiStringToStream([In] string Str, TStream Stream)
    {
      int result;
      byte[] aBuf = DelphiSystem.BytesOf(Str);
      result = Stream.Write(aBuf, aBuf != null ? aBuf.Length : 0);
      return result;
    }

    /// <summary>
    /// Reads up to Size bytes into a zeroed buffer, and a negative Size gives an empty buffer. When
    /// the stream holds fewer bytes, the unread tail stays zero and is still converted.
    /// </summary>
    public static string ZALNETORAnsiStreamToString(TStream Stream, int Size)
    {
      string result;
      byte[] buff = new byte[Size < 0 ? 0 : Size];
      Stream.Read(ref buff, Size);
      result = DelphiSystem.StringOf(buff);
      return result;
    }

    /// <summary>
    /// Writes a 4-byte byte count followed by the ANSI bytes. Any exception becomes false, so
    /// a partial write can leave the stream holding only the header.
    /// </summary>
    public static bool ZALNETORAnsiWriteStringToStream(TStream S, [In] string Str)
    {
      bool result;
      int i = Str == null ? 0 : Str.Length;
      try
      {
        // The character count in i only decides whether to encode. i is then replaced by the
        // encoded byte count, and an empty or null string writes only a 0 header.
        byte[] buff = i > 0 ? DelphiSystem.AnsiEncoding.GetBytes(Str) : null;
        i = buff != null ? buff.Length : 0;
        S.WriteBuffer(i, 4);
        if (i > 0)
        {
          S.Write(buff, buff.Length);
        }
        result = true;
      }
      catch (Exception)
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Reads the layout written by ZALNETORAnsiWriteStringToStream: a 4-byte count, then that many
    /// bytes decoded with the ANSI code page. A negative count or a short read gives false.
    /// </summary>
    public static bool ZALNETORAnsiReadStringFromStream(TStream S, ref string Str)
    {
      bool result;
      int i = Str == null ? 0 : Str.Length;
      byte[] buff;
      try
      {
        S.ReadBuffer(ref i, 4);
        if (i < 0)
          throw new Exception("Invalid string header read from the stream");
        // Str is changed only on these success paths, so any false result leaves the caller's
        // value as it was.
        if (i == 0)
          Str = "";
        else
        {
          buff = new byte[i];
          S.ReadBuffer(buff, buff.Length);
          Str = DelphiSystem.AnsiEncoding.GetString(buff);
        }
        result = true;
      }
      catch (Exception)
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Parses hexadecimal text into an int. One '$' is removed only when it is the very first
    /// character, before trimming. Then a single leading '-' or '+' is accepted, and every
    /// remaining character must be 0-9 or A-F in either case. "$-1F" becomes "1F", which gives 1
    /// and then 16 + 15 = 31, negated to -31. Empty text, a sign alone or any other character
    /// raises EConvertError naming the original S.
    /// </summary>
    public static int ZALNETORAnsiH2D([In] string S)
    {
      char ch;
      int i;
      int result = 0;
      bool negative;
      string value;
      value = S;
      if (DelphiSystem.Pos("$", value) == 1)
        DeleteString(ref value, 1, 1);
      value = Borland.Vcl.SysUtils.Unit.Trim(value);
      if ((value == null ? 0 : value.Length) == 0)
        throw new EConvertError(Borland.Vcl.SysUtils.Unit.Format(LMDRTLConst.SLMDInvalidInteger, new object[] {S}));
      negative = false;
      if (value[0] == '-')
        negative = true;
      if (value[0] == '-' || value[0] == '+')
        DeleteString(ref value, 1, 1);
      if ((value == null ? 0 : value.Length) == 0)
        throw new EConvertError(Borland.Vcl.SysUtils.Unit.Format(LMDRTLConst.SLMDInvalidInteger, new object[] {S}));
      // Each digit shifts the total left by 4 bits. Eight digits fill all 32 bits, so "FFFFFFFF"
      // gives -1, and further digits push the leading ones out instead of failing.
      for (i = 1; i <= value.Length; ++i)
      {
        ch = value[i - 1];
        if (ch >= '0' && ch <= '9')
          result = (result << 4) + ch - 48;
        else
        {
          ch = DelphiSystem.UpCase(ch);
          if (ch >= 'A' && ch <= 'F')
            result = (result << 4) + ch - 65 + 10;
          else
            throw new EConvertError(Borland.Vcl.SysUtils.Unit.Format(LMDRTLConst.SLMDInvalidInteger, new object[] {S}));
        }
      }
      if (negative)
        result = -result;
      return result;
    }

    /// <summary>
    /// Any exception from ZALNETORAnsiH2D, not only EConvertError, yields Def, so "zz" with Def 0
    /// gives 0.
    /// </summary>
    public static int ZALNETORAnsiH2DDef([In] string S, int Def)
    {
      int result;
      try
      {
        result = ZALNETORAnsiH2D(S);
      }
      catch (Exception)
      {
        result = Def;
      }
      return result;
    }

    /// <summary>
    /// Tests whether Seq occurs in Source at the 1-based SourceIndex, not only at the start. An
    /// empty Seq always gives true. Otherwise the remaining length from SourceIndex must be at
    /// least Seq's length. For "abcdef", "cd" and 3, the remaining 4 characters are enough, and
    /// positions 3 and 4 match. SourceIndex must be at least 1; ZALNETORAnsiContainsAt adds that
    /// check.
    /// </summary>
    public static bool ZALNETORAnsiStrStartsWith([In] string Source, [In] string Seq, int SourceIndex = 1)
    {
      int i;
      int seqLength = Seq == null ? 0 : Seq.Length;
      if (seqLength > 0)
      {
        i = (Source == null ? 0 : Source.Length) - SourceIndex + 1;
        if (i == 0 || i < seqLength)
          return false;
        for (i = 1; i <= seqLength; ++i)
        {
          if (Source[SourceIndex + i - 1 - 1] != Seq[i - 1])
            return false;
        }
      }
      return true;
    }

    /// <summary>
    /// An Index outside 1..Length gives false before any character is read, which makes this the
    /// bounds-checked form of ZALNETORAnsiStrStartsWith. An empty Seq at a valid index gives true.
    /// </summary>
    public static bool ZALNETORAnsiContainsAt([In] string Source, int Index, [In] string Seq)
    {
      bool result = Index > 0 && Index <= (Source == null ? 0 : Source.Length) && ZALNETORAnsiStrStartsWith(Source, Seq, Index);
      return result;
    }

    /// <summary>
    /// Returns the 1-based start of the last occurrence of SubStr, or 0 when either string is empty
    /// or SubStr is longer. Each candidate end j, from the last position down, is checked by
    /// comparing backwards from SubStr's last character. For "ab" in "abcab", j = 5 matches and the
    /// result is 5 - 2 + 1 = 4.
    /// </summary>
    public static int ZALNETORAnsiLastPos([In] string SubStr, [In] string Strn)
    {
      int i;
      int j;
      int k;
      int result = 0;
      k = SubStr == null ? 0 : SubStr.Length;
      int n = Strn == null ? 0 : Strn.Length;
      if (k > n || k == 0 || n == 0)
        return result;
      for (j = n; j >= k; --j)
      {
        i = k;
        while (i >= 1 && Strn[j - k + i - 1] == SubStr[i - 1])
          i--;
        if (i == 0)
        {
          result = j - k + 1;
          break;
        }
      }
      return result;
    }

    /// <summary>
    /// Returns SLen characters from SPos and removes them from S, so "abcdef", 2, 3 returns "bcd"
    /// and leaves "aef". Both calls cut an overlong count the same way. An SPos below 1 is handled
    /// differently: the copy starts at 1 while the deletion does nothing, so S keeps its text.
    /// </summary>
    public static string ZALNETORAnsiExtractStr(ref string S, int SPos, int SLen)
    {
      string result;
      result = CopyString(S, SPos, SLen);
      DeleteString(ref S, SPos, SLen);
      return result;
    }

    public static string ZALNETORAnsiUpperCase([In] string Str)
    {
      string result = Borland.Vcl.SysUtils.Unit.UpperCase(Str);
      return result;
    }

    public static string ZALNETORAnsiLowerCase([In] string Str)
    {
      string result = Borland.Vcl.SysUtils.Unit.LowerCase(Str);
      return result;
    }

    /// <summary>
    /// The Wide padding routines follow the same length rule as their Ansi forms, through
    /// ZALNETORWideFillString.
    /// </summary>
    public static string ZALNETORWideAddCharL([In] string aValue, int i, char c)
    {
      string result = ZALNETORWideFillString(i - (aValue == null ? 0 : aValue.Length), c) + aValue;
      return result;
    }

    public static string ZALNETORWideAddCharR([In] string aValue, int i, char c)
    {
      string result = aValue + ZALNETORWideFillString(i - (aValue == null ? 0 : aValue.Length), c);
      return result;
    }

    public static string ZALNETORWideAddSpaceL([In] string aValue, int i)
    {
      string result = ZALNETORWideAddCharL(aValue, i, ' ');
      return result;
    }

    public static string ZALNETORWideAddSpaceR([In] string aValue, int i)
    {
      string result = ZALNETORWideAddCharR(aValue, i, ' ');
      return result;
    }

    public static string ZALNETORWideAddZeroL([In] string aValue, int i)
    {
      string result = ZALNETORWideAddCharL(aValue, i, '0');
      return result;
    }

    public static string ZALNETORWideAddZeroR([In] string aValue, int i)
    {
      string result = ZALNETORWideAddCharR(aValue, i, '0');
      return result;
    }

    public static string ZALNETORWideCodeInt([In] int[] X, char delimiter)
    {
      string result = Borland.Vcl.SysUtils.Unit.IntToStr(X[0]);
      if ((X == null ? 0 : X.Length) > 1)
      {
        for (int i = 1, _end_ = (X == null ? 0 : X.Length) - 1; i <= _end_; ++i)
          result = result + delimiter + Borland.Vcl.SysUtils.Unit.IntToStr(X[i]);
      }
      return result;
    }

    public static string ZALNETORWideCodeString([In] string[] X, char delimiter)
    {
      string result = X[0];
      if ((X == null ? 0 : X.Length) > 1)
      {
        for (int i = 1, _end_ = (X == null ? 0 : X.Length) - 1; i <= _end_; ++i)
          result = result + delimiter + X[i];
      }
      return result;
    }

    /// <summary>
    /// Counts like ZALNETORAnsiGetCodedCount: "abc" gives 1, "" gives 0 and ";" gives 2.
    /// </summary>
    public static int ZALNETORWideGetCodedCount([In] string aValue, char delimiter)
    {
      int result = 0;
      int i = DelphiSystem.Pos(delimiter.ToString(), aValue);
      if (i == 0)
      {
        if ((aValue == null ? 0 : aValue.Length) > 0)
          result = 1;
      }
      else
      {
        result = 1;
        string s = aValue;
        if (i != 0)
        {
          do
          {
            SetCharAt(ref s, i - 1, '\0');
            i = DelphiSystem.Pos(delimiter.ToString(), s);
            ++result;
          }
          while (i != 0);
        }
      }
      return result;
    }

    /// <summary>
    /// Takes the same steps as ZALNETORAnsiSetCodedString. When fields are missing, "a;b" with
    /// index 3 and "X" finishes its scans with one delimiter counted. It then appends two more to
    /// get "a;b;;", moves j and k to 6, and inserts at the end, giving "a;b;;X".
    /// </summary>
    public static void ZALNETORWideSetCodedString(ref string aValue, [In] string partStr, char delimiter, int index)
    {
      int i = 0;
      int j = 1;
      while (i < index && j <= (aValue == null ? 0 : aValue.Length))
      {
        if (aValue[j - 1] == delimiter)
          ++i;
        ++j;
      }
      int k = j;
      while (i < index + 1 && k <= (aValue == null ? 0 : aValue.Length))
      {
        if (aValue[k - 1] == delimiter)
          ++i;
        ++k;
      }
      if (k != j && aValue[k - 1 - 1] == delimiter)
        --k;
      if (index > i)
      {
        for (int n = i; n <= index - 1; ++n)
          aValue = aValue + delimiter;
        j = j + index - i;
        k = k + index - i;
      }
      int l = k - j;
      DeleteString(ref aValue, j, l);
      InsertString(partStr, ref aValue, j);
    }

    /// <summary>
    /// A null value also gives -1 for every index, since the field read back is null or "".
    /// </summary>
    public static int ZALNETORWideGetCodedInt([In] string aValue, char delimiter, int index)
    {
      int result = 0;
      string s = ZALNETORWideGetCodedString(aValue, delimiter, index);
      if (string.IsNullOrEmpty(s))
        result = -1;
      else
        result = Borland.Vcl.SysUtils.Unit.StrToInt(s);
      return result;
    }

    /// <summary>
    /// Walks the fields like ZALNETORAnsiGetCodedString. An index at or past the field count, or a
    /// negative one, ends the loop without a match and gives "", as "a;b" with index 5 does.
    /// </summary>
    public static string ZALNETORWideGetCodedString([In] string aValue, char delimiter, int index)
    {
      string result = "";
      int i = DelphiSystem.Pos(delimiter.ToString(), aValue);
      if (index == 0)
      {
        if (i == 0)
          result = aValue;
        else
          result = CopyString(aValue, 1, i - 1);
      }
      else
      {
        if (i != 0)
        {
          int j = 0;
          string s = aValue;
          if (i != 0)
          {
            do
            {
              SetCharAt(ref s, i - 1, '\0');
              int n = i + 1;
              i = DelphiSystem.Pos(delimiter.ToString(), s);
              ++j;
              if (j == index)
              {
                if (i == 0)
                  i = (aValue == null ? 0 : aValue.Length) + 1;
                result = CopyString(aValue, n, i - n);
                break;
              }
            }
            while (i != 0);
          }
        }
      }
      return result;
    }

    public static int ZALNETORWideCount([In] string aValue, [In] char search)
    {
      int result = ZALNETORAnsiCount(aValue, search);
      return result;
    }

    public static int ZALNETORWideBackPos(char c, [In] string s)
    {
      int result = ZALNETORAnsiBackPos(c, s);
      return result;
    }

    public static bool ZALNETORWideEmpty([In] string aValue)
    {
      bool result = ZALNETORAnsiEmpty(aValue);
      return result;
    }

    public static string ZALNETORWideFillString(int i, char w)
    {
      string result = ZALNETORAnsiFillString(i, w);
      return result;
    }

    public static string ZALNETORWideCenterString([In] string S, int Len)
    {
      string result;
      if ((S == null ? 0 : S.Length) < Len)
      {
        result = ZALNETORWideFillString(Len / 2 - (S == null ? 0 : S.Length) / 2, ' ') + S;
        result += ZALNETORWideFillString(Len - (result == null ? 0 : result.Length), ' ');
      }
      else
        result = S;
      return result;
    }

    public static string ZALNETORWideMakeSpace(int i)
    {
      string result = ZALNETORWideFillString(i, ' ');
      return result;
    }

    public static string ZALNETORWideSlashRemove([In] string aValue)
    {
      string result = aValue;
      if (!ZALNETORWideEmpty(aValue))
      {
        if (result[(result == null ? 0 : result.Length) - 1] == '\\')
          result = CopyString(result, 1, (result == null ? 0 : result.Length) - 1);
      }
      return result;
    }

    public static string ZALNETORWideSlashAdd([In] string aValue)
    {
      string result = aValue;
      if (ZALNETORWideEmpty(result) || result[(result == null ? 0 : result.Length) - 1] != '\\')
        result = result + "\\";
      return result;
    }

    public static string ZALNETORWideReplaceChar([In] string aValue, char toReplace, char Replace)
    {
      string result = aValue;
      for (int i = 1, _end_ = result == null ? 0 : result.Length; i <= _end_; ++i)
      {
        if (result[i - 1] == toReplace)
          SetCharAt(ref result, i - 1, Replace);
      }
      return result;
    }

    /// <summary>
    /// Skips leading characters with codes 32 or below, leaving i at the first other character or
    /// at Length + 1, and copies from there. CopyString cuts int.MaxValue to the rest, and an
    /// all-blank or null value gives "".
    /// </summary>
    public static string ZALNETORWideTrimL([In] string aValue)
    {
      int i;
      int _end_ = aValue == null ? 0 : aValue.Length;
      for (i = 1; i <= _end_; ++i)
      {
        if (aValue[i - 1] > 32U)
          break;
      }
      string result = CopyString(aValue, i, int.MaxValue);
      return result;
    }

    /// <summary>
    /// i stops at the last character above 32, or reaches 0 when there is none, and
    /// CopyString(aValue, 1, 0) then gives "".
    /// </summary>
    public static string ZALNETORWideTrimR([In] string aValue)
    {
      int i;
      for (i = aValue == null ? 0 : aValue.Length; i > 0; --i)
      {
        if (aValue[i - 1] > 32U)
          break;
      }
      string result = CopyString(aValue, 1, i);
      return result;
    }

    /// <summary>
    /// After the first loop finds a character above 32 at i, the backward loop needs no lower
    /// bound, because it stops at i at the latest. An all-blank value returns "" before that loop.
    /// </summary>
    public static string ZALNETORWideTrim([In] string aValue)
    {
      int i;
      int j;
      for (j = aValue == null ? 0 : aValue.Length, i = 1; i <= j; ++i)
      {
        if (aValue[i - 1] > 32U)
          break;
      }
      if (i > j)
        return "";
      for (; aValue[j - 1] <= 32U; --j)
      {
      }
      string result = CopyString(aValue, i, j - i + 1);
      return result;
    }

    public static string ZALNETORWideGetFirstString([In] string aValue, char delimiter)
    {
      string result;
      int i = DelphiSystem.Pos(delimiter.ToString(), aValue);
      if (i == 0)
        result = aValue;
      else
        result = CopyString(aValue, 1, i - 1);
      return result;
    }

    /// <summary>
    /// Finds the last delimiter with ZALNETORWideBackPos, where the Ansi form uses LastDelimiter.
    /// </summary>
    public static string ZALNETORWideGetLastString([In] string aValue, char delimiter)
    {
      string result;
      int i = ZALNETORWideBackPos(delimiter, aValue);
      if (i == 0)
        result = aValue;
      else
        result = CopyString(aValue, i + 1, aValue == null ? 0 : aValue.Length);
      return result;
    }

    public static string ZALNETORWideGetSecondString([In] string aValue, char delimiter)
    {
      string result;
      int i = DelphiSystem.Pos(delimiter.ToString(), aValue);
      if (i == 0)
        result = aValue;
      else
        result = CopyString(aValue, i + 1, aValue == null ? 0 : aValue.Length);
      return result;
    }

    public static string ZALNETORWideGetRightTrimmedString([In] string aValue, char delimiter)
    {
      string result;
      int i = ZALNETORWideBackPos(delimiter, aValue);
      if (i == 0)
        result = aValue;
      else
        result = CopyString(aValue, 1, i - 1);
      return result;
    }

    public static string ZALNETORWideAddDelimiter(string s, char delimiter)
    {
      string result;
      if (!string.IsNullOrEmpty(s))
        result = s + delimiter;
      else
        result = s;
      return result;
    }

    public static int ZALNETORWideScanToNumber([In] string aValue)
    {
      int i = 1;
      while (i <= (aValue == null ? 0 : aValue.Length))
      {
        ushort l = aValue[i - 1];
        if (l >= 48 && l < 58)
          break;
        if (aValue[i - 1] <= 256U && TLeadBytes.op_In((AnsiChar)(int)(byte)aValue[i - 1], Borland.Vcl.SysUtils.Unit.LeadBytes))
          ++i;
        ++i;
      }
      if (i > (aValue == null ? 0 : aValue.Length))
        i = 0;
      return i;
    }

    /// <summary>
    /// Blank items are judged by ZALNETORWideTrim, which drops codes 32 and below, rather than by
    /// the SysUtils Trim that the Ansi form uses.
    /// </summary>
    public static bool ZALNETORWideRemoveEmptyLines(TStrings list)
    {
      int i;
      bool result = false;
      if ((object)list != null)
      {
        list.BeginUpdate();
        try
        {
          for (i = list.Count - 1; i >= 0; --i)
          {
            if (string.IsNullOrEmpty(ZALNETORWideTrim(list[i])))
              list.Delete(i);
          }
        }
        finally
        {
          list.EndUpdate();
          result = true;
        }
      }
      return result;
    }

    public static void ZALNETORWideParseToStrList([In] string w, [In] char delimiter, TStrings list)
    {
      ZALNETORAnsiParseToStrList(w, delimiter, list);
    }

    /// <summary>
    /// Lists divisors like ZALNETORAnsiGetDivider. For a square such as 36, the pair 6-6 is added
    /// twice and kept once by dupIgnore, giving 1, 2, 3, 4, 6, 9, 12, 18, 36.
    /// </summary>
    public static void ZALNETORWideGetDivider(TStrings dest, [In] int aValue)
    {
      int i;
      TStringList aTemp;
      if ((object)dest == null)
        return;
      dest.Clear();
      aTemp = new TStringList();
      try
      {
        aTemp.Sorted = true;
        aTemp.Duplicates = TDuplicates.dupIgnore;
        int _end_ = aValue / 2;
        for (i = 1; i <= _end_; ++i)
        {
          if (aValue % i == 0)
          {
            int k = aValue / i;
            string s = Borland.Vcl.SysUtils.Unit.IntToStr(i);
            aTemp.Add(ZALNETORWideMakeSpace(6 - (s == null ? 0 : s.Length)) + s);
            s = Borland.Vcl.SysUtils.Unit.IntToStr(k);
            aTemp.Add(ZALNETORWideMakeSpace(6 - (s == null ? 0 : s.Length)) + s);
            if (i >= k)
              break;
          }
        }
        int j = aTemp.Count - 1;
        for (i = 0; i <= j; ++i)
          dest.Add(ZALNETORWideTrimL(aTemp[i]));
      }
      finally
      {
        aTemp.Free();
      }
    }

    /// <summary>
    /// Finds substr in s starting at the 1-based Index and returns the 1-based position, or 0.
    /// Index 1 goes straight to Pos. Otherwise each start j up to Length - k + 1 is tried, first on
    /// its leading character and then on the rest. For "ab" in "xabab" from 3, j = 3 matches fully
    /// and 3 is returned. With an Index other than 1, substr is expected to be non-empty, since
    /// substr[0] is read.
    /// </summary>
    public static int ZALNETORWidePosEx([In] string substr, [In] string s, int Index)
    {
      int i;
      int j;
      int k;
      int l;
      if (Index == 1)
        return DelphiSystem.Pos(substr, s);
      j = Index;
      k = substr == null ? 0 : substr.Length;
      l = (s == null ? 0 : s.Length) - k + 1;
      while (j <= l)
      {
        if (s[j - 1] == substr[0])
        {
          // The inner loop ends with i equal to k only when every character matched, which the
          // next check relies on.
          for (i = 1; i < k && s[j + i - 1] == substr[i + 1 - 1]; ++i)
          {
          }
          if (i == k)
            return j;
        }
        ++j;
      }
      return 0;
    }

    /// <summary>
    /// Matches by the same upper-case rule as ZALNETORAnsiReplaceStr, with the search done by
    /// ZALNETORWidePosEx. With "aAa", Srch "AA" and Replace "b", the match at 1 gives "b". Then j
    /// moves to 3 and the remaining "a" is copied, giving "ba".
    /// </summary>
    public static string ZALNETORWideReplaceStr([In] string S, [In] string Srch, [In] string Replace)
    {
      int i;
      int j;
      int k;
      string result = "";
      if (!string.IsNullOrEmpty(S))
      {
        string s;
        s = ZALNETORWideUpperCase(S);
        j = 1;
        k = Srch == null ? 0 : Srch.Length;
        do
        {
          i = ZALNETORWidePosEx(Srch, s, j);
          if (i > 0)
            result = result + CopyString(S, j, i - j) + Replace;
          else
            result += CopyString(S, j, (S == null ? 0 : S.Length) - j + 1);
          j = i + k;
        }
        while (i > 0);
      }
      return result;
    }

    /// <summary>
    /// Unlike the Ansi writer, the header holds the character count, followed by the UTF-16
    /// little-endian bytes, two per character. ZALNETORWideReadStringFromStream doubles the count
    /// to know how many bytes to read. A null or empty string writes only a 0 header.
    /// </summary>
    public static bool ZALNETORWideWriteStringToStream(TStream S, [In] string Str)
    {
      bool result;
      int i;
      byte[] buff;
      try
      {
        if (!string.IsNullOrEmpty(Str))
        {
          i = Str == null ? 0 : Str.Length;
          buff = System.Text.Encoding.Unicode.GetBytes(Str);
          S.WriteBuffer(i, 4);
          S.WriteBuffer(buff, buff != null ? buff.Length : 0);
        }
        else
        {
          i = 0;
          S.WriteBuffer(i, 4);
        }
        result = true;
      }
      catch (Exception)
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Str is set to "" before reading, so a failed read leaves "" rather than the caller's value.
    /// A header of 0 or below also gives "", with a true result. Any exception, such as a short
    /// read from ReadBuffer, gives false.
    /// </summary>
    public static bool ZALNETORWideReadStringFromStream(TStream S, ref string Str)
    {
      bool result;
      int i = 0;
      byte[] buff;
      try
      {
        Str = "";
        S.ReadBuffer(ref i, 4);
        if (i > 0)
        {
          buff = new byte[i << 1];
          S.ReadBuffer(buff, i << 1);
          Str = System.Text.Encoding.Unicode.GetString(buff);
        }
        result = true;
      }
      catch (Exception)
      {
        result = false;
      }
      return result;
    }

    public static int ZALNETORWideH2D([In] string S)
    {
      int result = ZALNETORAnsiH2D(S);
      return result;
    }

    public static int ZALNETORWideH2DDef([In] string S, int Def)
    {
      int result;
      try
      {
        result = ZALNETORWideH2D(S);
      }
      catch (Exception)
      {
        result = Def;
      }
      return result;
    }

    public static bool ZALNETORWideStrStartsWith([In] string Source, [In] string Seq, int SourceIndex = 1)
    {
      bool result = ZALNETORAnsiStrStartsWith(Source, Seq, SourceIndex);
      return result;
    }

    public static bool ZALNETORWideContainsAt([In] string Source, int Index, [In] string Seq)
    {
      bool result = ZALNETORAnsiContainsAt(Source, Index, Seq);
      return result;
    }

    public static int ZALNETORWideLastPos([In] string SubStr, [In] string Strn)
    {
      int result = Borland.Vcl.StrUtils.Unit.SearchBuf(Strn, Strn == null ? 0 : Strn.Length, Strn == null ? 0 : Strn.Length, SubStr, 0);
      return result;
    }

    public static string ZALNETORWideExtractStr(ref string S, int SPos, int SLen)
    {
      string result;
      result = CopyString(S, SPos, SLen);
      DeleteString(ref S, SPos, SLen);
      return result;
    }

    public static string ZALNETORWideUpperCase([In] string Str)
    {
      string result = ZALNETORAnsiUpperCase(Str);
      return result;
    }

    public static string ZALNETORWideLowerCase([In] string Str)
    {
      string result = ZALNETORAnsiLowerCase(Str);
      return result;
    }

    /// <summary>
    /// Writes the WideBytesOf bytes with no length header and returns the count Write reports.
    /// ZALNETORWideStreamToString needs that byte count back as Size.
    /// </summary>
    public static int ZALNETORWideStringToStream([In] string Str, TStream Stream)
    {
      int result;
      byte[] aBuf = DelphiSystem.WideBytesOf(Str);
      result = Stream.Write(aBuf, aBuf != null ? aBuf.Length : 0);
      return result;
    }

    /// <summary>
    /// Size is a byte count, and a negative Size gives an empty buffer. Bytes the stream cannot
    /// supply stay zero in the buffer before conversion.
    /// </summary>
    public static string ZALNETORWideStreamToString(TStream Stream, int Size)
    {
      string result;
      byte[] buff = new byte[Size < 0 ? 0 : Size];
      Stream.Read(ref buff, Size);
      result = DelphiSystem.WideStringOf(buff);
      return result;
    }

    /// <summary>
    /// The unprefixed routines from here on mostly delegate to the Wide group.
    /// </summary>
    public static string ZALNETORAddCharL([In] string aValue, int i, char c)
    {
      string result = ZALNETORWideAddCharL(aValue, i, c);
      return result;
    }

    public static string ZALNETORAddCharR([In] string aValue, int i, char c)
    {
      string result = ZALNETORWideAddCharR(aValue, i, c);
      return result;
    }

    public static string ZALNETORAddSpaceL([In] string aValue, int i)
    {
      string result = ZALNETORWideAddSpaceL(aValue, i);
      return result;
    }

    public static string ZALNETORAddSpaceR([In] string aValue, int i)
    {
      string result = ZALNETORWideAddSpaceR(aValue, i);
      return result;
    }

    public static string ZALNETORAddZeroL([In] string aValue, int i)
    {
      string result = ZALNETORWideAddZeroL(aValue, i);
      return result;
    }

    public static string ZALNETORAddZeroR([In] string aValue, int i)
    {
      string result = ZALNETORWideAddZeroR(aValue, i);
      return result;
    }

    public static string ZALNETORCodeInt([In] int[] X, char delimiter)
    {
      string result = ZALNETORWideCodeInt(X, delimiter);
      return result;
    }

    /// <summary>
    /// Copies X into a fresh array before joining, and a null X becomes an empty array. The join
    /// reads element 0 first, so a null or empty X throws.
    /// </summary>
    public static string ZALNETORCodeString([In] string[] X, char delimiter)
    {
      string result;
      string[] values = new string[X == null ? 0 : X.Length];
      for (int i = 0; i < values.Length; ++i)
        values[i] = X[i];
      result = ZALNETORWideCodeString(values, delimiter);
      return result;
    }

    public static int ZALNETORGetCodedCount([In] string aValue, char delimiter)
    {
      int result = ZALNETORWideGetCodedCount(aValue, delimiter);
      return result;
    }

    /// <summary>
    /// Works on a local copy and writes it back, so aValue changes only after the Wide routine
    /// returns. An exception in between leaves the caller's string as it was.
    /// </summary>
    public static void ZALNETORSetCodedString(ref string aValue, [In] string partStr, char delimiter, int index)
    {
      string value = aValue;
      ZALNETORWideSetCodedString(ref value, partStr, delimiter, index);
      aValue = value;
    }

    public static int ZALNETORGetCodedInt([In] string aValue, char delimiter, int index)
    {
      int result = ZALNETORWideGetCodedInt(aValue, delimiter, index);
      return result;
    }

    public static string ZALNETORGetCodedString([In] string aValue, char delimiter, int index)
    {
      string result = ZALNETORWideGetCodedString(aValue, delimiter, index);
      return result;
    }

    public static int ZALNETORCount([In] string aValue, [In] char search)
    {
      int result = ZALNETORWideCount(aValue, search);
      return result;
    }

    public static int ZALNETORBackPos(char c, [In] string s)
    {
      int result = ZALNETORWideBackPos(c, s);
      return result;
    }

    public static bool ZALNETOREmpty([In] string aValue)
    {
      bool result = ZALNETORWideEmpty(aValue);
      return result;
    }

    public static string ZALNETORFillString(int i, char w)
    {
      string result = ZALNETORWideFillString(i, w);
      return result;
    }

    public static string ZALNETORCenterString([In] string S, int Len)
    {
      string result = ZALNETORWideCenterString(S, Len);
      return result;
    }

    public static string ZALNETORMakeSpace(int i)
    {
      string result = ZALNETORWideMakeSpace(i);
      return result;
    }

    public static string ZALNETORSlashRemove([In] string aValue)
    {
      string result = ZALNETORWideSlashRemove(aValue);
      return result;
    }

    public static string ZALNETORSlashAdd([In] string aValue)
    {
      string result = ZALNETORWideSlashAdd(aValue);
      return result;
    }

    public static string ZALNETORReplaceChar([In] string aValue, char toReplace, char Replace)
    {
      string result = ZALNETORWideReplaceChar(aValue, toReplace, Replace);
      return result;
    }

    public static string ZALNETORTrimL([In] string aValue)
    {
      string result = ZALNETORWideTrimL(aValue);
      return result;
    }

    public static string ZALNETORTrimR([In] string aValue)
    {
      string result = ZALNETORWideTrimR(aValue);
      return result;
    }

    public static string ZALNETORTrim([In] string aValue)
    {
      string result = ZALNETORWideTrim(aValue);
      return result;
    }

    public static string ZALNETORGetFirstString([In] string aValue, char delimiter)
    {
      string result = ZALNETORWideGetFirstString(aValue, delimiter);
      return result;
    }

    public static string ZALNETORGetLastString([In] string aValue, char delimiter)
    {
      string result = ZALNETORWideGetLastString(aValue, delimiter);
      return result;
    }

    public static string ZALNETORGetSecondString([In] string aValue, char delimiter)
    {
      string result = ZALNETORWideGetSecondString(aValue, delimiter);
      return result;
    }

    public static string ZALNETORGetRightTrimmedString([In] string aValue, char delimiter)
    {
      string result = ZALNETORWideGetRightTrimmedString(aValue, delimiter);
      return result;
    }

    public static string ZALNETORAddDelimiter(string s, char delimiter)
    {
      string result = ZALNETORWideAddDelimiter(s, delimiter);
      return result;
    }

    public static int ZALNETORScanToNumber([In] string aValue)
    {
      int result = ZALNETORWideScanToNumber(aValue);
      return result;
    }

    /// <summary>
    /// AStart is a 0-based array index, unlike the 1-based string positions elsewhere in this
    /// class. A start or count outside the array makes the string constructor throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static string ZALNETORCharArrayToString([In] char[] Arr, int AStart, int ACount)
    {
      string result = new string(Arr, AStart, ACount);
      return result;
    }

    public static bool ZALNETORRemoveEmptyLines(TStrings list)
    {
      bool result = ZALNETORWideRemoveEmptyLines(list);
      return result;
    }

    /// <summary>
    /// Calls the Ansi parser directly, as ZALNETORWideParseToStrList does, so all three names split
    /// strings the same way.
    /// </summary>
    public static void ZALNETORParseToStrList([In] string w, [In] char delimiter, TStrings list)
    {
      ZALNETORAnsiParseToStrList(w, delimiter, list);
    }

    public static void ZALNETORGetDivider(TStrings dest, [In] int aValue)
    {
      ZALNETORWideGetDivider(dest, aValue);
    }

    public static int ZALNETORPosEx([In] string substr, [In] string s, int Index)
    {
      int result = ZALNETORWidePosEx(substr, s, Index);
      return result;
    }

    public static string ZALNETORReplaceStr([In] string S, [In] string Srch, [In] string Replace)
    {
      string result = ZALNETORWideReplaceStr(S, Srch, Replace);
      return result;
    }

    public static bool ZALNETORWriteStringToStream(TStream S, [In] string Str)
    {
      bool result = ZALNETORWideWriteStringToStream(S, Str);
      return result;
    }

    /// <summary>
    /// The Wide reader sets its output to "" before anything else, so Str is never null after this
    /// call, and its old value is replaced even when the read fails.
    /// </summary>
    public static bool ZALNETORReadStringFromStream(TStream S, ref string Str)
    {
      bool result;
      string value = null;
      result = ZALNETORWideReadStringFromStream(S, ref value);
      Str = value;
      return result;
    }

    public static int LMDH2D([In] string S)
    {
      int result = ZALNETORWideH2D(S);
      return result;
    }

    public static int LMDH2DDef([In] string S, int Def)
    {
      int result = ZALNETORWideH2DDef(S, Def);
      return result;
    }

    public static bool ZALNETORStrStartsWith([In] string Source, [In] string Seq, int SourceIndex = 1)
    {
      bool result = ZALNETORWideStrStartsWith(Source, Seq, SourceIndex);
      return result;
    }

    public static bool ZALNETORContainsAt([In] string Source, int Index, [In] string Seq)
    {
      bool result = ZALNETORWideContainsAt(Source, Index, Seq);
      return result;
    }

    public static int ZALNETORLastPos([In] string SubStr, [In] string Strn)
    {
      int result = ZALNETORWideLastPos(SubStr, Strn);
      return result;
    }

    public static string ZALNETORExtractStr(ref string S, int SPos, int SLen)
    {
      string result;
      string value = S;
      result = ZALNETORWideExtractStr(ref value, SPos, SLen);
      S = value;
      return result;
    }

    public static string ZALNETORUpperCase([In] string Str)
    {
      string result = ZALNETORWideUpperCase(Str);
      return result;
    }

    public static string ZALNETORLowerCase([In] string Str)
    {
      string result = ZALNETORWideLowerCase(Str);
      return result;
    }

    /// <summary>
    /// char.ToUpper maps by the current culture, letters outside ASCII included.
    /// ZALNETORAnsiUpperChar instead uses UpCase and passes characters that ZALNETORAnsiIsSpace
    /// accepts through unchanged.
    /// </summary>
    public static char ZALNETORAnsiUpperCaseChar(char C)
    {
      char result = char.ToUpper(C);
      return result;
    }

    public static char ZALNETORAnsiLowerCaseChar(char C)
    {
      char result = char.ToLower(C);
      return result;
    }

    public static char ZALNETORWideUpperCaseChar(char C)
    {
      char result = ZALNETORAnsiUpperCaseChar(C);
      return result;
    }

    public static char ZALNETORWideLowerCaseChar(char C)
    {
      char result = ZALNETORAnsiLowerCaseChar(C);
      return result;
    }

    public static char ZALNETORUpperCaseChar(char C)
    {
      char result = ZALNETORWideUpperCaseChar(C);
      return result;
    }

    public static char ZALNETORLowerCaseChar(char C)
    {
      char result = ZALNETORWideLowerCaseChar(C);
      return result;
    }

    public static int ZALNETORStringToStream([In] string Str, TStream Stream)
    {
      int result = ZALNETORWideStringToStream(Str, Stream);
      return result;
    }

    public static string ZALNETORStreamToString(TStream Stream, int Size)
    {
      string result = ZALNETORWideStreamToString(Stream, Size);
      return result;
    }

    public static bool ZALNETORSameText([In] string S1, [In] string S2)
    {
      bool result = ZALNETORUnicode.ZALNETORWideSameText(S1, S2);
      return result;
    }

    public static bool ZALNETORAnsiSameText([In] string Str1, [In] string Str2)
    {
      bool result = Borland.Vcl.SysUtils.Unit.SameText(Str1, Str2);
      return result;
    }

    public static int ZALNETORCompareStr([In] string S1, [In] string S2)
    {
      int result = ZALNETORWideCompareStr(S1, S2);
      return result;
    }

    public static int ZALNETORAnsiCompareStr([In] string S1, [In] string S2)
    {
      int result = Borland.Vcl.SysUtils.Unit.AnsiCompareStr(S1, S2);
      return result;
    }

    public static int ZALNETORWideCompareStr([In] string S1, [In] string S2)
    {
      int result = ZALNETORUnicode.ZALNETORWideCompareStr(S1, S2);
      return result;
    }
  }
}
