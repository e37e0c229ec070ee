// Stand-in for Xamarin.Forms.Platform.Android.ViewRenderer<TView, TNativeView> and ViewRenderer: a renderer with a
// native control. The control is the one the renderer sets with SetNativeControl; nothing is drawn.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View
	{
		protected ViewRenderer(Context context)
			: base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		protected ViewRenderer()
			: base(Forms.Context)
		{
		}

		public TNativeView Control { get; private set; }

		protected void SetNativeControl(TNativeView control)
		{
			Control = control;
		}
	}

	public class ViewRenderer : ViewRenderer<View, global::Android.Views.View>
	{
		public ViewRenderer(Context context)
			: base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		public ViewRenderer()
		{
		}
	}
}
