// Stand-in for Android.App.Activity (Xamarin.Android): an activity. There is no screen: the host (or a test) calls
// the lifecycle methods itself, on its main thread; the base methods do nothing but keep the intent and the finished state.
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

		public virtual bool IsFinishing { get; private set; }

		public virtual FragmentManager FragmentManager { get; } = new FragmentManager();

		public virtual Android.Media.Stream VolumeControlStream { get; set; }

		public virtual Android.Views.Window Window { get; } = new Android.Views.Window();

		// What the Android host does to run the activity (ActivityThread calls these on a device): the host program
		// and tests call them in the order Android would.
		public void PerformCreate(Bundle savedInstanceState)
		{
			OnCreate(savedInstanceState);
		}

		public void PerformStart()
		{
			OnStart();
		}

		public void PerformResume()
		{
			OnResume();
		}

		public void PerformPause()
		{
			OnPause();
		}

		public void PerformNewIntent(Intent intent)
		{
			OnNewIntent(intent);
		}

		protected virtual void OnApplyThemeResource(Android.Content.Res.Resources.Theme theme, int resid, bool first)
		{
		}

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart()
		{
		}

		protected virtual void OnResume()
		{
		}

		protected virtual void OnPause()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		protected virtual void OnNewIntent(Intent intent)
		{
		}

		protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
		}

		public virtual void Finish()
		{
			IsFinishing = true;
		}

		public void RunOnUiThread(Action action)
		{
			if (Looper.MyLooper() == Looper.MainLooper)
				action();
			else
				new Handler(Looper.MainLooper).Post(action);
		}
	}
}
