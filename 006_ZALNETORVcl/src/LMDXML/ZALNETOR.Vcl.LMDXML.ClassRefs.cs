/*
 * Each XML class here is paired with a nested descriptor class. The descriptor keeps one shared
 * instance of itself, records the outer type's handle in FInstanceTypeHandle, and offers a virtual
 * factory method, __n44d8890f883820620ec58307, that builds an outer instance from its
 * constructor's arguments. Descriptors of derived types set FClassParent to their base type's
 * shared descriptor, forming a chain that mirrors the class hierarchy: element, text, document,
 * processing instruction and character data lead to the node descriptor; CDATA and comment lead to
 * character data; name table, node list and node lead to the base. Each static constructor fills
 * its singleton before forcing the described type's own static initializer to run.
 */
using System;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.Variants;
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.LMDXML
{
	internal partial class TLMDXmlNameTable : TLMDXmlBase, ILMDXmlNameTable, ILMDXmlBase
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class eh : TLMDXmlBase.ei
		{
			/// <summary>
			/// Reading TLMDXmlBase.ei.li here runs ei's static constructor if it has not run yet,
			/// so the base descriptor exists before this one links to it.
			/// </summary>
			public eh()
			{
				FInstanceTypeHandle = typeof(TLMDXmlNameTable).TypeHandle;
				FClassParent = TLMDXmlBase.ei.li;
			}

			/// <summary>
			/// Shared descriptor for TLMDXmlNameTable, created once by the static constructor
			/// below.
			/// </summary>
			public static eh lh;

			/// <summary>
			/// The singleton is assigned before RunClassConstructor, so lh already holds a
			/// descriptor when TLMDXmlNameTable's static initializer runs; RunClassConstructor does
			/// nothing if that initializer has already run.
			/// </summary>
			static eh()
			{
				lh = new eh();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlNameTable).TypeHandle);
			}

			/// <summary>
			/// DefaultParameterValue records true as the default for ACaseSensitive; aHashTableSize
			/// goes to the constructor unchanged.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(int aHashTableSize, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool ACaseSensitive) => new TLMDXmlNameTable(aHashTableSize, ACaseSensitive);
		}
	}


	internal partial class TLMDXmlBase : ILMDXmlBase
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class ei : __na21253d601aa31a4612b438b
		{
			/// <summary>
			/// The base descriptor sets only the type handle and leaves FClassParent as its own
			/// base class sets it, so the parent links set in this document stop here.
			/// </summary>
			public ei() => FInstanceTypeHandle = typeof(TLMDXmlBase).TypeHandle;
			/// <summary>
			/// eh, em and en read this field to set their FClassParent, and that first access is
			/// what triggers ei's static constructor.
			/// </summary>
			public static ei li;

			static ei()
			{
				li = new ei();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlBase).TypeHandle);
			}
			/// <summary>
			/// Returns a new TLMDXmlBase on every call; nothing is cached.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() => new TLMDXmlBase();
		}
	}


	internal abstract partial class TLMDBinXmlReader
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		protected internal partial class ej : __na21253d601aa31a4612b438b
		{
			public ej() => FInstanceTypeHandle = typeof(TLMDBinXmlReader).TypeHandle;
			/// <summary>
			/// Reader singleton, filled before the reader's static initializer is forced to run.
			/// </summary>
			public static ej lj;

			static ej()
			{
				lj = new ej();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBinXmlReader).TypeHandle);
			}
			/// <summary>
			/// TLMDBinXmlReader is declared abstract, so C# forbids a new expression here; the
			/// instance is requested through Activator.CreateInstance with no arguments.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() => System.Activator.CreateInstance(typeof(TLMDBinXmlReader));
		}
	}


	internal abstract partial class TLMDBinXmlWriter
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class ek : __na21253d601aa31a4612b438b
		{
			public ek() => FInstanceTypeHandle = typeof(TLMDBinXmlWriter).TypeHandle;
			public static ek lk;

			static ek()
			{
				lk = new ek();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBinXmlWriter).TypeHandle);
			}
			/// <summary>
			/// Same reflective construction as the reader descriptor, applied to the abstract
			/// writer type.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() => System.Activator.CreateInstance(typeof(TLMDBinXmlWriter));
		}
	}


	internal partial class TLMDXmlElement : TLMDXmlNode, ILMDXmlElement, ILMDXmlBase, ILMDXmlNode
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class el : TLMDXmlNode.em
		{
			/// <summary>
			/// Reading TLMDXmlNode.em.lm first initializes em, whose own constructor reads ei.li,
			/// so building el brings the whole element-to-node-to-base chain into being.
			/// </summary>
			public el()
			{
				FInstanceTypeHandle = typeof(TLMDXmlElement).TypeHandle;
				FClassParent = TLMDXmlNode.em.lm;
			}

			public static el ll;

			static el()
			{
				ll = new el();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlElement).TypeHandle);
			}

			/// <summary>
			/// el declares a new overload rather than overriding em's one-argument factory, because
			/// element construction takes an extra integer after the name table.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLMDXmlNameTable aNames, int aNameID) => new TLMDXmlElement(aNames, aNameID);
		}
	}


	internal abstract partial class TLMDXmlNode : TLMDXmlBase, ILMDXmlNode, ILMDXmlBase, System.IDisposable
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		protected internal partial class em : TLMDXmlBase.ei
		{
			/// <summary>
			/// em is itself a parent: el, eq, er, es and eu all set FClassParent to lm.
			/// </summary>
			public em()
			{
				FInstanceTypeHandle = typeof(TLMDXmlNode).TypeHandle;
				FClassParent = TLMDXmlBase.ei.li;
			}

			public static em lm;

			static em()
			{
				lm = new em();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlNode).TypeHandle);
			}

			/// <summary>
			/// TLMDXmlNode is abstract, so the instance is requested by reflection;
			/// Activator.CreateInstance picks the constructor that matches the single aNames
			/// argument.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLMDXmlNameTable aNames) => System.Activator.CreateInstance(typeof(TLMDXmlNode), aNames);
		}
	}


	internal partial class TLMDXmlNodeList : TLMDXmlBase, ILMDXmlNodeList, ILMDXmlBase, System.IDisposable
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class en : TLMDXmlBase.ei
		{
			public en()
			{
				FInstanceTypeHandle = typeof(TLMDXmlNodeList).TypeHandle;
				FClassParent = TLMDXmlBase.ei.li;
			}

			public static en ln;

			static en()
			{
				ln = new en();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlNodeList).TypeHandle);
			}

			/// <summary>
			/// A node list is created for an owning node rather than from a name table, unlike the
			/// other descriptors under ei.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLMDXmlNode anOwnerNode) => new TLMDXmlNodeList(anOwnerNode);
		}
	}


	internal abstract partial class TLMDXmlSource : System.IDisposable
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class eo : __na21253d601aa31a4612b438b
		{
			public eo() => FInstanceTypeHandle = typeof(TLMDXmlSource).TypeHandle;
			public static eo lo;

			static eo()
			{
				lo = new eo();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlSource).TypeHandle);
			}
			/// <summary>
			/// TLMDXmlSource is abstract, so construction goes through Activator.CreateInstance
			/// instead of new.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() => System.Activator.CreateInstance(typeof(TLMDXmlSource));
		}
	}


	internal partial class TLMDXmlToken
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		protected internal partial class ep : __na21253d601aa31a4612b438b
		{
			public ep() => FInstanceTypeHandle = typeof(TLMDXmlToken).TypeHandle;
			public static ep lp;

			static ep()
			{
				lp = new ep();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlToken).TypeHandle);
			}
			/// <summary>
			/// Returns a new token on every call.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() => new TLMDXmlToken();
		}
	}


	internal partial class TLMDXmlText : TLMDXmlNode, ILMDXmlText, ILMDXmlNode, ILMDXmlBase, ILMDXmlCharacterData
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class eq : TLMDXmlNode.em
		{
			public eq()
			{
				FInstanceTypeHandle = typeof(TLMDXmlText).TypeHandle;
				FClassParent = TLMDXmlNode.em.lm;
			}

			public static eq lq;

			static eq()
			{
				lq = new eq();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlText).TypeHandle);
			}

			/// <summary>
			/// aData is passed as a Variant-typed object marked In, unlike the string data that the
			/// character-data descriptors pass.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLMDXmlNameTable aNames, [System.Runtime.InteropServices.In] [Borland.Vcl.Variants.Variant] object aData) => new TLMDXmlText(aNames, aData);
		}
	}


	internal partial class TLMDXmlDocument : TLMDXmlNode, ILMDXmlDocument, ILMDXmlBase, ILMDXmlNode
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class er : TLMDXmlNode.em
		{
			public er()
			{
				FInstanceTypeHandle = typeof(TLMDXmlDocument).TypeHandle;
				FClassParent = TLMDXmlNode.em.lm;
			}

			public static er lr;

			static er()
			{
				lr = new er();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlDocument).TypeHandle);
			}

			/// <summary>
			/// Because this overrides em's factory, a call through an em reference holding lr
			/// creates a TLMDXmlDocument instead of going through Activator.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLMDXmlNameTable aNames) => new TLMDXmlDocument(aNames);
		}
	}


	internal partial class TLMDXmlProcessingInstruction : TLMDXmlNode, ILMDXmlProcessingInstruction, ILMDXmlBase, ILMDXmlNode
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class es : TLMDXmlNode.em
		{
			public es()
			{
				FInstanceTypeHandle = typeof(TLMDXmlProcessingInstruction).TypeHandle;
				FClassParent = TLMDXmlNode.em.lm;
			}

			public static es ls;

			static es()
			{
				ls = new es();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlProcessingInstruction).TypeHandle);
			}

			/// <summary>
			/// The instruction target arrives as an integer ID, and its data as a string marked In.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLMDXmlNameTable aNames, int aTargetID, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aData) => new TLMDXmlProcessingInstruction(aNames, aTargetID, aData);
		}
	}


	internal partial class TLMDXmlCDATASection : TLMDXmlCharacterData, ILMDXmlCDATASection, ILMDXmlNode, ILMDXmlBase, ILMDXmlCharacterData
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class et : TLMDXmlCharacterData.eu
		{
			public et()
			{
				FInstanceTypeHandle = typeof(TLMDXmlCDATASection).TypeHandle;
				// CDATA descriptors sit two levels below the node descriptor: lu links to lm,
				// which links to li.
				FClassParent = TLMDXmlCharacterData.eu.lu;
			}

			public static et lt;

			static et()
			{
				lt = new et();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlCDATASection).TypeHandle);
			}

			/// <summary>
			/// Overrides eu's factory, so a call through an eu reference holding lt yields a CDATA
			/// section.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLMDXmlNameTable aNames, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aData) => new TLMDXmlCDATASection(aNames, aData);
		}
	}


	internal abstract partial class TLMDXmlCharacterData : TLMDXmlNode, ILMDXmlCharacterData, ILMDXmlBase, ILMDXmlNode
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		protected internal partial class eu : TLMDXmlNode.em
		{
			public eu()
			{
				FInstanceTypeHandle = typeof(TLMDXmlCharacterData).TypeHandle;
				FClassParent = TLMDXmlNode.em.lm;
			}

			public static eu lu;

			static eu()
			{
				lu = new eu();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlCharacterData).TypeHandle);
			}

			/// <summary>
			/// Abstract type, so reflection is used with both arguments; et and ev override this
			/// method to construct their concrete types directly.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLMDXmlNameTable aNames, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aData) => System.Activator.CreateInstance(typeof(TLMDXmlCharacterData), aNames, aData);
		}
	}


	internal partial class TLMDXmlComment : TLMDXmlCharacterData, ILMDXmlComment, ILMDXmlNode, ILMDXmlBase, ILMDXmlCharacterData
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		protected internal partial class ev : TLMDXmlCharacterData.eu
		{
			public ev()
			{
				FInstanceTypeHandle = typeof(TLMDXmlComment).TypeHandle;
				FClassParent = TLMDXmlCharacterData.eu.lu;
			}

			public static ev lv;

			static ev()
			{
				lv = new ev();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDXmlComment).TypeHandle);
			}

			/// <summary>
			/// Overrides eu's factory, so a call through an eu reference holding lv yields a
			/// comment node.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLMDXmlNameTable aNames, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aData) => new TLMDXmlComment(aNames, aData);
		}
	}
}
