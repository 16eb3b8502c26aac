namespace ZALNETOR.DesignPack.Services
{
	/// <summary>
	/// Locates member declarations by character offset within script source.
	/// </summary>
	public interface IScriptLanguageProcessor
	{
		/// <summary>
		/// Gets the starting position of the first class member in code
		/// </summary>
		/// <param name="source">Source code</param>
		/// <returns>The starting position of the first class member declaration in source code; -1 otherwise</returns>
		int GetFirstMemberDeclarationStart(string source);

		/// <summary>
		/// Gets the end position of the member's declaration code
		/// </summary>
		/// <param name="source">Source code</param>
		/// <param name="startPos">Starting position of the member definition</param>
		/// <param name="IsField">True if the member is a field, false if member is a method</param>
		int GetMemberDeclarationEnd(string source, int startPos, bool IsField);

		/// <summary>
		/// Gets the starting position of a named member declaration in the source code
		/// </summary>
		/// <param name="source">Source code</param>
		/// <param name="memberName">Member name</param>
		/// <param name="IsField">True if member is a field, false if member is a method</param>
		/// <returns>Starting position of the member definition if the named member is found, -1 otherwise</returns>
		int GetMemberDeclarationStart(string source, string memberName, bool IsField);
	}
}
