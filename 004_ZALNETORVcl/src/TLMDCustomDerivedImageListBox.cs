/*
 * Lets a TLMDCustomListBox descendant accept streams that carry DefaultItem, Delimiter and Options
 * entries without keeping them. DefineProperties registers each name with a reader that consumes
 * the value in that entry's format and drops it, and with no writer, so nothing is ever written
 * back.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomImageListBox")]
	public class TLMDCustomDerivedImageListBox : TLMDCustomListBox
	{
#pragma warning disable 169, 67, 0660, 0661
		/// <summary>
		/// Each reader calls the TReader method for the entry's type so the stream position
		/// advances past the value; the result is discarded.
		/// </summary>
		internal void ReadChar(TReader Reader)
		{
			Reader.ReadChar();
		}

		internal void ReadIdent(TReader Reader)
		{
			Reader.ReadIdent();
		}

		internal void ReadInteger(TReader Reader)
		{
			Reader.ReadInteger();
		}

		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			// A null writer with HasData false means these names are only read, never stored.
			Filer.DefineProperty("DefaultItem", this.ReadInteger, null, false);
			Filer.DefineProperty("Delimiter", this.ReadChar, null, false);
			Filer.DefineProperty("Options", this.ReadIdent, null, false);
		}

		public TLMDCustomDerivedImageListBox(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}

#pragma warning restore 169, 67, 0660, 0661
	}

}
