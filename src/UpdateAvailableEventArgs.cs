using System;

namespace Launcher
{
	/// <summary>
	/// Defines the <see cref="UpdateAvailableEventArgs" />.
	/// </summary>
	public sealed class UpdateAvailableEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Passed straight to the link opener when the user accepts the update prompt.
		/// </summary>
		private string downloadUrl;

		/// <summary>
		/// Put into the update prompt text. It is not compared with the running version in this
		/// class.
		/// </summary>
		private string newVersion;

		/// <summary>
		/// Initializes a new instance of the <see cref="UpdateAvailableEventArgs" /> class.
		/// </summary>
		/// <param name="newVersion">
		/// The newVersion.
		/// </param>
		/// <param name="downloadUrl">
		/// The downloadUrl.
		/// </param>
		public UpdateAvailableEventArgs(string newVersion, string downloadUrl)
		{
			// The constructor takes the version first, in the opposite order to the field
			// declarations. Callers must keep that order.
			this.NewVersion = newVersion;
			this.DownloadUrl = downloadUrl;
		}

		/// <summary>
		/// Gets or sets the DownloadUrl.
		/// </summary>
		public string DownloadUrl
		{
			get
			{
				return this.downloadUrl;
			}
			set
			{
				this.downloadUrl = value;
			}
		}

		/// <summary>
		/// Gets or sets the NewVersion.
		/// </summary>
		public string NewVersion
		{
			get
			{
				return this.newVersion;
			}
			set
			{
				this.newVersion = value;
			}
		}
	}
}
