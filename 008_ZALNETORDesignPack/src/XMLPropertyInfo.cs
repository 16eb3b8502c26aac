namespace ZALNETOR.DesignPack
{
	/// <summary>
	/// One property as it stands in the XML: its name, how it is written (as content or as a
	/// reference to another object of the graph) and its text.
	/// </summary>
	internal class XMLPropertyInfo
	{
		private string						m_name;
		private XMLSerializationVisibility	m_visibility;
		private string						m_value;

		internal string Name
		{
			get { return m_name; }
		}

		internal XMLSerializationVisibility Visibility
		{
			get { return m_visibility; }
		}

		/// <summary>
		/// The converted value, or the graph index of the referenced object.
		/// </summary>
		internal string Value
		{
			get { return m_value; }
		}

		internal XMLPropertyInfo(string name, XMLSerializationVisibility visibility, string value)
		{
			m_name			= name;
			m_visibility	= visibility;
			m_value			= value;
		}
	}
}
