/*
 * Defines three internal pieces of an XML layer: a comment node, a character source that reads
 * from a string, and a binary reader that reads from a string. The comment node renders its
 * character data between comment delimiters and reports node type 8. Most of its node, child and
 * attribute members hand the call to the base class, and each explicit ILMDXmlNode or ILMDXmlBase
 * member routes through the matching protected internal method. The string source keeps a 1-based
 * position and exposes the current character as CurChar, with '\0' marking the end. The binary
 * reader wraps its string in a TStringStream, reads a 14-character header and an options word when
 * it is built, and frees the stream on Dispose. Each class's static constructor runs the Unit
 * class constructor before the type is first used.
 */
#pragma warning disable 0109
#pragma warning disable 1717
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.UxTheme;
using Borland.Vcl.ExtDlgs;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Printers;
using Borland.Vcl.Grids;
using Borland.Vcl.FileCtrl;
using Borland.Vcl.Buttons;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORTypes;
namespace ZALNETOR.Vcl.LMDXML
{
	internal partial class TLMDXmlComment:TLMDXmlCharacterData, ILMDXmlComment, ILMDXmlNode, ILMDXmlBase, ILMDXmlCharacterData
	{
		/// <summary>
		/// The name ID comes from the shared name table FNames, so every comment node in that table
		/// reports the same ID; get_NodeName below turns it back into text through FNames.GetName.
		/// </summary>
		protected internal override int get_NodeNameID()
		{
			return (int)(FNames.FXmlCommentNameID);
		}
		
		/// <summary>
		/// 8 is the DOM node-type value for a comment node, so callers that test node types treat
		/// this object as a comment.
		/// </summary>
		protected internal override int get_NodeType()
		{
			return 8;
		}
		
		/// <summary>
		/// The serialized form wraps FData in the comment delimiters exactly as stored, with no
		/// other processing; for example, FData " note " gives "&lt;!-- note --&gt;".
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal override string get_XML()
		{
			return "<!--" + FData + "-->";
		}
		
		/// <summary>
		/// Only this As* conversion returns the node itself. The other As* overrides further down
		/// hand the call to the base class, so a comment does not answer as an element, text, CDATA
		/// section or processing instruction through them.
		/// </summary>
		protected internal override ILMDXmlComment AsComment()
		{
			return this as ILMDXmlComment;
		}
		
		/// <summary>
		/// aDeep is never read here. The copy is built from the same FNames table and the current
		/// FData, so a shallow clone and a deep clone of a comment come out the same.
		/// </summary>
		internal override ILMDXmlNode DoCloneNode(bool aDeep)
		{
			ILMDXmlNode Node = null;
			
			// The clone shares the name table with the original instead of copying it, so name IDs
			// resolve the same way in both nodes.
			Node = new TLMDXmlComment(FNames, FData) as ILMDXmlNode;
			
			return Node;
		}
		
		/// <summary>
		/// Both arguments go straight to the character-data base constructor, and no state specific
		/// to comments is added.
		/// </summary>
		public TLMDXmlComment(TLMDXmlNameTable aNames,  [In] [ZALNETORTypes.TLMDString]string aData) : 
			base(/* param */ aNames, /* param */ aData)
		{
		}
		
