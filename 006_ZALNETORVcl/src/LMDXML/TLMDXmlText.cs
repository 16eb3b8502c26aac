/*
 * Represents one text node of the XML tree, with its content held in the single untyped field
 * FData. The text, XML and typed-value accessors each read or write that field in their own way.
 * get_Text decodes the content from UTF-8 when the owning document's BOM is UTF-8, while get_XML
 * and get_TypedValue ignore the BOM. set_Text stores its string as an AnsiString; set_TypedValue
 * and the constructor store their value unchanged. Nearly all other members pass straight through
 * to TLMDXmlNode, each paired with an explicit interface implementation that calls the class-level
 * method.
 */
using Borland.Delphi.System;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORTypes;
using System;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETORUnicode;

namespace ZALNETOR.Vcl.LMDXML
{
    internal partial class TLMDXmlText : TLMDXmlNode, ILMDXmlText, ILMDXmlNode, ILMDXmlBase, ILMDXmlCharacterData
    {
        /// <summary>
        /// Node content as a plain object. It holds an AnsiString after set_Text, or any value
        /// given to the constructor or set_TypedValue, so readers convert it through
        /// ZALNETORVarToXSTR instead of casting.
        /// </summary>
        internal object FData;
        /// <summary>
        /// Builds the copy from the same name table and the same FData object reference. aDeep is
        /// never read, so a deep clone and a shallow clone come out identical. Only FNames and
        /// FData reach the new node; nothing else from this instance is passed on.
        /// </summary>
        internal override ILMDXmlNode DoCloneNode(bool aDeep)
        {
            var clone = new TLMDXmlText(this.FNames, this.FData);
            return clone as ILMDXmlNode;
        }

        /// <summary>
        /// Every text node built on the same name table reports the table's FXmlTextNameID,
        /// whatever its content.
        /// </summary>
        protected internal override int get_NodeNameID()
        {
            return this.FNames.FXmlTextNameID;
        }

        /// <summary>
        /// Fixed type code for this node kind; it does not depend on FData.
        /// </summary>
        protected internal override int get_NodeType()
        {
            return 3;
        }

        /// <summary>
        /// Returns FData as a string, re-decoding it from UTF-8 only when the owner document's BOM
        /// is bomUTF8. For any other BOM the plain conversion made first is returned as is.
        /// </summary>
        [return: TLMDStringAttribute]
        protected internal override string get_Text()
        {
            // Receives the UTF-16 result of the conversion; it is read only when the converter
            // returns zero.
            string s = null;
            string text = Unit.ZALNETORVarToXSTR(this.FData);
            // The node must have an owner document at this point, because its FBOM is read without
            // a check.
            if (this.GetOwnerDocument().FBOM == TLMDBOM.bomUTF8)
            {
                // Wraps the string form of FData as an AnsiString, so its character units are
                // handed to the UTF-8 converter as the bytes to decode.
                var bs = new AnsiString(Unit.ZALNETORVarToXSTR(this.FData));
                // Only a zero result makes s the returned text. Any other result goes to the else
                // branch, so a refused conversion yields the undecoded string rather than partial
                // output. strictConversion is the flag passed in.
                if (ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORConvertUTF8toUTF16(bs, ref s, ConversionFlags.strictConversion, false) == 0)
                {
                    text = s;
                }
                else
                {
                    // Fallback: the same undecoded string computed before the BOM check.
                    text = Unit.ZALNETORVarToXSTR(this.FData);
                }
            }
            return text;
        }

        /// <summary>
        /// Replaces the content with an AnsiString built from aValue, whatever type FData held
        /// before. After this, get_DataType reports the type of that AnsiString. On a UTF-8
        /// document, get_Text then treats these stored units as UTF-8 to decode.
        /// </summary>
        protected internal override void set_Text([In] [TLMDStringAttribute] string aValue)
        {
            TLMDXmlText inst = this;
            var ansiString = new AnsiString(aValue);
            object variant = ansiString;
            inst.FData = variant;
        }

        /// <summary>
        /// Gives the VarType code of the current content, so it changes with every set_Text or
        /// set_TypedValue call rather than staying fixed for the node.
        /// </summary>
        protected internal override int get_DataType()
        {
            return Borland.Vcl.Variants.Unit.VarType(this.FData);
        }

        /// <summary>
        /// Hands back FData exactly as stored, without the string conversion or UTF-8 decoding that
        /// get_Text applies.
        /// </summary>
        [return: VariantAttribute]
        protected internal override object get_TypedValue()
        {
            return this.FData;
        }

