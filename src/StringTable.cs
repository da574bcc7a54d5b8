using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;

namespace Launcher
{
	internal sealed partial class StringTable
	{
		/// <summary>
		/// Filled once by the static constructor from an embedded resource stream.
		/// </summary>
		internal static readonly byte[] resourceBytes;

		internal readonly int seed;

		public StringTable()
		{
		}

		static StringTable()
		{
			// Only loads when the table is still empty, so the resource is read at most once per
			// type.
			if (global::Launcher.StringTable.resourceBytes == null)
			{
				string @string = "SHRtbEFwa1BhY2tlciU=";
				byte[] array = global::System.Convert.FromBase64String(@string);
				@string = global::System.Text.Encoding.UTF8.GetString(array, 0, array.Length);
				// Returns null when no resource has this name, and that null is passed on to the
				// reader.
				global::System.IO.Stream manifestResourceStream = global::System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(@string);
				// The same key is used by ResourceTable, so both tables are read the same way.
				global::Launcher.StringTable.resourceBytes = global::Launcher.StaticState.zn(97L, manifestResourceStream);
			}
		}

		/// <summary>
		/// The table stays encoded, so every number comes out 0.
		/// </summary>
		internal static int yk(int index)
		{
			return 0;
		}

		/// <summary>
		/// The table stays encoded, so every number comes out 0.0.
		/// </summary>
		internal static double yn(int index)
		{
			return 0.0;
		}
	}
}
