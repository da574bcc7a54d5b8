using System;

namespace Launcher
{
	/// <summary>
	/// Defines the <see cref="HomePageEventArgs" />.
	/// </summary>
	public sealed class HomePageEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// A null or empty value makes OnHomePageRequested skip opening any link.
		/// </summary>
		private string homePageUrl;

		/// <summary>
		/// Shown as the prompt body. The value is not checked for null before display.
		/// </summary>
		private string message;

		/// <summary>
		/// Initializes a new instance of the <see cref="HomePageEventArgs" /> class.
		/// </summary>
		/// <param name="homePageUrl">
		/// The homePageUrl.
		/// </param>
		/// <param name="message">
		/// The message.
		/// </param>
		public HomePageEventArgs(string homePageUrl, string message)
		{
			// Stored as given. The empty check happens later, when the link is about to be opened.
			this.HomePageUrl = homePageUrl;
			this.Message = message;
		}

		/// <summary>
		/// Gets or sets the HomePageUrl.
		/// </summary>
		public string HomePageUrl
		{
			get
			{
				return this.homePageUrl;
			}
			set
			{
				this.homePageUrl = value;
			}
		}

		/// <summary>
		/// Gets or sets the Message property.
		/// </summary>
		public string Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
			}
		}
	}
}
