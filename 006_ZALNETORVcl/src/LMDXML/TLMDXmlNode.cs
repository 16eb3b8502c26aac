using System;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORTypes;

// The DOM core of the unit, written from its callers: the node base class, elements, node
// lists with the XML text parser, the character source base, and the interfaces the node
// classes implement.
namespace ZALNETOR.Vcl.LMDXML
{
	public interface ILMDXmlCharacterData : ILMDXmlNode, ILMDXmlBase
	{
	}

	public interface ILMDXmlText : ILMDXmlCharacterData, ILMDXmlNode, ILMDXmlBase
	{
	}

	public interface ILMDXmlCDATASection : ILMDXmlText, ILMDXmlCharacterData, ILMDXmlNode, ILMDXmlBase
	{
	}

	public interface ILMDXmlComment : ILMDXmlCharacterData, ILMDXmlNode, ILMDXmlBase
	{
	}

	public interface ILMDXmlProcessingInstruction : ILMDXmlNode, ILMDXmlBase
	{
	}

	/// <summary>
	/// The children of a node, or the nodes a selection found.
	/// </summary>
	public interface ILMDXmlNodeList : ILMDXmlBase
	{
		int Count { get; }
		ILMDXmlNode this[int anIndex] { get; }
	}

	/// <summary>
	/// One attribute: the name's ID in the name table and the value.
	/// </summary>
	internal struct TLMDXmlAttrData
	{
		public int NameID;
		public object Value;
	}

	/// <summary>
	/// A string and a 1-based read position in it.
	/// </summary>
	internal struct ZALNETORStrIterator
	{
		public string s;
		public int aPos;
	}

	static public partial class Unit
	{
		/// <summary>
		/// A value as it is written in XML: null gives ZALNETOR_XSTR_NULL, booleans "0"/"1",
		/// numbers with '.' as decimal point, dates in the XSTR form, others their string.
		/// </summary>
		[return: TLMDString]
		static public string ZALNETORVarToXSTR([In] object v)
		{
			// Both null and DBNull give the null marker.
			if (v == null || v is DBNull)
				return ZALNETOR_XSTR_NULL;
			// An AnsiString is decoded with the system code page. An AnsiString without data gives
			// "".
			if (v is AnsiString)
				return ((AnsiString)v).Data == null ? "" : System.Text.Encoding.Default.GetString(((AnsiString)v).Data);
			if (v is bool)
				return BoolStrings[(bool)v ? 1 : 0];
			// A decimal goes through double, so any digits beyond double precision are lost.
			if (v is double || v is float || v is decimal)
				return ZALNETORFloatToXSTR(Convert.ToDouble(v));
			if (v is TDateTime)
				return ZALNETORDateTimeToXSTR((TDateTime)v);
			// A DateTime is converted through its OLE Automation date, the same day count
			// TDateTime uses.
			if (v is DateTime)
				return ZALNETORDateTimeToXSTR(TDateTime.FromOADate(((DateTime)v).ToOADate()));
			// The invariant culture keeps the output independent of the machine's locale.
			return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	internal abstract partial class TLMDXmlNode
	{
		/// <summary>
		/// These numbers are the DOM nodeType values. They are also written into the binary form,
		/// so changing one breaks files that are already saved.
		/// </summary>
		protected internal const int ELEMENT_NODE = 1;
		protected internal const int TEXT_NODE = 3;
		protected internal const int CDATA_SECTION_NODE = 4;
		protected internal const int PROCESSING_INSTRUCTION_NODE = 7;
		protected internal const int COMMENT_NODE = 8;
		protected internal const int DOCUMENT_NODE = 9;

		internal TLMDXmlNameTable FNames;
		internal TLMDXmlNode FParentNode;
		/// <summary>
		/// Stays null until GetChilds first asks for it.
		/// </summary>
		internal TLMDXmlNodeList FChilds;
		/// <summary>
		/// Only the first FAttrCount slots are in use. The array is null until the first attribute
		/// is set.
		/// </summary>
		internal TLMDXmlAttrData[] FAttrs;
		internal int FAttrCount;
		protected internal bool Disposed_;

		protected TLMDXmlNode(TLMDXmlNameTable aNames)
		{
			FNames = aNames;
		}

		/// <summary>
		/// Clearing detaches the children (their parent becomes null) but does not dispose them.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				if (FChilds != null)
					FChilds.Clear();
				Disposed_ = true;
			}
		}

		internal abstract ILMDXmlNode DoCloneNode(bool aDeep);
		protected internal abstract int get_NodeNameID();
		protected internal abstract int get_NodeType();

		internal virtual void SetNodeNameID(int aValue)
		{
		}

		[return: TLMDString]
		protected internal virtual string get_Text()
		{
			return "";
		}

		protected internal virtual void set_Text([In] [TLMDString] string aValue)
		{
		}

		protected internal virtual int get_DataType()
		{
			return 8; // a string
		}

		protected internal virtual object get_TypedValue()
		{
			return get_Text();
		}

		/// <summary>
		/// The value is stored as text, so get_TypedValue gives back a string and not the original
		/// type.
		/// </summary>
		protected internal virtual void set_TypedValue([In] object aValue)
		{
			set_Text(Unit.ZALNETORVarToXSTR(aValue));
		}

		[return: TLMDString]
		protected internal virtual string get_XML()
		{
			return "";
		}

		protected internal virtual ILMDXmlElement AsElement() { return null; }
		protected internal virtual ILMDXmlText AsText() { return null; }
		protected internal virtual ILMDXmlCDATASection AsCDATASection() { return null; }
		protected internal virtual ILMDXmlComment AsComment() { return null; }
		protected internal virtual ILMDXmlProcessingInstruction AsProcessingInstruction() { return null; }

		/// <summary>
		/// The document the node is in: itself for a document, otherwise found through the
		/// parents; null for a node not in a document.
		/// </summary>
		internal TLMDXmlDocument GetOwnerDocument()
		{
			TLMDXmlNode node = this;
			while (node != null && !(node is TLMDXmlDocument))
				node = node.FParentNode;
			return node as TLMDXmlDocument;
		}

		protected internal virtual ILMDXmlDocument get_OwnerDocument()
		{
			return GetOwnerDocument();
		}

		/// <summary>
		/// The list is created on first use, so nodes without children carry no list.
		/// </summary>
		internal TLMDXmlNodeList GetChilds()
		{
			if (FChilds == null)
				FChilds = new TLMDXmlNodeList(this);
			return FChilds;
		}

		protected internal virtual ILMDXmlNodeList get_ChildNodes()
		{
			return GetChilds();
		}

		protected internal ILMDXmlNameTable get_NameTable() { return FNames; }

		[return: TLMDString]
		protected internal string get_NodeName() { return FNames.GetName(get_NodeNameID()); }

		protected internal ILMDXmlNode get_ParentNode() { return FParentNode; }

		protected internal ILMDXmlNode CloneNode(bool aDeep) { return DoCloneNode(aDeep); }

		//----- children

		private static TLMDXmlNode NodeOf(ILMDXmlNode aNode)
		{
			// Null both for null and for a node that is not backed by TLMDXmlNode.
			return aNode == null ? null : aNode.GetObject() as TLMDXmlNode;
		}

		protected internal void AppendChild([In] ILMDXmlNode aChild)
		{
			TLMDXmlNodeList children = GetChilds();
			// Insert first takes the node out of its current parent, so appending moves it rather
			// than copying it.
			children.Insert(NodeOf(aChild), children.FCount);
		}

		protected internal void InsertBefore([In] ILMDXmlNode aChild, [In] ILMDXmlNode aBefore)
		{
			TLMDXmlNodeList children = GetChilds();
			int index = children.IndexOf(NodeOf(aBefore));
			// If aBefore is not a child of this node, aChild is appended at the end.
			children.Insert(NodeOf(aChild), index < 0 ? children.FCount : index);
		}

		protected internal void ReplaceChild([In] ILMDXmlNode aNewChild, [In] ILMDXmlNode anOldChild)
		{
			TLMDXmlNodeList children = GetChilds();
			int index = children.IndexOf(NodeOf(anOldChild));
			// If anOldChild is not a child of this node, nothing changes and aNewChild is not
			// inserted.
			if (index >= 0)
			{
				children.Delete(index);
				children.Insert(NodeOf(aNewChild), index);
			}
		}

