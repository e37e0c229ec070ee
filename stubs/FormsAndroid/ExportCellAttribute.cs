// Stand-in for Xamarin.Forms.ExportCellAttribute of Xamarin.Forms.Platform.Android: registers a platform handler for a
// Xamarin.Forms type (Forms.Init hands these to Xamarin.Forms' Registrar).
using System;

namespace Xamarin.Forms
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportCellAttribute : HandlerAttribute
	{
		public ExportCellAttribute(Type handler, Type target)
			: base(handler, target)
		{
		}
	}
}
