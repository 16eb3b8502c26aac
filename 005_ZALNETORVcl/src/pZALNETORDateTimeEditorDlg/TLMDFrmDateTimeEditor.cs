/*
 * Form for entering a date and a time as separate day, month, year, hour, minute and second spin
 * edits. Two buttons fill either group from the current clock, and the two ZALNETORAssist1
 * handlers end the modal session by setting ModalResult.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORShSpinEdit;

namespace ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg
{
	public partial class TLMDFrmDateTimeEditor : TForm
	{
		public TButton ZALNETORButton1;

		public TGroupBox ZALNETORGroupBox1;

		public TLabel ZALNETORSimpleLabel1;

		public TLabel ZALNETORSimpleLabel2;

		public TLabel ZALNETORSimpleLabel3;

		public TLMDShSpinEdit DayEdit;

		public TLMDShSpinEdit MonthEdit;

		public TLMDShSpinEdit YearEdit;

		public TGroupBox ZALNETORGroupBox2;

		public TLabel ZALNETORSimpleLabel4;

		public TLabel ZALNETORSimpleLabel5;

		public TLabel ZALNETORSimpleLabel6;

		public TLMDShSpinEdit HourEdit;

		public TLMDShSpinEdit MinuteEdit;

		public TLMDShSpinEdit SecondEdit;

		public TButton ZALNETORButton2;

		public TButton Button1;

		public TButton Button2;

		public void ZALNETORButton1Click(object Sender)
		{
			ushort year = 0;
			ushort month = 0;
			ushort day = 0;
			// DecodeDate splits today's date into year, month and day, which are copied into the
			// spin edits; the time group is left untouched.
			Borland.Vcl.SysUtils.Unit.DecodeDate(Borland.Vcl.SysUtils.Unit.Date(), ref year, ref month, ref day);
			YearEdit.Value = year;
			MonthEdit.Value = month;
			DayEdit.Value = day;
		}

		public void ZALNETORButton2Click(object Sender)
		{
			ushort hour = 0;
			ushort minute = 0;
			ushort second = 0;
			ushort millisecond = 0;
			// Milliseconds are decoded but discarded because the form has no field for them; for
			// example, 14:05:09.250 fills 14, 5 and 9.
			Borland.Vcl.SysUtils.Unit.DecodeTime(Borland.Vcl.SysUtils.Unit.Time(), ref hour, ref minute, ref second, ref millisecond);
			HourEdit.Value = hour;
			MinuteEdit.Value = minute;
			SecondEdit.Value = second;
		}

		public void ZALNETORAssist1CancelClick(object Sender)
		{
			// A non-zero ModalResult closes a modal form; this handler uses 2.
			base.ModalResult = (int)(TModalResult)2;
		}

		public void ZALNETORAssist1Completed(object Sender, ref bool Cancel)
		{
			// Cancel is reset to false and ModalResult is set to 1, closing the modal form with
			// that value.
			Cancel = false;
			base.ModalResult = (int)(TModalResult)1;
		}

		/// <summary>
		/// Forces the namespace Unit class constructor to run before this type is used.
		/// </summary>
		static TLMDFrmDateTimeEditor()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg.Unit).TypeHandle);
		}

		public TLMDFrmDateTimeEditor(Component AOwner)
			: base(AOwner)
		{
			CreateFormControls();
		}

		public TLMDFrmDateTimeEditor(Component AOwner, [Optional][DefaultParameterValue(0)] int Dummy, [Optional][In][DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)] __n5282dcb73b7e25acd120ba7d _param2)
			: base(AOwner, Dummy, _param2)
		{
			CreateFormControls();
		}
	}
}
