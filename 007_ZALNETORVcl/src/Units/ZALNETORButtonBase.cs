/*
 * Shared constants and static helpers for the button package: bit flags for drawing borders,
 * timer-mode codes, a stream reader that turns XP style names into a base style plus an XP flag,
 * style checks, bevel width, and routines over face-index arrays. Those arrays are indexed by the
 * byte value of TLMDButtonState. The face routines write into the caller's array in place, so the
 * array must already be long enough for every state they touch. The static constructor initialises
 * the units it depends on before any helper runs.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ZALNETOR.Vcl;
using Borland.Delphi;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// ZALNETOR Button base component.
	/// <para>This unit contains a base component for ZALNETORButton package.</para>
	/// </summary>
	public sealed class ZALNETORButtonBase
	{
		/// <summary>
		/// DT_... flags for border
		/// </summary>
		public const byte BDF_ROUNDED = 1;
		/// <summary>
		/// Each flag is a distinct power of two, so flags combine with bitwise OR and are tested
		/// with AND; for example, BDF_ROUNDED | BDF_FOCUSED gives 3.
		/// </summary>
		public const byte BDF_FOCUSED = 2;
		public const byte BDF_SPEEDBUTTON = 4;
		public const byte BDF_EXTDOWNSTYLE = 8;
		public const byte BDF_MIDDLE = 16;
		public const byte BDF_DEFAULT = 32;
		public const byte BDF_MOUSEOVER = 64;
		public const byte BDF_SPLIT = 128;
		/// <summary>
		/// These values go past 255 and so are ushort, which means a combined flag set needs at
		/// least 16 bits to hold every flag.
		/// </summary>
		public const ushort BDF_SPLITPARTTWO = 256;
		public const ushort BDF_CTLXP = 512;
		/// <summary>
		/// ZALNETORBootton Speedbutton repeat timer mode.
		/// </summary>
		public const byte LMDBTNTIMERBORDER = 0;
		/// <summary>
		/// Timer mode codes 0 and 1 are plain constants, separate from the bit flags above.
		/// </summary>
		public const byte LMDBTNTIMERREPEATED = 1;
		
		/// <summary>
		/// A public static array, so any caller can replace its three entries at run time.
		/// </summary>
		public static string[] TLMDNormalBtnStyleString = new string[]{"", "nbsWin31", "nbsWin40"};

		static ZALNETORButtonBase()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
			ry();
		}

		/// <summary>
		/// This routine takes style in Ident and returns corresponded ExtStyle and XP flag
		/// </summary>
		public static void ZALNETORButtonReadExtStyle(Borland.Vcl.Classes.TReader Reader, ref TLMDUserButtonStyle aExtStyle, ref bool aXP)
		{
			// Reads exactly one identifier from the stream. Each of the three XP names maps to a
			// non-XP style and sets aXP to true; for example, "ubsWinXPCombo" gives ubsCombo with
			// aXP true. Any other name is resolved through GetEnumValue by enum name, and aXP then
			// keeps whatever value the caller passed in.
			string s = Reader.ReadIdent();
			if (s == "ubsWinXP")
			{
				aExtStyle = TLMDUserButtonStyle.ubsWin40;
				aXP = true;
			}
			else if (s == "ubsWinXPCombo")
			{
				aExtStyle = TLMDUserButtonStyle.ubsCombo;
				aXP = true;
			}
			else if (s == "ubsWinXPTool")
			{
				aExtStyle = TLMDUserButtonStyle.ubsExplorer;
				aXP = true;
			}
			else
			aExtStyle = (TLMDUserButtonStyle)Borland.Vcl.TypInfo.Unit.GetEnumValue(typeof(TLMDUserButtonStyle), s);
		}
		
		//Returns whether given button style is xp-tool style button
		public static bool ZALNETORIsXPToolButton([In] TLMDUserButtonStyle Value)
		{
			// True if the style's byte value falls inside any of three inclusive ranges, so the
			// result depends on the order in which the enum members are declared.
			return (byte)Value >= (byte)TLMDUserButtonStyle.ubsCombo && (byte)Value <= (byte)TLMDUserButtonStyle.ubsExplorer || (byte)Value >= (byte)TLMDUserButtonStyle.ubsButtonsFlatEnhanced && (byte)Value <= (byte)TLMDUserButtonStyle.ubsButtonsFlatEnhancedWinXP || (byte)Value >= (byte)TLMDUserButtonStyle.ubsExplorerExt && (byte)Value <= (byte)TLMDUserButtonStyle.ubsOfficeXPComboEx;
		}
		
		//Returns button beveling (border)
		public static byte ZALNETORGetButtonBevel(TLMDUserButtonStyle Style, TLMDButtonState State)
		{
			byte result;
			// Win31 gives 3 and the Win40 and Delphi-like group gives 2. The flat group and every
			// other style fall through to 1.
			switch (Style)
			{
				case TLMDUserButtonStyle.ubsWin40:
				case TLMDUserButtonStyle.ubsDelphi:
				case TLMDUserButtonStyle.ubsDelphiFlat:
				case TLMDUserButtonStyle.ubsNavigator:
				case TLMDUserButtonStyle.ubsIntegrated:
				case TLMDUserButtonStyle.ubsWin40Ext:
				result = 2;
				break;
				case TLMDUserButtonStyle.ubsWin31:
				result = 3;
				break;
				case TLMDUserButtonStyle.ubsFlat:
				case TLMDUserButtonStyle.ubsFlatUnColored:
				case TLMDUserButtonStyle.ubsExplorer:
				case TLMDUserButtonStyle.ubsExplorerColored:
				case TLMDUserButtonStyle.ubsCombo:
				case TLMDUserButtonStyle.ubsOfficeTransp:
				result = 1;
				break;
				default:
				result = 1;
				break;
			}
			return result;
		}

		/// <summary>
		/// Returns face index from ListIndex and ImageIndex
		/// </summary>
		public static TLMDButtonFaceIndex LMDMMReturnFaceIndex(int ListIndex, int ImageIndex)
		{
			TLMDButtonFaceIndex result;
			// The casts to ushort keep only the low 16 bits in the default unchecked context, so
			// 65537 becomes 1 and -1 becomes 65535.
			result.ListIndex = (ushort)ListIndex;
			result.ImageIndex = (ushort)ImageIndex;
			return result;
		}
		
		/// <summary>
		/// Synchronizes a value in button array - autogenerations
		/// </summary>
		public static void LMDMMSynchronize(ref TLMDButtonFaceIndex[] aValue, [DefaultParameterValue(false)] bool HotState)
		{
			// TLMDButtonFaceIndex is a struct, so each assignment copies both indices. bsUp and
			// bsDisabled are never overwritten and serve as the sources. When HotState is true,
			// bsEnabled keeps its own value and is copied into bsHot. Otherwise bsHot and
			// bsEnabled both take the bsUp value.
			aValue[(byte)TLMDButtonState.bsDown] = aValue[(byte)TLMDButtonState.bsUp];
			if (HotState)
			aValue[(byte)TLMDButtonState.bsHot] = aValue[(byte)TLMDButtonState.bsEnabled];
			else
			{
				aValue[(byte)TLMDButtonState.bsHot] = aValue[(byte)TLMDButtonState.bsUp];
				aValue[(byte)TLMDButtonState.bsEnabled] = aValue[(byte)TLMDButtonState.bsUp];
			}
			aValue[(byte)TLMDButtonState.bsMouseOverDown] = aValue[(byte)TLMDButtonState.bsUp];
			aValue[(byte)TLMDButtonState.bsMouseOverUp] = aValue[(byte)TLMDButtonState.bsDisabled];
			aValue[(byte)TLMDButtonState.bsMouseOverHot] = aValue[(byte)TLMDButtonState.bsDisabled];
			aValue[(byte)TLMDButtonState.bsMouseOverEnabled] = aValue[(byte)TLMDButtonState.bsDisabled];
		}
		
		/// <summary>
		/// Sets default values for TLMDButtonFaceIndex
		/// </summary>
		public static void LMDMMInitFace(ref TLMDButtonFaceIndex[] aValue)
		{
			// The do-while runs at least once and zeroes every state whose byte value lies from
			// bsUp through bsMouseOverDown. Struct fields of the array elements are written in
			// place.
			var state = TLMDButtonState.bsUp;
			do
			{
				aValue[(byte)state].ListIndex = 0;
				aValue[(byte)state].ImageIndex = 0;
				state = (TLMDButtonState)((byte)state + 1);
			}
			while (state <= TLMDButtonState.bsMouseOverDown);
		}
		
		/// <summary>
		/// Copying of source array into target.
		/// </summary>
		public static void LMDMMCopyFace(ref TLMDButtonFaceIndex[] aTarget, TLMDButtonFaceIndex[] aSource)
		{
			// When aSource is not null, the loop reads from a clone of it. If aSource is null, the
			// first read inside the loop throws NullReferenceException. States are copied field by
			// field over the same range that LMDMMInitFace clears.
			if (aSource != null)
			aSource = (TLMDButtonFaceIndex[])aSource.Clone();
			var state = TLMDButtonState.bsUp;
			do
			{
				aTarget[(byte)state].ListIndex = aSource[(byte)state].ListIndex;
				aTarget[(byte)state].ImageIndex = aSource[(byte)state].ImageIndex;
				state = (TLMDButtonState)((byte)state + 1);
			}
			while (state <= TLMDButtonState.bsMouseOverDown);
		}

		public static void ry()
		{
		}
	}
}
