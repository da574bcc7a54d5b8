/*
 * Runs the main form of a packer that turns a chosen HTML page, icon, name, version, package and
 * option flags into an AppSettings and hands it to LauncherClient.Pack. The constructor seeds the
 * form's properties from ResourceTable and StringTable, loads the XAML, then subscribes to the
 * client's events. Those events drive one reused ProgressDialog, marshalling most UI work onto the
 * dispatcher. Errors go through HandleKnownError, which can end the app through ExitApplication. A
 * registration window is built on demand, and the client's registration state sets the title and
 * which fields are editable.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using Microsoft.ApplicationInsights;
using Newtonsoft.Json.Linq;

namespace Launcher
{
	public sealed partial class MainWindow : global::System.Windows.Window, global::System.Windows.Markup.IComponentConnector
	{
		/// <summary>
		/// Created once by InitializeLauncherClient at the end of the constructor; the Closing,
		/// pack and register handlers all call into this same instance.
		/// </summary>
		private global::Launcher.LauncherClient launcherClient;

		/// <summary>
		/// Icon file path; seeded from the table, replaced by ChangeIconClick, and sent as
		/// AppSettings.IconPath.
		/// </summary>
		private string imageUrl;

		/// <summary>
		/// Starts empty and is sent as AppSettings.Url when packing.
		/// </summary>
		private string projHtmlPath;

		/// <summary>
		/// Sent as AppSettings.ApkName.
		/// </summary>
		private string appName;

		private string appVersion;

		/// <summary>
		/// Sent as AppSettings.ApkPackage.
		/// </summary>
		private string packageName;

		/// <summary>
		/// Nine of the flags below are seeded in the constructor from StringTable numbers, where
		/// nonzero means true, and StartPackClick copies each into the AppSettings field of the
		/// same or a matching name.
		/// </summary>
		private bool showTitle;

		/// <summary>
		/// The constructor never sets this one, so it starts false; it is sent as
		/// AppSettings.SplashWidonw.
		/// </summary>
		private bool useSplash;

		/// <summary>
		/// Sent as AppSettings.Debug.
		/// </summary>
		private bool enableDebug;

		private bool keepScreenOn;

		private bool fullScreen;

		private bool landscape;

		private bool quitTip;

		private bool progressBar;

		private bool naviBar;

		private bool disableCache;

		/// <summary>
		/// Sent as AppSettings.Title.
		/// </summary>
		private string appTitle;

		/// <summary>
		/// The window title before a registration suffix is added.
		/// </summary>
		private string baseTitle;

		/// <summary>
		/// Sent as AppSettings.SplashPath.
		/// </summary>
		private string splashUrl;

		private static string DefaultImageUrl;

		private static string DefaultProjHtmlPath;

		private static string DefaultAppName;

		private static string DefaultAppVersion;

		private static string DefaultPackageName;

		/// <summary>
		/// Declared but never read.
		/// </summary>
		private static string IKEY;

		/// <summary>
		/// One dialog is reused for every pack run: PackStarted shows it, and the ResetProgress
		/// calls hide it without closing it.
		/// </summary>
		private global::Launcher.ProgressDialog progressDialog;

		/// <summary>
		/// Replaced by a new window on each RegisterItemClick; the register button handlers and ZL
		/// act on whichever window is current.
		/// </summary>
		private global::Launcher.RegisterWindow registerWindow;

		/// <summary>
		/// The constructor replaces this null with the instance whose key it sets and which it
		/// passes to LauncherClient.
		/// </summary>
		private global::Microsoft.ApplicationInsights.TelemetryClient telemetryClient = null;

		/// <summary>
		/// Assigned by Connect case 0; the constructor and three of the HideProgress methods set
		/// its Visibility.
		/// </summary>
		internal global::WebHost contentPanel;

		/// <summary>
		/// This and the next four items share HelpMenuItemClick, which tells them apart by Header
		/// text.
		/// </summary>
		internal global::System.Windows.Controls.MenuItem helpMenuItem;

		internal global::System.Windows.Controls.MenuItem supportMenuItem;

		internal global::System.Windows.Controls.MenuItem docsMenuItem;

		internal global::System.Windows.Controls.MenuItem feedbackMenuItem;

		internal global::System.Windows.Controls.MenuItem aboutMenuItem;

		internal global::System.Windows.Controls.TextBox titleBox;

		internal global::System.Windows.Controls.Button openHtmlButton;

		/// <summary>
		/// ApplyRegistrationState switches this box, pathBox and iconImage according to the
		/// registration state.
		/// </summary>
		internal global::System.Windows.Controls.TextBox nameBox;

		internal global::System.Windows.Controls.TextBox versionBox;

		internal global::System.Windows.Controls.TextBox pathBox;

		/// <summary>
		/// Shows the icon, and a click on it also opens the icon picker (Connect case 15).
		/// </summary>
		internal global::System.Windows.Controls.Image iconImage;

		internal global::System.Windows.Controls.Button changeIconButton;

		/// <summary>
		/// OpenHtmlClick writes the chosen page path here.
		/// </summary>
		internal global::System.Windows.Controls.TextBox urlBox;

		internal global::System.Windows.Controls.CheckBox splashCheckBox;

		/// <summary>
		/// A left press on this box opens the splash folder picker.
		/// </summary>
		internal global::System.Windows.Controls.TextBox splashPathBox;

		internal global::System.Windows.Controls.CheckBox autoStartCheckBox;

		internal global::System.Windows.Controls.Button packButton;

		/// <summary>
		/// Checked first by InitializeComponent so it can skip a second XAML load; Connect's
		/// default case also sets it.
		/// </summary>
		private bool contentLoaded;

		/// <summary>
		/// The properties are filled before DataContext is assigned because they raise no change
		/// notifications: bindings only see the values present when DataContext is set.
		/// </summary>
		public MainWindow()
		{
			// Built first because its InstrumentationKey is set below and InitializeLauncherClient
			// passes this same instance to LauncherClient.
			this.telemetryClient = new global::Microsoft.ApplicationInsights.TelemetryClient();
			this.ImageUrl = global::Launcher.ResourceTable.yw(4874);
			this.ProjHtmlPath = "";
			this.AppName = global::Launcher.ResourceTable.yw(4963);
			this.AppVersion = global::Launcher.ResourceTable.yw(4972);
			this.PackageName = global::Launcher.ResourceTable.yw(4983);
			this.telemetryClient.InstrumentationKey = global::Launcher.ResourceTable.yw(5026);
			// Each flag is true only when its StringTable entry is nonzero; yk returns 0 for any
			// index, so all nine start false.
			this.ShowTitle = global::Launcher.StringTable.yk(800) != 0;
			this.EnableDebug = global::Launcher.StringTable.yk(804) != 0;
			this.KeepScreenOn = global::Launcher.StringTable.yk(808) != 0;
			this.FullScreen = global::Launcher.StringTable.yk(812) != 0;
			this.Landscape = global::Launcher.StringTable.yk(816) != 0;
			this.QuitTip = global::Launcher.StringTable.yk(820) != 0;
			this.ProgressBar = global::Launcher.StringTable.yk(824) != 0;
			this.NaviBar = global::Launcher.StringTable.yk(828) != 0;
			this.DisableCache = global::Launcher.StringTable.yk(832) != 0;
			this.AppTitle = global::Launcher.ResourceTable.yw(5099);
			this.SplashUrl = global::Launcher.ResourceTable.yw(5108);
			// Loads the XAML, which runs Connect and fills the control fields; the lines below
			// that touch controls depend on it.
			this.InitializeComponent();
			// The form binds to the window's own properties.
			this.DataContext = this;
			this.progressDialog = new global::Launcher.ProgressDialog();
			// yn returns 0.0 for any index, so the bar starts at 0.
			this.progressDialog.progressIndicator.Value = global::Launcher.StringTable.yn(836);
			// Attached before any pack can start, so every close of the dialog reaches
			// LauncherClient.Stop.
			this.progressDialog.Closing += new global::System.ComponentModel.CancelEventHandler(this.OnProgressBarDialogClosing);
			// The folder holding the running executable is checked before the client is created.
			if (global::Launcher.HttpUploader.HasUnsupportedCharacters(global::System.IO.Path.GetDirectoryName(global::System.Reflection.Assembly.GetExecutingAssembly().Location)))
			{
				global::System.Windows.MessageBox.Show(global::Launcher.ResourceTable.yw(5121));
				// ExitApplication only queues the shutdown, so the rest of the constructor still
				// runs, including InitializeLauncherClient.
				MainWindow.ExitApplication();
			}
			// A table number cast to Visibility: 0 is Visible, 1 Hidden and 2 Collapsed.
			this.contentPanel.Visibility = (global::System.Windows.Visibility)global::Launcher.StringTable.yk(844);
			// Runs after progressDialog exists, because the PackStarted and ProgressChanged
			// handlers use it.
			this.InitializeLauncherClient();
		}

		/// <summary>
		/// None of these setters raise change notifications, so a value set from code after
		/// DataContext is assigned does not reach the form.
		/// </summary>
		public string ImageUrl
		{
			get
			{
				return this.imageUrl;
			}
			set
			{
				this.imageUrl = value;
			}
		}

		public string ProjHtmlPath
		{
			get
			{
				return this.projHtmlPath;
			}
			set
			{
				this.projHtmlPath = value;
			}
		}

		public string AppName
		{
			get
			{
				return this.appName;
			}
			set
			{
				this.appName = value;
			}
		}

		public string AppVersion
		{
			get
			{
				return this.appVersion;
			}
			set
			{
				this.appVersion = value;
			}
		}

		public string PackageName
		{
			get
			{
				return this.packageName;
			}
			set
			{
				this.packageName = value;
			}
		}

		public bool ShowTitle
		{
			get
			{
				return this.showTitle;
			}
			set
			{
				this.showTitle = value;
			}
		}

		public bool UseSplash
		{
			get
			{
				return this.useSplash;
			}
			set
			{
				this.useSplash = value;
			}
		}

		public bool EnableDebug
		{
			get
			{
				return this.enableDebug;
			}
			set
			{
				this.enableDebug = value;
			}
		}

		public bool KeepScreenOn
		{
			get
			{
				return this.keepScreenOn;
			}
			set
			{
				this.keepScreenOn = value;
			}
		}

		public bool FullScreen
		{
			get
			{
				return this.fullScreen;
			}
			set
			{
				this.fullScreen = value;
			}
		}

		public bool Landscape
		{
			get
			{
				return this.landscape;
			}
			set
			{
				this.landscape = value;
			}
		}

		public bool QuitTip
		{
			get
			{
				return this.quitTip;
			}
			set
			{
				this.quitTip = value;
			}
		}

		public bool ProgressBar
		{
			get
			{
				return this.progressBar;
			}
			set
			{
				this.progressBar = value;
			}
		}

		public bool NaviBar
		{
			get
			{
				return this.naviBar;
			}
			set
			{
				this.naviBar = value;
			}
		}

		public bool DisableCache
		{
			get
			{
				return this.disableCache;
			}
			set
			{
				this.disableCache = value;
			}
		}

		public string AppTitle
		{
			get
			{
				return this.appTitle;
			}
			set
			{
				this.appTitle = value;
			}
		}

		public string SplashUrl
		{
			get
			{
				return this.splashUrl;
			}
			set
			{
				this.splashUrl = value;
			}
		}

		/// <summary>
		/// The close is cancelled or allowed based on a table value, and the running job is
		/// stopped.
		/// </summary>
		private void OnProgressBarDialogClosing(object sender, global::System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = global::Launcher.StringTable.yk(632) != 0;
			// Stop runs whether or not Cancel was set, so any attempt to close the dialog halts
			// the running job.
			this.launcherClient.Stop();
		}

		/// <summary>
		/// Creates the engine and hooks its events up to this window's handlers.
		/// </summary>
		private void InitializeLauncherClient()
		{
			// The window's telemetryClient is shared, so the client and the window report through
			// one instance and key.
			this.launcherClient = new global::Launcher.LauncherClient(this.telemetryClient);
			// Any info log refreshes the registration state; any error log goes through
			// HandleKnownError.
			this.launcherClient.InfoLogger += new global::Launcher.LauncherClient.LogHandler(this.OnInfoLogged);
			this.launcherClient.ErrorLogger += new global::Launcher.LauncherClient.LogHandler(this.OnErrorLogged);
			// Show is non-blocking, so the main window stays usable and the client's event call
			// returns at once; the dialog is given this window as owner on each run.
			this.launcherClient.PackStarted += new global::System.EventHandler((object sender, global::System.EventArgs e) =>
			{
				this.progressDialog.Owner = this;
				this.progressDialog.Show();
				this.progressDialog.statusText.Text = global::Launcher.ResourceTable.yw(4322);
			});
			// PackFailed events carry ErrorMessageEventArgs.
			this.launcherClient.PackFailed += new global::System.EventHandler(this.OnErrorReported);
			// Unlike the Completed, ApkReady and PackFailed handlers, this one writes to the
			// dialog without the Dispatcher, so it must be raised on the UI thread.
			this.launcherClient.ProgressChanged += new global::System.EventHandler((object sender, global::System.EventArgs e) =>
			{
				// ProgressChanged events carry ProgressEventArgs. The bar changes only when a
				// percentage is present, and the text only when the message is not null.
				string message = ((global::Launcher.ProgressEventArgs)e).Message;
				int? percentage = ((global::Launcher.ProgressEventArgs)e).Percentage;
				if (percentage.HasValue)
				{
					this.progressDialog.progressIndicator.Value = percentage.Value;
				}
				if (message != null)
				{
					this.progressDialog.statusText.Text = message;
				}
			});
			// The success path reads the package path from the client.
			this.launcherClient.ApkReady += new global::System.EventHandler(this.OnApkReady);
			// The hide step is posted with BeginInvoke, so it runs on the UI thread whichever
			// thread raises Completed.
			this.launcherClient.Completed += new global::System.EventHandler((object sender, global::System.EventArgs e) =>
			{
				global::System.Windows.Application.Current.Dispatcher.BeginInvoke(new global::System.Action(this.HideProgressOnComplete));
			});
			// The Cancelled event goes to OnUpdateAvailable, which casts its args to
			// UpdateAvailableEventArgs; the ?? keeps the delegate in a static field, so every
			// window shares one instance.
			this.launcherClient.Cancelled += MainWindow.Handlers.updateAvailableHandler ?? (MainWindow.Handlers.updateAvailableHandler = new global::System.EventHandler(MainWindow.Handlers.Instance.OnUpdateAvailable));
			// The Changed event goes to OnHomePageRequested, which casts its args to
			// HomePageEventArgs; its delegate is cached the same way.
			this.launcherClient.Changed += MainWindow.Handlers.homePageRequestedHandler ?? (MainWindow.Handlers.homePageRequestedHandler = new global::System.EventHandler(MainWindow.Handlers.Instance.OnHomePageRequested));
		}

		/// <summary>
		/// Tests the error against a chain of table strings and acts on the first match; most
		/// matches show a message and queue an exit. Callers treat false as not handled and then do
		/// their own reporting. Only the branch that hides the progress dialog returns early; every
		/// other match and no match reach the final return and yield the same value.
		/// </summary>
		private bool HandleKnownError(string error)
		{
			// Each test passes the error and one table string to jd.aye, and the first that
			// returns true picks the branch.
			if (global::jd.aye(error, global::Launcher.ResourceTable.yw(1344)))
			{
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(1385));
				MainWindow.ExitApplication();
			}
			else if (global::jd.aye(error, global::Launcher.ResourceTable.yw(1454)))
			{
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(1485));
				MainWindow.ExitApplication();
			}
			else if (global::jd.aye(error, global::Launcher.ResourceTable.yw(1554)))
			{
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(1589));
				MainWindow.ExitApplication();
			}
			else if (global::jd.aye(error, global::Launcher.ResourceTable.yw(1658)))
			{
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(1695));
				MainWindow.ExitApplication();
			}
			else if (global::jd.aye(error, global::Launcher.ResourceTable.yw(1764)))
			{
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(1805));
				MainWindow.ExitApplication();
			}
			else if (global::jd.aye(error, global::Launcher.ResourceTable.yw(1874)))
			{
				// This branch queues no exit: it passes HideProgress on as an Action and returns
				// its own table flag.
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(1919));
				global::kc.bac(this, null, global::jn.ayz);
				global::gz.aue(global::tw.btl(global::tt.bte()), new global::System.Action(this.HideProgress));
				return global::Launcher.StringTable.yk(636) != 0;
			}
			else if (global::jd.aye(error, global::Launcher.ResourceTable.yw(1998)))
			{
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(2041));
				// Any exception from this call is swallowed so the exit below is still queued; the
				// branch for 2225 does the same with the same table string.
				try
				{
					global::hz.awb(global::eg.aou(global::Launcher.HttpUploader.aav(), global::Launcher.ResourceTable.yw(2090)));
				}
				catch (global::System.Exception)
				{
				}
				MainWindow.ExitApplication();
			}
			else if (global::jd.aye(error, global::Launcher.ResourceTable.yw(2115)))
			{
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(2156));
				MainWindow.ExitApplication();
			}
			else if (global::jd.aye(error, global::Launcher.ResourceTable.yw(2225)))
			{
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(2268));
				try
				{
					global::hz.awb(global::eg.aou(global::Launcher.HttpUploader.aav(), global::Launcher.ResourceTable.yw(2090)));
				}
				catch (global::System.Exception)
				{
				}
				MainWindow.ExitApplication();
			}
			// Reached when nothing matched and after every branch that queued an exit.
			return global::Launcher.StringTable.yk(640) != 0;
		}

		/// <summary>
		/// Posts Handlers.Exit to the dispatcher rather than shutting down at once, so the caller
		/// and any code after it finish first; the delegate is built once and kept in
		/// Handlers.exitAction.
		/// </summary>
		private static void ExitApplication()
		{
			global::System.Action exit = MainWindow.Handlers.exitAction ?? (MainWindow.Handlers.exitAction = new global::System.Action(MainWindow.Handlers.Instance.Exit));
			global::System.Windows.Application.Current.Dispatcher.BeginInvoke(exit);
		}

		/// <summary>
		/// Hands ApplyRegistrationState on as an Action together with this window; OnInfoLogged
		/// calls this on every info log.
		/// </summary>
		private void RefreshRegistrationState()
		{
			global::gz.aue(global::tw.btk(this), new global::System.Action(this.ApplyRegistrationState));
		}

		/// <summary>
		/// Starts the same table string as the first header branch of HelpMenuItemClick.
		/// </summary>
		private void OpenLinkClick(object sender, global::System.Windows.RoutedEventArgs e)
		{
			global::System.Diagnostics.Process.Start(global::Launcher.ResourceTable.yw(3397));
		}

		/// <summary>
		/// Connect attaches this as a RoutedEventHandler; that works because a delegate may target
		/// a method whose parameter type is less derived.
		/// </summary>
		private void QuitMenuItemClick(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Application.Current.Shutdown();
		}

		/// <summary>
		/// The sender must be a MenuItem or the cast throws; a header that matches none of the five
		/// table strings does nothing.
		/// </summary>
		private void HelpMenuItemClick(object sender, global::System.Windows.RoutedEventArgs e)
		{
			// The sender is written to the debug output before it is cast to MenuItem.
			global::System.Diagnostics.Debug.WriteLine(sender);
			string header = ((global::System.Windows.Controls.MenuItem)sender).Header as string;
			if (header == global::Launcher.ResourceTable.yw(3563))
			{
				global::System.Diagnostics.Process.Start(global::Launcher.ResourceTable.yw(3397));
			}
			else if (header == global::Launcher.ResourceTable.yw(3580))
			{
				global::System.Diagnostics.Process.Start(global::Launcher.ResourceTable.yw(3618));
			}
			else if (header == global::Launcher.ResourceTable.yw(3589))
			{
				global::System.Diagnostics.Process.Start(global::Launcher.ResourceTable.yw(3663));
			}
			else if (header == global::Launcher.ResourceTable.yw(3600))
			{
				// The text is a table string, then LauncherClient.AppVersion, then another table
				// string.
				global::System.Windows.MessageBox.Show(global::Launcher.ResourceTable.yw(3867) + global::Launcher.LauncherClient.AppVersion + global::Launcher.ResourceTable.yw(3894));
			}
			else if (header == global::Launcher.ResourceTable.yw(3611))
			{
				// Reuses the menu's register handler; RegisterItemClick ignores both of its
				// arguments.
				this.RegisterItemClick(null, global::System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Makes a new window on each call and keeps it in registerWindow, which the four button
		/// handlers below read; it takes plain EventArgs so both Connect and HelpMenuItemClick can
		/// call it.
		/// </summary>
		internal void RegisterItemClick(object sender, global::System.EventArgs e)
		{
			this.registerWindow = new global::Launcher.RegisterWindow();
			global::Launcher.InstanceHolder12.ajz(this.registerWindow.machineCodeBox, global::Launcher.HttpUploader.aas());
			global::ne.bgd(this.registerWindow.registerButton, new global::System.Windows.RoutedEventHandler(this.OnRegisterClick));
			global::ne.bgd(this.registerWindow.cancelButton, new global::System.Windows.RoutedEventHandler(this.OnRegisterCancelClick));
			global::ne.bgd(this.registerWindow.copyMachineCodeButton, new global::System.Windows.RoutedEventHandler(this.OnCopyMachineCode));
			global::ne.bgd(this.registerWindow.buyButton, new global::System.Windows.RoutedEventHandler(this.OnBuyClick));
			global::fa.aqh(this.registerWindow);
		}

		/// <summary>
		/// Goes on only when the prompt's result, cast to int, equals the table number; the target
		/// is the same table string the third help header opens.
		/// </summary>
		private void OnBuyClick(object sender, global::System.Windows.RoutedEventArgs e)
		{
			if ((int)global::Launcher.InstanceHolder01.ajc(global::Launcher.ResourceTable.yw(3977), global::Launcher.ResourceTable.yw(4072), (global::System.Windows.MessageBoxButton)global::Launcher.StringTable.yk(712)) == global::Launcher.StringTable.yk(716))
			{
				global::eo.apk(global::Launcher.ResourceTable.yw(3663));
			}
		}

		/// <summary>
		/// Uses the same HttpUploader.aas value that fills the machine-code box, then ends as
		/// OnRegisterCancelClick does.
		/// </summary>
		private void OnCopyMachineCode(object sender, global::System.Windows.RoutedEventArgs e)
		{
			global::mr.bfe(global::Launcher.HttpUploader.aas());
			global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(4081));
			global::gk.asz(this.registerWindow);
		}

		private void OnRegisterCancelClick(object sender, global::System.Windows.RoutedEventArgs e)
		{
			global::gk.asz(this.registerWindow);
		}

		/// <summary>
		/// When qk.bmn gives 0 for the client, ZL runs only if the confirm prompt returns the
		/// expected table number; for any other value ZL runs at once. ApplyRegistrationState
		/// splits on the same test.
		/// </summary>
		private void OnRegisterClick(object sender, global::System.Windows.RoutedEventArgs e)
		{
			if ((int)global::qk.bmn(this.launcherClient) == 0)
			{
				if ((int)global::Launcher.InstanceHolder01.ajc(global::Launcher.ResourceTable.yw(4098), global::Launcher.ResourceTable.yw(4137), (global::System.Windows.MessageBoxButton)global::Launcher.StringTable.yk(720)) == global::Launcher.StringTable.yk(724))
				{
					this.ZL();
				}
			}
			else
			{
				this.ZL();
			}
		}

		/// <summary>
		/// Lets the user pick the page to pack; the bound text box passes it on to ProjHtmlPath.
		/// </summary>
		private void OpenHtmlClick(object sender, global::System.Windows.RoutedEventArgs e)
		{
			global::Microsoft.Win32.OpenFileDialog dialog = new global::Microsoft.Win32.OpenFileDialog();
			dialog.Filter = "HTML (*.html;*.htm)|*.html;*.htm";
			// ShowDialog returns bool?, so == true treats both false and null as a cancel that
			// leaves the box unchanged.
			if (dialog.ShowDialog(this) == true)
			{
				this.urlBox.Text = dialog.FileName;
			}
		}

		/// <summary>
		/// Lets the user pick the app's icon; serves the icon buttons and the image.
		/// </summary>
		private void ChangeIconClick(object sender, global::System.Windows.RoutedEventArgs e)
		{
			global::Microsoft.Win32.OpenFileDialog dialog = new global::Microsoft.Win32.OpenFileDialog();
			dialog.Filter = "PNG (*.png)|*.png";
			if (dialog.ShowDialog(this) == true)
			{
				// The image source is also set by hand, since assigning ImageUrl does not refresh
				// the bound form.
				this.ImageUrl = dialog.FileName;
				// A Uri built from a local path is a file URI, and the bitmap loads from that
				// file.
				this.iconImage.Source = new global::System.Windows.Media.Imaging.BitmapImage(new global::System.Uri(dialog.FileName));
			}
		}

		/// <summary>
		/// Lets the user pick the splash folder; the bound text box passes it on to SplashUrl.
		/// </summary>
		private void SplashPathClick(object sender, global::System.Windows.Input.MouseButtonEventArgs e)
		{
			// The WinForms dialog is disposed by the using block; any result other than OK leaves
			// the box unchanged.
			using (global::System.Windows.Forms.FolderBrowserDialog dialog = new global::System.Windows.Forms.FolderBrowserDialog())
			{
				if (dialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
				{
					this.splashPathBox.Text = dialog.SelectedPath;
				}
			}
		}

		/// <summary>
		/// Asks for the output folder, then hands the form's values to the engine.
		/// </summary>
		private void StartPackClick(object sender, global::System.Windows.RoutedEventArgs e)
		{
			using (global::System.Windows.Forms.FolderBrowserDialog dialog = new global::System.Windows.Forms.FolderBrowserDialog())
			{
				// Cancelling the folder picker returns before any settings are built or any job is
				// started.
				if (dialog.ShowDialog() != global::System.Windows.Forms.DialogResult.OK)
				{
					return;
				}
				// SaveFilePath is the only value not taken from one of the window's properties.
				global::Launcher.AppSettings settings = new global::Launcher.AppSettings();
				settings.Url = this.ProjHtmlPath;
				settings.Title = this.AppTitle;
				settings.ApkName = this.AppName;
				settings.ApkPackage = this.PackageName;
				settings.AppVersion = this.AppVersion;
				settings.IconPath = this.ImageUrl;
				settings.SaveFilePath = dialog.SelectedPath;
				settings.ShowTitle = this.ShowTitle;
				settings.Debug = this.EnableDebug;
				settings.KeepScreenOn = this.KeepScreenOn;
				settings.FullScreen = this.FullScreen;
				settings.Landscape = this.Landscape;
				settings.QuitTip = this.QuitTip;
				settings.ProgressBar = this.ProgressBar;
				settings.NaviBar = this.NaviBar;
				settings.DisableCache = this.DisableCache;
				// UseSplash is sent under the field name SplashWidonw.
				settings.SplashWidonw = this.UseSplash;
				settings.SplashPath = this.SplashUrl;
				// StartProgress only clears the dialog; PackStarted is what shows it.
				this.progressDialog.StartProgress();
				this.launcherClient.Pack(settings);
			}
		}

		/// <summary>
		/// Sends the typed licence key to the engine and closes the Register window.
		/// </summary>
		private void ZL()
		{
			this.launcherClient.Register(this.registerWindow.licenseKeyBox.Text);
			// registerWindow keeps pointing at this closed window until the next RegisterItemClick
			// replaces it.
			this.registerWindow.Close();
		}

		/// <summary>
		/// Closing the main window shuts the whole application down, which also closes an open
		/// progress or register window.
		/// </summary>
		protected override void OnClosed(global::System.EventArgs e)
		{
			base.OnClosed(e);
			global::System.Windows.Application.Current.Shutdown();
		}

		/// <summary>
		/// Returns at once when contentLoaded is already set; LoadComponent parses the XAML at the
		/// table URI and calls Connect for each connected element.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (this.contentLoaded)
			{
				return;
			}
			this.contentLoaded = global::Launcher.StringTable.yk(732) != 0;
			global::System.Uri resourceLocator = new global::System.Uri(global::Launcher.ResourceTable.yw(4198), (global::System.UriKind)global::Launcher.StringTable.yk(736));
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}

		/// <summary>
		/// Binds a handler by name on this instance while the XAML loads; a name with no matching
		/// method makes Delegate.CreateDelegate throw.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		internal global::System.Delegate CreateDelegate(global::System.Type delegateType, string handler)
		{
			return global::System.Delegate.CreateDelegate(delegateType, this, handler);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			// The connection id minus a StringTable offset picks the case, so with an offset k, id
			// k + 3 reaches case 3.
			switch (connectionId - global::Launcher.StringTable.yk(740))
			{
			case 0:
				this.contentPanel = (global::WebHost)target;
				return;
			// Cases 1 to 3 attach handlers to menu items without storing them; case 1 shares
			// OpenHtmlClick with the button in case 10.
			case 1:
				((global::System.Windows.Controls.MenuItem)target).Click += new global::System.Windows.RoutedEventHandler(this.OpenHtmlClick);
				return;
			case 2:
				((global::System.Windows.Controls.MenuItem)target).Click += new global::System.Windows.RoutedEventHandler(this.QuitMenuItemClick);
				return;
			case 3:
				((global::System.Windows.Controls.MenuItem)target).Click += new global::System.Windows.RoutedEventHandler(this.RegisterItemClick);
				return;
			// Cases 4 to 8 store one of the five help items each and attach the shared
			// HelpMenuItemClick.
			case 4:
				this.helpMenuItem = (global::System.Windows.Controls.MenuItem)target;
				this.helpMenuItem.Click += new global::System.Windows.RoutedEventHandler(this.HelpMenuItemClick);
				return;
			case 5:
				this.supportMenuItem = (global::System.Windows.Controls.MenuItem)target;
				this.supportMenuItem.Click += new global::System.Windows.RoutedEventHandler(this.HelpMenuItemClick);
				return;
			case 6:
				this.docsMenuItem = (global::System.Windows.Controls.MenuItem)target;
				this.docsMenuItem.Click += new global::System.Windows.RoutedEventHandler(this.HelpMenuItemClick);
				return;
			case 7:
				this.feedbackMenuItem = (global::System.Windows.Controls.MenuItem)target;
				this.feedbackMenuItem.Click += new global::System.Windows.RoutedEventHandler(this.HelpMenuItemClick);
				return;
			case 8:
				this.aboutMenuItem = (global::System.Windows.Controls.MenuItem)target;
				this.aboutMenuItem.Click += new global::System.Windows.RoutedEventHandler(this.HelpMenuItemClick);
				return;
			case 9:
				this.titleBox = (global::System.Windows.Controls.TextBox)target;
				return;
			case 10:
				this.openHtmlButton = (global::System.Windows.Controls.Button)target;
				this.openHtmlButton.Click += new global::System.Windows.RoutedEventHandler(this.OpenHtmlClick);
				return;
			case 11:
				this.nameBox = (global::System.Windows.Controls.TextBox)target;
				return;
			case 12:
				this.versionBox = (global::System.Windows.Controls.TextBox)target;
				return;
			case 13:
				this.pathBox = (global::System.Windows.Controls.TextBox)target;
				return;
			// Cases 14, 15 and 16 all lead to ChangeIconClick; this button is wired but not
			// stored.
			case 14:
				((global::System.Windows.Controls.Button)target).Click += new global::System.Windows.RoutedEventHandler(this.ChangeIconClick);
				return;
			case 15:
				this.iconImage = (global::System.Windows.Controls.Image)target;
				// ChangeIconClick takes RoutedEventArgs, which a MouseButtonEventHandler may
				// target because MouseButtonEventArgs derives from it.
				this.iconImage.MouseLeftButtonUp += new global::System.Windows.Input.MouseButtonEventHandler(this.ChangeIconClick);
				return;
			case 16:
				this.changeIconButton = (global::System.Windows.Controls.Button)target;
				this.changeIconButton.Click += new global::System.Windows.RoutedEventHandler(this.ChangeIconClick);
				return;
			case 17:
				this.urlBox = (global::System.Windows.Controls.TextBox)target;
				return;
			case 18:
				this.splashCheckBox = (global::System.Windows.Controls.CheckBox)target;
				return;
			case 19:
				this.splashPathBox = (global::System.Windows.Controls.TextBox)target;
				// The preview event fires before the text box handles the press, so the picker
				// opens on the first click.
				this.splashPathBox.PreviewMouseLeftButtonDown += new global::System.Windows.Input.MouseButtonEventHandler(this.SplashPathClick);
				return;
			case 20:
				this.autoStartCheckBox = (global::System.Windows.Controls.CheckBox)target;
				return;
			case 21:
				((global::System.Windows.Documents.Hyperlink)target).Click += new global::System.Windows.RoutedEventHandler(this.OpenLinkClick);
				return;
			case 22:
				this.packButton = (global::System.Windows.Controls.Button)target;
				this.packButton.Click += new global::System.Windows.RoutedEventHandler(this.StartPackClick);
				return;
			default:
				// Any id outside 0 to 22 after the offset only sets contentLoaded.
				this.contentLoaded = global::Launcher.StringTable.yk(744) != 0;
				return;
			}
		}

		/// <summary>
		/// The message text is ignored; any info log triggers a registration refresh.
		/// </summary>
		private void OnInfoLogged(string message)
		{
			this.RefreshRegistrationState();
		}

		private void OnErrorLogged(string error)
		{
			// An error HandleKnownError reports as unhandled is shown after a table prefix, and
			// then an exit is queued.
			if (!this.HandleKnownError(error))
			{
				global::Launcher.InstanceHolder28.alj(global::eg.aou(global::Launcher.ResourceTable.yw(4279), error));
				MainWindow.ExitApplication();
			}
		}

		/// <summary>
		/// Posts the dialog hide first, then casts to ErrorMessageEventArgs; for an unhandled error
		/// it stops the client, adds suffixes, records a trace and shows the text.
		/// </summary>
		private void OnErrorReported(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Application.Current.Dispatcher.BeginInvoke(new global::System.Action(this.HideProgressAfterError));
			string error = ((global::Launcher.ErrorMessageEventArgs)e).ErrorMessage;
			if (!this.HandleKnownError(error))
			{
				this.launcherClient.Stop();
				// The two checks are independent, so both suffixes can be added, in this order.
				if (error.Contains(global::Launcher.ResourceTable.yw(4355)))
				{
					error = error + global::Launcher.ResourceTable.yw(4426);
				}
				if (error.Contains(global::Launcher.ResourceTable.yw(4503)))
				{
					error = error + global::Launcher.ResourceTable.yw(4536);
				}
				// The final text, suffixes included, goes into both the trace properties and the
				// message box.
				global::System.Collections.Generic.Dictionary<string, string> properties = new global::System.Collections.Generic.Dictionary<string, string>();
				properties[global::Launcher.ResourceTable.yw(4672)] = error;
				this.telemetryClient.TrackTrace(global::Launcher.ResourceTable.yw(4687), (global::Microsoft.ApplicationInsights.DataContracts.SeverityLevel)global::Launcher.StringTable.yk(748), properties);
				global::System.Windows.MessageBox.Show(global::Launcher.ResourceTable.yw(4712) + error);
			}
		}

		/// <summary>
		/// This and the next two hide methods differ only in the table number that sets
		/// contentPanel's Visibility.
		/// </summary>
		private void HideProgressAfterError()
		{
			this.progressDialog.ResetProgress();
			this.contentPanel.Visibility = (global::System.Windows.Visibility)global::Launcher.StringTable.yk(752);
		}

		/// <summary>
		/// Posts the dialog hide first, then checks that the path the client reports exists before
		/// offering to act on it; a missing file gets a table message instead.
		/// </summary>
		private void OnApkReady(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Application.Current.Dispatcher.BeginInvoke(new global::System.Action(this.HideProgressAfterSuccess));
			if (global::System.IO.File.Exists(this.launcherClient.ApkPath))
			{
				if ((int)global::System.Windows.MessageBox.Show(global::Launcher.ResourceTable.yw(4723), global::Launcher.ResourceTable.yw(4750), (global::System.Windows.MessageBoxButton)global::Launcher.StringTable.yk(756)) == global::Launcher.StringTable.yk(760))
				{
					// Process.Start(fileName, arguments): both the program and the argument prefix
					// come from the table, with the package path appended.
					global::System.Diagnostics.Process.Start(global::Launcher.ResourceTable.yw(4759), global::Launcher.ResourceTable.yw(4784) + this.launcherClient.ApkPath);
				}
			}
			else
			{
				global::System.Windows.MessageBox.Show(global::Launcher.ResourceTable.yw(4801));
			}
		}

		private void HideProgressAfterSuccess()
		{
			this.progressDialog.ResetProgress();
			this.contentPanel.Visibility = (global::System.Windows.Visibility)global::Launcher.StringTable.yk(764);
		}

		private void HideProgressOnComplete()
		{
			this.progressDialog.ResetProgress();
			this.contentPanel.Visibility = (global::System.Windows.Visibility)global::Launcher.StringTable.yk(768);
		}

		/// <summary>
		/// Resets the dialog and leaves contentPanel alone; only the one HandleKnownError branch
		/// that does not exit uses it.
		/// </summary>
		private void HideProgress()
		{
			this.progressDialog.ResetProgress();
		}

		/// <summary>
		/// The state value 0 and any other value set opposite layouts. The suffix is added to the
		/// title the window had before the first run.
		/// </summary>
		private void ApplyRegistrationState()
		{
			// The ?? keeps the first value read, so repeated refreshes reuse it and suffixes do
			// not pile up.
			this.baseTitle = this.baseTitle ?? global::pq.bkx(this);
			// The same 0 test as OnRegisterClick picks the layout.
			if ((int)global::qk.bmn(this.launcherClient) == 0)
			{
				global::qe.blz(this, global::eg.aou(this.baseTitle, global::Launcher.ResourceTable.yw(4848)));
				global::qd.blx(this.nameBox, global::Launcher.StringTable.yk(772) != 0);
				global::qd.blx(this.pathBox, global::Launcher.StringTable.yk(776) != 0);
				global::qd.blx(this.iconImage, global::Launcher.StringTable.yk(780) != 0);
			}
			else
			{
				global::qe.blz(this, global::eg.aou(this.baseTitle, global::Launcher.ResourceTable.yw(4861)));
				global::pl.bkl(this.nameBox, global::Launcher.StringTable.yk(784) != 0);
				global::pl.bkl(this.pathBox, global::Launcher.StringTable.yk(788) != 0);
				// Handlers are cached in a static field, so the same delegate is detached and then
				// attached once.
				global::System.Windows.Input.MouseButtonEventHandler pathBoxClick = MainWindow.Handlers.splashClickHandler ?? (MainWindow.Handlers.splashClickHandler = new global::System.Windows.Input.MouseButtonEventHandler(MainWindow.Handlers.Instance.OnPathBoxClick));
				this.pathBox.PreviewMouseLeftButtonDown -= pathBoxClick;
				global::pk.bkj(this.pathBox, pathBoxClick);
				global::qd.blx(this.iconImage, global::Launcher.StringTable.yk(792) != 0);
			}
			global::dw.aoa(this.contentPanel, (global::System.Windows.Visibility)global::Launcher.StringTable.yk(796));
		}

		/// <summary>
		/// Holds handlers that need no window instance; one shared Instance and static delegate
		/// fields let each delegate be built once, so the -= in ApplyRegistrationState removes the
		/// same delegate that was added.
		/// </summary>
		[global::System.Serializable]
		internal sealed class Handlers
		{
			public Handlers()
			{
			}

			/// <summary>
			/// Reads two values from the args through ds.ans and fo.ari, builds the prompt from a
			/// table string and newVersion, and passes downloadUrl on only for the expected result;
			/// an exit is queued whatever the answer.
			/// </summary>
			internal void OnUpdateAvailable(object sender, global::System.EventArgs e)
			{
				global::Launcher.UpdateAvailableEventArgs args = (global::Launcher.UpdateAvailableEventArgs)e;
				string downloadUrl = global::ds.ans(args);
				string newVersion = global::fo.ari(args);
				if ((int)global::Launcher.InstanceHolder01.ajc(global::rg.bod(global::Launcher.ResourceTable.yw(8260), newVersion), global::Launcher.ResourceTable.yw(8303), (global::System.Windows.MessageBoxButton)global::Launcher.StringTable.yk(1452)) == global::Launcher.StringTable.yk(1456))
				{
					global::eo.apk(downloadUrl);
				}
				MainWindow.ExitApplication();
			}

			/// <summary>
			/// Starts the URL only when the prompt returns the expected table number and the URL is
			/// neither null nor empty; unlike OnUpdateAvailable it queues no exit.
			/// </summary>
			internal void OnHomePageRequested(object sender, global::System.EventArgs e)
			{
				global::Launcher.HomePageEventArgs args = (global::Launcher.HomePageEventArgs)e;
				string homePageUrl = args.HomePageUrl;
				if ((int)global::System.Windows.MessageBox.Show(args.Message, global::Launcher.ResourceTable.yw(8316), (global::System.Windows.MessageBoxButton)global::Launcher.StringTable.yk(1460)) == global::Launcher.StringTable.yk(1464) && !string.IsNullOrEmpty(homePageUrl))
				{
					global::System.Diagnostics.Process.Start(homePageUrl);
				}
			}

			internal void Exit()
			{
				global::System.Windows.Application.Current.Shutdown();
			}

			/// <summary>
			/// Attached to pathBox only in the nonzero branch of ApplyRegistrationState.
			/// </summary>
			internal void OnPathBoxClick(object sender, global::System.Windows.Input.MouseButtonEventArgs e)
			{
				global::Launcher.InstanceHolder28.alj(global::Launcher.ResourceTable.yw(8325));
			}

			/// <summary>
			/// These caches stay null until the first ?? assignment in MainWindow fills them; later
			/// calls reuse the stored delegate.
			/// </summary>
			public static global::System.EventHandler updateAvailableHandler;

			public static global::System.EventHandler homePageRequestedHandler;

			public static global::System.Action exitAction;

			public static global::System.Windows.Input.MouseButtonEventHandler splashClickHandler;

			/// <summary>
			/// The single target of every cached delegate above.
			/// </summary>
			public static readonly MainWindow.Handlers Instance = new MainWindow.Handlers();
		}
	}
}