        /// <summary>
        /// Stores aValue unchanged, so a number or date keeps its type. get_Text and get_XML
        /// convert it to a string through ZALNETORVarToXSTR each time they are read.
        /// </summary>
        protected internal override void set_TypedValue([In] [VariantAttribute] object aValue)
        {
            this.FData = aValue;
        }

        [return: TLMDStringAttribute]
        protected internal override string get_XML()
        {
            // Serialises the string form of FData through ZALNETORTextToXML. Unlike get_Text, it
            // does not consult the document BOM, so on a UTF-8 document the XML and Text results
            // of one node can disagree.
            string xml = ZALNETOR.Vcl.LMDXML.Unit.ZALNETORTextToXML(Unit.ZALNETORVarToXSTR(this.FData));
            return xml;
        }

        /// <summary>
        /// Answers with this same instance. The other As* accessors in this class defer to the base
        /// class instead.
        /// </summary>
        protected internal override ILMDXmlText AsText()
        {
            return this as ILMDXmlText;
        }

        /// <summary>
        /// Stores aData as given; no string conversion happens until a text accessor is read.
        /// aNames goes to the base constructor, and DoCloneNode passes FNames on to every copy.
        /// </summary>
        public TLMDXmlText(TLMDXmlNameTable aNames, [In] [VariantAttribute] object aData)
            : base(aNames)
        {
            this.FData = aData;
        }
        /// <summary>
        /// Declared without override, so it hides the base member. A call through a TLMDXmlText
        /// reference lands here, while a call through a TLMDXmlNode reference goes to the base
        /// member directly; both end in the base implementation.
        /// </summary>
        protected internal object GetObject()
        {
            object result = base.GetObject();
            return result;
        }


        /// <summary>
        /// Because the class re-lists ILMDXmlBase, interface calls are mapped to this explicit
        /// member, which routes them through the hiding GetObject above.
        /// </summary>
        object ILMDXmlBase.GetObject()
        {
            return this.GetObject();
        }



        /// <summary>
        /// Same hiding pattern as GetObject: the name table comes unchanged from the base accessor.
        /// </summary>
        protected internal ILMDXmlNameTable get_NameTable()
        {
            var result = base.get_NameTable();
            return result;
        }


        /// <summary>
        /// Passes base.get_NodeName through with no text-specific handling; get_NodeNameID above is
        /// the member this class supplies itself.
        /// </summary>
        [return: TLMDStringAttribute]
        protected internal string get_NodeName()
        {
            var result = base.get_NodeName();
            return result;
        }


        /// <summary>
        /// Delegates to base.CloneNode with aDeep unchanged. DoCloneNode is the only text-specific
        /// cloning code in this class.
        /// </summary>
        protected internal ILMDXmlNode CloneNode(bool aDeep)
        {
            var result = base.CloneNode(aDeep);
            return result;
        }


        /// <summary>
        /// Interface callers reach cloning here, and this member forwards to the class method above
        /// rather than to base. A change made in that method therefore applies to interface calls
        /// as well.
        /// </summary>
        ILMDXmlNode ILMDXmlNode.CloneNode(bool aDeep)
        {
            return this.CloneNode(aDeep);
        }


        /// <summary>
        /// Parent lookup is left entirely to the base class.
        /// </summary>
        protected internal ILMDXmlNode get_ParentNode()
        {
            var result = base.get_ParentNode();
            return result;
        }


        /// <summary>
        /// Overrides but only returns the base result, so the owner document seen here matches what
        /// TLMDXmlNode reports. It is a different member from the GetOwnerDocument call used by
        /// get_Text.
        /// </summary>
        protected internal override ILMDXmlDocument get_OwnerDocument()
        {
            var result = base.get_OwnerDocument();
            return result;
        }


        /// <summary>
        /// The child list comes unchanged from the base class.
        /// </summary>
        protected internal override ILMDXmlNodeList get_ChildNodes()
        {
            var result = base.get_ChildNodes();
            return result;
        }


        /// <summary>
        /// Insertion, replacement and removal of children all pass their arguments straight to
        /// TLMDXmlNode. This class adds no checks on aChild, so whatever the base does with a text
        /// node as parent applies unchanged.
        /// </summary>
        protected internal void AppendChild([In] ILMDXmlNode aChild)
        {
            base.AppendChild(aChild);
        }


        /// <summary>
        /// Every explicit ILMDXmlNode member in this class follows the same route: interface call,
        /// then the protected internal method, then base.
        /// </summary>
        void ILMDXmlNode.AppendChild(ILMDXmlNode aChild)
        {
            this.AppendChild(aChild);
        }


