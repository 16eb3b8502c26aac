using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;

namespace ZALNETOR.DesignPack.Services
{
	/// <summary>
	/// Keeps the event handlers source (in the host dictionary, under ZALNETOREventHandlersSource):
	/// declares fields and methods in it through the language processor of the script language,
	/// compiles it, and lists the methods that can handle an event.
	/// </summary>
	internal class CodeProcessingService : BaseService, ICodeProcessingService
	{
		private ScriptLanguages m_language;
		private IScriptLanguageProcessor m_processor;

		public CodeProcessingService(IDesignerHost designerHost) : base(designerHost)
		{
			InitForLanguage(ScriptLanguages.CSharp);
		}

		public override string GetName()
		{
			return "Code processing service";
		}

		public event EventHandler SourceCodeChanged;
		public event EventHandler SourceCodeParsed;

		public void FireSourceCodeChanged()
		{
			if (SourceCodeChanged != null)
				SourceCodeChanged(this, EventArgs.Empty);
		}

		public void FireSourceCodeParsed()
		{
			if (SourceCodeParsed != null)
				SourceCodeParsed(this, EventArgs.Empty);
		}

		public void InitForLanguage(ScriptLanguages language)
		{
			m_language = language;
			switch (language)
			{
				case ScriptLanguages.CSharp:
					m_processor = new CSharpLanguageProcessor();
					break;
				case ScriptLanguages.VisualBasic:
					m_processor = new VBLanguageProcessor();
					break;
				default:
					m_processor = null;
					break;
			}
		}

		private IDictionaryService Dictionary
		{
			get { return (IDictionaryService)GetService(typeof(IDictionaryService)); }
		}

		/// <summary>
		/// The source kept in the dictionary; the language's empty script while none is kept.
		/// </summary>
		private string Source
		{
			get
			{
				object source = Dictionary.GetValue("ZALNETOREventHandlersSource");
				if (source != null)
					return source.ToString();
				return m_language == ScriptLanguages.VisualBasic ? LanguageConstants.DefaultVBScript : LanguageConstants.DefaultCSharpScript;
			}
			set
			{
				Dictionary.SetValue("ZALNETOREventHandlersSource", value);
				FireSourceCodeChanged();
			}
		}

		#region compiling

		/// <summary>
		/// Compiles the source in memory. The errors go to the dictionary under
		/// ZALNETORSourceCodeErrors, separated by ';' (empty when there are none); on errors the
		/// result is null.
		/// </summary>
		public Assembly CompileAssembly(string refAssemblies, string source)
		{
			CodeDomProvider provider = m_language == ScriptLanguages.VisualBasic
				? (CodeDomProvider)new Microsoft.VisualBasic.VBCodeProvider()
				: new Microsoft.CSharp.CSharpCodeProvider();
			CompilerParameters parameters = new CompilerParameters();
			parameters.GenerateInMemory = true;
			parameters.GenerateExecutable = false;
			if (refAssemblies != null)
				foreach (string reference in refAssemblies.Split(';'))
					if (reference.Trim().Length > 0)
						parameters.ReferencedAssemblies.Add(reference.Trim());

			CompilerResults results = provider.CompileAssemblyFromSource(parameters, source);
			string errors = "";
			foreach (CompilerError error in results.Errors)
			{
				if (error.IsWarning)
					continue;
				if (errors != "")
					errors += ";";
				errors += String.Format("({0},{1}): {2}", error.Line, error.Column, error.ErrorText);
			}
			Dictionary.SetValue("ZALNETORSourceCodeErrors", errors);
			return errors == "" ? results.CompiledAssembly : null;
		}

		#endregion

		#region methods for events

