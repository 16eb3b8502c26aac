/*
 * Declares the contracts of an XML document model. A document builds, loads and saves nodes. An
 * element can swap its text for CDATA or binary data. A name table converts between names and
 * integer IDs. The document, element and name table interfaces each extend ILMDXmlBase, so any of
 * them can hand back the object behind it through GetObject. Several document methods come in
 * pairs, one taking a name as a string and one taking an int ID.
 */
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.LMDXML {
/// <summary>
/// Auto layout lets the runtime order these fields as it likes, so the struct must not be
/// marshalled to unmanaged code that expects a fixed field order.
/// </summary>
[StructLayout(LayoutKind.Auto)]
internal struct XmlLoadLocals {
  public TLMDXmlSource aXML;
  public bool aPreserveWhiteSpace;
  public TLMDXmlNameTable aNames;
}
[StructLayout(LayoutKind.Auto)]
internal struct ScanPositionLocals {
  public int aPos;
  public string s;
}
[StructLayout(LayoutKind.Auto)]
internal struct NameIdLocals {
  public int LNameID;
}
public interface ILMDXmlBase {
  object GetObject();
}
public interface ILMDXmlDocument : ILMDXmlNode, ILMDXmlBase {
  ILMDXmlElement DocumentElement { get; }
  /// <summary>
  /// Both NewDocument overloads take the version and encoding as strings and differ only in naming
  /// the root element by int ID or by string.
  /// </summary>
  ILMDXmlElement NewDocument([In] [TLMDString] string aVersion, [In] [TLMDString] string anEncoding, int aRootElementNameID);
  ILMDXmlElement NewDocument([In] [TLMDString] string aVersion, [In] [TLMDString] string anEncoding, [In] [TLMDString] string aRootElementName);
  ILMDXmlElement CreateElement(int aNameID);
  ILMDXmlElement CreateElement([In] [TLMDString] string aName);
  ILMDXmlText CreateText([In] [TLMDString] string aData);
  ILMDXmlCDATASection CreateCDATASection([In] [TLMDString] string aData);
  ILMDXmlComment CreateComment([In] [TLMDString] string aData);
  ILMDXmlProcessingInstruction CreateProcessingInstruction([In] [TLMDString] string aTarget, [In] [TLMDString] string aData);
  ILMDXmlProcessingInstruction CreateProcessingInstruction(int aTargetID, [In] [TLMDString] string aData);
  void LoadXML([In] [TLMDString] string aXML);
  void LoadBinaryXML([In] string aXML);
  void Load(TStream aStream);
  void Load([In] [TLMDString] string aFileName);
  void LoadResource(string aType, string aName);
  void Save(TStream aStream);
  void Save([In] [TLMDString] string aFileName);
  void SaveBinary(TStream aStream, [DefaultParameterValue(0u)] uint anOptions);
  void SaveBinary([In] [TLMDString] string aFileName, [DefaultParameterValue(0u)] uint anOptions);
}
public interface ILMDXmlElement : ILMDXmlNode, ILMDXmlBase {
  void ReplaceTextByCDATASection([In] [TLMDString] string aText);
  void ReplaceTextByBynaryData([In] byte[] aData, int aMaxLineLength);
  [return: TLMDString]
  string GetTextAsBynaryData();
}
public interface ILMDXmlNameTable : ILMDXmlBase {
  int GetID([In] [TLMDString] string aName);
  [return: TLMDString]
  string GetName(int anID);
}
} // namespace ZALNETOR.Vcl.LMDXML
