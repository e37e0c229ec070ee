// Stand-in for Android.Views.LayoutInflater (Xamarin.Android): makes views from layout resources. The app's layout
// resources aren't here, so an inflated layout is an empty view group.
using System;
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
			return new InflatedLayout(context);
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
