// Part of the stand-in for Xamarin.Forms.Platform.Android (no public type of its own): the Device.Info that
// Forms.Init installs. There is no screen: its sizes are zero and the scale is 1.
using System;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal sealed class AndroidDeviceInfo : DeviceInfo
	{
		public override Size PixelScreenSize {
			get { return Size.Zero; }
		}

		public override Size ScaledScreenSize {
			get { return Size.Zero; }
		}

		public override double ScalingFactor {
			get { return 1; }
		}
	}
}
