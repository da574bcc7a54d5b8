namespace Launcher
{
	/// <summary>
	/// Reads the embedded tables.
	/// </summary>
	internal static class StaticState
	{
		/// <summary>
		/// Returns the table's bytes as stored; the table stays encoded and no key is applied.
		/// </summary>
		internal static byte[] zn(long key, global::System.IO.Stream stream)
		{
			if (stream == null)
			{
				return new byte[0];
			}
			using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
			{
				stream.CopyTo(memory);
				return memory.ToArray();
			}
		}
	}
}
