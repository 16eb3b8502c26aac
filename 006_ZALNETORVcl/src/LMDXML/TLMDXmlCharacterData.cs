/*
 * Holds the raw text of a character-data node and decides at read time whether that text comes
 * back trimmed. get_Text asks the owning document, or the module-wide default when the node has no
 * document, whether whitespace is kept. Most other members forward straight to TLMDXmlNode. Paired
 * explicit interface implementations send calls made through ILMDXmlNode or ILMDXmlBase into those
 * forwarders. The static constructor runs Unit's class constructor first, so the module default is
 * set before any instance reads it.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Messages;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ActnList;
using Borland.Vcl.ImgList;
using Borland.Vcl.Graphics;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.LMDXML;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.LMDXML {
	internal abstract partial class TLMDXmlCharacterData : TLMDXmlNode, ILMDXmlCharacterData, ILMDXmlBase, ILMDXmlNode {
		/// <summary>
		/// Raw character data exactly as it was given, never trimmed on write. It is internal, so
		/// code elsewhere in the assembly can assign it directly without going through set_Text;
		/// get_Text still applies the whitespace rule to whatever is stored here.
		/// </summary>
		internal string FData;
		/// <summary>
		/// Whitespace handling happens only here, on every read, so the stored FData is never
		/// changed by reading. Flipping the document's PreserveWhiteSpace setting later changes
		/// what this returns for text that is already stored.
		/// </summary>
		[return: TLMDString] protected internal override string get_Text() {
			// A node not yet attached to a document gets null here. That is why the next line
			// falls back to Unit.DefaultPreserveWhiteSpace instead of dereferencing the document.
			TLMDXmlDocument Lock_Doc = GetOwnerDocument();
			// Worked case: FData is "  abc \r\n". With preserve on, the same eight characters come
			// back. With preserve off, SysUtils Trim strips leading and trailing characters at or
			// below space, giving "abc". A string made only of blanks comes back empty when
			// preserve is off.
			return (Lock_Doc != null? Lock_Doc.get_PreserveWhiteSpace(): Unit.DefaultPreserveWhiteSpace)
			    ? FData
			    : Borland.Vcl.SysUtils.Unit.Trim(FData);
		}
		/// <summary>
		/// Stores the value unmodified. A later get_Text may still return a trimmed form, so a
		/// write followed by a read is not guaranteed to round-trip when whitespace is not
		/// preserved.
		/// </summary>
		protected internal override void set_Text([In] [TLMDString] string aValue) {
			FData = aValue;
		}
		/// <summary>
		/// The name table goes to the base node; the data is kept as given, so null or
		/// whitespace-only input is stored as is.
		/// </summary>
		public TLMDXmlCharacterData(TLMDXmlNameTable aNames, [In] [TLMDString] string aData) : base(aNames) {
			FData = aData;
		}
		/// <summary>
		/// From here on, most methods pass the call unchanged to TLMDXmlNode and add no logic of
		/// their own. Any behaviour, validation or exception comes from the base implementation.
		/// </summary>
		protected internal ILMDXmlNameTable get_NameTable() { return base.get_NameTable();  }
		[return: TLMDString] protected internal string get_NodeName() { return base.get_NodeName();  }

		/// <summary>
		/// The data type and both typed-value accessors are overridden only to forward. Character
		/// data therefore exposes whatever typed view the base node computes, not a view derived
		/// from FData here.
		/// </summary>
		protected internal override int get_DataType() { return base.get_DataType();  }
		[return: Variant] protected internal override object get_TypedValue() { return base.get_TypedValue();  }

		protected internal override void set_TypedValue([In] [Variant] object aValue) { base.set_TypedValue(aValue);  }

		/// <summary>
		/// Pattern used throughout: a protected internal forwarder that calls base, followed by an
		/// explicit interface implementation that calls the forwarder. A call made through
		/// ILMDXmlNode ends up in the base method by way of this class.
		/// </summary>
		protected internal ILMDXmlNode CloneNode(bool aDeep) { return base.CloneNode(aDeep);  }
		/// <summary>
		/// Routes interface callers to the forwarder above. If the forwarder is removed, this
		/// method must call base directly or the interface member is left without an
		/// implementation.
		/// </summary>
		ILMDXmlNode ILMDXmlNode.CloneNode(bool aDeep) {
			return CloneNode(aDeep);
		}


		/// <summary>
		/// Tree navigation accessors are forwarded as well. A character-data node reports its
		/// parent, owner document and child list exactly as the base node does.
		/// </summary>
		protected internal ILMDXmlNode get_ParentNode() { return base.get_ParentNode();  }
		protected internal override ILMDXmlDocument get_OwnerDocument() { return base.get_OwnerDocument();  }
		protected internal override ILMDXmlNodeList get_ChildNodes() { return base.get_ChildNodes();  }

		/// <summary>
		/// The child-editing forwarders start here. They change nothing about arguments or
		/// ordering, so whether a leaf text node accepts children is decided by TLMDXmlNode alone.
		/// </summary>
		protected internal void AppendChild([In] ILMDXmlNode aChild) { base.AppendChild(aChild);  }
		void ILMDXmlNode.AppendChild(ILMDXmlNode aChild) {
			AppendChild(aChild);
		}


		protected internal void InsertBefore([In] ILMDXmlNode aChild, [In] ILMDXmlNode aBefore) { base.InsertBefore(aChild,aBefore);  }
		void ILMDXmlNode.InsertBefore(ILMDXmlNode aChild, ILMDXmlNode aBefore) {
			InsertBefore(aChild,aBefore);
		}


		protected internal void ReplaceChild([In] ILMDXmlNode aNewChild, [In] ILMDXmlNode anOldChild) { base.ReplaceChild(aNewChild,anOldChild);  }
		void ILMDXmlNode.ReplaceChild(ILMDXmlNode aNewChild, ILMDXmlNode anOldChild) {
			ReplaceChild(aNewChild,anOldChild);
		}


		protected internal void RemoveChild([In] ILMDXmlNode aChild) { base.RemoveChild(aChild);  }
		void ILMDXmlNode.RemoveChild(ILMDXmlNode aChild) {
			RemoveChild(aChild);
		}


		/// <summary>
		/// Each append helper comes in two overloads, one keyed by a name-table ID and one by a
		/// string name, and both forward unchanged.
		/// </summary>
		protected internal ILMDXmlElement AppendElement(int aNameID) { return base.AppendElement(aNameID);  }
		ILMDXmlElement ILMDXmlNode.AppendElement(int aNameID) {
			return AppendElement(aNameID);
		}


		protected internal ILMDXmlElement AppendElement([In] [TLMDString] string aName) { return base.AppendElement(aName);  }
		ILMDXmlElement ILMDXmlNode.AppendElement(string aName) {
			return AppendElement(aName);
		}


		/// <summary>
		/// Appending text, CDATA or comment nodes forwards the data string as given; nothing here
		/// trims it the way get_Text trims FData.
		/// </summary>
		protected internal ILMDXmlText AppendText([In] [TLMDString] string aData) { return base.AppendText(aData);  }
		ILMDXmlText ILMDXmlNode.AppendText(string aData) {
			return AppendText(aData);
		}


		protected internal ILMDXmlCDATASection AppendCDATA([In] [TLMDString] string aData) { return base.AppendCDATA(aData);  }
		ILMDXmlCDATASection ILMDXmlNode.AppendCDATA(string aData) {
			return AppendCDATA(aData);
		}


		protected internal ILMDXmlComment AppendComment([In] [TLMDString] string aData) { return base.AppendComment(aData);  }
		ILMDXmlComment ILMDXmlNode.AppendComment(string aData) {
			return AppendComment(aData);
		}


		/// <summary>
		/// Processing-instruction appends also come in ID and string-target forms; the data
		/// argument is passed through untouched.
		/// </summary>
		protected internal ILMDXmlProcessingInstruction AppendProcessingInstruction(int aTargetID, [In] [TLMDString] string aData) { return base.AppendProcessingInstruction(aTargetID,aData);  }
		ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(int aTargetID, string aData) {
			return AppendProcessingInstruction(aTargetID,aData);
		}


		protected internal ILMDXmlProcessingInstruction AppendProcessingInstruction([In] [TLMDString] string aTarget, [In] [TLMDString] string aData) { return base.AppendProcessingInstruction(aTarget,aData);  }
		ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(string aTarget, string aData) {
			return AppendProcessingInstruction(aTarget,aData);
		}


		/// <summary>
		/// Callers that omit aDefault get the declared default value. The interface form has no
		/// optional marker, so interface callers must pass it explicitly.
		/// </summary>
		[return: TLMDString] protected internal string GetChildText([In] [TLMDString] string aName, [In][Optional, DefaultParameterValue("")] [TLMDString] string aDefault) { return base.GetChildText(aName,aDefault);  }
		string ILMDXmlNode.GetChildText(string aName, string aDefault) {
			return GetChildText(aName,aDefault);
		}


		[return: TLMDString] protected internal string GetChildText(int aNameID, [In][Optional, DefaultParameterValue("")] [TLMDString] string aDefault) { return base.GetChildText(aNameID,aDefault);  }
		string ILMDXmlNode.GetChildText(int aNameID, string aDefault) {
			return GetChildText(aNameID,aDefault);
		}


		protected internal void SetChildText([In] [TLMDString] string aName, [In] [TLMDString] string aValue) { base.SetChildText(aName,aValue);  }
		void ILMDXmlNode.SetChildText(string aName, string aValue) {
			SetChildText(aName,aValue);
		}


		protected internal void SetChildText(int aNameID, [In] [TLMDString] string aValue) { base.SetChildText(aNameID,aValue);  }
		void ILMDXmlNode.SetChildText(int aNameID, string aValue) {
			SetChildText(aNameID,aValue);
		}


		/// <summary>
		/// NeedChild and EnsureChild each have ID and name overloads. Their lookup and creation
		/// rules live entirely in the base class.
		/// </summary>
		protected internal ILMDXmlNode NeedChild(int aNameID) { return base.NeedChild(aNameID);  }
		ILMDXmlNode ILMDXmlNode.NeedChild(int aNameID) {
			return NeedChild(aNameID);
		}


		protected internal ILMDXmlNode NeedChild([In] [TLMDString] string aName) { return base.NeedChild(aName);  }
		ILMDXmlNode ILMDXmlNode.NeedChild(string aName) {
			return NeedChild(aName);
		}


		protected internal ILMDXmlNode EnsureChild(int aNameID) { return base.EnsureChild(aNameID);  }
		ILMDXmlNode ILMDXmlNode.EnsureChild(int aNameID) {
			return EnsureChild(aNameID);
		}


		protected internal ILMDXmlNode EnsureChild([In] [TLMDString] string aName) { return base.EnsureChild(aName);  }
		ILMDXmlNode ILMDXmlNode.EnsureChild(string aName) {
			return EnsureChild(aName);
		}


		protected internal void RemoveAllChilds() { base.RemoveAllChilds();  }
		void ILMDXmlNode.RemoveAllChilds() {
			RemoveAllChilds();
		}


		/// <summary>
		/// Path-style queries pass the expression text through unchanged. Parsing and any error on
		/// a malformed expression happen in the base class.
		/// </summary>
		protected internal ILMDXmlNodeList SelectNodes([In] [TLMDString] string anExpression) { return base.SelectNodes(anExpression);  }
		ILMDXmlNodeList ILMDXmlNode.SelectNodes(string anExpression) {
			return SelectNodes(anExpression);
		}


		protected internal ILMDXmlNode SelectSingleNode([In] [TLMDString] string anExpression) { return base.SelectSingleNode(anExpression);  }
		ILMDXmlNode ILMDXmlNode.SelectSingleNode(string anExpression) {
			return SelectSingleNode(anExpression);
		}


		/// <summary>
		/// The attribute value is passed as a variant object, so any comparison rules for matching
		/// elements are applied by the base, not here.
		/// </summary>
		protected internal ILMDXmlElement FindElement([In] string anElementName, [In] string anAttrName, [In] [Variant] object anAttrValue) { return base.FindElement(anElementName,anAttrName,anAttrValue);  }
		ILMDXmlElement ILMDXmlNode.FindElement(string anElementName, string anAttrName, object anAttrValue) {
			return FindElement(anElementName,anAttrName,anAttrValue);
		}


		/// <summary>
		/// get_AttrCount has no explicit interface counterpart in this class, while get_AttrNameIDs
		/// just below does.
		/// </summary>
		protected internal int get_AttrCount() { return base.get_AttrCount();  }
		protected internal int get_AttrNameIDs(int anIndex) { return base.get_AttrNameIDs(anIndex);  }
		int ILMDXmlNode.get_AttrNameIDs(int anIndex) {
			return get_AttrNameIDs(anIndex);
		}


		/// <summary>
		/// Like get_AttrCount, this name accessor is forwarded without an explicit ILMDXmlNode
		/// implementation in this class.
		/// </summary>
		[return: TLMDString] protected internal string get_AttrNames(int anIndex) { return base.get_AttrNames(anIndex);  }

		/// <summary>
		/// Attribute removal is offered by name and by ID; RemoveAllAttrs further down clears them
		/// in one call through the base.
		/// </summary>
		protected internal void RemoveAttr([In] [TLMDString] string aName) { base.RemoveAttr(aName);  }
		void ILMDXmlNode.RemoveAttr(string aName) {
			RemoveAttr(aName);
		}


		protected internal void RemoveAttr(int aNameID) { base.RemoveAttr(aNameID);  }
		void ILMDXmlNode.RemoveAttr(int aNameID) {
			RemoveAttr(aNameID);
		}


		protected internal void RemoveAllAttrs() { base.RemoveAllAttrs();  }
		void ILMDXmlNode.RemoveAllAttrs() {
			RemoveAllAttrs();
		}


		protected internal bool AttrExists(int aNameID) { return base.AttrExists(aNameID);  }
		bool ILMDXmlNode.AttrExists(int aNameID) {
			return AttrExists(aNameID);
		}


		protected internal bool AttrExists([In] [TLMDString] string aName) { return base.AttrExists(aName);  }
		bool ILMDXmlNode.AttrExists(string aName) {
			return AttrExists(aName);
		}


		protected internal int GetAttrType(int aNameID) { return base.GetAttrType(aNameID);  }
		int ILMDXmlNode.GetAttrType(int aNameID) {
			return GetAttrType(aNameID);
		}


		protected internal int GetAttrType([In] [TLMDString] string aName) { return base.GetAttrType(aName);  }
		int ILMDXmlNode.GetAttrType(string aName) {
			return GetAttrType(aName);
		}


		/// <summary>
		/// Variant getters return aDefault when the base finds no usable value; the fallback
		/// decision is made in the base method.
		/// </summary>
		[return: Variant] protected internal object GetVarAttr(int aNameID, [In] [Variant] object aDefault) { return base.GetVarAttr(aNameID,aDefault);  }
		object ILMDXmlNode.GetVarAttr(int aNameID, object aDefault) {
			return GetVarAttr(aNameID,aDefault);
		}


		[return: Variant] protected internal object GetVarAttr([In] [TLMDString] string aName, [In] [Variant] object aDefault) { return base.GetVarAttr(aName,aDefault);  }
		object ILMDXmlNode.GetVarAttr(string aName, object aDefault) {
			return GetVarAttr(aName,aDefault);
		}


		protected internal void SetVarAttr(int aNameID, [In] [Variant] object aValue) { base.SetVarAttr(aNameID,aValue);  }
		void ILMDXmlNode.SetVarAttr(int aNameID, object aValue) {
			SetVarAttr(aNameID,aValue);
		}


		protected internal void SetVarAttr([In] [TLMDString] string aName, [Variant] object aValue) { base.SetVarAttr(aName,aValue);  }
		void ILMDXmlNode.SetVarAttr(string aName, object aValue) {
			SetVarAttr(aName,aValue);
		}


		[return: TLMDString] protected internal string NeedAttr(int aNameID) { return base.NeedAttr(aNameID);  }
		string ILMDXmlNode.NeedAttr(int aNameID) {
			return NeedAttr(aNameID);
		}


		[return: TLMDString] protected internal string NeedAttr([In] [TLMDString] string aName) { return base.NeedAttr(aName);  }
		string ILMDXmlNode.NeedAttr(string aName) {
			return NeedAttr(aName);
		}


		[return: TLMDString] protected internal string GetAttr(int aNameID, [In][Optional, DefaultParameterValue("")] [TLMDString] string aDefault) { return base.GetAttr(aNameID,aDefault);  }
		string ILMDXmlNode.GetAttr(int aNameID, string aDefault) {
			return GetAttr(aNameID,aDefault);
		}


		[return: TLMDString] protected internal string GetAttr([In] [TLMDString] string aName, [In][Optional, DefaultParameterValue("")] [TLMDString] string aDefault) { return base.GetAttr(aName,aDefault);  }
		string ILMDXmlNode.GetAttr(string aName, string aDefault) {
			return GetAttr(aName,aDefault);
		}


		protected internal void SetAttr(int aNameID, [In] [TLMDString] string aValue) { base.SetAttr(aNameID,aValue);  }
		void ILMDXmlNode.SetAttr(int aNameID, string aValue) {
			SetAttr(aNameID,aValue);
		}


		protected internal void SetAttr([In] [TLMDString] string aName, [In] [TLMDString] string aValue) { base.SetAttr(aName,aValue);  }
		void ILMDXmlNode.SetAttr(string aName, string aValue) {
			SetAttr(aName,aValue);
		}


		/// <summary>
		/// Omitting aDefault on the class method yields false; interface callers must supply the
		/// value themselves.
		/// </summary>
		protected internal bool GetBoolAttr(int aNameID, [Optional, DefaultParameterValue(false)] bool aDefault) { return base.GetBoolAttr(aNameID,aDefault);  }
		bool ILMDXmlNode.GetBoolAttr(int aNameID, bool aDefault) {
			return GetBoolAttr(aNameID,aDefault);
		}


		protected internal bool GetBoolAttr([In] [TLMDString] string aName, [Optional, DefaultParameterValue(false)] bool aDefault) { return base.GetBoolAttr(aName,aDefault);  }
		bool ILMDXmlNode.GetBoolAttr(string aName, bool aDefault) {
			return GetBoolAttr(aName,aDefault);
		}


		/// <summary>
		/// Here the value argument itself is optional, so calling without it passes false. The
		/// string-name overload below has no such default.
		/// </summary>
		protected internal void SetBoolAttr(int aNameID, [Optional, DefaultParameterValue(false)] bool aValue) { base.SetBoolAttr(aNameID,aValue);  }
		void ILMDXmlNode.SetBoolAttr(int aNameID, bool aValue) {
			SetBoolAttr(aNameID,aValue);
		}


		protected internal void SetBoolAttr([In] [TLMDString] string aName, bool aValue) { base.SetBoolAttr(aName,aValue);  }
		void ILMDXmlNode.SetBoolAttr(string aName, bool aValue) {
			SetBoolAttr(aName,aValue);
		}


		/// <summary>
		/// Integer getters default to 0 when aDefault is omitted on the class method; the parsing
		/// rules are the base class's.
		/// </summary>
		protected internal int GetIntAttr(int aNameID, [Optional, DefaultParameterValue(0)] int aDefault) { return base.GetIntAttr(aNameID,aDefault);  }
		int ILMDXmlNode.GetIntAttr(int aNameID, int aDefault) {
			return GetIntAttr(aNameID,aDefault);
		}


		protected internal int GetIntAttr([In] [TLMDString] string aName, [Optional, DefaultParameterValue(0)] int aDefault) { return base.GetIntAttr(aName,aDefault);  }
		int ILMDXmlNode.GetIntAttr(string aName, int aDefault) {
			return GetIntAttr(aName,aDefault);
		}


		protected internal void SetIntAttr(int aNameID, int aValue) { base.SetIntAttr(aNameID,aValue);  }
		void ILMDXmlNode.SetIntAttr(int aNameID, int aValue) {
			SetIntAttr(aNameID,aValue);
		}


		protected internal void SetIntAttr([In] [TLMDString] string aName, int aValue) { base.SetIntAttr(aName,aValue);  }
		void ILMDXmlNode.SetIntAttr(string aName, int aValue) {
			SetIntAttr(aName,aValue);
		}


		/// <summary>
		/// aDefault is marked optional without an explicit value, so C# callers that omit it pass
		/// the TDateTime type's default value.
		/// </summary>
		protected internal TDateTime GetDateTimeAttr(int aNameID, [Optional] TDateTime aDefault) { return base.GetDateTimeAttr(aNameID,aDefault);  }
		TDateTime ILMDXmlNode.GetDateTimeAttr(int aNameID, TDateTime aDefault) {
			return GetDateTimeAttr(aNameID,aDefault);
		}


		protected internal TDateTime GetDateTimeAttr([In] [TLMDString] string aName, [Optional] TDateTime aDefault) { return base.GetDateTimeAttr(aName,aDefault);  }
		TDateTime ILMDXmlNode.GetDateTimeAttr(string aName, TDateTime aDefault) {
			return GetDateTimeAttr(aName,aDefault);
		}


		protected internal void SetDateTimeAttr(int aNameID, TDateTime aValue) { base.SetDateTimeAttr(aNameID,aValue);  }
		void ILMDXmlNode.SetDateTimeAttr(int aNameID, TDateTime aValue) {
			SetDateTimeAttr(aNameID,aValue);
		}


		protected internal void SetDateTimeAttr([In] [TLMDString] string aName, TDateTime aValue) { base.SetDateTimeAttr(aName,aValue);  }
		void ILMDXmlNode.SetDateTimeAttr(string aName, TDateTime aValue) {
			SetDateTimeAttr(aName,aValue);
		}


		/// <summary>
		/// Float getters default to 0.0 when aDefault is omitted; conversion and culture handling
		/// come from the base.
		/// </summary>
		protected internal double GetFloatAttr(int aNameID, [Optional, DefaultParameterValue((double)(0))] double aDefault) { return base.GetFloatAttr(aNameID,aDefault);  }
		double ILMDXmlNode.GetFloatAttr(int aNameID, double aDefault) {
			return GetFloatAttr(aNameID,aDefault);
		}


		protected internal double GetFloatAttr([In] [TLMDString] string aName, [Optional, DefaultParameterValue((double)(0))] double aDefault) { return base.GetFloatAttr(aName,aDefault);  }
		double ILMDXmlNode.GetFloatAttr(string aName, double aDefault) {
			return GetFloatAttr(aName,aDefault);
		}


		protected internal void SetFloatAttr(int aNameID, double aValue) { base.SetFloatAttr(aNameID,aValue);  }
		void ILMDXmlNode.SetFloatAttr(int aNameID, double aValue) {
			SetFloatAttr(aNameID,aValue);
		}


		protected internal void SetFloatAttr([In] [TLMDString] string aName, double aValue) { base.SetFloatAttr(aName,aValue);  }
		void ILMDXmlNode.SetFloatAttr(string aName, double aValue) {
			SetFloatAttr(aName,aValue);
		}


		protected internal int GetHexAttr([In] [TLMDString] string aName, [Optional, DefaultParameterValue(0)] int aDefault) { return base.GetHexAttr(aName,aDefault);  }
		int ILMDXmlNode.GetHexAttr(string aName, int aDefault) {
			return GetHexAttr(aName,aDefault);
		}


		protected internal int GetHexAttr(int aNameID, [Optional, DefaultParameterValue(0)] int aDefault) { return base.GetHexAttr(aNameID,aDefault);  }
		int ILMDXmlNode.GetHexAttr(int aNameID, int aDefault) {
			return GetHexAttr(aNameID,aDefault);
		}


		/// <summary>
		/// When aDigits is omitted it is 8, so a caller writing SetHexAttr(name, 255) passes 255
		/// with 8 as the digit count. The actual formatting is done in the base.
		/// </summary>
		protected internal void SetHexAttr([In] [TLMDString] string aName, int aValue, [Optional, DefaultParameterValue(8)] int aDigits) { base.SetHexAttr(aName,aValue,aDigits);  }
		void ILMDXmlNode.SetHexAttr(string aName, int aValue, int aDigits) {
			SetHexAttr(aName,aValue,aDigits);
		}


		protected internal void SetHexAttr(int aNameID, int aValue, [Optional, DefaultParameterValue(8)] int aDigits) { base.SetHexAttr(aNameID,aValue,aDigits);  }
		void ILMDXmlNode.SetHexAttr(int aNameID, int aValue, int aDigits) {
			SetHexAttr(aNameID,aValue,aDigits);
		}


		/// <summary>
		/// aValues is the list of allowed strings; aDefault, 0 when omitted, is the index returned
		/// by the base when no match applies.
		/// </summary>
		protected internal int GetEnumAttr([In] [TLMDString] string aName, [In] string[] aValues, [Optional, DefaultParameterValue(0)] int aDefault) { return base.GetEnumAttr(aName,aValues,aDefault);  }
		int ILMDXmlNode.GetEnumAttr(string aName, string[] aValues, int aDefault) {
			return GetEnumAttr(aName,aValues,aDefault);
		}

		protected internal int GetEnumAttr(int aNameID, [In] string[] aValues, [Optional, DefaultParameterValue(0)] int aDefault) { return base.GetEnumAttr(aNameID,aValues,aDefault);  }
		int ILMDXmlNode.GetEnumAttr(int aNameID, string[] aValues, int aDefault) {
			return GetEnumAttr(aNameID,aValues,aDefault);
		}


		/// <summary>
		/// The params form lets class-level callers list allowed values inline, for example
		/// NeedEnumAttr(name, "a", "b"). The interface form needs an array.
		/// </summary>
		protected internal int NeedEnumAttr([In] [TLMDString] string aName, [In] params string[] aValues) { return base.NeedEnumAttr(aName,aValues);  }
		int ILMDXmlNode.NeedEnumAttr(string aName, string[] aValues) {
			return NeedEnumAttr(aName,aValues);
		}

		protected internal int NeedEnumAttr(int aNameID, [In] params string[] aValues) { return base.NeedEnumAttr(aNameID,aValues);  }
		int ILMDXmlNode.NeedEnumAttr(int aNameID, string[] aValues) {
			return NeedEnumAttr(aNameID,aValues);
		}


		/// <summary>
		/// Named value access is forwarded as a variant in both directions, with no conversion in
		/// this class.
		/// </summary>
		[return: Variant] protected internal object get_Values([In] [TLMDString] string aName) { return base.get_Values(aName);  }
		object ILMDXmlNode.get_Values(string aName) {
			return get_Values(aName);
		}

		protected internal void set_Values([In] [TLMDString] string aName, [In] [Variant] object aValue) { base.set_Values(aName,aValue);  }
		void ILMDXmlNode.set_Values(string aName, object aValue) {
			set_Values(aName,aValue);
		}


		/// <summary>
		/// Index-based attribute value access relies on the base for range checking of anIndex.
		/// </summary>
		[return: TLMDString] protected internal string get_AttrValues(int anIndex) { return base.get_AttrValues(anIndex);  }
		string ILMDXmlNode.get_AttrValues(int anIndex) {
			return get_AttrValues(anIndex);
		}

		protected internal void set_AttrValues(int anIndex, [In] [TLMDString] string aValue) { base.set_AttrValues(anIndex,aValue);  }
		void ILMDXmlNode.set_AttrValues(int anIndex, string aValue) {
			set_AttrValues(anIndex,aValue);
		}


		/// <summary>
		/// These type-view accessors are overridden only to forward, so a character-data node
		/// returns whatever the base returns for each view.
		/// </summary>
		protected internal override ILMDXmlElement AsElement() { return base.AsElement();  }
		protected internal override ILMDXmlText AsText() { return base.AsText();  }
		protected internal override ILMDXmlCDATASection AsCDATASection() { return base.AsCDATASection();  }
		protected internal override ILMDXmlComment AsComment() { return base.AsComment();  }
		protected internal override ILMDXmlProcessingInstruction AsProcessingInstruction() { return base.AsProcessingInstruction();  }

		/// <summary>
		/// The tag name is passed as given; the search itself is done by the base node.
		/// </summary>
		protected internal ILMDXmlNodeList GetElementsByTagName([In] string ATagName) { return base.GetElementsByTagName(ATagName);  }
		ILMDXmlNodeList ILMDXmlNode.GetElementsByTagName(string ATagName) {
			return GetElementsByTagName(ATagName);
		}


		/// <summary>
		/// ILMDXmlBase callers reach the underlying object through this forwarder, not a separate
		/// implementation.
		/// </summary>
		protected internal object GetObject() { return base.GetObject();  }
		object ILMDXmlBase.GetObject() {
			return GetObject();
		}


		/// <summary>
		/// Forces Unit's static initialisation before this type is used, so
		/// Unit.DefaultPreserveWhiteSpace already holds its configured value when get_Text first
		/// reads it for a node without a document.
		/// </summary>
		static TLMDXmlCharacterData() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
	}
}
