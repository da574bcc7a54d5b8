/// <summary>
/// Sets the package path of the arguments.
/// </summary>
internal static class ng
{
	/// <summary>
	/// Sets the package path of the arguments.
	/// </summary>
	internal static void bgh(global::Launcher.ApkPathEventArgs args, string value)
	{
		args.ApkPath = value;
	}
}

/// <summary>
/// Sets the error message of the arguments.
/// </summary>
internal static class fc
{
	/// <summary>
	/// Sets the error message of the arguments.
	/// </summary>
	internal static void aql(global::Launcher.ErrorMessageEventArgs args, string value)
	{
		args.ErrorMessage = value;
	}
}

/// <summary>
/// Sets the home page address of the arguments.
/// </summary>
internal static class jy
{
	/// <summary>
	/// Sets the home page address of the arguments.
	/// </summary>
	internal static void azv(global::Launcher.HomePageEventArgs args, string value)
	{
		args.HomePageUrl = value;
	}
}

/// <summary>
/// Sets the notice of the arguments.
/// </summary>
internal static class iz
{
	/// <summary>
	/// Sets the notice of the arguments.
	/// </summary>
	internal static void axx(global::Launcher.HomePageEventArgs args, string value)
	{
		args.Message = value;
	}
}

/// <summary>
/// Sets the step message of the arguments.
/// </summary>
internal static class lv
{
	/// <summary>
	/// Sets the step message of the arguments.
	/// </summary>
	internal static void bdn(global::Launcher.ProgressEventArgs args, string value)
	{
		args.Message = value;
	}
}

/// <summary>
/// Sets the new version of the arguments.
/// </summary>
internal static class mt
{
	/// <summary>
	/// Sets the new version of the arguments.
	/// </summary>
	internal static void bfi(global::Launcher.UpdateAvailableEventArgs args, string value)
	{
		args.NewVersion = value;
	}
}

/// <summary>
/// Sets the download address of the arguments.
/// </summary>
internal static class gm
{
	/// <summary>
	/// Sets the download address of the arguments.
	/// </summary>
	internal static void atd(global::Launcher.UpdateAvailableEventArgs args, string value)
	{
		args.DownloadUrl = value;
	}
}

/// <summary>
/// Gets the download address of the arguments.
/// </summary>
internal static class ds
{
	/// <summary>
	/// Gets the download address of the arguments.
	/// </summary>
	internal static string ans(global::Launcher.UpdateAvailableEventArgs args)
	{
		return args.DownloadUrl;
	}
}

/// <summary>
/// Gets the new version of the arguments.
/// </summary>
internal static class fo
{
	/// <summary>
	/// Gets the new version of the arguments.
	/// </summary>
	internal static string ari(global::Launcher.UpdateAvailableEventArgs args)
	{
		return args.NewVersion;
	}
}

/// <summary>
/// Gets the home page address of the arguments.
/// </summary>
internal static class fz
{
	/// <summary>
	/// Gets the home page address of the arguments.
	/// </summary>
	internal static string ase(global::Launcher.HomePageEventArgs args)
	{
		return args.HomePageUrl;
	}
}

/// <summary>
/// Gets the error message of the arguments.
/// </summary>
internal static class ue
{
	/// <summary>
	/// Gets the error message of the arguments.
	/// </summary>
	internal static string bub(global::Launcher.ErrorMessageEventArgs args)
	{
		return args.ErrorMessage;
	}
}

/// <summary>
/// Gets the step message of the arguments.
/// </summary>
internal static class pm
{
	/// <summary>
	/// Gets the step message of the arguments.
	/// </summary>
	internal static string bkn(global::Launcher.ProgressEventArgs args)
	{
		return args.Message;
	}
}

/// <summary>
/// Gets the percentage of the arguments.
/// </summary>
internal static class qc
{
	/// <summary>
	/// Gets the percentage of the arguments.
	/// </summary>
	internal static int? blv(global::Launcher.ProgressEventArgs args)
	{
		return args.Percentage;
	}
}

