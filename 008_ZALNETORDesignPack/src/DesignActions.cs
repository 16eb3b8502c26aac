/*
 * Declares the script language choices and an internal XML serialization visibility setting.
 */
namespace ZALNETOR.DesignPack
{
	public enum ScriptLanguages { CSharp, VisualBasic, Custom }
	internal enum XMLSerializationVisibility { Hidden, Content, Reference }
}
