namespace Launcher.Tests
{
	/// <summary>
	/// Holds back the events a client raises until the test has subscribed, as the window's
	/// dispatcher does while the window is being built; then runs them in order.
	/// </summary>
	internal sealed class Harness : global::System.Threading.SynchronizationContext
	{
		private readonly global::System.Threading.ManualResetEventSlim open = new global::System.Threading.ManualResetEventSlim();

		/// <summary>
		/// The names of the events raised so far, in order.
		/// </summary>
		internal readonly global::System.Collections.Concurrent.ConcurrentQueue<string> Events = new global::System.Collections.Concurrent.ConcurrentQueue<string>();

		/// <summary>
		/// Creates a client whose events go through this context.
		/// </summary>
		internal global::Launcher.LauncherClient CreateClient()
		{
			global::System.Threading.SynchronizationContext previous = global::System.Threading.SynchronizationContext.Current;
			global::System.Threading.SynchronizationContext.SetSynchronizationContext(this);
			try
			{
				return new global::Launcher.LauncherClient(new global::Microsoft.ApplicationInsights.TelemetryClient(new global::Microsoft.ApplicationInsights.Extensibility.TelemetryConfiguration { DisableTelemetry = true }));
			}
			finally
			{
				global::System.Threading.SynchronizationContext.SetSynchronizationContext(previous);
			}
		}

		/// <summary>
		/// Lets the held events run.
		/// </summary>
		internal void Open()
		{
			this.open.Set();
		}

		/// <summary>
		/// Runs an event once the test has opened the gate.
		/// </summary>
		public override void Send(global::System.Threading.SendOrPostCallback callback, object state)
		{
			this.open.Wait();
			callback(state);
		}

		/// <summary>
		/// Records every pack event by name and returns a signal set by Completed.
		/// </summary>
		internal global::System.Threading.ManualResetEventSlim Record(global::Launcher.LauncherClient client)
		{
			global::System.Threading.ManualResetEventSlim completed = new global::System.Threading.ManualResetEventSlim();
			client.PackStarted += (sender, e) => this.Events.Enqueue("PackStarted");
			client.ProgressChanged += (sender, e) => this.Events.Enqueue("ProgressChanged " + ((global::Launcher.ProgressEventArgs)e).Percentage);
			client.PackFailed += (sender, e) => this.Events.Enqueue("PackFailed " + ((global::Launcher.ErrorMessageEventArgs)e).ErrorMessage);
			client.ApkReady += (sender, e) => this.Events.Enqueue("ApkReady " + ((global::Launcher.ApkPathEventArgs)e).ApkPath);
			client.Completed += (sender, e) =>
			{
				this.Events.Enqueue("Completed");
				completed.Set();
			};
			this.Open();
			return completed;
		}
	}
}