/// <summary>
/// Tells whether the value is set.
/// </summary>
internal static class pv
{
	/// <summary>
	/// Tells whether the value is set.
	/// </summary>
	internal static bool blh(ref int? value)
	{
		return value.HasValue;
	}
}

/// <summary>
/// Gets the value as a double.
/// </summary>
internal static class pj
{
	/// <summary>
	/// Gets the value as a double.
	/// </summary>
	internal static double bkh(ref int? value)
	{
		return value.Value;
	}
}

/// <summary>
/// Sets the window's icon path.
/// </summary>
internal static class gq
{
	/// <summary>
	/// Sets the window's icon path.
	/// </summary>
	internal static void atk(global::Launcher.MainWindow window, string value)
	{
		window.ImageUrl = value;
	}
}

/// <summary>
/// Sets the window's page path.
/// </summary>
internal static class nk
{
	/// <summary>
	/// Sets the window's page path.
	/// </summary>
	internal static void bgo(global::Launcher.MainWindow window, string value)
	{
		window.ProjHtmlPath = value;
	}
}

/// <summary>
/// Sets the window's app name.
/// </summary>
internal static class fg
{
	/// <summary>
	/// Sets the window's app name.
	/// </summary>
	internal static void aqs(global::Launcher.MainWindow window, string value)
	{
		window.AppName = value;
	}
}

/// <summary>
/// Sets the window's app version.
/// </summary>
internal static class lz
{
	/// <summary>
	/// Sets the window's app version.
	/// </summary>
	internal static void bdu(global::Launcher.MainWindow window, string value)
	{
		window.AppVersion = value;
	}
}

/// <summary>
/// Sets the window's app title.
/// </summary>
internal static class oz
{
	/// <summary>
	/// Sets the window's app title.
	/// </summary>
	internal static void bjn(global::Launcher.MainWindow window, string value)
	{
		window.AppTitle = value;
	}
}

/// <summary>
/// Sets the window's splash folder.
/// </summary>
internal static class qo
{
	/// <summary>
	/// Sets the window's splash folder.
	/// </summary>
	internal static void bmu(global::Launcher.MainWindow window, string value)
	{
		window.SplashUrl = value;
	}
}

/// <summary>
/// Sets the window's ShowTitle flag.
/// </summary>
internal static class eu
{
	/// <summary>
	/// Sets the window's ShowTitle flag.
	/// </summary>
	internal static void apv(global::Launcher.MainWindow window, bool value)
	{
		window.ShowTitle = value;
	}
}

/// <summary>
/// Sets the window's EnableDebug flag.
/// </summary>
internal static class si
{
	/// <summary>
	/// Sets the window's EnableDebug flag.
	/// </summary>
	internal static void bqi(global::Launcher.MainWindow window, bool value)
	{
		window.EnableDebug = value;
	}
}

/// <summary>
/// Sets the window's KeepScreenOn flag.
/// </summary>
internal static class dk
{
	/// <summary>
	/// Sets the window's KeepScreenOn flag.
	/// </summary>
	internal static void ane(global::Launcher.MainWindow window, bool value)
	{
		window.KeepScreenOn = value;
	}
}

/// <summary>
/// Sets the window's FullScreen flag.
/// </summary>
internal static class lb
{
	/// <summary>
	/// Sets the window's FullScreen flag.
	/// </summary>
	internal static void bca(global::Launcher.MainWindow window, bool value)
	{
		window.FullScreen = value;
	}
}

/// <summary>
/// Sets the window's Landscape flag.
/// </summary>
internal static class hp
{
	/// <summary>
	/// Sets the window's Landscape flag.
	/// </summary>
	internal static void avi(global::Launcher.MainWindow window, bool value)
	{
		window.Landscape = value;
	}
}

/// <summary>
/// Sets the window's ProgressBar flag.
/// </summary>
internal static class tx
{
	/// <summary>
	/// Sets the window's ProgressBar flag.
	/// </summary>
	internal static void btn(global::Launcher.MainWindow window, bool value)
	{
		window.ProgressBar = value;
	}
}

