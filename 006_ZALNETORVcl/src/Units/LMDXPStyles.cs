/*
 * Supplies the numeric part, state, property and flag ids used with visual-style calls, plus
 * public wrappers that send each theme call either to a replaceable delegate or to its
 * Borland.Vcl.UxTheme.Unit.dll import. Each wrapper reads ZALNETORThemeEngineEnabled and its own
 * delegate field at the moment it is called, so a custom engine can take over function by
 * function, and the choice can change between two calls. The static constructor forces the class
 * constructors of the units this one depends on and hands Finalization over as a _FinalizeHandler.
 * It then runs ResetThemeEngine, which clears the switch and calls InitializeUxTheme. Finalization
 * calls FinalizeUxTheme, which clears XPThemesAvailable and UxThemeInited, and it logs any
 * exception instead of rethrowing it. Because the side is chosen per call, a handle returned by
 * OpenThemeData goes on to whichever side a later call picks.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Types;
using Borland.Vcl.UxTheme;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.Units
{
public sealed partial class LMDXPStyles
{
  /// <summary>
  /// As an uninitialised static bool it starts out false. FinalizeUxTheme sets it back to false, so
  /// anything that reads it after finalisation sees false, whatever it held before.
  /// </summary>
  public static bool XPThemesAvailable;
  /// <summary>
  /// The part and state families in this class each count up from 1 on their own, so the same small
  /// number turns up in many families. A state id only has meaning together with the part id passed
  /// beside it in the iPartId and iStateId arguments of the wrappers below.
  /// </summary>
  public const byte LMDBASE_PART = 1;
  public const byte LMDBASE_STATE = 1;
  /// <summary>
  /// The flat, raised and sunken trio is numbered 1, 2, 3 here. The LVS_ and LHS_ families further
  /// down use the same three names in the same order, so the three families match value for value.
  /// </summary>
  public const byte BSS_FLAT = 1;
  public const byte BSS_RAISED = 2;
  public const byte BSS_SUNKEN = 3;
  public const byte GP_BORDER = 1;
  /// <summary>
  /// The CBS_ prefix is used by three unrelated families: these two values, the eight states from
  /// CBS_NORMAL down, and the twelve checkbox states from CBS_UNCHECKEDNORMAL down. The value 1 is
  /// CBS_SCROLLSIZEGRIP, CBS_NORMAL and CBS_UNCHECKEDNORMAL at once, and only the part it is paired
  /// with tells them apart.
  /// </summary>
  public const byte CBS_SCROLLSIZEGRIP = 1;
  public const byte CBS_SCROLLSIZEGRIPRIGHT = 2;
  /// <summary>
  /// TMT_ values are property ids, passed as the iPropId argument of GetThemeColor, GetThemeInt and
  /// the other property getters. They are ushort because they exceed 255, and they widen to int
  /// without a cast. TMT_FILLCOLOR and TMT_TEXTCOLOR sit next to each other at 3802 and 3803, while
  /// TMT_SCROLLBAR and TMT_BTNSHADOW lie in a separate range at 1601 and 1617.
  /// </summary>
  public const ushort TMT_FILLCOLOR = 3802;
  public const ushort TMT_SCROLLBAR = 1601;
  public const ushort TMT_TEXTCOLOR = 3803;
  public const ushort TMT_BTNSHADOW = 1617;
  /// <summary>
  /// These are declared out of order, vertical before horizontal. The values decide, not the order
  /// of declaration: GP_LINEHORZ is 2 and GP_LINEVERT is 3, next to GP_BORDER at 1.
  /// </summary>
  public const byte GP_LINEVERT = 3;
  public const byte GP_LINEHORZ = 2;
  public const byte LVS_FLAT = 1;
  public const byte LVS_RAISED = 2;
  public const byte LVS_SUNKEN = 3;
  public const byte LHS_FLAT = 1;
  public const byte LHS_RAISED = 2;
  public const byte LHS_SUNKEN = 3;
  /// <summary>
  /// Holds 0, one below WP_CAPTION, the first of the window parts that follow.
  /// </summary>
  public const byte WINDOWFiller0 = 0;
  /// <summary>
  /// The window parts run without gaps from 1 to 37. Small variants sit right after their full-size
  /// counterparts, for example WP_CAPTION 1 and WP_SMALLCAPTION 2. The sizing-template parts take
  /// the top of the range, from 30 to 37.
  /// </summary>
  public const byte WP_CAPTION = 1;
  public const byte WP_SMALLCAPTION = 2;
  public const byte WP_MINCAPTION = 3;
  public const byte WP_SMALLMINCAPTION = 4;
  public const byte WP_MAXCAPTION = 5;
  public const byte WP_SMALLMAXCAPTION = 6;
  public const byte WP_FRAMELEFT = 7;
  public const byte WP_FRAMERIGHT = 8;
  public const byte WP_FRAMEBOTTOM = 9;
  public const byte WP_SMALLFRAMELEFT = 10;
  public const byte WP_SMALLFRAMERIGHT = 11;
  public const byte WP_SMALLFRAMEBOTTOM = 12;
  public const byte WP_SYSBUTTON = 13;
  public const byte WP_MDISYSBUTTON = 14;
  public const byte WP_MINBUTTON = 15;
  public const byte WP_MDIMINBUTTON = 16;
  public const byte WP_MAXBUTTON = 17;
  public const byte WP_CLOSEBUTTON = 18;
  public const byte WP_SMALLCLOSEBUTTON = 19;
  public const byte WP_MDICLOSEBUTTON = 20;
  public const byte WP_RESTOREBUTTON = 21;
  public const byte WP_MDIRESTOREBUTTON = 22;
  public const byte WP_HELPBUTTON = 23;
  public const byte WP_MDIHELPBUTTON = 24;
  public const byte WP_HORZSCROLL = 25;
  public const byte WP_HORZTHUMB = 26;
  public const byte WP_VERTSCROLL = 27;
  public const byte WP_VERTTHUMB = 28;
  public const byte WP_DIALOG = 29;
  public const byte WP_CAPTIONSIZINGTEMPLATE = 30;
  public const byte WP_SMALLCAPTIONSIZINGTEMPLATE = 31;
  public const byte WP_FRAMELEFTSIZINGTEMPLATE = 32;
  public const byte WP_SMALLFRAMELEFTSIZINGTEMPLATE = 33;
  public const byte WP_FRAMERIGHTSIZINGTEMPLATE = 34;
  public const byte WP_SMALLFRAMERIGHTSIZINGTEMPLATE = 35;
  public const byte WP_FRAMEBOTTOMSIZINGTEMPLATE = 36;
  public const byte WP_SMALLFRAMEBOTTOMSIZINGTEMPLATE = 37;
  /// <summary>
  /// The frame, caption, maximised-caption and minimised-caption state families all use the same
  /// three numbers: 1 active, 2 inactive, 3 disabled. Code can therefore pass one computed state to
  /// any of these parts.
  /// </summary>
  public const byte FS_ACTIVE = 1;
  public const byte FS_INACTIVE = 2;
  public const byte FS_DISABLED = 3;
  public const byte CS_ACTIVE = 1;
  public const byte CS_INACTIVE = 2;
  public const byte CS_DISABLED = 3;
  public const byte MXCS_ACTIVE = 1;
  public const byte MXCS_INACTIVE = 2;
  public const byte MXCS_DISABLED = 3;
  public const byte MNCS_ACTIVE = 1;
  public const byte MNCS_INACTIVE = 2;
  public const byte MNCS_DISABLED = 3;
  /// <summary>
  /// The scroll bar and thumb states of the window class share one layout, 1 normal, 2 hot, 3
  /// pushed, 4 disabled. The same layout holds for HTS_, VSS_, VTS_ and SBS_.
  /// </summary>
  public const byte HSS_NORMAL = 1;
  public const byte HSS_HOT = 2;
  public const byte HSS_PUSHED = 3;
  public const byte HSS_DISABLED = 4;
  public const byte HTS_NORMAL = 1;
  public const byte HTS_HOT = 2;
  public const byte HTS_PUSHED = 3;
  public const byte HTS_DISABLED = 4;
  public const byte VSS_NORMAL = 1;
  public const byte VSS_HOT = 2;
  public const byte VSS_PUSHED = 3;
  public const byte VSS_DISABLED = 4;
  public const byte VTS_NORMAL = 1;
  public const byte VTS_HOT = 2;
  public const byte VTS_PUSHED = 3;
  public const byte VTS_DISABLED = 4;
  public const byte SBS_NORMAL = 1;
  public const byte SBS_HOT = 2;
  public const byte SBS_PUSHED = 3;
  public const byte SBS_DISABLED = 4;
  /// <summary>
  /// The minimise, maximise, restore and help button families put the active states at 1 to 4. The
  /// inactive versions of the first three follow, each one four higher: MINBS_INACTIVEHOT is
  /// MINBS_HOT 2 plus 4, giving 6. These families have no inactive disabled state.
  /// </summary>
  public const byte MINBS_NORMAL = 1;
  public const byte MINBS_HOT = 2;
  public const byte MINBS_PUSHED = 3;
  public const byte MINBS_DISABLED = 4;
  public const byte MINBS_INACTIVENORMAL = 5;
  public const byte MINBS_INACTIVEHOT = 6;
  public const byte MINBS_INACTIVEPUSHED = 7;
  public const byte MAXBS_NORMAL = 1;
  public const byte MAXBS_HOT = 2;
  public const byte MAXBS_PUSHED = 3;
  public const byte MAXBS_DISABLED = 4;
  public const byte MAXBS_INACTIVENORMAL = 5;
  public const byte MAXBS_INACTIVEHOT = 6;
  public const byte MAXBS_INACTIVEPUSHED = 7;
  /// <summary>
  /// These RBS_ names belong to the restore button. The radio-button states further down reuse the
  /// prefix, so RBS_HOT and RBS_UNCHECKEDHOT are both 2 and only the part passed with them
  /// separates them.
  /// </summary>
  public const byte RBS_NORMAL = 1;
  public const byte RBS_HOT = 2;
  public const byte RBS_PUSHED = 3;
  public const byte RBS_DISABLED = 4;
  public const byte RBS_INACTIVENORMAL = 5;
  public const byte RBS_INACTIVEHOT = 6;
  public const byte RBS_INACTIVEPUSHED = 7;
  public const byte HBS_NORMAL = 1;
  public const byte HBS_HOT = 2;
  public const byte HBS_PUSHED = 3;
  public const byte HBS_DISABLED = 4;
  public const byte HBS_INACTIVENORMAL = 5;
  public const byte HBS_INACTIVEHOT = 6;
  public const byte HBS_INACTIVEPUSHED = 7;
  /// <summary>
  /// The close-button states follow the same plus-four layout as the minimise button and add
  /// CBS_INACTIVEDISABLED, which is CBS_DISABLED 4 plus 4, giving 8. This is the only one of these
  /// button families with that eighth value.
  /// </summary>
  public const byte CBS_NORMAL = 1;
  public const byte CBS_HOT = 2;
  public const byte CBS_PUSHED = 3;
  public const byte CBS_DISABLED = 4;
  public const byte CBS_INACTIVENORMAL = 5;
  public const byte CBS_INACTIVEHOT = 6;
  public const byte CBS_INACTIVEPUSHED = 7;
  public const byte CBS_INACTIVEDISABLED = 8;
  public const byte GBS_NORMAL = 1;
  public const byte GBS_DISABLED = 2;
  /// <summary>
  /// Each button part has its own state family: PBS_ for the push button, the RBS_UNCHECKED and
  /// RBS_CHECKED names for the radio button, the CBS_ checked and unchecked names for the checkbox,
  /// and GBS_ for the group box.
  /// </summary>
  public const byte BP_PUSHBUTTON = 1;
  public const byte BP_RADIOBUTTON = 2;
  public const byte BP_CHECKBOX = 3;
  public const byte BP_GROUPBOX = 4;
  public const byte BP_USERBUTTON = 5;
  /// <summary>
  /// PBS_DEFAULTED comes after the four usual states, so a push button has five states, while the
  /// group box has only two.
  /// </summary>
  public const byte PBS_NORMAL = 1;
  public const byte PBS_HOT = 2;
  public const byte PBS_PRESSED = 3;
  public const byte PBS_DISABLED = 4;
  public const byte PBS_DEFAULTED = 5;
  /// <summary>
  /// Radio states come in two blocks of four, unchecked then checked, each ordered normal, hot,
  /// pressed, disabled. The value is 4 times the checked flag plus the base state:
  /// RBS_CHECKEDPRESSED is 4 plus 3, giving 7.
  /// </summary>
  public const byte RBS_UNCHECKEDNORMAL = 1;
  public const byte RBS_UNCHECKEDHOT = 2;
  public const byte RBS_UNCHECKEDPRESSED = 3;
  public const byte RBS_UNCHECKEDDISABLED = 4;
  public const byte RBS_CHECKEDNORMAL = 5;
  public const byte RBS_CHECKEDHOT = 6;
  public const byte RBS_CHECKEDPRESSED = 7;
  public const byte RBS_CHECKEDDISABLED = 8;
  /// <summary>
  /// Checkbox states come in three blocks of four: unchecked, checked, mixed. The value is 4 times
  /// the block index plus the base state, so CBS_MIXEDHOT is 4 times 2 plus 2, giving 10, and
  /// CBS_CHECKEDDISABLED is 4 plus 4, giving 8.
  /// </summary>
  public const byte CBS_UNCHECKEDNORMAL = 1;
  public const byte CBS_UNCHECKEDHOT = 2;
  public const byte CBS_UNCHECKEDPRESSED = 3;
  public const byte CBS_UNCHECKEDDISABLED = 4;
  public const byte CBS_CHECKEDNORMAL = 5;
  public const byte CBS_CHECKEDHOT = 6;
  public const byte CBS_CHECKEDPRESSED = 7;
  public const byte CBS_CHECKEDDISABLED = 8;
  public const byte CBS_MIXEDNORMAL = 9;
  public const byte CBS_MIXEDHOT = 10;
  public const byte CBS_MIXEDPRESSED = 11;
  public const byte CBS_MIXEDDISABLED = 12;
  /// <summary>
  /// The rebar parts continue past this list: RP_CHEVRONVERT is declared much lower as 5, right
  /// after RP_CHEVRON 4.
  /// </summary>
  public const byte RP_GRIPPER = 1;
  public const byte RP_GRIPPERVERT = 2;
  public const byte RP_BAND = 3;
  public const byte RP_CHEVRON = 4;
  public const byte CHEVS_NORMAL = 1;
  public const byte CHEVS_HOT = 2;
  public const byte CHEVS_PRESSED = 3;
  /// <summary>
  /// The toolbar parts run from 1 to 6, and the TS_ states from 1 to 6 with checked 5 and
  /// hot-checked 6 after the usual four. The MDS_ family further down uses the same numbers under
  /// the same state names.
  /// </summary>
  public const byte TP_BUTTON = 1;
  public const byte TP_DROPDOWNBUTTON = 2;
  public const byte TP_SPLITBUTTON = 3;
  public const byte TP_SPLITBUTTONDROPDOWN = 4;
  public const byte TP_SEPARATOR = 5;
  public const byte TP_SEPARATORVERT = 6;
  public const byte TS_NORMAL = 1;
  public const byte TS_HOT = 2;
  public const byte TS_PRESSED = 3;
  public const byte TS_DISABLED = 4;
  public const byte TS_CHECKED = 5;
  public const byte TS_HOTCHECKED = 6;
  public const byte SP_PANE = 1;
  public const byte SP_GRIPPERPANE = 2;
  public const byte SP_GRIPPER = 3;
  /// <summary>
  /// Menu parts 1 to 6 share a short state list of three values: normal, selected, demoted.
  /// </summary>
  public const byte MP_MENUITEM = 1;
  public const byte MP_MENUDROPDOWN = 2;
  public const byte MP_MENUBARITEM = 3;
  public const byte MP_MENUBARDROPDOWN = 4;
  public const byte MP_CHEVRON = 5;
  public const byte MP_SEPARATOR = 6;
  public const byte MS_NORMAL = 1;
  public const byte MS_SELECTED = 2;
  public const byte MS_DEMOTED = 3;
  /// <summary>
  /// List view item states run from 1 to 5 with selected-not-focused last. The tree item states
  /// (TREIS_) use the same order and values, so code can map one onto the other by number.
  /// </summary>
  public const byte LVP_LISTITEM = 1;
  public const byte LVP_LISTGROUP = 2;
  public const byte LVP_LISTDETAIL = 3;
  public const byte LVP_LISTSORTEDDETAIL = 4;
  public const byte LVP_EMPTYTEXT = 5;
  public const byte LIS_NORMAL = 1;
  public const byte LIS_HOT = 2;
  public const byte LIS_SELECTED = 3;
  public const byte LIS_DISABLED = 4;
  public const byte LIS_SELECTEDNOTFOCUS = 5;
  /// <summary>
  /// There is one item state family per header item part: HIS_ for the plain item, HILS_ for the
  /// left item, HIRS_ for the right item, each 1 to 3. HSAS_ serves the sort-arrow part.
  /// </summary>
  public const byte HP_HEADERITEM = 1;
  public const byte HP_HEADERITEMLEFT = 2;
  public const byte HP_HEADERITEMRIGHT = 3;
  public const byte HP_HEADERSORTARROW = 4;
  public const byte HIS_NORMAL = 1;
  public const byte HIS_HOT = 2;
  public const byte HIS_PRESSED = 3;
  public const byte HILS_NORMAL = 1;
  public const byte HILS_HOT = 2;
  public const byte HILS_PRESSED = 3;
  public const byte HIRS_NORMAL = 1;
  public const byte HIRS_HOT = 2;
  /// <summary>
  /// This right-edge header item state follows on from 2 as 3. Anything that maps HIRS_ states to
  /// others should use the constants, not count up from HIS_.
  /// </summary>
  public const byte HIRS_PRESSED = 3;
  public const byte HSAS_SORTEDUP = 1;
  public const byte HSAS_SORTEDDOWN = 2;
  public const byte PP_BAR = 1;
  public const byte PP_BARVERT = 2;
  public const byte PP_CHUNK = 3;
  public const byte PP_CHUNKVERT = 4;
  /// <summary>
  /// The top-tab parts are the plain tab parts plus 4: TABP_TOPTABITEMRIGHTEDGE 7 is
  /// TABP_TABITEMRIGHTEDGE 3 plus 4. The pane and body follow at 9 and 10.
  /// </summary>
  public const byte TABP_TABITEM = 1;
  public const byte TABP_TABITEMLEFTEDGE = 2;
  public const byte TABP_TABITEMRIGHTEDGE = 3;
  public const byte TABP_TABITEMBOTHEDGE = 4;
  public const byte TABP_TOPTABITEM = 5;
  public const byte TABP_TOPTABITEMLEFTEDGE = 6;
  public const byte TABP_TOPTABITEMRIGHTEDGE = 7;
  public const byte TABP_TOPTABITEMBOTHEDGE = 8;
  public const byte TABP_PANE = 9;
  public const byte TABP_BODY = 10;
  /// <summary>
  /// The eight tab item state families below match the eight tab item parts in order, from plain
  /// item through top both-edge item. All of them use 1 normal, 2 hot, 3 selected, 4 disabled, 5
  /// focused.
  /// </summary>
  public const byte TIS_NORMAL = 1;
  public const byte TIS_HOT = 2;
  public const byte TIS_SELECTED = 3;
  public const byte TIS_DISABLED = 4;
  public const byte TIS_FOCUSED = 5;
  public const byte TILES_NORMAL = 1;
  public const byte TILES_HOT = 2;
  public const byte TILES_SELECTED = 3;
  public const byte TILES_DISABLED = 4;
  public const byte TILES_FOCUSED = 5;
  public const byte TIRES_NORMAL = 1;
  public const byte TIRES_HOT = 2;
  public const byte TIRES_SELECTED = 3;
  public const byte TIRES_DISABLED = 4;
  public const byte TIRES_FOCUSED = 5;
  public const byte TIBES_NORMAL = 1;
  public const byte TIBES_HOT = 2;
  public const byte TIBES_SELECTED = 3;
  public const byte TIBES_DISABLED = 4;
  public const byte TIBES_FOCUSED = 5;
  public const byte TTIS_NORMAL = 1;
  public const byte TTIS_HOT = 2;
  public const byte TTIS_SELECTED = 3;
  public const byte TTIS_DISABLED = 4;
  public const byte TTIS_FOCUSED = 5;
  public const byte TTILES_NORMAL = 1;
  public const byte TTILES_HOT = 2;
  public const byte TTILES_SELECTED = 3;
  public const byte TTILES_DISABLED = 4;
  public const byte TTILES_FOCUSED = 5;
  public const byte TTIRES_NORMAL = 1;
  public const byte TTIRES_HOT = 2;
  public const byte TTIRES_SELECTED = 3;
  public const byte TTIRES_DISABLED = 4;
  public const byte TTIRES_FOCUSED = 5;
  public const byte TTIBES_NORMAL = 1;
  public const byte TTIBES_HOT = 2;
  public const byte TTIBES_SELECTED = 3;
  public const byte TTIBES_DISABLED = 4;
  public const byte TTIBES_FOCUSED = 5;
  /// <summary>
  /// The trackbar parts run from 1 to 10. The single-value families TKS_, TRS_ and TRVS_ below are
  /// the only states given for the track parts.
  /// </summary>
  public const byte TKP_TRACK = 1;
  public const byte TKP_TRACKVERT = 2;
  public const byte TKP_THUMB = 3;
  public const byte TKP_THUMBBOTTOM = 4;
  public const byte TKP_THUMBTOP = 5;
  public const byte TKP_THUMBVERT = 6;
  public const byte TKP_THUMBLEFT = 7;
  public const byte TKP_THUMBRIGHT = 8;
  public const byte TKP_TICS = 9;
  public const byte TKP_TICSVERT = 10;
  public const byte TKS_NORMAL = 1;
  public const byte TRS_NORMAL = 1;
  public const byte TRVS_NORMAL = 1;
  /// <summary>
  /// The up-down families order their last two states the other way round from the tab families:
  /// here FOCUSED is 4 and DISABLED is 5, while in TIS_ DISABLED is 4 and FOCUSED is 5. Moving a
  /// state number from one family to the other by value would swap focused and disabled.
  /// </summary>
  public const byte TUS_NORMAL = 1;
  public const byte TUS_HOT = 2;
  public const byte TUS_PRESSED = 3;
  public const byte TUS_FOCUSED = 4;
  public const byte TUS_DISABLED = 5;
  public const byte TUTS_NORMAL = 1;
  public const byte TUTS_HOT = 2;
  public const byte TUTS_PRESSED = 3;
  public const byte TUTS_FOCUSED = 4;
  public const byte TUTS_DISABLED = 5;
  public const byte TUBS_NORMAL = 1;
  public const byte TUBS_HOT = 2;
  public const byte TUBS_PRESSED = 3;
  public const byte TUBS_FOCUSED = 4;
  public const byte TUBS_DISABLED = 5;
  public const byte TUVS_NORMAL = 1;
  public const byte TUVS_HOT = 2;
  public const byte TUVS_PRESSED = 3;
  public const byte TUVS_FOCUSED = 4;
  public const byte TUVS_DISABLED = 5;
  public const byte TUVLS_NORMAL = 1;
  public const byte TUVLS_HOT = 2;
  public const byte TUVLS_PRESSED = 3;
  public const byte TUVLS_FOCUSED = 4;
  public const byte TUVLS_DISABLED = 5;
  public const byte TUVRS_NORMAL = 1;
  public const byte TUVRS_HOT = 2;
  public const byte TUVRS_PRESSED = 3;
  public const byte TUVRS_FOCUSED = 4;
  public const byte TUVRS_DISABLED = 5;
  public const byte TSS_NORMAL = 1;
  public const byte TSVS_NORMAL = 1;
  /// <summary>
  /// The tooltip parts 1 to 4 are continued by TTP_CLOSE at 5, declared lower down together with
  /// its TTCS_ states.
  /// </summary>
  public const byte TTP_STANDARD = 1;
  public const byte TTP_STANDARDTITLE = 2;
  public const byte TTP_BALLOON = 3;
  public const byte TTP_BALLOONTITLE = 4;
  /// <summary>
  /// The standard and balloon families both number normal as 1 and link as 2.
  /// </summary>
  public const byte TTSS_NORMAL = 1;
  public const byte TTSS_LINK = 2;
  public const byte TTBS_NORMAL = 1;
  public const byte TTBS_LINK = 2;
  public const byte TVP_TREEITEM = 1;
  public const byte TVP_GLYPH = 2;
  public const byte TVP_BRANCH = 3;
  public const byte TREIS_NORMAL = 1;
  public const byte TREIS_HOT = 2;
  public const byte TREIS_SELECTED = 3;
  public const byte TREIS_DISABLED = 4;
  public const byte TREIS_SELECTEDNOTFOCUS = 5;
  /// <summary>
  /// The glyph part has two states, closed 1 and opened 2, for the collapsed and expanded marks of
  /// a tree item.
  /// </summary>
  public const byte GLPS_CLOSED = 1;
  public const byte GLPS_OPENED = 2;
  /// <summary>
  /// The spin parts up, down, up-horizontal and down-horizontal each have their own four-state
  /// family below (UPS_, DNS_, UPHZS_, DNHZS_), listed in the same order as the parts. Each family
  /// runs normal, hot, pressed, disabled.
  /// </summary>
  public const byte SPNP_UP = 1;
  public const byte SPNP_DOWN = 2;
  public const byte SPNP_UPHORZ = 3;
  public const byte SPNP_DOWNHORZ = 4;
  public const byte UPS_NORMAL = 1;
  public const byte UPS_HOT = 2;
  public const byte UPS_PRESSED = 3;
  public const byte UPS_DISABLED = 4;
  public const byte DNS_NORMAL = 1;
  public const byte DNS_HOT = 2;
  public const byte DNS_PRESSED = 3;
  public const byte DNS_DISABLED = 4;
  public const byte UPHZS_NORMAL = 1;
  public const byte UPHZS_HOT = 2;
  public const byte UPHZS_PRESSED = 3;
  public const byte UPHZS_DISABLED = 4;
  public const byte DNHZS_NORMAL = 1;
  public const byte DNHZS_HOT = 2;
  public const byte DNHZS_PRESSED = 3;
  public const byte DNHZS_DISABLED = 4;
  /// <summary>
  /// The pager parts use the same four numbers, in the same order, as the spin parts above.
  /// </summary>
  public const byte PGRP_UP = 1;
  public const byte PGRP_DOWN = 2;
  public const byte PGRP_UPHORZ = 3;
  public const byte PGRP_DOWNHORZ = 4;
  public const byte SBP_ARROWBTN = 1;
  public const byte SBP_THUMBBTNHORZ = 2;
  public const byte SBP_THUMBBTNVERT = 3;
  public const byte SBP_LOWERTRACKHORZ = 4;
  public const byte SBP_UPPERTRACKHORZ = 5;
  public const byte SBP_LOWERTRACKVERT = 6;
  public const byte SBP_UPPERTRACKVERT = 7;
  public const byte SBP_GRIPPERHORZ = 8;
  public const byte SBP_GRIPPERVERT = 9;
  public const byte SBP_SIZEBOX = 10;
  /// <summary>
  /// Arrow button states come in four blocks of four in the order up, down, left, right, each
  /// ordered normal, hot, pressed, disabled. The value is 4 times the direction index plus the base
  /// state: ABS_LEFTPRESSED is 4 times 2 plus 3, giving 11.
  /// </summary>
  public const byte ABS_UPNORMAL = 1;
  public const byte ABS_UPHOT = 2;
  public const byte ABS_UPPRESSED = 3;
  public const byte ABS_UPDISABLED = 4;
  public const byte ABS_DOWNNORMAL = 5;
  public const byte ABS_DOWNHOT = 6;
  public const byte ABS_DOWNPRESSED = 7;
  public const byte ABS_DOWNDISABLED = 8;
  public const byte ABS_LEFTNORMAL = 9;
  public const byte ABS_LEFTHOT = 10;
  public const byte ABS_LEFTPRESSED = 11;
  public const byte ABS_LEFTDISABLED = 12;
  public const byte ABS_RIGHTNORMAL = 13;
  public const byte ABS_RIGHTHOT = 14;
  public const byte ABS_RIGHTPRESSED = 15;
  public const byte ABS_RIGHTDISABLED = 16;
  /// <summary>
  /// These four states cover the scroll bar parts other than the arrow buttons and the size box.
  /// </summary>
  public const byte SCRBS_NORMAL = 1;
  public const byte SCRBS_HOT = 2;
  public const byte SCRBS_PRESSED = 3;
  public const byte SCRBS_DISABLED = 4;
  /// <summary>
  /// The size-box part takes an alignment instead of the usual hot and pressed states: 1 right, 2
  /// left.
  /// </summary>
  public const byte SZB_RIGHTALIGN = 1;
  public const byte SZB_LEFTALIGN = 2;
  /// <summary>
  /// The edit-text states run from 1 to 7; read-only and assist come after focused.
  /// </summary>
  public const byte EP_EDITTEXT = 1;
  public const byte EP_CARET = 2;
  public const byte ETS_NORMAL = 1;
  public const byte ETS_HOT = 2;
  public const byte ETS_SELECTED = 3;
  public const byte ETS_DISABLED = 4;
  public const byte ETS_FOCUSED = 5;
  public const byte ETS_READONLY = 6;
  public const byte ETS_ASSIST = 7;
  public const byte CP_DROPDOWNBUTTON = 1;
  public const byte CBXS_NORMAL = 1;
  public const byte CBXS_HOT = 2;
  public const byte CBXS_PRESSED = 3;
  public const byte CBXS_DISABLED = 4;
  public const byte CLP_TIME = 1;
  public const byte CLS_NORMAL = 1;
  public const byte TNP_BACKGROUND = 1;
  public const byte TNP_ANIMBACKGROUND = 2;
  /// <summary>
  /// The sizing-bar parts are the background parts plus 4, in the same bottom, right, top, left
  /// order: TBP_SIZINGBARTOP 7 is TBP_BACKGROUNDTOP 3 plus 4.
  /// </summary>
  public const byte TBP_BACKGROUNDBOTTOM = 1;
  public const byte TBP_BACKGROUNDRIGHT = 2;
  public const byte TBP_BACKGROUNDTOP = 3;
  public const byte TBP_BACKGROUNDLEFT = 4;
  public const byte TBP_SIZINGBARBOTTOM = 5;
  public const byte TBP_SIZINGBARRIGHT = 6;
  public const byte TBP_SIZINGBARTOP = 7;
  public const byte TBP_SIZINGBARLEFT = 8;
  public const byte TDP_GROUPCOUNT = 1;
  public const byte TDP_FLASHBUTTON = 2;
  public const byte TDP_FLASHBUTTONGROUPMENU = 3;
  /// <summary>
  /// The start panel parts run from 1 to 11. SPS_ and SPLS_ are three-state families of normal, hot
  /// and pressed.
  /// </summary>
  public const byte SPP_USERPANE = 1;
  public const byte SPP_MOREPROGRAMS = 2;
  public const byte SPP_MOREPROGRAMSARROW = 3;
  public const byte SPP_PROGLIST = 4;
  public const byte SPP_PROGLISTSEPARATOR = 5;
  public const byte SPP_PLACESLIST = 6;
  public const byte SPP_PLACESLISTSEPARATOR = 7;
  public const byte SPP_LOGOFF = 8;
  public const byte SPP_LOGOFFBUTTONS = 9;
  public const byte SPP_USERPICTURE = 10;
  public const byte SPP_PREVIEW = 11;
  public const byte SPS_NORMAL = 1;
  public const byte SPS_HOT = 2;
  public const byte SPS_PRESSED = 3;
  public const byte SPLS_NORMAL = 1;
  public const byte SPLS_HOT = 2;
  public const byte SPLS_PRESSED = 3;
  /// <summary>
  /// The special-group parts are the normal-group parts plus 4: EBP_SPECIALGROUPEXPAND 11 is
  /// EBP_NORMALGROUPEXPAND 7 plus 4.
  /// </summary>
  public const byte EBP_HEADERBACKGROUND = 1;
  public const byte EBP_HEADERCLOSE = 2;
  public const byte EBP_HEADERPIN = 3;
  public const byte EBP_IEBARMENU = 4;
  public const byte EBP_NORMALGROUPBACKGROUND = 5;
  public const byte EBP_NORMALGROUPCOLLAPSE = 6;
  public const byte EBP_NORMALGROUPEXPAND = 7;
  public const byte EBP_NORMALGROUPHEAD = 8;
  public const byte EBP_SPECIALGROUPBACKGROUND = 9;
  public const byte EBP_SPECIALGROUPCOLLAPSE = 10;
  public const byte EBP_SPECIALGROUPEXPAND = 11;
  public const byte EBP_SPECIALGROUPHEAD = 12;
  public const byte EBHC_NORMAL = 1;
  public const byte EBHC_HOT = 2;
  public const byte EBHC_PRESSED = 3;
  /// <summary>
  /// The header pin states repeat normal, hot and pressed with a selected block three higher:
  /// EBHP_SELECTEDHOT 5 is EBHP_HOT 2 plus 3.
  /// </summary>
  public const byte EBHP_NORMAL = 1;
  public const byte EBHP_HOT = 2;
  public const byte EBHP_PRESSED = 3;
  public const byte EBHP_SELECTEDNORMAL = 4;
  public const byte EBHP_SELECTEDHOT = 5;
  public const byte EBHP_SELECTEDPRESSED = 6;
  /// <summary>
  /// The menu, normal-group collapse, normal-group expand, special-group collapse and special-group
  /// expand families all use 1 normal, 2 hot, 3 pressed.
  /// </summary>
  public const byte EBM_NORMAL = 1;
  public const byte EBM_HOT = 2;
  public const byte EBM_PRESSED = 3;
  public const byte EBNGC_NORMAL = 1;
  public const byte EBNGC_HOT = 2;
  public const byte EBNGC_PRESSED = 3;
  public const byte EBNGE_NORMAL = 1;
  public const byte EBNGE_HOT = 2;
  public const byte EBNGE_PRESSED = 3;
  public const byte EBSGC_NORMAL = 1;
  public const byte EBSGC_HOT = 2;
  public const byte EBSGC_PRESSED = 3;
  public const byte MDP_NEWAPPBUTTON = 1;
  public const byte MDP_SEPARATOR = 2;
  public const byte MDS_NORMAL = 1;
  public const byte MDS_HOT = 2;
  public const byte MDS_PRESSED = 3;
  public const byte MDS_DISABLED = 4;
  public const byte MDS_CHECKED = 5;
  public const byte MDS_HOTCHECKED = 6;
  /// <summary>
  /// Declared hot first, but the values match the other three-state families: normal 1, hot 2,
  /// pressed 3.
  /// </summary>
  public const byte EBSGE_HOT = 2;
  public const byte EBSGE_NORMAL = 1;
  public const byte EBSGE_PRESSED = 3;
  /// <summary>
  /// These are bit flags for the fEnable argument of EnableThemeDialogTexture. ETDT_ENABLETAB is
  /// the OR of ETDT_ENABLE and ETDT_USETABTEXTURE: 2 or 4 gives 6.
  /// </summary>
  public const byte ETDT_DISABLE = 1;
  public const byte ETDT_ENABLE = 2;
  public const byte ETDT_USETABTEXTURE = 4;
  public const byte ETDT_ENABLETAB = 6;
  /// <summary>
  /// Continues the rebar parts after RP_CHEVRON 4.
  /// </summary>
  public const byte RP_CHEVRONVERT = 5;
  /// <summary>
  /// The close-button states of the tooltip, used with TTP_CLOSE, are declared hot first, but the
  /// values follow the usual normal 1, hot 2, pressed 3.
  /// </summary>
  public const byte TTCS_HOT = 2;
  public const byte TTCS_NORMAL = 1;
  public const byte TTCS_PRESSED = 3;
  /// <summary>
  /// Continues the tooltip parts after TTP_BALLOONTITLE 4.
  /// </summary>
  public const byte TTP_CLOSE = 5;
  /// <summary>
  /// Typed ushort because 794 does not fit in a byte. It widens to int or uint when compared with a
  /// message id.
  /// </summary>
  public const ushort WM_THEMECHANGED = 794;
  /// <summary>
  /// Has the same value, 17, as WP_MAXBUTTON, so either name selects the same window part.
  /// </summary>
  public const byte WP_MAX_BUTTON = 17;
  /// <summary>
  /// A flag for the dwTextFlags2 argument of DrawThemeText, which is separate from the dwTextFlags
  /// argument passed just before it.
  /// </summary>
  public const byte DTT_GRAYED = 1;
  /// <summary>
  /// These are option bits for the dwOptions argument of HitTestThemeBackground. Because
  /// HTTB_BACKGROUNDSEG is 0, it adds no bit: masking with it always gives 0, so it can only be
  /// matched by equality.
  /// </summary>
  public const byte HTTB_BACKGROUNDSEG = 0;
  public const byte HTTB_FIXEDBORDER = 2;
  public const byte HTTB_CAPTION = 4;
  public const byte HTTB_RESIZINGBORDER_LEFT = 16;
  public const byte HTTB_RESIZINGBORDER_TOP = 32;
  public const byte HTTB_RESIZINGBORDER_RIGHT = 64;
  public const byte HTTB_RESIZINGBORDER_BOTTOM = 128;
  /// <summary>
  /// HTTB_RESIZINGBORDER is the four edge bits combined: 16 + 32 + 64 + 128 gives 240.
  /// </summary>
  public const byte HTTB_RESIZINGBORDER = 240;
  /// <summary>
  /// Typed ushort because 256 does not fit in a byte. ORing it with the byte flags yields an int in
  /// C#: HTTB_RESIZINGBORDER or HTTB_USESIZINGTEMPLATE gives 496.
  /// </summary>
  public const ushort HTTB_USESIZINGTEMPLATE = 256;
  /// <summary>
  /// Single-bit edge flags that can be combined: DTL_LEFT or DTL_TOP gives 3, and all four give 15.
  /// </summary>
  public const byte DTL_LEFT = 1;
  public const byte DTL_TOP = 2;
  public const byte DTL_RIGHT = 4;
  public const byte DTL_BOTTOM = 8;
  public const byte MAX_INTLIST_COUNT = 10;
  /// <summary>
  /// These are the values GetThemePropertyOrigin writes into its pOrigin argument. They run from
  /// PO_STATE 0 to PO_NOTFOUND 4, so 0 is a real answer and cannot serve as a not-set marker.
  /// </summary>
  public const byte PO_STATE = 0;
  public const byte PO_PART = 1;
  public const byte PO_CLASS = 2;
  public const byte PO_GLOBAL = 3;
  public const byte PO_NOTFOUND = 4;
  /// <summary>
  /// Bit flags for SetThemeAppProperties and the value returned by GetThemeAppProperties. All three
  /// together give 7.
  /// </summary>
  public const byte STAP_ALLOW_NONCLIENT = 1;
  public const byte STAP_ALLOW_CONTROLS = 2;
  public const byte STAP_ALLOW_WEBCONTENT = 4;
  /// <summary>
  /// These strings are passed as the pszPropertyName argument of GetThemeDocumentationProperty, and
  /// the property's value comes back in its StringBuilder.
  /// </summary>
  public const string SZ_THDOCPROP_DISPLAYNAME = "DisplayName";
  public const string SZ_THDOCPROP_CANONICALNAME = "ThemeName";
  public const string SZ_THDOCPROP_TOOLTIP = "ToolTip";
  public const string SZ_THDOCPROP_AUTHOR = "author";
  /// <summary>
  /// Typed ushort because 3422 exceeds the byte range.
  /// </summary>
  public const ushort WM_ISTHEMEDCONTROL = 3422;
  /// <summary>
  /// These delegate fields are the hooks for a custom theme engine. Each starts out null, and a
  /// null field sends its wrapper to the system import even while ZALNETORThemeEngineEnabled is
  /// true.
  /// </summary>
  public static IsThemeActiveProc _IsThemeActive = (IsThemeActiveProc)null;
  public static EnableThemingProc _EnableTheming = (EnableThemingProc)null;
  /// <summary>
  /// The handle this delegate returns is passed on to the other delegates or imports as the Theme
  /// argument. Since each call picks its side anew, the handle reaches whichever side the later
  /// call selects.
  /// </summary>
  public static OpenThemeDataProc _OpenThemeData = (OpenThemeDataProc)null;
  public static CloseThemeDataProc _CloseThemeData = (CloseThemeDataProc)null;
  /// <summary>
  /// The two DrawThemeParentBackground overloads each have their own field. Setting only
  /// _DrawThemeParentBackground1 takes over the TRect overload, while calls that pass an IntPtr
  /// rectangle still go to the import.
  /// </summary>
  public static DrawThemeParentBackgroundProc1 _DrawThemeParentBackground1 = (DrawThemeParentBackgroundProc1)null;
  public static DrawThemeParentBackgroundProc2 _DrawThemeParentBackground2 = (DrawThemeParentBackgroundProc2)null;
  /// <summary>
  /// _DrawThemeBackground1 serves the overload with a TRect clip rectangle and
  /// _DrawThemeBackground2 the one with an IntPtr clip. An engine that wants every
  /// DrawThemeBackground call must set both.
  /// </summary>
  public static DrawThemeBackgroundProc1 _DrawThemeBackground1 = (DrawThemeBackgroundProc1)null;
  public static DrawThemeBackgroundProc2 _DrawThemeBackground2 = (DrawThemeBackgroundProc2)null;
  public static DrawThemeTextProc _DrawThemeText = (DrawThemeTextProc)null;
  public static GetThemeBackgroundContentRectProc _GetThemeBackgroundContentRect = (GetThemeBackgroundContentRectProc)null;
  public static GetThemeBackgroundExtentProc _GetThemeBackgroundExtent = (GetThemeBackgroundExtentProc)null;
  /// <summary>
  /// As with the background fields, _GetThemePartSize1 covers the TRect overload and
  /// _GetThemePartSize2 the IntPtr overload, each on its own.
  /// </summary>
  public static GetThemePartSizeProc1 _GetThemePartSize1 = (GetThemePartSizeProc1)null;
  public static GetThemePartSizeProc2 _GetThemePartSize2 = (GetThemePartSizeProc2)null;
  public static GetThemeTextExtentProc _GetThemeTextExtent = (GetThemeTextExtentProc)null;
  public static GetThemeTextMetricsProc _GetThemeTextMetrics = (GetThemeTextMetricsProc)null;
  public static GetThemeBackgroundRegionProc _GetThemeBackgroundRegion = (GetThemeBackgroundRegionProc)null;
  public static HitTestThemeBackgroundProc _HitTestThemeBackground = (HitTestThemeBackgroundProc)null;
  public static DrawThemeEdgeProc _DrawThemeEdge = (DrawThemeEdgeProc)null;
  public static DrawThemeIconProc _DrawThemeIcon = (DrawThemeIconProc)null;
  public static IsThemePartDefinedProc _IsThemePartDefined = (IsThemePartDefinedProc)null;
  public static IsThemeBackgroundPartiallyTransparentProc _IsThemeBackgroundPartiallyTransparent = (IsThemeBackgroundPartiallyTransparentProc)null;
  public static GetThemeColorProc _GetThemeColor = (GetThemeColorProc)null;
  public static GetThemeMetricProc _GetThemeMetric = (GetThemeMetricProc)null;
  public static GetThemeStringProc _GetThemeString = (GetThemeStringProc)null;
  public static GetThemeBoolProc _GetThemeBool = (GetThemeBoolProc)null;
  public static GetThemeIntProc _GetThemeInt = (GetThemeIntProc)null;
  public static GetThemeEnumValueProc _GetThemeEnumValue = (GetThemeEnumValueProc)null;
  public static GetThemePositionProc _GetThemePosition = (GetThemePositionProc)null;
  public static GetThemeFontProc _GetThemeFont = (GetThemeFontProc)null;
  public static GetThemeRectProc _GetThemeRect = (GetThemeRectProc)null;
  public static GetThemeMarginsProc _GetThemeMargins = (GetThemeMarginsProc)null;
  public static GetThemeIntListProc _GetThemeIntList = (GetThemeIntListProc)null;
  public static GetThemePropertyOriginProc _GetThemePropertyOrigin = (GetThemePropertyOriginProc)null;
  public static SetWindowThemeProc _SetWindowTheme = (SetWindowThemeProc)null;
  public static GetThemeFilenameProc _GetThemeFilename = (GetThemeFilenameProc)null;
  public static GetThemeSysColorProc _GetThemeSysColor = (GetThemeSysColorProc)null;
  public static GetThemeSysColorBrushProc _GetThemeSysColorBrush = (GetThemeSysColorBrushProc)null;
  public static GetThemeSysSizeProc _GetThemeSysSize = (GetThemeSysSizeProc)null;
  public static GetThemeSysBoolProc _GetThemeSysBool = (GetThemeSysBoolProc)null;
  public static GetThemeSysFontProc _GetThemeSysFont = (GetThemeSysFontProc)null;
  public static GetThemeSysStringProc _GetThemeSysString = (GetThemeSysStringProc)null;
  public static GetThemeSysIntProc _GetThemeSysInt = (GetThemeSysIntProc)null;
  public static IsAppThemedProc _IsAppThemed = (IsAppThemedProc)null;
  public static GetWindowThemeProc _GetWindowTheme = (GetWindowThemeProc)null;
  public static EnableThemeDialogTextureProc _EnableThemeDialogTexture = (EnableThemeDialogTextureProc)null;
  public static IsThemeDialogTextureEnabledProc _IsThemeDialogTextureEnabled = (IsThemeDialogTextureEnabledProc)null;
  public static GetThemeAppPropertiesProc _GetThemeAppProperties = (GetThemeAppPropertiesProc)null;
  public static SetThemeAppPropertiesProc _SetThemeAppProperties = (SetThemeAppPropertiesProc)null;
  public static GetCurrentThemeNameProc _GetCurrentThemeName = (GetCurrentThemeNameProc)null;
  public static GetThemeDocumentationPropertyProc _GetThemeDocumentationProperty = (GetThemeDocumentationPropertyProc)null;
  /// <summary>
  /// The wrappers read this flag on every call, never a cached copy, so flipping it takes effect at
  /// the very next wrapper call. It starts false, and the static constructor's call to
  /// ResetThemeEngine sets it false again.
  /// </summary>
  public static bool ZALNETORThemeEngineEnabled = false;
  /// <summary>
  /// FinalizeUxTheme sets this back to false together with XPThemesAvailable.
  /// </summary>
  internal static bool UxThemeInited = false;
  /// <summary>
  /// Starts as IntPtr.Zero.
  /// </summary>
  internal static IntPtr hThemeLib = IntPtr.Zero;

  /// <summary>
  /// Each import below carries a trailing underscore and is called by the public wrapper of the
  /// same name without it. Calling an underscore method directly skips the delegate check.
  /// SetLastError makes the runtime save the native last-error value after each call, and
  /// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on each call.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: THandle]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "OpenThemeData", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern IntPtr OpenThemeData_([THandle] IntPtr hwnd, string pszClassList);

  /// <summary>
  /// The int result is handed back unchanged by the CloseThemeData wrapper; nothing in this class
  /// inspects it.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "CloseThemeData", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int CloseThemeData_([THandle] IntPtr Theme);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "EnableTheming", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int EnableTheming_(bool fEnable);

  /// <summary>
  /// fEnable is a uint so that the ETDT_ bit flags, such as ETDT_ENABLETAB 6, can be passed in
  /// combination.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "EnableThemeDialogTexture", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int EnableThemeDialogTexture_([THandle] IntPtr hwnd, uint fEnable);

  /// <summary>
  /// Each StringBuilder is filled by native code up to the count given beside it. Pass counts no
  /// larger than the matching builder's Capacity, and size the three buffers on their own, since
  /// each has its own count.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCurrentThemeName", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetCurrentThemeName_(StringBuilder pszThemeFileName, int cchMaxNameChars, StringBuilder pszColorBuff, int cchMaxColorChars, StringBuilder pszSizeBuff, int cchMaxSizeChars);

  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeAppProperties", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern uint GetThemeAppProperties_();

  /// <summary>
  /// The colour is written back through the ref uint. Its previous value is what the caller sees if
  /// the call leaves it unchanged.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeColor", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeColor_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref uint Color);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeDocumentationProperty", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeDocumentationProperty_(string pszThemeName, string pszPropertyName, StringBuilder pszValueBuff, int cchMaxValChars);

  /// <summary>
  /// A parameter marked [In] ref is passed by reference but not copied back, so only pContentRect
  /// carries a result out.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeBackgroundExtent", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeBackgroundExtent_([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, [In] ref TRect pBoundingRect, ref TRect pContentRect);

  /// <summary>
  /// LongBool is used for the output flag, while other imports here return a plain bool, so the two
  /// kinds of truth value are not interchangeable in these signatures.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeBool", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeBool_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref LongBool pfVal);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeEnumValue", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeEnumValue_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref int pfVal);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeFilename", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeFilename_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, StringBuilder pszThemeFileName, int cchMaxBuffChars);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeFont", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeFont_([THandle] IntPtr Theme, [THandle] IntPtr DC, int iPartId, int iStateId, int iPropId, ref tagLOGFONTW pFont);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeInt", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeInt_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref int pfVal);

  /// <summary>
  /// The whole TIntList struct is passed by reference and filled in place.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeIntList", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeIntList_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref TIntList pIntList);

  /// <summary>
  /// prc is a raw pointer, so the caller decides whether to pass a rectangle's address or
  /// IntPtr.Zero.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeMargins", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeMargins_([THandle] IntPtr Theme, [THandle] IntPtr DC, int iPartId, int iStateId, int iPropId, IntPtr prc, ref TMargins Margins);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeMetric", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeMetric_([THandle] IntPtr Theme, [THandle] IntPtr DC, int iPartId, int iStateId, int iPropId, ref int piVal);

  /// <summary>
  /// This overload and the next bind to the same entry point. Here the rectangle is marshalled by
  /// value from a TRect, while the next one takes an IntPtr so that a raw pointer can be passed
  /// instead.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemePartSize", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemePartSize_([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, TRect rect, THEMESIZE eSize, ref TSize psz);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemePartSize", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemePartSize_([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, IntPtr rect, THEMESIZE eSize, ref TSize psz);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemePosition", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemePosition_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref TPoint pPoint);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemePropertyOrigin", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemePropertyOrigin_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref int pOrigin);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeRect", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeRect_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref TRect Rect);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeString", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeString_([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, StringBuilder pszBuff, int cchMaxBuffChars);

  /// <summary>
  /// The colour is the return value itself; there is no separate error result.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeSysColor", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern uint GetThemeSysColor_([THandle] IntPtr Theme, int iColorId);

  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeSysBool", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern LongBool GetThemeSysBool_([THandle] IntPtr Theme, int iBoolId);

  [SuppressUnmanagedCodeSecurity]
  [return: THandle]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeSysColorBrush", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern IntPtr GetThemeSysColorBrush_([THandle] IntPtr Theme, int iColorId);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeSysFont", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeSysFont_([THandle] IntPtr Theme, int iFontId, ref tagLOGFONTW plf);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeSysInt", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeSysInt_([THandle] IntPtr Theme, int iIntId, ref int piValue);

  /// <summary>
  /// Returns the size directly as an int; unlike most imports here it carries no HRESULT attribute.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeSysSize", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeSysSize_([THandle] IntPtr Theme, int iSizeId);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeSysString", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeSysString_([THandle] IntPtr Theme, int iStringId, StringBuilder pszStringBuff, int cchMaxStringChars);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeTextMetrics", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeTextMetrics_([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, ref tagTEXTMETRICW ptm);

  /// <summary>
  /// The rectangle is passed by value. The region handle written into pRegion is handed back to the
  /// caller as is, and nothing in this class keeps or frees it.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeBackgroundRegion", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeBackgroundRegion_([THandle] IntPtr Theme, [THandle] IntPtr DC, int iPartId, int iStateId, TRect pRect, [THandle] ref IntPtr pRegion);

  [SuppressUnmanagedCodeSecurity]
  [return: THandle]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetWindowTheme", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern IntPtr GetWindowTheme_([THandle] IntPtr hwnd);

  /// <summary>
  /// HTTB_ bits go into dwOptions and the resulting code comes back through pwHitTestCode; the
  /// rectangle and point are passed by value.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "HitTestThemeBackground", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int HitTestThemeBackground_([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, uint dwOptions, TRect pRect, [THandle] IntPtr hrgn, TPoint ptTest, ref ushort pwHitTestCode);

  /// <summary>
  /// Text goes in as a string together with a character count in iCharCount, and the rectangle is
  /// input only, so nothing comes back through it.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DrawThemeText", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int DrawThemeText_([THandle] IntPtr Theme, [THandle] IntPtr hDC, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, uint dwTextFlags2, [In] ref TRect Rect);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DrawThemeEdge", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int DrawThemeEdge_([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, [In] ref TRect DestRect, uint uEdge, uint uFlags, ref TRect ContentRect);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DrawThemeIcon", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int DrawThemeIcon_([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, TRect pRect, [THandle] IntPtr himl, int iImageIndex);

  /// <summary>
  /// A bool return with no MarshalAs attribute is marshalled as a four-byte native BOOL.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "IsAppThemed", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern bool IsAppThemed_();

  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "IsThemeActive", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern bool IsThemeActive_();

  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "IsThemePartDefined", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern bool IsThemePartDefined_([THandle] IntPtr Theme, int iPartId, int iStateId);

  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "IsThemeBackgroundPartiallyTransparent", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern bool IsThemeBackgroundPartiallyTransparent_([THandle] IntPtr Theme, int iPartId, int iStateId);

  /// <summary>
  /// Returns a LongBool, unlike IsAppThemed_ and IsThemeActive_, which return bool.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "IsThemeDialogTextureEnabled", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern LongBool IsThemeDialogTextureEnabled_();

  /// <summary>
  /// Returns nothing, so neither SetThemeAppProperties path can report failure.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "SetThemeAppProperties", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern void SetThemeAppProperties_(uint dwFlags);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "SetWindowTheme", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int SetWindowTheme_([THandle] IntPtr hwnd, string pszSubAppName, string pszSubIdList);

  /// <summary>
  /// This overload and the next share one entry point. The TRect form always passes a rectangle,
  /// while the IntPtr form lets the caller pass a raw pointer such as IntPtr.Zero.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DrawThemeParentBackground", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int DrawThemeParentBackground_([THandle] IntPtr hwnd, [THandle] IntPtr hDC, [In] ref TRect Rect);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DrawThemeParentBackground", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int DrawThemeParentBackground_([THandle] IntPtr hwnd, [THandle] IntPtr hDC, IntPtr Rect);

  /// <summary>
  /// Both DrawThemeBackground_ overloads pass Rect by [In] ref. They differ only in the clip
  /// argument: a TRect here, a raw pointer in the next.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DrawThemeBackground", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int DrawThemeBackground_([THandle] IntPtr Theme, [THandle] IntPtr hDC, int iPartId, int iStateId, [In] ref TRect Rect, [In] ref TRect ClipRect);

  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DrawThemeBackground", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int DrawThemeBackground_([THandle] IntPtr Theme, [THandle] IntPtr hDC, int iPartId, int iStateId, [In] ref TRect Rect, IntPtr ClipRect);

  /// <summary>
  /// BoundingRect is input only. ExtentRect receives the measured extent of the text.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeTextExtent", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeTextExtent_([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, [In] ref TRect BoundingRect, ref TRect ExtentRect);

  /// <summary>
  /// Only ContentRect is written back; BoundingRect is marked [In] and is not copied back.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [return: HRESULT]
  [DllImport("Borland.Vcl.UxTheme.Unit.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetThemeBackgroundContentRect", CharSet = CharSet.Auto, SetLastError = true)]
  public static extern int GetThemeBackgroundContentRect_([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, [In] ref TRect BoundingRect, ref TRect ContentRect);

  /// <summary>
  /// Field initialisers run before this body, so every delegate field is already null and
  /// ZALNETORThemeEngineEnabled false when ResetThemeEngine runs at the end.
  /// </summary>
  static LMDXPStyles()
  {
    // The class constructors of the listed units are run in this order before any setup here, so
    // their static state exists when ResetThemeEngine calls InitializeUxTheme.
    RuntimeHelpers.RunClassConstructor(typeof(LMDXPStyles).TypeHandle);
    RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
    RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
    RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
    RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
    RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDebugUnit).TypeHandle);
    RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
    RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
    // Finalization is handed over as a _FinalizeHandler before ResetThemeEngine runs, so it is
    // already in place even if the setup call throws.
    Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
    // This runs last, after every dependent unit has been prepared and Finalization has been
    // handed over.
    ResetThemeEngine();
  }

  /// <summary>
  /// Only the two flags are cleared here. The delegate fields, ZALNETORThemeEngineEnabled and
  /// hThemeLib keep their values, so code that reads XPThemesAvailable or UxThemeInited after this
  /// will see theming as off.
  /// </summary>
  public static void FinalizeUxTheme()
  {
    XPThemesAvailable = false;
    UxThemeInited = false;
  }

  /// <summary>
  /// Holds one private field for each theme struct and delegate type in this file, with paired
  /// names such as TMargins and PMargins declared with the same struct type.
  /// </summary>
  private sealed class ThemeTypeRegistry
  {
    private TLMDThemeSize TLMDThemeSize;
    private XPSIZE XPSIZE;
    private THEMESIZE THEMESIZE;
    private TMargins TMargins;
    /// <summary>
    /// Typed TMargins despite the P prefix, the same as the field above; PIntList and
    /// PThemeErrorContext follow the same pattern.
    /// </summary>
    private TMargins PMargins;
    private TIntList TIntList;
    private TIntList PIntList;
    private TThemeErrorContext TThemeErrorContext;
    private TThemeErrorContext PThemeErrorContext;
    private IsThemeActiveProc IsThemeActiveProc;
    private EnableThemingProc EnableThemingProc;
    private OpenThemeDataProc OpenThemeDataProc;
    private CloseThemeDataProc CloseThemeDataProc;
    private DrawThemeParentBackgroundProc1 DrawThemeParentBackgroundProc1;
    private DrawThemeParentBackgroundProc2 DrawThemeParentBackgroundProc2;
    private DrawThemeBackgroundProc1 DrawThemeBackgroundProc1;
    private DrawThemeBackgroundProc2 DrawThemeBackgroundProc2;
    private DrawThemeTextProc DrawThemeTextProc;
    private GetThemeBackgroundContentRectProc GetThemeBackgroundContentRectProc;
    private GetThemeTextMetricsProc GetThemeTextMetricsProc;
    private GetThemeBackgroundRegionProc GetThemeBackgroundRegionProc;
    private GetThemeBackgroundExtentProc GetThemeBackgroundExtentProc;
    private GetThemePartSizeProc1 GetThemePartSizeProc1;
    private GetThemePartSizeProc2 GetThemePartSizeProc2;
    private GetThemeTextExtentProc GetThemeTextExtentProc;
    private HitTestThemeBackgroundProc HitTestThemeBackgroundProc;
    private DrawThemeEdgeProc DrawThemeEdgeProc;
    private DrawThemeIconProc DrawThemeIconProc;
    private IsThemePartDefinedProc IsThemePartDefinedProc;
    private IsThemeBackgroundPartiallyTransparentProc IsThemeBackgroundPartiallyTransparentProc;
    private GetThemeColorProc GetThemeColorProc;
    private GetThemeMetricProc GetThemeMetricProc;
    private GetThemeStringProc GetThemeStringProc;
    private GetThemeBoolProc GetThemeBoolProc;
    private GetThemeIntProc GetThemeIntProc;
    private GetThemeEnumValueProc GetThemeEnumValueProc;
    private GetThemePositionProc GetThemePositionProc;
    private GetThemeFontProc GetThemeFontProc;
    private GetThemeRectProc GetThemeRectProc;
    private GetThemeMarginsProc GetThemeMarginsProc;
    private GetThemeIntListProc GetThemeIntListProc;
    private GetThemePropertyOriginProc GetThemePropertyOriginProc;
    private SetWindowThemeProc SetWindowThemeProc;
    private GetThemeFilenameProc GetThemeFilenameProc;
    private GetThemeSysColorProc GetThemeSysColorProc;
    private GetThemeSysColorBrushProc GetThemeSysColorBrushProc;
    private GetThemeSysSizeProc GetThemeSysSizeProc;
    private GetThemeSysBoolProc GetThemeSysBoolProc;
    private GetThemeSysFontProc GetThemeSysFontProc;
    private GetThemeSysStringProc GetThemeSysStringProc;
    private GetThemeSysIntProc GetThemeSysIntProc;
    private IsAppThemedProc IsAppThemedProc;
    private GetWindowThemeProc GetWindowThemeProc;
    private EnableThemeDialogTextureProc EnableThemeDialogTextureProc;
    private IsThemeDialogTextureEnabledProc IsThemeDialogTextureEnabledProc;
    private GetThemeAppPropertiesProc GetThemeAppPropertiesProc;
    private SetThemeAppPropertiesProc SetThemeAppPropertiesProc;
    private GetCurrentThemeNameProc GetCurrentThemeNameProc;
    private GetThemeDocumentationPropertyProc GetThemeDocumentationPropertyProc;
  }

  /// <summary>
  /// Every wrapper below follows the same rule. The custom delegate is called only when
  /// ZALNETORThemeEngineEnabled is true and that delegate is not null. In every other case the
  /// matching Borland.Vcl.UxTheme.Unit.dll import is called. A theme engine may therefore supply only some of the
  /// functions, and the rest fall back one by one to the system. Assigning a delegate while the
  /// flag is false has no effect.
  /// </summary>
  public static bool IsThemeActive()
  {
    bool flag;
    // && stops at a false flag, so the delegate field is not read at all when the engine is
    // switched off. If the flag is true but _IsThemeActive is null, the import answers.
    if (ZALNETORThemeEngineEnabled && _IsThemeActive != null)
      flag = _IsThemeActive();
    else
      flag = IsThemeActive_();
    return flag;
  }

  [return: HRESULT]
  public static int EnableTheming(bool fEnable)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _EnableTheming != null)
      num = _EnableTheming(fEnable);
    else
      num = EnableTheming_(fEnable);
    return num;
  }

  /// <summary>
  /// The handle comes from the delegate or the import depending on the state at this call. A later
  /// CloseThemeData decides its side again on its own, so changing the flag or the delegates in
  /// between sends the handle to the other side.
  /// </summary>
  [return: THandle]
  public static IntPtr OpenThemeData([THandle] IntPtr hwnd, string pszClassList)
  {
    IntPtr intPtr;
    if (ZALNETORThemeEngineEnabled && _OpenThemeData != null)
      intPtr = _OpenThemeData(hwnd, pszClassList);
    else
      intPtr = OpenThemeData_(hwnd, pszClassList);
    return intPtr;
  }

  /// <summary>
  /// Passes Theme through unchanged and returns the close result of whichever side runs.
  /// </summary>
  [return: HRESULT]
  public static int CloseThemeData([THandle] IntPtr Theme)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _CloseThemeData != null)
      num = _CloseThemeData(Theme);
    else
      num = CloseThemeData_(Theme);
    return num;
  }

  /// <summary>
  /// Rect arrives by value, so ref Rect in the fallback refers to this method's own copy. The
  /// caller's rectangle cannot change on either path.
  /// </summary>
  [return: HRESULT]
  public static int DrawThemeParentBackground([THandle] IntPtr hwnd, [THandle] IntPtr hDC, [In] TRect Rect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _DrawThemeParentBackground1 != null)
      num = _DrawThemeParentBackground1(hwnd, hDC, Rect);
    else
      num = DrawThemeParentBackground_(hwnd, hDC, ref Rect);
    return num;
  }

  /// <summary>
  /// The raw pointer is passed on untouched to _DrawThemeParentBackground2 or to the IntPtr import;
  /// no TRect is built.
  /// </summary>
  [return: HRESULT]
  public static int DrawThemeParentBackground([THandle] IntPtr hwnd, [THandle] IntPtr hDC, IntPtr Rect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _DrawThemeParentBackground2 != null)
      num = _DrawThemeParentBackground2(hwnd, hDC, Rect);
    else
      num = DrawThemeParentBackground_(hwnd, hDC, Rect);
    return num;
  }

  /// <summary>
  /// Both rectangles are copies made when this method is called. The fallback passes them by [In]
  /// ref, so nothing flows back to the caller.
  /// </summary>
  [return: HRESULT]
  public static int DrawThemeBackground([THandle] IntPtr Theme, [THandle] IntPtr hDC, int iPartId, int iStateId, [In] TRect Rect, [In] TRect ClipRect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _DrawThemeBackground1 != null)
      num = _DrawThemeBackground1(Theme, hDC, iPartId, iStateId, Rect, ClipRect);
    else
      num = DrawThemeBackground_(Theme, hDC, iPartId, iStateId, ref Rect, ref ClipRect);
    return num;
  }

  /// <summary>
  /// Uses _DrawThemeBackground2, not _DrawThemeBackground1. An engine that sets only the TRect-clip
  /// delegate still leaves these calls on the import.
  /// </summary>
  [return: HRESULT]
  public static int DrawThemeBackground([THandle] IntPtr Theme, [THandle] IntPtr hDC, int iPartId, int iStateId, [In] TRect Rect, IntPtr ClipRect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _DrawThemeBackground2 != null)
      num = _DrawThemeBackground2(Theme, hDC, iPartId, iStateId, Rect, ClipRect);
    else
      num = DrawThemeBackground_(Theme, hDC, iPartId, iStateId, ref Rect, ClipRect);
    return num;
  }

  /// <summary>
  /// The text, the character count and both flag words are forwarded unchanged. DTT_GRAYED belongs
  /// in dwTextFlags2, the second of the two.
  /// </summary>
  [return: HRESULT]
  public static int DrawThemeText([THandle] IntPtr Theme, [THandle] IntPtr hDC, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, uint dwTextFlags2, [In] TRect Rect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _DrawThemeText != null)
      num = _DrawThemeText(Theme, hDC, iPartId, iStateId, pszText, iCharCount, dwTextFlags, dwTextFlags2, Rect);
    else
      num = DrawThemeText_(Theme, hDC, iPartId, iStateId, pszText, iCharCount, dwTextFlags, dwTextFlags2, ref Rect);
    return num;
  }

  /// <summary>
  /// BoundingRect is a copy, while ContentRect is the caller's own variable, so the content
  /// rectangle written by either side lands directly in the caller's TRect.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeBackgroundContentRect([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, [In] TRect BoundingRect, ref TRect ContentRect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeBackgroundContentRect != null)
      num = _GetThemeBackgroundContentRect(Theme, hdc, iPartId, iStateId, BoundingRect, ref ContentRect);
    else
      num = GetThemeBackgroundContentRect_(Theme, hdc, iPartId, iStateId, ref BoundingRect, ref ContentRect);
    return num;
  }

  /// <summary>
  /// BoundingRect has no [In] mark here, but it is still taken by value, so ref BoundingRect in the
  /// fallback points at the local copy. Only ExtentRect reaches the caller.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeTextExtent([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, TRect BoundingRect, ref TRect ExtentRect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeTextExtent != null)
      num = _GetThemeTextExtent(Theme, hdc, iPartId, iStateId, pszText, iCharCount, dwTextFlags, BoundingRect, ref ExtentRect);
    else
      num = GetThemeTextExtent_(Theme, hdc, iPartId, iStateId, pszText, iCharCount, dwTextFlags, ref BoundingRect, ref ExtentRect);
    return num;
  }

  /// <summary>
  /// pBoundingRect is a local copy and pContentRect is the caller's own variable, as in
  /// GetThemeBackgroundContentRect.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeBackgroundExtent([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, [In] TRect pBoundingRect, ref TRect pContentRect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeBackgroundExtent != null)
      num = _GetThemeBackgroundExtent(Theme, hdc, iPartId, iStateId, pBoundingRect, ref pContentRect);
    else
      num = GetThemeBackgroundExtent_(Theme, hdc, iPartId, iStateId, ref pBoundingRect, ref pContentRect);
    return num;
  }

  /// <summary>
  /// The TRect is passed by value on both paths. Choose the IntPtr overload below when a raw
  /// pointer has to be passed in its place.
  /// </summary>
  [return: HRESULT]
  public static int GetThemePartSize([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, TRect rect, THEMESIZE eSize, ref TSize psz)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemePartSize1 != null)
      num = _GetThemePartSize1(Theme, hdc, iPartId, iStateId, rect, eSize, ref psz);
    else
      num = GetThemePartSize_(Theme, hdc, iPartId, iStateId, rect, eSize, ref psz);
    return num;
  }

  /// <summary>
  /// Consults _GetThemePartSize2 only. The size is written into the caller's psz on either path.
  /// </summary>
  [return: HRESULT]
  public static int GetThemePartSize([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, IntPtr rect, THEMESIZE eSize, ref TSize psz)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemePartSize2 != null)
      num = _GetThemePartSize2(Theme, hdc, iPartId, iStateId, rect, eSize, ref psz);
    else
      num = GetThemePartSize_(Theme, hdc, iPartId, iStateId, rect, eSize, ref psz);
    return num;
  }

  /// <summary>
  /// The text metrics struct is filled in place through ref ptm by whichever side runs.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeTextMetrics([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, ref tagTEXTMETRICW ptm)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeTextMetrics != null)
      num = _GetThemeTextMetrics(Theme, hdc, iPartId, iStateId, ref ptm);
    else
      num = GetThemeTextMetrics_(Theme, hdc, iPartId, iStateId, ref ptm);
    return num;
  }

  /// <summary>
  /// The region handle goes back through pRegion to the caller, who then holds it. This wrapper
  /// neither keeps nor releases it.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeBackgroundRegion([THandle] IntPtr Theme, [THandle] IntPtr DC, int iPartId, int iStateId, TRect pRect, [THandle] ref IntPtr pRegion)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeBackgroundRegion != null)
      num = _GetThemeBackgroundRegion(Theme, DC, iPartId, iStateId, pRect, ref pRegion);
    else
      num = GetThemeBackgroundRegion_(Theme, DC, iPartId, iStateId, pRect, ref pRegion);
    return num;
  }

  /// <summary>
  /// pwHitTestCode is the caller's variable; the other arguments are copies. Combine HTTB_ bits
  /// into dwOptions, for example HTTB_RESIZINGBORDER for all four edges.
  /// </summary>
  [return: HRESULT]
  public static int HitTestThemeBackground([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, uint dwOptions, TRect pRect, [THandle] IntPtr hrgn, TPoint ptTest, ref ushort pwHitTestCode)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _HitTestThemeBackground != null)
      num = _HitTestThemeBackground(Theme, hdc, iPartId, iStateId, dwOptions, pRect, hrgn, ptTest, ref pwHitTestCode);
    else
      num = HitTestThemeBackground_(Theme, hdc, iPartId, iStateId, dwOptions, pRect, hrgn, ptTest, ref pwHitTestCode);
    return num;
  }

  /// <summary>
  /// DestRect is a copy passed as [In] ref, while ContentRect passes through by reference, so only
  /// the content rectangle can change for the caller.
  /// </summary>
  [return: HRESULT]
  public static int DrawThemeEdge([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, [In] TRect DestRect, uint uEdge, uint uFlags, ref TRect ContentRect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _DrawThemeEdge != null)
      num = _DrawThemeEdge(Theme, hdc, iPartId, iStateId, DestRect, uEdge, uFlags, ref ContentRect);
    else
      num = DrawThemeEdge_(Theme, hdc, iPartId, iStateId, ref DestRect, uEdge, uFlags, ref ContentRect);
    return num;
  }

  /// <summary>
  /// The image list handle and index are passed on unchanged; pRect travels by value on both paths.
  /// </summary>
  [return: HRESULT]
  public static int DrawThemeIcon([THandle] IntPtr Theme, [THandle] IntPtr hdc, int iPartId, int iStateId, TRect pRect, [THandle] IntPtr himl, int iImageIndex)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _DrawThemeIcon != null)
      num = _DrawThemeIcon(Theme, hdc, iPartId, iStateId, pRect, himl, iImageIndex);
    else
      num = DrawThemeIcon_(Theme, hdc, iPartId, iStateId, pRect, himl, iImageIndex);
    return num;
  }

  /// <summary>
  /// Returns the answer of the side that runs; a true flag with a null _IsThemePartDefined still
  /// asks the import.
  /// </summary>
  public static bool IsThemePartDefined([THandle] IntPtr Theme, int iPartId, int iStateId)
  {
    bool flag;
    if (ZALNETORThemeEngineEnabled && _IsThemePartDefined != null)
      flag = _IsThemePartDefined(Theme, iPartId, iStateId);
    else
      flag = IsThemePartDefined_(Theme, iPartId, iStateId);
    return flag;
  }

  /// <summary>
  /// Same dispatch as IsThemePartDefined, using _IsThemeBackgroundPartiallyTransparent.
  /// </summary>
  public static bool IsThemeBackgroundPartiallyTransparent([THandle] IntPtr Theme, int iPartId, int iStateId)
  {
    bool flag;
    if (ZALNETORThemeEngineEnabled && _IsThemeBackgroundPartiallyTransparent != null)
      flag = _IsThemeBackgroundPartiallyTransparent(Theme, iPartId, iStateId);
    else
      flag = IsThemeBackgroundPartiallyTransparent_(Theme, iPartId, iStateId);
    return flag;
  }

  /// <summary>
  /// Color is the caller's variable. Whatever value it holds after a failed call comes from the
  /// side that ran, because the wrapper does not reset it.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeColor([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref uint Color)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeColor != null)
      num = _GetThemeColor(Theme, iPartId, iStateId, iPropId, ref Color);
    else
      num = GetThemeColor_(Theme, iPartId, iStateId, iPropId, ref Color);
    return num;
  }

  /// <summary>
  /// DC is passed through with the part, state and property ids. The metric arrives in the caller's
  /// piVal.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeMetric([THandle] IntPtr Theme, [THandle] IntPtr DC, int iPartId, int iStateId, int iPropId, ref int piVal)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeMetric != null)
      num = _GetThemeMetric(Theme, DC, iPartId, iStateId, iPropId, ref piVal);
    else
      num = GetThemeMetric_(Theme, DC, iPartId, iStateId, iPropId, ref piVal);
    return num;
  }

  /// <summary>
  /// The StringBuilder and its count reach either side unchanged, so the caller must keep
  /// cchMaxBuffChars within the builder's Capacity on both paths.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeString([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, StringBuilder pszBuff, int cchMaxBuffChars)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeString != null)
      num = _GetThemeString(Theme, iPartId, iStateId, iPropId, pszBuff, cchMaxBuffChars);
    else
      num = GetThemeString_(Theme, iPartId, iStateId, iPropId, pszBuff, cchMaxBuffChars);
    return num;
  }

  /// <summary>
  /// pfVal is a LongBool, not a bool, on both paths.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeBool([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref LongBool pfVal)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeBool != null)
      num = _GetThemeBool(Theme, iPartId, iStateId, iPropId, ref pfVal);
    else
      num = GetThemeBool_(Theme, iPartId, iStateId, iPropId, ref pfVal);
    return num;
  }

  /// <summary>
  /// Same ref pass-through as GetThemeColor, with an int result in pfVal.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeInt([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref int pfVal)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeInt != null)
      num = _GetThemeInt(Theme, iPartId, iStateId, iPropId, ref pfVal);
    else
      num = GetThemeInt_(Theme, iPartId, iStateId, iPropId, ref pfVal);
    return num;
  }

  /// <summary>
  /// The enum value is returned as an int in pfVal; mapping it to a meaning is left to the caller.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeEnumValue([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref int pfVal)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeEnumValue != null)
      num = _GetThemeEnumValue(Theme, iPartId, iStateId, iPropId, ref pfVal);
    else
      num = GetThemeEnumValue_(Theme, iPartId, iStateId, iPropId, ref pfVal);
    return num;
  }

  /// <summary>
  /// The point is written into the caller's TPoint through ref.
  /// </summary>
  [return: HRESULT]
  public static int GetThemePosition([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref TPoint pPoint)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemePosition != null)
      num = _GetThemePosition(Theme, iPartId, iStateId, iPropId, ref pPoint);
    else
      num = GetThemePosition_(Theme, iPartId, iStateId, iPropId, ref pPoint);
    return num;
  }

  /// <summary>
  /// The LOGFONT struct is filled in place. It is the wide-character tagLOGFONTW, matching the
  /// import's signature.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeFont([THandle] IntPtr Theme, [THandle] IntPtr DC, int iPartId, int iStateId, int iPropId, ref tagLOGFONTW pFont)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeFont != null)
      num = _GetThemeFont(Theme, DC, iPartId, iStateId, iPropId, ref pFont);
    else
      num = GetThemeFont_(Theme, DC, iPartId, iStateId, iPropId, ref pFont);
    return num;
  }

  /// <summary>
  /// The rectangle is the caller's own variable, so it is both input and output here, unlike the
  /// [In] rectangles of the drawing wrappers.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeRect([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref TRect Rect)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeRect != null)
      num = _GetThemeRect(Theme, iPartId, iStateId, iPropId, ref Rect);
    else
      num = GetThemeRect_(Theme, iPartId, iStateId, iPropId, ref Rect);
    return num;
  }

  /// <summary>
  /// prc is forwarded as a raw pointer, so IntPtr.Zero reaches either side unchanged. The margins
  /// come back in the caller's TMargins.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeMargins([THandle] IntPtr Theme, [THandle] IntPtr DC, int iPartId, int iStateId, int iPropId, IntPtr prc, ref TMargins Margins)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeMargins != null)
      num = _GetThemeMargins(Theme, DC, iPartId, iStateId, iPropId, prc, ref Margins);
    else
      num = GetThemeMargins_(Theme, DC, iPartId, iStateId, iPropId, prc, ref Margins);
    return num;
  }

  /// <summary>
  /// The caller's TIntList is filled in place by whichever side runs.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeIntList([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref TIntList pIntList)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeIntList != null)
      num = _GetThemeIntList(Theme, iPartId, iStateId, iPropId, ref pIntList);
    else
      num = GetThemeIntList_(Theme, iPartId, iStateId, iPropId, ref pIntList);
    return num;
  }

  /// <summary>
  /// pOrigin receives one of the PO_ values, from 0 to 4. Since PO_STATE is 0, initialising pOrigin
  /// to 0 does not show whether the call wrote anything.
  /// </summary>
  [return: HRESULT]
  public static int GetThemePropertyOrigin([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, ref int pOrigin)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemePropertyOrigin != null)
      num = _GetThemePropertyOrigin(Theme, iPartId, iStateId, iPropId, ref pOrigin);
    else
      num = GetThemePropertyOrigin_(Theme, iPartId, iStateId, iPropId, ref pOrigin);
    return num;
  }

  /// <summary>
  /// Both strings go through unchanged to the chosen side.
  /// </summary>
  [return: HRESULT]
  public static int SetWindowTheme([THandle] IntPtr hwnd, string pszSubAppName, string pszSubIdList)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _SetWindowTheme != null)
      num = _SetWindowTheme(hwnd, pszSubAppName, pszSubIdList);
    else
      num = SetWindowTheme_(hwnd, pszSubAppName, pszSubIdList);
    return num;
  }

  /// <summary>
  /// The file name buffer and its count pass through as given, with the same capacity rule as
  /// GetThemeString.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeFilename([THandle] IntPtr Theme, int iPartId, int iStateId, int iPropId, StringBuilder pszThemeFileName, int cchMaxBuffChars)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeFilename != null)
      num = _GetThemeFilename(Theme, iPartId, iStateId, iPropId, pszThemeFileName, cchMaxBuffChars);
    else
      num = GetThemeFilename_(Theme, iPartId, iStateId, iPropId, pszThemeFileName, cchMaxBuffChars);
    return num;
  }

  /// <summary>
  /// The colour is the return value, so there is no HRESULT to check on either path.
  /// </summary>
  public static uint GetThemeSysColor([THandle] IntPtr Theme, int iColorId)
  {
    uint num;
    if (ZALNETORThemeEngineEnabled && _GetThemeSysColor != null)
      num = _GetThemeSysColor(Theme, iColorId);
    else
      num = GetThemeSysColor_(Theme, iColorId);
    return num;
  }

  /// <summary>
  /// Returns the brush handle produced by whichever side runs; this wrapper neither caches nor
  /// frees it.
  /// </summary>
  [return: THandle]
  public static IntPtr GetThemeSysColorBrush([THandle] IntPtr Theme, int iColorId)
  {
    IntPtr intPtr;
    if (ZALNETORThemeEngineEnabled && _GetThemeSysColorBrush != null)
      intPtr = _GetThemeSysColorBrush(Theme, iColorId);
    else
      intPtr = GetThemeSysColorBrush_(Theme, iColorId);
    return intPtr;
  }

  /// <summary>
  /// The size comes back directly as an int return, not through a ref argument.
  /// </summary>
  public static int GetThemeSysSize([THandle] IntPtr Theme, int iSizeId)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeSysSize != null)
      num = _GetThemeSysSize(Theme, iSizeId);
    else
      num = GetThemeSysSize_(Theme, iSizeId);
    return num;
  }

  /// <summary>
  /// Returns LongBool, like GetThemeBool, rather than bool.
  /// </summary>
  public static LongBool GetThemeSysBool([THandle] IntPtr Theme, int iBoolId)
  {
    LongBool longBool;
    if (ZALNETORThemeEngineEnabled && _GetThemeSysBool != null)
      longBool = _GetThemeSysBool(Theme, iBoolId);
    else
      longBool = GetThemeSysBool_(Theme, iBoolId);
    return longBool;
  }

  /// <summary>
  /// The system font is written into the caller's tagLOGFONTW through ref.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeSysFont([THandle] IntPtr Theme, int iFontId, ref tagLOGFONTW plf)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeSysFont != null)
      num = _GetThemeSysFont(Theme, iFontId, ref plf);
    else
      num = GetThemeSysFont_(Theme, iFontId, ref plf);
    return num;
  }

  /// <summary>
  /// Same buffer rule as the other string getters: keep cchMaxStringChars within the builder's
  /// Capacity.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeSysString([THandle] IntPtr Theme, int iStringId, StringBuilder pszStringBuff, int cchMaxStringChars)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeSysString != null)
      num = _GetThemeSysString(Theme, iStringId, pszStringBuff, cchMaxStringChars);
    else
      num = GetThemeSysString_(Theme, iStringId, pszStringBuff, cchMaxStringChars);
    return num;
  }

  /// <summary>
  /// piValue receives the integer; the return value is only the call's status code.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeSysInt([THandle] IntPtr Theme, int iIntId, ref int piValue)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeSysInt != null)
      num = _GetThemeSysInt(Theme, iIntId, ref piValue);
    else
      num = GetThemeSysInt_(Theme, iIntId, ref piValue);
    return num;
  }

  /// <summary>
  /// With the flag true and _IsAppThemed null, the import answers.
  /// </summary>
  public static bool IsAppThemed()
  {
    bool flag;
    if (ZALNETORThemeEngineEnabled && _IsAppThemed != null)
      flag = _IsAppThemed();
    else
      flag = IsAppThemed_();
    return flag;
  }

  /// <summary>
  /// A handle from _GetWindowTheme and one from the import can both reach the same later wrappers,
  /// which pick their side anew on each call.
  /// </summary>
  [return: THandle]
  public static IntPtr GetWindowTheme([THandle] IntPtr hwnd)
  {
    IntPtr intPtr;
    if (ZALNETORThemeEngineEnabled && _GetWindowTheme != null)
      intPtr = _GetWindowTheme(hwnd);
    else
      intPtr = GetWindowTheme_(hwnd);
    return intPtr;
  }

  /// <summary>
  /// Pass ETDT_ flags in fEnable, for example ETDT_ENABLETAB, which is 6.
  /// </summary>
  [return: HRESULT]
  public static int EnableThemeDialogTexture([THandle] IntPtr hwnd, uint fEnable)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _EnableThemeDialogTexture != null)
      num = _EnableThemeDialogTexture(hwnd, fEnable);
    else
      num = EnableThemeDialogTexture_(hwnd, fEnable);
    return num;
  }

  /// <summary>
  /// Returns LongBool, matching the import's return type.
  /// </summary>
  public static LongBool IsThemeDialogTextureEnabled()
  {
    LongBool longBool;
    if (ZALNETORThemeEngineEnabled && _IsThemeDialogTextureEnabled != null)
      longBool = _IsThemeDialogTextureEnabled();
    else
      longBool = IsThemeDialogTextureEnabled_();
    return longBool;
  }

  /// <summary>
  /// The result holds STAP_ bits; with all three set it is 7.
  /// </summary>
  public static uint GetThemeAppProperties()
  {
    uint num;
    if (ZALNETORThemeEngineEnabled && _GetThemeAppProperties != null)
      num = _GetThemeAppProperties();
    else
      num = GetThemeAppProperties_();
    return num;
  }

  /// <summary>
  /// Has no result, so there is nothing to show which side handled the flags or whether they took
  /// effect.
  /// </summary>
  public static void SetThemeAppProperties(uint dwFlags)
  {
    if (ZALNETORThemeEngineEnabled && _SetThemeAppProperties != null)
      _SetThemeAppProperties(dwFlags);
    else
      SetThemeAppProperties_(dwFlags);
  }

  /// <summary>
  /// The three StringBuilders and their three counts reach the chosen side in the order given, each
  /// count belonging to the builder just before it.
  /// </summary>
  [return: HRESULT]
  public static int GetCurrentThemeName(StringBuilder pszThemeFileName, int cchMaxNameChars, StringBuilder pszColorBuff, int cchMaxColorChars, StringBuilder pszSizeBuff, int cchMaxSizeChars)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetCurrentThemeName != null)
      num = _GetCurrentThemeName(pszThemeFileName, cchMaxNameChars, pszColorBuff, cchMaxColorChars, pszSizeBuff, cchMaxSizeChars);
    else
      num = GetCurrentThemeName_(pszThemeFileName, cchMaxNameChars, pszColorBuff, cchMaxColorChars, pszSizeBuff, cchMaxSizeChars);
    return num;
  }

  /// <summary>
  /// Pass one of the SZ_THDOCPROP_ strings as pszPropertyName; the value comes back in
  /// pszValueBuff, bounded by cchMaxValChars.
  /// </summary>
  [return: HRESULT]
  public static int GetThemeDocumentationProperty(string pszThemeName, string pszPropertyName, StringBuilder pszValueBuff, int cchMaxValChars)
  {
    int num;
    if (ZALNETORThemeEngineEnabled && _GetThemeDocumentationProperty != null)
      num = _GetThemeDocumentationProperty(pszThemeName, pszPropertyName, pszValueBuff, cchMaxValChars);
    else
      num = GetThemeDocumentationProperty_(pszThemeName, pszPropertyName, pszValueBuff, cchMaxValChars);
    return num;
  }

  /// <summary>
  /// Catches every exception from FinalizeUxTheme and logs it through ZALNETORDebug. Nothing is
  /// rethrown, so the code that calls Finalization sees no failure from here.
  /// </summary>
  public static void Finalization()
  {
    try
    {
      FinalizeUxTheme();
    }
    catch (System.Exception ex)
    {
      // The exception is stored in Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 only
      // while the message is logged, and is set back to null right after. That field is left empty
      // once the catch block ends.
      Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex;
      ZALNETORDebugUnit.ZALNETORDebug("ERROR finalization ZALNETORUxTheme: " + ex.Message);
      Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
    }
  }

  /// <summary>
  /// Puts theming back on the system library. The flag is cleared before InitializeUxTheme runs, so
  /// every wrapper called during setup goes straight to Borland.Vcl.UxTheme.Unit.dll. No custom delegate is
  /// consulted during that time, even if one is still assigned.
  /// </summary>
  public static void ResetThemeEngine()
  {
    ZALNETORThemeEngineEnabled = false;
    // Runs with ZALNETORThemeEngineEnabled already false. To let a custom engine take over again,
    // set the flag to true after this returns.
    InitializeUxTheme();
  }
}
}
