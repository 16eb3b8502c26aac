/*
 * Opens modal editors for a string, a brush, a date-time and a shortcut, and moves custom color
 * lists between a TStrings and an INI or registry section. Each dialog helper copies the caller's
 * value into the dialog and shows it modally. It writes the edited value back only when the result
 * is mrOk, and disposes of the dialog in a finally block so this happens even if showing it
 * throws. The two color-list helpers use the name=value line format of TStrings.
 */
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.IniFiles;
using Borland.Vcl.Registry;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORDateTime;
using ZALNETOR.Vcl.pZALNETORComBrushDlg;
using ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg;
using ZALNETOR.Vcl.pZALNETORHotkeyEditorDlg;
using System;

namespace ZALNETOR.Vcl.pLMDCPGetBase
{
	public class Unit
	{
		/// <summary>
		/// Suffixes indexed by a boolean's ordinal: 0 gives " [False]" and 1 gives " [True]".
		/// </summary>
		public static string[] BoolStr = new string[] { " [False]", " [True]" };

		/// <summary>
		/// Returns the memo text when the dialog is confirmed; otherwise it returns aValue
		/// unchanged, which may be null.
		/// </summary>
		public static string LMDCPGetCaption(string aValue, int aMaxLength)
		{
			TMemo memo;
			string text = aValue;
			TLMDStrEditorDlg dialog = new TLMDStrEditorDlg(null);
			memo = dialog.str;

			try
			{
				dialog.Caption = "String-Editor";
				memo.ScrollBars = TScrollStyle.ssBoth;
				memo.Text = aValue;
				if (memo.MaxLength != -1)
				{
					memo.MaxLength = aMaxLength;
				}
				else
				{
					memo.MaxLength = int.MaxValue;
				}
				memo.SelStart = 0;
				// Selects the whole initial text so typing replaces it; a null aValue selects
				// nothing.
				memo.SelLength = (aValue == null) ? 0 : aValue.Length;
				if (dialog.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
				{
					text = memo.Text;
				}
			}
			finally
			{
				dialog.Free();
			}

			return text;
		}

		public static bool LMDCPGetBrush(TBrush aBrush)
		{
			TLMDComBrushEditorDlg dialog;
			bool result = false;
			dialog = new TLMDComBrushEditorDlg(Borland.Vcl.Forms.Unit.Application);

			try
			{
				// Edits are made on the preview control's brush, so aBrush changes only when the
				// dialog is confirmed.
				dialog.test.Brush.Assign(aBrush);
				dialog.SetLabels();
				if (dialog.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
				{
					aBrush.Assign(dialog.test.Brush);
					result = true;
				}
			}
			finally
			{
				dialog.Free();
			}

			return result;
		}

		public static bool LMDCPGetDateTime(TLMDDateTime aDateTime)
		{
			TLMDFrmDateTimeEditor dialog;
			bool result = false;
			dialog = new ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg.TLMDFrmDateTimeEditor(Borland.Vcl.Forms.Unit.Application);

			try
			{
				dialog.DayEdit.Value = aDateTime.Day;
				dialog.MonthEdit.Value = aDateTime.Month;
				dialog.YearEdit.Value = aDateTime.Year;
				dialog.HourEdit.Value = aDateTime.Hour;
				dialog.MinuteEdit.Value = aDateTime.Minute;
				dialog.SecondEdit.Value = aDateTime.Second;
				if (dialog.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
				{
					// The byte casts keep only the low eight bits, so an edit value of 300 would
					// become 44; Year is assigned without a cast.
					aDateTime.Day = (byte)dialog.DayEdit.Value;
					aDateTime.Month = (byte)dialog.MonthEdit.Value;
					aDateTime.Year = dialog.YearEdit.Value;
					aDateTime.Hour = (byte)dialog.HourEdit.Value;
					aDateTime.Minute = (byte)dialog.MinuteEdit.Value;
					aDateTime.Second = (byte)dialog.SecondEdit.Value;
					result = true;
				}
			}
			finally
			{
				dialog.Free();
			}

			return result;
		}

		public static void ZALNETORComLoadCustomColorList(object IniFile, string Section, TStrings aList)
		{
			// Any other object, including null, leaves aList as it was rather than cleared.
			if (IniFile != null && (IniFile is TIniFile || IniFile is TRegIniFile))
			{
				aList.Clear();
				if (IniFile is TRegIniFile)
				{
					((TRegIniFile)IniFile).ReadSectionValues(Section, aList);
				}
				else
				{
					((TIniFile)IniFile).ReadSectionValues(Section, aList);
				}
			}
		}

		public static void ZALNETORComSaveCustomColorList(object IniFile, string Section, TStrings aList)
		{
			if (IniFile != null && (IniFile is TIniFile || IniFile is TRegIniFile))
			{
				int count = aList.Count;
				for (int i = 0; i < count; i++)
				{
					string name = aList[i];
					// Pos is 1-based, so for "Custom1=FF00" it returns 8 and the name becomes the
					// first seven characters, "Custom1". Lines without "=" return 0 and are
					// skipped. The value written is then looked up by name through get_Values
					// rather than cut from this line.
					int separatorPos = Borland.Delphi.System.Unit.Pos("=", name);
					if (separatorPos != 0)
					{
						name = name.Substring(0, separatorPos - 1);
						if (IniFile is TRegIniFile)
						{
							((TRegIniFile)IniFile).WriteString(Section, name, aList.get_Values(name));
						}
						else
						{
							((TIniFile)IniFile).WriteString(Section, name, aList.get_Values(name));
						}
					}
				}
			}
		}

		public static bool LMDCPGetShortCut(ref TShortCut Value)
		{
			TLMDfrmHotkeyEditor dialog;
			bool result = false;
			dialog = new TLMDfrmHotkeyEditor(null);

			try
			{
				dialog.edHotkey.HotKey = Value;
				if (dialog.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
				{
					Value = dialog.edHotkey.HotKey;
					result = true;
				}
			}
			finally
			{
				// Release frees the form after pending messages are handled, not at once like the
				// Free calls in the other dialog helpers.
				dialog.Release();
			}

			return result;
		}
	}
}