/// <summary>
/// Sets the window's NaviBar flag.
/// </summary>
internal static class hd
{
	/// <summary>
	/// Sets the window's NaviBar flag.
	/// </summary>
	internal static void aul(global::Launcher.MainWindow window, bool value)
	{
		window.NaviBar = value;
	}
}

/// <summary>
/// Sets the window's DisableCache flag.
/// </summary>
internal static class kp
{
	/// <summary>
	/// Sets the window's DisableCache flag.
	/// </summary>
	internal static void bbd(global::Launcher.MainWindow window, bool value)
	{
		window.DisableCache = value;
	}
}

/// <summary>
/// Sets an element's data context.
/// </summary>
internal static class jq
{
	/// <summary>
	/// Sets an element's data context.
	/// </summary>
	internal static void azf(global::System.Windows.FrameworkElement element, object value)
	{
		element.DataContext = value;
	}
}

/// <summary>
/// Holds the empty event arguments.
/// </summary>
internal static class jn
{
	/// <summary>
	/// The empty event arguments.
	/// </summary>
	internal static readonly global::System.EventArgs ayz = global::System.EventArgs.Empty;
}

/// <summary>
/// Opens the window's Register window.
/// </summary>
internal static class kc
{
	/// <summary>
	/// Opens the window's Register window.
	/// </summary>
	internal static void bac(global::Launcher.MainWindow window, object sender, global::System.EventArgs e)
	{
		window.RegisterItemClick(sender, e);
	}
}

/// <summary>
/// Sets the telemetry key.
/// </summary>
internal static class ln
{
	/// <summary>
	/// Sets the telemetry key.
	/// </summary>
	internal static void bcx(global::Microsoft.ApplicationInsights.TelemetryClient client, string value)
	{
		client.InstrumentationKey = value;
	}
}

/// <summary>
/// Sends a trace.
/// </summary>
internal static class pg
{
	/// <summary>
	/// Sends a trace.
	/// </summary>
	internal static void bkb(global::Microsoft.ApplicationInsights.TelemetryClient client, string message, global::Microsoft.ApplicationInsights.DataContracts.SeverityLevel level, global::System.Collections.Generic.Dictionary<string, string> properties)
	{
		client.TrackTrace(message, level, properties);
	}
}

/// <summary>
/// Makes an empty property set.
/// </summary>
internal static class pu
{
	/// <summary>
	/// Makes an empty property set.
	/// </summary>
	internal static global::System.Collections.Generic.Dictionary<string, string> blf()
	{
		return new global::System.Collections.Generic.Dictionary<string, string>();
	}
}

/// <summary>
/// Sets a property.
/// </summary>
internal static class qb
{
	/// <summary>
	/// Sets a property.
	/// </summary>
	internal static void blt(global::System.Collections.Generic.Dictionary<string, string> properties, string key, string value)
	{
		properties[key] = value;
	}
}

/// <summary>
/// Adds a Closing handler.
/// </summary>
internal static class ge
{
	/// <summary>
	/// Adds a Closing handler.
	/// </summary>
	internal static void asn(global::System.Windows.Window window, global::System.ComponentModel.CancelEventHandler handler)
	{
		window.Closing += handler;
	}
}

/// <summary>
/// Sets whether the close is cancelled.
/// </summary>
internal static class mx
{
	/// <summary>
	/// Sets whether the close is cancelled.
	/// </summary>
	internal static void bfp(global::System.ComponentModel.CancelEventArgs e, bool value)
	{
		e.Cancel = value;
	}
}

/// <summary>
/// Sets a range's value.
/// </summary>
internal static class hx
{
	/// <summary>
	/// Sets a range's value.
	/// </summary>
	internal static void avy(global::System.Windows.Controls.Primitives.RangeBase range, double value)
	{
		range.Value = value;
	}
}

/// <summary>
/// Sets a text block's text.
/// </summary>
internal static class ee
{
	/// <summary>
	/// Sets a text block's text.
	/// </summary>
	internal static void aoq(global::System.Windows.Controls.TextBlock block, string value)
	{
		block.Text = value;
	}
}

