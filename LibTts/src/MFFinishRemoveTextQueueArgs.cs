/*
 * Tells FinishRemoveTextQueue handlers whether queue clearing was forced.
 */
using System;

namespace LibTts
{
	public class MFFinishRemoveTextQueueArgs : EventArgs
	{
		public Boolean IsRemovedQueueForced = false;
	}
}
