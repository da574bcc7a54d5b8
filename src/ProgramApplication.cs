/*
 * Declares the WPF Application type; its constructor adds no setup.
 */
namespace Launcher
{
	public sealed class ProgramApplication : global::System.Windows.Application
	{
		public ProgramApplication()
		{
		}
	}
}
