namespace Launcher
{
	/// <summary>
	/// The engine: packs a page into a signed APK and asks the program's web service for the
	/// licence state, a newer version and a notice. Every event is raised through the
	/// synchronization context of the thread that created the client.
	/// </summary>
	public sealed class LauncherClient
	{
		/// <summary>
		/// The password of the keystore the packages are signed with.
		/// </summary>
		private const string KeystorePassword = "launcher";

		/// <summary>
		/// The context the events are raised through.
		/// </summary>
		private readonly global::System.Threading.SynchronizationContext context;

		private readonly global::Microsoft.ApplicationInsights.TelemetryClient telemetryClient;

		/// <summary>
		/// The file the licence key is kept in, the one MainWindow deletes.
		/// </summary>
		private readonly string keyFile = global::Launcher.HttpUploader.aav() + global::Launcher.ResourceTable.yw(2090);

		/// <summary>
		/// Guards the running tool process and the stop flag.
		/// </summary>
		private readonly object sync = new object();

		/// <summary>
		/// The tool process that runs now, if any.
		/// </summary>
		private global::System.Diagnostics.Process process;

		/// <summary>
		/// Set by Stop; a job that sees it starts no further tool.
		/// </summary>
		private bool stopped;

		/// <summary>
		/// Trial until the service says otherwise.
		/// </summary>
		private int state = 1;

		private string apkPath;

		/// <summary>
		/// Initializes a new instance of the <see cref="LauncherClient" /> class and checks the
		/// licence state with the key kept beside the program, on a worker thread.
		/// </summary>
		public LauncherClient(global::Microsoft.ApplicationInsights.TelemetryClient telemetryClient)
		{
			this.telemetryClient = telemetryClient;
			this.context = global::System.Threading.SynchronizationContext.Current ?? new global::System.Threading.SynchronizationContext();
			string key = global::System.IO.File.Exists(this.keyFile) ? global::System.IO.File.ReadAllText(this.keyFile).Trim() : "";
			global::System.Threading.ThreadPool.QueueUserWorkItem(unused => this.Check(key));
		}

		/// <summary>
		/// Handles a log line.
		/// </summary>
		public delegate void LogHandler(string message);

		/// <summary>
		/// Raised when the licence state is known.
		/// </summary>
		public event global::Launcher.LauncherClient.LogHandler InfoLogger;

		/// <summary>
		/// Raised with the service's error code, or the failed request's message.
		/// </summary>
		public event global::Launcher.LauncherClient.LogHandler ErrorLogger;

		/// <summary>
		/// Raised with <see cref="UpdateAvailableEventArgs" /> when the service has a newer version.
		/// </summary>
		public event global::System.EventHandler Cancelled;

		/// <summary>
		/// Raised with <see cref="HomePageEventArgs" /> when the service has a notice.
		/// </summary>
		public event global::System.EventHandler Changed;

		/// <summary>
		/// Raised when a pack job starts.
		/// </summary>
		public event global::System.EventHandler PackStarted;

		/// <summary>
		/// Raised with <see cref="ProgressEventArgs" /> at each step of a pack job.
		/// </summary>
		public event global::System.EventHandler ProgressChanged;

		/// <summary>
		/// Raised with <see cref="ErrorMessageEventArgs" /> when a step of a pack job fails.
		/// </summary>
		public event global::System.EventHandler PackFailed;

		/// <summary>
		/// Raised with <see cref="ApkPathEventArgs" /> when the APK is written.
		/// </summary>
		public event global::System.EventHandler ApkReady;

		/// <summary>
		/// Raised when a pack job ends, whatever the outcome.
		/// </summary>
		public event global::System.EventHandler Completed;

		/// <summary>
		/// Gets the program's version, in three parts.
		/// </summary>
		public static string AppVersion
		{
			get
			{
				return typeof(global::Launcher.LauncherClient).Assembly.GetName().Version.ToString(3);
			}
		}

		/// <summary>
		/// Gets the licence state: 0 registered, else trial.
		/// </summary>
		public int State
		{
			get
			{
				return this.state;
			}
		}

		/// <summary>
		/// Gets the path of the last APK written.
		/// </summary>
		public string ApkPath
		{
			get
			{
				return this.apkPath;
			}
		}

		/// <summary>
		/// Packs the page the settings name into a signed APK, on a worker thread.
		/// </summary>
		internal void Pack(global::Launcher.AppSettings settings)
		{
			lock (this.sync)
			{
				this.stopped = false;
			}
			global::System.Threading.ThreadPool.QueueUserWorkItem(unused => this.Build(settings));
		}

		/// <summary>
		/// Checks the licence state again with a new key, on a worker thread.
		/// </summary>
		public void Register(string key)
		{
			global::System.Threading.ThreadPool.QueueUserWorkItem(unused => this.Check(key));
		}

		/// <summary>
		/// Stops a running pack job: the running tool is killed and no further tool starts.
		/// </summary>
		public void Stop()
		{
			lock (this.sync)
			{
				this.stopped = true;
				if (this.process != null && !this.process.HasExited)
				{
					this.process.Kill();
				}
			}
		}

