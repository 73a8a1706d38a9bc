/*
 * Stand-in for the script updater framework's utilities, which are not published: the compiler
 * response-file parser and the string helper that 010_ScriptUpdater calls.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace APIUpdater.Framework.Util
{
	public class CompilerResponseFile
	{
		public readonly List<string> References = new List<string>();
		public readonly List<string> Defines = new List<string>();
		public readonly List<string> SourceFiles = new List<string>();
	}

	public static class CompilerResponseFileParser
	{
		// Reads mcs-style options: -r:/-reference: (',' or ';' between assemblies), -d:/-define:
		// (';' or ',' between symbols); every other option is skipped and a plain word is a source
		// file. Words are split on white space outside double quotes; the quotes are kept.
		public static CompilerResponseFile Parse(TextReader reader)
		{
			var result = new CompilerResponseFile();
			foreach (var word in Words(reader.ReadToEnd()))
			{
				if (!word.StartsWith("-"))
				{
					result.SourceFiles.Add(word);
					continue;
				}
				var colon = word.IndexOf(':');
				if (colon < 0)
					continue;
				var option = word.Substring(1, colon - 1);
				var values = word.Substring(colon + 1).Split(',', ';');
				if (option == "r" || option == "reference")
					result.References.AddRange(values);
				else if (option == "d" || option == "define")
					result.Defines.AddRange(values);
			}
			return result;
		}

		static IEnumerable<string> Words(string text)
		{
			var word = new StringBuilder();
			var quoted = false;
			foreach (var c in text + " ")
			{
				if (c == '"')
					quoted = !quoted;
				if (quoted || !char.IsWhiteSpace(c))
				{
					word.Append(c);
					continue;
				}
				if (word.Length > 0)
					yield return word.ToString();
				word.Length = 0;
			}
		}
	}

	public static class StringExtensions
	{
		public static string Unquote(this string value)
		{
			return value.Length > 1 && value.StartsWith("\"") && value.EndsWith("\"") ? value.Substring(1, value.Length - 2) : value;
		}
	}
}