		protected internal void RemoveChild([In] ILMDXmlNode aChild)
		{
			TLMDXmlNodeList children = GetChilds();
			int index = children.IndexOf(NodeOf(aChild));
			if (index >= 0)
				children.Delete(index);
		}

		protected internal void RemoveAllChilds()
		{
			if (FChilds != null)
				FChilds.Clear();
		}

		protected internal ILMDXmlElement AppendElement(int aNameID)
		{
			// The new element shares this node's name table, so name IDs stay comparable.
			TLMDXmlElement el = new TLMDXmlElement(FNames, aNameID);
			AppendChild(el);
			return el;
		}

		protected internal ILMDXmlElement AppendElement([In] [TLMDString] string aName)
		{
			return AppendElement(FNames.GetID(aName));
		}

		protected internal ILMDXmlText AppendText([In] [TLMDString] string aData)
		{
			TLMDXmlText text = new TLMDXmlText(FNames, new AnsiString(aData));
			AppendChild(text);
			return text;
		}

		protected internal ILMDXmlCDATASection AppendCDATA([In] [TLMDString] string aData)
		{
			TLMDXmlCDATASection cdata = new TLMDXmlCDATASection(FNames, aData);
			AppendChild(cdata);
			return cdata;
		}

		protected internal ILMDXmlComment AppendComment([In] [TLMDString] string aData)
		{
			TLMDXmlComment comment = new TLMDXmlComment(FNames, aData);
			AppendChild(comment);
			return comment;
		}

		protected internal ILMDXmlProcessingInstruction AppendProcessingInstruction(int aTargetID, [In] [TLMDString] string aData)
		{
			TLMDXmlProcessingInstruction pi = new TLMDXmlProcessingInstruction(FNames, aTargetID, aData);
			AppendChild(pi);
			return pi;
		}

		protected internal ILMDXmlProcessingInstruction AppendProcessingInstruction([In] [TLMDString] string aTarget, [In] [TLMDString] string aData)
		{
			return AppendProcessingInstruction(FNames.GetID(aTarget), aData);
		}

		/// <summary>
		/// The first child element with that name, or null.
		/// </summary>
		internal TLMDXmlNode FindChild(int aNameID)
		{
			// Only direct children are checked, not deeper descendants.
			if (FChilds != null)
			{
				for (int i = 0; i < FChilds.FCount; i++)
				{
					TLMDXmlNode child = FChilds.FItems[i];
					if (child.get_NodeType() == ELEMENT_NODE && child.get_NodeNameID() == aNameID)
						return child;
				}
			}
			return null;
		}

		[return: TLMDString]
		protected internal string GetChildText(int aNameID, [In] [TLMDString] string aDefault = "")
		{
			TLMDXmlNode child = FindChild(aNameID);
			// A missing child gives aDefault. A child that exists but has no text gives "".
			return child == null ? aDefault : child.get_Text();
		}

		[return: TLMDString]
		protected internal string GetChildText([In] [TLMDString] string aName, [In] [TLMDString] string aDefault = "")
		{
			return GetChildText(FNames.GetID(aName), aDefault);
		}

		protected internal void SetChildText(int aNameID, [In] [TLMDString] string aValue)
		{
			TLMDXmlNode child = FindChild(aNameID);
			// A missing element is appended, and set_Text then replaces its children with one text
			// node.
			if (child == null)
				child = (TLMDXmlNode)AppendElement(aNameID).GetObject();
			child.set_Text(aValue);
		}

		protected internal void SetChildText([In] [TLMDString] string aName, [In] [TLMDString] string aValue)
		{
			SetChildText(FNames.GetID(aName), aValue);
		}

		/// <summary>
		/// The child element with that name; raises an error when there is none.
		/// </summary>
		protected internal ILMDXmlNode NeedChild(int aNameID)
		{
			TLMDXmlNode child = FindChild(aNameID);
			if (child == null)
				throw Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt(Borland.Delphi.System.Unit.__nd4cd7ea24a2e75b168225417(typeof(System.Exception).TypeHandle),
					Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError7"),
					new object[] { FNames.GetName(aNameID), get_NodeName() });
			return child;
		}

		protected internal ILMDXmlNode NeedChild([In] [TLMDString] string aName)
		{
			return NeedChild(FNames.GetID(aName));
		}

		/// <summary>
		/// The child element with that name, appended when there is none.
		/// </summary>
		protected internal ILMDXmlNode EnsureChild(int aNameID)
		{
			TLMDXmlNode child = FindChild(aNameID);
			if (child == null)
				return AppendElement(aNameID);
			return child;
		}

		protected internal ILMDXmlNode EnsureChild([In] [TLMDString] string aName)
		{
			return EnsureChild(FNames.GetID(aName));
		}

		/// <summary>
		/// The nodes a path names: element names separated by '/', "*" for any element, ".." for
		/// the parent; a leading '/' starts at the document.
		/// </summary>
		protected internal ILMDXmlNodeList SelectNodes([In] [TLMDString] string anExpression)
		{
			// The result list has no owner, so the nodes it finds keep their parents.
			TLMDXmlNodeList result = new TLMDXmlNodeList(null);
			System.Collections.Generic.List<TLMDXmlNode> current = new System.Collections.Generic.List<TLMDXmlNode>();
			string expr = anExpression ?? "";
			if (expr.StartsWith("/"))
			{
				TLMDXmlNode doc = GetOwnerDocument();
				// A node that is not in a document starts a '/' path from itself.
				current.Add(doc != null ? doc : this);
				expr = expr.Substring(1);
			}
			else
				current.Add(this);
			foreach (string step in expr.Split('/'))
			{
				// Empty steps are skipped, so "a//b" means the same as "a/b" and does not search
				// descendants.
				if (step.Length == 0 || step == ".")
					continue;
				System.Collections.Generic.List<TLMDXmlNode> next = new System.Collections.Generic.List<TLMDXmlNode>();
				foreach (TLMDXmlNode node in current)
				{
					if (step == "..")
					{
						// Contains keeps a parent from appearing once per child when siblings step
						// up together.
						if (node.FParentNode != null && !next.Contains(node.FParentNode))
							next.Add(node.FParentNode);
						continue;
					}
					if (node.FChilds == null)
						continue;
					// -1 means any element name.
					int nameID = step == "*" ? -1 : FNames.GetID(step);
					for (int i = 0; i < node.FChilds.FCount; i++)
					{
						TLMDXmlNode child = node.FChilds.FItems[i];
						if (child.get_NodeType() == ELEMENT_NODE && (nameID == -1 || child.get_NodeNameID() == nameID))
							next.Add(child);
					}
				}
				current = next;
			}
			foreach (TLMDXmlNode node in current)
				result.AddRef(node);
			return result;
		}

		protected internal ILMDXmlNode SelectSingleNode([In] [TLMDString] string anExpression)
		{
			ILMDXmlNodeList list = SelectNodes(anExpression);
			// The first match in the order the steps collected the nodes.
			return list.Count > 0 ? list[0] : null;
		}

		/// <summary>
		/// The first element below this node (depth first) with that name whose attribute has that
		/// value.
		/// </summary>
		protected internal ILMDXmlElement FindElement([In] string anElementName, [In] string anAttrName, [In] object anAttrValue)
		{
			int nameID = FNames.GetID(anElementName);
			int attrID = FNames.GetID(anAttrName);
			if (FChilds != null)
			{
				for (int i = 0; i < FChilds.FCount; i++)
				{
					TLMDXmlNode child = FChilds.FItems[i];
					if (child.get_NodeType() != ELEMENT_NODE)
						continue;
					// Values are compared as XSTR text, so a stored int 5 matches "5".
					if (child.get_NodeNameID() == nameID && child.AttrExists(attrID)
						&& Unit.ZALNETORVarToXSTR(child.GetVarAttr(attrID, null)) == Unit.ZALNETORVarToXSTR(anAttrValue))
						return child.AsElement();
					// Each child's subtree is searched before the next sibling.
					ILMDXmlElement found = child.FindElement(anElementName, anAttrName, anAttrValue);
					if (found != null)
						return found;
				}
			}
			return null;
		}