        /// <summary>
        /// aChild and aBefore are passed in the order the base call expects; aBefore is not
        /// validated here.
        /// </summary>
        protected internal void InsertBefore([In] ILMDXmlNode aChild, [In] ILMDXmlNode aBefore)
        {
            base.InsertBefore(aChild, aBefore);
        }


        void ILMDXmlNode.InsertBefore(ILMDXmlNode aChild, ILMDXmlNode aBefore)
        {
            this.InsertBefore(aChild, aBefore);
        }


        /// <summary>
        /// New child first, old child second, matching the order of the base call.
        /// </summary>
        protected internal void ReplaceChild([In] ILMDXmlNode aNewChild, [In] ILMDXmlNode anOldChild)
        {
            base.ReplaceChild(aNewChild, anOldChild);
        }


        void ILMDXmlNode.ReplaceChild(ILMDXmlNode aNewChild, ILMDXmlNode anOldChild)
        {
            this.ReplaceChild(aNewChild, anOldChild);
        }


        protected internal void RemoveChild([In] ILMDXmlNode aChild)
        {
            base.RemoveChild(aChild);
        }


        void ILMDXmlNode.RemoveChild(ILMDXmlNode aChild)
        {
            this.RemoveChild(aChild);
        }


        /// <summary>
        /// Element creation by name ID or by name string returns whatever element the base creates;
        /// nothing in this class restricts adding elements under a text node.
        /// </summary>
        protected internal ILMDXmlElement AppendElement(int aNameID)
        {
            var result = base.AppendElement(aNameID);
            return result;
        }


        ILMDXmlElement ILMDXmlNode.AppendElement(int aNameID)
        {
            return this.AppendElement(aNameID);
        }


        protected internal ILMDXmlElement AppendElement([In] [TLMDStringAttribute] string aName)
        {
            var result = base.AppendElement(aName);
            return result;
        }


        ILMDXmlElement ILMDXmlNode.AppendElement(string aName)
        {
            return this.AppendElement(aName);
        }


        /// <summary>
        /// Text, CDATA and comment appends each forward aData unchanged and return the base-created
        /// node, typed as the matching interface.
        /// </summary>
        protected internal ILMDXmlText AppendText([In] [TLMDStringAttribute] string aData)
        {
            var result = base.AppendText(aData);
            return result;
        }


        ILMDXmlText ILMDXmlNode.AppendText(string aData)
        {
            return this.AppendText(aData);
        }


        protected internal ILMDXmlCDATASection AppendCDATA([In] [TLMDStringAttribute] string aData)
        {
            var result = base.AppendCDATA(aData);
            return result;
        }


        ILMDXmlCDATASection ILMDXmlNode.AppendCDATA(string aData)
        {
            return this.AppendCDATA(aData);
        }


        protected internal ILMDXmlComment AppendComment([In] [TLMDStringAttribute] string aData)
        {
            var result = base.AppendComment(aData);
            return result;
        }


        ILMDXmlComment ILMDXmlNode.AppendComment(string aData)
        {
            return this.AppendComment(aData);
        }


        /// <summary>
        /// Processing instructions can be added by target name ID or by target string; each
        /// overload forwards to the base overload of the same shape.
        /// </summary>
        protected internal ILMDXmlProcessingInstruction AppendProcessingInstruction(int aTargetID, [In] [TLMDStringAttribute] string aData)
        {
            var result = base.AppendProcessingInstruction(aTargetID, aData);
            return result;
        }


        ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(int aTargetID, string aData)
        {
            return this.AppendProcessingInstruction(aTargetID, aData);
        }


        protected internal ILMDXmlProcessingInstruction AppendProcessingInstruction([In] [TLMDStringAttribute] string aTarget, [In] [TLMDStringAttribute] string aData)
        {
            var result = base.AppendProcessingInstruction(aTarget, aData);
            return result;
        }


        ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(string aTarget, string aData)
        {
            return this.AppendProcessingInstruction(aTarget, aData);
        }


        /// <summary>
        /// aDefault is marked with an empty-string default value; the base decides when it is
        /// returned in place of a child's text.
        /// </summary>
        [return: TLMDStringAttribute]
        protected internal string GetChildText([In] [TLMDStringAttribute] string aName, [In] [DefaultParameterValue("")] [TLMDStringAttribute] string aDefault)
        {
            var result = base.GetChildText(aName, aDefault);
            return result;
        }


        string ILMDXmlNode.GetChildText(string aName, string aDefault)
        {
            return this.GetChildText(aName, aDefault);
        }


        [return: TLMDStringAttribute]
        protected internal string GetChildText(int aNameID, [In] [DefaultParameterValue("")] [TLMDStringAttribute] string aDefault)
        {
            var result = base.GetChildText(aNameID, aDefault);
            return result;
        }


