/*
 * TLMDCharSet is a character set that answers membership for integer code points. Codes 0 to 255
 * live in the AnsiSet byte block, and higher codes live in a sorted list of ranges plus a Unicode
 * category mask. IncludeRange feeds both stores and keeps the range list merged through MoveRanges
 * and SetRangesCount. Contains reads the stores back, using RangesContain for the range list, and
 * complements every part when FInverted is set. ELMDCharSetError is the exception raised for
 * misuse, such as including a character after inversion or passing a reversed range.
 */
namespace ZALNETOR.Vcl.ZALNETORRegExpr
{
    using Borland.Delphi.System;
    using Borland.Vcl.SysUtils;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using ZALNETOR.Vcl.ZALNETORUnicode;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using DelphiSystem = Borland.Delphi.System.Unit;

    [TUnitName("ZALNETOR.Vcl.ZALNETORRegExpr")]
    public partial class ELMDCharSetError : Exception
    {
        /// <summary>
        /// Each static Create* method takes the factory as Self and returns whatever
        /// ExceptionHelper builds from the message, arguments or help context. Nothing is thrown
        /// here.
        /// </summary>
        [TMethod(4u)]
        public static Exception CreateFmt(CharSetErrorFactory Self, [In] string Msg, [In] params object[] Args)
        {
            return ExceptionHelper.CreateFmt(Self, Msg, Args);
        }

        [TMethod(4u)]
        public static Exception CreateHelp(CharSetErrorFactory Self, [In] string Msg, int AHelpContext)
        {
            return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
        }

        [TMethod(4u)]
        public static Exception CreateFmtHelp(CharSetErrorFactory Self, [In] string Msg, [In] object[] Args, int AHelpContext)
        {
            return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
        }

        [TMethod(4u)]
        public static Exception CreateRes(CharSetErrorFactory Self, [In] string Msg)
        {
            return ExceptionHelper.CreateRes(Self, Msg);
        }

        [TMethod(4u)]
        public static Exception CreateResFmt(CharSetErrorFactory Self, [In] string Msg, [In] params object[] Args)
        {
            return ExceptionHelper.CreateResFmt(Self, Msg, Args);
        }

