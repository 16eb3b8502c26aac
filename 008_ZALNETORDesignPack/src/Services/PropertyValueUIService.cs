/*
 * Supplies the property grid with extra value UI items, but only for event properties.
 * GetPropertyUIValueItems checks whether the property type's full name contains "EventHandler". If
 * it does, it returns a one-element array holding the single item built in the constructor;
 * otherwise it returns null. Invoking that item calls PropertyValueUIItemInvokeHandler.
 */
namespace ZALNETOR.DesignPack.Services
{
	using System;
	using System.Drawing;
	using System.Drawing.Design;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.ComponentModel.Design;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Summary description for PropertyValueUIService.
	/// </summary>
	public class PropertyValueUIService : BaseService, IPropertyValueUIService
	{
		/// <summary>
		/// Backing delegate for PropertyUIValueItemsChanged; nothing in this class raises it.
		/// </summary>
		private event System.EventHandler mPropertyUIValueItemsChanged;
		protected PropertyValueUIItem pvi = null;
		public PropertyValueUIService(IServiceProvider designerHost) : base(designerHost)
		{
			Bitmap myBitmap = new Bitmap(8,8);
			// Binds to the method of the same name further down, which runs when the grid invokes
			// the item.
			PropertyValueUIItemInvokeHandler myInvokeHandler = new PropertyValueUIItemInvokeHandler(PropertyValueUIItemInvokeHandler);
			pvi = new PropertyValueUIItem(myBitmap, myInvokeHandler, "Double-click to create an event handler stub");
		}

		public override string GetName()
		{
			return "PropertyValueUIService";
		}

		public void AddPropertyValueUIHandler(PropertyValueUIHandler newHandler)
		{
		}

		public PropertyValueUIItem[] GetPropertyUIValueItems(ITypeDescriptorContext context, PropertyDescriptor propDesc)
		{ 
			PropertyValueUIItem[] returnItems;
			// For example, System.EventHandler matches, while System.String does not and yields
			// null.
			if (propDesc.PropertyType.FullName.IndexOf("EventHandler") >= 0)
			{
				PropertyValueUIItem[] newItems={pvi};
				returnItems = newItems;
				return returnItems;
			}
			else
			{
				return null;
			}
		}

		public void NotifyPropertyValueUIItemsChanged()
		{
		}

		public void RemovePropertyValueUIHandler(PropertyValueUIHandler newHandler)
		{
			MessageBox.Show("RemovePropertyValueUIHandler: " + newHandler.Method.Name);
		}

		public event System.EventHandler PropertyUIValueItemsChanged
		{
			// Synchronized locks the instance, so concurrent add and remove calls cannot lose a
			// subscriber.
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add
			{
				mPropertyUIValueItemsChanged += value;
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove 
			{
				mPropertyUIValueItemsChanged -= value;
			}
		}
		public void PropertyValueUIItemInvokeHandler(ITypeDescriptorContext context, PropertyDescriptor descriptor, PropertyValueUIItem invokedItem) 
		{
			MessageBox.Show("Hello, World!");
		}
	}
}