        string ILMDXmlNode.GetChildText(int aNameID, string aDefault)
        {
            return this.GetChildText(aNameID, aDefault);
        }


        /// <summary>
        /// Child text is set by name or by ID through the base; the value travels as a string and
        /// does not pass through this node's FData.
        /// </summary>
        protected internal void SetChildText([In] [TLMDStringAttribute] string aName, [In] [TLMDStringAttribute] string aValue)
        {
            base.SetChildText(aName, aValue);
        }


        void ILMDXmlNode.SetChildText(string aName, string aValue)
        {
            this.SetChildText(aName, aValue);
        }


        protected internal void SetChildText(int aNameID, [In] [TLMDStringAttribute] string aValue)
        {
            base.SetChildText(aNameID, aValue);
        }


        void ILMDXmlNode.SetChildText(int aNameID, string aValue)
        {
            this.SetChildText(aNameID, aValue);
        }


        /// <summary>
        /// NeedChild and EnsureChild overloads forward the name or ID and return the base result as
        /// is; any difference between the two is decided entirely in TLMDXmlNode.
        /// </summary>
        protected internal ILMDXmlNode NeedChild(int aNameID)
        {
            var result = base.NeedChild(aNameID);
            return result;
        }


        ILMDXmlNode ILMDXmlNode.NeedChild(int aNameID)
        {
            return this.NeedChild(aNameID);
        }


        protected internal ILMDXmlNode NeedChild([In] [TLMDStringAttribute] string aName)
        {
            var result = base.NeedChild(aName);
            return result;
        }


        ILMDXmlNode ILMDXmlNode.NeedChild(string aName)
        {
            return this.NeedChild(aName);
        }


        protected internal ILMDXmlNode EnsureChild(int aNameID)
        {
            var result = base.EnsureChild(aNameID);
            return result;
        }


        ILMDXmlNode ILMDXmlNode.EnsureChild(int aNameID)
        {
            return this.EnsureChild(aNameID);
        }


        protected internal ILMDXmlNode EnsureChild([In] [TLMDStringAttribute] string aName)
        {
            var result = base.EnsureChild(aName);
            return result;
        }


        ILMDXmlNode ILMDXmlNode.EnsureChild(string aName)
        {
            return this.EnsureChild(aName);
        }


        /// <summary>
        /// Clearing children is done wholly by the base implementation.
        /// </summary>
        protected internal void RemoveAllChilds()
        {
            base.RemoveAllChilds();
        }


        void ILMDXmlNode.RemoveAllChilds()
        {
            this.RemoveAllChilds();
        }


        /// <summary>
        /// Query expressions pass through untouched; parsing and matching happen in the base class.
        /// </summary>
        protected internal ILMDXmlNodeList SelectNodes([In] [TLMDStringAttribute] string anExpression)
        {
            var result = base.SelectNodes(anExpression);
            return result;
        }


        ILMDXmlNodeList ILMDXmlNode.SelectNodes(string anExpression)
        {
            return this.SelectNodes(anExpression);
        }


        protected internal ILMDXmlNode SelectSingleNode([In] [TLMDStringAttribute] string anExpression)
        {
            var result = base.SelectSingleNode(anExpression);
            return result;
        }


        ILMDXmlNode ILMDXmlNode.SelectSingleNode(string anExpression)
        {
            return this.SelectSingleNode(anExpression);
        }


        /// <summary>
        /// anAttrValue is an untyped object like FData and is forwarded as received, with no
        /// conversion.
        /// </summary>
        protected internal ILMDXmlElement FindElement([In] String anElementName, [In] String anAttrName, [In] [VariantAttribute] object anAttrValue)
        {
            var result = base.FindElement(anElementName, anAttrName, anAttrValue);
            return result;
        }


        ILMDXmlElement ILMDXmlNode.FindElement(string anElementName, string anAttrName, object anAttrValue)
        {
            return this.FindElement(anElementName, anAttrName, anAttrValue);
        }


        /// <summary>
        /// Attribute accessors from here on forward to the base unchanged. anIndex values are
        /// passed through without range checks in this class.
        /// </summary>
        protected internal int get_AttrCount()
        {
            var result = base.get_AttrCount();
            return result;
        }


        protected internal int get_AttrNameIDs(int anIndex)
        {
            var result = base.get_AttrNameIDs(anIndex);
            return result;
        }


        int ILMDXmlNode.get_AttrNameIDs(int anIndex)
        {
            return this.get_AttrNameIDs(anIndex);
        }


        [return: TLMDStringAttribute]
        protected internal string get_AttrNames(int anIndex)
        {
            var result = base.get_AttrNames(anIndex);
            return result;
        }


