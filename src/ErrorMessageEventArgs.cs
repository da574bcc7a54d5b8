using System;

namespace Launcher
{
	/// <summary>
	/// Defines the <see cref="ErrorMessageEventArgs" />.
	/// </summary>
	public sealed class ErrorMessageEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the raw error text that MainWindow compares against its list of known errors.
		/// </summary>
		private string errorMessage;

		/// <summary>
		/// Initializes a new instance of the <see cref="ErrorMessageEventArgs" /> class.
		/// </summary>
		/// <param name="errorMessage">
		/// The error message.
		/// </param>
		public ErrorMessageEventArgs(string errorMessage)
		{
			// The argument is stored as given. A null message reaches the handlers unchanged.
			this.ErrorMessage = errorMessage;
		}

		/// <summary>
		/// Gets or sets the Message.
		/// </summary>
		public string ErrorMessage
		{
			get
			{
				return this.errorMessage;
			}
			set
			{
				this.errorMessage = value;
			}
		}
	}
}
