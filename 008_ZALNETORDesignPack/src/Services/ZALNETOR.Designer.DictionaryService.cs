/*
 * Stores designer key/value pairs in two parallel lists, where index n of each list forms one
 * pair; lookups by key or by value search linearly and return null when nothing matches.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;

namespace ZALNETOR.DesignPack.Services
{
	public class DictionaryService : BaseService, IDictionaryService
	{
		protected ArrayList alKeys = new ArrayList();
		protected ArrayList alValues = new ArrayList();

		public override string GetName()
		{
			return "DictionaryService";
		}
		public DictionaryService(IServiceProvider designerHost) : base(designerHost)
		{
		}

		public object GetKey(object value)
		{
			int n = this.alValues.IndexOf(value);
			if(n==-1)
				return null;
			return this.alKeys[n];
		}

		public object GetValue(object key)
		{
			int n = this.alKeys.IndexOf(key);
			if(n==-1)
				return null;
			return this.alValues[n];
		}

		public void SetValue(object key, object value)
		{
			// An existing key gets its value replaced in place, keeping keys unique.
			if(this.alKeys.Contains(key))
			{
				alValues[this.alKeys.IndexOf(key)] = value;
				return;
			}
			this.alKeys.Add(key);
			this.alValues.Add(value);
		}
	}
}
