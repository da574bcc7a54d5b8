/*
 * Runs a client check against a local Python server that serves canned JSON, and records each
 * logger call and event as a short string in the harness's shared Events queue so each test can
 * assert their exact order. Serve must run before Check, because Check opens the harness and waits
 * for events at once. NoServiceIsAnError skips Serve, so its check has nothing to reach. Dispose
 * stops any started server.
 */
namespace Launcher.Tests
{
	/// <summary>
	/// The licence, update and notice check against the service stand-in, and the program
	/// folder check.
	/// </summary>
	public sealed class ServiceTests : global::System.IDisposable
	{
		private readonly global::Launcher.Tests.Harness harness = new global::Launcher.Tests.Harness();

		private global::Launcher.LauncherClient client;

		/// <summary>
		/// Stays null when a test never calls Serve, and Dispose then does nothing.
		/// </summary>
		private global::System.Diagnostics.Process server;

		public void Dispose()
		{
			if (this.server != null)
			{
				this.server.Kill();
				// Waits for the process to end, because every test's server uses the same
				// configured port.
				this.server.WaitForExit();
			}
		}

		[global::Xunit.Fact]
		public void NoticeComesAfterTrialState()
		{
			this.Serve("{\"version\": \"1.0.0\", \"homePage\": \"http://localhost/home\", \"notice\": \"Hello\"}");
			// Two events are expected: the Info log, then Changed carrying the notice and home
			// page.
			this.Check(2);
			global::Xunit.Assert.Equal(new[] { "Info", "Changed Hello http://localhost/home" }, this.harness.Events.ToArray());
			global::Xunit.Assert.NotEqual(0, this.client.State);
		}

		[global::Xunit.Fact]
		public void NewerVersionComesBeforeNotice()
		{
			// Although a notice is also served, only the update event is recorded after Info.
			this.Serve("{\"version\": \"1.10.0\", \"downloadUrl\": \"http://localhost/new\", \"notice\": \"Hello\"}");
			this.Check(2);
			global::Xunit.Assert.Equal(new[] { "Info", "Cancelled 1.10.0 http://localhost/new" }, this.harness.Events.ToArray());
		}

		[global::Xunit.Fact]
		public void RegisterWithKeyIsRefused()
		{
			this.Serve("{\"version\": \"1.0.0\"}");
			this.Check(1);
			this.client.Register("ABCD-1234");
			// Register triggers a further callback, so this waits up to 30 seconds for the queue
			// to reach two entries.
			global::Xunit.Assert.True(global::System.Threading.SpinWait.SpinUntil(() => this.harness.Events.Count == 2, 30000));
			global::Xunit.Assert.Equal(new[] { "Info", "Error LicenseKeyInvalid" }, this.harness.Events.ToArray());
			global::Xunit.Assert.NotEqual(0, this.client.State);
		}

		[global::Xunit.Fact]
		public void NoServiceIsAnError()
		{
			this.Check(1);
			// Single throws unless exactly one event arrived.
			global::Xunit.Assert.StartsWith("Error ", global::System.Linq.Enumerable.Single(this.harness.Events));
		}

		[global::Xunit.Fact]
		public void FolderWithSpaceOrNonAsciiIsRefused()
		{
			// A space alone is enough to refuse a path, and a non-ASCII letter alone too.
			global::Xunit.Assert.True(global::Launcher.HttpUploader.HasUnsupportedCharacters("C:\\Program Files\\Launcher"));
			global::Xunit.Assert.True(global::Launcher.HttpUploader.HasUnsupportedCharacters("C:\\Programme\\Übung"));
			global::Xunit.Assert.False(global::Launcher.HttpUploader.HasUnsupportedCharacters("C:\\Tools\\Launcher"));
		}

		/// <summary>
		/// Creates a client, records its check events and waits for the given number of them.
		/// </summary>
		private void Check(int count)
		{
			this.client = this.harness.CreateClient();
			// Handlers are attached before Open so that no early callback is missed.
			this.client.InfoLogger += message => this.harness.Events.Enqueue("Info");
			this.client.ErrorLogger += message => this.harness.Events.Enqueue("Error " + message);
			this.client.Changed += (sender, e) =>
			{
				global::Launcher.HomePageEventArgs args = (global::Launcher.HomePageEventArgs)e;
				this.harness.Events.Enqueue("Changed " + args.Message + " " + args.HomePageUrl);
			};
			this.client.Cancelled += (sender, e) =>
			{
				global::Launcher.UpdateAvailableEventArgs args = (global::Launcher.UpdateAvailableEventArgs)e;
				this.harness.Events.Enqueue("Cancelled " + args.NewVersion + " " + args.DownloadUrl);
			};
			this.harness.Open();
			// SpinUntil returns false if the count is not reached within 30 seconds, which fails
			// the test.
			global::Xunit.Assert.True(global::System.Threading.SpinWait.SpinUntil(() => this.harness.Events.Count == count, 30000));
		}

		/// <summary>
		/// Starts stubs/server.py with the given data on the port the tests' App.config names.
		/// </summary>
		private void Serve(string data)
		{
			string file = global::System.IO.Path.GetTempFileName();
			global::System.IO.File.WriteAllText(file, data);
			// The port is taken from the same ServerUrl setting that the client uses, so both
			// sides meet.
			int port = new global::System.Uri(global::System.Configuration.ConfigurationManager.AppSettings["ServerUrl"]).Port;
			global::System.Diagnostics.ProcessStartInfo info = new global::System.Diagnostics.ProcessStartInfo("python3", global::Launcher.HttpUploader.aav() + "server.py " + port + " " + file);
			info.UseShellExecute = false;
			this.server = global::System.Diagnostics.Process.Start(info);
			// Polls until a TCP connect succeeds or 10 seconds pass; its result is ignored, so a
			// server that fails to start shows up later as an Error event or a timeout.
			global::System.Threading.SpinWait.SpinUntil(() =>
			{
				using (global::System.Net.Sockets.TcpClient probe = new global::System.Net.Sockets.TcpClient())
				{
					try
					{
						probe.Connect("127.0.0.1", port);
						return true;
					}
					catch (global::System.Net.Sockets.SocketException)
					{
						return false;
					}
				}
			}, 10000);
		}
	}
}