		/// <summary>
		/// Asks the service for the licence state, a newer version and a notice.
		/// </summary>
		private void Check(string key)
		{
			try
			{
				string address = global::System.Configuration.ConfigurationManager.AppSettings["ServerUrl"] + "check?machine=" + global::System.Uri.EscapeDataString(global::Launcher.HttpUploader.aas()) + "&key=" + global::System.Uri.EscapeDataString(key ?? "") + "&version=" + global::System.Uri.EscapeDataString(global::Launcher.LauncherClient.AppVersion);
				string text;
				using (global::System.Net.WebClient web = new global::System.Net.WebClient())
				{
					web.Encoding = global::System.Text.Encoding.UTF8;
					text = web.DownloadString(address);
				}
				global::Newtonsoft.Json.Linq.JObject answer = global::Newtonsoft.Json.Linq.JObject.Parse(text);
				string error = (string)answer["error"];
				if (error != null)
				{
					this.Raise(this.ErrorLogger, error);
					return;
				}
				this.state = (int)answer["state"];
				if (this.state == 0 && !string.IsNullOrEmpty(key))
				{
					global::System.IO.File.WriteAllText(this.keyFile, key);
				}
				this.Raise(this.InfoLogger, "Licence state: " + this.state);
				string version = (string)answer["version"];
				string notice = (string)answer["notice"];
				if (new global::System.Version(version) > new global::System.Version(global::Launcher.LauncherClient.AppVersion))
				{
					this.Raise(this.Cancelled, new global::Launcher.UpdateAvailableEventArgs(version, (string)answer["downloadUrl"]));
				}
				else if (!string.IsNullOrEmpty(notice))
				{
					this.Raise(this.Changed, new global::Launcher.HomePageEventArgs((string)answer["homePage"], notice));
				}
			}
			catch (global::System.Exception exception)
			{
				this.Raise(this.ErrorLogger, exception.Message);
			}
		}

