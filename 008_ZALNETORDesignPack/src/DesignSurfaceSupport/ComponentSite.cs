namespace ZALNETOR.DesignPack.DesignSurfaceSupport
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using ZALNETOR.DesignPack.Services;
   
	/// <summary>
	/// Site for one designed component: its container and services come from the host, except a
	/// dictionary service kept per site.
	/// </summary>
	internal class ComponentSite : System.ComponentModel.ISite, IServiceProvider
	{   
		DesignerHost m_designerHost= null;
		private System.ComponentModel.IComponent m_component; 
		private IDictionaryService idsDictionaryService;   
		private String m_name;

		
		public ComponentSite(IComponent component , string name , DesignerHost designerHost )
		{ 
			if (component == null)
				throw new ArgumentNullException("comp"); 
                 
			if (designerHost == null)
				throw new ArgumentNullException("designerHost"); 

			// A site always starts with a non-empty name.
			if (name == null || name.Length == 0)
				throw new ArgumentException("name is null or length = 0"); 

			this.m_component = component;  
			m_designerHost = designerHost;  
			m_name = name; 
			//Create the Services That Are Specific to the Site Of the Component. It Is the DictionaryService
			idsDictionaryService = new DictionaryService( this.m_designerHost);
		}  

		// Properties
		public System.ComponentModel.IComponent Component 
		{
			get
			{
				return m_component;
			}
		}

		public System.ComponentModel.IContainer Container 
		{
			get
			{
				return m_designerHost.Container;
			}
		}

		 
    public bool DesignMode 
    {
				get 
				{
					return true;
				}
  }

		public string Name 
		{
			get
			{
				return m_name;
			}
			set
			{				
				if (value == null)					
					throw new ArgumentNullException("value");

				//When deserializing, the SetName is called even if the result is the same as already existing.
				//In that case no name check is done, so no exception is thrown.
				if (String.Compare(value , this.m_name , false) != 0)
				{
					// The comparison above is case-sensitive, so a change of case alone is still
					// checked. An invalid name throws and the old name stays.
					INameCreationService inc = (INameCreationService)(this.m_designerHost.GetService(typeof(INameCreationService)));
					if (inc.IsValidName(value))
						m_name = value;							
					else
						throw new Exception("Name is not valid");
				}
			}
		}
		// Functions.        
  
		  public object GetService(Type service)
		   {
			   // If the service required is the IDictionaryService , Return the internal Dictionary Service
			   // Else ask the  using DesignerHost
			   if (service == typeof(System.ComponentModel.Design.IDictionaryService) )
				   return idsDictionaryService;
 
      
			   // Every other service, including the INameCreationService used by Name, comes from
			   // the host.
			   return m_designerHost.GetService(service);      
		   }
	}    
  

}