        /// <summary>
        /// These TObject-style members forward to TObjectHelper. The instance forms pass this, and
        /// the static forms pass the CharSetErrorFactory given as Self.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(TClass))]
        public Borland.Delphi.System.TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static string ClassName(CharSetErrorFactory Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static bool ClassNameIs(CharSetErrorFactory Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        [return: TAliasType(typeof(TClass))]
        public static Borland.Delphi.System.TClass ClassParent(CharSetErrorFactory Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static Type ClassInfo(CharSetErrorFactory Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static bool InheritsFrom(CharSetErrorFactory Self, __na21253d601aa31a4612b438b AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static MemberInfo MethodAddress(CharSetErrorFactory Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static string MethodName(CharSetErrorFactory Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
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
        /// Runs the ZALNETORRegExpr class constructor before this type is first used.
        /// </summary>
        static ELMDCharSetError()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// The three constructors match those of System.Exception, so the error can carry a plain
        /// message or wrap an inner exception.
        /// </summary>
        public ELMDCharSetError()
        {
        }

        public ELMDCharSetError(string message) : base(message)
        {
        }

        public ELMDCharSetError(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORRegExpr")]
    public partial class TLMDCharSet
    {
        /// <summary>
        /// Stop value for the category loop in IncludeCats: the loop ends when the category's byte
        /// value reaches 30.
        /// </summary>
        private const byte UnicodeCategoryCount = 30;

        /// <summary>
        /// Number of entries of FRanges in use; the array itself may be longer, because
        /// SetRangesCount keeps spare capacity.
        /// </summary>
        internal int FRangesCount;
        /// <summary>
        /// Kept sorted, with no two entries overlapping or touching, since IncludeRange merges
        /// neighbours. Entries hold only codes above 255. RangesContain's binary search depends on
        /// this order.
        /// </summary>
        internal TLMDCharRange[] FRanges;
        internal bool FHaveRanges;
        /// <summary>
        /// When set, Contains returns the complement of every store, and CheckNotInverted makes the
        /// Include methods that call it throw.
        /// </summary>
        internal bool FInverted;
        internal TLMDUnicodeCategories FCategories;
        internal bool FHaveCategories;
        public byte[] AnsiSet;
        /// <summary>
        /// Cleared by IncludeRange as soon as a range above 255 is stored; while set, Contains
        /// looks only at AnsiSet.
        /// </summary>
        public bool IsAnsiSet;

        /// <summary>
        /// Guard called first by the Include methods, so a set is never changed after inversion.
        /// </summary>
        internal void CheckNotInverted()
        {
            if (this.FInverted)
            {
                string s = "Can't invoke this method after Invert!";
                throw new ELMDCharSetError(s);
            }
        }

        /// <summary>
        /// Depends on Clear to establish the starting state of all fields.
        /// </summary>
        public TLMDCharSet()
        {
            this.Clear();
        }

        /// <summary>
        /// The probe struct carries the code point into RangesContain by reference.
        /// </summary>
        public bool Contains(int ACh)
        {
            CharProbe probe;
            bool result;
            probe.ACh = ACh;

            // In this branch FInverted and the range and category stores are not consulted at all.
            if (this.IsAnsiSet)
            {
                result = DelphiSystem.__n46ad78fe9814556cf167f535(this.AnsiSet, probe.ACh, 32);
            }
            else if (!this.FInverted)
            {
                // Codes up to 255 are answered only from AnsiSet, so ranges and categories never
                // affect them.
                if (probe.ACh <= 255)
                {
                    result = DelphiSystem.__n46ad78fe9814556cf167f535(this.AnsiSet, probe.ACh, 32);
                }
                else
                {
                    result = false;
                    if (this.FHaveCategories)
                    {
                        // The category test runs before the range search. The < 32 check keeps the
                        // shift within the 32-bit mask, and a hit skips RangesContain.
                        var cat = ZALNETORUnicode.Unit.ZALNETORWideGetCharCategory((char)probe.ACh);
                        result = (byte)cat < 32u && ((uint)this.FCategories & (1u << (byte)cat)) != 0;
                    }
                    if (!result)
                    {
                        result = this.FHaveRanges && RangesContain(ref probe, this);
                    }
                }
            }
            else if (probe.ACh <= 255)
            {
                // In the inverted branch, each store's answer is negated. A code is reported
                // present only when neither the category mask nor the ranges match it.
                result = !DelphiSystem.__n46ad78fe9814556cf167f535(this.AnsiSet, probe.ACh, 32);
            }
            else
            {
                result = true;
                if (this.FHaveCategories)
                {
                    var cat = ZALNETORUnicode.Unit.ZALNETORWideGetCharCategory((char)probe.ACh);
                    result = !((byte)cat < 32u && ((uint)this.FCategories & (1u << (byte)cat)) != 0);
                }
                if (result)
                {
                    result = !(this.FHaveRanges && RangesContain(ref probe, this));
                }
            }
            return result;
        }

        public bool Contains(char ACh)
        {
            var result = this.Contains((int)ACh);
            return result;
        }

        /// <summary>
        /// A null or empty string gives true, since the loop never runs.
        /// </summary>
        public bool ContainsAll([In, TLMDString] string AStr)
        {
            int length = AStr?.Length ?? 0;
            for (int i = 0; i < length; i++)
            {
                if (!this.Contains(AStr[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public void IncludeChar(int ACh)
        {
            this.CheckNotInverted();
            // A character already reported as contained is skipped, which saves IncludeRange a
            // merge pass.
            if (!this.Contains(ACh))
            {
                this.IncludeRange(ACh, ACh);
            }
        }

        public void IncludeChars([In, TLMDString] string AStr)
        {
            this.CheckNotInverted();
            // A null string is treated as empty.
            int length = AStr?.Length ?? 0;
            for (int i = 0; i < length; i++)
            {
                this.IncludeChar(AStr[i]);
            }
        }

        public void IncludeCats(TLMDUnicodeCategories ACats)
        {
            var cat = TLMDUnicodeCategory.ukLu;
            while (true)
            {
                // Each category whose bit is set in ACats is passed on to IncludeCat, one at a
                // time.
                if ((byte)cat < 32u && ((uint)ACats & (1u << (byte)cat)) != 0)
                {
                    this.IncludeCat(cat);
                }
                // Advances through byte values, starting from ukLu, until the stop value is
                // reached.
                cat = (TLMDUnicodeCategory)(byte)((byte)cat + 1);
                if ((byte)cat == UnicodeCategoryCount)
                    break;
            }
        }

        public void IncludeRange(int AMin, int AMax)
        {
            var low = AMin;
            var high = AMax;

            this.CheckNotInverted();
            // A reversed range is rejected before anything changes. A single code, where AMin
            // equals AMax, is allowed.
            if (low > high)
            {
                string s = "IncludeRange: AMin should be <= AMax";
                throw new ELMDCharSetError(s);
            }
            // Splits the request. Codes up to min(high, 255) go to AnsiSet, and only the rest
            // becomes a range. For example, 200..300 sends 200..255 to AnsiSet and 256..300 to the
            // range list.
            int ansiMax = Math.Min(high, 255);
            if (low <= ansiMax)
            {
                do
                {
                    DelphiSystem.__nbe32fdd6695499eda9bd64ae(ref this.AnsiSet, DelphiSystem.__ndd0bc984e99de013e47bfd4b(DelphiSystem.__n60146a5443088038c964edc9(AMin, 32), 32, 0, 32, 0), 32);
                    low++;
                    // AMin is stepped together with low, so each pass hands the current code to
                    // the AnsiSet helpers.
                    AMin++;
                }
                while (low <= ansiMax);
            }
            // Once the loop has run, low is past 255, so any range stored below holds only codes
            // above 255.
            if (low <= high)
            {
                int from = FRangesCount;
                int to = -1;
                // Scans from the end to find from, the first stored range whose Max + 1 reaches
                // low. Touching ranges count, so adding 311 next to 300..310 merges rather than
                // inserting.
                while (from > 0 && FRanges[from - 1].Max + 1 >= low)
                {
                    from--;
                }
                // Finds to, the last range whose Min − 1 is at most high. Ranges from..to are
                // exactly those the new span overlaps or touches.
                while (to + 1 < FRangesCount && FRanges[to + 1].Min - 1 <= high)
                {
                    to++;
                }
                // If from > to, nothing is touched and the span is inserted at from. With 300..310
                // and 400..410 stored, adding 320..330 gives from 1 and to 0. The count grows to
                // 3, the entry at 1 moves to 2, and 320..330 fills slot 1.
                if (from > to)
                {
                    SetRangesCount(this, this.FRangesCount + 1);
                    if (from < FRangesCount - 1)
                    {
                        MoveRanges(this, from + 1, from, FRangesCount - from - 1);
                    }
                    this.FRanges[from].Min = low;
                    this.FRanges[from].Max = high;
                }
                else
                {
                    // Otherwise all ranges from..to collapse into slot from. With the same pair
                    // stored, adding 305..405 gives from 0 and to 1, which yields 300..410. The
                    // count then drops by 1.
                    this.FRanges[from].Min = Math.Min(low, this.FRanges[from].Min);
                    this.FRanges[from].Max = Math.Max(high, this.FRanges[to].Max);
                    // The tail after to moves down to sit right after the merged slot; if to is
                    // already the last entry, there is no tail.
                    if (from < to && to < FRangesCount - 1)
                    {
                        MoveRanges(this, from + 1, to + 1, FRangesCount - to - 1);
                    }
                    SetRangesCount(this, FRangesCount - (to - from));
                }
                this.FHaveRanges = true;
                this.IsAnsiSet = false;
            }
        }

        /// <summary>
        /// Copies every field of AOther into this set, including FInverted.
        /// </summary>
        public void Assign(TLMDCharSet AOther)
        {
            this.FCategories = AOther.FCategories;
            this.FHaveCategories = AOther.FHaveCategories;
            this.FHaveRanges = AOther.FHaveRanges;
            this.FRangesCount = AOther.FRangesCount;
            this.FInverted = AOther.FInverted;
            DelphiSystem.__ndb8827b9a3a58a4c9f8879b9(ref this.AnsiSet, AOther.AnsiSet, 32);
            this.IsAnsiSet = AOther.IsAnsiSet;

            // FRanges gets AOther's capacity, but only the first FRangesCount entries are copied.
            // A null array on AOther gives length 0.
            Array.Resize(ref this.FRanges, AOther.FRanges?.Length ?? 0);

            for (var i = 0; i < this.FRangesCount; i++)
            {
                this.FRanges[i].Min = AOther.FRanges[i].Min;
                this.FRanges[i].Max = AOther.FRanges[i].Max;
            }
        }

        /// <summary>
        /// As in ELMDCharSetError, these members forward to TObjectHelper, with the static ones
        /// taking a CharSetFactory as Self.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(TClass))]
        public Borland.Delphi.System.TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static string ClassName(CharSetFactory Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static bool ClassNameIs(CharSetFactory Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        [return: TAliasType(typeof(TClass))]
        public static Borland.Delphi.System.TClass ClassParent(CharSetFactory Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static Type ClassInfo(CharSetFactory Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static bool InheritsFrom(CharSetFactory Self, __na21253d601aa31a4612b438b AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static MemberInfo MethodAddress(CharSetFactory Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static string MethodName(CharSetFactory Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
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
        /// Runs the unit's class constructor before TLMDCharSet is first used, as ELMDCharSetError
        /// does.
        /// </summary>
        static TLMDCharSet()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// Returns whether any stored range covers probe.ACh. Only the first FRangesCount entries
        /// of FRanges are searched.
        /// </summary>
        private static bool RangesContain([In] ref CharProbe probe, [In] TLMDCharSet Self)
        {
            int middle;
            bool result;

            // Fewer than four ranges are checked one by one, in order.
            if (Self.FRangesCount < 4)
            {
                int index = 0;
                while (index < Self.FRangesCount)
                {
                    if (probe.ACh < Self.FRanges[index].Min || probe.ACh > Self.FRanges[index].Max)
                    {
                        index++;
                    }
                    else 
                    {
                        result = true;
                        return result;
                    }
                }
                result = false;
                return result;
            }
            // Otherwise a binary search finds the first range whose Max is at least the code. For
            // ranges 300..310, 400..410, 500..510 and 600..610 with code 405: middle 1 has Max 410
            // ≥ 405, so high becomes 1. Middle 0 has Max 310 < 405, so low becomes 1.
            int low = 0;
            int high = Self.FRangesCount - 1;
            if (low < high)
            {
                do
                {
                    middle = (low + high) / 2;
                    if (Self.FRanges[middle].Max >= probe.ACh)
                    {
                        high = middle;
                    }
                    else
                    {
                        low = middle + 1;
                    }
                }
                while (low < high);
            }
            // The code is contained only if it also reaches that range's Min. If the code is above
            // every Max, low ends on the last range, and its Max check fails.
            if (Self.FRanges[low].Min > probe.ACh || Self.FRanges[low].Max < probe.ACh)
            {
                result = false;
            }
            else 
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Copies ALength entries of FRanges from ASrc to ADst, choosing the copy direction so that
        /// overlapping spans are not overwritten before they are read.
        /// </summary>
        private static void MoveRanges([In] TLMDCharSet Self, int ADst, int ASrc, int ALength)
        {
            if (ALength != 0)
            {
                // When the target starts before the source or past its end, copying front to back
                // never reads a slot already written.
                if (ADst < ASrc || ADst > ASrc + ALength)
                {
                    var offset = 0;
                    var last = ALength - 1;
                    if (last >= offset)
                    {
                        do
                        {
                            Self.FRanges[ADst + offset] = Self.FRanges[ASrc + offset];
                            offset++;
                        }
                        while (offset <= last);
                    }
                    return;
                }
                // Otherwise the target overlaps the source further right, as when IncludeRange
                // shifts entries up by one, so copying runs back to front.
                var index = ALength - 1;
                if (index >= 0)
                {
                    do
                    {
                        Self.FRanges[ADst + index] = Self.FRanges[ASrc + index];

                        index--;
                    }
                    while (index != -1);
                }
            }
        }

        /// <summary>
        /// Sets the used count and resizes the backing array only when needed.
        /// </summary>
        private static void SetRangesCount([In] TLMDCharSet Self, int ANewCount)
        {
            // Grows when capacity falls short, and shrinks when capacity exceeds four times
            // ANewCount + 1. For example, capacity 30 with ANewCount 5 gives 30 / 6 = 5 > 4, so it
            // shrinks.
            if ((Self.FRanges?.Length ?? 0) < ANewCount || (Self.FRanges?.Length ?? 0) / (ANewCount + 1) > 4)
            {
                // The new capacity is three times the count: 0 grows to 3 for the first range, and
                // the example above shrinks to 15. A count of 0 with more than 4 slots empties the
                // array.
                Array.Resize(ref Self.FRanges, Math.Max(0, 3 * ANewCount));
            }
            Self.FRangesCount = ANewCount;
        }
    }
}
