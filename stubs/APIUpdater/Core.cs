/*
 * Stand-in for the script updater framework's core, which is not published: source files, the
 * updater parameters and a rule-based updater that replaces each obsolete name, as a whole word
 * outside comments and string literals, by the target of its rule.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using APIUpdater.Framework.Configuration;

namespace APIUpdater.Framework.Core
{
	public class SourceFile
	{
		public string Path { get; private set; }
		public string Content { get; private set; }

		public SourceFile(string path, string content)
		{
			Path = path;
			Content = content;
		}

		public static SourceFile For(string path)
		{
			return new SourceFile(path, File.ReadAllText(path));
		}

		public string FileName
		{
			get { return System.IO.Path.GetFileName(Path); }
		}

		public void WriteTo(string fullPath)
		{
			var directory = System.IO.Path.GetDirectoryName(fullPath);
			if (directory != "")
				Directory.CreateDirectory(directory);
			File.WriteAllText(fullPath, Content);
		}

		public void Write(string outputPath)
		{
			WriteTo(System.IO.Path.Combine(outputPath, FileName));
		}
	}

	public class UpdaterParameters
	{
		public UpdaterParameters(IEnumerable<string> defines, IEnumerable<string> references)
		{
			Defines = defines;
			References = references;
		}

		public IEnumerable<string> Defines { get; private set; }
		public IEnumerable<string> References { get; private set; }
	}

	public interface IScriptUpdater
	{
		IEnumerable<SourceFile> Update(SourceFile[] sources, UpdaterParameters parameters);
	}

	public abstract class RuleBasedUpdater : IScriptUpdater
	{
		readonly IConfigurationProvider configurationProvider;

		protected RuleBasedUpdater(IConfigurationProvider configurationProvider)
		{
			this.configurationProvider = configurationProvider;
		}

		// Comments and string literals of the language, left as they are.
		protected abstract string CommentsAndStrings { get; }

		public IEnumerable<SourceFile> Update(SourceFile[] sources, UpdaterParameters parameters)
		{
			var targets = new Dictionary<string, string>();
			foreach (var entry in configurationProvider.Configuration.All)
				targets[entry.Name] = entry.Target;
			if (targets.Count == 0)
				return new SourceFile[0];
			var pattern = new Regex("(?<skip>" + CommentsAndStrings + @")|\b(?<name>" + string.Join("|", targets.Keys.Select(Regex.Escape)) + @")\b", RegexOptions.Singleline);
			return sources
				.Select(source => new SourceFile(source.Path, pattern.Replace(source.Content, m => m.Groups["skip"].Success ? m.Value : targets[m.Value])))
				.Where((updated, i) => updated.Content != sources[i].Content)
				.ToArray();
		}
	}
}

namespace CSharpUpdater
{
	public class CSharpUpdater : APIUpdater.Framework.Core.RuleBasedUpdater
	{
		public CSharpUpdater(APIUpdater.Framework.Configuration.IConfigurationProvider configurationProvider) : base(configurationProvider) { }

		protected override string CommentsAndStrings
		{
			get { return @"//[^\n]*|/\*.*?\*/|@""(?:""""|[^""])*""|""(?:\\.|[^""\\])*""|'(?:\\.|[^'\\])*'"; }
		}
	}
}

namespace UnityScriptUpdater
{
	public class UnityScriptUpdater : APIUpdater.Framework.Core.RuleBasedUpdater
	{
		public UnityScriptUpdater(APIUpdater.Framework.Configuration.IConfigurationProvider configurationProvider) : base(configurationProvider) { }

		protected override string CommentsAndStrings
		{
			get { return @"//[^\n]*|/\*.*?\*/|""(?:\\.|[^""\\])*""|'(?:\\.|[^'\\])*'"; }
		}
	}
}

namespace BooUpdater
{
	public class BooUpdater : APIUpdater.Framework.Core.RuleBasedUpdater
	{
		public BooUpdater(APIUpdater.Framework.Configuration.IConfigurationProvider configurationProvider) : base(configurationProvider) { }

		protected override string CommentsAndStrings
		{
			get { return @"#[^\n]*|//[^\n]*|/\*.*?\*/|"""""".*?""""""|""(?:\\.|[^""\\])*""|'(?:\\.|[^'\\])*'"; }
		}
	}
}
