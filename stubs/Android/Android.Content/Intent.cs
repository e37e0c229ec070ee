// Stand-in for Android.Content.Intent (Xamarin.Android): an intent with its action, data, flags and extras.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string ExtraText = "android.intent.extra.TEXT";

		Bundle extras;

		public Intent()
		{
		}

		public Intent(string action)
		{
			Action = action;
		}

		public Intent(string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		/// <summary>
		/// This stub ignores both arguments; Android makes the intent name that class as its
		/// component.
		/// </summary>
		public Intent(Context packageContext, Type type)
		{
		}

		protected Intent(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual string Action { get; set; }
		public virtual Android.Net.Uri Data { get; set; }
		public virtual string Type { get; set; }
		public virtual ActivityFlags Flags { get; set; }

		public virtual Intent SetAction(string action) { Action = action; return this; }
		public virtual Intent SetType(string type) { Type = type; return this; }
		public virtual Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
		public virtual Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
		/// <summary>
		/// The category is dropped here; Android adds it to the intent's categories.
		/// </summary>
		public virtual Intent AddCategory(string category) { return this; }

		public virtual Intent PutExtra(string name, string value) { Put(name, value); return this; }

		public virtual string GetStringExtra(string name) { return extras == null ? null : extras.GetString(name); }

		void Put(string name, object value)
		{
			if (extras == null)
				extras = new Bundle();
			extras.Put(name, value);
		}
	}
}
