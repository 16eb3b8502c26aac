using System.Collections;
using System.ComponentModel.Design;
using System.Reflection;
using System.Windows.Forms;

namespace ZALNETOR.DesignPack.Services
{
	/// <summary>
	/// Finds methods on the designed controls, for event handlers taken from existing methods.
	/// </summary>
	internal class MemberSearchService : BaseService
	{
		public MemberSearchService(IDesignerHost designerHost) : base(designerHost){}

		public override string GetName()
		{
			return "Member search service";
		}

		/// <summary>
		/// Adds to methods every instance method named methodName of the control and, depth first,
		/// of its children, and the control it was found on to objects at the same index.
		/// </summary>
		public void ProcessComponentMethods(ArrayList methods, ArrayList objects, string methodName, Control control)
		{
			if (control == null)
				return;
			foreach (MethodInfo method in control.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
			{
				if (method.Name == methodName)
				{
					methods.Add(method);
					objects.Add(control);
				}
			}
			foreach (Control child in control.Controls)
				ProcessComponentMethods(methods, objects, methodName, child);
		}
	}
}
