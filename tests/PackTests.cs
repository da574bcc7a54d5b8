/*
 * Runs LauncherClient.Pack end to end on a throwaway folder that holds a two-file web project, a
 * splash folder and an output folder, and then checks the events and the built APK. Each test
 * instance gets its own folder and client from the constructor, and Dispose deletes the folder.
 * The client is created through Harness, so its events wait until Record subscribes and opens the
 * gate. Pack then blocks until Completed and returns the recorded event names in order.
 */
namespace Launcher.Tests
{
	/// <summary>
	/// Packing through LauncherClient, as the main window starts it.
	/// </summary>
	public sealed class PackTests : global::System.IDisposable
	{
		/// <summary>
		/// A random name gives each test instance its own folder.
		/// </summary>
		private readonly string folder = global::System.IO.Path.Combine(global::System.IO.Path.GetTempPath(), global::System.IO.Path.GetRandomFileName());

		private readonly global::Launcher.Tests.Harness harness = new global::Launcher.Tests.Harness();

		private readonly global::Launcher.LauncherClient client;

		private readonly global::Launcher.AppSettings settings;

		public PackTests()
		{
			global::System.IO.Directory.CreateDirectory(this.Path("project", "js"));
			global::System.IO.Directory.CreateDirectory(this.Path("splash"));
			global::System.IO.Directory.CreateDirectory(this.Path("out"));
			global::System.IO.File.WriteAllText(this.Path("project", "index.html"), "<html><body>Hello</body></html>");
			global::System.IO.File.WriteAllText(this.Path("project", "js", "app.js"), "console.log('hello');");
			// The template's own icon gives the splash folder a real PNG, which the first test
			// also uses as the app icon.
			global::System.IO.File.Copy(global::Launcher.HttpUploader.aav() + "template/res/drawable/icon.png", this.Path("splash", "splash.png"));
			this.client = this.harness.CreateClient();
			this.settings = new global::Launcher.AppSettings();
			this.settings.Url = this.Path("project", "index.html");
			this.settings.ApkName = "Demo";
			this.settings.ApkPackage = "com.example.demo";
			this.settings.AppVersion = "2.3.4";
			this.settings.Title = "Demo title";
			this.settings.FullScreen = true;
			this.settings.Landscape = true;
			// Build copies the splash folder into assets/splash only when this flag is set and
			// SplashPath exists.
			this.settings.SplashWidonw = true;
			this.settings.SplashPath = this.Path("splash");
			this.settings.SaveFilePath = this.Path("out");
		}

		public void Dispose()
		{
			global::System.IO.Directory.Delete(this.folder, true);
		}

		[global::Xunit.Fact]
		public void PacksLocalProjectIntoSignedApk()
		{
			// This PNG overwrites res/drawable/icon.png in the working copy of the template.
			this.settings.IconPath = this.Path("splash", "splash.png");
			string[] events = this.Pack();
			string apk = this.Path("out", "Demo.apk");
			// The order follows Build: 10 copying the template, 30 copying the page, 50 building,
			// 80 signing, 100 done, then ApkReady, then Completed from the finally block. The path
			// is SaveFilePath joined with ApkName plus ".apk".
			global::Xunit.Assert.Equal(new[] { "PackStarted", "ProgressChanged 10", "ProgressChanged 30", "ProgressChanged 50", "ProgressChanged 80", "ProgressChanged 100", "ApkReady " + apk, "Completed" }, events);
			global::Xunit.Assert.Equal(apk, this.client.ApkPath);
			using (global::System.IO.Compression.ZipArchive zip = global::System.IO.Compression.ZipFile.OpenRead(apk))
			{
				global::Xunit.Assert.NotNull(zip.GetEntry("assets/www/index.html"));
				global::Xunit.Assert.NotNull(zip.GetEntry("assets/www/js/app.js"));
				global::Xunit.Assert.NotNull(zip.GetEntry("assets/splash/splash.png"));
				global::Xunit.Assert.Contains(zip.Entries, entry => entry.FullName.StartsWith("META-INF/") && entry.FullName.EndsWith(".RSA"));
				global::Newtonsoft.Json.Linq.JObject config = global::Newtonsoft.Json.Linq.JObject.Parse(global::Launcher.Tests.PackTests.Read(zip, "assets/config.json", global::System.Text.Encoding.UTF8));
				// Build replaces the local file path with the asset address, built from the page's
				// file name.
				global::Xunit.Assert.Equal("file:///android_asset/www/index.html", (string)config["Url"]);
				global::Xunit.Assert.Equal("Demo title", (string)config["Title"]);
				global::Xunit.Assert.True((bool)config["FullScreen"]);
				global::Xunit.Assert.True((bool)config["Landscape"]);
				global::Xunit.Assert.False((bool)config["NaviBar"]);
				// The built manifest is searched as UTF-16 text and resources.arsc as UTF-8, so
				// the package, version and app name can be found as substrings.
				string manifest = global::Launcher.Tests.PackTests.Read(zip, "AndroidManifest.xml", global::System.Text.Encoding.Unicode);
				global::Xunit.Assert.Contains("com.example.demo", manifest);
				global::Xunit.Assert.Contains("2.3.4", manifest);
				global::Xunit.Assert.Contains("Demo", global::Launcher.Tests.PackTests.Read(zip, "resources.arsc", global::System.Text.Encoding.UTF8));
			}
		}

