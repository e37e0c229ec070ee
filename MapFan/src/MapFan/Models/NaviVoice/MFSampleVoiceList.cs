/*
 * Defines its own string list type, adding no members to List<string>.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace MapFan.Models.NaviVoice
{
	public class MFSampleVoiceList:List<string>
	{
		public MFSampleVoiceList()
		{
		}
	}
}
