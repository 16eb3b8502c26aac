/*
 * Shared helpers for button controls: bit flags, a reader that turns a stored style identifier
 * into a style plus an XP flag, small style classifiers, and routines that fill, copy and link
 * per-state face tables. Each face-table routine indexes its array by TLMDButtonState values up to
 * 8, so the arrays need at least nine slots. The static constructor brings dependent units up
 * before the empty Initialize hook.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.TypInfo;

namespace ZALNETOR.Vcl.ZALNETORButtonBase
{
	public class Unit
	{
		/// <summary>
		/// Each BDF value is a distinct bit, so several can be OR-ed into one mask; the last two
		/// exceed a byte, which is why they are ushort.
		/// </summary>
		public const byte BDF_ROUNDED = (byte)(1);
		public const byte BDF_FOCUSED = (byte)(2);
		public const byte BDF_SPEEDBUTTON = (byte)(4);
		public const byte BDF_EXTDOWNSTYLE = (byte)(8);
		public const byte BDF_MIDDLE = (byte)(16);
		public const byte BDF_DEFAULT = (byte)(32);
		public const byte BDF_MOUSEOVER = (byte)(64);
		public const byte BDF_SPLIT = (byte)(128);
		public const ushort BDF_SPLITPARTTWO = (ushort)(256);
		public const ushort BDF_CTLXP = (ushort)(512);
		public const byte LMDBTNTIMERBORDER = (byte)(0);
		public const byte LMDBTNTIMERREPEATED = (byte)(1);
		public static string[] TLMDNormalBtnStyleString = new string[] { "", "nbsWin31", "nbsWin40" };

		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORButtonBase.Unit.Initialize();
		}

		/// <summary>
		/// Three XP identifiers are folded into a base style and set aXP to true. Any other name is
		/// resolved through type information and leaves aXP as the caller passed it. For example,
		/// "ubsWinXPCombo" yields ubsCombo with aXP true.
		/// </summary>
		public static void ZALNETORButtonReadExtStyle(TReader Reader, ref TLMDUserButtonStyle aExtStyle, ref bool aXP)
		{
			string vS = Reader.ReadIdent();
			if (string.CompareOrdinal(vS, "ubsWinXP") == 0)
			{
				aExtStyle = TLMDUserButtonStyle.ubsWin40;
				aXP = true;
			}
			
			else
			{
				if (string.CompareOrdinal(vS, "ubsWinXPCombo") == 0)
				{
					aExtStyle = TLMDUserButtonStyle.ubsCombo;
					aXP = true;
				}
				
				else
				{
					if (string.CompareOrdinal(vS, "ubsWinXPTool") == 0)
					{
						aExtStyle = TLMDUserButtonStyle.ubsExplorer;
						aXP = true;
					}
					
					else
					{
						aExtStyle = (TLMDUserButtonStyle)((byte)(Borland.Vcl.TypInfo.Unit.GetEnumValue(typeof(TLMDUserButtonStyle), vS)));
					}
				}
			}
		}

		/// <summary>
		/// Classifies by the numeric style value: it returns true for 2 to 4, 6 to 8 and 11 to 12,
		/// so 5, 9 and 10 return false.
		/// </summary>
		public static bool ZALNETORIsXPToolButton([In] TLMDUserButtonStyle Value)
		{
			byte v = (byte)(Value);
			return ((v >= 2) && (v < 5)) || ((v >= 6) && (v < 9)) || ((v >= 11) && (v < 13));
		}

		/// <summary>
		/// The result depends on Style alone: 2 for the six listed styles, 3 for ubsWin31 and 1 for
		/// every other style.
		/// </summary>
		public static byte ZALNETORGetButtonBevel(TLMDUserButtonStyle Style, TLMDButtonState State)
		{
			switch (Style)
			{
				case TLMDUserButtonStyle.ubsWin40:
				case TLMDUserButtonStyle.ubsDelphi:
				case TLMDUserButtonStyle.ubsDelphiFlat:
				case TLMDUserButtonStyle.ubsNavigator:
				case TLMDUserButtonStyle.ubsIntegrated:
				case TLMDUserButtonStyle.ubsWin40Ext:
				{
					return (byte)(2);
				}
				
				case TLMDUserButtonStyle.ubsWin31:
				{
					return (byte)(3);
				}
				
				default:
				{
					return (byte)(1);
				}
				
			}
		}

		/// <summary>
		/// Each index is narrowed to 16 bits, so values outside 0..65535 wrap; for instance, -1
		/// becomes 65535.
		/// </summary>
		public static TLMDButtonFaceIndex LMDMMReturnFaceIndex(int ListIndex, int ImageIndex)
		{
			TLMDButtonFaceIndex faceIndex;
			faceIndex.ListIndex = (ushort)(ListIndex);
			faceIndex.ImageIndex = (ushort)(ImageIndex);
			return faceIndex;
		}

		/// <summary>
		/// Slots 0 and 4 are sources and are never written: slot 0 fills slots 1 and 8, and slot 4
		/// fills slots 3, 6 and 7. With HotState, slot 5 copies the existing slot 2; otherwise
		/// slots 2 and 5 both take slot 0.
		/// </summary>
		public static void LMDMMSynchronize(ref TLMDButtonFaceIndex[] aValue, [DefaultParameterValue(false)] bool HotState)
		{
			aValue[1] = aValue[0];
			if (HotState)
			{
				aValue[5] = aValue[2];
			}
			
			else
			{
				aValue[5] = aValue[0];
				aValue[2] = aValue[0];
			}
			
			aValue[8] = aValue[0];
			aValue[3] = aValue[4];
			aValue[6] = aValue[4];
			aValue[7] = aValue[4];
		}

		public static void LMDMMInitFace(ref TLMDButtonFaceIndex[] aValue)
		{
			// Zeroes both indices of every slot from bsUp's value up to 8; the loop stops once the
			// value reaches 9.
			TLMDButtonState v = TLMDButtonState.bsUp;
			do
			{
				aValue[(int)v].ListIndex = 0;
				aValue[(int)v].ImageIndex = 0;
				v = (TLMDButtonState)((byte)(v) + 1);
			}
			while ((byte)(v) != 9);
		}

		public static void LMDMMCopyFace(ref TLMDButtonFaceIndex[] aTarget, TLMDButtonFaceIndex[] aSource)
		{
			TLMDButtonState v = TLMDButtonState.bsUp;
			// Reading from a clone keeps the source values fixed while aTarget is written, even
			// when both parameters refer to the same array.
			aSource = (TLMDButtonFaceIndex[])aSource.Clone();
			do
			{
				aTarget[(int)v].ListIndex = aSource[(int)v].ListIndex;
				aTarget[(int)v].ImageIndex = aSource[(int)v].ImageIndex;
				v = (TLMDButtonState)((byte)(v) + 1);
			}
			while ((byte)(v) != 9);
		}

		public static void Initialize()
		{
		}
	}
}
