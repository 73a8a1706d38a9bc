/*
 * Reads a compiler response file, builds an API-update configuration from the referenced
 * assemblies whose paths match a regex, runs a language-specific updater over the listed sources
 * and writes the results under an output folder. Main chooses one of three modes: --verify-config
 * and --dump-config inspect a single assembly, while the default mode needs six positional
 * arguments. In the default mode control flows from Main through ConfigurationProviderFor and
 * ScriptUpdaterFor to UpdateLanguage, then to SaveUpdatedSourcesAndReportTiming, which saves
 * through SaveUpdatedSources and prints timings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Text.RegularExpressions;
using APIUpdater.Framework.Configuration;
using APIUpdater.Framework.Configuration.Validator;
using APIUpdater.Framework.Core;
using APIUpdater.Framework.Interop;
using APIUpdater.Framework.Util;

namespace ScriptUpdater
{
	class Program
	{
		/// <summary>
		/// Exit codes returned by Main; the verify mode can also return a negative count instead of
		/// one of these.
		/// </summary>
		public struct ReturnValues
		{
			public const byte Success = 0;
			public const byte AccessDenied = 2;
			public const byte InvalidCommandLineArguments = 129;
			public const byte InternalError = 130;
			public const byte ErrorSavingScript = 131;
		}
		
		/// <summary>
		/// Positions of the positional arguments in args; LastValidArgumentIndex equals the number
		/// required, so Main rejects fewer than six.
		/// </summary>
		const byte LanguageToUpdateArgumentIndex = 0;
		const byte UnityDataPathArgumentIndex = 1;
		const byte OutputPathArgumentIndex = 2;
		const byte ConfigurationSourcesFilterArgumentIndex = 3;
		const byte PathMappingsFilePathArgumentIndex = 4;
		const byte ResponseFileArgumentIndex = 5;
		const byte LastValidArgumentIndex = 6;
		
		static int Main(string[] args)
		{
			// The inspection modes are tested before the argument count, so they work with fewer
			// than six arguments; --dump-config needs exactly one path after it, otherwise the
			// arguments fall through to the count check.
			if (args.Length > 0 && args[0] == "--verify-config")
				return ValidateConfigurationFromAttributes(args);
			if (args.Length == 2 && args[0] == "--dump-config")
			{
				DumpConfiguration(args[1]);
				return ReturnValues.Success;
			}

			if (args.Length < LastValidArgumentIndex)
			{
				Console.Error.WriteLine(
					"Too few arguments provided to ScriptUpdater. Expected 6 (source extension, unity editor path, output path, configuration sources regex filter, file path mapping path and response file path ) got {0} ({1})",
					args.Length, string.Join(",", args));
				return ReturnValues.InvalidCommandLineArguments;
			}
			// The response file path may arrive quoted, so it is unquoted before opening; failures
			// here and in the next steps happen outside the try below and are not mapped to
			// InternalError.
			var responseFile = CompilerResponseFileParser.Parse(new StreamReader(args[ResponseFileArgumentIndex].Unquote()));

			// The pattern is matched anywhere in each unquoted reference path; only matching
			// assemblies become configuration sources.
			var sourceConfigFilter = new Regex(args[ConfigurationSourcesFilterArgumentIndex], RegexOptions.Compiled);
			var configProvider = ConfigurationProviderFor(responseFile, sourceConfigFilter);
			var updater = ScriptUpdaterFor(args[LanguageToUpdateArgumentIndex], configProvider);
			var outputPath = args[OutputPathArgumentIndex].Unquote();

			try
			{
				return UpdateLanguage(updater, responseFile,
				                      args[UnityDataPathArgumentIndex].Unquote(),
				                      args[PathMappingsFilePathArgumentIndex].Unquote(),
				                      outputPath);
			}
			catch (Exception e)
			{
				// Any exception from updating or saving is printed with its stack trace after a
				// blank line.
				Console.Error.WriteLine("{0}{1}", Environment.NewLine, e);
				return ReturnValues.InternalError;
			}
		}

		/// <summary>
		/// Prints each configuration step found in the given assembly in yellow and restores the
		/// previous console colour afterwards.
		/// </summary>
		static void DumpConfiguration(string assemblyPath)
		{
			var factory = new ObsoleteAttributeBasedConfigurationFactory(assemblyPath, new string[0]);
			var previousColor = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.Yellow;

			foreach (var step in factory.Configuration.All)
			{
				Console.WriteLine(step);
			}

			Console.ForegroundColor = previousColor;
		}

		/// <summary>
		/// Validates the configuration read from the assembly named after --verify-config; further
		/// arguments are ignored. On failure the exit code is the negated count of invalid entries,
		/// e.g. three bad entries give -3, so any failure is below zero.
		/// </summary>
		static int ValidateConfigurationFromAttributes(string[] args)
		{
			var remainingArgs = args.Skip(1);

			if (remainingArgs.Count() == 0)
			{
				Console.Error.WriteLine(
					"Invalid arguments. Usage: ScriptUpdater --verify-config {path of assembly to check}");
				return ReturnValues.InvalidCommandLineArguments;
			}

			var path = remainingArgs.ElementAt(0);
			var factory = new ObsoleteAttributeBasedConfigurationFactory(path, new string[0]);
			var validator = new ConfigurationValidator(factory.Configuration, new[] {path});

			if (validator.IsValid())
			{
				Console.WriteLine("configuration is OK!");
				return ReturnValues.Success;
			}
			Console.WriteLine("{0} invalid configuration found:", validator.InvalidEntries.Count());
			var previousColor = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.Yellow;

			foreach (var entry in validator.InvalidEntries)
			{
				Console.WriteLine(entry);
			}
			Console.ForegroundColor = previousColor;
			return -validator.InvalidEntries.Count();
		}

		/// <summary>
		/// Names are matched case-sensitively; any value other than cs, js or boo throws.
		/// </summary>
		static IScriptUpdater ScriptUpdaterFor(string targetLanguage, IConfigurationProvider configProvider)
		{
			switch (targetLanguage)
			{
				case "cs":
					return new CSharpUpdater.CSharpUpdater(configProvider);
				case "js":
					return new UnityScriptUpdater.UnityScriptUpdater(configProvider);
				case "boo":
					return new BooUpdater.BooUpdater(configProvider);
			}
			
			throw new Exception(string.Format("Unsupported language speficied to script updater: {0}", targetLanguage));
		}

		/// <summary>
		/// All references are passed along, while only matching ones are scanned for configuration;
		/// e.g. with filter UnityEngine and references UnityEngine.dll and System.dll, only
		/// UnityEngine.dll is a source.
		/// </summary>
		static IConfigurationProvider ConfigurationProviderFor(CompilerResponseFile responseFile, Regex configSourceFilter)
		{
			var references = responseFile.References.Select(r => r.Unquote()).ToArray();
			var sourceAssemblies =
			  references.Where(assemblyPath => configSourceFilter.IsMatch(assemblyPath));

			return sourceAssemblies.ComputeConfigurationProvider(DefaultConfiguration.Provider, references);
		}
		
		/// <summary>
		/// Only the update call is timed here; saving is timed separately. Default framework
		/// assemblies are added to the updater's references but not to the configuration provider.
		/// </summary>
		static int UpdateLanguage(IScriptUpdater updater, CompilerResponseFile responseFile, string unityDataPath, string pathMappingFilePath, string outputPath = "")
		{
			var sw = new Stopwatch();
			sw.Start();
			var defaultUnityAssemblies = DefaultUniqueAssemblies(unityDataPath, responseFile.References);
			var updated =
			  updater.Update(
			    responseFile.SourceFiles.Select(source => SourceFile.For(source.Unquote())).ToArray(),
			    new UpdaterParameters(responseFile.Defines,
			      responseFile.References.Concat(defaultUnityAssemblies).Select(ap => ap.Unquote())));
			sw.Stop();
			return SaveUpdatedSourcesAndReportTiming(updated, outputPath, pathMappingFilePath, sw.ElapsedMilliseconds, responseFile.SourceFiles.Count());
		}

		/// <summary>
		/// Yields Mono 2.0 profile paths for four framework assemblies under unityDataPath,
		/// skipping any whose file name is already referenced; the sequence is lazy, so the check
		/// runs when it is enumerated.
		/// </summary>
		private static IEnumerable<string> DefaultUniqueAssemblies(string unityDataPath, IEnumerable<string> referencedAssemblies)
		{
			string[] defaultReferences = { "mscorlib.dll", "System.dll", "System.Core.dll", "System.Xml.dll" };
			foreach (var assemblyName in defaultReferences)
			{
				// A reference to "MSCORLIB.DLL" in any folder, quoted or not, counts as already
				// present, so no second copy is added.
				if (referencedAssemblies.Any(assemblyPath => Path.GetFileName(assemblyPath.Unquote()).Equals(assemblyName, StringComparison.InvariantCultureIgnoreCase)))
					continue;
				// The relative part keeps its forward slashes, e.g. Data and mscorlib.dll give
				// Data/Mono/lib/mono/2.0/mscorlib.dll on POSIX.
				var assemblyPath = Path.Combine(unityDataPath, "Mono/lib/mono/2.0/" + assemblyName);
				yield return assemblyPath;
			}
		}

		private static int SaveUpdatedSourcesAndReportTiming(IEnumerable<SourceFile> files, string outputPath, string pathMappingFilePath, long timeToUpdate, int totalFileCount)
		{
			var sw = new Stopwatch();
			sw.Start();
			var result = SaveUpdatedSources(files, outputPath, pathMappingFilePath);
			sw.Stop();
			// Timings are logged even when saving stopped early with an error code.
			LogTimings(timeToUpdate, sw.ElapsedMilliseconds, files, totalFileCount);
			return result;
		}

		private static void LogTimings(long timeToUpdate, long timeToSave, IEnumerable<SourceFile> output, int totalFileCount)
		{
			var count = output.Count();
			// count is the number of updated files, totalFileCount the number of sources in the
			// response file; e.g. 2 of 5 prints (2/5 files).
			var s = totalFileCount > 1 ? "s" : "";
			Console.WriteLine("{0}ms to update / {1} to save ({2}/{3} file{4}).", timeToUpdate, timeToSave, count, totalFileCount, s);
		}

		private static int SaveUpdatedSources(IEnumerable<SourceFile> output, string outputPath, string pathMappingFilePath)
		{
			// Each line has the form key => value, both sides trimmed and unquoted; an empty line,
			// a line without => or a repeated key throws here before any file is written.
			var mappings = File.ReadAllLines(pathMappingFilePath)
			  .Select(line => line.Split(new[] { "=>" }, StringSplitOptions.RemoveEmptyEntries))
			  .ToDictionary(a => a[0].Trim().Unquote(), a => a[1].Trim().Unquote());
			foreach (var script in output)
			{
				try
				{
					string originalPath;
					// Mapped files are written to outputPath joined with their mapped path; the
					// rest are written by Write relative to the output folder.
					if (mappings.TryGetValue(script.FileName, out originalPath))
					{
						script.WriteTo(Path.Combine(outputPath, originalPath));
					}
					else
					{
						script.Write(outputPath);
					}
				}
				catch (UnauthorizedAccessException e)
				{
					// The first failing file ends the loop, so later files are not written.
					Console.Error.WriteLine("Unable to save updated script: {0}", e.Message);
					return ReturnValues.AccessDenied;
				}
				catch (Exception e)
				{
					Console.Error.WriteLine("Error saving updated script: {0}", e.Message);
					return ReturnValues.ErrorSavingScript;
				}
			}
			return ReturnValues.Success;
		}

		private static void Unlink(string filePath)
		{
			// Win32NT uses the Windows interop; every other platform uses the POSIX one.
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				Win32Interop.Unlink(filePath);
			else
				PosixInterop.Unlink(filePath);
		}
	}
}
