// Stand-in for Android.Views.LayoutInflater (Xamarin.Android): makes views from layout resources. A layout id is
// named by the field of a loaded assembly's Resource.Layout class that holds it; that assembly carries the layout
// XML as the embedded resource "layout/NAME.xml" (018 ships map_fragment.xml so). Each <fragment> element creates
// its class (android:name, the Java name a loaded type's [Register] gives) and adds it to the Context's (an
// Activity's) FragmentManager under its android:id (the field of that assembly's Resource.Id). Nothing is drawn:
// the inflated layout, or one that isn't here, is an empty view group.
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object
	{
		readonly Context context;

		internal LayoutInflater(Context context)
		{
			this.context = context;
		}

		public static LayoutInflater From(Context context)
		{
			return new LayoutInflater(context);
		}

		public virtual View Inflate(int resource, ViewGroup root)
		{
			return Inflate(resource, root, root != null);
		}

		public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			foreach (var layouts in LoadedTypes().Where(t => t.Name == "Layout" && t.DeclaringType != null && t.DeclaringType.Name == "Resource")) {
				var field = layouts.GetFields(BindingFlags.Public | BindingFlags.Static)
					.FirstOrDefault(f => f.FieldType == typeof(int) && (int)f.GetValue(null) == resource);
				var xml = field == null ? null : layouts.Assembly.GetManifestResourceStream("layout/" + field.Name + ".xml");
				if (xml == null)
					continue;
				XDocument layout;
				using (xml)
					layout = XDocument.Load(xml);
				XNamespace android = "http://schemas.android.com/apk/res/android";
				var ids = layouts.DeclaringType.GetNestedType("Id");
				foreach (var element in layout.Descendants("fragment")) {
					var javaName = ((string)element.Attribute(android + "name") ?? (string)element.Attribute("class")).Replace('.', '/');
					var type = LoadedTypes().First(t => t.GetCustomAttributes(typeof(RegisterAttribute), false)
						.Cast<RegisterAttribute>().Any(a => a.Name == javaName));
					var idName = ((string)element.Attribute(android + "id")).Split('/').Last();
					var id = (int)ids.GetField(idName, BindingFlags.Public | BindingFlags.Static).GetValue(null);
					((Android.App.Activity)context).FragmentManager.AddInflated(id, (Android.App.Fragment)Activator.CreateInstance(type));
				}
				break;
			}
			return new InflatedLayout(context);
		}

		static System.Collections.Generic.IEnumerable<Type> LoadedTypes()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) {
				Type[] types;
				try {
					types = assembly.GetTypes();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where(t => t != null).ToArray();
				}
				foreach (var type in types)
					yield return type;
			}
		}

		sealed class InflatedLayout : ViewGroup
		{
			public InflatedLayout(Context context)
				: base(context)
			{
			}
		}
	}
}
