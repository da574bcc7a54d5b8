using System;

namespace Launcher
{
	internal sealed partial class AssemblyResolver
	{
		/// <summary>
		/// Assigned once by the static constructor and never reassigned afterwards.
		/// </summary>
		private static readonly global::System.Reflection.Assembly loadedAssembly;

		public AssemblyResolver()
		{
		}

		static AssemblyResolver()
		{
			// Both resolve handlers are attached before any lookup below, so loads triggered by
			// the following lines can already reach them.
			global::ii.awr(global::rj.boj(), new global::System.ResolveEventHandler(AssemblyResolver.xv));
			global::ki.baq(global::rj.boj(), new global::System.ResolveEventHandler(AssemblyResolver.xt));
			global::System.Reflection.Assembly executingAssembly = global::du.anw();
			string text = AssemblyResolver.xu(executingAssembly);
			// The name derived from the executing assembly decides which assembly gets stored
			// here.
			AssemblyResolver.loadedAssembly = global::jj.ays(text);
		}

		/// <summary>
		/// Gets the assembly's full name.
		/// </summary>
		private static string xu(global::System.Reflection.Assembly assembly)
		{
			return assembly.FullName;
		}

		/// <summary>
		/// Returns the stored assembly when it is the one asked for, else null.
		/// </summary>
		private static global::System.Reflection.Assembly xv(object sender, global::System.ResolveEventArgs args)
		{
			if (AssemblyResolver.loadedAssembly != null && args.Name == AssemblyResolver.loadedAssembly.FullName)
			{
				return AssemblyResolver.loadedAssembly;
			}
			return null;
		}

		/// <summary>
		/// Returns the stored assembly for a resource lookup, as xv does for an assembly lookup.
		/// </summary>
		private static global::System.Reflection.Assembly xt(object sender, global::System.ResolveEventArgs args)
		{
			return AssemblyResolver.xv(sender, args);
		}
	}
}
