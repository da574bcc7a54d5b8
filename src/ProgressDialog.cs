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
		/// All setup is delegated to one call that receives this window.
		/// </summary>
		public ProgressDialog()
		{
			global::qz.bnq(this);
		}

		/// <summary>
		/// Status text is cleared before the indicator is given its new value, so an old message
		/// never stays next to a reset bar.
		/// </summary>
		public void ResetProgress()
		{
			global::mh.bek(this);
			global::ee.aoq(this.statusText, "");
			global::hx.avy(this.progressIndicator, global::Launcher.StringTable.yn(576));
		}

		/// <summary>
		/// Unlike ResetProgress, this skips the first call on the dialog itself and only clears the
		/// text and sets the indicator.
		/// </summary>
		public void StartProgress()
		{
			global::ee.aoq(this.statusText, "");
			global::hx.avy(this.progressIndicator, global::Launcher.StringTable.yn(584));
		}
	}
}
