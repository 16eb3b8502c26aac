using System;

namespace ZALNETOR.DesignPack.Services
{
	/// <summary>
	/// Base of the designer services: keeps the provider (the designer host) the service was made
	/// for, and gives each service a name.
	/// </summary>
	public abstract class BaseService
	{
		private IServiceProvider m_serviceProvider;

		public BaseService(IServiceProvider serviceProvider)
		{
			m_serviceProvider = serviceProvider;
		}

		public abstract string GetName();

		/// <summary>
		/// Asks the provider the service was made for.
		/// </summary>
		protected object GetService(Type serviceType)
		{
			return m_serviceProvider.GetService(serviceType);
		}
	}
}
