// Stand-in for Xamarin.Forms.Platform.Android.ElementChangedEventArgs<TElement>: a renderer's element changed.
using System;

namespace Xamarin.Forms.Platform.Android
{
	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs(TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; private set; }

		public TElement NewElement { get; private set; }
	}
}
