/*
 * Registration dialog whose controls all come from InitializeComponent.
 */
namespace Launcher
{
	public sealed partial class RegisterWindow : global::System.Windows.Window
	{
		public RegisterWindow()
		{
			this.InitializeComponent();
		}
	}
}
