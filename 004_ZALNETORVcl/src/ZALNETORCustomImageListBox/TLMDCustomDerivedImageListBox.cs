/*
 * Reads three property values from a stream and throws them away: DefaultItem as an integer,
 * Delimiter as a char and Options as an identifier. Each is defined with a reader only, so the
 * stream is consumed past these entries and the values are never written back.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORCustomListBox;

namespace ZALNETOR.Vcl.ZALNETORCustomImageListBox
{
public class TLMDCustomDerivedImageListBox : TLMDCustomListBox
{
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
    // A null writer with HasData false means this property is never written, and ReadInteger drops
    // the value it reads.
    Filer.DefineProperty("DefaultItem", new TReaderProc(ReadInteger), (TWriterProc)null, false);
    Filer.DefineProperty("Delimiter", new TReaderProc(ReadChar), (TWriterProc)null, false);
    Filer.DefineProperty("Options", new TReaderProc(ReadIdent), (TWriterProc)null, false);
  }

  static TLMDCustomDerivedImageListBox()
  {
    RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
  }

  public TLMDCustomDerivedImageListBox(System.ComponentModel.Component AOwner) : base(AOwner)
  {
  }
}
}