		/// <summary>
		/// All elements below this node (depth first) with that name; "*" gives all of them.
		/// </summary>
		protected internal ILMDXmlNodeList GetElementsByTagName([In] string ATagName)
		{
			TLMDXmlNodeList result = new TLMDXmlNodeList(null);
			CollectElements(ATagName == "*" ? -1 : FNames.GetID(ATagName), result);
			return result;
		}

		private void CollectElements(int aNameID, TLMDXmlNodeList aResult)
		{
			if (FChilds == null)
				return;
			for (int i = 0; i < FChilds.FCount; i++)
			{
				TLMDXmlNode child = FChilds.FItems[i];
				if (child.get_NodeType() != ELEMENT_NODE)
					continue;
				// A parent is added before its own descendants, which gives document order.
				if (aNameID == -1 || child.get_NodeNameID() == aNameID)
					aResult.AddRef(child);
				child.CollectElements(aNameID, aResult);
			}
		}

		//----- attributes

		internal int FindAttr(int aNameID)
		{
			// Linear search. Names are unique per node because SetVarAttr replaces the value of an
			// existing name.
			for (int i = 0; i < FAttrCount; i++)
				if (FAttrs[i].NameID == aNameID)
					return i;
			return -1;
		}

		protected internal int get_AttrCount() { return FAttrCount; }

		protected internal int get_AttrNameIDs(int anIndex) { return FAttrs[anIndex].NameID; }

		[return: TLMDString]
		protected internal string get_AttrNames(int anIndex) { return FNames.GetName(FAttrs[anIndex].NameID); }

		[return: TLMDString]
		protected internal string get_AttrValues(int anIndex) { return Unit.ZALNETORVarToXSTR(FAttrs[anIndex].Value); }

		/// <summary>
		/// The string replaces any typed value, so the attribute's type becomes string.
		/// </summary>
		protected internal void set_AttrValues(int anIndex, [In] [TLMDString] string aValue) { FAttrs[anIndex].Value = aValue; }

		protected internal object get_Values([In] [TLMDString] string aName) { return GetVarAttr(aName, null); }

		protected internal void set_Values([In] [TLMDString] string aName, [In] object aValue) { SetVarAttr(aName, aValue); }

		protected internal void RemoveAttr(int aNameID)
		{
			int index = FindAttr(aNameID);
			if (index < 0)
				return;
			// Entries are shifted left to keep their order. The freed last slot is cleared so it
			// no longer holds the value.
			for (int i = index; i < FAttrCount - 1; i++)
				FAttrs[i] = FAttrs[i + 1];
			FAttrCount--;
			FAttrs[FAttrCount] = default(TLMDXmlAttrData);
		}

		protected internal void RemoveAttr([In] [TLMDString] string aName) { RemoveAttr(FNames.GetID(aName)); }

		protected internal void RemoveAllAttrs()
		{
			FAttrs = null;
			FAttrCount = 0;
		}

		protected internal bool AttrExists(int aNameID) { return FindAttr(aNameID) >= 0; }

		protected internal bool AttrExists([In] [TLMDString] string aName) { return AttrExists(FNames.GetID(aName)); }

		/// <summary>
		/// The variant type of the attribute's value; 0 (empty) when there is no such attribute.
		/// </summary>
		protected internal int GetAttrType(int aNameID)
		{
			int index = FindAttr(aNameID);
			// 0 is returned only when there is no such attribute.
			return index < 0 ? 0 : Borland.Vcl.Variants.Unit.VarType(FAttrs[index].Value);
		}

		protected internal int GetAttrType([In] [TLMDString] string aName) { return GetAttrType(FNames.GetID(aName)); }

		protected internal object GetVarAttr(int aNameID, [In] object aDefault)
		{
			int index = FindAttr(aNameID);
			return index < 0 ? aDefault : FAttrs[index].Value;
		}

		protected internal object GetVarAttr([In] [TLMDString] string aName, [In] object aDefault) { return GetVarAttr(FNames.GetID(aName), aDefault); }

		protected internal void SetVarAttr(int aNameID, [In] object aValue)
		{
			int index = FindAttr(aNameID);
			if (index < 0)
			{
				// Capacity grows 4, 8, 16, and so on; a full array doubles.
				if (FAttrs == null || FAttrCount == FAttrs.Length)
					Array.Resize(ref FAttrs, FAttrCount == 0 ? 4 : FAttrCount * 2);
				index = FAttrCount;
				FAttrCount++;
				FAttrs[index].NameID = aNameID;
			}
			// An existing attribute keeps its position, and only the value changes.
			FAttrs[index].Value = aValue;
		}

		protected internal void SetVarAttr([In] [TLMDString] string aName, object aValue) { SetVarAttr(FNames.GetID(aName), aValue); }

		/// <summary>
		/// The attribute's text; raises an error when the node has no such attribute.
		/// </summary>
		[return: TLMDString]
		protected internal string NeedAttr(int aNameID)
		{
			int index = FindAttr(aNameID);
			if (index < 0)
				throw Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt(Borland.Delphi.System.Unit.__nd4cd7ea24a2e75b168225417(typeof(System.Exception).TypeHandle),
					Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError5"),
					new object[] { FNames.GetName(aNameID), get_NodeName() });
			return Unit.ZALNETORVarToXSTR(FAttrs[index].Value);
		}

		[return: TLMDString]
		protected internal string NeedAttr([In] [TLMDString] string aName) { return NeedAttr(FNames.GetID(aName)); }

		[return: TLMDString]
		protected internal string GetAttr(int aNameID, [In] [TLMDString] string aDefault = "")
		{
			int index = FindAttr(aNameID);
			return index < 0 ? aDefault : Unit.ZALNETORVarToXSTR(FAttrs[index].Value);
		}

		[return: TLMDString]
		protected internal string GetAttr([In] [TLMDString] string aName, [In] [TLMDString] string aDefault = "") { return GetAttr(FNames.GetID(aName), aDefault); }

		protected internal void SetAttr(int aNameID, [In] [TLMDString] string aValue) { SetVarAttr(aNameID, aValue); }

		protected internal void SetAttr([In] [TLMDString] string aName, [In] [TLMDString] string aValue) { SetVarAttr(FNames.GetID(aName), aValue); }

		protected internal bool GetBoolAttr(int aNameID, bool aDefault = false)
		{
			int index = FindAttr(aNameID);
			if (index < 0)
				return aDefault;
			object v = FAttrs[index].Value;
			// A stored bool is returned as it is. Text is true only for "1" or "true" in any case,
			// so "yes" gives false.
			if (v is bool)
				return (bool)v;
			string s = Unit.ZALNETORVarToXSTR(v);
			return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
		}

		protected internal bool GetBoolAttr([In] [TLMDString] string aName, bool aDefault = false) { return GetBoolAttr(FNames.GetID(aName), aDefault); }

		protected internal void SetBoolAttr(int aNameID, bool aValue = false) { SetVarAttr(aNameID, aValue); }

		protected internal void SetBoolAttr([In] [TLMDString] string aName, bool aValue) { SetVarAttr(FNames.GetID(aName), aValue); }

		protected internal int GetIntAttr(int aNameID, int aDefault = 0)
		{
			int index = FindAttr(aNameID);
			// aDefault applies only when the attribute is missing. Text that is not a number
			// throws FormatException, and text too large throws OverflowException.
			return index < 0 ? aDefault : Convert.ToInt32(Unit.ZALNETORVarToXSTR(FAttrs[index].Value), System.Globalization.CultureInfo.InvariantCulture);
		}

		protected internal int GetIntAttr([In] [TLMDString] string aName, int aDefault = 0) { return GetIntAttr(FNames.GetID(aName), aDefault); }

		protected internal void SetIntAttr(int aNameID, int aValue) { SetVarAttr(aNameID, aValue); }

		protected internal void SetIntAttr([In] [TLMDString] string aName, int aValue) { SetVarAttr(FNames.GetID(aName), aValue); }

		protected internal TDateTime GetDateTimeAttr(int aNameID, [Optional] TDateTime aDefault)
		{
			int index = FindAttr(aNameID);
			if (index < 0)
				return aDefault;
			object v = FAttrs[index].Value;
			// A stored TDateTime is returned as it is. Anything else is parsed from its XSTR text.
			if (v is TDateTime)
				return (TDateTime)v;
			return Unit.XSTRToDateTime(Unit.ZALNETORVarToXSTR(v));
		}