        /// <summary>
        /// Removal by name or by name ID, and removal of all attributes, each call the matching
        /// base member directly.
        /// </summary>
        protected internal void RemoveAttr([In] [TLMDStringAttribute] string aName)
        {
            base.RemoveAttr(aName);
        }


        void ILMDXmlNode.RemoveAttr(string aName)
        {
            this.RemoveAttr(aName);
        }


        protected internal void RemoveAttr(int aNameID)
        {
            base.RemoveAttr(aNameID);
        }


        void ILMDXmlNode.RemoveAttr(int aNameID)
        {
            this.RemoveAttr(aNameID);
        }


        protected internal void RemoveAllAttrs()
        {
            base.RemoveAllAttrs();
        }


        void ILMDXmlNode.RemoveAllAttrs()
        {
            this.RemoveAllAttrs();
        }


        /// <summary>
        /// The existence test by ID or by name returns the base answer unchanged.
        /// </summary>
        protected internal bool AttrExists(int aNameID)
        {
            var result = base.AttrExists(aNameID);
            return result;
        }


        bool ILMDXmlNode.AttrExists(int aNameID)
        {
            return this.AttrExists(aNameID);
        }


        protected internal bool AttrExists([In] [TLMDStringAttribute] string aName)
        {
            var result = base.AttrExists(aName);
            return result;
        }


        bool ILMDXmlNode.AttrExists(string aName)
        {
            return this.AttrExists(aName);
        }


        /// <summary>
        /// Reports the type of an attribute value as computed by the base. Compare get_DataType,
        /// which reports the type of this node's own content.
        /// </summary>
        protected internal int GetAttrType(int aNameID)
        {
            var result = base.GetAttrType(aNameID);
            return result;
        }


        int ILMDXmlNode.GetAttrType(int aNameID)
        {
            return this.GetAttrType(aNameID);
        }


        protected internal int GetAttrType([In] [TLMDStringAttribute] string aName)
        {
            var result = base.GetAttrType(aName);
            return result;
        }


        int ILMDXmlNode.GetAttrType(string aName)
        {
            return this.GetAttrType(aName);
        }


        /// <summary>
        /// Variant attribute access: aDefault and aValue travel as plain objects, like FData, with
        /// no conversion here.
        /// </summary>
        [return: VariantAttribute]
        protected internal object GetVarAttr(int aNameID, [In] [VariantAttribute] object aDefault)
        {
            var result = base.GetVarAttr(aNameID, aDefault);
            return result;
        }


        object ILMDXmlNode.GetVarAttr(int aNameID, object aDefault)
        {
            return this.GetVarAttr(aNameID, aDefault);
        }


        [return: VariantAttribute]
        protected internal object GetVarAttr([In] [TLMDStringAttribute] string aName, [In] [VariantAttribute] object aDefault)
        {
            var result = base.GetVarAttr(aName, aDefault);
            return result;
        }


        object ILMDXmlNode.GetVarAttr(string aName, object aDefault)
        {
            return this.GetVarAttr(aName, aDefault);
        }


        protected internal void SetVarAttr(int aNameID, [In] [VariantAttribute] object aValue)
        {
            base.SetVarAttr(aNameID, aValue);
        }


        void ILMDXmlNode.SetVarAttr(int aNameID, object aValue)
        {
            this.SetVarAttr(aNameID, aValue);
        }


        protected internal void SetVarAttr([In] [TLMDStringAttribute] string aName, [VariantAttribute] object aValue)
        {
            base.SetVarAttr(aName, aValue);
        }


        void ILMDXmlNode.SetVarAttr(string aName, object aValue)
        {
            this.SetVarAttr(aName, aValue);
        }


        /// <summary>
        /// NeedAttr overloads return the base result unchanged and, unlike GetAttr, take no default
        /// argument.
        /// </summary>
        [return: TLMDStringAttribute]
        protected internal string NeedAttr(int aNameID)
        {
            var result = base.NeedAttr(aNameID);
            return result;
        }


        string ILMDXmlNode.NeedAttr(int aNameID)
        {
            return this.NeedAttr(aNameID);
        }


        [return: TLMDStringAttribute]
        protected internal string NeedAttr([In] [TLMDStringAttribute] string aName)
        {
            var result = base.NeedAttr(aName);
            return result;
        }


        string ILMDXmlNode.NeedAttr(string aName)
        {
            return this.NeedAttr(aName);
        }


        /// <summary>
        /// aDefault carries an empty-string default marker; the explicit interface version forwards
        /// whatever the caller supplies.
        /// </summary>
        [return: TLMDStringAttribute]
        protected internal string GetAttr(int aNameID, [In] [DefaultParameterValue("")] [TLMDStringAttribute] string aDefault)
        {
            var result = base.GetAttr(aNameID, aDefault);
            return result;
        }


