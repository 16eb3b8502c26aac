/*
 * Declares, without any executable code, the callback and interface types shared across the
 * ZALNETOR VCL units. They cover delegate signatures for theme calls that take IntPtr handles and
 * mostly return HRESULT status codes, interfaces for backgrounds, logging, validation, locking and
 * an XML node model, and plain enums beside set-style flag enums. Each declaration carries
 * TUnitNameAttribute naming the unit it belongs to. Data moves only through the signatures:
 * callers fill ref parameters and StringBuilder buffers, and XML nodes and attributes are
 * addressed either by string name or by Int32 name ID.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.Variants;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// The [return:HRESULT] marker makes the int result a status code, where negative values signal
	/// failure. The looked-up value arrives only through the ref pfVal parameter, so read it only
	/// after a success code.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeEnumValueProc([THandle] IntPtr Theme, Int32 iPartId, Int32 iStateId, Int32 iPropId, ref Int32 pfVal);

	/// <summary>
	/// The file name is written into pszThemeFileName. The caller must create the StringBuilder
	/// with a capacity of at least cchMaxBuffChars characters, because the callee may write up to
	/// that many; for example, a builder made with capacity 256 goes together with 256.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeFilenameProc([THandle] IntPtr Theme, Int32 iPartId, Int32 iStateId, Int32 iPropId, System.Text.StringBuilder pszThemeFileName, Int32 cchMaxBuffChars);

	/// <summary>
	/// DC is a device-context handle passed beside the theme handle. The font is written into the
	/// caller's tagLOGFONTW through the ref parameter.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeFontProc([THandle] IntPtr Theme, [THandle] IntPtr DC, Int32 iPartId, Int32 iStateId, Int32 iPropId, ref tagLOGFONTW pFont);

	/// <summary>
	/// The list is returned by filling the caller's TIntList through ref; the int result is only
	/// the status.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeIntListProc([THandle] IntPtr Theme, Int32 iPartId, Int32 iStateId, Int32 iPropId, ref TIntList pIntList);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeIntProc([THandle] IntPtr Theme, Int32 iPartId, Int32 iStateId, Int32 iPropId, ref Int32 pfVal);

	/// <summary>
	/// prc is a raw IntPtr rather than a TRect, so a caller with no rectangle can pass IntPtr.Zero;
	/// the result lands in Margins.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeMarginsProc([THandle] IntPtr Theme, [THandle] IntPtr DC, Int32 iPartId, Int32 iStateId, Int32 iPropId, IntPtr prc, ref TMargins Margins);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeMetricProc([THandle] IntPtr Theme, [THandle] IntPtr DC, Int32 iPartId, Int32 iStateId, Int32 iPropId, ref Int32 piVal);

	/// <summary>
	/// This variant passes the rectangle as a TRect by value, so a rectangle must always be
	/// supplied; eSize selects one of the THEMESIZE values.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemePartSizeProc1([THandle] IntPtr Theme, [THandle] IntPtr hdc, Int32 iPartId, Int32 iStateId, TRect rect, THEMESIZE eSize, ref TSize psz);

	/// <summary>
	/// This variant takes the rectangle as an IntPtr, so IntPtr.Zero can be passed where Proc1
	/// would need a real TRect.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemePartSizeProc2([THandle] IntPtr Theme, [THandle] IntPtr hdc, Int32 iPartId, Int32 iStateId, IntPtr rect, THEMESIZE eSize, ref TSize psz);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemePositionProc([THandle] IntPtr Theme, Int32 iPartId, Int32 iStateId, Int32 iPropId, ref TPoint pPoint);

	/// <summary>
	/// Origin is returned through ref as an Int32 beside the HRESULT status.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemePropertyOriginProc([THandle] IntPtr Theme, Int32 PartId, Int32 StateId, Int32 PropId, ref Int32 Origin);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeRectProc([THandle] IntPtr Theme, Int32 iPartId, Int32 iStateId, Int32 iPropId, ref TRect Rect);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeStringProc([THandle] IntPtr Theme, Int32 iPartId, Int32 iStateId, Int32 iPropId, System.Text.StringBuilder pszBuff, Int32 cchMaxBuffChars);

	/// <summary>
	/// Returns LongBool, a 32-bit boolean, instead of an HRESULT, so the answer is the return value
	/// itself and there is no separate status to check.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public delegate LongBool GetThemeSysBoolProc([THandle] IntPtr Theme, Int32 iBoolId);

	/// <summary>
	/// Returns a handle marked THandle rather than a status code, so failure is not reported as an
	/// HRESULT.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:THandle]
	public delegate IntPtr GetThemeSysColorBrushProc([THandle] IntPtr Theme, Int32 iColorId);

	/// <summary>
	/// The color comes back directly as a UInt32 return value, with no status code.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public delegate UInt32 GetThemeSysColorProc([THandle] IntPtr Theme, Int32 iColorId);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeSysFontProc([THandle] IntPtr Theme, Int32 iFontId, ref tagLOGFONTW plf);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeSysIntProc([THandle] IntPtr Theme, Int32 iIntId, ref Int32 piValue);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public delegate Int32 GetThemeSysSizeProc([THandle] IntPtr Theme, Int32 iSizeId);

	/// <summary>
	/// Same buffer rule as the other string delegates: the StringBuilder capacity must cover
	/// cchMaxStringChars.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeSysStringProc([THandle] IntPtr Theme, Int32 iStringId, System.Text.StringBuilder pszStringBuff, Int32 cchMaxStringChars);

	/// <summary>
	/// pszText is a managed string and iCharCount gives its character count. BoundingRect goes in
	/// by value, and the measured extent comes back in ExtentRect.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeTextExtentProc([THandle] IntPtr Theme, [THandle] IntPtr hdc, Int32 iPartId, Int32 iStateId, string pszText, Int32 iCharCount, UInt32 dwTextFlags, TRect BoundingRect, ref TRect ExtentRect);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int GetThemeTextMetricsProc([THandle] IntPtr Theme, [THandle] IntPtr hdc, Int32 iPartId, Int32 iStateId, ref tagTEXTMETRICW ptm);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:THandle]
	public delegate IntPtr GetWindowThemeProc([THandle] IntPtr hwnd);

	/// <summary>
	/// pwHitTestCode is a 16-bit ref value, so the caller must declare a UInt16, not an Int32, to
	/// receive it; ptTest and pRect are passed by value.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int HitTestThemeBackgroundProc([THandle] IntPtr Theme, [THandle] IntPtr hdc, Int32 iPartId, Int32 iStateId, UInt32 dwOptions, TRect pRect, [THandle] IntPtr hrgn, TPoint ptTest, ref UInt16 pwHitTestCode);

	/// <summary>
	/// Contract for an object that supplies a background to other controls. It exposes the bitmap
	/// and its palette handle, point mapping, area drawing and an update call, plus its controls as
	/// a count together with indexed access through BackControl.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORBackGround")]
	[Guid("0068598D-C5C6-488F-8E00-D813525C9163")]
	public interface ILMDBackground
	{
		Borland.Vcl.Graphics.TBitmap BackBitmap();
		Boolean BackBitmapCheck();
		/// <summary>
		/// dest and src are passed [In]; flags defaults to 0 for callers that honour
		/// DefaultParameterValue.
		/// </summary>
		Boolean BackDrawArea(Borland.Vcl.Graphics.TCanvas Canvas, [In] Borland.Vcl.Types.TRect dest, [In] Borland.Vcl.Types.TPoint src, [DefaultParameterValue((UInt16)0)] UInt16 flags);
		Boolean isTransparentSet();
		Borland.Vcl.Types.TPoint BackMapPoint([In] Borland.Vcl.Types.TPoint aValue);
		[return:THandle]
		IntPtr BackBitmapPalette();
		void BackUpdate();
		Borland.Vcl.Controls.TControl BackControl(Int32 index);
		Int32 BackControlCount();
	}

	/// <summary>
	/// Single query reporting a component's package as a TLMDPackageID.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORBase")]
	[Guid("42DEE038-9F98-4CA3-9734-F770483E97FF")]
	public interface ILMDComponent
	{
		TLMDPackageID getZALNETORPackage();
	}

	/// <summary>
	/// SendMsg hands one TLMDLogMessage over the link and reports the outcome as a Boolean.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLogMessage")]
	[Guid("D974AF86-C7E2-49B5-B88F-1D0253320DB3")]
	public interface ILMDGeneralLink
	{
		Boolean SendMsg(TLMDLogMessage AMessage);
	}

	/// <summary>
	/// A transport exposes Initialize, Start and Finalize, and GetLink returns the ILMDGeneralLink
	/// through which messages are sent.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLogMessage")]
	[Guid("F4F68406-A3CE-4783-A8BE-4293DC9FB72B")]
	public interface ILMDLogTransport
	{
		void Initialize();
		void Start();
		void Finalize();
		ILMDGeneralLink GetLink();
	}

	/// <summary>
	/// Pair for writing an object's state to a TStream and reading it back from one.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLogMessage")]
	[Guid("CFDA3B56-D4D8-4174-A9BF-8D863DE0308B")]
	public interface ILMDStreamed
	{
		void SaveToStream(Borland.Vcl.Classes.TStream AStream);
		void LoadFromStream(Borland.Vcl.Classes.TStream AStream);
	}

	/// <summary>
	/// GraspIt and ReleaseIt are declared as an acquire-and-release pair on one object.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORThreads")]
	public interface ILMDSyncroObject
	{
		void GraspIt();
		void ReleaseIt();
	}

	/// <summary>
	/// CtlXP is hidden from designers by Browsable(false), and ControlSupportsXP is a separate
	/// Boolean query.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORThemes")]
	[Guid("E795105E-6BB6-4A44-84D3-2E9664BBC1FE")]
	public interface ILMDThemes
	{
		[System.ComponentModel.Browsable(false)]
		Boolean CtlXP { get; set; }
		Boolean ControlSupportsXP();
	}

	/// <summary>
	/// Exposes the underlying control with its background brush and font, supplies the text to
	/// check through GetValueToValidate, and receives an Int32 error level in RespondToError; every
	/// property is hidden from designers.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVldBase")]
	[Guid("ED0CAB4C-DBF2-4078-8C06-000841566690")]
	public interface ILMDValidatedControl
	{
		[System.ComponentModel.Browsable(false)]
		String ValidationMsgString { get; set; }
		[System.ComponentModel.Browsable(false)]
		Borland.Vcl.Controls.TControl Control { get; }
		[System.ComponentModel.Browsable(false)]
		Borland.Vcl.Graphics.TBrush ControlBackBrush { get; }
		[System.ComponentModel.Browsable(false)]
		Borland.Vcl.Graphics.TFont ControlFont { get; }
		String GetValueToValidate();
		Boolean SupportsDefaultIndication();
		void RespondToError(Int32 ErrorLevel);
	}

	/// <summary>
	/// SetErrorMessage takes the message text together with an Int32 error level, and
	/// GetLastErrorMessage returns a message string.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVldBase")]
	[Guid("F85159D2-2952-4FAB-B795-D772368DEBC4")]
	public interface ILMDValidatingMsgControl
	{
		void SetErrorMessage(String val, Int32 errorLevel);
		String GetLastErrorMessage();
	}

	/// <summary>
	/// Root of the XML interfaces: GetObject returns the implementing object as a plain Object,
	/// reachable from any derived interface.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXML")]
	public interface ILMDXmlBase
	{
		Object GetObject();
	}

	/// <summary>
	/// Inherits ILMDXmlNode, so a document is also a node. Content loads from a string, a binary
	/// string, a stream, a file or a resource, and saves to a stream or a file in text or binary
	/// form.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXML")]
	public interface ILMDXmlDocument : ILMDXmlNode, ILMDXmlBase
	{
		/// <summary>
		/// The two NewDocument overloads differ only in naming the root element by Int32 ID or by
		/// string; both return an ILMDXmlElement.
		/// </summary>
		ILMDXmlElement NewDocument([In] [TLMDString] string aVersion, [In] [TLMDString] string anEncoding, Int32 aRootElementNameID);
		ILMDXmlElement NewDocument([In] [TLMDString] string aVersion, [In] [TLMDString] string anEncoding, [In] [TLMDString] string aRootElementName);
		ILMDXmlElement CreateElement(Int32 aNameID);
		ILMDXmlElement CreateElement([In] [TLMDString] string aName);
		ILMDXmlText CreateText([In] [TLMDString] string aData);
		ILMDXmlCDATASection CreateCDATASection([In] [TLMDString] string aData);
		ILMDXmlComment CreateComment([In] [TLMDString] string aData);
		ILMDXmlProcessingInstruction CreateProcessingInstruction([In] [TLMDString] string aTarget, [In] [TLMDString] string aData);
		ILMDXmlProcessingInstruction CreateProcessingInstruction(Int32 aTargetID, [In] [TLMDString] string aData);
		void LoadXML([In] [TLMDString] string aXML);
		/// <summary>
		/// aXML here is a plain string without the TLMDString marker that the other string
		/// parameters carry.
		/// </summary>
		void LoadBinaryXML([In] string aXML);
		void Load(Borland.Vcl.Classes.TStream aStream);
		void Load([In] [TLMDString] string aFileName);
		void LoadResource(String aType, String aName);
		void Save(Borland.Vcl.Classes.TStream aStream);
		void Save([In] [TLMDString] string aFileName);
		/// <summary>
		/// anOptions defaults to 0 in both SaveBinary overloads.
		/// </summary>
		void SaveBinary(Borland.Vcl.Classes.TStream aStream, [DefaultParameterValue((UInt32)0)] UInt32 anOptions);
		void SaveBinary([In] [TLMDString] string aFileName, [DefaultParameterValue((UInt32)0)] UInt32 anOptions);
	}

	/// <summary>
	/// An element is a node with extra calls that replace its text with a CDATA section or with
	/// encoded bytes, and that read that text back.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXML")]
	public interface ILMDXmlElement : ILMDXmlNode, ILMDXmlBase
	{
		void ReplaceTextByCDATASection([In] [TLMDString] string aText);
		void ReplaceTextByBynaryData([In] Byte[] aData, Int32 aMaxLineLength);
		[return:TLMDString]
		string GetTextAsBynaryData();
	}

	/// <summary>
	/// Maps between names and IDs in both directions: GetID takes a name and returns its Int32 ID,
	/// and GetName takes the ID and returns the name.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXML")]
	public interface ILMDXmlNameTable : ILMDXmlBase
	{
		Int32 GetID([In] [TLMDString] string aName);
		[return:TLMDString]
		string GetName(Int32 anID);
	}

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXML")]
	public interface ILMDXmlNode : ILMDXmlBase
	{
		/// <summary>
		/// aDeep defaults to true, so a caller omitting it gets a deep clone.
		/// </summary>
		ILMDXmlNode CloneNode([DefaultParameterValue(true)] Boolean aDeep);
		void AppendChild([In] ILMDXmlNode aChild);
		void InsertBefore([In] ILMDXmlNode aChild, [In] ILMDXmlNode aBefore);
		void ReplaceChild([In] ILMDXmlNode aNewChild, [In] ILMDXmlNode anOldChild);
		void RemoveChild([In] ILMDXmlNode aChild);
		ILMDXmlElement AppendElement(Int32 aNameID);
		ILMDXmlElement AppendElement([In] [TLMDString] string aName);
		ILMDXmlText AppendText([In] [TLMDString] string aData);
		ILMDXmlCDATASection AppendCDATA([In] [TLMDString] string aData);
		ILMDXmlComment AppendComment([In] [TLMDString] string aData);
		ILMDXmlProcessingInstruction AppendProcessingInstruction(Int32 aTargetID, [In] [TLMDString] string aData);
		ILMDXmlProcessingInstruction AppendProcessingInstruction([In] [TLMDString] string aTarget, [In] [TLMDString] string aData);
		/// <summary>
		/// Both GetChildText overloads take a fallback aDefault that itself defaults to the empty
		/// string.
		/// </summary>
		[return:TLMDString]
		string GetChildText([In] [TLMDString] string aName, [In] [DefaultParameterValue("")] [TLMDString] string aDefault);
		[return:TLMDString]
		string GetChildText(Int32 aNameID, [In] [DefaultParameterValue("")] [TLMDString] string aDefault);
		void SetChildText([In] [TLMDString] string aName, [In] [TLMDString] string aValue);
		void SetChildText(Int32 aNameID, [In] [TLMDString] string aValue);
		ILMDXmlNode NeedChild(Int32 aNameID);
		ILMDXmlNode NeedChild([In] [TLMDString] string aName);
		ILMDXmlNode EnsureChild(Int32 aNameID);
		ILMDXmlNode EnsureChild([In] [TLMDString] string aName);
		void RemoveAllChilds();
		ILMDXmlNodeList SelectNodes([In] [TLMDString] string anExpression);
		ILMDXmlNode SelectSingleNode([In] [TLMDString] string anExpression);
		/// <summary>
		/// anAttrValue is a Variant, so a match can be sought for an attribute value of any type.
		/// </summary>
		ILMDXmlElement FindElement([In] String anElementName, [In] String anAttrName, [In] [Variant] Object anAttrValue);
		/// <summary>
		/// SpecialName marks this as an indexed-property accessor read by index rather than an
		/// ordinary method; get_Values, set_Values, get_AttrValues and set_AttrValues below follow
		/// the same pattern.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		Int32 get_AttrNameIDs(Int32 anIndex);
		void RemoveAttr([In] [TLMDString] string aName);
		void RemoveAttr(Int32 aNameID);
		void RemoveAllAttrs();
		Boolean AttrExists(Int32 aNameID);
		Boolean AttrExists([In] [TLMDString] string aName);
		Int32 GetAttrType(Int32 aNameID);
		Int32 GetAttrType([In] [TLMDString] string aName);
		/// <summary>
		/// The Variant getters take aDefault as a Variant too, so the fallback can be of any type.
		/// </summary>
		[return:Variant]
		Object GetVarAttr(Int32 aNameID, [In] [Variant] Object aDefault);
		[return:Variant]
		Object GetVarAttr([In] [TLMDString] string aName, [In] [Variant] Object aDefault);
		void SetVarAttr(Int32 aNameID, [In] [Variant] Object aValue);
		void SetVarAttr([In] [TLMDString] string aName, [Variant] Object aValue);
		[return:TLMDString]
		string NeedAttr(Int32 aNameID);
		[return:TLMDString]
		string NeedAttr([In] [TLMDString] string aName);
		[return:TLMDString]
		string GetAttr(Int32 aNameID, [In] [DefaultParameterValue("")] [TLMDString] string aDefault);
		[return:TLMDString]
		string GetAttr([In] [TLMDString] string aName, [In] [DefaultParameterValue("")] [TLMDString] string aDefault);
		void SetAttr(Int32 aNameID, [In] [TLMDString] string aValue);
		void SetAttr([In] [TLMDString] string aName, [In] [TLMDString] string aValue);
		/// <summary>
		/// Typed getters carry type-matched defaults: false for Boolean, 0 for Int32 and hex, 0.0
		/// for Double.
		/// </summary>
		Boolean GetBoolAttr(Int32 aNameID, [DefaultParameterValue(false)] Boolean aDefault);
		Boolean GetBoolAttr([In] [TLMDString] string aName, [DefaultParameterValue(false)] Boolean aDefault);
		void SetBoolAttr(Int32 aNameID, [DefaultParameterValue(false)] Boolean aValue);
		void SetBoolAttr([In] [TLMDString] string aName, Boolean aValue);
		Int32 GetIntAttr(Int32 aNameID, [DefaultParameterValue(0)] Int32 aDefault);
		Int32 GetIntAttr([In] [TLMDString] string aName, [DefaultParameterValue(0)] Int32 aDefault);
		void SetIntAttr(Int32 aNameID, Int32 aValue);
		void SetIntAttr([In] [TLMDString] string aName, Int32 aValue);
		/// <summary>
		/// Unlike the other typed getters, the date getters mark aDefault Optional without giving a
		/// value.
		/// </summary>
		Borland.Delphi.System.TDateTime GetDateTimeAttr(Int32 aNameID, [Optional] Borland.Delphi.System.TDateTime aDefault);
		Borland.Delphi.System.TDateTime GetDateTimeAttr([In] [TLMDString] string aName, [Optional] Borland.Delphi.System.TDateTime aDefault);
		void SetDateTimeAttr(Int32 aNameID, Borland.Delphi.System.TDateTime aValue);
		void SetDateTimeAttr([In] [TLMDString] string aName, Borland.Delphi.System.TDateTime aValue);
		Double GetFloatAttr(Int32 aNameID, [DefaultParameterValue(0d)] Double aDefault);
		Double GetFloatAttr([In] [TLMDString] string aName, [DefaultParameterValue(0d)] Double aDefault);
		void SetFloatAttr(Int32 aNameID, Double aValue);
		void SetFloatAttr([In] [TLMDString] string aName, Double aValue);
		Int32 GetHexAttr([In] [TLMDString] string aName, [DefaultParameterValue(0)] Int32 aDefault);
		Int32 GetHexAttr(Int32 aNameID, [DefaultParameterValue(0)] Int32 aDefault);
		/// <summary>
		/// aDigits defaults to 8 in both SetHexAttr overloads; 8 hex digits at 4 bits each cover
		/// all 32 bits of an Int32.
		/// </summary>
		void SetHexAttr([In] [TLMDString] string aName, Int32 aValue, [DefaultParameterValue(8)] Int32 aDigits);
		void SetHexAttr(Int32 aNameID, Int32 aValue, [DefaultParameterValue(8)] Int32 aDigits);
		/// <summary>
		/// GetEnumAttr takes the allowed strings as an array plus a fallback index. NeedEnumAttr
		/// takes them as params with no fallback, so values can be listed inline, for example
		/// NeedEnumAttr("align", "left", "right").
		/// </summary>
		Int32 GetEnumAttr([In] [TLMDString] string aName, [In] String[] aValues, [DefaultParameterValue(0)] Int32 aDefault);
		Int32 GetEnumAttr(Int32 aNameID, [In] String[] aValues, [DefaultParameterValue(0)] Int32 aDefault);
		Int32 NeedEnumAttr([In] [TLMDString] string aName, [In] params string[] aValues);
		Int32 NeedEnumAttr(Int32 aNameID, [In] params string[] aValues);
		[System.Runtime.CompilerServices.SpecialName]
		[return:Variant]
		Object get_Values([In] [TLMDString] string aName);
		[System.Runtime.CompilerServices.SpecialName]
		void set_Values([In] [TLMDString] string aName, [In] [Variant] Object aValue);
		[System.Runtime.CompilerServices.SpecialName]
		[return:TLMDString]
		string get_AttrValues(Int32 anIndex);
		[System.Runtime.CompilerServices.SpecialName]
		void set_AttrValues(Int32 anIndex, [In] [TLMDString] string aValue);
		/// <summary>
		/// Each As method returns this node as one of the specific node interfaces.
		/// </summary>
		ILMDXmlElement AsElement();
		ILMDXmlText AsText();
		ILMDXmlCDATASection AsCDATASection();
		ILMDXmlComment AsComment();
		ILMDXmlProcessingInstruction AsProcessingInstruction();
	}

	/// <summary>
	/// Parameterless query returning Boolean; IsThemeDialogTextureEnabledProc below returns
	/// LongBool instead, so the two cannot share one delegate type.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public delegate Boolean IsAppThemedProc();

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public delegate Boolean IsThemeActiveProc();

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public delegate Boolean IsThemeBackgroundPartiallyTransparentProc([THandle] IntPtr Theme, Int32 iPartId, Int32 iStateId);

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public delegate LongBool IsThemeDialogTextureEnabledProc();

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public delegate Boolean IsThemePartDefinedProc([THandle] IntPtr Theme, Int32 iPartId, Int32 iStateId);

	/// <summary>
	/// pszClassList is a managed string; the result is marked THandle, the same marker the Theme
	/// parameters carry.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:THandle]
	public delegate IntPtr OpenThemeDataProc([THandle] IntPtr hwnd, string pszClassList);

	/// <summary>
	/// Values run from 0 to 15 with no gaps, the reserved entries keeping the numbering continuous,
	/// and the Byte base keeps each value in one byte.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORUsp10")]
	public enum SCRIPT_JUSTIFY : Byte
	{
		SCRIPT_JUSTIFY_NONE = 0,
		SCRIPT_JUSTIFY_ARABIC_BLANK = 1,
		SCRIPT_JUSTIFY_CHARACTER = 2,
		SCRIPT_JUSTIFY_RESERVED1 = 3,
		SCRIPT_JUSTIFY_BLANK = 4,
		SCRIPT_JUSTIFY_RESERVED2 = 5,
		SCRIPT_JUSTIFY_RESERVED3 = 6,
		SCRIPT_JUSTIFY_ARABIC_NORMAL = 7,
		SCRIPT_JUSTIFY_ARABIC_KASHIDA = 8,
		SCRIPT_JUSTIFY_ARABIC_ALEF = 9,
		SCRIPT_JUSTIFY_ARABIC_HA = 10,
		SCRIPT_JUSTIFY_ARABIC_RA = 11,
		SCRIPT_JUSTIFY_ARABIC_BA = 12,
		SCRIPT_JUSTIFY_ARABIC_BARA = 13,
		SCRIPT_JUSTIFY_ARABIC_SEEN = 14,
		SCRIPT_JUSTIFY_RESERVED4 = 15,
	}

	/// <summary>
	/// Each member is one bit of a single byte, so attributes combine with bitwise OR; for example,
	/// fSoftBreak | fWordStop is 1 + 8 = 9. TSetElementType links this flag type to
	/// TScriptLogAttrs.
	/// </summary>
	[Flags]
	[Serializable]
	[TSetElementType(typeof(TScriptLogAttrs))]
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORUsp10")]
	public enum SCRIPT_LOGATTR : Byte
	{
		fSoftBreak = 1,
		fWhiteSpace = 2,
		fCharStop = 4,
		fWordStop = 8,
		fInvalid = 16,
		fRes1 = 32,
		fRes2 = 64,
		fRes3 = 128,
	}

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public delegate void SetThemeAppPropertiesProc(UInt32 dwFlags);

	/// <summary>
	/// Both pszSubAppName and pszSubIdList are managed strings; the int result is an HRESULT
	/// status.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	[return:HRESULT]
	public delegate int SetWindowThemeProc([THandle] IntPtr hwnd, string pszSubAppName, string pszSubIdList);

	/// <summary>
	/// Allocation callback returning a Byte[]. It and TFree both take AppData as their first
	/// argument.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDZCommonUnit")]
	public delegate Byte[] TAlloc(Byte[] AppData, Int32 Items, Int32 Size);

	/// <summary>
	/// Subrange type where only MinValue and MaxValue are named, and TUInt32Subrange records the
	/// bounds 0 to 32781 over UInt16 storage. Any value in between is still a valid enum value, for
	/// example (TBufferIndex)100, even though it has no member name.
	/// </summary>
	[TSubrange]
	[TUInt32Subrange((UInt32)0, (UInt32)32781, typeof(UInt16))]
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORProcs")]
	public enum TBufferIndex : UInt16
	{
		MinValue = 0,
		MaxValue = 32781,
	}

	/// <summary>
	/// Same subrange pattern with an upper bound of 32767, which is 14 below the TBufferIndex
	/// bound.
	/// </summary>
	[TSubrange]
	[TUInt32Subrange((UInt32)0, (UInt32)32767, typeof(UInt16))]
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORProcs")]
	public enum TBufferSize : UInt16
	{
		MinValue = 0,
		MaxValue = 32767,
	}

	[TUnitNameAttribute("ZALNETOR.Vcl.LMDZCommonUnit")]
	public delegate void TFree(Byte[] AppData, Byte[] Block);

	/// <summary>
	/// The UInt32 base matches the eSize parameter of both GetThemePartSize delegates.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.LMDXPStyles")]
	public enum THEMESIZE : UInt32
	{
		TS_MIN = 0,
		TS_TRUE = 1,
		TS_DRAW = 2,
	}

	/// <summary>
	/// Ordinal enum whose values 0 to 7 are bit positions for TLMDApplicationOptions. An option
	/// with ordinal n has the flag value 1 &lt;&lt; n; for example, aoLogHeader at 4 becomes 16.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDApplicationOption : Byte
	{
		aoAutoRealizePalette = 0,
		aoMouseCtrlActive = 1,
		aoLogAlwaysClear = 2,
		aoLogException = 3,
		aoLogHeader = 4,
		aoLogNr = 5,
		aoLogTime = 6,
		aoLogDate = 7,
	}

	/// <summary>
	/// Flags form of the option set, tied to TLMDApplicationOption by TSetElementType. All eight
	/// bits of the Byte are used, so combining every option gives 255.
	/// </summary>
	[Flags]
	[Serializable]
	[TSetElementType(typeof(TLMDApplicationOption))]
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDApplicationOptions : Byte
	{
		aoAutoRealizePalette = 1,
		aoMouseCtrlActive = 2,
		aoLogAlwaysClear = 4,
		aoLogException = 8,
		aoLogHeader = 16,
		aoLogNr = 32,
		aoLogTime = 64,
		aoLogDate = 128,
	}

	/// <summary>
	/// Receives the sender and the item as plain objects.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORArray")]
	public delegate void TLMDArrayDeleteEvent(object Sender, object Item);

	/// <summary>
	/// A single signature serves every TLMDArrayOperation, so the callback receives two indices
	/// plus AOp and must branch on the operation.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORArrayUtils")]
	public delegate Int32 TLMDArrayFunc(Int32 AIdx1, Int32 AIdx2, TLMDArrayOperation AOp);

	/// <summary>
	/// Five operations, numbered 0 to 4, passed as AOp to TLMDArrayFunc.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORArrayUtils")]
	public enum TLMDArrayOperation : Byte
	{
		aoAssign = 0,
		aoCompare = 1,
		aoSwap = 2,
		aoSetSize = 3,
		aoGetSize = 4,
	}

	/// <summary>
	/// Cargo is an extra object passed to the comparison alongside the two items.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORArray")]
	public delegate Int32 TLMDArraySortCompare(object Item1, object Item2, object Cargo);

	/// <summary>
	/// bomNone is 0, so a zero-initialized TLMDBOM means no byte order mark.
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTypes")]
	public enum TLMDBOM : Byte
	{
		bomNone = 0,
		bomUTF32BE = 1,
		bomUTF32LE = 2,
		bomUTF16BE = 3,
		bomUTF16LE = 4,
		bomUTF8 = 5,
	}

	/// <summary>
	/// Two states separating a size change (bcSize, 0) from a position change (bcPos, 1).
	/// </summary>
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDBoundsChangeState : Byte
	{
		bcSize = 0,
		bcPos = 1,
	}

}
