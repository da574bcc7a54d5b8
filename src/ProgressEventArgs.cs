using System;

namespace Launcher
{
	/// <summary>
	/// Defines the <see cref="ProgressEventArgs" />
	/// </summary>
	public sealed class ProgressEventArgs : global::System.EventArgs
	{
		private string message;

		/// <summary>
		/// Null means no percentage was reported. Receivers must check HasValue before reading the
		/// value.
		/// </summary>
		private int? percentage;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgressEventArgs" /> class.
		/// </summary>
		/// <param name="message">
		/// The message
		/// </param>
		/// <param name="percentage">
		/// The percentage
		/// </param>
		public ProgressEventArgs(string message, int? percentage)
		{
			// Both arguments are stored as given, null included.
			this.Message = message;
			this.Percentage = percentage;
		}

		/// <summary>
		/// Gets or sets the Message.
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

		/// <summary>
		/// Gets or sets the Percentage.
		/// </summary>
		public int? Percentage
		{
			// Returns null when the sender gave no percentage, so the progress bar keeps its
			// previous value.
			get
			{
				return this.percentage;
			}
			set
			{
				this.percentage = value;
			}
		}
	}
}