		protected internal TDateTime GetDateTimeAttr([In] [TLMDString] string aName, [Optional] TDateTime aDefault) { return GetDateTimeAttr(FNames.GetID(aName), aDefault); }

		protected internal void SetDateTimeAttr(int aNameID, TDateTime aValue) { SetVarAttr(aNameID, aValue); }

		protected internal void SetDateTimeAttr([In] [TLMDString] string aName, TDateTime aValue) { SetVarAttr(FNames.GetID(aName), aValue); }

		protected internal double GetFloatAttr(int aNameID, double aDefault = 0)
		{
			int index = FindAttr(aNameID);
			return index < 0 ? aDefault : Unit.LMDXSTRToFloat(Unit.ZALNETORVarToXSTR(FAttrs[index].Value));
		}

		protected internal double GetFloatAttr([In] [TLMDString] string aName, double aDefault = 0) { return GetFloatAttr(FNames.GetID(aName), aDefault); }

		protected internal void SetFloatAttr(int aNameID, double aValue) { SetVarAttr(aNameID, aValue); }

		protected internal void SetFloatAttr([In] [TLMDString] string aName, double aValue) { SetVarAttr(FNames.GetID(aName), aValue); }

		protected internal int GetHexAttr(int aNameID, int aDefault = 0)
		{
			int index = FindAttr(aNameID);
			// Eight hex digits cover all 32 bits, so "FFFFFFFF" gives -1.
			return index < 0 ? aDefault : Convert.ToInt32(Unit.ZALNETORVarToXSTR(FAttrs[index].Value), 16);
		}

		protected internal int GetHexAttr([In] [TLMDString] string aName, int aDefault = 0) { return GetHexAttr(FNames.GetID(aName), aDefault); }

		/// <summary>
		/// The value is padded to aDigits but never cut: 255 gives "000000FF", and -1 always gives
		/// "FFFFFFFF".
		/// </summary>
		protected internal void SetHexAttr(int aNameID, int aValue, int aDigits = 8) { SetVarAttr(aNameID, aValue.ToString("X" + aDigits)); }

		protected internal void SetHexAttr([In] [TLMDString] string aName, int aValue, int aDigits = 8) { SetHexAttr(FNames.GetID(aName), aValue, aDigits); }

		/// <summary>
		/// The index of the attribute's value in aValues (case ignored); aDefault without the
		/// attribute; an error when the value is not in the list.
		/// </summary>
		protected internal int GetEnumAttr(int aNameID, [In] string[] aValues, int aDefault = 0)
		{
			int index = FindAttr(aNameID);
			return index < 0 ? aDefault : Unit.EnumAttrValue(this, FAttrs[index], aValues);
		}

		protected internal int GetEnumAttr([In] [TLMDString] string aName, [In] string[] aValues, int aDefault = 0) { return GetEnumAttr(FNames.GetID(aName), aValues, aDefault); }

		protected internal int NeedEnumAttr(int aNameID, [In] params string[] aValues)
		{
			// NeedAttr throws when the attribute is missing, so the FindAttr below always finds
			// it.
			NeedAttr(aNameID);
			return Unit.EnumAttrValue(this, FAttrs[FindAttr(aNameID)], aValues);
		}

		protected internal int NeedEnumAttr([In] [TLMDString] string aName, [In] params string[] aValues) { return NeedEnumAttr(FNames.GetID(aName), aValues); }

