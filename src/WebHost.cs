/// <summary>
/// The panel that holds the main window's form.
/// </summary>
public sealed class WebHost : global::System.Windows.Controls.Grid
{
}
