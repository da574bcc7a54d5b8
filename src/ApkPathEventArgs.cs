using System;

namespace Launcher
{
	/// <summary>
	/// Defines the <see cref="ApkPathEventArgs" />.
	/// </summary>
	public sealed class ApkPathEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Path of the built package. Its shape is not checked here.
		/// </summary>
		private string apkPath;

		/// <summary>
		/// Initializes a new instance of the <see cref="ApkPathEventArgs" /> class.
		/// </summary>
		/// <param name="apkPath">
		/// The apk path.
		/// </param>
		public ApkPathEventArgs(string apkPath)
		{
			// The value is stored as given, with no check for null or empty.
			this.ApkPath = apkPath;
		}

		/// <summary>
		/// Gets or sets the ApkPath.
		/// </summary>
		public string ApkPath
		{
			get
			{
				return this.apkPath;
			}
			set
			{
				this.apkPath = value;
			}
		}
	}
}
