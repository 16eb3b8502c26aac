/*
 * Represents a CDATA section node in the LMD XML tree. It supplies the node's name ID from the
 * shared name table, the type code 4, its XML text through Unit.GenCDATAXML, and a copy made from
 * the name table and data string. Every other member hides or overrides a base member and only
 * calls it. Most hiding members are paired with an explicit ILMDXmlNode or ILMDXmlBase
 * implementation that calls the hiding member. A call through an interface therefore runs from the
 * interface slot to the hiding member and then to the base class, so behaviour stays the base
 * class's except where a value is CDATA-specific.
 */
using System.Runtime.InteropServices;
using Borland.Vcl.Variants;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.LMDXML
{
    internal partial class TLMDXmlCDATASection : TLMDXmlCharacterData, ILMDXmlCDATASection, ILMDXmlNode, ILMDXmlBase,
        ILMDXmlCharacterData
    {

        /// <summary>
        /// Reads FXmlCDATASectionNameID from the FNames name table instead of keeping a per-node
        /// value, so every CDATA node built on the same TLMDXmlNameTable reports the same ID.
        /// </summary>
        protected internal override int get_NodeNameID()
        {
            return FNames.FXmlCDATASectionNameID;
        }

        /// <summary>
        /// Returns the fixed code 4 for every instance, the number the W3C DOM assigns to CDATA
        /// section nodes; callers that branch on node type use it to recognise this class.
        /// </summary>
        protected internal override int get_NodeType()
        {
            return 4;
        }

        /// <summary>
        /// Builds the serialized text on each call by handing the current FData to
        /// Unit.GenCDATAXML; nothing is cached, so the output follows whatever FData holds at the
        /// moment of the call.
        /// </summary>
        protected internal override string get_XML()
        {
            return Unit.GenCDATAXML(FData);
        }

        /// <summary>
        /// The class lists ILMDXmlCDATASection among its interfaces, so this as-cast always
        /// succeeds and returns the node itself, never null; the other As* overrides further down
        /// defer to the base instead.
        /// </summary>
        protected internal override ILMDXmlCDATASection AsCDATASection()
        {
            return this as ILMDXmlCDATASection;
        }

        /// <summary>
        /// Creates a fresh node from the same name table and data string; aDeep is not read, so
        /// shallow and deep requests give the same result. Sharing the immutable string cannot let
        /// one node's text edits show in the other.
        /// </summary>
        internal override ILMDXmlNode DoCloneNode(bool aDeep)
        {
            return new TLMDXmlCDATASection(FNames, FData) as ILMDXmlNode;
        }

        /// <summary>
        /// Hands the name table and initial data straight to the character-data base constructor;
        /// no CDATA-specific state is set here, and empty or null aData is left to the base to
        /// handle.
        /// </summary>
        public TLMDXmlCDATASection(TLMDXmlNameTable aNames, [In] string aData)
            : base(aNames, aData)
        {
        }

        /// <summary>
        /// Hides the base GetObject with the same signature and returns its result unchanged, so
        /// the node's object identity comes from the base class.
        /// </summary>
        protected internal new object GetObject()
        {
            return base.GetObject();
        }

        /// <summary>
        /// Explicit ILMDXmlBase mapping: a caller holding the node as ILMDXmlBase lands here and is
        /// sent on to the hiding GetObject and from there to the base.
        /// </summary>
        object ILMDXmlBase.GetObject()
        {
            return GetObject();
        }

        /// <summary>
        /// Returns the base name table unchanged; no explicit interface mapping for it is declared
        /// in this class, so only callers using the class type reach this hiding member.
        /// </summary>
        protected internal new ILMDXmlNameTable get_NameTable()
        {
            return base.get_NameTable();
        }

        /// <summary>
        /// Returns the base node name unchanged; the CDATA-specific naming input this class
        /// provides is the ID from get_NodeNameID, not this member.
        /// </summary>
        protected internal new string get_NodeName()
        {
            return base.get_NodeName();
        }

        /// <summary>
        /// Overrides only to call the base, keeping the virtual slot in this class while text reads
        /// stay with TLMDXmlCharacterData.
        /// </summary>
        protected internal override string get_Text()
        {
            return base.get_Text();
        }

        /// <summary>
        /// Text writes go straight to the base; nothing checks aValue at this level, so empty or
        /// null text is handled only as the base handles it.
        /// </summary>
        protected internal override void set_Text([In] string aValue)
        {
            base.set_Text(aValue);
        }

        /// <summary>
        /// Data type comes from the base; this class adds no CDATA-specific type code of its own
        /// beyond get_NodeType.
        /// </summary>
        protected internal override int get_DataType()
        {
            return base.get_DataType();
        }

        /// <summary>
        /// Typed reads are answered by the base, so any conversion from the stored data happens
        /// there.
        /// </summary>
        protected internal override object get_TypedValue()
        {
            return base.get_TypedValue();
        }

        /// <summary>
        /// The variant aValue is passed to the base without conversion or checks here.
        /// </summary>
        protected internal override void set_TypedValue([In] [Variant] object aValue)
        {
            base.set_TypedValue(aValue);
        }

        /// <summary>
        /// Hides the base CloneNode and hands aDeep over unchanged; what this class adds to copying
        /// lives in the DoCloneNode override above.
        /// </summary>
        protected internal new ILMDXmlNode CloneNode(bool aDeep)
        {
            return base.CloneNode(aDeep);
        }

        /// <summary>
        /// Explicit ILMDXmlNode mapping, so cloning through the interface follows the same path as
        /// a direct call.
        /// </summary>
        ILMDXmlNode ILMDXmlNode.CloneNode(bool aDeep)
        {
            return CloneNode(aDeep);
        }

        /// <summary>
        /// Parent lookup is left entirely to the base; this class stores no parent reference
        /// itself.
        /// </summary>
        protected internal new ILMDXmlNode get_ParentNode()
        {
            return base.get_ParentNode();
        }

        /// <summary>
        /// Owner document comes from the base, since the node keeps only the name table and data
        /// given to its constructor.
        /// </summary>
        protected internal override ILMDXmlDocument get_OwnerDocument()
        {
            return base.get_OwnerDocument();
        }

        /// <summary>
        /// Child list is whatever the base returns; this class keeps no child collection of its
        /// own.
        /// </summary>
        protected internal override ILMDXmlNodeList get_ChildNodes()
        {
            return base.get_ChildNodes();
        }

        /// <summary>
        /// Hides the base AppendChild; the child is handed over unchanged, so any rule about which
        /// children a CDATA node accepts is decided by the base.
        /// </summary>
        protected internal new void AppendChild([In] ILMDXmlNode aChild)
        {
            base.AppendChild(aChild);
        }

        /// <summary>
        /// Explicit ILMDXmlNode mapping that routes interface callers to the hiding AppendChild
        /// above.
        /// </summary>
        void ILMDXmlNode.AppendChild(ILMDXmlNode aChild)
        {
            AppendChild(aChild);
        }

        /// <summary>
        /// Arguments keep their order on the way to the base: aChild is the node to insert and
        /// aBefore its reference sibling.
        /// </summary>
        protected internal new void InsertBefore([In] ILMDXmlNode aChild, [In] ILMDXmlNode aBefore)
        {
            base.InsertBefore(aChild, aBefore);
        }

        void ILMDXmlNode.InsertBefore(ILMDXmlNode aChild, ILMDXmlNode aBefore)
        {
            InsertBefore(aChild, aBefore);
        }

        /// <summary>
        /// The new child comes first and the old one second, exactly as the base expects; swapping
        /// them here would replace the wrong node.
        /// </summary>
        protected internal new void ReplaceChild([In] ILMDXmlNode aNewChild, [In] ILMDXmlNode anOldChild)
        {
            base.ReplaceChild(aNewChild, anOldChild);
        }

        void ILMDXmlNode.ReplaceChild(ILMDXmlNode aNewChild, ILMDXmlNode anOldChild)
        {
            ReplaceChild(aNewChild, anOldChild);
        }

        /// <summary>
        /// Removal is passed to the base unchanged; what happens when aChild is not a child of this
        /// node is decided there.
        /// </summary>
        protected internal new void RemoveChild([In] ILMDXmlNode aChild)
        {
            base.RemoveChild(aChild);
        }

        void ILMDXmlNode.RemoveChild(ILMDXmlNode aChild)
        {
            RemoveChild(aChild);
        }

        /// <summary>
        /// Appends by name-table ID; overload resolution picks this version for an int argument,
        /// e.g. AppendElement(5), and the string version below for AppendElement("item").
        /// </summary>
        protected internal new ILMDXmlElement AppendElement(int aNameID)
        {
            return base.AppendElement(aNameID);
        }

        ILMDXmlElement ILMDXmlNode.AppendElement(int aNameID)
        {
            return AppendElement(aNameID);
        }

        /// <summary>
        /// Appends by element name; the string goes to the base, which decides how it maps to a
        /// name ID.
        /// </summary>
        protected internal new ILMDXmlElement AppendElement([In] string aName)
        {
            return base.AppendElement(aName);
        }

        ILMDXmlElement ILMDXmlNode.AppendElement(string aName)
        {
            return AppendElement(aName);
        }

        /// <summary>
        /// Returns the base's new text child as ILMDXmlText; aData is passed without escaping or
        /// checks here.
        /// </summary>
        protected internal new ILMDXmlText AppendText([In] string aData)
        {
            return base.AppendText(aData);
        }

        ILMDXmlText ILMDXmlNode.AppendText(string aData)
        {
            return AppendText(aData);
        }

        /// <summary>
        /// Returns the base's new CDATA child; this class's own constructor is not called here, so
        /// creation is left to the base.
        /// </summary>
        protected internal new ILMDXmlCDATASection AppendCDATA([In] string aData)
        {
            return base.AppendCDATA(aData);
        }

        ILMDXmlCDATASection ILMDXmlNode.AppendCDATA(string aData)
        {
            return AppendCDATA(aData);
        }

        /// <summary>
        /// Comment children are created by the base from aData unchanged.
        /// </summary>
        protected internal new ILMDXmlComment AppendComment([In] string aData)
        {
            return base.AppendComment(aData);
        }

        ILMDXmlComment ILMDXmlNode.AppendComment(string aData)
        {
            return AppendComment(aData);
        }

        /// <summary>
        /// Processing-instruction target given as a name-table ID; the string-target overload below
        /// handles names.
        /// </summary>
        protected internal new ILMDXmlProcessingInstruction AppendProcessingInstruction(int aTargetID, [In] string aData)
        {
            return base.AppendProcessingInstruction(aTargetID, aData);
        }

        ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(int aTargetID, string aData)
        {
            return AppendProcessingInstruction(aTargetID, aData);
        }

        /// <summary>
        /// Same as the ID overload but with the target named by string; both go to the base with
        /// aData unchanged.
        /// </summary>
        protected internal new ILMDXmlProcessingInstruction AppendProcessingInstruction([In] string aTarget,
            [In] string aData)
        {
            return base.AppendProcessingInstruction(aTarget, aData);
        }

        ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(string aTarget, string aData)
        {
            return AppendProcessingInstruction(aTarget, aData);
        }

        /// <summary>
        /// aDefault carries a DefaultParameterValue of empty string; the value is passed to the
        /// base, which decides when the default is returned.
        /// </summary>
        protected internal new string GetChildText([In] string aName, [In] [DefaultParameterValue("")] string aDefault)
        {
            return base.GetChildText(aName, aDefault);
        }

        string ILMDXmlNode.GetChildText(string aName, string aDefault)
        {
            return GetChildText(aName, aDefault);
        }

        /// <summary>
        /// ID-based twin of the name-based GetChildText; choosing between them depends only on the
        /// argument's static type.
        /// </summary>
        protected internal new string GetChildText(int aNameID, [In] [DefaultParameterValue("")] string aDefault)
        {
            return base.GetChildText(aNameID, aDefault);
        }

        string ILMDXmlNode.GetChildText(int aNameID, string aDefault)
        {
            return GetChildText(aNameID, aDefault);
        }

        /// <summary>
        /// Child text writes by name go to the base; creating a missing child, if any, happens
        /// there.
        /// </summary>
        protected internal new void SetChildText([In] string aName, [In] string aValue)
        {
            base.SetChildText(aName, aValue);
        }

        void ILMDXmlNode.SetChildText(string aName, string aValue)
        {
            SetChildText(aName, aValue);
        }

        /// <summary>
        /// ID-based form of SetChildText with the same pass-through.
        /// </summary>
        protected internal new void SetChildText(int aNameID, [In] string aValue)
        {
            base.SetChildText(aNameID, aValue);
        }

        void ILMDXmlNode.SetChildText(int aNameID, string aValue)
        {
            SetChildText(aNameID, aValue);
        }

        /// <summary>
        /// NeedChild by ID returns the base result unchanged, including its behaviour when no such
        /// child exists.
        /// </summary>
        protected internal new ILMDXmlNode NeedChild(int aNameID)
        {
            return base.NeedChild(aNameID);
        }

        ILMDXmlNode ILMDXmlNode.NeedChild(int aNameID)
        {
            return NeedChild(aNameID);
        }

        /// <summary>
        /// Name-based NeedChild; the string is passed to the base as given.
        /// </summary>
        protected internal new ILMDXmlNode NeedChild([In] string aName)
        {
            return base.NeedChild(aName);
        }

        ILMDXmlNode ILMDXmlNode.NeedChild(string aName)
        {
            return NeedChild(aName);
        }

        /// <summary>
        /// EnsureChild by ID is forwarded so any child creation follows the base's rules.
        /// </summary>
        protected internal new ILMDXmlNode EnsureChild(int aNameID)
        {
            return base.EnsureChild(aNameID);
        }

        ILMDXmlNode ILMDXmlNode.EnsureChild(int aNameID)
        {
            return EnsureChild(aNameID);
        }

        /// <summary>
        /// Name-based EnsureChild forwarded the same way.
        /// </summary>
        protected internal new ILMDXmlNode EnsureChild([In] string aName)
        {
            return base.EnsureChild(aName);
        }

        ILMDXmlNode ILMDXmlNode.EnsureChild(string aName)
        {
            return EnsureChild(aName);
        }

        /// <summary>
        /// Clearing children is delegated to the base in one call.
        /// </summary>
        protected internal new void RemoveAllChilds()
        {
            base.RemoveAllChilds();
        }

        void ILMDXmlNode.RemoveAllChilds()
        {
            RemoveAllChilds();
        }

        /// <summary>
        /// The expression string reaches the base unparsed; syntax handling and errors come from
        /// the base's selection code.
        /// </summary>
        protected internal new ILMDXmlNodeList SelectNodes([In] string anExpression)
        {
            return base.SelectNodes(anExpression);
        }

        ILMDXmlNodeList ILMDXmlNode.SelectNodes(string anExpression)
        {
            return SelectNodes(anExpression);
        }

        /// <summary>
        /// Single-node selection shares the base's expression handling with SelectNodes.
        /// </summary>
        protected internal new ILMDXmlNode SelectSingleNode([In] string anExpression)
        {
            return base.SelectSingleNode(anExpression);
        }

        ILMDXmlNode ILMDXmlNode.SelectSingleNode(string anExpression)
        {
            return SelectSingleNode(anExpression);
        }

        /// <summary>
        /// Element name, attribute name and variant attribute value are passed in the same order;
        /// the value is not converted here.
        /// </summary>
        protected internal new ILMDXmlElement FindElement([In] string anElementName, [In] string anAttrName,
            [In] [Variant] object anAttrValue)
        {
            return base.FindElement(anElementName, anAttrName, anAttrValue);
        }

        ILMDXmlElement ILMDXmlNode.FindElement(string anElementName, string anAttrName, object anAttrValue)
        {
            return FindElement(anElementName, anAttrName, anAttrValue);
        }

        /// <summary>
        /// No explicit interface mapping is declared for this count, so only callers using the
        /// class type reach this hiding member.
        /// </summary>
        protected internal new int get_AttrCount()
        {
            return base.get_AttrCount();
        }

        /// <summary>
        /// Index-based ID lookup; the valid index range is whatever the base allows, since nothing
        /// is checked here.
        /// </summary>
        protected internal new int get_AttrNameIDs(int anIndex)
        {
            return base.get_AttrNameIDs(anIndex);
        }

        int ILMDXmlNode.get_AttrNameIDs(int anIndex)
        {
            return get_AttrNameIDs(anIndex);
        }

        /// <summary>
        /// Name lookup by index, with no explicit interface mapping in this class.
        /// </summary>
        protected internal new string get_AttrNames(int anIndex)
        {
            return base.get_AttrNames(anIndex);
        }

        /// <summary>
        /// Attribute removal by name passed to the base unchanged.
        /// </summary>
        protected internal new void RemoveAttr([In] string aName)
        {
            base.RemoveAttr(aName);
        }

        void ILMDXmlNode.RemoveAttr(string aName)
        {
            RemoveAttr(aName);
        }

        protected internal new void RemoveAttr(int aNameID)
        {
            base.RemoveAttr(aNameID);
        }

        void ILMDXmlNode.RemoveAttr(int aNameID)
        {
            RemoveAttr(aNameID);
        }

        /// <summary>
        /// Removes every attribute through the base in one call.
        /// </summary>
        protected internal new void RemoveAllAttrs()
        {
            base.RemoveAllAttrs();
        }

        void ILMDXmlNode.RemoveAllAttrs()
        {
            RemoveAllAttrs();
        }

        /// <summary>
        /// Existence test by ID; the result is the base's answer.
        /// </summary>
        protected internal new bool AttrExists(int aNameID)
        {
            return base.AttrExists(aNameID);
        }

        bool ILMDXmlNode.AttrExists(int aNameID)
        {
            return AttrExists(aNameID);
        }

        protected internal new bool AttrExists([In] string aName)
        {
            return base.AttrExists(aName);
        }

        bool ILMDXmlNode.AttrExists(string aName)
        {
            return AttrExists(aName);
        }

        /// <summary>
        /// Attribute type by ID comes from the base's stored information.
        /// </summary>
        protected internal new int GetAttrType(int aNameID)
        {
            return base.GetAttrType(aNameID);
        }

        int ILMDXmlNode.GetAttrType(int aNameID)
        {
            return GetAttrType(aNameID);
        }

        protected internal new int GetAttrType([In] string aName)
        {
            return base.GetAttrType(aName);
        }

        int ILMDXmlNode.GetAttrType(string aName)
        {
            return GetAttrType(aName);
        }

        /// <summary>
        /// Variant read by ID; aDefault is passed through so the base decides when it applies.
        /// </summary>
        protected internal new object GetVarAttr(int aNameID, [In] [Variant] object aDefault)
        {
            return base.GetVarAttr(aNameID, aDefault);
        }

        object ILMDXmlNode.GetVarAttr(int aNameID, object aDefault)
        {
            return GetVarAttr(aNameID, aDefault);
        }

        protected internal new object GetVarAttr([In] string aName, [In] [Variant] object aDefault)
        {
            return base.GetVarAttr(aName, aDefault);
        }

        object ILMDXmlNode.GetVarAttr(string aName, object aDefault)
        {
            return GetVarAttr(aName, aDefault);
        }

        /// <summary>
        /// Variant write by ID; the value is passed to the base without conversion.
        /// </summary>
        protected internal new void SetVarAttr(int aNameID, [In] [Variant] object aValue)
        {
            base.SetVarAttr(aNameID, aValue);
        }

        void ILMDXmlNode.SetVarAttr(int aNameID, object aValue)
        {
            SetVarAttr(aNameID, aValue);
        }

        protected internal new void SetVarAttr([In] string aName, [Variant] object aValue)
        {
            base.SetVarAttr(aName, aValue);
        }

        void ILMDXmlNode.SetVarAttr(string aName, object aValue)
        {
            SetVarAttr(aName, aValue);
        }

        /// <summary>
        /// NeedAttr by ID returns the base result, including its behaviour for a missing attribute.
        /// </summary>
        protected internal new string NeedAttr(int aNameID)
        {
            return base.NeedAttr(aNameID);
        }

        string ILMDXmlNode.NeedAttr(int aNameID)
        {
            return NeedAttr(aNameID);
        }

        protected internal new string NeedAttr([In] string aName)
        {
            return base.NeedAttr(aName);
        }

        string ILMDXmlNode.NeedAttr(string aName)
        {
            return NeedAttr(aName);
        }

        /// <summary>
        /// String read by ID with an empty-string default declared through DefaultParameterValue.
        /// </summary>
        protected internal new string GetAttr(int aNameID, [In] [DefaultParameterValue("")] string aDefault)
        {
            return base.GetAttr(aNameID, aDefault);
        }

        string ILMDXmlNode.GetAttr(int aNameID, string aDefault)
        {
            return GetAttr(aNameID, aDefault);
        }

        protected internal new string GetAttr([In] string aName, [In] [DefaultParameterValue("")] string aDefault)
        {
            return base.GetAttr(aName, aDefault);
        }

        string ILMDXmlNode.GetAttr(string aName, string aDefault)
        {
            return GetAttr(aName, aDefault);
        }

        /// <summary>
        /// String write by ID with no checks on aValue here.
        /// </summary>
        protected internal new void SetAttr(int aNameID, [In] string aValue)
        {
            base.SetAttr(aNameID, aValue);
        }

        void ILMDXmlNode.SetAttr(int aNameID, string aValue)
        {
            SetAttr(aNameID, aValue);
        }

        protected internal new void SetAttr([In] string aName, [In] string aValue)
        {
            base.SetAttr(aName, aValue);
        }

        void ILMDXmlNode.SetAttr(string aName, string aValue)
        {
            SetAttr(aName, aValue);
        }

        /// <summary>
        /// Boolean read by ID with a declared default of false.
        /// </summary>
        protected internal new bool GetBoolAttr(int aNameID, [DefaultParameterValue(false)] bool aDefault)
        {
            return base.GetBoolAttr(aNameID, aDefault);
        }

        bool ILMDXmlNode.GetBoolAttr(int aNameID, bool aDefault)
        {
            return GetBoolAttr(aNameID, aDefault);
        }

        protected internal new bool GetBoolAttr([In] string aName, [DefaultParameterValue(false)] bool aDefault)
        {
            return base.GetBoolAttr(aName, aDefault);
        }

        bool ILMDXmlNode.GetBoolAttr(string aName, bool aDefault)
        {
            return GetBoolAttr(aName, aDefault);
        }

        /// <summary>
        /// Boolean write by ID; aValue declares a default of false.
        /// </summary>
        protected internal new void SetBoolAttr(int aNameID, [DefaultParameterValue(false)] bool aValue)
        {
            base.SetBoolAttr(aNameID, aValue);
        }

        void ILMDXmlNode.SetBoolAttr(int aNameID, bool aValue)
        {
            SetBoolAttr(aNameID, aValue);
        }

        protected internal new void SetBoolAttr([In] string aName, bool aValue)
        {
            base.SetBoolAttr(aName, aValue);
        }

        void ILMDXmlNode.SetBoolAttr(string aName, bool aValue)
        {
            SetBoolAttr(aName, aValue);
        }

        /// <summary>
        /// Integer read by ID with a declared default of 0; parsing happens in the base.
        /// </summary>
        protected internal new int GetIntAttr(int aNameID, [DefaultParameterValue(0)] int aDefault)
        {
            return base.GetIntAttr(aNameID, aDefault);
        }

        int ILMDXmlNode.GetIntAttr(int aNameID, int aDefault)
        {
            return GetIntAttr(aNameID, aDefault);
        }

        protected internal new int GetIntAttr([In] string aName, [DefaultParameterValue(0)] int aDefault)
        {
            return base.GetIntAttr(aName, aDefault);
        }

        int ILMDXmlNode.GetIntAttr(string aName, int aDefault)
        {
            return GetIntAttr(aName, aDefault);
        }

        /// <summary>
        /// Integer write by ID; formatting is left to the base.
        /// </summary>
        protected internal new void SetIntAttr(int aNameID, int aValue)
        {
            base.SetIntAttr(aNameID, aValue);
        }

        void ILMDXmlNode.SetIntAttr(int aNameID, int aValue)
        {
            SetIntAttr(aNameID, aValue);
        }

        protected internal new void SetIntAttr([In] string aName, int aValue)
        {
            base.SetIntAttr(aName, aValue);
        }

        void ILMDXmlNode.SetIntAttr(string aName, int aValue)
        {
            SetIntAttr(aName, aValue);
        }

        /// <summary>
        /// TDateTime read by ID; aDefault is marked Optional and passed through.
        /// </summary>
        protected internal new TDateTime GetDateTimeAttr(int aNameID, [Optional] TDateTime aDefault)
        {
            return base.GetDateTimeAttr(aNameID, aDefault);
        }

        TDateTime ILMDXmlNode.GetDateTimeAttr(int aNameID, TDateTime aDefault)
        {
            return GetDateTimeAttr(aNameID, aDefault);
        }

        protected internal new TDateTime GetDateTimeAttr([In] string aName,
            [Optional] TDateTime aDefault)
        {
            return base.GetDateTimeAttr(aName, aDefault);
        }

        TDateTime ILMDXmlNode.GetDateTimeAttr(string aName, TDateTime aDefault)
        {
            return GetDateTimeAttr(aName, aDefault);
        }

        /// <summary>
        /// TDateTime write by ID forwarded unchanged.
        /// </summary>
        protected internal new void SetDateTimeAttr(int aNameID, TDateTime aValue)
        {
            base.SetDateTimeAttr(aNameID, aValue);
        }

        void ILMDXmlNode.SetDateTimeAttr(int aNameID, TDateTime aValue)
        {
            SetDateTimeAttr(aNameID, aValue);
        }

        protected internal new void SetDateTimeAttr([In] string aName, TDateTime aValue)
        {
            base.SetDateTimeAttr(aName, aValue);
        }

        void ILMDXmlNode.SetDateTimeAttr(string aName, TDateTime aValue)
        {
            SetDateTimeAttr(aName, aValue);
        }

        /// <summary>
        /// Floating-point read by ID with a declared default of 0.
        /// </summary>
        protected internal new double GetFloatAttr(int aNameID, [DefaultParameterValue(0d)] double aDefault)
        {
            return base.GetFloatAttr(aNameID, aDefault);
        }

        double ILMDXmlNode.GetFloatAttr(int aNameID, double aDefault)
        {
            return GetFloatAttr(aNameID, aDefault);
        }

        protected internal new double GetFloatAttr([In] string aName, [DefaultParameterValue(0d)] double aDefault)
        {
            return base.GetFloatAttr(aName, aDefault);
        }

        double ILMDXmlNode.GetFloatAttr(string aName, double aDefault)
        {
            return GetFloatAttr(aName, aDefault);
        }

        /// <summary>
        /// Floating-point write by ID; number formatting happens in the base.
        /// </summary>
        protected internal new void SetFloatAttr(int aNameID, double aValue)
        {
            base.SetFloatAttr(aNameID, aValue);
        }

        void ILMDXmlNode.SetFloatAttr(int aNameID, double aValue)
        {
            SetFloatAttr(aNameID, aValue);
        }

        protected internal new void SetFloatAttr([In] string aName, double aValue)
        {
            base.SetFloatAttr(aName, aValue);
        }

        void ILMDXmlNode.SetFloatAttr(string aName, double aValue)
        {
            SetFloatAttr(aName, aValue);
        }

        /// <summary>
        /// Hex read by name; aDefault (declared 0) is passed to the base along with the name.
        /// </summary>
        protected internal new int GetHexAttr([In] string aName, [DefaultParameterValue(0)] int aDefault)
        {
            return base.GetHexAttr(aName, aDefault);
        }

        int ILMDXmlNode.GetHexAttr(string aName, int aDefault)
        {
            return GetHexAttr(aName, aDefault);
        }

        protected internal new int GetHexAttr(int aNameID, [DefaultParameterValue(0)] int aDefault)
        {
            return base.GetHexAttr(aNameID, aDefault);
        }

        int ILMDXmlNode.GetHexAttr(int aNameID, int aDefault)
        {
            return GetHexAttr(aNameID, aDefault);
        }

        /// <summary>
        /// Hex write by name; aDigits declares a default of 8 and reaches the base unchanged along
        /// with aValue.
        /// </summary>
        protected internal new void SetHexAttr([In] string aName, int aValue, [DefaultParameterValue(8)] int aDigits)
        {
            base.SetHexAttr(aName, aValue, aDigits);
        }

        void ILMDXmlNode.SetHexAttr(string aName, int aValue, int aDigits)
        {
            SetHexAttr(aName, aValue, aDigits);
        }

        protected internal new void SetHexAttr(int aNameID, int aValue, [DefaultParameterValue(8)] int aDigits)
        {
            base.SetHexAttr(aNameID, aValue, aDigits);
        }

        void ILMDXmlNode.SetHexAttr(int aNameID, int aValue, int aDigits)
        {
            SetHexAttr(aNameID, aValue, aDigits);
        }

        /// <summary>
        /// Enum read by name; the aValues array and aDefault are both passed through unchanged.
        /// </summary>
        protected internal new int GetEnumAttr([In] string aName, [In] string[] aValues, [DefaultParameterValue(0)] int aDefault)
        {
            return base.GetEnumAttr(aName, aValues, aDefault);
        }

        int ILMDXmlNode.GetEnumAttr(string aName, string[] aValues, int aDefault)
        {
            return GetEnumAttr(aName, aValues, aDefault);
        }

        protected internal new int GetEnumAttr(int aNameID, [In] string[] aValues, [DefaultParameterValue(0)] int aDefault)
        {
            return base.GetEnumAttr(aNameID, aValues, aDefault);
        }

        int ILMDXmlNode.GetEnumAttr(int aNameID, string[] aValues, int aDefault)
        {
            return GetEnumAttr(aNameID, aValues, aDefault);
        }

        /// <summary>
        /// aValues is a params array, so direct callers may list the choices inline and the
        /// compiler builds the array.
        /// </summary>
        protected internal new int NeedEnumAttr([In] string aName, [In] params string[] aValues)
        {
            return base.NeedEnumAttr(aName, aValues);
        }

        /// <summary>
        /// An existing string[] passed to a params parameter is used as the array itself, so the
        /// interface caller's array reaches the base unwrapped.
        /// </summary>
        int ILMDXmlNode.NeedEnumAttr(string aName, string[] aValues)
        {
            return NeedEnumAttr(aName, aValues);
        }

        protected internal new int NeedEnumAttr(int aNameID, [In] params string[] aValues)
        {
            return base.NeedEnumAttr(aNameID, aValues);
        }

        int ILMDXmlNode.NeedEnumAttr(int aNameID, string[] aValues)
        {
            return NeedEnumAttr(aNameID, aValues);
        }

        /// <summary>
        /// Named value read; the base returns it as an object variant.
        /// </summary>
        protected internal new object get_Values([In] string aName)
        {
            return base.get_Values(aName);
        }

        object ILMDXmlNode.get_Values(string aName)
        {
            return get_Values(aName);
        }

        /// <summary>
        /// Named value write; the variant aValue goes to the base unconverted.
        /// </summary>
        protected internal new void set_Values([In] string aName, [In] [Variant] object aValue)
        {
            base.set_Values(aName, aValue);
        }

        void ILMDXmlNode.set_Values(string aName, object aValue)
        {
            set_Values(aName, aValue);
        }

        /// <summary>
        /// Attribute value read by index; index checking is left to the base.
        /// </summary>
        protected internal new string get_AttrValues(int anIndex)
        {
            return base.get_AttrValues(anIndex);
        }

        string ILMDXmlNode.get_AttrValues(int anIndex)
        {
            return get_AttrValues(anIndex);
        }

        /// <summary>
        /// Attribute value write by index forwarded with aValue unchanged.
        /// </summary>
        protected internal new void set_AttrValues(int anIndex, [In] string aValue)
        {
            base.set_AttrValues(anIndex, aValue);
        }

        void ILMDXmlNode.set_AttrValues(int anIndex, string aValue)
        {
            set_AttrValues(anIndex, aValue);
        }

        /// <summary>
        /// Unlike AsCDATASection above, the element view is whatever the base returns for this
        /// node.
        /// </summary>
        protected internal override ILMDXmlElement AsElement()
        {
            return base.AsElement();
        }

        /// <summary>
        /// Text view comes from the base, so this class does not present itself as ILMDXmlText
        /// here.
        /// </summary>
        protected internal override ILMDXmlText AsText()
        {
            return base.AsText();
        }

        /// <summary>
        /// Comment view comes from the base.
        /// </summary>
        protected internal override ILMDXmlComment AsComment()
        {
            return base.AsComment();
        }

        /// <summary>
        /// Processing-instruction view also comes from the base.
        /// </summary>
        protected internal override ILMDXmlProcessingInstruction AsProcessingInstruction()
        {
            return base.AsProcessingInstruction();
        }

        /// <summary>
        /// Tag-name search is run by the base with ATagName passed as given.
        /// </summary>
        protected internal new ILMDXmlNodeList GetElementsByTagName([In] string ATagName)
        {
            return base.GetElementsByTagName(ATagName);
        }

        ILMDXmlNodeList ILMDXmlNode.GetElementsByTagName(string ATagName)
        {
            return GetElementsByTagName(ATagName);
        }

    }
}