		/// <summary>
		/// Runs one pack job from the template to the signed APK.
		/// </summary>
		private void Build(global::Launcher.AppSettings settings)
		{
			this.Raise(this.PackStarted, global::System.EventArgs.Empty);
			string work = global::System.IO.Path.Combine(global::System.IO.Path.GetTempPath(), global::System.IO.Path.GetRandomFileName());
			try
			{
				this.Raise(this.ProgressChanged, new global::Launcher.ProgressEventArgs("Copying the template", 10));
				global::Launcher.LauncherClient.CopyFolder(global::Launcher.HttpUploader.aav() + "template", work);
				string manifestPath = global::System.IO.Path.Combine(work, "AndroidManifest.xml");
				global::System.Xml.Linq.XDocument manifest = global::System.Xml.Linq.XDocument.Load(manifestPath);
				manifest.Root.SetAttributeValue("package", settings.ApkPackage);
				manifest.Save(manifestPath);
				string ymlPath = global::System.IO.Path.Combine(work, "apktool.yml");
				string yml = global::System.IO.File.ReadAllText(ymlPath);
				yml = global::System.Text.RegularExpressions.Regex.Replace(yml, "versionName:.*", "versionName: '" + settings.AppVersion + "'");
				global::System.IO.File.WriteAllText(ymlPath, yml);
				string stringsPath = global::System.IO.Path.Combine(work, "res", "values", "strings.xml");
				global::System.Xml.Linq.XDocument strings = global::System.Xml.Linq.XDocument.Load(stringsPath);
				foreach (global::System.Xml.Linq.XElement element in strings.Root.Elements("string"))
				{
					if ((string)element.Attribute("name") == "app_name")
					{
						element.Value = settings.ApkName;
					}
				}
				strings.Save(stringsPath);
				if (global::System.IO.File.Exists(settings.IconPath))
				{
					global::System.IO.File.Copy(settings.IconPath, global::System.IO.Path.Combine(work, "res", "drawable", "icon.png"), true);
				}
				this.Raise(this.ProgressChanged, new global::Launcher.ProgressEventArgs("Copying the page", 30));
				string page;
				global::System.Uri address;
				if (global::System.IO.File.Exists(settings.Url))
				{
					global::Launcher.LauncherClient.CopyFolder(global::System.IO.Path.GetDirectoryName(global::System.IO.Path.GetFullPath(settings.Url)), global::System.IO.Path.Combine(work, "assets", "www"));
					page = "file:///android_asset/www/" + global::System.IO.Path.GetFileName(settings.Url);
				}
				else if (global::System.Uri.TryCreate(settings.Url, global::System.UriKind.Absolute, out address) && (address.Scheme == global::System.Uri.UriSchemeHttp || address.Scheme == global::System.Uri.UriSchemeHttps))
				{
					page = settings.Url;
				}
				else
				{
					throw new global::System.IO.FileNotFoundException("The page is neither an existing file nor an http(s) address: " + settings.Url);
				}
				if (settings.SplashWidonw && global::System.IO.Directory.Exists(settings.SplashPath))
				{
					global::Launcher.LauncherClient.CopyFolder(settings.SplashPath, global::System.IO.Path.Combine(work, "assets", "splash"));
				}
				global::Newtonsoft.Json.Linq.JObject config = global::Newtonsoft.Json.Linq.JObject.FromObject(settings);
				config["Url"] = page;
				global::System.IO.Directory.CreateDirectory(global::System.IO.Path.Combine(work, "assets"));
				global::System.IO.File.WriteAllText(global::System.IO.Path.Combine(work, "assets", "config.json"), config.ToString());
				this.Raise(this.ProgressChanged, new global::Launcher.ProgressEventArgs("Building the package", 50));
				string unsigned = global::System.IO.Path.Combine(work, "dist", "unsigned.apk");
				string apktool = global::System.IO.Path.Combine(global::Launcher.HttpUploader.aav(), global::System.Configuration.ConfigurationManager.AppSettings["ApktoolPath"]);
				this.RunTool("java", "-cp \"" + apktool + "*\" brut.apktool.Main b \"" + work + "\" -o \"" + unsigned + "\"");
				this.Raise(this.ProgressChanged, new global::Launcher.ProgressEventArgs("Signing the package", 80));
				string keystore = global::Launcher.HttpUploader.aav() + "Launcher.keystore";
				if (!global::System.IO.File.Exists(keystore))
				{
					this.RunTool("keytool", "-genkeypair -keystore \"" + keystore + "\" -storepass " + global::Launcher.LauncherClient.KeystorePassword + " -keypass " + global::Launcher.LauncherClient.KeystorePassword + " -alias launcher -keyalg RSA -keysize 2048 -validity 10000 -dname CN=Launcher");
				}
				string output = global::System.IO.Path.Combine(settings.SaveFilePath, settings.ApkName + ".apk");
				this.RunTool("jarsigner", "-keystore \"" + keystore + "\" -storepass " + global::Launcher.LauncherClient.KeystorePassword + " -signedjar \"" + output + "\" \"" + unsigned + "\" launcher");
				this.apkPath = output;
				this.telemetryClient.TrackEvent("ApkPacked");
				this.Raise(this.ProgressChanged, new global::Launcher.ProgressEventArgs("Done", 100));
				this.Raise(this.ApkReady, new global::Launcher.ApkPathEventArgs(output));
			}
			catch (global::System.Exception exception)
			{
				if (!this.stopped)
				{
					this.Raise(this.PackFailed, new global::Launcher.ErrorMessageEventArgs(exception.Message));
				}
			}
			finally
			{
				try
				{
					global::System.IO.Directory.Delete(work, true);
				}
				catch (global::System.Exception)
				{
				}
				this.Raise(this.Completed, global::System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs a tool to its end; a non-zero exit throws with the tool's output.
		/// </summary>
		private void RunTool(string file, string arguments)
		{
			global::System.Diagnostics.ProcessStartInfo info = new global::System.Diagnostics.ProcessStartInfo(file, arguments);
			info.UseShellExecute = false;
			info.CreateNoWindow = true;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			global::System.Diagnostics.Process tool;
			lock (this.sync)
			{
				if (this.stopped)
				{
					throw new global::System.OperationCanceledException();
				}
				tool = global::System.Diagnostics.Process.Start(info);
				this.process = tool;
			}
			using (tool)
			{
				global::System.Threading.Tasks.Task<string> errors = tool.StandardError.ReadToEndAsync();
				string output = tool.StandardOutput.ReadToEnd();
				tool.WaitForExit();
				lock (this.sync)
				{
					this.process = null;
				}
				if (tool.ExitCode != 0)
				{
					throw new global::System.InvalidOperationException(output + errors.Result);
				}
			}
		}

		/// <summary>
		/// Copies a folder with all it holds.
		/// </summary>
		private static void CopyFolder(string source, string target)
		{
			global::System.IO.Directory.CreateDirectory(target);
			foreach (string folder in global::System.IO.Directory.GetDirectories(source, "*", global::System.IO.SearchOption.AllDirectories))
			{
				global::System.IO.Directory.CreateDirectory(target + folder.Substring(source.Length));
			}
			foreach (string file in global::System.IO.Directory.GetFiles(source, "*", global::System.IO.SearchOption.AllDirectories))
			{
				global::System.IO.File.Copy(file, target + file.Substring(source.Length), true);
			}
		}

		/// <summary>
		/// Raises an event through the context.
		/// </summary>
		private void Raise(global::System.EventHandler handler, global::System.EventArgs e)
		{
			this.context.Send(unused =>
			{
				if (handler != null)
				{
					handler(this, e);
				}
			}, null);
		}

		/// <summary>
		/// Raises a log event through the context.
		/// </summary>
		private void Raise(global::Launcher.LauncherClient.LogHandler handler, string message)
		{
			this.context.Send(unused =>
			{
				if (handler != null)
				{
					handler(message);
				}
			}, null);
		}
	}
}
