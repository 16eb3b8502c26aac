/*
 * Declares the node contract of the XML layer: it extends ILMDXmlBase with child editing, node
 * lookup and attribute access. Most operations come in pairs, one taking an int name ID and one a
 * string name, so a caller that already holds an ID can skip the string form. Attribute reads take
 * a default argument. Typed getters and setters cover bool, int, float, date-time, hex and enum
 * values on top of the plain string and variant forms. The As* methods return typed interfaces for
 * element, text, CDATA, comment and processing-instruction nodes.
 */
using System.Runtime.InteropServices;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.Variants;
using TDateTime = Borland.Delphi.System.TDateTime;

namespace ZALNETOR.Vcl.LMDXML
{
	public interface ILMDXmlNode : ILMDXmlBase
	{
		/// <summary>
		/// Only a getter is declared, so callers cannot assign Text through this interface.
		/// </summary>
		[TLMDString]
		string Text { get; }
		/// <summary>
		/// aDeep defaults to true, so a call with no argument asks for the deep form.
		/// </summary>
		ILMDXmlNode CloneNode(bool aDeep = true);
		void AppendChild([In] ILMDXmlNode aChild);
		void InsertBefore([In] ILMDXmlNode aChild, [In] ILMDXmlNode aBefore);
		void ReplaceChild([In] ILMDXmlNode aNewChild, [In] ILMDXmlNode anOldChild);
		void RemoveChild([In] ILMDXmlNode aChild);
		/// <summary>
		/// Each Append* method returns the new child through its specific interface, so callers
		/// need no cast to use it.
		/// </summary>
		ILMDXmlElement AppendElement(int aNameID);
		ILMDXmlElement AppendElement([In][TLMDString] string aName);
		ILMDXmlText AppendText([In][TLMDString] string aData);
		ILMDXmlCDATASection AppendCDATA([In][TLMDString] string aData);
		ILMDXmlComment AppendComment([In][TLMDString] string aData);
		ILMDXmlProcessingInstruction AppendProcessingInstruction(int aTargetID, [In][TLMDString] string aData);
		ILMDXmlProcessingInstruction AppendProcessingInstruction([In][TLMDString] string aTarget, [In][TLMDString] string aData);
		/// <summary>
		/// aDefault is an empty string when the caller omits it; the ID overload below behaves the
		/// same way.
		/// </summary>
		[return: TLMDString]
		string GetChildText([In][TLMDString] string aName, [In][TLMDString] string aDefault = "");
		[return: TLMDString]
		string GetChildText(int aNameID, [In][TLMDString] string aDefault = "");
		void SetChildText([In][TLMDString] string aName, [In][TLMDString] string aValue);
		void SetChildText(int aNameID, [In][TLMDString] string aValue);
		ILMDXmlNode NeedChild(int aNameID);
		ILMDXmlNode NeedChild([In][TLMDString] string aName);
		ILMDXmlNode EnsureChild(int aNameID);
		ILMDXmlNode EnsureChild([In][TLMDString] string aName);
		void RemoveAllChilds();
		ILMDXmlNodeList SelectNodes([In][TLMDString] string anExpression);
		ILMDXmlNode SelectSingleNode([In][TLMDString] string anExpression);
		ILMDXmlElement FindElement([In] string anElementName, [In] string anAttrName, [In][Variant] object anAttrValue);
		/// <summary>
		/// get_AttrNameIDs and get_AttrValues/set_AttrValues index attributes by position.
		/// get_Values/set_Values key them by name.
		/// </summary>
		int get_AttrNameIDs(int anIndex);
		void RemoveAttr([In][TLMDString] string aName);
		void RemoveAttr(int aNameID);
		void RemoveAllAttrs();
		bool AttrExists(int aNameID);
		bool AttrExists([In][TLMDString] string aName);
		int GetAttrType(int aNameID);
		int GetAttrType([In][TLMDString] string aName);
		/// <summary>
		/// Variant reads and writes carry values as object, and the fallback value travels the same
		/// way.
		/// </summary>
		[return: Variant]
		object GetVarAttr(int aNameID, [In][Variant] object aDefault);
		[return: Variant]
		object GetVarAttr([In][TLMDString] string aName, [In][Variant] object aDefault);
		void SetVarAttr(int aNameID, [In][Variant] object aValue);
		void SetVarAttr([In][TLMDString] string aName, [Variant] object aValue);
		[return: TLMDString]
		string NeedAttr(int aNameID);
		[return: TLMDString]
		string NeedAttr([In][TLMDString] string aName);
		[return: TLMDString]
		string GetAttr(int aNameID, [In][TLMDString] string aDefault = "");
		[return: TLMDString]
		string GetAttr([In][TLMDString] string aName, [In][TLMDString] string aDefault = "");
		void SetAttr(int aNameID, [In][TLMDString] string aValue);
		void SetAttr([In][TLMDString] string aName, [In][TLMDString] string aValue);
		bool GetBoolAttr(int aNameID, bool aDefault = false);
		bool GetBoolAttr([In][TLMDString] string aName, bool aDefault = false);
		/// <summary>
		/// Only the ID overload makes aValue optional, passing false when it is omitted. The string
		/// overload requires it.
		/// </summary>
		void SetBoolAttr(int aNameID, bool aValue = false);
		void SetBoolAttr([In][TLMDString] string aName, bool aValue);
		int GetIntAttr(int aNameID, int aDefault = 0);
		int GetIntAttr([In][TLMDString] string aName, int aDefault = 0);
		void SetIntAttr(int aNameID, int aValue);
		void SetIntAttr([In][TLMDString] string aName, int aValue);
		/// <summary>
		/// The Optional attribute lets callers leave out aDefault even though no C# default value
		/// is written.
		/// </summary>
		TDateTime GetDateTimeAttr(int aNameID, [Optional] TDateTime aDefault /* = 0*/);
		TDateTime GetDateTimeAttr([In][TLMDString] string aName, [Optional] TDateTime aDefault /* = 0*/);
		void SetDateTimeAttr(int aNameID, TDateTime aValue);
		void SetDateTimeAttr([In][TLMDString] string aName, TDateTime aValue);
		double GetFloatAttr(int aNameID, double aDefault = 0);
		double GetFloatAttr([In][TLMDString] string aName, double aDefault = 0);
		void SetFloatAttr(int aNameID, double aValue);
		void SetFloatAttr([In][TLMDString] string aName, double aValue);
		int GetHexAttr([In][TLMDString] string aName, int aDefault = 0);
		int GetHexAttr(int aNameID, int aDefault = 0);
		/// <summary>
		/// aDigits is 8 when omitted; eight hex digits are enough for any 32-bit int.
		/// </summary>
		void SetHexAttr([In][TLMDString] string aName, int aValue, int aDigits = 8);
		void SetHexAttr(int aNameID, int aValue, int aDigits = 8);
		/// <summary>
		/// GetEnumAttr takes the allowed values as an array argument.
		/// </summary>
		int GetEnumAttr([In][TLMDString] string aName, [In] string[] aValues, int aDefault = 0);
		int GetEnumAttr(int aNameID, [In] string[] aValues, int aDefault = 0);
		/// <summary>
		/// params lets callers list the allowed values inline, for example NeedEnumAttr("mode",
		/// "a", "b").
		/// </summary>
		int NeedEnumAttr([In][TLMDString] string aName, [In] params string[] aValues);
		int NeedEnumAttr(int aNameID, [In] params string[] aValues);
		[return: Variant]
		object get_Values([In][TLMDString] string aName);
		void set_Values([In][TLMDString] string aName, [In][Variant] object aValue);
		[return: TLMDString]
		string get_AttrValues(int anIndex);
		void set_AttrValues(int anIndex, [In][TLMDString] string aValue);
		/// <summary>
		/// Each As* method returns one of the five node-kind interfaces.
		/// </summary>
		ILMDXmlElement AsElement();
		ILMDXmlText AsText();
		ILMDXmlCDATASection AsCDATASection();
		ILMDXmlComment AsComment();
		ILMDXmlProcessingInstruction AsProcessingInstruction();
		ILMDXmlNodeList GetElementsByTagName([In] string ATagName);
	}
}
