// Stand-in for Android.App.Activity (Xamarin.Android): an activity. There is no screen: the host (or a test) calls
// the lifecycle methods itself; the base methods do nothing but keep the intent and the finished state.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextWrapper
	{
		public Activity()
		{
		}

		protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual Intent Intent { get; set; }

		public Application Application {
			get { return (Application)Android.App.Application.Context; }
		}

		public virtual bool IsFinishing { get; private set; }

		public virtual bool IsDestroyed { get; private set; }

		public virtual Android.Media.Stream VolumeControlStream { get; set; }

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart()
		{
		}

		protected virtual void OnRestart()
		{
		}

		protected virtual void OnResume()
		{
		}

		protected virtual void OnPause()
		{
		}

		protected virtual void OnStop()
		{
		}

		protected virtual void OnDestroy()
		{
			IsDestroyed = true;
		}

		protected virtual void OnNewIntent(Intent intent)
		{
		}

		protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
		}

		protected virtual void OnSaveInstanceState(Bundle outState)
		{
		}

		public virtual void OnBackPressed()
		{
			Finish();
		}

		public virtual void Finish()
		{
			IsFinishing = true;
		}

		public virtual void SetResult([GeneratedEnum] Result resultCode)
		{
		}

		public virtual void SetResult([GeneratedEnum] Result resultCode, Intent data)
		{
		}

		public virtual void StartActivityForResult(Intent intent, int requestCode)
		{
		}

		public void RunOnUiThread(Action action)
		{
			action();
		}
	}
}
