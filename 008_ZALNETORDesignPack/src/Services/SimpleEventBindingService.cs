using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZALNETOR.DesignPack.Services
{
	/// <summary>
	/// Shows events as properties (for the events tab of the property grid). The method name chosen
	/// for an event is kept in the dictionary of the component's site under the event's name; the
	/// names offered come from the handlers source and from the designed components.
	/// </summary>
	internal class SimpleEventBindingService : BaseService, IEventBindingService
	{
		public SimpleEventBindingService(IDesignerHost designerHost) : base(designerHost){}

		public override string GetName()
		{
			return "Event binding service";
		}

		#region IEventBindingService Members

		/// <summary>
		/// "EventHandlers.button1_Click" for the Click event of button1.
		/// </summary>
		public string CreateUniqueMethodName(IComponent component, EventDescriptor e)
		{
			return "EventHandlers." + component.Site.Name + "_" + e.Name;
		}

		/// <summary>
		/// Methods of the handlers source, when script is used, then methods of the designed
		/// components, when existing methods are used.
		/// </summary>
		public ICollection GetCompatibleMethods(EventDescriptor e)
		{
			ArrayList methods = new ArrayList();
			IDictionaryService dictSvc = (IDictionaryService)GetService(typeof(IDictionaryService));
			ICodeProcessingService codeSvc = (ICodeProcessingService)GetService(typeof(ICodeProcessingService));
			if (IsSet(dictSvc, "ZALNETORUseScript"))
				codeSvc.GetMethodsFromSource(e, methods);
			if (IsSet(dictSvc, "ZALNETORUseExistingMethods"))
				codeSvc.GetMethodsFromComponents(e, methods);
			return methods;
		}

		private static bool IsSet(IDictionaryService dictSvc, string key)
		{
			object value = dictSvc.GetValue(key);
			return value is bool && (bool)value;
		}

		public EventDescriptor GetEvent(PropertyDescriptor property)
		{
			EventPropertyDescriptor epd = property as EventPropertyDescriptor;
			return epd != null ? epd.Event : null;
		}

		public PropertyDescriptorCollection GetEventProperties(EventDescriptorCollection events)
		{
			PropertyDescriptor[] properties = new PropertyDescriptor[events.Count];
			for (int i = 0; i < events.Count; i++)
				properties[i] = GetEventProperty(events[i]);
			return new PropertyDescriptorCollection(properties);
		}

		public PropertyDescriptor GetEventProperty(EventDescriptor e)
		{
			return new EventPropertyDescriptor(e, this);
		}

		public bool ShowCode()
		{
			return false;
		}

		public bool ShowCode(int lineNumber)
		{
			return false;
		}

		public bool ShowCode(IComponent component, EventDescriptor e)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// An event as a string property holding the method name.
		/// </summary>
		private class EventPropertyDescriptor : PropertyDescriptor
		{
			private EventDescriptor m_event;
			private SimpleEventBindingService m_service;

			public EventPropertyDescriptor(EventDescriptor e, SimpleEventBindingService service) : base(e)
			{
				m_event = e;
				m_service = service;
			}

			public EventDescriptor Event
			{
				get { return m_event; }
			}

			public override Type ComponentType { get { return m_event.ComponentType; } }
			public override Type PropertyType { get { return typeof(string); } }
			public override bool IsReadOnly { get { return false; } }
			public override TypeConverter Converter { get { return new MethodNameConverter(m_service, m_event); } }

			public override bool CanResetValue(object component)
			{
				return GetValue(component) != null;
			}

			public override void ResetValue(object component)
			{
				SetValue(component, null);
			}

			public override bool ShouldSerializeValue(object component)
			{
				return GetValue(component) != null;
			}

			private static IDictionaryService GetDictionary(object component)
			{
				ISite site = ((IComponent)component).Site;
				return site != null ? (IDictionaryService)site.GetService(typeof(IDictionaryService)) : null;
			}

			public override object GetValue(object component)
			{
				IDictionaryService dictSvc = GetDictionary(component);
				return dictSvc != null ? dictSvc.GetValue(m_event.Name) : null;
			}

			/// <summary>
			/// A name that is not one of the compatible methods is declared in the handlers source.
			/// </summary>
			public override void SetValue(object component, object value)
			{
				string name = value as string;
				if (name != null && name.Length == 0)
					name = null;
				if (name != null && !((ArrayList)m_service.GetCompatibleMethods(m_event)).Contains(name))
				{
					ICodeProcessingService codeSvc = (ICodeProcessingService)m_service.GetService(typeof(ICodeProcessingService));
					codeSvc.AddMethodDeclaration(m_event, name);
				}
				IDictionaryService dictSvc = GetDictionary(component);
				if (dictSvc != null)
					dictSvc.SetValue(m_event.Name, name);
				OnValueChanged(component, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Offers the compatible method names in the grid's drop-down list.
		/// </summary>
		private class MethodNameConverter : StringConverter
		{
			private SimpleEventBindingService m_service;
			private EventDescriptor m_event;

			public MethodNameConverter(SimpleEventBindingService service, EventDescriptor e)
			{
				m_service = service;
				m_event = e;
			}

			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				return new StandardValuesCollection(m_service.GetCompatibleMethods(m_event));
			}
		}
	}
}
