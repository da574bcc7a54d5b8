namespace Launcher
{
	/// <summary>
	/// The program's start.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Runs the application with a new main window.
		/// </summary>
		[global::System.STAThread]
		internal static void Main()
		{
			new global::Launcher.ProgramApplication().Run(new global::Launcher.MainWindow());
		}
	}
}