/// <summary>
/// Sets an element's visibility.
/// </summary>
internal static class dw
{
	/// <summary>
	/// Sets an element's visibility.
	/// </summary>
	internal static void aoa(global::System.Windows.UIElement element, global::System.Windows.Visibility value)
	{
		element.Visibility = value;
	}
}

/// <summary>
/// Enables or disables an element.
/// </summary>
internal static class qd
{
	/// <summary>
	/// Enables or disables an element.
	/// </summary>
	internal static void blx(global::System.Windows.UIElement element, bool value)
	{
		element.IsEnabled = value;
	}
}

/// <summary>
/// Sets whether a text box is read-only.
/// </summary>
internal static class pl
{
	/// <summary>
	/// Sets whether a text box is read-only.
	/// </summary>
	internal static void bkl(global::System.Windows.Controls.Primitives.TextBoxBase box, bool value)
	{
		box.IsReadOnly = value;
	}
}

/// <summary>
/// Sets a window's title.
/// </summary>
internal static class qe
{
	/// <summary>
	/// Sets a window's title.
	/// </summary>
	internal static void blz(global::System.Windows.Window window, string value)
	{
		window.Title = value;
	}
}

/// <summary>
/// Gets a window's title.
/// </summary>
internal static class pq
{
	/// <summary>
	/// Gets a window's title.
	/// </summary>
	internal static string bkx(global::System.Windows.Window window)
	{
		return window.Title;
	}
}

/// <summary>
/// Sets a window's owner.
/// </summary>
internal static class qv
{
	/// <summary>
	/// Sets a window's owner.
	/// </summary>
	internal static void bni(global::System.Windows.Window window, global::System.Windows.Window owner)
	{
		window.Owner = owner;
	}
}

/// <summary>
/// Shows a window.
/// </summary>
internal static class pi
{
	/// <summary>
	/// Shows a window.
	/// </summary>
	internal static void bkf(global::System.Windows.Window window)
	{
		window.Show();
	}
}

/// <summary>
/// Shows a window as a dialog.
/// </summary>
internal static class fa
{
	/// <summary>
	/// Shows a window as a dialog.
	/// </summary>
	internal static void aqh(global::System.Windows.Window window)
	{
		window.ShowDialog();
	}
}

/// <summary>
/// Closes a window.
/// </summary>
internal static class gk
{
	/// <summary>
	/// Closes a window.
	/// </summary>
	internal static void asz(global::System.Windows.Window window)
	{
		window.Close();
	}
}

/// <summary>
/// Hides a window.
/// </summary>
internal static class mh
{
	/// <summary>
	/// Hides a window.
	/// </summary>
	internal static void bek(global::System.Windows.Window window)
	{
		window.Hide();
	}
}

/// <summary>
/// Adds a menu item's Click handler.
/// </summary>
internal static class pz
{
	/// <summary>
	/// Adds a menu item's Click handler.
	/// </summary>
	internal static void blp(global::System.Windows.Controls.MenuItem item, global::System.Windows.RoutedEventHandler handler)
	{
		item.Click += handler;
	}
}

/// <summary>
/// Adds a button's Click handler.
/// </summary>
internal static class ne
{
	/// <summary>
	/// Adds a button's Click handler.
	/// </summary>
	internal static void bgd(global::System.Windows.Controls.Primitives.ButtonBase button, global::System.Windows.RoutedEventHandler handler)
	{
		button.Click += handler;
	}
}

/// <summary>
/// Adds a link's Click handler.
/// </summary>
internal static class pn
{
	/// <summary>
	/// Adds a link's Click handler.
	/// </summary>
	internal static void bkp(global::System.Windows.Documents.Hyperlink link, global::System.Windows.RoutedEventHandler handler)
	{
		link.Click += handler;
	}
}

/// <summary>
/// Adds a MouseLeftButtonUp handler.
/// </summary>
internal static class ps
{
	/// <summary>
	/// Adds a MouseLeftButtonUp handler.
	/// </summary>
	internal static void blb(global::System.Windows.UIElement element, global::System.Windows.Input.MouseButtonEventHandler handler)
	{
		element.MouseLeftButtonUp += handler;
	}
}

