// -------------------------------------------------------------------
//
// Class			XMLSerializer
//
// Writes a designed control tree to an XML file, with the event
// handlers source, the referenced assemblies and the passed variables
// of the design, and reads it back. Every object of the tree gets an
// index in an XMLGraph; a property that points to another object of
// the tree (or to another component of its designer) is written as
// that index and set again, once every object is read, through an
// XMLReference.
//
// -------------------------------------------------------------------

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace ZALNETOR.DesignPack
{
	public class XMLSerializer
	{
		private XMLGraph		m_graph;
		private ArrayList		m_references;

		// -------------------------------------------------------------------
		//
		// Writing
		//
		// -------------------------------------------------------------------
		public void Serialize(object obj, string eventHandlersSource, string[] referencedAssemblies, string[] passedVariables, string fileName)
		{
			m_graph = new XMLGraph();
			AddToGraph(obj);
			// The designer's other components (a context menu a control points to) are written too, each
			// once: a component another one holds (a menu's item) within that one.
			ArrayList components = new ArrayList();
			if (obj is IComponent && ((IComponent)obj).Site != null)
				foreach (IComponent component in ((IComponent)obj).Site.Container.Components)
					if (m_graph[component] < 0)
						components.Add(component);
			foreach (object component in components)
				AddToGraph(component);
			foreach (object component in components.ToArray())
				foreach (object item in Contents(component))
					components.Remove(item);

			// Whitespace is kept as written, so texts made of spaces or line breaks come back as they
			// were.
			XmlDocument doc = new XmlDocument();
			doc.PreserveWhitespace = true;
			XmlElement root = doc.CreateElement("Design");
			doc.AppendChild(root);
			if (eventHandlersSource != null)
				AppendText(root, "EventHandlersSource", eventHandlersSource);
			if (referencedAssemblies != null)
				AppendList(root, "ReferencedAssemblies", "Assembly", referencedAssemblies);
			if (passedVariables != null)
				AppendList(root, "PassedVariables", "Variable", passedVariables);
			root.AppendChild(WriteObject(doc, obj));
			if (components.Count > 0)
			{
				XmlElement element = doc.CreateElement("Components");
				foreach (object component in components)
					element.AppendChild(WriteObject(doc, component));
				root.AppendChild(element);
			}
			doc.Save(fileName);
		}

		/// <summary>
		/// Numbers the object and, depth first, the components of its content collections, so that
		/// a reference can be written before the object it points to.
		/// </summary>
		private void AddToGraph(object obj)
		{
			m_graph.Add(obj);
			foreach (object item in Contents(obj))
				AddToGraph(item);
		}

		/// <summary>The components of the object's content collections that are written with it.</summary>
		private static ArrayList Contents(object obj)
		{
			ArrayList contents = new ArrayList();
			foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(obj))
			{
				if (pd.SerializationVisibility == DesignerSerializationVisibility.Content)
				{
					IList list = pd.GetValue(obj) as IList;
					if (list != null)
						foreach (object item in list)
							if (item is IComponent && Held(obj, item))
								contents.Add(item);
				}
			}
			return contents;
		}

		private XmlElement WriteObject(XmlDocument doc, object obj)
		{
			XmlElement element = doc.CreateElement("Object");
			element.SetAttribute("index", m_graph[obj].ToString());
			element.SetAttribute("type", obj.GetType().AssemblyQualifiedName);
			string name = GetName(obj);
			if (name != null && name.Length > 0)
				element.SetAttribute("name", name);

			foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(obj))
			{
				XMLPropertyInfo info = WriteProperty(obj, pd);
				if (info == null)
					continue;
				XmlElement property = doc.CreateElement("Property");
				property.SetAttribute("name", info.Name);
				property.SetAttribute("visibility", info.Visibility.ToString());
				if (pd.SerializationVisibility == DesignerSerializationVisibility.Content)
				{
					foreach (object item in (IList)pd.GetValue(obj))
					{
						if (item is IComponent)
						{
							if (Held(obj, item))
								property.AppendChild(WriteObject(doc, item));
						}
						else
						{
							XmlElement value = doc.CreateElement("Value");
							value.SetAttribute("type", item.GetType().AssemblyQualifiedName);
							value.InnerText = TypeDescriptor.GetConverter(item).ConvertToInvariantString(item);
							property.AppendChild(value);
						}
					}
				}
				else
					property.InnerText = info.Value;
				element.AppendChild(property);
			}
			return element;
		}

		/// <summary>
		/// Returns how the property is written, or null when it is not: hidden, read-only or at
		/// its default, a reference to an object outside the tree, a value that cannot be turned
		/// into text, or an empty content collection.
		/// </summary>
		private XMLPropertyInfo WriteProperty(object obj, PropertyDescriptor pd)
		{
			if (pd.SerializationVisibility == DesignerSerializationVisibility.Hidden)
				return null;

			if (pd.SerializationVisibility == DesignerSerializationVisibility.Content)
			{
				IList list = pd.GetValue(obj) as IList;
				if (list == null || list.Count == 0)
					return null;
				foreach (object item in list)
				{
					if (!(item is IComponent) && !CanConvert(TypeDescriptor.GetConverter(item)))
						return null;
				}
				return new XMLPropertyInfo(pd.Name, XMLSerializationVisibility.Content, null);
			}

			if (pd.IsReadOnly || !pd.ShouldSerializeValue(obj))
				return null;
			object value = pd.GetValue(obj);
			XMLSerializationVisibility visibility = GetVisibility(pd, value);
			if (visibility == XMLSerializationVisibility.Reference)
			{
				int index = m_graph[value];
				if (index < 0)
					return null;
				return new XMLPropertyInfo(pd.Name, visibility, index.ToString());
			}
			if (!CanConvert(pd.Converter))
				return null;
			return new XMLPropertyInfo(pd.Name, visibility, pd.Converter.ConvertToInvariantString(value));
		}

		/// <summary>
		/// A component value (AcceptButton is typed as an interface) is written as a reference.
		/// </summary>
		private static XMLSerializationVisibility GetVisibility(PropertyDescriptor pd, object value)
		{
			if (pd.SerializationVisibility == DesignerSerializationVisibility.Hidden)
				return XMLSerializationVisibility.Hidden;
			if (value is IComponent)
				return XMLSerializationVisibility.Reference;
			return XMLSerializationVisibility.Content;
		}

		/// <summary>
		/// Whether a component of a content collection is written: in a designed tree only where the designer holds it
		/// (sited in its owner's container), not a control's own parts (an up-down's spinner and text box).
		/// </summary>
		private static bool Held(object owner, object item)
		{
			ISite site = owner is IComponent ? ((IComponent)owner).Site : null;
			return site == null || (((IComponent)item).Site != null && ((IComponent)item).Site.Container == site.Container);
		}

		private static bool CanConvert(TypeConverter converter)
		{
			return converter.CanConvertTo(typeof(string)) && converter.CanConvertFrom(typeof(string));
		}

		/// <summary>
		/// The control's name, or the name of its site while it has none of its own (a component
		/// made by the designer host).
		/// </summary>
		private static string GetName(object obj)
		{
			if (obj is Control && ((Control)obj).Name.Length > 0)
				return ((Control)obj).Name;
			if (obj is IComponent && ((IComponent)obj).Site != null)
				return ((IComponent)obj).Site.Name;
			return null;
		}

		private static void AppendText(XmlElement parent, string name, string text)
		{
			XmlElement element = parent.OwnerDocument.CreateElement(name);
			element.InnerText = text;
			parent.AppendChild(element);
		}

		private static void AppendList(XmlElement parent, string name, string itemName, string[] items)
		{
			XmlElement element = parent.OwnerDocument.CreateElement(name);
			foreach (string item in items)
				AppendText(element, itemName, item);
			parent.AppendChild(element);
		}

		// -------------------------------------------------------------------
		//
		// Reading
		//
		// -------------------------------------------------------------------
		public object Deserialize(string fileName, out string eventHandlersSource, out string[] referencedAssemblies, out string[] passedVariables)
		{
			m_graph = new XMLGraph();
			m_references = new ArrayList();

			XmlDocument doc = new XmlDocument();
			doc.PreserveWhitespace = true;
			doc.Load(fileName);
			XmlElement root = doc.DocumentElement;

			XmlElement source = root["EventHandlersSource"];
			eventHandlersSource = source != null ? source.InnerText : null;
			referencedAssemblies = ReadList(root["ReferencedAssemblies"]);
			passedVariables = ReadList(root["PassedVariables"]);

			object obj = ReadObject(root["Object"]);
			if (root["Components"] != null)
				foreach (XmlElement component in root["Components"].SelectNodes("Object"))
					ReadObject(component);

			// Every object is read, so each reference can now be pointed at its object.
			foreach (XMLReference reference in m_references)
				reference.StandardPropertyInfo.SetValue(reference.Object, m_graph[int.Parse(reference.PropertyInfo.Value)], null);
			return obj;
		}

		private object ReadObject(XmlElement element)
		{
			Type type = Type.GetType(element.GetAttribute("type"), true);
			object obj = Activator.CreateInstance(type);
			m_graph.Add(obj, int.Parse(element.GetAttribute("index")));

			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(obj);
			foreach (XmlElement property in element.SelectNodes("Property"))
			{
				XMLPropertyInfo info = new XMLPropertyInfo(property.GetAttribute("name"),
					(XMLSerializationVisibility)Enum.Parse(typeof(XMLSerializationVisibility), property.GetAttribute("visibility")),
					property.InnerText);
				PropertyDescriptor pd = properties[info.Name];
				if (pd == null)
					throw new XmlException(String.Format("{0} has no property {1}", type.FullName, info.Name));

				if (info.Visibility == XMLSerializationVisibility.Reference)
					m_references.Add(new XMLReference(info, type.GetProperty(info.Name), obj));
				else if (pd.SerializationVisibility == DesignerSerializationVisibility.Content)
				{
					IList list = (IList)pd.GetValue(obj);
					foreach (XmlElement item in property.ChildNodes)
					{
						if (item.Name == "Object")
							list.Add(ReadObject(item));
						else
							list.Add(TypeDescriptor.GetConverter(Type.GetType(item.GetAttribute("type"), true)).ConvertFromInvariantString(item.InnerText));
					}
				}
				else
					pd.SetValue(obj, pd.Converter.ConvertFromInvariantString(info.Value));
			}
			// The name comes last, over a Name property written by a designer.
			if (element.HasAttribute("name") && obj is Control)
				((Control)obj).Name = element.GetAttribute("name");
			return obj;
		}

		private static string[] ReadList(XmlElement element)
		{
			if (element == null)
				return null;
			ArrayList items = new ArrayList();
			foreach (XmlNode item in element.ChildNodes)
				items.Add(item.InnerText);
			return (string[])items.ToArray(typeof(string));
		}
	}
}
