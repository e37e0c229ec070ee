// Helper of the Android stand-in (no Android type): the app's compiled resources as this machine has them. The app
// is the assembly marked [assembly: ResourceDesigner(..., IsApplication = true)]; its Resource class gives the ids,
// and the files it ships as embedded resources (AndroidManifest.xml, Resources/values/*.xml) give the manifest and
// the values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
	internal static class AppResources
	{
		static readonly object gate = new object();
		static Assembly app;
		static Dictionary<int, string> stringNames;
		static Dictionary<string, string> strings;
		static XElement manifest;

		// The app's assembly, once it is loaded.
		static Assembly App {
			get {
				if (app == null)
					app = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => Designer(a) != null);
				return app;
			}
		}

		static ResourceDesignerAttribute Designer(Assembly assembly)
		{
			try {
				return assembly.GetCustomAttributes<ResourceDesignerAttribute>().FirstOrDefault(d => d.IsApplication);
			} catch (Exception) {
				return null;
			}
		}

		// The value of the string resource with that id, null when the app has none.
		public static string GetString(int id)
		{
			lock (gate) {
				if (!Load())
					return null;
				string name, value;
				if (stringNames.TryGetValue(id, out name) && strings.TryGetValue(name, out value))
					return value;
				return null;
			}
		}

		// The android:versionName of the app's manifest.
		public static string VersionName {
			get {
				lock (gate) {
					if (!Load() || manifest == null)
						return null;
					XNamespace android = "http://schemas.android.com/apk/res/android";
					return (string)manifest.Attribute(android + "versionName");
				}
			}
		}

		static bool Load()
		{
			if (strings != null)
				return true;
			Assembly assembly = App;
			if (assembly == null)
				return false;
			stringNames = new Dictionary<int, string>();
			Type resource = assembly.GetType(Designer(assembly).FullName);
			Type stringClass = resource == null ? null : resource.GetNestedType("String");
			if (stringClass != null)
				foreach (FieldInfo field in stringClass.GetFields(BindingFlags.Public | BindingFlags.Static))
					if (field.FieldType == typeof(int))
						stringNames[(int)field.GetValue(null)] = field.Name;
			strings = new Dictionary<string, string>();
			foreach (string name in assembly.GetManifestResourceNames()) {
				if (name == "AndroidManifest.xml") {
					manifest = Read(assembly, name).Root;
				} else if (name.StartsWith("Resources/values/", StringComparison.Ordinal) && name.EndsWith(".xml", StringComparison.Ordinal)) {
					foreach (XElement s in Read(assembly, name).Root.Elements("string"))
						strings[(string)s.Attribute("name")] = Unescape(s.Value);
				}
			}
			return true;
		}

		static XDocument Read(Assembly assembly, string name)
		{
			using (Stream stream = assembly.GetManifestResourceStream(name))
				return XDocument.Load(stream);
		}

		// Android's escapes in string values: \' \" \n \t \\.
		static string Unescape(string value)
		{
			if (value.IndexOf('\\') < 0)
				return value;
			var sb = new System.Text.StringBuilder(value.Length);
			for (int i = 0; i < value.Length; i++) {
				char c = value[i];
				if (c == '\\' && i + 1 < value.Length) {
					char n = value[++i];
					sb.Append(n == 'n' ? '\n' : n == 't' ? '\t' : n);
				} else {
					sb.Append(c);
				}
			}
			return sb.ToString();
		}
	}
}
