using System;

namespace ZALNETOR.DesignPack.Services
{
	public abstract class LanguageConstants
	{
		/// <summary>
		/// Returns the last index of c in the half-open range from start up to end (also capped at
		/// the string length), or -1. For example, on "a;b;c" with start 0 and end 4 the result is
		/// 3.
		/// </summary>
		public static int LastIndexOf(string s,char c,int start,int end )
		{
		    int i=Math.Max(start,0);
		    int rtnIndex=-1;
		    for(;i<s.Length && i<end;i++)
		    {
		        if(s[i]==c)
		        {
		            rtnIndex=i;
		        }
		    }
		    return rtnIndex;
		} 
		internal static int IndexOfWord(string source, string word)
		{
			int i = source.IndexOf(word);
			while (i >= 0)
			{
				int after = i + word.Length;
				bool startOk = i == 0 || !(char.IsLetterOrDigit(source[i - 1]) || source[i - 1] == '_');
				bool endOk = after >= source.Length || !(char.IsLetterOrDigit(source[after]) || source[after] == '_');
				if (startOk && endOk) return i;
				i = source.IndexOf(word, i + 1);
			}
			return -1;
		}
		public const string DefaultCSharpScript= "using System; \n " +
			"\n " +
			"namespace EventHandlersSpace \n " +
			"{ \n " +
			"	public class EventHandlers \n " +
			"	{"+
			"\n"+
			"\n"+
			"	}\n}";
		public const string DefaultVBScript= "Imports System \n " +
			"\n " +
			"Namespace EventHandlersSpace \n " +
			"\n " +
			"Public class EventHandlers \n " +
			"\n " +
			"End Class \n " +
			"\n " +
			"End Namespace";
	}

	public class CSharpLanguageProcessor : IScriptLanguageProcessor
	{
		#region ILanguageProcessor Members

		public int GetFirstMemberDeclarationStart(string source)
		{
			int pos = -1;


			//get the position of the class keyword
			int classPos = source.IndexOf("class");

			// The search begins just past the five letters of "class", so the brace found is the
			// first one after the keyword.
			int curlyBracePosition = source.IndexOf("{", classPos + 5);

			pos = curlyBracePosition + 1;

			return pos;
		}

		public int GetMemberDeclarationEnd(string source, int startPos, bool IsField)
		{
			int pos = -1;

			if (IsField)
			{
				pos = source.IndexOf(";", startPos);
			}
			else
			{
				//get the position of the opening curly brace
				pos = source.IndexOf("{", startPos) + 1;
				// Starts at one for the method's opening brace; the loop stops on the '}' that
				// returns the count to zero.
				int bracesCount = 1; //represent the brace within the class

				while (pos < source.Length && bracesCount > 0)
				{
					if (source[pos] == '{')
					{
						bracesCount++;
					}
					else if (source[pos] == '}')
					{
						bracesCount--;
					}
					
					// pos is left on the closing brace, so the returned pos + 1 is the index just
					// after it.
					if (bracesCount > 0)
					{
						pos ++;
					}
				}
				
			}

			return pos + 1;


		}

		public int GetMemberDeclarationStart(string source, string memberName, bool IsField)
		{
			int pos = -1;

			if (IsField)
			{
				int memberDeclPos = LanguageConstants.IndexOfWord(source, memberName);

				if (memberDeclPos >= 0)
				{
					//the last '{' may not really be the class opening brace instead it could be 
					//the opening brace within a function which also bears a member
					int curlybracePos = LanguageConstants.LastIndexOf(source,'{',0,memberDeclPos - 1);

					// Searching only from the last '{' keeps semicolons from before that brace out
					// of the result.
					int lastdelimiterPos = LanguageConstants.LastIndexOf(source, ';',curlybracePos,memberDeclPos - 1);
					//the last delimiter that is located before the member name is the end of 
					//the last declaration i.e the delcaration of the last member. If a delimiter is not found
					//then the class opening brace is our solid point meaning we there is not meember
					//declaration before our member
					
					
					pos =  lastdelimiterPos >= 0 ? lastdelimiterPos  + 1 : curlybracePos >= 0 ? curlybracePos + 1 : -1;

				}

			}


			return pos;
		}

		#endregion
	}

	public class VBLanguageProcessor : IScriptLanguageProcessor
	{
		#region ILanguageProcessor Members

		public int GetFirstMemberDeclarationStart(string source)
		{
			int pos = -1;

			//get the position of the class keyword
			int classPos = source.ToLower().IndexOf("class");

			// Declarations start on the line after the class keyword, and the loop skips blank
			// lines and indentation.
			pos = source.IndexOf('\n', classPos) + 1;


			while (pos < source.Length
				&& (source[pos] == '\n' 
				|| source[pos] == '\r' 
				|| source[pos] == '\t' 
				|| source[pos] == ' ')) pos ++; 


			return pos;
		}

		public int GetMemberDeclarationEnd(string source, int startPos, bool IsField)
		{
			int pos = -1;

			if (IsField)
			{
				pos = source.IndexOf("\n", startPos);

			}
			else
			{
				// The first "sub" at or after startPos is skipped by its three letters, so the
				// next "end sub" marks the end, and the result is the
				// start of the following line.
				int startBody = source.ToLower().IndexOf("sub", startPos) + 3;
				int endOfBody = source.ToLower().IndexOf("end sub", startBody);


				pos = source.IndexOf("\n", endOfBody);
			}

			return pos + 1;
		}

		public int GetMemberDeclarationStart(string source, string memberName, bool IsField)
		{
			int pos = -1;

			if (IsField)
			{
				int memberDeclPos = LanguageConstants.IndexOfWord(source, memberName);

				if (memberDeclPos >= 0)
				{
					//the last delimiter that is located before the member name is the end of 
					//the last declaration i.e the delcaration of the last member. If a delimiter is not found
					//then the class opening brace is our solid point meaning we there is not meember
					//declaration before our member
					
					int lastNewLine = LanguageConstants.LastIndexOf(source, '\n',0,memberDeclPos - 1);
					// Without a newline before the member name there is no line start to return,
					// so the result is -1.
					pos = lastNewLine >= 0 ? lastNewLine + 1 : -1;
				}

			}

			return pos;
		}
		#endregion
	}
}
