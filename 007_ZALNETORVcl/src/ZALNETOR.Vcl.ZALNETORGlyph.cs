/*
 * Draws button glyphs from a bitmap strip of side-by-side frames. Each frame, once rendered for a
 * button state, is kept in an image list shared through a global cache keyed by frame size.
 * TLMDGlyph builds a state's frame on first request in GetButtonGlyph and records its slot index
 * per state in FIndexs. Some frames are cut straight from the strip; others are derived from the
 * first frame as grayscale or disabled images. TLMDXGlyphList reuses freed slots through a bit
 * set, so Delete only marks a slot free and Count reports live slots. Init returns all of a
 * glyph's slots and offers its list back to the cache, which frees a list whose count is zero.
 */
using ZALNETOR.Vcl.Units;
using Borland.Vcl;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;

/* unit ZALNETOR.Vcl.ZALNETORGlyph */
namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORGlyph")]
    public partial class TLMDXGlyphCache : System.IDisposable
    {
        #region Fields

        /// <summary>
        /// Holds TLMDXGlyphList instances; GetList adds one only when no existing list matches, so
        /// there is at most one list per width-height pair.
        /// </summary>
        internal TList FList;
        protected internal bool Disposed_;

        #endregion
        #region Constructors and Destructors

        public TLMDXGlyphCache()
        {
            FList = new TList();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Frees only the list container, and only once, guarded by Disposed_.
        /// </summary>
        public virtual void Dispose()
        {
            if (!(Disposed_))
            {
                FList.Free();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Linear search by exact frame size; for example, two glyphs whose frames are both 16x16
        /// get the same list. On a miss, a new list is created with Masked set, so images added
        /// later through AddMasked get a mask, and the new list is remembered for later calls.
        /// </summary>
        public TLMDXGlyphList GetList(int aWidth, int aHeight)
        {
            int i;
            TLMDXGlyphList Result;

            for (i = 0; i < FList.Count ; i++)
            {
                Result = FList.get_Items(i) as TLMDXGlyphList;
                if ((aWidth == Result.Width) && (aHeight == Result.Height))
                    return Result;
            }
            Result = new TLMDXGlyphList(aWidth, aHeight, TLMDXGlyphList.TCreateSizeParam.Default);
            Result.Masked = true;
            FList.Add(Result);
            return Result;
        }

        /// <summary>
        /// A list is removed and freed only when its Count, the number of live slots, is zero. A
        /// list still used by another glyph stays cached, and a null argument is ignored.
        /// </summary>
        public void FreeList(TLMDXGlyphList aList)
        {
            if ((aList != null) && (aList.Count == 0))
            {
                FList.Remove(aList);
                aList.Free();
            }
        }

        public bool Empty()
        {
            bool Result = FList.Count == 0;
            return Result;
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        /// <summary>
        /// The class-level helpers from here down forward to TObjectHelper, casting the metaclass
        /// argument to the alias type it expects.
        /// </summary>
        [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
        public __na21253d601aa31a4612b438b ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4)]
        public static string ClassName(MetaClass Self)
        {
            return Borland.Delphi.System.TObjectHelper.ClassName(((__na21253d601aa31a4612b438b)(Self)));
        }

        [TMethod(4)]
        public static bool ClassNameIs(MetaClass Self, [In]string @Name)
        {
            return Borland.Delphi.System.TObjectHelper.ClassNameIs(((__na21253d601aa31a4612b438b)(Self)), @Name);
        }

        [TMethod(4)]
        [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
        public static __na21253d601aa31a4612b438b ClassParent(MetaClass Self)
        {
            return Borland.Delphi.System.TObjectHelper.ClassParent(((__na21253d601aa31a4612b438b)(Self)));
        }

        [TMethod(4)]
        public static System.Type ClassInfo(MetaClass Self)
        {
            return Borland.Delphi.System.TObjectHelper.ClassInfo(((__na21253d601aa31a4612b438b)(Self)));
        }

        [TMethod(4)]
        public static bool InheritsFrom(MetaClass Self, __na21253d601aa31a4612b438b @AClass)
        {
            return Borland.Delphi.System.TObjectHelper.InheritsFrom(((__na21253d601aa31a4612b438b)(Self)), @AClass);
        }

        [TMethod(4)]
        public static System.Reflection.MemberInfo MethodAddress(MetaClass Self, [In]string @AName)
        {
            return Borland.Delphi.System.TObjectHelper.MethodAddress(((__na21253d601aa31a4612b438b)(Self)), @AName);
        }

        [TMethod(4)]
        public static string MethodName(MetaClass Self, System.Reflection.MemberInfo @ACode)
        {
            return Borland.Delphi.System.TObjectHelper.MethodName(((__na21253d601aa31a4612b438b)(Self)), @ACode);
        }

        public object FieldAddress([In]string @AName)
        {
            return Borland.Delphi.System.TObjectHelper.FieldAddress(this, @AName);
        }

        public void Dispatch(ref object @Message)
        {
            Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Runs the unit type's class constructor before this class is first used.
        /// </summary>
        static TLMDXGlyphCache()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORGlyph).TypeHandle);
        }

        #endregion
    }


    [TUnitName("ZALNETOR.Vcl.ZALNETORGlyph")]
    public class TLMDXGlyphList : TLMDImageListItem
    {
        #region Nested Types

        public enum TCreateSizeParam : byte
        {
            Default = 0
        }

        #endregion
        #region Fields

        /// <summary>
        /// Number of slots currently marked used in FUsedBA, exposed through Count.
        /// </summary>
        internal int FCount;
        /// <summary>
        /// One bit per slot in the base image list; a set bit means the slot holds a live image.
        /// Size grows in step with the slots appended in AllocateIndex.
        /// </summary>
        internal TBits FUsedBA;

        #endregion
        #region Methods

        /// <summary>
        /// Reuses the first clear bit if there is one; otherwise appends an empty slot to the base
        /// list. For example, with Size 3 and all bits set, OpenBit returns 3, base.Add appends
        /// slot 3 and Size becomes 4. If bit 1 had been cleared by Delete, index 1 is returned and
        /// its old image is later overwritten.
        /// </summary>
        internal int AllocateIndex()
        {
            int Result = FUsedBA.OpenBit();
            if (Result >= FUsedBA.Size)
            {
                Result = base.Add(null, null);
                FUsedBA.Size = Result + 1;
            }
            FUsedBA.set_Bits(Result, true);
            return Result;
        }
        #endregion
        #region Constructors and Destructors

        /// <summary>
        /// The extra parameter is ignored; the base is given the default of its own style type. The
        /// list starts with no used slots.
        /// </summary>
        [TIdentifier("CreateSize")]
        public TLMDXGlyphList(int aWidth, int aHeight, [In][DefaultParameterValue(TCreateSizeParam.Default)]TCreateSizeParam a) : 
                base(aWidth, aHeight, default(TLMDImageListItem.gs))
        {
            FCount = 0;
            FUsedBA = new TBits();
        }
        #endregion
        #region Methods

        /// <summary>
        /// The bit set is freed before the base dispose, and the field is nulled so it is not used
        /// afterward.
        /// </summary>
        public override void Dispose()
        {
            if (!(Disposed_))
            {
                FUsedBA.Free();
                FUsedBA = null;
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Allocates a slot, then overwrites its image and mask with Replace, so a reused slot
        /// carries no stale picture. FCount is raised only after the slot is filled.
        /// </summary>
        public int Add(TBitmap Image, TBitmap Mask)
        {
            int Result = AllocateIndex();
            Replace(Result, Image, Mask);
            FCount++;
            return Result;
        }

        /// <summary>
        /// Same as Add, but the mask is built from MaskColor by ReplaceMasked.
        /// </summary>
        public int AddMasked(TBitmap Image, TColor MaskColor)
        {
            int Result = AllocateIndex();
            ReplaceMasked(Result, Image, MaskColor);
            FCount++;
            return Result;
        }

        /// <summary>
        /// Only marks the slot free for reuse; the image stays in the base list. Checking the bit
        /// first keeps FCount from dropping twice when the same index is deleted twice.
        /// </summary>
        public void Delete(int Index)
        {
            if (FUsedBA.get_Bits(Index))
            {
                FCount--;
                FUsedBA.set_Bits(Index, false);
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Counts live slots rather than the base list's image count; FreeList relies on this to
        /// decide whether a list can be freed.
        /// </summary>
        [Browsable(false)]
        public int Count { get { return FCount; } }
        #endregion
        #region Constructors and Destructors

        /// <summary>
        /// Runs the unit type's class constructor before this class is first used.
        /// </summary>
        static TLMDXGlyphList()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORGlyph).TypeHandle);
        }
        /// <summary>
        /// This owner-based constructor does not create FUsedBA or touch FCount; only the size
        /// constructor does.
        /// </summary>
        public TLMDXGlyphList(Component aOwner) : 
                base(aOwner)
        {
        }
        #endregion
    }


    [TUnitName("ZALNETOR.Vcl.ZALNETORGlyph")]
    public partial class TLMDGlyph : IDisposable
    {
        #region Fields

        /// <summary>
        /// Owned source strip, with its frames laid side by side, each frame as wide as the strip
        /// divided by FNumGlyphs.
        /// </summary>
        internal TBitmap FBitmap;
        /// <summary>
        /// Slot in FGlyphList for each button state, indexed by the state's ordinal; -1 means not
        /// yet rendered.
        /// </summary>
        internal int[] FIndexs;
        /// <summary>
        /// List borrowed from the global cache; it is null until a frame is first rendered and
        /// again after Init.
        /// </summary>
        internal TLMDXGlyphList FGlyphList;
        internal TLMDNumGlyphs FNumGlyphs;
        internal TNotifyEvent FOnChange;
        internal TLMDGlyphStyle FStyle;
        internal TColor FTransparentColor;
        protected internal bool Disposed_;

        #endregion
        #region Methods

        /// <summary>
        /// Init runs before the copy, so slots cut from the old picture are released. A
        /// square-frame strip sets the frame count: 64x16 gives 4, while 96x16 gives 6, which is
        /// capped to 1. A zero-width strip yields 0, which SetNumGlyphs ignores. A null value or
        /// zero height leaves the count and transparent color unchanged.
        /// </summary>
        internal void SetGlyph(TBitmap aValue)
        {
            Init();
            FBitmap.Assign(aValue);
            if (aValue?.Height > 0)
            {
                FTransparentColor = FBitmap.TransparentColor;
                if ((aValue.Width % aValue.Height) == 0)
                {
                    int NumGlyphs = aValue.Width / aValue.Height;
                    if (NumGlyphs > 5)
                        NumGlyphs = 1;
                    SetNumGlyphs((TLMDNumGlyphs)((sbyte)(NumGlyphs)));
                }
            }
        }

        /// <summary>
        /// Zero and unchanged values are ignored. Otherwise the cached frames are dropped, because
        /// the frame width is derived from this count.
        /// </summary>
        internal void SetNumGlyphs(TLMDNumGlyphs aValue)
        {
            if ((aValue != FNumGlyphs) && ((byte)(aValue) > 0))
            {
                Init();
                FNumGlyphs = aValue;
            }
        }

        /// <summary>
        /// Style decides which frames are cut or derived, so a change drops every cached frame.
        /// </summary>
        internal void SetStyle(TLMDGlyphStyle aValue)
        {
            if (aValue != FStyle)
            {
                Init();
                FStyle = aValue;
            }
        }

        /// <summary>
        /// Fires when the owned bitmap changes, including through the Glyph getter. It refreshes
        /// the transparent color and drops cached frames so they are rebuilt from the new pixels,
        /// then notifies the listener.
        /// </summary>
        internal void GetGlyphChange(object Sender)
        {
            if (object.Equals(Sender, FBitmap))
            {
                FTransparentColor = FBitmap.TransparentColor;
                Init();
                FOnChange?.Invoke(this);
            }
        }

        /// <summary>
        /// Releases every slot this glyph holds, then offers the list back to the cache, which
        /// frees it only if no other glyph has live slots in it. The next GetButtonGlyph cuts
        /// frames again from FBitmap. With no cache, the list reference is simply dropped.
        /// </summary>
        internal void Init()
        {
            for (int i = 0; i < FIndexs.Length; i++)
                if (FIndexs[i] != -1)
                {
                    FGlyphList.Delete(FIndexs[i]);
                    FIndexs[i] = -1;
                };
            ZALNETORGlyph.ZALNETORGlyphCache?.FreeList(FGlyphList);
            FGlyphList = null;
        }

        /// <summary>
        /// The shared cache is created here if absent. All nine state entries start at -1, so every
        /// frame is built lazily.
        /// </summary>
        public TLMDGlyph()
        {
            FIndexs = new int[9];
            FBitmap = new TBitmap();
            FBitmap.OnChange = GetGlyphChange;
            FStyle = TLMDGlyphStyle.gsStandard;
            FNumGlyphs = TLMDNumGlyphs._1;
            for (int i = 0; i < FIndexs.Length; i++)
                FIndexs[i] = -1;
            if (ZALNETORGlyph.ZALNETORGlyphCache == null)
                ZALNETORGlyph.ZALNETORGlyphCache = new TLMDXGlyphCache();
        }

        /// <summary>
        /// OnChange is detached first so that freeing the bitmap cannot call back into
        /// GetGlyphChange. Init then returns the slots. The global cache is freed and cleared only
        /// when it holds no lists, so the last glyph out releases it.
        /// </summary>
        public virtual void Dispose()
        {
            if (!(Disposed_))
            {
                FBitmap.OnChange = null;
                FBitmap.Free();
                Init();
                if ((((ZALNETORGlyph.ZALNETORGlyphCache != null) && (ZALNETORGlyph.ZALNETORGlyphCache.Empty()))))
                {
                    ZALNETORGlyph.ZALNETORGlyphCache.Free();
                    ZALNETORGlyph.ZALNETORGlyphCache = null;
                };
                Disposed_ = true;
            }
        }

        /// <summary>
        /// With a frame, the list's combined image and mask canvases are passed, along with that
        /// frame's rectangle inside them. Without one, null canvases and an empty source rectangle
        /// are passed, with the glyph's own transparent color.
        /// </summary>
        public void DrawButtonGlyphAndText(TCanvas aCanvas, [In]string aString, TLMD3DCaption Effects,
                TRect aDest, TLMDButtonState State, TLMDGlyphTextLayout aLayout, TLMDDrawTextStyles ExtFlags,
                bool MultiLine, int flags)
        {
            int i = GetButtonGlyph(State);
            TRect SourceRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
            if (i != -1)
            {
                SourceRect = FGlyphList.GetImageRect(i);
                ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(aCanvas, aString, Effects, aDest,
                        FGlyphList.GetImageBitmap().Canvas, ref SourceRect, FGlyphList.GetImageMaskBitmap().Canvas,
                        FGlyphList.TransparentColor(i), aLayout, MultiLine, true, true, ExtFlags, flags);
            }
            else
                ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(aCanvas, aString, Effects, aDest, null, ref SourceRect, null,
                        FTransparentColor, aLayout, MultiLine, true, true, ExtFlags, flags);
        }

        /// <summary>
        /// Maps the requested state to one that can be rendered, then returns its cached slot,
        /// building it on a miss. Disabled-down shares the disabled-up frame. A state beyond the
        /// strip falls back to up in standard style; in explorer style it falls back to down for an
        /// open drop-down and to mouse-over otherwise. For example, with two frames, every state
        /// whose ordinal is 2 or more has no frame of its own.
        /// </summary>
        public int GetButtonGlyph(TLMDButtonState State)
        {
            int Result;
            if (((State == TLMDButtonState.bsDisabledUp) || (State == TLMDButtonState.bsDisabledDown)))
            {
                if (State == TLMDButtonState.bsDisabledDown)
                    State = TLMDButtonState.bsDisabledUp;
            }
            else
                if ((sbyte)((byte)(State)) > ((byte)(FNumGlyphs) - 1))
            {
                if (FStyle != TLMDGlyphStyle.gsExplorer)
                    State = TLMDButtonState.bsUp;
                else
                    if (State == TLMDButtonState.bsDropDownOpen)
                    State = TLMDButtonState.bsDown;
                else
                    State = TLMDButtonState.bsMouseOver;
            };
            Result = FIndexs[(int)(State)];
            // Nothing is built for an empty strip, so the result stays -1.
            if ((Result == -1) && (!(FBitmap.Empty)))
            {
                // Frame width comes from the strip: a 64-pixel-wide strip with four frames gives
                // 16.
                int aWidth = FBitmap.Width / (byte)(FNumGlyphs);
                int aHeight = FBitmap.Height;
                if (FGlyphList == null)
                {
                    if (ZALNETORGlyph.ZALNETORGlyphCache == null)
                        ZALNETORGlyph.ZALNETORGlyphCache = new TLMDXGlyphCache();
                    FGlyphList = ZALNETORGlyph.ZALNETORGlyphCache.GetList(aWidth, aHeight);
                }
                TBitmap b = new TBitmap();
                try
                {
                    b.Width = aWidth;
                    b.Height = aHeight;
                    TRect bRect = Borland.Vcl.Types.Unit.Rect(0, 0, aWidth, aHeight);
                    int index = (sbyte)((byte)(State));
                    TRect aSource;
                    // In explorer style, frame 0 is not used as-is for the state with ordinal 0;
                    // that state falls to the derived branch below.
                    if ((index < (byte)(FNumGlyphs) &&
                         ((FStyle != TLMDGlyphStyle.gsExplorer) || (index != 0))))
                    {
                        // Cuts frame number index from the strip; index 2 with width 16 gives the
                        // rectangle (32,0,48,16).
                        aSource = Borland.Vcl.Types.Unit.Rect(index * aWidth, 0, (index + 1) * aWidth, aHeight);
                        b.Canvas.CopyRect(bRect, FBitmap.Canvas, aSource);
                        FIndexs[(int)(State)] = FGlyphList.AddMasked(b, FTransparentColor);
                    }
                    else
                    {
                        // Derived states all start from the first frame.
                        aSource = Borland.Vcl.Types.Unit.Rect(0, 0, aWidth, aHeight);
                        switch (State)
                        {
                            // In this branch, up is stored only in explorer style, as a grayscale
                            // copy of the first frame; in any other style, its entry stays -1.
                            case TLMDButtonState.bsUp:
                                TColor x = FBitmap.Canvas.get_Pixels(1, 1);
                                b.Canvas.CopyRect(
                                        Borland.Vcl.Types.Unit.Rect(0, 0, b.Width, b.Height),
                                        FBitmap.Canvas,
                                        Borland.Vcl.Types.Unit.Bounds(aSource.Left, aSource.Top, b.Width,
                                                b.Height));
                                if (FStyle == TLMDGlyphStyle.gsExplorer)
                                {
                                    TBitmap Temp = new TBitmap();
                                    try
                                    {
                                        ZALNETORGraphUtils.ZALNETORBmpCreateGrayscale(Temp, b);
                                        FIndexs[(int)(State)] = FGlyphList.AddMasked(Temp,
                                                FTransparentColor);
                                    }
                                    finally
                                    {
                                        Temp.Free();
                                    };
                                };
                                break;
                            // Disabled states are drawn from the first frame into a fresh bitmap
                            // of frame size, so both disabled states without their own frame share
                            // this look.
                            case TLMDButtonState.bsDisabledUp:
                            case TLMDButtonState.bsDisabledDown:
                                aSource = Borland.Vcl.Types.Unit.Rect(0, 0, aWidth, aHeight);
                                b.Canvas.CopyRect(bRect, FBitmap.Canvas, aSource);
                                TBitmap Temp2 = new TBitmap();
                                try
                                {
                                    Temp2.Width = aWidth;
                                    Temp2.Height = aHeight;
                                    ZALNETORGraphUtils.ZALNETORBmpDrawDisabledState(Temp2, b, 0, 0);
                                    FIndexs[(int)(State)] = FGlyphList.AddMasked(Temp2, FTransparentColor);
                                }
                                finally
                                {
                                    Temp2.Free();
                                };
                                break;
                            // These states reuse the first frame unchanged when the strip has no
                            // frame for them.
                            case TLMDButtonState.bsDown:
                            case TLMDButtonState.bsExclusive:
                            case TLMDButtonState.bsMouseOver:
                                x = FBitmap.Canvas.get_Pixels(1, 1);
                                b.Canvas.CopyRect(
                                        Borland.Vcl.Types.Unit.Rect(0, 0, b.Width, b.Height),
                                        FBitmap.Canvas,
                                        Borland.Vcl.Types.Unit.Bounds(aSource.Left, aSource.Top, b.Width,
                                                b.Height));
                                FIndexs[(int)(State)] = FGlyphList.AddMasked(b, FTransparentColor);
                                break;
                            // Any other state gets no slot, so the method returns -1 for it.
                            default:
                                break;
                        };
                    }
                }
                finally
                {
                    b.Free();
                };
                // Re-read after building, since the branches above may leave the entry at -1.
                Result = FIndexs[(int)(State)];
            };
            return Result;
        }

        /// <summary>
        /// Copies the state's frame into bmp, sized to the frame. The rectangle is shifted to the
        /// origin to get the width and height. If no frame exists, bmp is left untouched.
        /// </summary>
        public void GetStateBitmap(TLMDButtonState State, TBitmap bmp)
        {
            int Idx = GetButtonGlyph(State);
            if (Idx != -1)
            {
                TRect RealRect;
                TRect r = FGlyphList.GetImageRect(Idx);
                RealRect = r;
                Borland.Vcl.Types.Unit.OffsetRect(ref RealRect, -RealRect.Left, -RealRect.Top);
                bmp.Width = RealRect.Right;
                bmp.Height = RealRect.Bottom;
                bmp.Canvas.CopyRect(RealRect, FGlyphList.GetImageBitmap().Canvas, r);
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// The getter returns the owned bitmap itself, and edits to it reach GetGlyphChange. The
        /// setter copies the value through SetGlyph.
        /// </summary>
        [Browsable(false)]
        public TBitmap Glyph
        {
            get
            {
                return FBitmap;
            }

            set
            {
                SetGlyph(value);
            }

        }


        [Browsable(false)]
        public TLMDNumGlyphs NumGlyphs
        {
            get
            {
                return FNumGlyphs;
            }

            set
            {
                SetNumGlyphs(value);
            }

        }


        [Browsable(false)]
        public TLMDGlyphStyle Style
        {
            get
            {
                return FStyle;
            }

            set
            {
                SetStyle(value);
            }

        }


        /// <summary>
        /// Accessors lock on the instance; only a single handler is kept, not a chain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnChange()
        {
            TNotifyEvent Result = FOnChange;
            return Result;
        }

        [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnChange(TNotifyEvent Value)
        {
            FOnChange = Value;
        }

        /// <summary>
        /// Add replaces any earlier handler rather than combining with it. Remove clears the
        /// handler only when it is the one currently set.
        /// </summary>
        [Browsable(false)]
        public event TNotifyEvent OnChange
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                set_OnChange(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if (FOnChange == value)
                    set_OnChange(null);
            }

        }

        #endregion
        #region Methods

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        /// <summary>
        /// These class-level helpers forward to TObjectHelper, casting the metaclass argument to
        /// the alias type it expects.
        /// </summary>
        [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
        public __na21253d601aa31a4612b438b ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4)]
        public static string ClassName(MetaClass Self)
        {
            return Borland.Delphi.System.TObjectHelper.ClassName(((__na21253d601aa31a4612b438b)(Self)));
        }

        [TMethod(4)]
        public static bool ClassNameIs(MetaClass Self, [In]string @Name)
        {
            return Borland.Delphi.System.TObjectHelper.ClassNameIs(((__na21253d601aa31a4612b438b)(Self)), @Name);
        }

        [TMethod(4)]
        [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
        public static __na21253d601aa31a4612b438b ClassParent(MetaClass Self)
        {
            return Borland.Delphi.System.TObjectHelper.ClassParent(((__na21253d601aa31a4612b438b)(Self)));
        }

        [TMethod(4)]
        public static System.Type ClassInfo(MetaClass Self)
        {
            return Borland.Delphi.System.TObjectHelper.ClassInfo(((__na21253d601aa31a4612b438b)(Self)));
        }

        [TMethod(4)]
        public static bool InheritsFrom(MetaClass Self, __na21253d601aa31a4612b438b @AClass)
        {
            return Borland.Delphi.System.TObjectHelper.InheritsFrom(((__na21253d601aa31a4612b438b)(Self)), @AClass);
        }

        [TMethod(4)]
        public static System.Reflection.MemberInfo MethodAddress(MetaClass Self, [In]string @AName)
        {
            return Borland.Delphi.System.TObjectHelper.MethodAddress(((__na21253d601aa31a4612b438b)(Self)), @AName);
        }

        [TMethod(4)]
        public static string MethodName(MetaClass Self, System.Reflection.MemberInfo @ACode)
        {
            return Borland.Delphi.System.TObjectHelper.MethodName(((__na21253d601aa31a4612b438b)(Self)), @ACode);
        }

        public object FieldAddress([In]string @AName)
        {
            return Borland.Delphi.System.TObjectHelper.FieldAddress(this, @AName);
        }

        public void Dispatch(ref object @Message)
        {
            Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Runs the unit type's class constructor before this class is first used.
        /// </summary>
        static TLMDGlyph()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORGlyph).TypeHandle);
        }

        #endregion
    }
}
