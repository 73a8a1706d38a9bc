/*
 * Stand-in for the script updater framework's configuration, which is not published. An update
 * rule comes from an [Obsolete] attribute whose message ends in "-> Target": the obsolete type or
 * member is to be replaced by Target. A target without a '.' lies beside the obsolete one (the
 * same namespace for a type, the same declaring type for a member).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace APIUpdater.Framework.Configuration
{
	public class ConfigurationEntry
	{
		public string Scope;
		public bool IsMember;
		public string Name;
		public string Target;

		public string Qualified(string name)
		{
			return name.Contains(".") || Scope == "" ? name : Scope + "." + name;
		}

		public override string ToString()
		{
			return Qualified(Name) + " -> " + Target;
		}
	}

	public interface IConfigurationProvider
	{
		UpdateConfiguration Configuration { get; }
	}

	public class UpdateConfiguration : IConfigurationProvider
	{
		public UpdateConfiguration(IEnumerable<ConfigurationEntry> all)
		{
			All = all.ToArray();
		}

		public IEnumerable<ConfigurationEntry> All { get; private set; }

		UpdateConfiguration IConfigurationProvider.Configuration { get { return this; } }
	}

	public static class DefaultConfiguration
	{
		public static readonly IConfigurationProvider Provider = new UpdateConfiguration(new ConfigurationEntry[0]);
	}

	public class ObsoleteAttributeBasedConfigurationFactory : IConfigurationProvider
	{
		const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		public ObsoleteAttributeBasedConfigurationFactory(string assemblyPath, string[] references)
		{
			ResolveEventHandler resolve = (sender, args) =>
			{
				var name = new AssemblyName(args.Name).Name;
				var path = references.FirstOrDefault(r => Path.GetFileNameWithoutExtension(r) == name && File.Exists(r));
				return path == null ? null : Assembly.LoadFrom(path);
			};
			AppDomain.CurrentDomain.AssemblyResolve += resolve;
			try
			{
				var entries = new List<ConfigurationEntry>();
				foreach (var type in Assembly.LoadFrom(assemblyPath).GetTypes())
				{
					AddEntry(entries, type, type.Namespace ?? "", false);
					foreach (var member in type.GetMembers(Declared))
						AddEntry(entries, member, type.FullName, true);
				}
				Configuration = new UpdateConfiguration(entries);
			}
			finally
			{
				AppDomain.CurrentDomain.AssemblyResolve -= resolve;
			}
		}

		public UpdateConfiguration Configuration { get; private set; }

		static void AddEntry(List<ConfigurationEntry> entries, MemberInfo member, string scope, bool isMember)
		{
			var obsolete = (ObsoleteAttribute) Attribute.GetCustomAttribute(member, typeof(ObsoleteAttribute), false);
			var arrow = obsolete == null || obsolete.Message == null ? -1 : obsolete.Message.LastIndexOf("->");
			if (arrow < 0)
				return;
			entries.Add(new ConfigurationEntry { Scope = scope, IsMember = isMember, Name = member.Name, Target = obsolete.Message.Substring(arrow + 2).Trim() });
		}
	}

	public static class ConfigurationProviderExtensions
	{
		// The rules of the default provider followed by those of each source assembly.
		public static IConfigurationProvider ComputeConfigurationProvider(this IEnumerable<string> sourceAssemblies, IConfigurationProvider defaultProvider, IEnumerable<string> references)
		{
			var referenceArray = references.ToArray();
			return new UpdateConfiguration(defaultProvider.Configuration.All.Concat(
				sourceAssemblies.SelectMany(path => new ObsoleteAttributeBasedConfigurationFactory(path, referenceArray).Configuration.All)));
		}
	}
}

namespace APIUpdater.Framework.Configuration.Validator
{
	public class ConfigurationValidator
	{
		readonly UpdateConfiguration configuration;
		readonly Assembly[] assemblies;

		public ConfigurationValidator(UpdateConfiguration configuration, IEnumerable<string> assemblyPaths)
		{
			this.configuration = configuration;
			assemblies = assemblyPaths.Select(Assembly.LoadFrom).ToArray();
		}

		public IEnumerable<ConfigurationEntry> InvalidEntries
		{
			get { return configuration.All.Where(entry => !TargetExists(entry)); }
		}

		public bool IsValid()
		{
			return !InvalidEntries.Any();
		}

		bool TargetExists(ConfigurationEntry entry)
		{
			var target = entry.Qualified(entry.Target);
			if (!entry.IsMember)
				return assemblies.Any(a => a.GetType(target) != null);
			var dot = target.LastIndexOf('.');
			var type = assemblies.Select(a => a.GetType(target.Substring(0, dot))).FirstOrDefault(t => t != null);
			return type != null && type.GetMember(target.Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Length > 0;
		}
	}
}
