/*
 * Holds the spoken lines for the start of navigation as a string list; it adds nothing beyond the
 * inherited List behaviour.
 */
using System.Collections.Generic;

namespace LanvaRex.Models.NaviVoice {
	/// <summary>
	/// ナビガーション開始時の音声リスト 
	/// </summary>
	public class MFStartGuideVoiceList : List<string> {
		public MFStartGuideVoiceList () {
		}
	}
}
