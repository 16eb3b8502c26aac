/*
 * Gives designed components names. CreateName appends the smallest positive counter whose name is
 * not yet in the container, and ValidateName throws unless IsValidName accepts the name: a letter
 * followed only by letters or digits.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace ZALNETOR.DesignPack.Services
{
	internal class NameCreationService : BaseService, INameCreationService
	{
		public NameCreationService(IDesignerHost designerHost) : base(designerHost){}

		public override string GetName()
		{
			return "Name creation service";
		}

		#region INameCreationService Members

		public string CreateName(IContainer container, Type dataType)
		{
			if(container == null) {
				throw new Exception("container value is null");
			}
			if (dataType == null) {
				throw new Exception("dataType value is null");
			}
			int i = 0;
			string name = dataType.Name;
			// The counter starts at 1, so with Button1 and Button2 taken the loop stops at
			// Button3.
			do 
			{
				i++;
			} while(container.Components[name+ i.ToString()] !=null);
			return name+ i.ToString();
		}

		public bool IsValidName(string name)
		{
			// Rejecting an empty name here keeps chars[0] from going out of range.
			if (name.Length < 1)
				return false;
			char[] chars = name.ToCharArray();
			if (!Char.IsLetter(chars[0]))
				return false;
			for(int i = 1; i < chars.Length; i++) {
				if (!Char.IsLetterOrDigit(chars[i]))
					return false;
			}
			return true;
		}

		public void ValidateName(string name)
		{
			if (!IsValidName(name))
				throw new Exception(String.Format("The name \"{0}\"is not valid.", name));
		}

		#endregion
	}
}