/// <summary>
/// Adds a PreviewMouseLeftButtonDown handler.
/// </summary>
internal static class pk
{
	/// <summary>
	/// Adds a PreviewMouseLeftButtonDown handler.
	/// </summary>
	internal static void bkj(global::System.Windows.UIElement element, global::System.Windows.Input.MouseButtonEventHandler handler)
	{
		element.PreviewMouseLeftButtonDown += handler;
	}
}

/// <summary>
/// Queues an action on a dispatcher.
/// </summary>
internal static class gz
{
	/// <summary>
	/// Queues an action on a dispatcher.
	/// </summary>
	internal static void aue(global::System.Windows.Threading.Dispatcher dispatcher, global::System.Action action)
	{
		dispatcher.BeginInvoke(action);
	}
}

/// <summary>
/// Gets dispatchers.
/// </summary>
internal static class tw
{
	/// <summary>
	/// Gets the application's dispatcher.
	/// </summary>
	internal static global::System.Windows.Threading.Dispatcher btl(global::System.Windows.Application application)
	{
		return application.Dispatcher;
	}

	/// <summary>
	/// Gets an object's dispatcher.
	/// </summary>
	internal static global::System.Windows.Threading.Dispatcher btk(global::System.Windows.Threading.DispatcherObject value)
	{
		return value.Dispatcher;
	}
}

/// <summary>
/// Gets the running application.
/// </summary>
internal static class tt
{
	/// <summary>
	/// Gets the running application.
	/// </summary>
	internal static global::System.Windows.Application bte()
	{
		return global::System.Windows.Application.Current;
	}
}

/// <summary>
/// Shuts the application down.
/// </summary>
internal static class lh
{
	/// <summary>
	/// Shuts the application down.
	/// </summary>
	internal static void bcm(global::System.Windows.Application application)
	{
		application.Shutdown();
	}
}

/// <summary>
/// Loads a component's markup.
/// </summary>
internal static class gp
{
	/// <summary>
	/// Loads a component's markup.
	/// </summary>
	internal static void ati(object component, global::System.Uri locator)
	{
		global::System.Windows.Application.LoadComponent(component, locator);
	}
}

/// <summary>
/// Makes an address.
/// </summary>
internal static class mw
{
	/// <summary>
	/// Makes an address.
	/// </summary>
	internal static global::System.Uri bfn(string text, global::System.UriKind kind)
	{
		return new global::System.Uri(text, kind);
	}
}

/// <summary>
/// Makes a handler for a method by name.
/// </summary>
internal static class pr
{
	/// <summary>
	/// Makes a handler for a method by name.
	/// </summary>
	internal static global::System.Delegate bkz(global::System.Type type, object target, string method)
	{
		return global::System.Delegate.CreateDelegate(type, target, method);
	}
}

/// <summary>
/// Loads the Progress dialog's view.
/// </summary>
internal static class qz
{
	/// <summary>
	/// Loads the Progress dialog's view.
	/// </summary>
	internal static void bnq(global::Launcher.ProgressDialog dialog)
	{
		dialog.InitializeComponent();
	}
}

/// <summary>
/// Loads the Register window's view.
/// </summary>
internal static class rt
{
	/// <summary>
	/// Loads the Register window's view.
	/// </summary>
	internal static void bpf(global::Launcher.RegisterWindow window)
	{
		window.InitializeComponent();
	}
}

/// <summary>
/// Puts text on the clipboard.
/// </summary>
internal static class mr
{
	/// <summary>
	/// Puts text on the clipboard.
	/// </summary>
	internal static void bfe(string text)
	{
		global::System.Windows.Clipboard.SetText(text);
	}
}

/// <summary>
/// Writes a value to the debug output.
/// </summary>
internal static class lt
{
	/// <summary>
	/// Writes a value to the debug output.
	/// </summary>
	internal static void bdj(object value)
	{
		global::System.Diagnostics.Debug.WriteLine(value);
	}
}

/// <summary>
/// Joins two strings.
/// </summary>
internal static class eg
{
	/// <summary>
	/// Joins two strings.
	/// </summary>
	internal static string aou(string first, string second)
	{
		return string.Concat(first, second);
	}
}

