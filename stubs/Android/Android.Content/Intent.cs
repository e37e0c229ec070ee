// Stand-in for Android.Content.Intent (Xamarin.Android): an intent with its action, data, flags and extras.
using System;
using System.Collections.Generic;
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
		public const string ActionDial = "android.intent.action.DIAL";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";

		readonly List<string> categories = new List<string>();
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

		public Intent(Context packageContext, Type type)
		{
			Component = new ComponentName(packageContext, type);
		}

		public Intent(Intent o)
		{
			if (o == null)
				return;
			Action = o.Action;
			Data = o.Data;
			Type = o.Type;
			Flags = o.Flags;
			Component = o.Component;
			categories.AddRange(o.categories);
			if (o.extras != null)
				extras = new Bundle(o.extras);
		}

		protected Intent(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual string Action { get; set; }
		public virtual Android.Net.Uri Data { get; set; }
		public virtual string DataString { get { return Data == null ? null : Data.ToString(); } }
		public virtual string Type { get; set; }
		public virtual ActivityFlags Flags { get; set; }
		public virtual ComponentName Component { get; set; }
		public virtual ICollection<string> Categories { get { return categories.Count == 0 ? null : categories; } }

		public virtual Bundle Extras {
			get { return extras == null ? null : new Bundle(extras); }
		}

		public virtual Intent SetAction(string action) { Action = action; return this; }
		public virtual Intent SetData(Android.Net.Uri data) { Data = data; return this; }
		public virtual Intent SetType(string type) { Type = type; return this; }
		public virtual Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
		public virtual Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
		public virtual Intent AddCategory(string category) { categories.Add(category); return this; }
		public virtual Intent SetClass(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); return this; }

		public virtual bool HasExtra(string name) { return extras != null && extras.ContainsKey(name); }
		public virtual Intent PutExtra(string name, string value) { Put(name, value); return this; }
		public virtual Intent PutExtra(string name, bool value) { Put(name, value); return this; }
		public virtual Intent PutExtra(string name, int value) { Put(name, value); return this; }
		public virtual Intent PutExtra(string name, long value) { Put(name, value); return this; }
		public virtual Intent PutExtra(string name, double value) { Put(name, value); return this; }
		public virtual Intent PutExtra(string name, Bundle value) { Put(name, value); return this; }
		public virtual Intent PutExtras(Bundle values) { if (values != null) { if (extras == null) extras = new Bundle(); extras.PutAll(values); } return this; }
		public virtual Intent RemoveExtra(string name) { if (extras != null) extras.Remove(name); return this; }

		public virtual string GetStringExtra(string name) { return extras == null ? null : extras.GetString(name); }
		public virtual bool GetBooleanExtra(string name, bool defaultValue) { return extras == null ? defaultValue : extras.GetBoolean(name, defaultValue); }
		public virtual int GetIntExtra(string name, int defaultValue) { return extras == null ? defaultValue : extras.GetInt(name, defaultValue); }
		public virtual long GetLongExtra(string name, long defaultValue) { return extras == null ? defaultValue : extras.GetLong(name, defaultValue); }
		public virtual double GetDoubleExtra(string name, double defaultValue) { return extras == null ? defaultValue : extras.GetDouble(name, defaultValue); }
		public virtual Bundle GetBundleExtra(string name) { return extras == null ? null : extras.GetBundle(name); }

		void Put(string name, object value)
		{
			if (extras == null)
				extras = new Bundle();
			extras.Put(name, value);
		}

		public static Intent CreateChooser(Intent target, string title)
		{
			return new Intent(target);
		}
	}
}
