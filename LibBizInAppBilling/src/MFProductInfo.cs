/*
 * Describes one purchasable product: its id, price text, title and kind.
 */
using System;

namespace LibBizInAppBilling
{
	public class MFProductInfo
	{
		public string ProductId { get; internal set; }
		public string Title { get; set;}
		public string Price { get; internal set;}
		public MFProductType Type {get; internal set;}
	}
}