		/// <summary>
		/// Forces the Unit class constructor to run first, so unit-level initialization finishes
		/// before any comment node is created or any static member is touched.
		/// </summary>
		static TLMDXmlComment()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);

		}
		
		protected internal object GetObject()
		{
			return base.GetObject();
		}
		
		/// <summary>
		/// The explicit ILMDXmlBase member calls the protected internal GetObject, so callers
		/// through the interface and callers on the class reach the same base code.
		/// </summary>
		object ILMDXmlBase.GetObject()
		{
			return this.GetObject();
		}
		
		/// <summary>
		/// Returns the same table the node was built with. That table is also the one passed on to
		/// clones in DoCloneNode.
		/// </summary>
		protected internal ILMDXmlNameTable get_NameTable()
		{
			return FNames;
		}

		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal string get_NodeName()
		{
			return FNames.GetName(get_NodeNameID());
		}

		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal override string get_Text()
		{
			return FData;
		}

		/// <summary>
		/// Assignment is left to the base class, which decides how the new text reaches FData. The
		/// getter above reads FData directly.
		/// </summary>
		protected internal override void set_Text([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aValue)
		{
			base.set_Text(aValue);
		}

		/// <summary>
		/// The reported data type comes from the base class, while get_TypedValue below ignores it
		/// and always hands back FData.
		/// </summary>
		protected internal override int get_DataType()
		{
			return base.get_DataType();
		}

		[return: Borland.Vcl.Variants.Variant]
		protected internal override object get_TypedValue()
		{
			// FData is returned as a plain string object whatever get_DataType reports, so a
			// comment's typed value always equals its text.
			return FData;
		}

		protected internal override void set_TypedValue([In] [Borland.Vcl.Variants.Variant]object aValue)
		{
			base.set_TypedValue(aValue);
		}

		/// <summary>
		/// Cloning goes through the base CloneNode. DoCloneNode above holds the copy logic specific
		/// to comments.
		/// </summary>
		protected internal ILMDXmlNode CloneNode(bool aDeep)
		{
			return base.CloneNode(aDeep);
		}

		/// <summary>
		/// Each explicit ILMDXmlNode member in this class follows the same shape: it calls the
		/// protected internal method of the same name, which in turn calls the base class.
		/// </summary>
		ILMDXmlNode ILMDXmlNode.CloneNode(bool aDeep)
		{
			return this.CloneNode(aDeep);
		}

		protected internal ILMDXmlNode get_ParentNode()
		{
			return base.get_ParentNode();
		}

		protected internal override ILMDXmlDocument get_OwnerDocument()
		{
			return base.get_OwnerDocument();
		}

		protected internal override ILMDXmlNodeList get_ChildNodes()
		{
			return base.get_ChildNodes();
		}

		/// <summary>
		/// Child operations such as append, insert, replace and remove add no checks of their own
		/// here. Whatever the base class does with a comment as parent applies unchanged.
		/// </summary>
		protected internal void AppendChild([In] ILMDXmlNode aChild)
		{
			base.AppendChild(aChild);
		}

		void ILMDXmlNode.AppendChild(ILMDXmlNode aChild)
		{
			this.AppendChild(aChild);
		}
		
		
		/// <summary>
		/// aChild is placed relative to aBefore by the base class, and both references are passed
		/// through unchanged.
		/// </summary>
		protected internal void InsertBefore([In] ILMDXmlNode aChild,  [In] ILMDXmlNode aBefore)
		{
			base.InsertBefore(aChild, aBefore);
		}

		void ILMDXmlNode.InsertBefore(ILMDXmlNode aChild, ILMDXmlNode aBefore)
		{
			this.InsertBefore(aChild,  /* param */ aBefore);
		}
		
		
		/// <summary>
		/// Argument order is new child first, old child second, both in this method and in the
		/// interface form below.
		/// </summary>
		protected internal void ReplaceChild([In] ILMDXmlNode aNewChild,  [In] ILMDXmlNode anOldChild)
		{
			base.ReplaceChild(aNewChild, anOldChild);
		}

		void ILMDXmlNode.ReplaceChild(ILMDXmlNode aNewChild, ILMDXmlNode anOldChild)
		{
			this.ReplaceChild(aNewChild,  /* param */ anOldChild);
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
		/// The element-append members come in two overloads: one takes a name ID from the name
		/// table, the other takes a name string. Both go straight to base.
		/// </summary>
		protected internal ILMDXmlElement AppendElement(int aNameID)
		{
			return base.AppendElement(aNameID);
		}

		ILMDXmlElement ILMDXmlNode.AppendElement(int aNameID)
		{
			return this.AppendElement(aNameID);
		}
		
		protected internal ILMDXmlElement AppendElement([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName)
		{
			return base.AppendElement(aName);
		}

		ILMDXmlElement ILMDXmlNode.AppendElement(string aName)
		{
			return this.AppendElement(aName);
		}
		
		
		/// <summary>
		/// The Append* members for text, CDATA, comment and processing instruction each return the
		/// new node's specific interface, as typed by the base class.
		/// </summary>
		protected internal ILMDXmlText AppendText([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aData)
		{
			return base.AppendText(aData);
		}

		ILMDXmlText ILMDXmlNode.AppendText(string aData)
		{
			return this.AppendText(aData);
		}
		

		
		protected internal ILMDXmlCDATASection AppendCDATA([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aData)
		{
			return base.AppendCDATA(aData);
		}

		ILMDXmlCDATASection ILMDXmlNode.AppendCDATA(string aData)
		{
			return this.AppendCDATA(aData);
		}
		
		
		protected internal ILMDXmlComment AppendComment([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aData)
		{
			return base.AppendComment(aData);
		}

		ILMDXmlComment ILMDXmlNode.AppendComment(string aData)
		{
			return this.AppendComment(aData);
		}
		
		
		/// <summary>
		/// The target is given as a name-table ID in this overload and as a string in the next one.
		/// Both forward unchanged.
		/// </summary>
		protected internal ILMDXmlProcessingInstruction AppendProcessingInstruction(int aTargetID,  [In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aData)
		{
			return base.AppendProcessingInstruction(aTargetID, aData);
		}

		ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(int aTargetID, string aData)
		{
			return this.AppendProcessingInstruction(aTargetID,  /* param */ aData);
		}
		
		
		protected internal ILMDXmlProcessingInstruction AppendProcessingInstruction([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aTarget,  [In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aData)
		{
			return base.AppendProcessingInstruction(aTarget, aData);
		}

		ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(string aTarget, string aData)
		{
			return this.AppendProcessingInstruction(aTarget,  /* param */ aData);
		}
		
		/// <summary>
		/// aDefault carries an empty-string DefaultParameterValue, and the base class decides when
		/// that default is returned instead of child text.
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal string GetChildText([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName,  [In] [DefaultParameterValue("")] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aDefault)
		{
			return base.GetChildText(aName, aDefault);
		}

		string ILMDXmlNode.GetChildText(string aName, string aDefault)
		{
			return this.GetChildText(aName,  /* param */ aDefault);
		}
		

		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal string GetChildText(int aNameID,  [In] [DefaultParameterValue("")] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aDefault)
		{
			return base.GetChildText(aNameID, aDefault);
		}

		string ILMDXmlNode.GetChildText(int aNameID, string aDefault)
		{
			return this.GetChildText(aNameID,  /* param */ aDefault);
		}
		

		/// <summary>
		/// Child text can be set by name or by name ID, and both routes reach the base
		/// SetChildText.
		/// </summary>
		protected internal void SetChildText([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName,  [In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aValue)
		{
			base.SetChildText(aName, aValue);
		}

		void ILMDXmlNode.SetChildText(string aName, string aValue)
		{
			this.SetChildText(aName,  /* param */ aValue);
		}
		
		protected internal void SetChildText(int aNameID,  [In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aValue)
		{
			base.SetChildText(aNameID, aValue);
		}

		void ILMDXmlNode.SetChildText(int aNameID, string aValue)
		{
			this.SetChildText(aNameID,  /* param */ aValue);
		}
		
		/// <summary>
		/// NeedChild and EnsureChild each come in ID and string overloads that forward to base. The
		/// difference between them lives there.
		/// </summary>
		protected internal ILMDXmlNode NeedChild(int aNameID)
		{
			return base.NeedChild(aNameID);
		}

		ILMDXmlNode ILMDXmlNode.NeedChild(int aNameID)
		{
			return this.NeedChild(aNameID);
		}
		
		protected internal ILMDXmlNode NeedChild([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName)
		{
			return base.NeedChild(aName);
		}

		ILMDXmlNode ILMDXmlNode.NeedChild(string aName)
		{
			return this.NeedChild(aName);
		}
		
		
		protected internal ILMDXmlNode EnsureChild(int aNameID)
		{
			return base.EnsureChild(aNameID);
		}

		ILMDXmlNode ILMDXmlNode.EnsureChild(int aNameID)
		{
			return this.EnsureChild(aNameID);
		}
		
		protected internal ILMDXmlNode EnsureChild([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName)
		{
			return base.EnsureChild(aName);
		}

		ILMDXmlNode ILMDXmlNode.EnsureChild(string aName)
		{
			return this.EnsureChild(aName);
		}
		
		
		/// <summary>
		/// Removing children is handled entirely by the base class.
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
		/// The expression is passed through as given. Parsing and matching belong to the base
		/// implementation, for both the node list here and the single node below.
		/// </summary>
		protected internal ILMDXmlNodeList SelectNodes([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string anExpression)
		{
			return base.SelectNodes(anExpression);
		}

		ILMDXmlNodeList ILMDXmlNode.SelectNodes(string anExpression)
		{
			return this.SelectNodes(anExpression);
		}
		
		protected internal ILMDXmlNode SelectSingleNode([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string anExpression)
		{
			return base.SelectSingleNode(anExpression);
		}

		ILMDXmlNode ILMDXmlNode.SelectSingleNode(string anExpression)
		{
			return this.SelectSingleNode(anExpression);
		}
		
		
		/// <summary>
		/// The attribute value is a Variant-typed object, so the base class compares values of any
		/// type the caller supplies.
		/// </summary>
		protected internal ILMDXmlElement FindElement([In] string anElementName,  [In] string anAttrName,  [In] [Borland.Vcl.Variants.Variant]object anAttrValue)
		{
			return base.FindElement(anElementName, anAttrName, anAttrValue);
		}

		ILMDXmlElement ILMDXmlNode.FindElement(string anElementName, string anAttrName, object anAttrValue)
		{
			return this.FindElement(anElementName,  /* param */ anAttrName,  /* param */ anAttrValue);
		}
		
		/// <summary>
		/// The attribute count and name accessors forward to base like the rest. get_AttrCount and
		/// get_AttrNames have no explicit interface member in this class.
		/// </summary>
		protected internal int get_AttrCount()
		{
			return base.get_AttrCount();
		}

		protected internal int get_AttrNameIDs(int anIndex)
		{
			return base.get_AttrNameIDs(anIndex);
		}

		int ILMDXmlNode.get_AttrNameIDs(int anIndex)
		{
			return this.get_AttrNameIDs(anIndex);
		}

		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal string get_AttrNames(int anIndex)
		{
			return base.get_AttrNames(anIndex);
		}
		
		/// <summary>
		/// Removal by name and removal by name ID both go to base, as does RemoveAllAttrs below.
		/// </summary>
		protected internal void RemoveAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName)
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
		/// The existence test and the attribute type query each accept either a name or a name ID.
		/// </summary>
		protected internal bool AttrExists(int aNameID)
		{
			return base.AttrExists(aNameID);
		}

		bool ILMDXmlNode.AttrExists(int aNameID)
		{
			return this.AttrExists(aNameID);
		}

		protected internal bool AttrExists([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName)
		{
			return base.AttrExists(aName);
		}

		bool ILMDXmlNode.AttrExists(string aName)
		{
			return this.AttrExists(aName);
		}
		
		protected internal int GetAttrType(int aNameID)
		{
			return base.GetAttrType(aNameID);
		}

		int ILMDXmlNode.GetAttrType(int aNameID)
		{
			return this.GetAttrType(aNameID);
		}

		protected internal int GetAttrType([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName)
		{
			return base.GetAttrType(aName);
		}

		int ILMDXmlNode.GetAttrType(string aName)
		{
			return this.GetAttrType(aName);
		}
		
		/// <summary>
		/// Variant attribute access takes the default as an object. The base class chooses between
		/// the stored value and aDefault.
		/// </summary>
		[return: Borland.Vcl.Variants.Variant]
		protected internal object GetVarAttr(int aNameID,  [In] [Borland.Vcl.Variants.Variant]object aDefault)
		{
			return base.GetVarAttr(aNameID, aDefault);
		}

		object ILMDXmlNode.GetVarAttr(int aNameID, object aDefault)
		{
			return this.GetVarAttr(aNameID,  /* param */ aDefault);
		}
		
		[return: Borland.Vcl.Variants.Variant]
		protected internal object GetVarAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName,  [In] [Borland.Vcl.Variants.Variant]object aDefault)
		{
			return base.GetVarAttr(aName, aDefault);
		}

		object ILMDXmlNode.GetVarAttr(string aName, object aDefault)
		{
			return this.GetVarAttr(aName,  /* param */ aDefault);
		}
		
		protected internal void SetVarAttr(int aNameID,  [In] [Borland.Vcl.Variants.Variant]object aValue)
		{
			base.SetVarAttr(aNameID, aValue);
		}

		void ILMDXmlNode.SetVarAttr(int aNameID, object aValue)
		{
			this.SetVarAttr(aNameID,  /* param */ aValue);
		}
		
		protected internal void SetVarAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName,  [Borland.Vcl.Variants.Variant]object aValue)
		{
			base.SetVarAttr(aName, aValue);
		}

		void ILMDXmlNode.SetVarAttr(string aName, object aValue)
		{
			this.SetVarAttr(aName,  /* param */ aValue);
		}
		
		
		/// <summary>
		/// NeedAttr differs from GetAttr in having no default parameter. Its handling of an absent
		/// attribute is defined in the base class.
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal string NeedAttr(int aNameID)
		{
			return base.NeedAttr(aNameID);
		}

		string ILMDXmlNode.NeedAttr(int aNameID)
		{
			return this.NeedAttr(aNameID);
		}
		
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal string NeedAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName)
		{
			return base.NeedAttr(aName);
		}

		string ILMDXmlNode.NeedAttr(string aName)
		{
			return this.NeedAttr(aName);
		}
		
		/// <summary>
		/// GetAttr records an empty-string default for aDefault in both overloads.
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal string GetAttr(int aNameID,  [In] [DefaultParameterValue("")] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aDefault)
		{
			return base.GetAttr(aNameID, aDefault);
		}

		string ILMDXmlNode.GetAttr(int aNameID, string aDefault)
		{
			return this.GetAttr(aNameID,  /* param */ aDefault);
		}
		
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal string GetAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName,  [In] [DefaultParameterValue("")] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aDefault)
		{
			return base.GetAttr(aName, aDefault);
		}

		string ILMDXmlNode.GetAttr(string aName, string aDefault)
		{
			return this.GetAttr(aName,  /* param */ aDefault);
		}
		
		protected internal void SetAttr(int aNameID,  [In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aValue)
		{
			base.SetAttr(aNameID, aValue);
		}

		void ILMDXmlNode.SetAttr(int aNameID, string aValue)
		{
			this.SetAttr(aNameID,  /* param */ aValue);
		}
		
		protected internal void SetAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName,  [In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aValue)
		{
			base.SetAttr(aName, aValue);
		}

		void ILMDXmlNode.SetAttr(string aName, string aValue)
		{
			this.SetAttr(aName,  /* param */ aValue);
		}
		
		/// <summary>
		/// The typed Get*Attr members record defaults of false for bool, 0 for int, hex and enum,
		/// and 0.0 for float. Date-time reads have no recorded default.
		/// </summary>
		protected internal bool GetBoolAttr(int aNameID, [DefaultParameterValue(false)] bool aDefault)
		{
			return base.GetBoolAttr(aNameID, aDefault);
		}

		bool ILMDXmlNode.GetBoolAttr(int aNameID, bool aDefault)
		{
			return this.GetBoolAttr(aNameID,  /* param */ aDefault);
		}
		
		protected internal bool GetBoolAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, [DefaultParameterValue(false)] bool aDefault)
		{
			return base.GetBoolAttr(aName, aDefault);
		}

		bool ILMDXmlNode.GetBoolAttr(string aName, bool aDefault)
		{
			return this.GetBoolAttr(aName,  /* param */ aDefault);
		}
		
		protected internal void SetBoolAttr(int aNameID, [DefaultParameterValue(false)] bool aValue)
		{
			base.SetBoolAttr(aNameID, aValue);
		}

		void ILMDXmlNode.SetBoolAttr(int aNameID, bool aValue)
		{
			this.SetBoolAttr(aNameID,  /* param */ aValue);
		}
		
		protected internal void SetBoolAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, bool aValue)
		{
			base.SetBoolAttr(aName, aValue);
		}

		void ILMDXmlNode.SetBoolAttr(string aName, bool aValue)
		{
			this.SetBoolAttr(aName,  /* param */ aValue);
		}
		
		protected internal int GetIntAttr(int aNameID, [DefaultParameterValue(0)] int aDefault)
		{
			return base.GetIntAttr(aNameID, aDefault);
		}

		int ILMDXmlNode.GetIntAttr(int aNameID, int aDefault)
		{
			return this.GetIntAttr(aNameID,  /* param */ aDefault);
		}
		
		protected internal int GetIntAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, [DefaultParameterValue(0)] int aDefault)
		{
			return base.GetIntAttr(aName, aDefault);
		}

		int ILMDXmlNode.GetIntAttr(string aName, int aDefault)
		{
			return this.GetIntAttr(aName,  /* param */ aDefault);
		}
		
		protected internal void SetIntAttr(int aNameID, int aValue)
		{
			base.SetIntAttr(aNameID, aValue);
		}

		void ILMDXmlNode.SetIntAttr(int aNameID, int aValue)
		{
			this.SetIntAttr(aNameID,  /* param */ aValue);
		}
		
		protected internal void SetIntAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, int aValue)
		{
			base.SetIntAttr(aName, aValue);
		}

		void ILMDXmlNode.SetIntAttr(string aName, int aValue)
		{
			this.SetIntAttr(aName,  /* param */ aValue);
		}
		
		
		/// <summary>
		/// Date-time attributes use the Delphi TDateTime type in both directions, and conversion is
		/// left to base.
		/// </summary>
		protected internal Borland.Delphi.System.TDateTime GetDateTimeAttr(int aNameID, Borland.Delphi.System.TDateTime aDefault)
		{
			return base.GetDateTimeAttr(aNameID, aDefault);
		}

		Borland.Delphi.System.TDateTime ILMDXmlNode.GetDateTimeAttr(int aNameID, Borland.Delphi.System.TDateTime aDefault)
		{
			return this.GetDateTimeAttr(aNameID,  /* param */ aDefault);
		}
		
		protected internal Borland.Delphi.System.TDateTime GetDateTimeAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, Borland.Delphi.System.TDateTime aDefault)
		{
			return base.GetDateTimeAttr(aName, aDefault);
		}

		Borland.Delphi.System.TDateTime ILMDXmlNode.GetDateTimeAttr(string aName, Borland.Delphi.System.TDateTime aDefault)
		{
			return this.GetDateTimeAttr(aName,  /* param */ aDefault);
		}
		
		protected internal void SetDateTimeAttr(int aNameID, Borland.Delphi.System.TDateTime aValue)
		{
			base.SetDateTimeAttr(aNameID, aValue);
		}

		void ILMDXmlNode.SetDateTimeAttr(int aNameID, Borland.Delphi.System.TDateTime aValue)
		{
			this.SetDateTimeAttr(aNameID,  /* param */ aValue);
		}
		
		protected internal void SetDateTimeAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, Borland.Delphi.System.TDateTime aValue)
		{
			base.SetDateTimeAttr(aName, aValue);
		}

		void ILMDXmlNode.SetDateTimeAttr(string aName, Borland.Delphi.System.TDateTime aValue)
		{
			this.SetDateTimeAttr(aName,  /* param */ aValue);
		}
		
		protected internal double GetFloatAttr(int aNameID, [DefaultParameterValue(0.0)] double aDefault)
		{
			return base.GetFloatAttr(aNameID, aDefault);
		}

		double ILMDXmlNode.GetFloatAttr(int aNameID, double aDefault)
		{
			return this.GetFloatAttr(aNameID,  /* param */ aDefault);
		}
		
		protected internal double GetFloatAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, [DefaultParameterValue(0.0)] double aDefault)
		{
			return base.GetFloatAttr(aName, aDefault);
		}

		double ILMDXmlNode.GetFloatAttr(string aName, double aDefault)
		{
			return this.GetFloatAttr(aName,  /* param */ aDefault);
		}
		
		protected internal void SetFloatAttr(int aNameID, double aValue)
		{
			base.SetFloatAttr(aNameID, aValue);
		}

		void ILMDXmlNode.SetFloatAttr(int aNameID, double aValue)
		{
			this.SetFloatAttr(aNameID,  /* param */ aValue);
		}
		
		protected internal void SetFloatAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, double aValue)
		{
			base.SetFloatAttr(aName, aValue);
		}

		void ILMDXmlNode.SetFloatAttr(string aName, double aValue)
		{
			this.SetFloatAttr(aName,  /* param */ aValue);
		}

		protected internal int GetHexAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, [DefaultParameterValue(0)] int aDefault)
		{
			return base.GetHexAttr(aName, aDefault);
		}

		int ILMDXmlNode.GetHexAttr(string aName, int aDefault)
		{
			return this.GetHexAttr(aName,  /* param */ aDefault);
		}

		protected internal int GetHexAttr(int aNameID, [DefaultParameterValue(0)] int aDefault)
		{
			return base.GetHexAttr(aNameID, aDefault);
		}

		int ILMDXmlNode.GetHexAttr(int aNameID, int aDefault)
		{
			return this.GetHexAttr(aNameID,  /* param */ aDefault);
		}

		/// <summary>
		/// aDigits is passed through unchanged, with 8 recorded as its default, in both SetHexAttr
		/// overloads.
		/// </summary>
		protected internal void SetHexAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, int aValue, [DefaultParameterValue(8)] int aDigits)
		{
			base.SetHexAttr(aName, aValue, aDigits);
		}

		void ILMDXmlNode.SetHexAttr(string aName, int aValue, int aDigits)
		{
			this.SetHexAttr(aName,  /* param */ aValue,  /* param */ aDigits);
		}
		
		protected internal void SetHexAttr(int aNameID, int aValue, [DefaultParameterValue(8)] int aDigits)
		{
			base.SetHexAttr(aNameID, aValue, aDigits);
		}

		void ILMDXmlNode.SetHexAttr(int aNameID, int aValue, int aDigits)
		{
			this.SetHexAttr(aNameID,  /* param */ aValue,  /* param */ aDigits);
		}
		
		
		/// <summary>
		/// aValues is the list of allowed strings, and the result is an int picked by the base
		/// class, with aDefault recorded as 0.
		/// </summary>
		protected internal int GetEnumAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, [In] string[] aValues, [DefaultParameterValue(0)] int aDefault)
		{
			return base.GetEnumAttr(aName, aValues, aDefault);
		}

		int ILMDXmlNode.GetEnumAttr(string aName, string[] aValues, int aDefault)
		{
			return this.GetEnumAttr(aName,  /* param */ aValues,  /* param */ aDefault);
		}
		
		
		protected internal int GetEnumAttr(int aNameID, [In] string[] aValues, [DefaultParameterValue(0)] int aDefault)
		{
			return base.GetEnumAttr(aNameID, aValues, aDefault);
		}

		int ILMDXmlNode.GetEnumAttr(int aNameID, string[] aValues, int aDefault)
		{
			return this.GetEnumAttr(aNameID,  /* param */ aValues,  /* param */ aDefault);
		}
		
		/// <summary>
		/// params lets callers list the allowed values inline, for example NeedEnumAttr("mode",
		/// "a", "b").
		/// </summary>
		protected internal int NeedEnumAttr([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName, [In] params string[] aValues)
		{
			return base.NeedEnumAttr(aName, aValues);
		}

		int ILMDXmlNode.NeedEnumAttr(string aName, string[] aValues)
		{
			return this.NeedEnumAttr(aName,  /* param */ aValues);
		}
		
		protected internal int NeedEnumAttr(int aNameID, [In] params string[] aValues)
		{
			return base.NeedEnumAttr(aNameID, aValues);
		}

		int ILMDXmlNode.NeedEnumAttr(int aNameID, string[] aValues)
		{
			return this.NeedEnumAttr(aNameID,  /* param */ aValues);
		}
		
		/// <summary>
		/// The Values accessors read and write attributes by name as Variant-typed objects.
		/// </summary>
		[return: Borland.Vcl.Variants.Variant]
		protected internal object get_Values([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName)
		{
			return base.get_Values(aName);
		}

		object ILMDXmlNode.get_Values(string aName)
		{
			return this.get_Values(aName);
		}
		
		protected internal void set_Values([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aName,  [In] [Borland.Vcl.Variants.Variant]object aValue)
		{
			base.set_Values(aName, aValue);
		}

		void ILMDXmlNode.set_Values(string aName, object aValue)
		{
			this.set_Values(aName,  /* param */ aValue);
		}
		
		/// <summary>
		/// Attribute values can also be read and written by position. anIndex is passed to base
		/// unchecked.
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		protected internal string get_AttrValues(int anIndex)
		{
			return base.get_AttrValues(anIndex);
		}

		string ILMDXmlNode.get_AttrValues(int anIndex)
		{
			return this.get_AttrValues(anIndex);
		}

		protected internal void set_AttrValues(int anIndex,  [In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aValue)
		{
			base.set_AttrValues(anIndex, aValue);
		}

		void ILMDXmlNode.set_AttrValues(int anIndex, string aValue)
		{
			this.set_AttrValues(anIndex,  /* param */ aValue);
		}
		
		/// <summary>
		/// These As* conversions defer to base, unlike AsComment above, which returns this.
		/// </summary>
		protected internal override ILMDXmlElement AsElement()
		{
			return base.AsElement();
		}
		
		protected internal override ILMDXmlText AsText()
		{
			return base.AsText();
		}
		
		protected internal override ILMDXmlCDATASection AsCDATASection()
		{
			return base.AsCDATASection();
		}
		
		protected internal override ILMDXmlProcessingInstruction AsProcessingInstruction()
		{
			return base.AsProcessingInstruction();
		}
		
		/// <summary>
		/// The tag-name search is the base implementation, reached both on the class and through
		/// ILMDXmlNode.
		/// </summary>
		protected internal ILMDXmlNodeList GetElementsByTagName([In] string ATagName)
		{
			return base.GetElementsByTagName(ATagName);
		}

		ILMDXmlNodeList ILMDXmlNode.GetElementsByTagName(string ATagName)
		{
			return this.GetElementsByTagName(ATagName);
		}
	}


	
	/// <summary>Character source that reads its input from a string.</summary>
	internal class TLMDXmlStrSource:TLMDXmlSource
	{
		/// <summary>
		/// Input string, which may be null. Positions are 1-based: CurChar is FSource[FSourcePtr -
		/// 1], and FSourceEnd is Length + 1, so the pointer equals the end only once every
		/// character has been consumed.
		/// </summary>
		internal string FSource;

		/// <summary>Pointer at current input character</summary>
		internal int FSourcePtr;
		
		/// <summary>Pointer to end of input stream of characters</summary>
		internal int FSourceEnd;
		
		/// <summary>Creates TLMDXmlStrSource instance.</summary>
		
		public TLMDXmlStrSource([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]string aSource)
		{
			FSource = aSource;
			// Starting at 1 makes the first character, index 0, current straight after
			// construction.
			FSourcePtr = 1;
			// A null source is treated as length 0. The end is one past the last character.
			this.FSourceEnd = (FSource != null?FSource.Length:0) + 1;
			// With null or empty input, FSourceEnd is 1 and equals the pointer at once. CurChar
			// becomes '\0' and EOF is true before any Next call.
			if (FSourcePtr == FSourceEnd)
			{
				CurChar = '\0';
			}
			else
			{
				// Example: for "ab", FSourceEnd is 3, FSourcePtr is 1 and CurChar is 'a'.
				CurChar = FSource[FSourcePtr - 1];
			}
		}
		
		/// <summary>Returns TRUE if input is ended and characters can not no be readen.</summary>
		public override bool EOF()
		{
			// Compares positions only, never CurChar. For "ab" this becomes true after the second
			// Next call.
			return FSourcePtr == FSourceEnd;
		}
		
		/// <summary>
		/// Advances one character and then loads it. For "ab": from 'a', Next moves to 2, sets 'b'
		/// and returns true. The next call moves to 3, equal to the end, sets '\0' and returns
		/// false.
		/// </summary>
		public override bool Next()
		{
			// The guard keeps the pointer from moving past FSourceEnd, so further Next calls at
			// the end leave it at 3 in the example and keep returning false.
			if (FSourcePtr < FSourceEnd)
			{
				FSourcePtr++;
			}
			bool Result = false;
			// Reaching the end is checked after advancing, so the call that consumes the last
			// character itself reports false and clears CurChar.
			if (FSourcePtr == FSourceEnd)
			{
				Result = false;
				CurChar = '\0';
			}
			else
			{
				Result = true;
				CurChar = FSource[FSourcePtr - 1];
			}
			return Result;
		}
		
		/// <summary>Unit initialization.</summary>
		static TLMDXmlStrSource()
		{
			// Runs the Unit class constructor before this type is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);

		}
	}
	
	/// <summary>
	/// Reads binary XML data held in a string. Every typed Read overload forwards to an owned
	/// TStringStream, which advances one shared stream position.
	/// </summary>
	internal class TLMDStrXmlReader:TLMDBinXmlReader, System.IDisposable
	{
		/// <summary>
		/// The string the stream was built from. It is kept alongside the stream but not read again
		/// in this class.
		/// </summary>
		internal string FString;
		/// <summary>
		/// The options word read straight after the header during construction.
		/// </summary>
		internal uint FOptions;
		/// <summary>
		/// Owned by this reader. It is created in the constructor and freed in Dispose.
		/// </summary>
		internal Borland.Vcl.Classes.TStringStream FStream;
		
		/// <summary>
		/// Set once the stream has been freed, so a second Dispose call does nothing.
		/// </summary>
		protected internal bool Disposed_;
		
		/// <summary>
		/// Reads happen in order on one stream, so the header must be consumed before FOptions can
		/// be read from the right position.
		/// </summary>
		public TLMDStrXmlReader([In] string aStr)
		{
			int I;
			// The header buffer is filled in the constructor but not compared with anything in
			// this class.
			Borland.Delphi.System.AnsiChar[] Header = new Borland.Delphi.System.AnsiChar[14];
			FString = aStr;
			FStream = new Borland.Vcl.Classes.TStringStream(FString);
			I = 1;
			do
			{
				Read(ref Header[I - 1]);
				I++;
			} while (I != 15);
			// Comes after the header, so FOptions takes the bytes that follow the 14 header
			// characters.
			Read(ref FOptions);
		}
		
		/// <summary>
		/// Frees FStream only on the first call and then sets Disposed_. Later calls skip the Free.
		/// </summary>
		public virtual void Dispose()
		{
			if (! Disposed_)
			{
				FStream.Free();
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// Fills Buffer with up to Count bytes and returns the stream's result, so callers see the
		/// stream's own count of what was read.
		/// </summary>
		public override int Read(ref byte[] Buffer, int Count)
		{
			return FStream.Read(ref Buffer, Count);
		}
		
		/// <summary>
		/// Each single-value Read overload returns whatever the stream's matching Read overload
		/// returns, and advances the shared stream position.
		/// </summary>
		public override int Read(ref byte Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref bool Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref char Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref Borland.Delphi.System.AnsiChar Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref sbyte Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref short Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref ushort Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		/// <summary>
		/// The int and uint overloads are the ones the constructor relies on, through the uint read
		/// of FOptions.
		/// </summary>
		public override int Read(ref int Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref uint Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref long Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref ulong Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref float Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		public override int Read(ref double Buffer)
		{
			return FStream.Read(ref Buffer);
		}
		
		/// <summary>
		/// Runs the Unit class constructor before this reader type is first used.
		/// </summary>
		static TLMDStrXmlReader()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);

		}
	}

}
#pragma warning restore 0109
#pragma warning restore 1717