		/// <summary>
		/// A method can handle the event when it returns what the event's delegate returns and takes
		/// parameters the delegate's arguments can be passed to.
		/// </summary>
		private static bool IsCompatible(MethodInfo method, EventDescriptor e)
		{
			MethodInfo invoke = e.EventType.GetMethod("Invoke");
			if (method.ReturnType != invoke.ReturnType)
				return false;
			ParameterInfo[] expected = invoke.GetParameters();
			ParameterInfo[] actual = method.GetParameters();
			if (expected.Length != actual.Length)
				return false;
			for (int i = 0; i < actual.Length; i++)
				if (!actual[i].ParameterType.IsAssignableFrom(expected[i].ParameterType))
					return false;
			return true;
		}

		private static void AddCompatibleMethods(Type type, EventDescriptor e, ArrayList res)
		{
			foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			{
				string name = type.Name + "." + method.Name;
				if (IsCompatible(method, e) && !res.Contains(name))
					res.Add(name);
			}
		}

		/// <summary>
		/// Adds "Type.Method" for the methods declared by the designed components (the originals
		/// of the component map) that can handle the event.
		/// </summary>
		public void GetMethodsFromComponents(EventDescriptor e, ArrayList res)
		{
			Hashtable map = Dictionary.GetValue("ZALNETORComponentMap") as Hashtable;
			if (map == null)
				return;
			foreach (object original in map.Keys)
				AddCompatibleMethods(original.GetType(), e, res);
		}

		/// <summary>
		/// Compiles the source and adds "Class.Method" for its methods that can handle the event.
		/// </summary>
		public void GetMethodsFromSource(EventDescriptor e, ArrayList res)
		{
			object references = Dictionary.GetValue("ZALNETORReferencedAssemblies");
			Assembly assembly = CompileAssembly(references != null ? references.ToString() : "", Source);
			FireSourceCodeParsed();
			if (assembly == null)
				return;
			foreach (Type type in assembly.GetTypes())
				AddCompatibleMethods(type, e, res);
		}

		#endregion

		#region declarations

		/// <summary>
		/// Declares an empty method, named by the part after the last '.', with the event's
		/// parameters, as the first member of the class.
		/// </summary>
		public void AddMethodDeclaration(EventDescriptor e, string methodName)
		{
			string name = methodName.Substring(methodName.LastIndexOf('.') + 1);
			ParameterInfo[] parameters = e.EventType.GetMethod("Invoke").GetParameters();
			string declaration = "";
			for (int i = 0; i < parameters.Length; i++)
			{
				if (i > 0)
					declaration += ", ";
				if (m_language == ScriptLanguages.VisualBasic)
					declaration += "ByVal " + parameters[i].Name + " As " + parameters[i].ParameterType.FullName;
				else
					declaration += parameters[i].ParameterType.FullName + " " + parameters[i].Name;
			}
			if (m_language == ScriptLanguages.VisualBasic)
				declaration = "Public Sub " + name + "(" + declaration + ")\n\nEnd Sub\n";
			else
				declaration = "\n\t\tpublic void " + name + "(" + declaration + ")\n\t\t{\n\n\t\t}\n";
			Insert(declaration);
		}

		/// <summary>
		/// Declares a public field as the first member of the class, unless the name is found in
		/// the source already.
		/// </summary>
		public void AddFieldDeclaration(Type fType, string fName)
		{
			string source = Source;
			if (m_processor.GetMemberDeclarationStart(source, fName, true) >= 0)
				return;
			if (m_language == ScriptLanguages.VisualBasic)
				Insert("Public " + fName + " As " + fType.FullName + "\n");
			else
				Insert("\n\t\tpublic " + fType.FullName + " " + fName + ";");
		}

		private void Insert(string declaration)
		{
			string source = Source;
			Source = source.Insert(m_processor.GetFirstMemberDeclarationStart(source), declaration);
		}

		/// <summary>
		/// Removes the named field's declaration, if the name is found in the source.
		/// </summary>
		public void RemoveFieldDeclaration(string fName)
		{
			string source = Source;
			int start = m_processor.GetMemberDeclarationStart(source, fName, true);
			if (start < 0)
				return;
			int end = m_processor.GetMemberDeclarationEnd(source, start, true);
			Source = source.Remove(start, end - start);
		}

		#endregion
	}
}
