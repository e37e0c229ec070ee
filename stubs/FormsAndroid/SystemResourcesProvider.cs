// Part of the stand-in for Xamarin.Forms.Platform.Android (no public type of its own): the ISystemResourcesProvider
// that Forms.Init registers in DependencyService. The system styles are plain styles of their target types.
using System;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal sealed class SystemResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources()
		{
			var dictionary = new ResourceDictionary();
			dictionary[Device.Styles.TitleStyleKey] = new Style(typeof(Label));
			dictionary[Device.Styles.SubtitleStyleKey] = new Style(typeof(Label));
			dictionary[Device.Styles.BodyStyleKey] = new Style(typeof(Label));
			dictionary[Device.Styles.CaptionStyleKey] = new Style(typeof(Label));
			dictionary[Device.Styles.ListItemTextStyleKey] = new Style(typeof(Label));
			dictionary[Device.Styles.ListItemDetailTextStyleKey] = new Style(typeof(Label));
			return dictionary;
		}
	}
}