		/// <summary>
		/// The attributes as XML: each as a space, the name, '=' and the escaped value in quotes.
		/// </summary>
		[return: TLMDString]
		internal string GetAttrsXML()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < FAttrCount; i++)
				sb.Append(' ').Append(FNames.GetName(FAttrs[i].NameID)).Append("=\"")
					.Append(Unit.ZALNETORTextToXML(Unit.ZALNETORVarToXSTR(FAttrs[i].Value))).Append('"');
			return sb.ToString();
		}

		//----- binary form

		/// <summary>
		/// Writes the node as node type, name ID, attributes and, for elements and documents, the
		/// children; character data and instructions write their text.
		/// </summary>
		internal void SaveBinXml(TLMDBinXmlWriter aWriter)
		{
			// Order: type, name ID, attribute count, then each ID and value, then a child count
			// with the children or the text. The load methods read exactly this order.
			int nodeType = get_NodeType();
			aWriter.WriteLongint(nodeType);
			aWriter.WriteLongint(get_NodeNameID());
			aWriter.WriteLongint(FAttrCount);
			for (int i = 0; i < FAttrCount; i++)
			{
				aWriter.WriteLongint(FAttrs[i].NameID);
				// Values are written as text, so after loading an int or bool attribute comes back
				// as a string.
				aWriter.WriteXmlString(Unit.ZALNETORVarToXSTR(FAttrs[i].Value));
			}
			if (nodeType == ELEMENT_NODE || nodeType == DOCUMENT_NODE)
			{
				int count = FChilds == null ? 0 : FChilds.FCount;
				aWriter.WriteLongint(count);
				for (int i = 0; i < count; i++)
					FChilds.FItems[i].SaveBinXml(aWriter);
			}
			else
				aWriter.WriteXmlString(get_Text());
		}

		internal void LoadBinXml(TLMDBinXmlReader aReader)
		{
			int nodeType = aReader.ReadLongint();
			// In the base class SetNodeNameID does nothing; elements override it to keep the ID.
			SetNodeNameID(aReader.ReadLongint());
			// LoadBinXml may run on a node that already holds data, so old attributes go first.
			// Children are cleared only for nodes that hold children.
			RemoveAllAttrs();
			int attrCount = aReader.ReadLongint();
			for (int i = 0; i < attrCount; i++)
			{
				int nameID = aReader.ReadLongint();
				SetVarAttr(nameID, aReader.ReadXmlString());
			}
			if (nodeType == ELEMENT_NODE || nodeType == DOCUMENT_NODE)
			{
				RemoveAllChilds();
				int count = aReader.ReadLongint();
				for (int i = 0; i < count; i++)
				{
					// The child's type is read here to pick its class, so LoadBinXmlBody starts
					// after the type.
					int childType = aReader.ReadLongint();
					TLMDXmlNode child;
					switch (childType)
					{
						// The placeholder ID -1 and the empty texts are replaced by what
						// LoadBinXmlBody reads.
						case ELEMENT_NODE: child = new TLMDXmlElement(FNames, -1); break;
						case TEXT_NODE: child = new TLMDXmlText(FNames, ""); break;
						case CDATA_SECTION_NODE: child = new TLMDXmlCDATASection(FNames, ""); break;
						case COMMENT_NODE: child = new TLMDXmlComment(FNames, ""); break;
						case PROCESSING_INSTRUCTION_NODE: child = new TLMDXmlProcessingInstruction(FNames, -1, ""); break;
						default:
							throw new Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError25"));
					}
					// The child is read completely before it is appended.
					child.LoadBinXmlBody(childType, aReader);
					AppendChild(child);
				}
			}
			else
				set_Text(aReader.ReadXmlString());
		}

		/// <summary>
		/// LoadBinXml for a node whose type has already been read.
		/// </summary>
		private void LoadBinXmlBody(int aNodeType, TLMDBinXmlReader aReader)
		{
			// No RemoveAllAttrs here, because the node was just created.
			SetNodeNameID(aReader.ReadLongint());
			int attrCount = aReader.ReadLongint();
			for (int i = 0; i < attrCount; i++)
			{
				int nameID = aReader.ReadLongint();
				SetVarAttr(nameID, aReader.ReadXmlString());
			}
			if (aNodeType == ELEMENT_NODE || aNodeType == DOCUMENT_NODE)
			{
				int count = aReader.ReadLongint();
				for (int i = 0; i < count; i++)
				{
					int childType = aReader.ReadLongint();
					TLMDXmlNode child;
					switch (childType)
					{
						case ELEMENT_NODE: child = new TLMDXmlElement(FNames, -1); break;
						case TEXT_NODE: child = new TLMDXmlText(FNames, ""); break;
						case CDATA_SECTION_NODE: child = new TLMDXmlCDATASection(FNames, ""); break;
						case COMMENT_NODE: child = new TLMDXmlComment(FNames, ""); break;
						case PROCESSING_INSTRUCTION_NODE: child = new TLMDXmlProcessingInstruction(FNames, -1, ""); break;
						default:
							throw new Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError25"));
					}
					child.LoadBinXmlBody(childType, aReader);
					AppendChild(child);
				}
			}
			else
				set_Text(aReader.ReadXmlString());
		}

		//----- ILMDXmlNode

		object ILMDXmlBase.GetObject() { return GetObject(); }
		[TLMDString] string ILMDXmlNode.Text { get { return get_Text(); } }
		ILMDXmlNode ILMDXmlNode.CloneNode(bool aDeep) { return CloneNode(aDeep); }
		void ILMDXmlNode.AppendChild(ILMDXmlNode aChild) { AppendChild(aChild); }
		void ILMDXmlNode.InsertBefore(ILMDXmlNode aChild, ILMDXmlNode aBefore) { InsertBefore(aChild, aBefore); }
		void ILMDXmlNode.ReplaceChild(ILMDXmlNode aNewChild, ILMDXmlNode anOldChild) { ReplaceChild(aNewChild, anOldChild); }
		void ILMDXmlNode.RemoveChild(ILMDXmlNode aChild) { RemoveChild(aChild); }
		ILMDXmlElement ILMDXmlNode.AppendElement(int aNameID) { return AppendElement(aNameID); }
		ILMDXmlElement ILMDXmlNode.AppendElement(string aName) { return AppendElement(aName); }
		ILMDXmlText ILMDXmlNode.AppendText(string aData) { return AppendText(aData); }
		ILMDXmlCDATASection ILMDXmlNode.AppendCDATA(string aData) { return AppendCDATA(aData); }
		ILMDXmlComment ILMDXmlNode.AppendComment(string aData) { return AppendComment(aData); }
		ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(int aTargetID, string aData) { return AppendProcessingInstruction(aTargetID, aData); }
		ILMDXmlProcessingInstruction ILMDXmlNode.AppendProcessingInstruction(string aTarget, string aData) { return AppendProcessingInstruction(aTarget, aData); }
		string ILMDXmlNode.GetChildText(string aName, string aDefault) { return GetChildText(aName, aDefault); }
		string ILMDXmlNode.GetChildText(int aNameID, string aDefault) { return GetChildText(aNameID, aDefault); }
		void ILMDXmlNode.SetChildText(string aName, string aValue) { SetChildText(aName, aValue); }
		void ILMDXmlNode.SetChildText(int aNameID, string aValue) { SetChildText(aNameID, aValue); }
		ILMDXmlNode ILMDXmlNode.NeedChild(int aNameID) { return NeedChild(aNameID); }
		ILMDXmlNode ILMDXmlNode.NeedChild(string aName) { return NeedChild(aName); }
		ILMDXmlNode ILMDXmlNode.EnsureChild(int aNameID) { return EnsureChild(aNameID); }
		ILMDXmlNode ILMDXmlNode.EnsureChild(string aName) { return EnsureChild(aName); }
		void ILMDXmlNode.RemoveAllChilds() { RemoveAllChilds(); }
		ILMDXmlNodeList ILMDXmlNode.SelectNodes(string anExpression) { return SelectNodes(anExpression); }
		ILMDXmlNode ILMDXmlNode.SelectSingleNode(string anExpression) { return SelectSingleNode(anExpression); }
		ILMDXmlElement ILMDXmlNode.FindElement(string anElementName, string anAttrName, object anAttrValue) { return FindElement(anElementName, anAttrName, anAttrValue); }
		int ILMDXmlNode.get_AttrNameIDs(int anIndex) { return get_AttrNameIDs(anIndex); }
		void ILMDXmlNode.RemoveAttr(string aName) { RemoveAttr(aName); }
		void ILMDXmlNode.RemoveAttr(int aNameID) { RemoveAttr(aNameID); }
		void ILMDXmlNode.RemoveAllAttrs() { RemoveAllAttrs(); }
		bool ILMDXmlNode.AttrExists(int aNameID) { return AttrExists(aNameID); }
		bool ILMDXmlNode.AttrExists(string aName) { return AttrExists(aName); }
		int ILMDXmlNode.GetAttrType(int aNameID) { return GetAttrType(aNameID); }
		int ILMDXmlNode.GetAttrType(string aName) { return GetAttrType(aName); }
		object ILMDXmlNode.GetVarAttr(int aNameID, object aDefault) { return GetVarAttr(aNameID, aDefault); }
		object ILMDXmlNode.GetVarAttr(string aName, object aDefault) { return GetVarAttr(aName, aDefault); }
		void ILMDXmlNode.SetVarAttr(int aNameID, object aValue) { SetVarAttr(aNameID, aValue); }
		void ILMDXmlNode.SetVarAttr(string aName, object aValue) { SetVarAttr(aName, aValue); }
		string ILMDXmlNode.NeedAttr(int aNameID) { return NeedAttr(aNameID); }
		string ILMDXmlNode.NeedAttr(string aName) { return NeedAttr(aName); }
		string ILMDXmlNode.GetAttr(int aNameID, string aDefault) { return GetAttr(aNameID, aDefault); }
		string ILMDXmlNode.GetAttr(string aName, string aDefault) { return GetAttr(aName, aDefault); }
		void ILMDXmlNode.SetAttr(int aNameID, string aValue) { SetAttr(aNameID, aValue); }
		void ILMDXmlNode.SetAttr(string aName, string aValue) { SetAttr(aName, aValue); }
		bool ILMDXmlNode.GetBoolAttr(int aNameID, bool aDefault) { return GetBoolAttr(aNameID, aDefault); }
		bool ILMDXmlNode.GetBoolAttr(string aName, bool aDefault) { return GetBoolAttr(aName, aDefault); }
		void ILMDXmlNode.SetBoolAttr(int aNameID, bool aValue) { SetBoolAttr(aNameID, aValue); }
		void ILMDXmlNode.SetBoolAttr(string aName, bool aValue) { SetBoolAttr(aName, aValue); }
		int ILMDXmlNode.GetIntAttr(int aNameID, int aDefault) { return GetIntAttr(aNameID, aDefault); }
		int ILMDXmlNode.GetIntAttr(string aName, int aDefault) { return GetIntAttr(aName, aDefault); }
		void ILMDXmlNode.SetIntAttr(int aNameID, int aValue) { SetIntAttr(aNameID, aValue); }
		void ILMDXmlNode.SetIntAttr(string aName, int aValue) { SetIntAttr(aName, aValue); }
		TDateTime ILMDXmlNode.GetDateTimeAttr(int aNameID, TDateTime aDefault) { return GetDateTimeAttr(aNameID, aDefault); }
		TDateTime ILMDXmlNode.GetDateTimeAttr(string aName, TDateTime aDefault) { return GetDateTimeAttr(aName, aDefault); }
		void ILMDXmlNode.SetDateTimeAttr(int aNameID, TDateTime aValue) { SetDateTimeAttr(aNameID, aValue); }
		void ILMDXmlNode.SetDateTimeAttr(string aName, TDateTime aValue) { SetDateTimeAttr(aName, aValue); }
		double ILMDXmlNode.GetFloatAttr(int aNameID, double aDefault) { return GetFloatAttr(aNameID, aDefault); }
		double ILMDXmlNode.GetFloatAttr(string aName, double aDefault) { return GetFloatAttr(aName, aDefault); }
		void ILMDXmlNode.SetFloatAttr(int aNameID, double aValue) { SetFloatAttr(aNameID, aValue); }
		void ILMDXmlNode.SetFloatAttr(string aName, double aValue) { SetFloatAttr(aName, aValue); }
		int ILMDXmlNode.GetHexAttr(string aName, int aDefault) { return GetHexAttr(aName, aDefault); }
		int ILMDXmlNode.GetHexAttr(int aNameID, int aDefault) { return GetHexAttr(aNameID, aDefault); }
		void ILMDXmlNode.SetHexAttr(string aName, int aValue, int aDigits) { SetHexAttr(aName, aValue, aDigits); }
		void ILMDXmlNode.SetHexAttr(int aNameID, int aValue, int aDigits) { SetHexAttr(aNameID, aValue, aDigits); }
		int ILMDXmlNode.GetEnumAttr(string aName, string[] aValues, int aDefault) { return GetEnumAttr(aName, aValues, aDefault); }
		int ILMDXmlNode.GetEnumAttr(int aNameID, string[] aValues, int aDefault) { return GetEnumAttr(aNameID, aValues, aDefault); }
		int ILMDXmlNode.NeedEnumAttr(string aName, params string[] aValues) { return NeedEnumAttr(aName, aValues); }
		int ILMDXmlNode.NeedEnumAttr(int aNameID, params string[] aValues) { return NeedEnumAttr(aNameID, aValues); }
		object ILMDXmlNode.get_Values(string aName) { return get_Values(aName); }
		void ILMDXmlNode.set_Values(string aName, object aValue) { set_Values(aName, aValue); }
		string ILMDXmlNode.get_AttrValues(int anIndex) { return get_AttrValues(anIndex); }
		void ILMDXmlNode.set_AttrValues(int anIndex, string aValue) { set_AttrValues(anIndex, aValue); }
		ILMDXmlElement ILMDXmlNode.AsElement() { return AsElement(); }
		ILMDXmlText ILMDXmlNode.AsText() { return AsText(); }
		ILMDXmlCDATASection ILMDXmlNode.AsCDATASection() { return AsCDATASection(); }
		ILMDXmlComment ILMDXmlNode.AsComment() { return AsComment(); }
		ILMDXmlProcessingInstruction ILMDXmlNode.AsProcessingInstruction() { return AsProcessingInstruction(); }
		ILMDXmlNodeList ILMDXmlNode.GetElementsByTagName(string ATagName) { return GetElementsByTagName(ATagName); }
	}

	internal partial class TLMDXmlElement
	{
		internal int FNameID;

		public TLMDXmlElement(TLMDXmlNameTable aNames, int aNameID) : base(aNames)
		{
			FNameID = aNameID;
		}

		protected internal override int get_NodeNameID() { return FNameID; }

		internal override void SetNodeNameID(int aValue) { FNameID = aValue; }

		protected internal override int get_NodeType() { return ELEMENT_NODE; }

		protected internal override ILMDXmlElement AsElement() { return this; }

		internal override ILMDXmlNode DoCloneNode(bool aDeep)
		{
			// The clone has no parent until it is appended somewhere.
			TLMDXmlElement clone = new TLMDXmlElement(FNames, FNameID);
			for (int i = 0; i < FAttrCount; i++)
				clone.SetVarAttr(FAttrs[i].NameID, FAttrs[i].Value);
			if (aDeep && FChilds != null)
				for (int i = 0; i < FChilds.FCount; i++)
					clone.AppendChild(FChilds.FItems[i].CloneNode(true));
			return clone;
		}

		/// <summary>
		/// The text of the text and CDATA children, and of child elements, joined.
		/// </summary>
		[return: TLMDString]
		protected internal override string get_Text()
		{
			if (FChilds == null)
				return "";
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < FChilds.FCount; i++)
			{
				int nodeType = FChilds.FItems[i].get_NodeType();
				// Comments and processing instructions add nothing to the text.
				if (nodeType == TEXT_NODE || nodeType == CDATA_SECTION_NODE || nodeType == ELEMENT_NODE)
					sb.Append(FChilds.FItems[i].get_Text());
			}
			return sb.ToString();
		}

		/// <summary>
		/// Replaces the children by one text node.
		/// </summary>
		protected internal override void set_Text([In] [TLMDString] string aValue)
		{
			RemoveAllChilds();
			// Null or "" leaves no children, so get_XML writes "<name/>".
			if (!string.IsNullOrEmpty(aValue))
				AppendText(aValue);
		}

		[return: TLMDString]
		protected internal override string get_XML()
		{
			string name = FNames.GetName(FNameID);
			// An element without children is written self-closing.
			if (FChilds == null || FChilds.FCount == 0)
				return "<" + name + GetAttrsXML() + "/>";
			return "<" + name + GetAttrsXML() + ">" + FChilds.get_XML() + "</" + name + ">";
		}

		/// <summary>
		/// Replaces the children by one CDATA section holding aText.
		/// </summary>
		protected internal void ReplaceTextByCDATASection([In] [TLMDString] string aText)
		{
			RemoveAllChilds();
			AppendCDATA(aText);
		}

		/// <summary>
		/// Replaces the children by one text node holding aData in base64.
		/// </summary>
		protected internal void ReplaceTextByBynaryData([In] byte[] aData, int aMaxLineLength)
		{
			RemoveAllChilds();
			AppendText(Unit.ZALNETORBinToBase64(aData, aMaxLineLength));
		}

		/// <summary>
		/// The text decoded from base64, as a string of bytes.
		/// </summary>
		[return: TLMDString]
		protected internal string GetTextAsBynaryData()
		{
			return Unit.ZALNETORBase64ToBin(get_Text());
		}

		void ILMDXmlElement.ReplaceTextByCDATASection(string aText) { ReplaceTextByCDATASection(aText); }
		void ILMDXmlElement.ReplaceTextByBynaryData(byte[] aData, int aMaxLineLength) { ReplaceTextByBynaryData(aData, aMaxLineLength); }
		string ILMDXmlElement.GetTextAsBynaryData() { return GetTextAsBynaryData(); }
	}

	internal partial class TLMDXmlNodeList
	{
		internal TLMDXmlNode FOwnerNode;
		/// <summary>
		/// Only the first FCount slots are in use, and the array grows by doubling.
		/// </summary>
		internal TLMDXmlNode[] FItems;
		internal int FCount;
		protected internal bool Disposed_;

		/// <summary>
		/// A list owned by a node holds its children; a list without owner holds references to
		/// nodes found elsewhere and does not change their parent.
		/// </summary>
		public TLMDXmlNodeList(TLMDXmlNode anOwnerNode)
		{
			FOwnerNode = anOwnerNode;
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				Clear();
				Disposed_ = true;
			}
		}

		internal int IndexOf(TLMDXmlNode aNode)
		{
			for (int i = 0; i < FCount; i++)
				if (FItems[i] == aNode)
					return i;
			return -1;
		}

		/// <summary>
		/// Puts aNode at anIndex; in an owned list the node first leaves its former parent.
		/// </summary>
		internal void Insert(TLMDXmlNode aNode, int anIndex)
		{
			if (FOwnerNode != null)
			{
				// In an owned list the node is first taken out of its current parent's list.
				if (aNode.FParentNode != null && aNode.FParentNode.FChilds != null)
				{
					int old = aNode.FParentNode.FChilds.IndexOf(aNode);
					if (old >= 0)
					{
						aNode.FParentNode.FChilds.Remove(old);
						// Moving within the same list: removing the node shifts later slots left.
						// Example: moving index 1 to index 3 ends up at 2.
						if (aNode.FParentNode == FOwnerNode && old < anIndex)
							anIndex--;
					}
				}
				aNode.FParentNode = FOwnerNode;
			}
			// An index out of range is clamped to the end.
			if (anIndex < 0 || anIndex > FCount)
				anIndex = FCount;
			if (FItems == null || FCount == FItems.Length)
				Array.Resize(ref FItems, FCount == 0 ? 4 : FCount * 2);
			// The tail is shifted one slot right to open a slot at anIndex.
			Array.Copy(FItems, anIndex, FItems, anIndex + 1, FCount - anIndex);
			FItems[anIndex] = aNode;
			FCount++;
		}

		internal void AddRef(TLMDXmlNode aNode)
		{
			// Only lists without an owner use this for references. On an owned list Insert would
			// move the node into it.
			Insert(aNode, FCount);
		}

		private void Remove(int anIndex)
		{
			// Remove does not touch the node's parent. Insert calls it and sets the new parent
			// itself.
			Array.Copy(FItems, anIndex + 1, FItems, anIndex, FCount - anIndex - 1);
			FCount--;
			FItems[FCount] = null;
		}

		internal void Delete(int anIndex)
		{
			TLMDXmlNode node = FItems[anIndex];
			Remove(anIndex);
			// Only an owned list detaches the node. A list of references leaves the node's parent
			// as it is.
			if (FOwnerNode != null)
				node.FParentNode = null;
		}

		internal void Clear()
		{
			// Deleting from the end means no entries need to shift.
			while (FCount > 0)
				Delete(FCount - 1);
		}

		internal ILMDXmlNode get_Item(int anIndex)
		{
			if (anIndex < 0 || anIndex >= FCount)
				throw Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt(Borland.Delphi.System.Unit.__nd4cd7ea24a2e75b168225417(typeof(System.Exception).TypeHandle),
					Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDListIndexOutOfBounds"),
					new object[] { anIndex });
			return FItems[anIndex];
		}

		int ILMDXmlNodeList.Count { get { return FCount; } }
		ILMDXmlNode ILMDXmlNodeList.this[int anIndex] { get { return get_Item(anIndex); } }
		object ILMDXmlBase.GetObject() { return GetObject(); }

		/// <summary>
		/// The nodes as XML. Text alone stays on the line; otherwise each node goes on a line of
		/// its own, indented one level deeper than the owner.
		/// </summary>
		[return: TLMDString]
		internal string get_XML()
		{
			// An empty list counts as text only and gives "".
			bool onlyText = true;
			for (int i = 0; i < FCount; i++)
			{
				int nodeType = FItems[i].get_NodeType();
				if (nodeType != TLMDXmlNode.TEXT_NODE && nodeType != TLMDXmlNode.CDATA_SECTION_NODE)
					onlyText = false;
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (onlyText)
			{
				for (int i = 0; i < FCount; i++)
					sb.Append(FItems[i].get_XML());
				return sb.ToString();
			}
			// Document children are not indented, and the first one gets no leading line break.
			bool top = FOwnerNode is TLMDXmlDocument;
			if (!top)
				Unit.FGetXMLIntend++;
			try
			{
				for (int i = 0; i < FCount; i++)
				{
					if (!top || i > 0)
						sb.Append("\r\n");
					sb.Append(Unit.GetIndentStr()).Append(FItems[i].get_XML());
				}
			}
			finally
			{
				if (!top)
					Unit.FGetXMLIntend--;
			}
			// The owner's end tag goes on its own line at the owner's indent level.
			if (!top)
				sb.Append("\r\n").Append(Unit.GetIndentStr());
			return sb.ToString();
		}

		//----- parsing

		/// <summary>
		/// Reads XML text from aXML into this list until the input ends (or, inside an element,
		/// until its end tag). Whitespace-only text is kept only when aPreserveWhiteSpace is set.
		/// </summary>
		internal void ParseXML(TLMDXmlSource aXML, TLMDXmlNameTable aNames, bool aPreserveWhiteSpace)
		{
			ParseContent(aXML, aNames, aPreserveWhiteSpace, null);
		}

		private void ParseContent(TLMDXmlSource aXML, TLMDXmlNameTable aNames, bool aPreserveWhiteSpace, string anEndTag)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			while (!aXML.AtEnd())
			{
				if (aXML.CurChar != '<')
				{
					if (aXML.CurChar == '&')
						text.Append(aXML.ReadReference());
					else
					{
						text.Append(aXML.CurChar);
						aXML.Next();
					}
					continue;
				}
				// Pending text becomes a node before the markup that follows it, so document order
				// is kept.
				FlushText(text, aNames, aPreserveWhiteSpace);
				aXML.Next();
				if (aXML.CurChar == '/')
				{
					aXML.Next();
					string name = aXML.ReadName();
					aXML.SkipBlanks();
					aXML.Expect('>');
					// An end tag must match the element being read. At top level, where anEndTag
					// is null, any end tag is an error.
					if (anEndTag == null || name != anEndTag)
						aXML.SyntaxError();
					return;
				}
				if (aXML.CurChar == '?')
				{
					aXML.Next();
					string target = aXML.ReadName();
					string data = aXML.ReadTo("?>").Trim();
					TLMDXmlProcessingInstruction pi;
					// For the xml declaration the pseudo-attributes are parsed into attributes of
					// the node. Any other instruction keeps its data as text.
					if (aNames.GetID(target) == aNames.FXmlID)
					{
						pi = new TLMDXmlProcessingInstruction(aNames, aNames.FXmlID, "");
						TLMDXmlStrSource attrs = new TLMDXmlStrSource(data);
						attrs.ReadAttrs(pi, aNames);
					}
					else
						pi = new TLMDXmlProcessingInstruction(aNames, aNames.GetID(target), data);
					Insert(pi, FCount);
					continue;
				}
				if (aXML.CurChar == '!')
				{
					aXML.Next();
					if (aXML.CurChar == '-')
					{
						// The first Expect consumes the '-' just seen, and the second consumes the
						// next one.
						aXML.Expect('-');
						aXML.Expect('-');
						Insert(new TLMDXmlComment(aNames, aXML.ReadTo("-->")), FCount);
					}
					else if (aXML.CurChar == '[')
					{
						aXML.ExpectText("[CDATA[");
						Insert(new TLMDXmlCDATASection(aNames, aXML.ReadTo("]]>")), FCount);
					}
					else
						aXML.ReadTo(">"); // a DOCTYPE declaration is passed over
					continue;
				}
				string elName = aXML.ReadName();
				TLMDXmlElement el = new TLMDXmlElement(aNames, aNames.GetID(elName));
				Insert(el, FCount);
				aXML.ReadAttrs(el, aNames);
				if (aXML.CurChar == '/')
				{
					aXML.Next();
					aXML.Expect('>');
				}
				else
				{
					aXML.Expect('>');
					// One recursion level per nesting level of elements.
					el.GetChilds().ParseContent(aXML, aNames, aPreserveWhiteSpace, elName);
				}
			}
			FlushText(text, aNames, aPreserveWhiteSpace);
			// If input ends while an element is still open, it is a syntax error.
			if (anEndTag != null)
				aXML.SyntaxError();
		}

		private void FlushText(System.Text.StringBuilder aText, TLMDXmlNameTable aNames, bool aPreserveWhiteSpace)
		{
			if (aText.Length == 0)
				return;
			string s = aText.ToString();
			aText.Length = 0;
			// Text made only of whitespace is dropped. Other text keeps its surrounding
			// whitespace.
			if (!aPreserveWhiteSpace && s.Trim().Length == 0)
				return;
			Insert(new TLMDXmlText(aNames, new AnsiString(s)), FCount);
		}
	}

	internal abstract partial class TLMDXmlSource
	{
		/// <summary>
		/// The character at the read position; '\0' once the input has ended.
		/// </summary>
		internal char CurChar;
		internal int FPosition;
		protected internal bool Disposed_;

		public abstract bool EOF();
		public abstract bool Next();

		public virtual void Dispose()
		{
			Disposed_ = true;
		}

		public void Free()
		{
			Borland.Delphi.System.TObjectHelper.Free(this);
		}

		/// <summary>
		/// True when no character is left to read.
		/// </summary>
		internal bool AtEnd()
		{
			// EOF alone is not enough, because CurChar still holds the last character until it has
			// been consumed.
			return EOF() && CurChar == '\0';
		}

		private void Step()
		{
			FPosition++;
			Next();
		}

		internal void SyntaxError()
		{
			throw Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt(Borland.Delphi.System.Unit.__nd4cd7ea24a2e75b168225417(typeof(System.Exception).TypeHandle),
				Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError1"),
				new object[] { FPosition });
		}

		internal void SkipBlanks()
		{
			while (!AtEnd() && (CurChar == ' ' || CurChar == '\t' || CurChar == '\r' || CurChar == '\n'))
				Step();
		}

		internal void Expect(char aChar)
		{
			if (CurChar != aChar)
				SyntaxError();
			Step();
		}

		internal void ExpectText(string aText)
		{
			foreach (char c in aText)
				Expect(c);
		}

		[return: TLMDString]
		internal string ReadName()
		{
			// An empty name is rejected.
			if (AtEnd() || !Unit.NameCanBeginWith(CurChar))
				SyntaxError();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			while (!AtEnd() && Unit.NameCanContain(CurChar))
			{
				sb.Append(CurChar);
				Step();
			}
			return sb.ToString();
		}

		/// <summary>
		/// Reads up to aTerminator and passes over it; the text before it is the result.
		/// </summary>
		[return: TLMDString]
		internal string ReadTo(string aTerminator)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			while (true)
			{
				if (AtEnd())
					SyntaxError();
				sb.Append(CurChar);
				Step();
				// The terminator is checked against the tail after every character, so "a-->" read
				// to "-->" gives "a". If input ends first, it is a syntax error.
				if (sb.Length >= aTerminator.Length && sb.ToString(sb.Length - aTerminator.Length, aTerminator.Length) == aTerminator)
				{
					sb.Length -= aTerminator.Length;
					return sb.ToString();
				}
			}
		}

		/// <summary>
		/// Reads an entity or character reference starting at '&amp;' and gives its text.
		/// </summary>
		[return: TLMDString]
		internal string ReadReference()
		{
			Step();
			// A reference without ';' reads on to the end of input and fails there.
			string name = ReadTo(";");
			switch (name)
			{
				case "lt": return "<";
				case "gt": return ">";
				case "amp": return "&";
				case "quot": return "\"";
				case "apos": return "'";
			}
			// "#65" and "#x41" both give "A". Digits that are not valid throw FormatException, and
			// code points outside Unicode throw ArgumentOutOfRangeException.
			if (name.Length > 1 && name[0] == '#')
			{
				int code = name[1] == 'x' || name[1] == 'X'
					? Convert.ToInt32(name.Substring(2), 16)
					: Convert.ToInt32(name.Substring(1), System.Globalization.CultureInfo.InvariantCulture);
				return char.ConvertFromUtf32(code);
			}
			// An unknown entity is kept verbatim, for example "&nbsp;".
			return "&" + name + ";";
		}

		/// <summary>
		/// Reads name="value" pairs into aNode up to '/', '&gt;' or '?' (or the end of input).
		/// </summary>
		internal void ReadAttrs(TLMDXmlNode aNode, TLMDXmlNameTable aNames)
		{
			SkipBlanks();
			while (!AtEnd() && CurChar != '/' && CurChar != '>' && CurChar != '?')
			{
				string name = ReadName();
				SkipBlanks();
				Expect('=');
				SkipBlanks();
				// Either quote is accepted, and the value ends only at the same kind, so the other
				// kind may appear inside.
				char quote = CurChar;
				if (quote != '"' && quote != '\'')
					SyntaxError();
				Step();
				System.Text.StringBuilder value = new System.Text.StringBuilder();
				while (CurChar != quote)
				{
					if (AtEnd())
						SyntaxError();
					if (CurChar == '&')
						value.Append(ReadReference());
					else
					{
						value.Append(CurChar);
						Step();
					}
				}
				Step();
				// The value is stored as a string. A repeated attribute name replaces the earlier
				// value.
				aNode.SetVarAttr(aNames.GetID(name), value.ToString());
				SkipBlanks();
			}
		}
	}

	internal partial class TLMDXmlDocument
	{
		ILMDXmlElement ILMDXmlDocument.DocumentElement { get { return get_DocumentElement(); } }

		/// <summary>
		/// Reads XML text from the stream: UTF-16 after a UTF-16 byte order mark, otherwise UTF-8
		/// after a UTF-8 mark, else the encoding the declaration names, else the system code page.
		/// Binary XML is recognised by its signature.
		/// </summary>
		protected internal void Load(TStream aStream)
		{
			long start = aStream.Position;
			// The length is capped at the bytes left, so a stream shorter than the signature still
			// compares without overrunning.
			byte[] head = new byte[Math.Min(Unit.ZALNETORBinXmlSignatureSize, (int)(aStream.Size - start))];
			aStream.ReadBuffer(head, head.Length);
			// The position is rewound so each branch below decides its own start.
			aStream.Position = start;
			if (System.Text.Encoding.ASCII.GetString(head) == Unit.ZALNETORBinXmlSignature)
			{
				// As LoadBinaryXML, reading the stream past the signature: names first, then nodes.
				RemoveAllChilds();
				RemoveAllAttrs();
				aStream.Position = start + Unit.ZALNETORBinXmlSignatureSize;
				TLMDStmXmlReader reader = new TLMDStmXmlReader(aStream, 65536);
				// A new name table, because the IDs in the stream refer to the names stored with
				// it.
				FNames = new TLMDXmlNameTable(4096, true);
				// Names must be loaded before nodes, since the node IDs index into them.
				FNames.LoadBinXml(reader);
				LoadBinXml(reader);
				return;
			}
			RemoveAllChilds();
			RemoveAllAttrs();
			TLMDXmlSource source;
			System.Text.Encoding declared = null;
			// Only the little-endian UTF-16 mark FF FE is recognised. Any other start falls to the
			// UTF-8 or code-page path.
			if (head.Length >= 2 && head[0] == 0xFF && head[1] == 0xFE)
			{
				aStream.Position = start + 2;
				FBOM = TLMDBOM.bomUTF16LE;
				source = new TLMDXmlUnicodeStmSource(aStream, 65536);
			}
			else
			{
				bool utf8 = head.Length >= 3 && head[0] == 0xEF && head[1] == 0xBB && head[2] == 0xBF;
				if (utf8)
				{
					aStream.Position = start + 3;
					FBOM = TLMDBOM.bomUTF8;
				}
				else
				{
					// The declaration is looked for in the first 256 bytes only.
					byte[] decl = new byte[Math.Min(256, (int)(aStream.Size - start))];
					aStream.ReadBuffer(decl, decl.Length);
					aStream.Position = start;
					string s = System.Text.Encoding.ASCII.GetString(decl);
					declared = DeclaredEncoding(s);
					utf8 = declared is System.Text.UTF8Encoding;
				}
				source = new TLMDXmlStmSource(aStream, 65536, utf8, declared);
			}
			try
			{
				GetChilds().ParseXML(source, FNames, FPreserveWhiteSpace);
			}
			finally
			{
				// The source is freed even when parsing throws.
				source.Free();
			}
		}

		void ILMDXmlDocument.Load(TStream aStream) { Load(aStream); }

		/// <summary>
		/// Writes the document as XML text: with a byte order mark and UTF-8 or UTF-16 when the
		/// document was made so, otherwise in the encoding its declaration names, else the system
		/// code page.
		/// </summary>
		protected internal void Save(TStream aStream)
		{
			System.Text.Encoding encoding;
			// FBOM is set by Load when the input carried a mark.
			if (FBOM == TLMDBOM.bomUTF8)
				encoding = new System.Text.UTF8Encoding(true);
			else if (FBOM == TLMDBOM.bomUTF16LE)
				encoding = new System.Text.UnicodeEncoding(false, true);
			else
				encoding = DeclaredEncoding(get_XML()) ?? System.Text.Encoding.Default;
			// UTF8Encoding(true) gives EF BB BF and UnicodeEncoding(false, true) gives FF FE. The
			// UTF-8 from DeclaredEncoding has no preamble.
			byte[] preamble = encoding.GetPreamble();
			byte[] data = encoding.GetBytes(get_XML());
			if (preamble.Length > 0)
				aStream.WriteBuffer(preamble, preamble.Length);
			aStream.WriteBuffer(data, data.Length);
		}

		void ILMDXmlDocument.Save(TStream aStream) { Save(aStream); }

		/// <summary>The encoding the text's XML declaration names (UTF-8 without a byte order mark), or null.</summary>
		private static System.Text.Encoding DeclaredEncoding(string s)
		{
			// Only a text that starts with "<?xml" is searched, and only up to "?>".
			int end = s.StartsWith("<?xml") ? s.IndexOf("?>") : -1;
			int at = end < 0 ? -1 : s.IndexOf("encoding=", 0, end);
			if (at < 0)
				return null;
			// Skips "encoding=" (9 characters) and the opening quote (1). In encoding="utf-8", at
			// then points to 'u'.
			at += 10;
			try
			{
				// s[at - 1] is the opening quote, so the name ends at the matching one. A missing
				// closing quote makes Substring throw ArgumentOutOfRangeException, which the catch
				// also takes.
				System.Text.Encoding e = System.Text.Encoding.GetEncoding(s.Substring(at, s.IndexOf(s[at - 1], at) - at));
				// UTF-8 without a mark, so writing in the declared encoding adds no byte order
				// mark.
				return e is System.Text.UTF8Encoding ? new System.Text.UTF8Encoding(false) : e;
			}
			catch (ArgumentException)
			{
				return null;
			}
		}
	}
}
