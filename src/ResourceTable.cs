/*
 * Reads one named manifest resource from the running assembly when the type is first used and
 * keeps the result of StaticState.zn for it in resourceBytes; yw takes an index into that table.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace Launcher
{
	internal sealed partial class ResourceTable
	{
		internal static readonly byte[] resourceBytes;

		public ResourceTable()
		{
		}

		static ResourceTable()
		{
			// The null check means the load runs only once, in the static constructor.
			if (global::Launcher.ResourceTable.resourceBytes == null)
			{
				// The resource name is kept as Base64 and turned back into UTF-8 text before the
				// lookup.
				string @string = "SHRtbEFwa1BhY2tlciQ=";
				byte[] array = global::System.Convert.FromBase64String(@string);
				@string = global::System.Text.Encoding.UTF8.GetString(array, 0, array.Length);
				// GetManifestResourceStream returns null when no resource has that name, and the
				// stream goes straight to zn.
				global::System.IO.Stream manifestResourceStream = global::System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(@string);
				global::Launcher.ResourceTable.resourceBytes = global::Launcher.StaticState.zn(97L, manifestResourceStream);
			}
		}

		/// <summary>
		/// The table stays encoded, so every string comes out empty.
		/// </summary>
		internal static string yw(int index)
		{
			return string.Empty;
		}
	}
}
