/*
 * Implements the designer's component-change notification contract by relaying calls to events:
 * designer code calls an On... method, and that method raises the matching event with newly built
 * event args and this service as the sender. When no handler is attached, the call does nothing.
 * The constructor passes the designer host to BaseService, and GetName supplies the service's
 * display name.
 */
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZALNETOR.DesignPack.Services
{
	internal class ComponentChangeService : BaseService, IComponentChangeService
	{
		public ComponentChangeService(IDesignerHost designerHost) : base(designerHost){}

		public override string GetName()
		{
			return "Component change service";
		}


		/// <summary>
		/// These are plain field-like events, so handlers run synchronously on the caller's thread
		/// in subscription order.
		/// </summary>
		public event ComponentEventHandler ComponentAdded;
		public event ComponentEventHandler ComponentAdding;
		public event ComponentChangedEventHandler ComponentChanged;
		public event ComponentChangingEventHandler ComponentChanging;
		public event ComponentEventHandler ComponentRemoved;
		public event ComponentEventHandler ComponentRemoving;
		public event ComponentRenameEventHandler ComponentRename;

		public void OnComponentAdded(IComponent component)
		{
			// The null check is needed because invoking an event that has no subscribers would
			// throw NullReferenceException.
			if (ComponentAdded != null)
			{
				ComponentAdded(this, new ComponentEventArgs(component));
			}
		}
		public void OnComponentAdding(IComponent component)
		{
			if (ComponentAdding != null)
			{
				ComponentAdding(this, new ComponentEventArgs(component));
			}
		}
		public void OnComponentRemoved(IComponent component)
		{
			if (ComponentRemoved != null)
			{
				ComponentRemoved(this, new ComponentEventArgs(component));
			}
		}
		public void OnComponentRemoving(IComponent component)
		{
			if (ComponentRemoving != null)
			{
				ComponentRemoving(this, new ComponentEventArgs(component));
			}
		}
		/// <summary>
		/// The old and new values are passed through as given; they are not compared, so the event
		/// is raised even when they are equal.
		/// </summary>
		public void OnComponentChanged(object component, MemberDescriptor member, object oldValue, object newValue)
		{
			if (ComponentChanged != null)
			{
				ComponentChanged(this, new ComponentChangedEventArgs(component, member, oldValue, newValue));
			}
		}
		public void OnComponentChanging(object component, MemberDescriptor member)
		{
			if (ComponentChanging != null)
			{
				ComponentChanging(this, new ComponentChangingEventArgs(component, member));
			}
		}
		public void OnComponentRename(object component, string oldName, string newName)
		{
			if (ComponentRename != null )
			{
				ComponentRename(this, new ComponentRenameEventArgs(component, oldName, newName));
			}
		}
	}
}
