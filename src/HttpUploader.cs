namespace Launcher
{
	/// <summary>
	/// The machine code, the program's folder and the check on that folder's path.
	/// </summary>
	internal static class HttpUploader
	{
		/// <summary>
		/// Gets the machine code: a stable hex digest of this machine's name and user.
		/// </summary>
		internal static string aas()
		{
			using (global::System.Security.Cryptography.SHA256 sha = global::System.Security.Cryptography.SHA256.Create())
			{
				byte[] hash = sha.ComputeHash(global::System.Text.Encoding.UTF8.GetBytes(global::System.Environment.MachineName + "\\" + global::System.Environment.UserName));
				return global::System.BitConverter.ToString(hash, 0, 8).Replace("-", "");
			}
		}

		/// <summary>
		/// Gets the program's folder, with its trailing separator.
		/// </summary>
		internal static string aav()
		{
			string folder = global::System.AppDomain.CurrentDomain.BaseDirectory;
			return folder.EndsWith(global::System.IO.Path.DirectorySeparatorChar.ToString()) ? folder : folder + global::System.IO.Path.DirectorySeparatorChar;
		}

		/// <summary>
		/// Tells whether a folder's path holds a space or a non-ASCII character, which the Java tools cannot take.
		/// </summary>
		internal static bool HasUnsupportedCharacters(string folder)
		{
			foreach (char character in folder)
			{
				if (character == ' ' || character > 127)
				{
					return true;
				}
			}
			return false;
		}
	}
}
