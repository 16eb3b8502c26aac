/*
 * Implements the document node of the XML tree: a node whose children are the top-level content
 * and which holds the whitespace, case-sensitivity and byte-order-mark settings. NewDocument,
 * LoadXML and LoadBinaryXML clear the current children before filling them, either by building a
 * declaration plus root element or by parsing text or binary data. LoadResource feeds its data
 * into LoadXML, which sends binary-format input on to LoadBinaryXML. Create* methods build
 * detached nodes bound to the name table FNames, which also carries the case setting. Binary
 * saving writes the name table before the node tree, binary loading reads them in that same order,
 * and most remaining members forward to the TLMDXmlNode base.
 */
namespace ZALNETOR.Vcl.LMDXML {
internal partial class TLMDXmlDocument:ZALNETOR.Vcl.LMDXML.TLMDXmlNode,ZALNETOR.Vcl.LMDXML.ILMDXmlDocument,ZALNETOR.Vcl.LMDXML.ILMDXmlBase,ZALNETOR.Vcl.LMDXML.ILMDXmlNode {
/// <summary>
/// Node-type codes compared against get_NodeType(). get_Text treats any type from TextNode up to
/// but excluding CommentNode as text-bearing, so the gaps between these values matter.
/// </summary>
private const int ElementNode = 1;
private const int TextNode = 3;
private const int CommentNode = 5;
private const int DocumentNode = 9;
/// <summary>
/// Passed to the parser by LoadXML at parse time; changing it has no effect on content already
/// loaded.
/// </summary>
internal bool FPreserveWhiteSpace;
/// <summary>
/// Mirror of the name table's case setting. set_CaseSensitive keeps the two in step, but the
/// constructor assigns only this field.
/// </summary>
internal bool FCaseSensitive;
/// <summary>
/// Set by NewDocument from the encoding name; left unchanged for any encoding other than UTF-8,
/// UTF-16 and UTF-16LE.
/// </summary>
internal ZALNETOR.Vcl.ZALNETORTypes.TLMDBOM FBOM;
/// <summary>
/// Builds a new document on FNames. With aDeep, each child is deep-cloned and appended in the same
/// order; otherwise the clone has no children. The clone's whitespace and case flags come from the
/// constructor defaults, and FBOM is not copied.
/// </summary>
internal override ZALNETOR.Vcl.LMDXML.ILMDXmlNode DoCloneNode(bool aDeep) {
	int I = 0;
	int i_Item;
	ZALNETOR.Vcl.LMDXML.TLMDXmlDocument Clone = new ZALNETOR.Vcl.LMDXML.TLMDXmlDocument(FNames);
	ZALNETOR.Vcl.LMDXML.ILMDXmlNode Result;
	Result = Clone as ZALNETOR.Vcl.LMDXML.ILMDXmlNode;
	// The FCount>0 test means the inner range check always passes. The do-while then runs exactly
	// FCount times; for example, 3 children give i_Item 3, 2, 1 and I 0, 1, 2.
	if (aDeep&&(FChilds!=null&&FChilds.FCount>0)) {
		i_Item = FChilds.FCount-1;
		if (i_Item>=0) {
			i_Item = i_Item+1;
			do {
				Clone.AppendChild(FChilds.FItems[I].CloneNode(true));
				++I;
				--i_Item;
			}
			while (!(i_Item==0));
		}
	}
	return  Result;
}
protected internal override int get_NodeNameID() {
	return  FNames.FXmlDocumentNameID;
}
protected internal override int get_NodeType() {
	return  DocumentNode;
}
/// <summary>
/// Joins the text of element and text-type children with single spaces. Children whose text is null
/// or empty are skipped, so no leading or doubled spaces appear; for example, children with texts
/// "a", "" and "b" give "a b".
/// </summary>
protected internal override System.String get_Text() {
	System.String Result=default(System.String);
	ZALNETOR.Vcl.LMDXML.TLMDXmlNode Child=default(ZALNETOR.Vcl.LMDXML.TLMDXmlNode);
	int i_Item;
	int i_Children;
	ZALNETOR.Vcl.LMDXML.TLMDXmlNodeList Children=default(ZALNETOR.Vcl.LMDXML.TLMDXmlNodeList);
	System.String vtmp=default(System.String);
	int Node_Type;
	Result = "";
	Children = GetChilds();
	i_Item = 0;
	i_Children = Children.FCount-1;
	// The count-down loop is entered only when there is at least one child, so an empty document
	// returns "".
	if (i_Children>=i_Item) {
		i_Children = i_Children+1;
		do {
			Child = Children.FItems[i_Item];
			Node_Type = Child.get_NodeType();
			// Accepts type 1 and types 3 and 4. Comments, processing instructions and any other
			// type are left out of the text.
			if (Node_Type==ElementNode||(Node_Type>=TextNode&&Node_Type<CommentNode)) {
				vtmp = Child.get_Text();
				if (!string.IsNullOrEmpty(vtmp)) {
					if (string.IsNullOrEmpty(Result)) {
						Result = vtmp;
					} else {
						Result = string.Concat(Result," ",vtmp);
					} 
				} 
			} 
			++i_Item;
			--i_Children;
		}
		while (!(i_Children==0));
	} 
	return  Result;
}
/// <summary>
/// Replaces every child, including any declaration and root element, with one text node holding
/// aText wrapped as an AnsiString.
/// </summary>
protected internal override void set_Text(
	System.String aText
	)
{
	ZALNETOR.Vcl.LMDXML.TLMDXmlNodeList Children = GetChilds();
	Children.Clear();
	Children.Insert(new ZALNETOR.Vcl.LMDXML.TLMDXmlText(FNames,new Borland.Delphi.System.AnsiString(aText)),0);
}
/// <summary>
/// Serializes only the children; the document node itself contributes no markup of its own.
/// </summary>
protected internal override System.String get_XML() {
	return  GetChilds().get_XML();
}
protected internal bool get_PreserveWhiteSpace() {
	return  FPreserveWhiteSpace;
}
protected internal void set_PreserveWhiteSpace(
	bool aValue
	)
{
	FPreserveWhiteSpace = aValue;
}
protected internal bool get_CaseSensitive() {
	return  FCaseSensitive;
}
/// <summary>
/// Pushes the new value into the name table only when it differs from the current field. Repeated
/// sets with the same value leave FNames untouched.
/// </summary>
protected internal void set_CaseSensitive(
	bool AValue
	)
{
	if (AValue!=FCaseSensitive) {
		FCaseSensitive = AValue;
		FNames.CaseSensitive = FCaseSensitive;
	} 
}
/// <summary>
/// Discards all current children and rebuilds the document as exactly two nodes. Index 0 is a
/// processing instruction whose target is FNames.FXmlID and whose data holds version and encoding;
/// index 1 is an empty root element, which is returned. For example, ("1.0", "utf-8", id) gives
/// data version="1.0" encoding="utf-8" and sets FBOM to bomUTF8.
/// </summary>
protected internal ZALNETOR.Vcl.LMDXML.ILMDXmlElement NewDocument(
	string aVersion, 
	string anEncoding, 
	int aRootElementNameID
	)
{
	ZALNETOR.Vcl.LMDXML.ILMDXmlElement Result=default(ZALNETOR.Vcl.LMDXML.ILMDXmlElement);
	ZALNETOR.Vcl.LMDXML.TLMDXmlNodeList Children = GetChilds();
	Children.Clear();
	ZALNETOR.Vcl.LMDXML.TLMDXmlElement El=default(ZALNETOR.Vcl.LMDXML.TLMDXmlElement);
	string encoding=default(string);
	// A null or empty encoding falls back to Unit.DefaultEncoding. That fallback is both the value
	// matched below and the value written into the declaration.
	if (string.IsNullOrEmpty(anEncoding)) {
		encoding = Unit.DefaultEncoding;
	} else {
		encoding = anEncoding;
	} 
	// Names are compared upper-cased, so any letter case matches. "UTF-16" and "UTF-16LE" both map
	// to the little-endian mark, and any other name keeps the previous FBOM.
	if (string.Equals(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORUpperCase(encoding),"UTF-8")) {
		FBOM = ZALNETOR.Vcl.ZALNETORTypes.TLMDBOM.bomUTF8;
	} 
	if (string.Equals(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORUpperCase(encoding),"UTF-16")||string.Equals(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORUpperCase(encoding),"UTF-16LE")) {
		FBOM = ZALNETOR.Vcl.ZALNETORTypes.TLMDBOM.bomUTF16LE;
	} 
	// aVersion and the encoding are placed between double quotes exactly as given.
	Children.Insert(new ZALNETOR.Vcl.LMDXML.TLMDXmlProcessingInstruction(FNames,FNames.FXmlID,"version=\""+aVersion+"\" encoding=\""+encoding+"\""),0);
	El = new ZALNETOR.Vcl.LMDXML.TLMDXmlElement(FNames,aRootElementNameID);
	Children.Insert(El,1);
	Result = El as ZALNETOR.Vcl.LMDXML.ILMDXmlElement;
	return  Result;
}
ZALNETOR.Vcl.LMDXML.ILMDXmlElement ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.NewDocument(System.String aVersion,System.String anEncoding,System.Int32 aRootElementNameID)
{
	return NewDocument(aVersion,anEncoding,aRootElementNameID);
}
/// <summary>
/// Resolves the root name to an ID through FNames.GetID, then takes the ID-based path above.
/// </summary>
protected internal ZALNETOR.Vcl.LMDXML.ILMDXmlElement NewDocument(
	string aVersion, 
	string anEncoding, 
	string aRootElementName
	)
{
	return NewDocument(aVersion,anEncoding,FNames.GetID(aRootElementName));
}
ZALNETOR.Vcl.LMDXML.ILMDXmlElement ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.NewDocument(System.String aVersion,System.String anEncoding,System.String aRootElementName)
{
	return NewDocument(aVersion,anEncoding,aRootElementName);
}
/// <summary>
/// Returns an element bound to this document's name table but not inserted anywhere. The caller
/// must append it to place it in the tree.
/// </summary>
protected internal ZALNETOR.Vcl.LMDXML.ILMDXmlElement CreateElement(
	int aNameID
	)
{
	return new ZALNETOR.Vcl.LMDXML.TLMDXmlElement(FNames,aNameID) as ZALNETOR.Vcl.LMDXML.ILMDXmlElement;
}
ZALNETOR.Vcl.LMDXML.ILMDXmlElement ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.CreateElement(System.Int32 aNameID)
{
	return CreateElement(aNameID);
}
/// <summary>
/// Same as the ID overload, after the name is looked up through FNames.GetID.
/// </summary>
protected internal ZALNETOR.Vcl.LMDXML.ILMDXmlElement CreateElement(
	string aName
	)
{
	return new ZALNETOR.Vcl.LMDXML.TLMDXmlElement(FNames,FNames.GetID(aName)) as ZALNETOR.Vcl.LMDXML.ILMDXmlElement;
}
ZALNETOR.Vcl.LMDXML.ILMDXmlElement ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.CreateElement(System.String aName)
{
	return CreateElement(aName);
}
/// <summary>
/// Virtual, so a subclass may override how text nodes are made. The data is wrapped in an
/// AnsiString before the node is built, and the node is left detached.
/// </summary>
protected internal virtual ZALNETOR.Vcl.LMDXML.ILMDXmlText CreateText(
	string aData
	)
{
	ZALNETOR.Vcl.LMDXML.ILMDXmlText Result=default(ZALNETOR.Vcl.LMDXML.ILMDXmlText);
	ZALNETOR.Vcl.LMDXML.TLMDXmlNameTable Names = FNames;
	Result = new ZALNETOR.Vcl.LMDXML.TLMDXmlText(Names,new Borland.Delphi.System.AnsiString(aData)) as ZALNETOR.Vcl.LMDXML.ILMDXmlText;
	return  Result;
}
ZALNETOR.Vcl.LMDXML.ILMDXmlText ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.CreateText(System.String aData)
{
	return CreateText(aData);
}
/// <summary>
/// Detached CDATA section holding aData as given; nothing here inserts it.
/// </summary>
protected internal ZALNETOR.Vcl.LMDXML.ILMDXmlCDATASection CreateCDATASection(
	string aData
	)
{
	return new ZALNETOR.Vcl.LMDXML.TLMDXmlCDATASection(FNames,aData) as ZALNETOR.Vcl.LMDXML.ILMDXmlCDATASection;
}
ZALNETOR.Vcl.LMDXML.ILMDXmlCDATASection ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.CreateCDATASection(System.String aData)
{
	return CreateCDATASection(aData);
}
/// <summary>
/// Detached comment node holding aData; the caller places it in the tree.
/// </summary>
protected internal ZALNETOR.Vcl.LMDXML.ILMDXmlComment CreateComment(
	string aData
	)
{
	return new ZALNETOR.Vcl.LMDXML.TLMDXmlComment(FNames,aData) as ZALNETOR.Vcl.LMDXML.ILMDXmlComment;
}
ZALNETOR.Vcl.LMDXML.ILMDXmlComment ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.CreateComment(System.String aData)
{
	return CreateComment(aData);
}
/// <summary>
/// Returns the first child whose node type is ElementNode, or null when there is none. For example,
/// children [declaration, comment, root, other] give root.
/// </summary>
protected internal ZALNETOR.Vcl.LMDXML.ILMDXmlElement get_DocumentElement() {
	ZALNETOR.Vcl.LMDXML.ILMDXmlElement Result=default(ZALNETOR.Vcl.LMDXML.ILMDXmlElement);
	ZALNETOR.Vcl.LMDXML.TLMDXmlNode El=default(ZALNETOR.Vcl.LMDXML.TLMDXmlNode);
	int i_Item;
	int i_Children;
	ZALNETOR.Vcl.LMDXML.TLMDXmlNodeList Children=default(ZALNETOR.Vcl.LMDXML.TLMDXmlNodeList);
	Result = null;
	Children = GetChilds();
	i_Item = 0;
	i_Children = Children.FCount-1;
	if (i_Children>=i_Item) {
		i_Children = i_Children+1;
		do {
			El = Children.FItems[i_Item];
			if (El.get_NodeType()==ElementNode) {
				Result = El.AsElement();
				// Stops at the first match, so later top-level elements are ignored.
				break;
			} 
			++i_Item;
			--i_Children;
		}
		while (!(i_Children==0));
	} 
	return  Result;
}
/// <summary>
/// The target name is turned into an ID through the name table; the ID overload below skips that
/// lookup.
/// </summary>
protected internal ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction CreateProcessingInstruction(
	string aTarget, 
	string aData
	)
{
	return new ZALNETOR.Vcl.LMDXML.TLMDXmlProcessingInstruction(FNames,FNames.GetID(aTarget),aData) as ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction;
}
ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.CreateProcessingInstruction(System.String aTarget,System.String aData)
{
	return CreateProcessingInstruction(aTarget,aData);
}
protected internal ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction CreateProcessingInstruction(
	int aTargetID, 
	string aData
	)
{
	return new ZALNETOR.Vcl.LMDXML.TLMDXmlProcessingInstruction(FNames,aTargetID,aData) as ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction;
}
ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.CreateProcessingInstruction(System.Int32 aTargetID,System.String aData)
{
	return CreateProcessingInstruction(aTargetID,aData);
}
/// <summary>
/// Dispatches on content: input that the binary-format check accepts goes to LoadBinaryXML, and any
/// other string is parsed as XML text. Children and attributes are removed before parsing starts,
/// so if ParseXML throws, the earlier content is already gone.
/// </summary>
protected internal void LoadXML(
	string aXML
	)
{
	if (ZALNETOR.Vcl.LMDXML.Unit.ZALNETORXmlIsInBinaryFormat(aXML)) {
		LoadBinaryXML(aXML);
	} else {
		RemoveAllChilds();
		RemoveAllAttrs();
		// The string source is freed in the finally block whether or not parsing succeeds.
		ZALNETOR.Vcl.LMDXML.TLMDXmlStrSource str_source = new ZALNETOR.Vcl.LMDXML.TLMDXmlStrSource(aXML);
		try {
			// FPreserveWhiteSpace is read at this moment, so it must be set before LoadXML is
			// called to affect the result.
			GetChilds().ParseXML(str_source,FNames,FPreserveWhiteSpace);
		}
		finally {
			str_source.Free();
		}
	} 
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.LoadXML(System.String aXML)
{
	LoadXML(aXML);
}
/// <summary>
/// Opens the named file as a TFileStream and hands it to the stream overload of Load. The stream is
/// freed even when loading throws.
/// </summary>
protected internal void Load(
	string aFileName
	)
{
	Borland.Vcl.Classes.TFileStream fs = new Borland.Vcl.Classes.TFileStream(aFileName,0,32);
	{
		try {
			Load(fs);
		}
		finally {
			fs.Free();
		}
	}
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.Load(System.String aFileName)
{
	Load(aFileName);
}
/// <summary>
/// Looks up a resource named aName of type aType in the module's own instance. Its bytes are copied
/// into a managed buffer, written to a string stream, and the resulting DataString is loaded
/// through LoadXML, so binary-format resources are detected the same way as strings.
/// </summary>
protected internal void LoadResource(
	string aType, 
	string aName
	)
{
	int hResource = Borland.Vcl.Windows.Unit.FindResource(Borland.Vcl.WinUtils.Unit.HInstance(),aName,aType);
	System.UInt32 lpResourceSize;
	int ResGlobMemoryBlock;
	Borland.Vcl.Classes.TStringStream resource_stream;
	System.IntPtr lpResData;
	System.Byte[] buffer=null;
	// A missing resource, a failed load, a zero size or a null lock pointer each make the method
	// return silently, leaving the current content untouched.
	if (hResource!=0) {
		ResGlobMemoryBlock = Borland.Vcl.Windows.Unit.LoadResource(Borland.Vcl.WinUtils.Unit.HInstance(),hResource);
		lpResourceSize = Borland.Vcl.Windows.Unit.SizeofResource(Borland.Vcl.WinUtils.Unit.HInstance(),hResource);
		if (ResGlobMemoryBlock!=0&&lpResourceSize!=0) {
			lpResData = Borland.Vcl.Windows.Unit.LockResource(ResGlobMemoryBlock);
			if (lpResData!=System.IntPtr.Zero) {
				resource_stream = new Borland.Vcl.Classes.TStringStream("");
				{
					try {
						// The buffer is sized exactly to the resource, and the size is cast to int
						// for both the copy and the write.
						buffer = new System.Byte[lpResourceSize];
						System.Runtime.InteropServices.Marshal.Copy(lpResData,buffer,0,(int)lpResourceSize);
						resource_stream.WriteBuffer(buffer,(int)lpResourceSize);
						LoadXML(resource_stream.DataString);
					}
					finally {
						resource_stream.Free();
					}
				}
			} 
		} 
	} 
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.LoadResource(System.String aType,System.String aName)
{
	LoadResource(aType,aName);
}
/// <summary>
/// Creates the named file as a TFileStream and passes it to the stream overload of Save, freeing it
/// afterwards even on failure.
/// </summary>
protected internal void Save(
	string aFileName
	)
{
	Borland.Vcl.Classes.TFileStream fs = new Borland.Vcl.Classes.TFileStream(aFileName,65535,32);
	{
		try {
			Save(fs);
		}
		finally {
			fs.Free();
		}
	}
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.Save(System.String aFileName)
{
	Save(aFileName);
}
/// <summary>
/// Writes the name table first and the node tree second through one stream writer. LoadBinaryXML
/// reads them in the same order, so the two sequences must change together.
/// </summary>
protected internal void SaveBinary(
	Borland.Vcl.Classes.TStream aStream, 
	uint anOptions
	)
{
	ZALNETOR.Vcl.LMDXML.TLMDBinXmlWriter Writer = new ZALNETOR.Vcl.LMDXML.TLMDStmXmlWriter(aStream,anOptions,65536);
	{
		try {
			FNames.SaveBinXml(Writer);
			SaveBinXml(Writer);
		}
		finally {
			Writer.Free();
		}
	}
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.SaveBinary(Borland.Vcl.Classes.TStream aStream,System.UInt32 anOptions)
{
	SaveBinary(aStream,anOptions);
}
/// <summary>
/// File variant: creates the file, forwards to the stream overload with the same options, and frees
/// the file stream in a finally block.
/// </summary>
protected internal void SaveBinary(
	string aFileName, 
	uint anOptions
	)
{
	Borland.Vcl.Classes.TFileStream fs = new Borland.Vcl.Classes.TFileStream(aFileName,65535,32);
	{
		try {
			SaveBinary(fs,anOptions);
		}
		finally {
			fs.Free();
		}
	}
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.SaveBinary(System.String aFileName,System.UInt32 anOptions)
{
	SaveBinary(aFileName,anOptions);
}
/// <summary>
/// Produces the binary form as a string, using the same table-then-tree order as SaveBinary. FData
/// is read only after FlushBuf, and the writer is freed whether or not writing throws.
/// </summary>
protected internal string get_BinaryXML() {
	System.String Result=default(System.String);
	ZALNETOR.Vcl.LMDXML.TLMDStrXmlWriter Writer = new ZALNETOR.Vcl.LMDXML.TLMDStrXmlWriter(0,65536);
	{
		try {
			FNames.SaveBinXml(Writer);
			SaveBinXml(Writer);
			Writer.FlushBuf();
			Result = Writer.FData;
		}
		finally {
			Writer.Free();
		}
	}
	return  Result;
}
/// <summary>
/// Clears children and attributes, then replaces FNames with a fresh name table and fills it from
/// the reader. Nodes are read only after that, so their decoded name IDs refer to the new table.
/// </summary>
protected internal void LoadBinaryXML(
	string aXML
	)
{
	RemoveAllChilds();
	RemoveAllAttrs();
	ZALNETOR.Vcl.LMDXML.TLMDStrXmlReader Reader = new ZALNETOR.Vcl.LMDXML.TLMDStrXmlReader(aXML);
	{
		try {
			// The new table is built from fixed constructor arguments rather than from
			// FCaseSensitive, and the previous FNames reference is dropped.
			FNames = new ZALNETOR.Vcl.LMDXML.TLMDXmlNameTable(4096,true);
			FNames.LoadBinXml(Reader);
			LoadBinXml(Reader);
		}
		finally {
			Reader.Free();
		}
	}
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlDocument.LoadBinaryXML(System.String aXML)
{
	LoadBinaryXML(aXML);
}
/// <summary>
/// Starts the whitespace and case flags from the Unit-level defaults. FCaseSensitive is assigned
/// directly, so FNames.CaseSensitive is not updated here and keeps whatever the passed table
/// already holds.
/// </summary>
public TLMDXmlDocument (
	ZALNETOR.Vcl.LMDXML.TLMDXmlNameTable aNames
	)
	: base ( aNames )
{
FPreserveWhiteSpace = Unit.DefaultPreserveWhiteSpace;
FCaseSensitive = Unit.DefaulCaseSensitive;
}
/// <summary>
/// The members below delegate straight to TLMDXmlNode. The new-modifier versions hide the base
/// members, and the explicit interface implementations route ILMDXmlNode and ILMDXmlBase calls to
/// them.
/// </summary>
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNameTable get_NameTable() {
	return  base.get_NameTable();
}
protected internal new System.String get_NodeName() {
	return  base.get_NodeName();
}
/// <summary>
/// These overrides only call the base, keeping base behaviour for this node type.
/// </summary>
protected internal override int get_DataType() {
	return  base.get_DataType();
}
protected internal override System.Object get_TypedValue() {
	return  base.get_TypedValue();
}
protected internal override void set_TypedValue(
	object aValue
	)
{
	base.set_TypedValue(aValue);
}
/// <summary>
/// Only forwards to the base; the steps specific to copying a document are in the DoCloneNode
/// override above.
/// </summary>
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNode CloneNode(
	bool aDeep
	)
{
	return  base.CloneNode(aDeep);
}
/// <summary>
/// Explicit interface mapping makes calls through ILMDXmlNode land on this hiding member rather
/// than directly on the base.
/// </summary>
ZALNETOR.Vcl.LMDXML.ILMDXmlNode ZALNETOR.Vcl.LMDXML.ILMDXmlNode.CloneNode(System.Boolean aDeep)
{
	return CloneNode(aDeep);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNode get_ParentNode() {
	return  base.get_ParentNode();
}
protected internal override ZALNETOR.Vcl.LMDXML.ILMDXmlDocument get_OwnerDocument() {
	return  base.get_OwnerDocument();
}
protected internal override ZALNETOR.Vcl.LMDXML.ILMDXmlNodeList get_ChildNodes() {
	return  base.get_ChildNodes();
}
/// <summary>
/// Child-list editing forwards unchanged to the base; this class adds no rules about which node
/// types a document may hold.
/// </summary>
protected internal new void AppendChild(
	ZALNETOR.Vcl.LMDXML.ILMDXmlNode aChild
	)
{
	base.AppendChild(aChild);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AppendChild(ZALNETOR.Vcl.LMDXML.ILMDXmlNode aChild)
{
	AppendChild(aChild);
}
protected internal new void InsertBefore(
	ZALNETOR.Vcl.LMDXML.ILMDXmlNode aChild, 
	ZALNETOR.Vcl.LMDXML.ILMDXmlNode aBefore
	)
{
	base.InsertBefore(aChild,aBefore);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.InsertBefore(ZALNETOR.Vcl.LMDXML.ILMDXmlNode aChild,ZALNETOR.Vcl.LMDXML.ILMDXmlNode aBefore)
{
	InsertBefore(aChild,aBefore);
}
protected internal new void ReplaceChild(
	ZALNETOR.Vcl.LMDXML.ILMDXmlNode aNewChild, 
	ZALNETOR.Vcl.LMDXML.ILMDXmlNode anOldChild
	)
{
	base.ReplaceChild(aNewChild,anOldChild);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.ReplaceChild(ZALNETOR.Vcl.LMDXML.ILMDXmlNode aNewChild,ZALNETOR.Vcl.LMDXML.ILMDXmlNode anOldChild)
{
	ReplaceChild(aNewChild,anOldChild);
}
protected internal new void RemoveChild(
	ZALNETOR.Vcl.LMDXML.ILMDXmlNode aChild
	)
{
	base.RemoveChild(aChild);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.RemoveChild(ZALNETOR.Vcl.LMDXML.ILMDXmlNode aChild)
{
	RemoveChild(aChild);
}
/// <summary>
/// Append helpers come in ID and name pairs, and both overloads forward unchanged.
/// </summary>
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlElement AppendElement(
	int aNameID
	)
{
	return  base.AppendElement(aNameID);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlElement ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AppendElement(System.Int32 aNameID)
{
	return AppendElement(aNameID);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlElement AppendElement(
	string aName
	)
{
	return  base.AppendElement(aName);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlElement ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AppendElement(System.String aName)
{
	return AppendElement(aName);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlText AppendText(
	string aData
	)
{
	return  base.AppendText(aData);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlText ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AppendText(System.String aData)
{
	return AppendText(aData);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlCDATASection AppendCDATA(
	string aData
	)
{
	return  base.AppendCDATA(aData);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlCDATASection ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AppendCDATA(System.String aData)
{
	return AppendCDATA(aData);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlComment AppendComment(
	string aData
	)
{
	return  base.AppendComment(aData);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlComment ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AppendComment(System.String aData)
{
	return AppendComment(aData);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction AppendProcessingInstruction(
	int aTargetID, 
	string aData
	)
{
	return  base.AppendProcessingInstruction(aTargetID,aData);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AppendProcessingInstruction(System.Int32 aTargetID,System.String aData)
{
	return AppendProcessingInstruction(aTargetID,aData);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction AppendProcessingInstruction(
	string aTarget, 
	string aData
	)
{
	return  base.AppendProcessingInstruction(aTarget,aData);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AppendProcessingInstruction(System.String aTarget,System.String aData)
{
	return AppendProcessingInstruction(aTarget,aData);
}
/// <summary>
/// Child-text helpers forward to the base, passing the default argument through.
/// </summary>
protected internal new System.String GetChildText(
	string aName, 
	string aDefault
	)
{
	return  base.GetChildText(aName,aDefault);
}
System.String ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetChildText(System.String aName,System.String aDefault)
{
	return GetChildText(aName,aDefault);
}
protected internal new System.String GetChildText(
	int aNameID, 
	string aDefault
	)
{
	return  base.GetChildText(aNameID,aDefault);
}
System.String ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetChildText(System.Int32 aNameID,System.String aDefault)
{
	return GetChildText(aNameID,aDefault);
}
protected internal new void SetChildText(
	string aName, 
	string aValue
	)
{
	base.SetChildText(aName,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetChildText(System.String aName,System.String aValue)
{
	SetChildText(aName,aValue);
}
protected internal new void SetChildText(
	int aNameID, 
	string aValue
	)
{
	base.SetChildText(aNameID,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetChildText(System.Int32 aNameID,System.String aValue)
{
	SetChildText(aNameID,aValue);
}
/// <summary>
/// NeedChild and EnsureChild each have ID and name overloads, all forwarded unchanged.
/// </summary>
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNode NeedChild(
	int aNameID
	)
{
	return  base.NeedChild(aNameID);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlNode ZALNETOR.Vcl.LMDXML.ILMDXmlNode.NeedChild(System.Int32 aNameID)
{
	return NeedChild(aNameID);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNode NeedChild(
	string aName
	)
{
	return  base.NeedChild(aName);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlNode ZALNETOR.Vcl.LMDXML.ILMDXmlNode.NeedChild(System.String aName)
{
	return NeedChild(aName);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNode EnsureChild(
	int aNameID
	)
{
	return  base.EnsureChild(aNameID);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlNode ZALNETOR.Vcl.LMDXML.ILMDXmlNode.EnsureChild(System.Int32 aNameID)
{
	return EnsureChild(aNameID);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNode EnsureChild(
	string aName
	)
{
	return  base.EnsureChild(aName);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlNode ZALNETOR.Vcl.LMDXML.ILMDXmlNode.EnsureChild(System.String aName)
{
	return EnsureChild(aName);
}
/// <summary>
/// LoadXML and LoadBinaryXML call this member to empty the document before loading.
/// </summary>
protected internal new void RemoveAllChilds() {
	base.RemoveAllChilds();
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.RemoveAllChilds()
{
	RemoveAllChilds();
}
/// <summary>
/// Query members pass the expression string to the base unchanged.
/// </summary>
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNodeList SelectNodes(
	string anExpression
	)
{
	return  base.SelectNodes(anExpression);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlNodeList ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SelectNodes(System.String anExpression)
{
	return SelectNodes(anExpression);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNode SelectSingleNode(
	string anExpression
	)
{
	return  base.SelectSingleNode(anExpression);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlNode ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SelectSingleNode(System.String anExpression)
{
	return SelectSingleNode(anExpression);
}
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlElement FindElement(
	string anElementName, 
	string anAttrName, 
	object anAttrValue
	)
{
	return  base.FindElement(anElementName,anAttrName,anAttrValue);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlElement ZALNETOR.Vcl.LMDXML.ILMDXmlNode.FindElement(System.String anElementName,System.String anAttrName,System.Object anAttrValue)
{
	return FindElement(anElementName,anAttrName,anAttrValue);
}
/// <summary>
/// get_AttrCount and get_AttrNames have no explicit interface forwarder in this class, unlike most
/// attribute members.
/// </summary>
protected internal new int get_AttrCount() {
	return  base.get_AttrCount();
}
protected internal new int get_AttrNameIDs(
	int anIndex
	)
{
	return  base.get_AttrNameIDs(anIndex);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.get_AttrNameIDs(System.Int32 anIndex)
{
	return get_AttrNameIDs(anIndex);
}
protected internal new System.String get_AttrNames(
	int anIndex
	)
{
	return  base.get_AttrNames(anIndex);
}
protected internal new void RemoveAttr(
	string aName
	)
{
	base.RemoveAttr(aName);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.RemoveAttr(System.String aName)
{
	RemoveAttr(aName);
}
protected internal new void RemoveAttr(
	int aNameID
	)
{
	base.RemoveAttr(aNameID);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.RemoveAttr(System.Int32 aNameID)
{
	RemoveAttr(aNameID);
}
/// <summary>
/// Called by LoadXML and LoadBinaryXML, which clear attributes along with children.
/// </summary>
protected internal new void RemoveAllAttrs() {
	base.RemoveAllAttrs();
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.RemoveAllAttrs()
{
	RemoveAllAttrs();
}
protected internal new bool AttrExists(
	int aNameID
	)
{
	return  base.AttrExists(aNameID);
}
bool ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AttrExists(System.Int32 aNameID)
{
	return AttrExists(aNameID);
}
protected internal new bool AttrExists(
	string aName
	)
{
	return  base.AttrExists(aName);
}
bool ZALNETOR.Vcl.LMDXML.ILMDXmlNode.AttrExists(System.String aName)
{
	return AttrExists(aName);
}
protected internal new int GetAttrType(
	int aNameID
	)
{
	return  base.GetAttrType(aNameID);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetAttrType(System.Int32 aNameID)
{
	return GetAttrType(aNameID);
}
protected internal new int GetAttrType(
	string aName
	)
{
	return  base.GetAttrType(aName);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetAttrType(System.String aName)
{
	return GetAttrType(aName);
}
/// <summary>
/// Typed attribute accessors all follow one pattern: an ID overload and a name overload, each with
/// an explicit interface forwarder, each calling the base with its arguments unchanged.
/// </summary>
protected internal new System.Object GetVarAttr(
	int aNameID, 
	object aDefault
	)
{
	return  base.GetVarAttr(aNameID,aDefault);
}
System.Object ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetVarAttr(System.Int32 aNameID,System.Object aDefault)
{
	return GetVarAttr(aNameID,aDefault);
}
protected internal new System.Object GetVarAttr(
	string aName, 
	object aDefault
	)
{
	return  base.GetVarAttr(aName,aDefault);
}
System.Object ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetVarAttr(System.String aName,System.Object aDefault)
{
	return GetVarAttr(aName,aDefault);
}
protected internal new void SetVarAttr(
	int aNameID, 
	object aValue
	)
{
	base.SetVarAttr(aNameID,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetVarAttr(System.Int32 aNameID,System.Object aValue)
{
	SetVarAttr(aNameID,aValue);
}
protected internal new void SetVarAttr(
	string aName, 
	object aValue
	)
{
	base.SetVarAttr(aName,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetVarAttr(System.String aName,System.Object aValue)
{
	SetVarAttr(aName,aValue);
}
protected internal new System.String NeedAttr(
	int aNameID
	)
{
	return  base.NeedAttr(aNameID);
}
System.String ZALNETOR.Vcl.LMDXML.ILMDXmlNode.NeedAttr(System.Int32 aNameID)
{
	return NeedAttr(aNameID);
}
protected internal new System.String NeedAttr(
	string aName
	)
{
	return  base.NeedAttr(aName);
}
System.String ZALNETOR.Vcl.LMDXML.ILMDXmlNode.NeedAttr(System.String aName)
{
	return NeedAttr(aName);
}
protected internal new System.String GetAttr(
	int aNameID, 
	string aDefault
	)
{
	return  base.GetAttr(aNameID,aDefault);
}
System.String ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetAttr(System.Int32 aNameID,System.String aDefault)
{
	return GetAttr(aNameID,aDefault);
}
protected internal new System.String GetAttr(
	string aName, 
	string aDefault
	)
{
	return  base.GetAttr(aName,aDefault);
}
System.String ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetAttr(System.String aName,System.String aDefault)
{
	return GetAttr(aName,aDefault);
}
protected internal new void SetAttr(
	int aNameID, 
	string aValue
	)
{
	base.SetAttr(aNameID,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetAttr(System.Int32 aNameID,System.String aValue)
{
	SetAttr(aNameID,aValue);
}
protected internal new void SetAttr(
	string aName, 
	string aValue
	)
{
	base.SetAttr(aName,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetAttr(System.String aName,System.String aValue)
{
	SetAttr(aName,aValue);
}
protected internal new bool GetBoolAttr(
	int aNameID, 
	bool aDefault
	)
{
	return  base.GetBoolAttr(aNameID,aDefault);
}
bool ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetBoolAttr(System.Int32 aNameID,System.Boolean aDefault)
{
	return GetBoolAttr(aNameID,aDefault);
}
protected internal new bool GetBoolAttr(
	string aName, 
	bool aDefault
	)
{
	return  base.GetBoolAttr(aName,aDefault);
}
bool ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetBoolAttr(System.String aName,System.Boolean aDefault)
{
	return GetBoolAttr(aName,aDefault);
}
protected internal new void SetBoolAttr(
	int aNameID, 
	bool aValue
	)
{
	base.SetBoolAttr(aNameID,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetBoolAttr(System.Int32 aNameID,System.Boolean aValue)
{
	SetBoolAttr(aNameID,aValue);
}
protected internal new void SetBoolAttr(
	string aName, 
	bool aValue
	)
{
	base.SetBoolAttr(aName,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetBoolAttr(System.String aName,System.Boolean aValue)
{
	SetBoolAttr(aName,aValue);
}
protected internal new int GetIntAttr(
	int aNameID, 
	int aDefault
	)
{
	return  base.GetIntAttr(aNameID,aDefault);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetIntAttr(System.Int32 aNameID,System.Int32 aDefault)
{
	return GetIntAttr(aNameID,aDefault);
}
protected internal new int GetIntAttr(
	string aName, 
	int aDefault
	)
{
	return  base.GetIntAttr(aName,aDefault);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetIntAttr(System.String aName,System.Int32 aDefault)
{
	return GetIntAttr(aName,aDefault);
}
protected internal new void SetIntAttr(
	int aNameID, 
	int aValue
	)
{
	base.SetIntAttr(aNameID,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetIntAttr(System.Int32 aNameID,System.Int32 aValue)
{
	SetIntAttr(aNameID,aValue);
}
protected internal new void SetIntAttr(
	string aName, 
	int aValue
	)
{
	base.SetIntAttr(aName,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetIntAttr(System.String aName,System.Int32 aValue)
{
	SetIntAttr(aName,aValue);
}
protected internal new Borland.Delphi.System.TDateTime GetDateTimeAttr(
	int aNameID, 
	Borland.Delphi.System.TDateTime aDefault
	)
{
	return  base.GetDateTimeAttr(aNameID,aDefault);
}
Borland.Delphi.System.TDateTime ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetDateTimeAttr(System.Int32 aNameID,Borland.Delphi.System.TDateTime aDefault)
{
	return GetDateTimeAttr(aNameID,aDefault);
}
protected internal new Borland.Delphi.System.TDateTime GetDateTimeAttr(
	string aName, 
	Borland.Delphi.System.TDateTime aDefault
	)
{
	return  base.GetDateTimeAttr(aName,aDefault);
}
Borland.Delphi.System.TDateTime ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetDateTimeAttr(System.String aName,Borland.Delphi.System.TDateTime aDefault)
{
	return GetDateTimeAttr(aName,aDefault);
}
protected internal new void SetDateTimeAttr(
	int aNameID, 
	Borland.Delphi.System.TDateTime aValue
	)
{
	base.SetDateTimeAttr(aNameID,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetDateTimeAttr(System.Int32 aNameID,Borland.Delphi.System.TDateTime aValue)
{
	SetDateTimeAttr(aNameID,aValue);
}
protected internal new void SetDateTimeAttr(
	string aName, 
	Borland.Delphi.System.TDateTime aValue
	)
{
	base.SetDateTimeAttr(aName,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetDateTimeAttr(System.String aName,Borland.Delphi.System.TDateTime aValue)
{
	SetDateTimeAttr(aName,aValue);
}
protected internal new double GetFloatAttr(
	int aNameID, 
	double aDefault
	)
{
	return  base.GetFloatAttr(aNameID,aDefault);
}
double ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetFloatAttr(System.Int32 aNameID,System.Double aDefault)
{
	return GetFloatAttr(aNameID,aDefault);
}
protected internal new double GetFloatAttr(
	string aName, 
	double aDefault
	)
{
	return  base.GetFloatAttr(aName,aDefault);
}
double ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetFloatAttr(System.String aName,System.Double aDefault)
{
	return GetFloatAttr(aName,aDefault);
}
protected internal new void SetFloatAttr(
	int aNameID, 
	double aValue
	)
{
	base.SetFloatAttr(aNameID,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetFloatAttr(System.Int32 aNameID,System.Double aValue)
{
	SetFloatAttr(aNameID,aValue);
}
protected internal new void SetFloatAttr(
	string aName, 
	double aValue
	)
{
	base.SetFloatAttr(aName,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetFloatAttr(System.String aName,System.Double aValue)
{
	SetFloatAttr(aName,aValue);
}
/// <summary>
/// Hex getters list the name overload before the ID overload; either way the behaviour is only the
/// base call.
/// </summary>
protected internal new int GetHexAttr(
	string aName, 
	int aDefault
	)
{
	return  base.GetHexAttr(aName,aDefault);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetHexAttr(System.String aName,System.Int32 aDefault)
{
	return GetHexAttr(aName,aDefault);
}
protected internal new int GetHexAttr(
	int aNameID, 
	int aDefault
	)
{
	return  base.GetHexAttr(aNameID,aDefault);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetHexAttr(System.Int32 aNameID,System.Int32 aDefault)
{
	return GetHexAttr(aNameID,aDefault);
}
/// <summary>
/// aDigits is passed to the base together with the value.
/// </summary>
protected internal new void SetHexAttr(
	string aName, 
	int aValue, 
	int aDigits
	)
{
	base.SetHexAttr(aName,aValue,aDigits);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetHexAttr(System.String aName,System.Int32 aValue,System.Int32 aDigits)
{
	SetHexAttr(aName,aValue,aDigits);
}
protected internal new void SetHexAttr(
	int aNameID, 
	int aValue, 
	int aDigits
	)
{
	base.SetHexAttr(aNameID,aValue,aDigits);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.SetHexAttr(System.Int32 aNameID,System.Int32 aValue,System.Int32 aDigits)
{
	SetHexAttr(aNameID,aValue,aDigits);
}
protected internal new int GetEnumAttr(
	string aName, 
	string[] aValues, 
	int aDefault
	)
{
	return  base.GetEnumAttr(aName,aValues,aDefault);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetEnumAttr(System.String aName,System.String[] aValues,System.Int32 aDefault)
{
	return GetEnumAttr(aName,aValues,aDefault);
}
protected internal new int GetEnumAttr(
	int aNameID, 
	string[] aValues, 
	int aDefault
	)
{
	return  base.GetEnumAttr(aNameID,aValues,aDefault);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetEnumAttr(System.Int32 aNameID,System.String[] aValues,System.Int32 aDefault)
{
	return GetEnumAttr(aNameID,aValues,aDefault);
}
/// <summary>
/// params lets callers list the allowed values inline, while the interface forwarder passes them as
/// an array.
/// </summary>
protected internal new int NeedEnumAttr(
	string aName, 
	params string[] aValues
	)
{
	return  base.NeedEnumAttr(aName,aValues);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.NeedEnumAttr(System.String aName,System.String[] aValues)
{
	return NeedEnumAttr(aName,aValues);
}
protected internal new int NeedEnumAttr(
	int aNameID, 
	params string[] aValues
	)
{
	return  base.NeedEnumAttr(aNameID,aValues);
}
int ZALNETOR.Vcl.LMDXML.ILMDXmlNode.NeedEnumAttr(System.Int32 aNameID,System.String[] aValues)
{
	return NeedEnumAttr(aNameID,aValues);
}
/// <summary>
/// Name-keyed value access, forwarded to the base.
/// </summary>
protected internal new System.Object get_Values(
	string aName
	)
{
	return  base.get_Values(aName);
}
System.Object ZALNETOR.Vcl.LMDXML.ILMDXmlNode.get_Values(System.String aName)
{
	return get_Values(aName);
}
protected internal new void set_Values(
	string aName, 
	object aValue
	)
{
	base.set_Values(aName,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.set_Values(System.String aName,System.Object aValue)
{
	set_Values(aName,aValue);
}
/// <summary>
/// Index-based attribute value access, forwarded to the base.
/// </summary>
protected internal new System.String get_AttrValues(
	int anIndex
	)
{
	return  base.get_AttrValues(anIndex);
}
System.String ZALNETOR.Vcl.LMDXML.ILMDXmlNode.get_AttrValues(System.Int32 anIndex)
{
	return get_AttrValues(anIndex);
}
protected internal new void set_AttrValues(
	int anIndex, 
	string aValue
	)
{
	base.set_AttrValues(anIndex,aValue);
}
void ZALNETOR.Vcl.LMDXML.ILMDXmlNode.set_AttrValues(System.Int32 anIndex,System.String aValue)
{
	set_AttrValues(anIndex,aValue);
}
/// <summary>
/// These conversion overrides only call the base implementations.
/// </summary>
protected internal override ZALNETOR.Vcl.LMDXML.ILMDXmlElement AsElement() {
	return  base.AsElement();
}
protected internal override ZALNETOR.Vcl.LMDXML.ILMDXmlText AsText() {
	return  base.AsText();
}
protected internal override ZALNETOR.Vcl.LMDXML.ILMDXmlCDATASection AsCDATASection() {
	return  base.AsCDATASection();
}
protected internal override ZALNETOR.Vcl.LMDXML.ILMDXmlComment AsComment() {
	return  base.AsComment();
}
protected internal override ZALNETOR.Vcl.LMDXML.ILMDXmlProcessingInstruction AsProcessingInstruction() {
	return  base.AsProcessingInstruction();
}
/// <summary>
/// Passes the tag name to the base search unchanged.
/// </summary>
protected internal new ZALNETOR.Vcl.LMDXML.ILMDXmlNodeList GetElementsByTagName(
	string ATagName
	)
{
	return  base.GetElementsByTagName(ATagName);
}
ZALNETOR.Vcl.LMDXML.ILMDXmlNodeList ZALNETOR.Vcl.LMDXML.ILMDXmlNode.GetElementsByTagName(System.String ATagName)
{
	return GetElementsByTagName(ATagName);
}
/// <summary>
/// GetObject is the only ILMDXmlBase member mapped explicitly in this class.
/// </summary>
protected internal new System.Object GetObject() {
	return  base.GetObject();
}
System.Object ZALNETOR.Vcl.LMDXML.ILMDXmlBase.GetObject()
{
	return GetObject();
}
}
}
