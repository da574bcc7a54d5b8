using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using Microsoft.ApplicationInsights;
using Newtonsoft.Json.Linq;

namespace Launcher
{
	/// <summary>
	/// Defines the <see cref="ProgressDialog" />.
	/// </summary>
	public sealed partial class ProgressDialog : global::System.Windows.Window
	{
		/// <summary>
		/// All setup is done by InitializeComponent.
		/// </summary>
		public ProgressDialog()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Status text is cleared before the indicator is given its new value, so an old message
		/// never stays next to a reset bar.
		/// </summary>
		public void ResetProgress()
		{
			this.Hide();
			this.statusText.Text = "";
			this.progressIndicator.Value = global::Launcher.StringTable.yn(576);
		}

		/// <summary>
		/// Unlike ResetProgress, this does not hide the dialog; it only clears the text and sets the
		/// indicator.
		/// </summary>
		public void StartProgress()
		{
			this.statusText.Text = "";
			this.progressIndicator.Value = global::Launcher.StringTable.yn(584);
		}
	}
}