/// <summary>
/// Tells whether two strings are equal.
/// </summary>
internal static class jd
{
	/// <summary>
	/// Tells whether two strings are equal.
	/// </summary>
	internal static bool aye(string first, string second)
	{
		return string.Equals(first, second);
	}
}

/// <summary>
/// Tells whether a string holds another.
/// </summary>
internal static class se
{
	/// <summary>
	/// Tells whether a string holds another.
	/// </summary>
	internal static bool bqb(string text, string value)
	{
		return text.Contains(value);
	}
}

/// <summary>
/// Tells whether a string is null or empty.
/// </summary>
internal static class mf
{
	/// <summary>
	/// Tells whether a string is null or empty.
	/// </summary>
	internal static bool beg(string text)
	{
		return string.IsNullOrEmpty(text);
	}
}

/// <summary>
/// Formats a string.
/// </summary>
internal static class rg
{
	/// <summary>
	/// Formats a string.
	/// </summary>
	internal static string bod(string format, object value)
	{
		return string.Format(format, value);
	}
}

/// <summary>
/// Opens a file or address.
/// </summary>
internal static class eo
{
	/// <summary>
	/// Opens a file or address.
	/// </summary>
	internal static void apk(string target)
	{
		global::System.Diagnostics.Process.Start(target);
	}
}

/// <summary>
/// Starts a program with arguments.
/// </summary>
internal static class sp
{
	/// <summary>
	/// Starts a program with arguments.
	/// </summary>
	internal static void bqw(string file, string arguments)
	{
		global::System.Diagnostics.Process.Start(file, arguments);
	}
}

/// <summary>
/// Deletes a file.
/// </summary>
internal static class hz
{
	/// <summary>
	/// Deletes a file.
	/// </summary>
	internal static void awb(string path)
	{
		global::System.IO.File.Delete(path);
	}
}

/// <summary>
/// Gets the current application domain.
/// </summary>
internal static class rj
{
	/// <summary>
	/// Gets the current application domain.
	/// </summary>
	internal static global::System.AppDomain boj()
	{
		return global::System.AppDomain.CurrentDomain;
	}
}

/// <summary>
/// Adds an AssemblyResolve handler.
/// </summary>
internal static class ii
{
	/// <summary>
	/// Adds an AssemblyResolve handler.
	/// </summary>
	internal static void awr(global::System.AppDomain domain, global::System.ResolveEventHandler handler)
	{
		domain.AssemblyResolve += handler;
	}
}

/// <summary>
/// Adds a ResourceResolve handler.
/// </summary>
internal static class ki
{
	/// <summary>
	/// Adds a ResourceResolve handler.
	/// </summary>
	internal static void baq(global::System.AppDomain domain, global::System.ResolveEventHandler handler)
	{
		domain.ResourceResolve += handler;
	}
}

/// <summary>
/// Gets the program's assembly.
/// </summary>
internal static class du
{
	/// <summary>
	/// Gets the program's assembly.
	/// </summary>
	internal static global::System.Reflection.Assembly anw()
	{
		return global::System.Reflection.Assembly.GetExecutingAssembly();
	}
}

/// <summary>
/// Loads an assembly by name.
/// </summary>
internal static class jj
{
	/// <summary>
	/// Loads an assembly by name.
	/// </summary>
	internal static global::System.Reflection.Assembly ays(string name)
	{
		return global::System.Reflection.Assembly.Load(name);
	}
}

/// <summary>
/// Gets an assembly's file path.
/// </summary>
internal static class fq
{
	/// <summary>
	/// Gets an assembly's file path.
	/// </summary>
	internal static string arm(global::System.Reflection.Assembly assembly)
	{
		return assembly.Location;
	}
}

/// <summary>
/// Gets a path's folder.
/// </summary>
internal static class io
{
	/// <summary>
	/// Gets a path's folder.
	/// </summary>
	internal static string axb(string path)
	{
		return global::System.IO.Path.GetDirectoryName(path);
	}
}

