// Stand-in for Xamarin.Forms.Platform.Android.VisualElementRenderer<TElement>: the base of the renderers. It follows
// its element (SetElement, OnElementChanged, OnElementPropertyChanged) but draws nothing.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
	public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IRegisterable where TElement : VisualElement
	{
		protected VisualElementRenderer(Context context)
			: base(context)
		{
		}

		public TElement Element { get; private set; }

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		public void SetElement(TElement element)
		{
			TElement oldElement = Element;
			if (oldElement != null)
				oldElement.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
		}

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
		{
			var handler = ElementChanged;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element != null)
				Element.PropertyChanged -= OnElementPropertyChanged;
			base.Dispose(disposing);
		}
	}
}