		[global::Xunit.Fact]
		public void MissingPageFailsTheJob()
		{
			// This path is not an existing file and not an http(s) address, so Build throws before
			// any tool runs, and the message holds the path.
			this.settings.Url = this.Path("project", "missing.html");
			string[] events = this.Pack();
			global::Xunit.Assert.Equal("PackStarted", events[0]);
			global::Xunit.Assert.StartsWith("PackFailed ", events[events.Length - 2]);
			global::Xunit.Assert.Contains("missing.html", events[events.Length - 2]);
			global::Xunit.Assert.Equal("Completed", events[events.Length - 1]);
			// The failed job writes no APK into the output folder.
			global::Xunit.Assert.Empty(global::System.IO.Directory.GetFiles(this.Path("out")));
		}

		[global::Xunit.Fact]
		public void ToolFailureReportsItsOutput()
		{
			// An HTML file is copied in as icon.png; the test expects the build to fail and
			// RunTool's exception message, which carries the tool's output, to name icon.png.
			this.settings.IconPath = this.Path("project", "index.html");
			string[] events = this.Pack();
			global::Xunit.Assert.Contains("icon.png", events[events.Length - 2]);
			global::Xunit.Assert.StartsWith("PackFailed ", events[events.Length - 2]);
			global::Xunit.Assert.Empty(global::System.IO.Directory.GetFiles(this.Path("out")));
		}

		[global::Xunit.Fact]
		public void StopKillsTheRunningTool()
		{
			global::System.Threading.ManualResetEventSlim building = new global::System.Threading.ManualResetEventSlim();
			this.client.ProgressChanged += (sender, e) =>
			{
				// Build raises 50 just before it starts the apktool process.
				if (((global::Launcher.ProgressEventArgs)e).Percentage == 50)
				{
					building.Set();
				}
			};
			global::System.Threading.ManualResetEventSlim completed = this.harness.Record(this.client);
			this.client.Pack(this.settings);
			global::Xunit.Assert.True(building.Wait(60000));
			// The pause gives the tool time to start. If Stop still comes first, RunTool sees the
			// flag and throws instead of starting the tool.
			global::System.Threading.Thread.Sleep(100);
			this.client.Stop();
			global::Xunit.Assert.True(completed.Wait(60000));
			global::Xunit.Assert.Equal("Completed", global::System.Linq.Enumerable.Last(this.harness.Events));
			// With the stop flag set, Build's catch raises no PackFailed, but Completed still
			// comes from the finally block.
			global::Xunit.Assert.DoesNotContain(this.harness.Events, name => name.StartsWith("ApkReady") || name.StartsWith("PackFailed"));
			global::Xunit.Assert.Empty(global::System.IO.Directory.GetFiles(this.Path("out")));
		}

		/// <summary>
		/// Packs the settings and returns the events the job raised.
		/// </summary>
		private string[] Pack()
		{
			// Record opens the gate, so it must come before Pack, or the held events would never
			// run.
			global::System.Threading.ManualResetEventSlim completed = this.harness.Record(this.client);
			this.client.Pack(this.settings);
			global::Xunit.Assert.True(completed.Wait(120000));
			return this.harness.Events.ToArray();
		}

		private string Path(params string[] parts)
		{
			return global::System.IO.Path.Combine(this.folder, global::System.IO.Path.Combine(parts));
		}

		private static string Read(global::System.IO.Compression.ZipArchive zip, string name, global::System.Text.Encoding encoding)
		{
			using (global::System.IO.StreamReader reader = new global::System.IO.StreamReader(zip.GetEntry(name).Open(), encoding))
			{
				return reader.ReadToEnd();
			}
		}
	}
}
