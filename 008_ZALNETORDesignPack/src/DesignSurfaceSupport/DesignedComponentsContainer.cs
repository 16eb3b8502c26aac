/*
 * Keeps the components placed on a design surface, pairing each with a site and a designer in two
 * hashtables keyed by the component. Add names the component, using the host's name creation
 * service when no name is given. It then sites the component, makes the first one added the host's
 * root with a root designer, initializes its designer and raises the added notification. Remove
 * runs these steps in reverse between the removing and removed notifications. Dispose leaves both
 * tables null, so no member should be called after it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using ZALNETOR.DesignPack.Services;

namespace ZALNETOR.DesignPack.DesignSurfaceSupport
{
	internal class DesignedComponentsContainer : IContainer
	{
		/// <summary>
		/// Maps each component to its designer; a component whose designer lookup returned null
		/// gets no entry.
		/// </summary>
		private System.Collections.Hashtable m_designers = new System.Collections.Hashtable();
		/// <summary>
		/// Maps each component to its site; Components is built from this table.
		/// </summary>
		private System.Collections.Hashtable m_sites = new System.Collections.Hashtable();
		private DesignerHost m_designerHost;

		public DesignedComponentsContainer(DesignerHost designerHost)
		{
			m_designerHost = designerHost;
		}

		internal IDesigner GetDesigner(IComponent component)
		{
			return m_designers[component] as IDesigner;
		}

		#region IContainer Members

		public void Remove(IComponent component)
		{
			if (component == null)
				throw new ArgumentNullException("component");

			// A component sited in another container, or not sited at all, is left untouched
			// without error.
			if (component.Site != null && component.Site.Container == this)
			{
				// The host must return the concrete ComponentChangeService class here, or the cast
				// throws InvalidCastException.
				ComponentChangeService ccs = (ComponentChangeService)m_designerHost.GetService(typeof(IComponentChangeService));
				ccs.OnComponentRemoving(component);
				m_sites.Remove(component);
				IDesigner des = (m_designers[component] as IDesigner);
				if (des != null)
				{
					des.Dispose();
					m_designers.Remove(component);
				}
				ccs.OnComponentRemoved(component);
				component.Site = null;
				component.Dispose();
			}
		}

		public void Add(IComponent component, string name)
		{
			if (component == null)
				throw new ArgumentNullException("component");
			
			// An empty name is rejected, but null asks for a generated name.
			if (name != null && name.Length == 0)
				throw new ArgumentException("name");

			ComponentChangeService ccs = (ComponentChangeService)m_designerHost.GetService(typeof(IComponentChangeService));
			INameCreationService ncs = (INameCreationService)m_designerHost.GetService(typeof(INameCreationService));

			if (name == null || name.Length == 0)
				name = ncs.CreateName(this, component.GetType());

			component.Site = new ComponentSite(component, name, m_designerHost);
			IDesigner des = null;
			if (m_designerHost.RootComponent == null)
			{
				m_designerHost.RootComponent = component;
				des = (IRootDesigner)TypeDescriptor.CreateDesigner(component, typeof(IRootDesigner));
			}
			else
				des = (IDesigner)TypeDescriptor.CreateDesigner(component, typeof(IDesigner));

			
			// A second Add of the same component gives it a new site but keeps its first designer
			// and does not raise the added notification again.
			if (des != null && !m_designers.ContainsKey(component))
			{
				m_designers.Add(component, des);
				des.Initialize(component);
			}

			if (!m_sites.ContainsKey(component))
			{
				m_sites.Add(component, component.Site);
				ccs.OnComponentAdded(component);
			}

		}

		public ComponentCollection Components 
		{
			get 
			{
				// The list is rebuilt on each call, in hashtable order rather than the order of
				// adding.
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				foreach (ISite site in m_sites.Values)
					list.Add(site.Component);
				return new ComponentCollection((IComponent[])list.ToArray(typeof(IComponent)));
			}
		}

		#endregion

		#region IDisposable Members

		void System.ComponentModel.IContainer.Add(System.ComponentModel.IComponent component)
		{
			Add(component, null);
		}

		/// <summary>
		/// Empties both tables without disposing designers or components and without raising change
		/// notifications.
		/// </summary>
		public void ClearAll()
		{
			m_designers.Clear();
			m_sites.Clear();
		}

		public void Dispose()
		{
			if (m_designers.Count > 0)
				foreach (IDesigner des in m_designers.Values)
					des.Dispose();

			// Each component removes itself from m_sites as it is disposed, so a copy is walked.
			foreach(IComponent comp in new System.Collections.ArrayList(m_sites.Keys))
				comp.Dispose();

			m_sites = null;
			m_designers = null;
		}

		#endregion
	}
}
