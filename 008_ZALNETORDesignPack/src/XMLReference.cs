/*
 * Pairs a serializer property description with an optional reflected property and the object it
 * belongs to, each readable and replaceable through its own property.
 */
using System.Reflection;

namespace ZALNETOR.DesignPack
{
	internal class XMLReference
	{
		private object				m_object;
		private XMLPropertyInfo		m_propertyInfo;
        private PropertyInfo		m_standardPropertyInfo;

		#region Internal Properties

		internal object				Object
		{
			get { return m_object; }
			set { m_object = value; }
		}

		internal XMLPropertyInfo	PropertyInfo
		{
			get { return m_propertyInfo; }
			set { m_propertyInfo = value; }
		}
	
		internal PropertyInfo	StandardPropertyInfo
		{
			get { return m_standardPropertyInfo; }
			set { m_standardPropertyInfo = value; }
		}

		#endregion
		
		/// <summary>
		/// Chains to the full constructor, leaving the reflected property and the object null until
		/// the setters fill them in.
		/// </summary>
		internal XMLReference(XMLPropertyInfo propertyInfo) : this(propertyInfo, null, null)
		{
		}
		
		/// <summary>
		/// No argument is checked, so any of the three may be null.
		/// </summary>
		internal XMLReference(XMLPropertyInfo propertyInfo, PropertyInfo standardPropertyInfo, object obj)
		{
			this.PropertyInfo			= propertyInfo;
			this.StandardPropertyInfo	= standardPropertyInfo;
			this.Object					= obj;
		}
	}
}