        string ILMDXmlNode.GetAttr(int aNameID, string aDefault)
        {
            return this.GetAttr(aNameID, aDefault);
        }


        [return: TLMDStringAttribute]
        protected internal string GetAttr([In] [TLMDStringAttribute] string aName, [In] [DefaultParameterValue("")] [TLMDStringAttribute] string aDefault)
        {
            var result = base.GetAttr(aName, aDefault);
            return result;
        }


        string ILMDXmlNode.GetAttr(string aName, string aDefault)
        {
            return this.GetAttr(aName, aDefault);
        }


        /// <summary>
        /// String attribute setters by ID or by name pass aValue to the base unchanged.
        /// </summary>
        protected internal void SetAttr(int aNameID, [In] [TLMDStringAttribute] string aValue)
        {
            base.SetAttr(aNameID, aValue);
        }


        void ILMDXmlNode.SetAttr(int aNameID, string aValue)
        {
            this.SetAttr(aNameID, aValue);
        }


        protected internal void SetAttr([In] [TLMDStringAttribute] string aName, [In] [TLMDStringAttribute] string aValue)
        {
            base.SetAttr(aName, aValue);
        }


        void ILMDXmlNode.SetAttr(string aName, string aValue)
        {
            this.SetAttr(aName, aValue);
        }


        /// <summary>
        /// Boolean getters mark aDefault as false. Of the setters, the ID overload also marks
        /// aValue false, while the name overload has no marked default.
        /// </summary>
        protected internal bool GetBoolAttr(int aNameID, [DefaultParameterValue(false)] bool aDefault)
        {
            var result = base.GetBoolAttr(aNameID, aDefault);
            return result;
        }


        bool ILMDXmlNode.GetBoolAttr(int aNameID, bool aDefault)
        {
            return this.GetBoolAttr(aNameID, aDefault);
        }


        protected internal bool GetBoolAttr([In] [TLMDStringAttribute] string aName, [DefaultParameterValue(false)] bool aDefault)
        {
            var result = base.GetBoolAttr(aName, aDefault);
            return result;
        }


        bool ILMDXmlNode.GetBoolAttr(string aName, bool aDefault)
        {
            return this.GetBoolAttr(aName, aDefault);
        }


        protected internal void SetBoolAttr(int aNameID, [DefaultParameterValue(false)] bool aValue)
        {
            base.SetBoolAttr(aNameID, aValue);
        }


        void ILMDXmlNode.SetBoolAttr(int aNameID, bool aValue)
        {
            this.SetBoolAttr(aNameID, aValue);
        }


        protected internal void SetBoolAttr([In] [TLMDStringAttribute] string aName, bool aValue)
        {
            base.SetBoolAttr(aName, aValue);
        }


        void ILMDXmlNode.SetBoolAttr(string aName, bool aValue)
        {
            this.SetBoolAttr(aName, aValue);
        }


        /// <summary>
        /// Integer getters mark aDefault as 0; the setters take aValue with no marked default.
        /// </summary>
        protected internal int GetIntAttr(int aNameID, [DefaultParameterValue(0)] int aDefault)
        {
            var result = base.GetIntAttr(aNameID, aDefault);
            return result;
        }


        int ILMDXmlNode.GetIntAttr(int aNameID, int aDefault)
        {
            return this.GetIntAttr(aNameID, aDefault);
        }


        protected internal int GetIntAttr([In] [TLMDStringAttribute] string aName, [DefaultParameterValue(0)] int aDefault)
        {
            var result = base.GetIntAttr(aName, aDefault);
            return result;
        }


        int ILMDXmlNode.GetIntAttr(string aName, int aDefault)
        {
            return this.GetIntAttr(aName, aDefault);
        }


        protected internal void SetIntAttr(int aNameID, int aValue)
        {
            base.SetIntAttr(aNameID, aValue);
        }


        void ILMDXmlNode.SetIntAttr(int aNameID, int aValue)
        {
            this.SetIntAttr(aNameID, aValue);
        }


        protected internal void SetIntAttr([In] [TLMDStringAttribute] string aName, int aValue)
        {
            base.SetIntAttr(aName, aValue);
        }


        void ILMDXmlNode.SetIntAttr(string aName, int aValue)
        {
            this.SetIntAttr(aName, aValue);
        }


        /// <summary>
        /// Date-time accessors take TDateTime values and defaults with no marked default; both
        /// overloads forward to base.
        /// </summary>
        protected internal TDateTime GetDateTimeAttr(int aNameID, TDateTime aDefault)
        {
            var result = base.GetDateTimeAttr(aNameID, aDefault);
            return result;
        }


