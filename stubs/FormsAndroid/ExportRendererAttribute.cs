// Stand-in for Xamarin.Forms.ExportRendererAttribute of Xamarin.Forms.Platform.Android: registers a platform handler for a
// Xamarin.Forms type (Forms.Init hands these to Xamarin.Forms' Registrar).
using System;

namespace Xamarin.Forms
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute(Type handler, Type target)
			: base(handler, target)
		{
		}

		public ExportRendererAttribute(Type handler, Type target, Type[] supportedVisuals)
			: base(handler, target, supportedVisuals)
		{
		}
	}
}
