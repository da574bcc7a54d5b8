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
	}
}
