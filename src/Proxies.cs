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

namespace Launcher
{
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
}