/// <summary>
/// Gets the client's licence state.
/// </summary>
internal static class qk
{
	/// <summary>
	/// Gets the client's licence state.
	/// </summary>
	internal static int bmn(global::Launcher.LauncherClient client)
	{
		return client.State;
	}
}

/// <summary>
/// Gets the client's last package path.
/// </summary>
internal static class pp
{
	/// <summary>
	/// Gets the client's last package path.
	/// </summary>
	internal static string bku(global::Launcher.LauncherClient client)
	{
		return client.ApkPath;
	}
}

namespace Launcher
{
	/// <summary>
	/// Sets the percentage of the arguments.
	/// </summary>
	internal static class InstanceHolder36
	{
		/// <summary>
		/// Sets the percentage of the arguments.
		/// </summary>
		internal static void alz(global::Launcher.ProgressEventArgs args, int? value)
		{
			args.Percentage = value;
		}
	}

	/// <summary>
	/// Gets the notice of the arguments.
	/// </summary>
	internal static class InstanceHolder24
	{
		/// <summary>
		/// Gets the notice of the arguments.
		/// </summary>
		internal static string ala(global::Launcher.HomePageEventArgs args)
		{
			return args.Message;
		}
	}

	/// <summary>
	/// Sets the window's package name.
	/// </summary>
	internal static class InstanceHolder39
	{
		/// <summary>
		/// Sets the window's package name.
		/// </summary>
		internal static void amg(global::Launcher.MainWindow window, string value)
		{
			window.PackageName = value;
		}
	}

	/// <summary>
	/// Sets the window's QuitTip flag.
	/// </summary>
	internal static class InstanceHolder17
	{
		/// <summary>
		/// Sets the window's QuitTip flag.
		/// </summary>
		internal static void akm(global::Launcher.MainWindow window, bool value)
		{
			window.QuitTip = value;
		}
	}

	/// <summary>
	/// Sets a text box's text.
	/// </summary>
	internal static class InstanceHolder12
	{
		/// <summary>
		/// Sets a text box's text.
		/// </summary>
		internal static void ajz(global::System.Windows.Controls.TextBox box, string value)
		{
			box.Text = value;
		}
	}

	/// <summary>
	/// Gets a menu item's header text.
	/// </summary>
	internal static class InstanceHolder34
	{
		/// <summary>
		/// Gets a menu item's header text.
		/// </summary>
		internal static string alv(global::System.Windows.Controls.MenuItem item)
		{
			return item.Header as string;
		}
	}

	/// <summary>
	/// Loads the main window's view.
	/// </summary>
	internal static class InstanceHolder06
	{
		/// <summary>
		/// Loads the main window's view.
		/// </summary>
		internal static void ajn(global::Launcher.MainWindow window)
		{
			window.InitializeComponent();
		}
	}

	/// <summary>
	/// Shows a message with a caption and buttons.
	/// </summary>
	internal static class InstanceHolder01
	{
		/// <summary>
		/// Shows a message with a caption and buttons.
		/// </summary>
		internal static global::System.Windows.MessageBoxResult ajc(string text, string caption, global::System.Windows.MessageBoxButton buttons)
		{
			return global::System.Windows.MessageBox.Show(text, caption, buttons);
		}
	}

	/// <summary>
	/// Shows a message.
	/// </summary>
	internal static class InstanceHolder28
	{
		/// <summary>
		/// Shows a message.
		/// </summary>
		internal static void alj(string text)
		{
			global::System.Windows.MessageBox.Show(text);
		}
	}

	/// <summary>
	/// Joins three strings.
	/// </summary>
	internal static class InstanceHolder37
	{
		/// <summary>
		/// Joins three strings.
		/// </summary>
		internal static string amc(string first, string second, string third)
		{
			return string.Concat(first, second, third);
		}
	}

	/// <summary>
	/// Tells whether a file exists.
	/// </summary>
	internal static class InstanceHolder04
	{
		/// <summary>
		/// Tells whether a file exists.
		/// </summary>
		internal static bool ajj(string path)
		{
			return global::System.IO.File.Exists(path);
		}
	}
}