        TDateTime ILMDXmlNode.GetDateTimeAttr(int aNameID, TDateTime aDefault)
        {
            return this.GetDateTimeAttr(aNameID, aDefault);
        }


        protected internal TDateTime GetDateTimeAttr([In] [TLMDStringAttribute] string aName, TDateTime aDefault)
        {
            var result = base.GetDateTimeAttr(aName, aDefault);
            return result;
        }


        TDateTime ILMDXmlNode.GetDateTimeAttr(string aName, TDateTime aDefault)
        {
            return this.GetDateTimeAttr(aName, aDefault);
        }


        protected internal void SetDateTimeAttr(int aNameID, TDateTime aValue)
        {
            base.SetDateTimeAttr(aNameID, aValue);
        }


        void ILMDXmlNode.SetDateTimeAttr(int aNameID, TDateTime aValue)
        {
            this.SetDateTimeAttr(aNameID, aValue);
        }


        protected internal void SetDateTimeAttr([In] [TLMDStringAttribute] string aName, TDateTime aValue)
        {
            base.SetDateTimeAttr(aName, aValue);
        }


        void ILMDXmlNode.SetDateTimeAttr(string aName, TDateTime aValue)
        {
            this.SetDateTimeAttr(aName, aValue);
        }


        /// <summary>
        /// Float getters mark aDefault as 0d, a double zero, and return the base result.
        /// </summary>
        protected internal double GetFloatAttr(int aNameID, [DefaultParameterValue(0d)] double aDefault)
        {
            var result = base.GetFloatAttr(aNameID, aDefault);
            return result;
        }


        double ILMDXmlNode.GetFloatAttr(int aNameID, double aDefault)
        {
            return this.GetFloatAttr(aNameID, aDefault);
        }


        protected internal double GetFloatAttr([In] [TLMDStringAttribute] string aName, [DefaultParameterValue(0d)] double aDefault)
        {
            var result = base.GetFloatAttr(aName, aDefault);
            return result;
        }


        double ILMDXmlNode.GetFloatAttr(string aName, double aDefault)
        {
            return this.GetFloatAttr(aName, aDefault);
        }


        protected internal void SetFloatAttr(int aNameID, double aValue)
        {
            base.SetFloatAttr(aNameID, aValue);
        }


        void ILMDXmlNode.SetFloatAttr(int aNameID, double aValue)
        {
            this.SetFloatAttr(aNameID, aValue);
        }


        protected internal void SetFloatAttr([In] [TLMDStringAttribute] string aName, double aValue)
        {
            base.SetFloatAttr(aName, aValue);
        }


        void ILMDXmlNode.SetFloatAttr(string aName, double aValue)
        {
            this.SetFloatAttr(aName, aValue);
        }


        /// <summary>
        /// Hex getters return the base result as an int, with aDefault marked 0.
        /// </summary>
        protected internal int GetHexAttr([In] [TLMDStringAttribute] string aName, [DefaultParameterValue(0)] int aDefault)
        {
            var result = base.GetHexAttr(aName, aDefault);
            return result;
        }


        int ILMDXmlNode.GetHexAttr(string aName, int aDefault)
        {
            return this.GetHexAttr(aName, aDefault);
        }


        protected internal int GetHexAttr(int aNameID, [DefaultParameterValue(0)] int aDefault)
        {
            var result = base.GetHexAttr(aNameID, aDefault);
            return result;
        }


        int ILMDXmlNode.GetHexAttr(int aNameID, int aDefault)
        {
            return this.GetHexAttr(aNameID, aDefault);
        }


        /// <summary>
        /// aDigits is marked with a default of 8 and forwarded alongside the name or ID and aValue;
        /// the base decides how the digits are written.
        /// </summary>
        protected internal void SetHexAttr([In] [TLMDStringAttribute] string aName, int aValue, [DefaultParameterValue(8)] int aDigits)
        {
            base.SetHexAttr(aName, aValue, aDigits);
        }


        void ILMDXmlNode.SetHexAttr(string aName, int aValue, int aDigits)
        {
            this.SetHexAttr(aName, aValue, aDigits);
        }


        protected internal void SetHexAttr(int aNameID, int aValue, [DefaultParameterValue(8)] int aDigits)
        {
            base.SetHexAttr(aNameID, aValue, aDigits);
        }


        void ILMDXmlNode.SetHexAttr(int aNameID, int aValue, int aDigits)
        {
            this.SetHexAttr(aNameID, aValue, aDigits);
        }


