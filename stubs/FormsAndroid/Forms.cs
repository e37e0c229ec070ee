// Stand-in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android: starts Xamarin.Forms for the app's activity.
// Init installs the platform services (Device.PlatformServices, Device.Info, an ISystemResourcesProvider) and
// registers the renderers and [assembly: Dependency] classes of the app's assemblies, so that real Xamarin.Forms
// pages, bindings, MessagingCenter and DependencyService.Get<T>() run here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static Context Context { get; private set; }

		public static bool IsInitialized { get; private set; }

		public static void SetTitleBarVisibility(AndroidTitleBarVisibility visibility)
		{
		}

		public static void Init(Context activity, Bundle bundle)
		{
			Init(activity, bundle, Assembly.GetCallingAssembly());
		}

		public static void Init(Context activity, Bundle bundle, Assembly resourceAssembly)
		{
			Context = activity;
			if (IsInitialized)
				return;

			Device.PlatformServices = new PlatformServices();
			Device.Info = new AndroidDeviceInfo();
			Device.SetIdiom(TargetIdiom.Phone);
			DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResourcesProvider());

			// The app's assemblies and those they reference are loaded, so that the registration below sees every
			// [assembly: ExportRenderer] and [assembly: Dependency] of the program.
			var roots = new List<Assembly> { resourceAssembly };
			if (activity != null)
				roots.Add(activity.GetType().Assembly);
			if (Assembly.GetEntryAssembly() != null)
				roots.Add(Assembly.GetEntryAssembly());
			LoadReferences(roots);
			Registrar.ExtraAssemblies = roots.Where(a => a != null).Distinct().ToArray();
			Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute), typeof(ExportCellAttribute), typeof(ExportImageSourceHandlerAttribute) });

			IsInitialized = true;
		}

		static void LoadReferences(IEnumerable<Assembly> roots)
		{
			var seen = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
			var pending = new Stack<Assembly>(roots.Where(a => a != null));
			while (pending.Count > 0) {
				foreach (AssemblyName name in pending.Pop().GetReferencedAssemblies()) {
					if (IsFramework(name.Name) || !seen.Add(name.Name))
						continue;
					try {
						pending.Push(Assembly.Load(name));
					} catch (Exception) {
					}
				}
			}
		}

		static bool IsFramework(string name)
		{
			return name == "mscorlib" || name == "netstandard" || name.StartsWith("System", StringComparison.Ordinal) || name.StartsWith("Microsoft", StringComparison.Ordinal) || name.StartsWith("Xamarin.Forms", StringComparison.Ordinal);
		}
	}
}
