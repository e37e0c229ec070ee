/*
 * Event argument types: one carries the guide event type, guide info and voice list, and the other
 * carries a voice list. Every property stays at its default until it is set.
 */
using System;
using System.Collections.Generic;
using LibLanvaRexSdk;
namespace LibMapFanSdk
{
	public class MFXGuideEventArgs : EventArgs
	{
		public MFXGuideEvent GuideEventType { get; set; }
		public RouteGuide.MFXGuideInfo GuideInfo { get; set; }
		public List<MFXGuideVoiceType> GuideVoiceList { get; set; }

		public MFXGuideEventArgs()
		{}
	}

	public class MFXRequireOrbisVoiceArgs : EventArgs
	{

		public List<MFXOrbisVoiceType> OrbisVoiceList { get; set; }

		public MFXRequireOrbisVoiceArgs()
		{}
	}
}