        /// <summary>
        /// aValues is handed over as the same array reference, so the base works on the caller's
        /// list of choices; aDefault is marked 0.
        /// </summary>
        protected internal int GetEnumAttr([In] [TLMDStringAttribute] string aName, [In] String[] aValues, [DefaultParameterValue(0)] int aDefault)
        {
            var result = base.GetEnumAttr(aName, aValues, aDefault);
            return result;
        }


        int ILMDXmlNode.GetEnumAttr(string aName, String[] aValues, int aDefault)
        {
            return this.GetEnumAttr(aName, aValues, aDefault);
        }


        protected internal int GetEnumAttr(int aNameID, [In] String[] aValues, [DefaultParameterValue(0)] int aDefault)
        {
            var result = base.GetEnumAttr(aNameID, aValues, aDefault);
            return result;
        }


        int ILMDXmlNode.GetEnumAttr(int aNameID, String[] aValues, int aDefault)
        {
            return this.GetEnumAttr(aNameID, aValues, aDefault);
        }


        /// <summary>
        /// aValues is a params array, so a caller on the class can write NeedEnumAttr("mode", "a",
        /// "b"). The two strings then arrive as a two-element array, which is forwarded unchanged.
        /// </summary>
        protected internal int NeedEnumAttr([In] [TLMDStringAttribute] string aName, [In] params String[] aValues)
        {
            var result = base.NeedEnumAttr(aName, aValues);
            return result;
        }


        /// <summary>
        /// This explicit member takes aValues as a plain array and passes it as one argument, which
        /// the params parameter accepts without wrapping it again.
        /// </summary>
        int ILMDXmlNode.NeedEnumAttr(string aName, String[] aValues)
        {
            return this.NeedEnumAttr(aName, aValues);
        }


        protected internal int NeedEnumAttr(int aNameID, [In] params String[] aValues)
        {
            var result = base.NeedEnumAttr(aNameID, aValues);
            return result;
        }


        int ILMDXmlNode.NeedEnumAttr(int aNameID, String[] aValues)
        {
            return this.NeedEnumAttr(aNameID, aValues);
        }


        /// <summary>
        /// Values by name are returned by the base as untyped objects; set_Values below forwards
        /// aValue without conversion.
        /// </summary>
        [return: VariantAttribute]
        protected internal object get_Values([In] [TLMDStringAttribute] string aName)
        {
            var result = base.get_Values(aName);
            return result;
        }


        object ILMDXmlNode.get_Values(string aName)
        {
            return this.get_Values(aName);
        }


        protected internal void set_Values([In] [TLMDStringAttribute] string aName, [In] [VariantAttribute] object aValue)
        {
            base.set_Values(aName, aValue);
        }


        void ILMDXmlNode.set_Values(string aName, object aValue)
        {
            this.set_Values(aName, aValue);
        }


        /// <summary>
        /// Attribute value by position: anIndex goes straight to base, so its valid range is
        /// whatever the base enforces.
        /// </summary>
        [return: TLMDStringAttribute]
        protected internal string get_AttrValues(int anIndex)
        {
            var result = base.get_AttrValues(anIndex);
            return result;
        }


        string ILMDXmlNode.get_AttrValues(int anIndex)
        {
            return this.get_AttrValues(anIndex);
        }


        protected internal void set_AttrValues(int anIndex, [In] [TLMDStringAttribute] string aValue)
        {
            base.set_AttrValues(anIndex, aValue);
        }


        void ILMDXmlNode.set_AttrValues(int anIndex, string aValue)
        {
            this.set_AttrValues(anIndex, aValue);
        }


        /// <summary>
        /// These As* overrides only return base results. Within this class, AsText is the one that
        /// answers with this node itself.
        /// </summary>
        protected internal override ILMDXmlElement AsElement()
        {
            var result = base.AsElement();
            return result;
        }


        protected internal override ILMDXmlCDATASection AsCDATASection()
        {
            var result = base.AsCDATASection();
            return result;
        }


        protected internal override ILMDXmlComment AsComment()
        {
            var result = base.AsComment();
            return result;
        }


        protected internal override ILMDXmlProcessingInstruction AsProcessingInstruction()
        {
            var result = base.AsProcessingInstruction();
            return result;
        }


        /// <summary>
        /// Tag-name search is entirely base behaviour; ATagName is passed as given.
        /// </summary>
        protected internal ILMDXmlNodeList GetElementsByTagName([In] String ATagName)
        {
            var result = base.GetElementsByTagName(ATagName);
            return result;
        }


        ILMDXmlNodeList ILMDXmlNode.GetElementsByTagName(String ATagName)
        {
            return this.GetElementsByTagName(ATagName);
        }
    }
}
