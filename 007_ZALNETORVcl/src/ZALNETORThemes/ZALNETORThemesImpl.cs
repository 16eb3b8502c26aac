/*
 * Provides a theme engine component, a controller component and two static helper units. The
 * engine constructor throws when the shared Unit.ZALNETORThemeEngine reference is already
 * non-null, so a second engine cannot be created while it is set. Each TLMDThemeEngineController
 * registers itself with that shared reference when constructed, so an engine must be assigned
 * there before any controller is created. The engine's HRESULT methods return -2147467259 and its
 * query methods return fixed values such as -1, 0 or default, while its color and mode properties
 * read and write plain fields. The intfZALNETORControlPosSize helpers set ControlLocked on
 * children that support ILMDControlPosSize and classify a point against a rectangle's border band,
 * and ZALNETORGraph maps enums to colors, draw styles and gradient styles.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.LMDRTLXConst;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORThemesGeneral;

namespace ZALNETOR.Vcl.ZALNETORThemes
{
    public class TLMDThemeEngine : TLMDCustomComponent, IDisposable
    {
        /// <summary>
        /// Backing fields for CustomReadOnlyColor and CustomDisabledColor; those properties read
        /// and write them directly, with no validation and no side effects.
        /// </summary>
        internal TColor FCustomReadOnlyColor;
        internal TColor FCustomDisabledColor;
        internal TLMDStateColorMode FDisabledColorMode;
        internal TLMDStateColorMode FReadOnlyColorMode;
        /// <summary>
        /// FFormThemeProviderOptions, FFormThemeProvidersEnabled and FStoreLoadedThemes are
        /// returned directly by their property getters. Their property setters go through the
        /// matching Set methods instead of assigning the field.
        /// </summary>
        internal TLMDFormThemeProviderOptions FFormThemeProviderOptions;
        internal bool FFormThemeProvidersEnabled;
        internal bool FFTPNotification;
        internal bool FStoreLoadedThemes;
        /// <summary>
        /// Set only after the first Dispose call has finished base.Dispose; later calls see it and
        /// return at once.
        /// </summary>
        protected internal bool Disposed_;

        internal void SetFormThemeProviderOptions([In] TLMDFormThemeProviderOptions Value)
        {
        }
        
        internal void SetFormThemeProvidersEnabled(bool Value)
        {
        }
        
        /// <summary>
        /// Backs CurrentTheme; returns null for the reference type TThemeManager.
        /// </summary>
        internal TThemeManager GetCurrentTheme()
        {
            return default;
        }
        
        /// <summary>
        /// Backs ThemeCount and returns -1, so callers see a negative count rather than 0.
        /// </summary>
        internal int GetThemeCount()
        {
            return -1;
        }
        
        /// <summary>
        /// Backs Enabled and returns false. Because of that, IsCurrentThemeSystem reports true and
        /// the Enabled branches in ActivateTheme(string, string) and DeactivateTheme are not
        /// entered.
        /// </summary>
        internal bool GetEnabled()
        {
            return default;
        }
        
        internal void SetEnabled(bool Value)
        {
        }
        
        internal void SetStoreLoadedThemes([In] bool Value)
        {
        }
        
        /// <summary>
        /// Backs the Themes indexer; returns null for any index, negative or too large included,
        /// without throwing.
        /// </summary>
        internal TThemeManager GetThemeManager(int index)
        {
            return default;
        }

        protected internal void HookThemeAPI()
        {
        }
        
        protected internal void RestoreThemeAPI()
        {
        }
        
        /// <summary>
        /// Receives each TLMDThemeEngineController from its constructor, through the shared engine
        /// reference.
        /// </summary>
        protected internal void RegisterController(TLMDThemeEngineController AValue)
        {
        }

        /// <summary>
        /// Enforces the single-instance rule: if the shared ZALNETORThemeEngine reference is
        /// already non-null, construction fails with an exception whose message is looked up under
        /// the key SLMDThemesOneInst. This constructor does not assign that reference itself.
        /// </summary>
        public TLMDThemeEngine(Component AOwner) : base(AOwner)
        {
            if (Unit.ZALNETORThemeEngine != null)
                throw new System.Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit), "ZALNETOR.Vcl.LMDRTLXConst:SLMDThemesOneInst"));
        }

        /// <summary>
        /// Repeated calls are harmless because the flag guards base.Dispose. The flag is set after
        /// base.Dispose returns, so if that call throws, the flag stays false and a later Dispose
        /// tries again.
        /// </summary>
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Returns -2147467259 (0x80004005, the COM E_FAIL code) for any handle and scheme.
        /// </summary>
        [return: HRESULT]
        public int ActivateTheme(int ThemeManagerHandle, string ColorScheme)
        {
            return -2147467259;
        }

        /// <summary>
        /// ColorScheme defaults to the empty string through DefaultParameterValue and Optional. The
        /// result starts as -2147467259, and the Enabled branch leaves it unchanged, so callers get
        /// that code whether or not the engine is enabled.
        /// </summary>
        [return: HRESULT]
        public int ActivateTheme(string FileName, [DefaultParameterValue(""), Optional] string ColorScheme)
        {
            int result = -2147467259;
            if (Enabled)
            {
            }

            return result;
        }

        /// <summary>
        /// Without the bool Dummy, this index-based overload would have the same (int, string)
        /// signature as the handle-based one, so callers pass it only to pick this overload.
        /// Returns -2147467259.
        /// </summary>
        [return: HRESULT]
        public int ActivateTheme(int AIndex, bool Dummy, [DefaultParameterValue(""), Optional] string ColorScheme)
        {
            return -2147467259;
        }

        /// <summary>
        /// Reads Enabled, which calls GetEnabled, and makes no other change.
        /// </summary>
        public void DeactivateTheme()
        {
            if (Enabled)
            {
            }
        }

        /// <summary>
        /// Schemes is passed by ref but is neither filled nor replaced, and the method returns
        /// -2147467259. Callers should test the HRESULT before using the list.
        /// </summary>
        [return: HRESULT]
        public int EnumThemeColorSchemes(int ThemeManagerHandle, ref TStringList Schemes)
        {
            return -2147467259;
        }

        /// <summary>
        /// Leaves DisplayName as the caller passed it and returns -2147467259; check the HRESULT
        /// before reading the ref value.
        /// </summary>
        [return: HRESULT]
        public int GetThemeDisplayName(int ThemeManagerHandle, ref string DisplayName)
        {
            return -2147467259;
        }

        /// <summary>
        /// Like GetThemeDisplayName, leaves DisplayName unchanged and returns -2147467259 for any
        /// scheme name.
        /// </summary>
        [return: HRESULT]
        public int GetThemeColorSchemeDisplayName(int ThemeManagerHandle, string SchemeName, ref string DisplayName)
        {
            return -2147467259;
        }

        public TThemeManager GetThemeByHandle(int ThemeManagerHandle)
        {
            return default;
        }

        /// <summary>
        /// Returns -2147467259 and leaves DisplayName unchanged.
        /// </summary>
        [return: HRESULT]
        public int GetCurrentThemeDisplayName(ref string DisplayName)
        {
            return -2147467259;
        }

        /// <summary>
        /// Returns -2147467259 and leaves ColorScheme unchanged.
        /// </summary>
        [return: HRESULT]
        public int GetCurrentColorScheme(ref string ColorScheme)
        {
            return -2147467259;
        }

        /// <summary>
        /// Returns handle 0 whatever theme state exists.
        /// </summary>
        public int GetCurrentThemeHandle()
        {
            return 0;
        }

        /// <summary>
        /// Returns -1, the same value both GetThemeIndex overloads give, so -1 means no index
        /// across all three.
        /// </summary>
        public int GetCurrentThemeIndex()
        {
            return -1;
        }

        public int GetThemeIndex(TThemeManager AThemeManager)
        {
            return -1;
        }

        public int GetThemeIndex(string AThemeFileName)
        {
            return -1;
        }

        public bool IsSystemThemeEnabled()
        {
            return default;
        }

        /// <summary>
        /// Returns 0 for any file name; AIndex defaults to -1 when omitted.
        /// </summary>
        public int LoadTheme([In] string FileName, [DefaultParameterValue(-1), Optional] int AIndex)
        {
            return default;
        }

        [return: HRESULT]
        public int UnloadTheme(int ThemeManagerHandle)
        {
            return -2147467259;
        }

        /// <summary>
        /// Dummy separates this index-based overload from UnloadTheme(int); both return
        /// -2147467259.
        /// </summary>
        [return: HRESULT]
        public int UnloadTheme(int AIndex, bool Dummy)
        {
            return -2147467259;
        }

        public void RegisterFormThemeProvider(object Value)
        {
        }

        public void UnregisterFormThemeProvider(object Value)
        {
        }

        /// <summary>
        /// Returns true exactly when Enabled is false. With GetEnabled returning false, the result
        /// is true.
        /// </summary>
        public bool IsCurrentThemeSystem()
        {
            bool result = false;
            if (!Enabled)
                result = true;
            return result;
        }

        [Browsable(false)]
        public TThemeManager CurrentTheme
        {
            get { return GetCurrentTheme(); }
        }

        /// <summary>
        /// IndexerName exposes this indexer as Themes to other .NET languages. Browsable(false)
        /// keeps it and CurrentTheme out of the designer's property list.
        /// </summary>
        [IndexerName("Themes")]
        [Browsable(false)]
        public TThemeManager this[int index]
        {
            get { return GetThemeManager(index); }
        }

        [Browsable(true)]
        public bool Enabled
        {
            get { return GetEnabled(); }
            set { SetEnabled(value); }
        }

        [Browsable(true)]
        public int ThemeCount
        {
            get { return GetThemeCount(); }
        }

        [Browsable(true)]
        public TColor CustomReadOnlyColor
        {
            get { return FCustomReadOnlyColor; }
            set { FCustomReadOnlyColor = value; }
        }

        [Browsable(true)]
        public TColor CustomDisabledColor
        {
            get { return FCustomDisabledColor; }
            set { FCustomDisabledColor = value; }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool FTPNotification
        {
            get { return FFTPNotification; }
            set { FFTPNotification = value; }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public TLMDStateColorMode ReadOnlyColorMode
        {
            get { return FReadOnlyColorMode; }
            set { FReadOnlyColorMode = value; }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDStateColorMode DisabledColorMode
        {
            get { return FDisabledColorMode; }
            set { FDisabledColorMode = value; }
        }

        [Browsable(true)]
        public bool FormThemeProvidersEnabled
        {
            get { return FFormThemeProvidersEnabled; }
            set { SetFormThemeProvidersEnabled(value); }
        }

        [Browsable(true)]
        public TLMDFormThemeProviderOptions FormThemeProviderOptions
        {
            get { return FFormThemeProviderOptions; }
            [param: In]
            set { SetFormThemeProviderOptions(value); }
        }

        [Browsable(true)]
        public bool StoreLoadedThemes
        {
            get { return FStoreLoadedThemes; }
            [param: In]
            set { SetStoreLoadedThemes(value); }
        }
    }
    /// <summary>
    /// Exposes the engine's settings as designer properties. It has no fields: each property routes
    /// through a private getter and setter pair.
    /// </summary>
    public class TLMDThemeEngineController : TLMDCustomComponent
    {
        /// <summary>
        /// Returns 536870911 (hexadecimal 1FFFFFFF, the VCL clNone value) whatever
        /// SetCustomReadonlyColor received; GetCustomDisabledColor returns the same value.
        /// </summary>
        internal TColor GetCustomReadOnlyColor()
        {
            return (TColor)536870911u;
        }

        internal void SetCustomReadonlyColor(TColor Value)
        {
        }
        
        /// <summary>
        /// Both state-color-mode getters return scmTheme regardless of what was last set.
        /// </summary>
        internal TLMDStateColorMode GetReadOnlyColorMode()
        {
            return TLMDStateColorMode.scmTheme;
        }

        internal void SetReadOnlyColorMode(TLMDStateColorMode Value)
        {
        }
        
        internal TLMDStateColorMode GetDisabledColorMode()
        {
            return TLMDStateColorMode.scmTheme;
        }

        internal void SetDisabledColorMode(TLMDStateColorMode Value)
        {
        }
        
        internal TLMDFormThemeProviderOptions GetFormThemeProviderOptions()
        {
            return default;
        }

        internal void SetFormThemeProviderOptions(TLMDFormThemeProviderOptions Value)
        {
        }
        
        internal TColor GetCustomDisabledColor()
        {
            return (TColor)536870911u;
        }

        internal void SetCustomDisabledColor([In] TColor Value)
        {
        }
        
        internal bool GetFormThemeProvidersEnabled()
        {
            return default;
        }

        internal void SetFormThemeProvidersEnabled(bool Value)
        {
        }
        
        /// <summary>
        /// Reads the shared ZALNETORThemeEngine reference on each access, so ThemeEngine is null
        /// until an engine has been assigned there.
        /// </summary>
        internal TLMDThemeEngine GetThemeEngine()
        {
            return Unit.ZALNETORThemeEngine;
        }

        internal bool GetFTPNotification()
        {
            return default;
        }

        internal void SetFTPNotification([In] bool Value)
        {
        }
        
        internal bool GetEnabled()
        {
            return default;
        }

        internal void SetEnabled([In] bool Value)
        {
        }
        
        internal bool GetStoreLoadedThemes()
        {
            return default;
        }

        internal void SetStoreLoadedThemes([In] bool Value)
        {
        }

        /// <summary>
        /// Precondition: the shared engine reference must be non-null, or this call throws
        /// NullReferenceException and the controller is not constructed.
        /// </summary>
        public TLMDThemeEngineController(Component AOwner) : base(AOwner)
        {
            Unit.ZALNETORThemeEngine.RegisterController(this);
        }

        [Browsable(false)]
        public TLMDThemeEngine ThemeEngine
        {
            get { return GetThemeEngine(); }
        }

        /// <summary>
        /// The SpecialName get_About and set_About methods form the About accessor pair and forward
        /// to the base About property.
        /// </summary>
        [SpecialName]
        [return: TLMDAboutVar]
        public string get_About()
        {
            return base.About;
        }

        [SpecialName]
        public void set_About([TLMDAboutVar] string Value)
        {
            base.About = Value;
        }

        /// <summary>
        /// Forwards the streaming check for About to the base class.
        /// </summary>
        public bool stored_About()
        {
            return base.stored_About();
        }

        [Browsable(true)]
        public bool Enabled
        {
            get { return GetEnabled(); }
            [param: In]
            set { SetEnabled(value); }
        }

        [Browsable(true)]
        public TColor CustomReadOnlyColor
        {
            get { return GetCustomReadOnlyColor(); }
            set { SetCustomReadonlyColor(value); }
        }

        [Browsable(true)]
        public TColor CustomDisabledColor
        {
            get { return GetCustomDisabledColor(); }
            [param: In]
            set { SetCustomDisabledColor(value); }
        }

        [Browsable(true)]
        public TLMDStateColorMode ReadOnlyColorMode
        {
            get { return GetReadOnlyColorMode(); }
            set { SetReadOnlyColorMode(value); }
        }

        [Browsable(true)]
        public TLMDStateColorMode DisabledColorMode
        {
            get { return GetDisabledColorMode(); }
            set { SetDisabledColorMode(value); }
        }

        [Browsable(true)]
        public bool FormThemeProvidersEnabled
        {
            get { return GetFormThemeProvidersEnabled(); }
            set { SetFormThemeProvidersEnabled(value); }
        }

        [Browsable(true)]
        public TLMDFormThemeProviderOptions FormThemeProviderOptions
        {
            get { return GetFormThemeProviderOptions(); }
            set { SetFormThemeProviderOptions(value); }
        }

        [Browsable(true)]
        public bool FTPNotification
        {
            get { return GetFTPNotification(); }
            [param: In]
            set { SetFTPNotification(value); }
        }

        [Browsable(true)]
        public bool StoreLoadedThemes
        {
            get { return GetStoreLoadedThemes(); }
            [param: In]
            set { SetStoreLoadedThemes(value); }
        }

    }
}
namespace ZALNETOR.Vcl.intfZALNETORControlPosSize
{
    public class Unit
    {
        /// <summary>
        /// Walks aParent's Components list, the components it owns, not its Controls list. A call
        /// whose argument is statically typed TCustomForm binds to this overload. One typed
        /// TWinControl binds to the Controls overload below, even when the object is a form.
        /// </summary>
        public static void ZALNETORSetCtlLocked(TCustomForm aParent, bool Value)
        {
            int i, j;
            if (aParent != null)
            {
                if (aParent != null)
                {
                    // i becomes the count before the loop: with three components, i is 2, then 3,
                    // and j runs 0, 1, 2. An empty list gives i = -1, which fails i >= j, so the
                    // do-while body never runs.
                    i = TComponentHelper.get_ComponentCount(aParent) - 1;
                    j = 0;
                    if (i >= j)
                    {
                        i = i + 1;
                        do
                        {
                            Component LIntf = TComponentHelper.get_Components(aParent, j);
                            object LIntfIntoObject = default;
                            // ZALNETORSupports reports whether the component supports
                            // ILMDControlPosSize and hands it back through the out object.
                            // ControlLocked is written only when that report is true.
                            bool LSupported = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(LIntf, typeof(ILMDControlPosSize).TypeHandle, out LIntfIntoObject);
                            ILMDControlPosSize LIntfImpl = LIntfIntoObject as ILMDControlPosSize;
                            if (LSupported)
                                LIntfImpl.ControlLocked = Value;

                            j = j + 1;
                        } while (!(j == i));
                    }
                }
            }
        }
        
        /// <summary>
        /// Visits only the direct children in aParent's Controls, with the same counting loop as
        /// above; children of nested containers are not reached.
        /// </summary>
        public static void ZALNETORSetCtlLocked(TWinControl aParent, bool Value)
        {
            int i, j;
            // Shared across iterations; LSupported, not this variable, decides whether
            // ControlLocked is written.
            object LIntfIntoObject = default;
            if (aParent != null)
            {
                {
                    i = aParent.ControlCount - 1;
                    j = 0;
                    if (i >= j)
                    {
                        i = i + 1;
                        do
                        {
                            TControl LIntf = aParent.get_Controls(j);
                            bool LSupported = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(LIntf, typeof(ILMDControlPosSize).TypeHandle, out LIntfIntoObject);
                            ILMDControlPosSize LIntfImpl = LIntfIntoObject as ILMDControlPosSize;
                            if (LSupported)
                                LIntfImpl.ControlLocked = Value;

                            j = j + 1;
                        } while (!(j == i));
                    }
                }
                
            }

        }

        /// <summary>
        /// Classifies cPos against a border band bs pixels wide inside CRect and returns Win32
        /// hit-test codes. A corner code is returned when both coordinates lie beyond Inner, an
        /// edge code when one does, and 0 (HTNOWHERE) otherwise. Comparisons are strict, so a point
        /// exactly on an Inner edge counts as inside.
        /// </summary>
        public static uint ZALNETORControlSizingHitTest([HWND] uint Handle, TPoint cPos, TRect CRect, byte bs)
        {
            uint result;
            // With CRect (0,0,100,50) and bs 4, Inner is (4,4,96,46). Then cPos (98,48) gives
            // HTBOTTOMRIGHT, (50,2) gives HTTOP, (2,25) gives HTLEFT and (50,25) gives 0.
            TRect Inner = Borland.Vcl.Types.Unit.Rect(CRect.Left + bs, CRect.Top + bs, CRect.Right - bs, CRect.Bottom - bs);
            result = 0u;
            // Y is tested first: below, above, then the middle row, where only X decides. Points
            // outside CRect are not excluded, so anything below Inner.Bottom is treated as part of
            // the bottom band.
            if (cPos.Y > Inner.Bottom)
                if (cPos.X > Inner.Right)
                    result = (uint)Borland.Vcl.Windows.Unit.HTBOTTOMRIGHT;
                else
                    if (cPos.X < Inner.Left)
                    result = (uint)Borland.Vcl.Windows.Unit.HTBOTTOMLEFT;
                else
                    result = (uint)Borland.Vcl.Windows.Unit.HTBOTTOM;
                else
                    if (cPos.Y < Inner.Top)
                if (cPos.X > Inner.Right)
                    result = (uint)Borland.Vcl.Windows.Unit.HTTOPRIGHT;
                else
                    if (cPos.X < Inner.Left)
                    result = (uint)Borland.Vcl.Windows.Unit.HTTOPLEFT;
                else
                    result = (uint)Borland.Vcl.Windows.Unit.HTTOP;
                else
                    if (cPos.X > Inner.Right)
                    result = (uint)Borland.Vcl.Windows.Unit.HTRIGHT;
                else
                    if (cPos.X < Inner.Left)
                    result = (uint)Borland.Vcl.Windows.Unit.HTLEFT;

            return result;
        }
    }
}
namespace ZALNETOR.Vcl.ZALNETORGraph
{
    public class Unit
    {
        /// <summary>
        /// Maps each of the three focus styles to its draw-text style. Any other value falls
        /// through to 0 cast to TLMDDrawTextStyles.
        /// </summary>
        public static TLMDDrawTextStyles ZALNETORConvertFocusStyle(TLMDGlyphTextFocusStyle aValue)
        {
            switch (aValue)
            {
                case TLMDGlyphTextFocusStyle.fcText:
                    return TLMDDrawTextStyles.dtRectText;
                case TLMDGlyphTextFocusStyle.fcGlyph:
                    return TLMDDrawTextStyles.dtRectGlyph;
                case TLMDGlyphTextFocusStyle.fcGlyphText:
                    return TLMDDrawTextStyles.dtRectGlyphText;
            }

            return (TLMDDrawTextStyles)0;
        }

        /// <summary>
        /// Colors are VCL $00BBGGRR values, and aC2 is aC1 with each full channel halved. For
        /// example, lcRed gives 255 and 128, and lcBlue gives 16711680 and 8388608. lcNone gives
        /// -16777201 (0xFF00000F), a system-color reference to index 15, COLOR_BTNFACE. Any other
        /// enum value leaves aC1 and aC2 as the caller passed them.
        /// </summary>
        public static void ZALNETORGetLightColors(TLMDLightColor aColorStyle, ref TColor aC1, ref TColor aC2)
        {
            switch (aColorStyle)
            {
                case TLMDLightColor.lcNone:
                    aC1 = (TColor)(-16777201);
                    aC2 = (TColor)(-16777201);
                    break;
                case TLMDLightColor.lcRed:
                    aC1 = (TColor)255;
                    aC2 = (TColor)128;
                    break;
                case TLMDLightColor.lcGreen:
                    aC1 = (TColor)65280;
                    aC2 = (TColor)32768;
                    break;
                case TLMDLightColor.lcBlue:
                    aC1 = (TColor)16711680;
                    aC2 = (TColor)8388608;
                    break;
                case TLMDLightColor.lcYellow:
                    aC1 = (TColor)65535;
                    aC2 = (TColor)32896;
                    break;
                case TLMDLightColor.lcMarine:
                    aC1 = (TColor)16776960;
                    aC2 = (TColor)8421376;
                    break;
                case TLMDLightColor.lcPurple:
                    aC1 = (TColor)16711935;
                    aC2 = (TColor)8388736;
                    break;
            }
        }

        /// <summary>
        /// Nine entries, each a horizontal value 0, 1 or 2 added to a vertical value 0, 4 or 8, so
        /// index 4 holds 1 + 4 = 5.
        /// </summary>
        public static ushort[] TLMDALIGNFLAGS = new ushort[] { 0, 1, 2, 4, 5, 6, 8, 9, 10 };
        /// <summary>
        /// Both sets are the union of all four sides.
        /// </summary>
        public static TLMDFrameSides AllFrameSides = TLMDFrameSides.fsBottom | TLMDFrameSides.fsLeft | TLMDFrameSides.fsRight | TLMDFrameSides.fsTop;
        public static TLMDBorderSides ZALNETORFullBorderSides = TLMDBorderSides.ebsLeft | TLMDBorderSides.ebsRight | TLMDBorderSides.ebsTop | TLMDBorderSides.ebsBottom;
        /// <summary>
        /// Entries 0 to 5 all give gstHorizontal, then 6 gstVertical, 7 gstSquare, 8 gstElliptic, 9
        /// to 12 the four corners, and 13 and 14 the two diagonals. An index of 15 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static TLMDGradientStyle[] ZALNETORBackgroundType2GradientStyle = new[] { TLMDGradientStyle.gstHorizontal, TLMDGradientStyle.gstHorizontal, TLMDGradientStyle.gstHorizontal, TLMDGradientStyle.gstHorizontal, TLMDGradientStyle.gstHorizontal, TLMDGradientStyle.gstHorizontal, TLMDGradientStyle.gstVertical, TLMDGradientStyle.gstSquare, TLMDGradientStyle.gstElliptic, TLMDGradientStyle.gstTopLeft, TLMDGradientStyle.gstTopRight, TLMDGradientStyle.gstBottomLeft, TLMDGradientStyle.gstBottomRight, TLMDGradientStyle.gstTopLeftDiagonal, TLMDGradientStyle.gstTopRightDiagonal };
    }
}
