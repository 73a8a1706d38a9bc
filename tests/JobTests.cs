/*
 * Tests that run the built programs under mono or load the built libraries. They share several
 * helpers: Bin, the test assembly's folder where every program lies; a fresh engine root put in
 * IL2CPP_UNITY_ROOT; MakeFile; and Run, which returns a program's exit code and output. Parallel
 * runs are off because the tests share that variable, the temporary tree and a fixed port.
 */
extern alias U006;
extern alias U007;
extern alias U004;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public partial class JobTests
{
	static readonly string Bin = Path.GetDirectoryName(typeof(JobTests).Assembly.Location);
	// The engine source root every IL2CPP path is looked up under; it must be set before the first lookup.
	static readonly string UnityRoot = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

	/// <summary>
	/// A static constructor runs before any member of JobTests is used, so the variable is set
	/// before the first path lookup.
	/// </summary>
	static JobTests()
	{
		Directory.CreateDirectory(UnityRoot);
		Environment.SetEnvironmentVariable("IL2CPP_UNITY_ROOT", UnityRoot);
	}

	/// <summary>
	/// A relative path lands under UnityRoot and an absolute one stays as given. Parent folders are
	/// made and the file is left empty.
	/// </summary>
	static string MakeFile(string path)
	{
		path = Path.Combine(UnityRoot, path);
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, "");
		return path;
	}

	/// <summary>
	/// The program path is quoted so spaces survive. The output is all of stdout followed by all of
	/// stderr, not interleaved.
	/// </summary>
	static int Run(string exe, string args, out string output)
	{
		var info = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, exe) + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
		using (var process = Process.Start(info))
		{
			output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
			process.WaitForExit();
			return process.ExitCode;
		}
	}

	[Fact]
	public void CommandLineOptionsSplitsACommaSeparatedValueIntoTrimmedItems()
	{
		var options = new us.CommandLineOptions();
		options.Parse(new string[0]);
		Assert.Equal(new[] { "a", "b" }, options.SplitOptions(" a , b ").ToArray());
		Assert.Equal(new[] { "" }, options.SplitOptions("").ToArray());
	}

	[Fact]
	public void TransformAppliesTheStylesheetAndFailsOnAMissingArgument()
	{
		var sample = Path.Combine(Bin, "../../003_Transform/sample/");
		string output;
		Assert.Equal(0, Run("Transform.exe", sample + "parts.xml " + sample + "parts.xsl", out output));
		Assert.Contains("003: Transform", output);
		Assert.NotEqual(0, Run("Transform.exe", "", out output));
	}

	[Fact]
	public void WorldParticleColliderRequiresATransform()
	{
		// The type is found by name in the assembly that holds Component, and its constructor may
		// be non-public. GetCustomAttribute also demands exactly one RequireComponent, since more
		// than one would throw.
		var type = typeof(UnityEngine.Component).Assembly.GetType("UnityEngine.WorldParticleCollider");
		Assert.NotNull(Activator.CreateInstance(type, true));
		var required = (UnityEngine.RequireComponentAttribute)Attribute.GetCustomAttribute(type, typeof(UnityEngine.RequireComponentAttribute));
		Assert.Equal(typeof(UnityEngine.Transform), required.RequiredComponent);
	}

	[Fact]
	public void ScriptUpdaterVerifiesDumpsAndAppliesRules()
	{
		var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		Directory.CreateDirectory(Path.Combine(dir, "src"));
		var rules = Path.Combine(dir, "Rules.dll");
		// OldThing's rule targets NewThing, found as Game.NewThing. Stop's rule targets
		// Game.NewThing.Missing, which does not exist. That gives one invalid entry and exit code
		// 255, and the dump prints scope-qualified lines such as Game.OldThing -> NewThing.
		var compiler = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
			new System.CodeDom.Compiler.CompilerParameters { OutputAssembly = rules },
			"namespace Game { [System.Obsolete(\"-> NewThing\")] public class OldThing {} public class NewThing { [System.Obsolete(\"-> Missing\")] public void Stop() {} } }");
		Assert.Empty(compiler.Errors);
		string output;
		Assert.Equal(255, Run("ScriptUpdater.exe", "--verify-config " + rules, out output));
		Assert.Contains("1 invalid configuration found:", output);
		Assert.Contains("Game.NewThing.Stop -> Missing", output);
		Assert.Equal(0, Run("ScriptUpdater.exe", "--dump-config " + rules, out output));
		Assert.Contains("Game.OldThing -> NewThing", output);

		// The identifier is replaced, but the OldThing inside the string literal is kept.
		File.WriteAllText(Path.Combine(dir, "src/A.cs"), "class A { OldThing t; string s = \"OldThing\"; }");
		File.WriteAllText(Path.Combine(dir, "args.rsp"), "-r:\"" + rules + "\" -d:DEBUG \"" + Path.Combine(dir, "src/A.cs") + "\"");
		// The map sends A.cs to Assets/A.cs under the output folder, which is where the result is
		// read.
		File.WriteAllText(Path.Combine(dir, "map.txt"), "A.cs => Assets/A.cs");
		Assert.Equal(0, Run("ScriptUpdater.exe", string.Format("cs {0} {0}/out Rules {0}/map.txt {0}/args.rsp", dir), out output));
		Assert.Contains("to update", output);
		Assert.Equal("class A { NewThing t; string s = \"OldThing\"; }", File.ReadAllText(Path.Combine(dir, "out/Assets/A.cs")));
		Assert.Equal(129, Run("ScriptUpdater.exe", "cs a b", out output));
		Assert.Contains("Expected 6", output);
		Directory.Delete(dir, true);
	}

	[Fact]
	public void WindowsFormsStubControlsThrowNotSupported()
	{
		// Each lambda covers both construction and the member read, so the test passes whichever
		// of the two throws.
		Assert.Throws<NotSupportedException>(() => new U004::System.Windows.Forms.TreeView());
		Assert.Throws<NotSupportedException>(() => new U004::System.Windows.Forms.TreeNode().Text);
		Assert.Throws<NotSupportedException>(() => new U004::System.Windows.Forms.ToolStripSeparator().AutoToolTip);
	}

	/// <summary>
	/// Reads the value attribute of the element with that id, where id comes before value. A
	/// missing field gives the empty string.
	/// </summary>
	static string Field(string page, string name)
	{
		return Regex.Match(page, "id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value;
	}

	[Fact]
	public void PopulatePageGivesEachExpandedNodeItsChildrenDownToDepthFour()
	{
		// WebHost prints Listening only after its listener has started, so once that line is read
		// the listener accepts the requests below.
		var info = new ProcessStartInfo("mono", string.Format("\"{0}/WebHost.exe\" \"{0}/../../008_part/src\" 8089", Bin)) { UseShellExecute = false, RedirectStandardOutput = true };
		using (var host = Process.Start(info))
		using (var client = new WebClient())
		{
			try
			{
				Assert.StartsWith("Listening", host.StandardOutput.ReadLine());
				string url = "http://127.0.0.1:8089/Populate.aspx", page = client.DownloadString(url);
				Assert.Contains(">Root<", page);
				// Each expansion posts a tree callback carrying the view state and event
				// validation of the first page.
				Func<string, string> expand = node => client.UploadString(url, string.Format("__VIEWSTATE={0}&__EVENTVALIDATION={1}&__CALLBACKID=TreeView1&__CALLBACKPARAM={2}",
					Uri.EscapeDataString(Field(page, "__VIEWSTATE")), Uri.EscapeDataString(Field(page, "__EVENTVALIDATION")), Uri.EscapeDataString(node + "||||")));
				client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
				// Root has two children, Node 3 0 has ten and Node 4 0 has none, so children stop
				// at depth four.
				Assert.Equal(new[] { "Node 0 0", "Node 0 1" }, Regex.Matches(expand("0|Root"), ">(Node [0-9 ]+)<").Cast<Match>().Select(m => m.Groups[1].Value));
				client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
				Assert.Equal(10, Regex.Matches(expand("0_0_0_0_0|Node 3 0"), ">Node 4 [0-9]+<").Count);
				client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
				Assert.DoesNotContain(">Node", expand("0_0_0_0_0_0|Node 4 0"));
			}
			finally
			{
				// WebHost never exits by itself, so it is killed even when an assertion fails.
				host.Kill();
			}
		}
	}
}
