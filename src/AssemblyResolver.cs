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
			global::System.AppDomain.CurrentDomain.AssemblyResolve += new global::System.ResolveEventHandler(AssemblyResolver.ResolveAssembly);
			global::System.AppDomain.CurrentDomain.ResourceResolve += new global::System.ResolveEventHandler(AssemblyResolver.ResolveResource);
			// The name derived from the executing assembly decides which assembly gets stored
			// here.
			AssemblyResolver.loadedAssembly = global::System.Reflection.Assembly.Load(global::System.Reflection.Assembly.GetExecutingAssembly().FullName);
		}

		/// <summary>
		/// Returns the stored assembly when it is the one asked for, else null.
		/// </summary>
		private static global::System.Reflection.Assembly ResolveAssembly(object sender, global::System.ResolveEventArgs args)
		{
			if (AssemblyResolver.loadedAssembly != null && args.Name == AssemblyResolver.loadedAssembly.FullName)
			{
				return AssemblyResolver.loadedAssembly;
			}
			return null;
		}

		/// <summary>
		/// Returns the stored assembly for a resource lookup, as ResolveAssembly does for an
		/// assembly lookup.
		/// </summary>
		private static global::System.Reflection.Assembly ResolveResource(object sender, global::System.ResolveEventArgs args)
		{
			return AssemblyResolver.ResolveAssembly(sender, args);
		}
	}
}
