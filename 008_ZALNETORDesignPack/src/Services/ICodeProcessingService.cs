using System;

namespace ZALNETOR.DesignPack.Services
{
	/// <summary>
	/// Interface for a source code parsing provider
	/// </summary>
	public interface ICodeProcessingService
	{
		/// <summary>
		/// Compiles the assembly
		/// </summary>
		/// <param name="refAssemblies">Assembly URLs to reference, separated by ;</param>
		/// <param name="source">Assembly source code</param>
		/// <returns>Compiled assembly</returns>
		System.Reflection.Assembly CompileAssembly(string refAssemblies, string source);

		/// <summary>
		/// Gets methods from components for given event
		/// </summary>
		/// <param name="e">Event to browse</param>
		/// <param name="res">Receives the available method names for the given event</param>
		void GetMethodsFromComponents(System.ComponentModel.EventDescriptor e, System.Collections.ArrayList res);

		/// <summary>
		/// Gets methods from source for given event
		/// </summary>
		/// <param name="e">Event to browse</param>
		/// <param name="res">Receives the available method names for the given event</param>
		void GetMethodsFromSource(System.ComponentModel.EventDescriptor e, System.Collections.ArrayList res);

		/// <summary>
		/// Initializes the processor for the given source language
		/// </summary>
		/// <param name="language">Source language</param>
		void InitForLanguage(ScriptLanguages language);

		/// <summary>
		/// Adds given method declaration to the source
		/// </summary>
		/// <param name="e">Event to use as the base of the method's definition</param>
		/// <param name="methodName">Name of the declared method</param>
		void AddMethodDeclaration(System.ComponentModel.EventDescriptor e, string methodName);

		/// <summary>
		/// Adds given field declaration to the source
		/// </summary>
		/// <param name="fType">Type of the declared field</param>
		/// <param name="fName">Name of the declared field</param>
		void AddFieldDeclaration(Type fType, string fName);

		/// <summary>
		/// Removes the named field declaration from source
		/// </summary>
		/// <param name="fName">Name of the field</param>
		void RemoveFieldDeclaration(string fName);

		/// <summary>
		/// Fired when the source is changed
		/// </summary>
		event EventHandler SourceCodeChanged;

		/// <summary>
		/// Fired when the source is parsed as source changes
		/// </summary>
		event EventHandler SourceCodeParsed;

		/// <summary>
		/// Fires the SourceCodeChanged event
		/// </summary>
		void FireSourceCodeChanged();

		/// <summary>
		/// Fires the SourceCodeParsed event
		/// </summary>
		void FireSourceCodeParsed();
	}
}
