using System;

namespace LibBizInAppBilling
{
	/// <summary>
	/// 商品の種類です。
	/// </summary>
	public enum MFProductType
	{
		/// <summary>
		/// チケット（期間付き・非更新）
		/// </summary>
		Ticket,
		/// <summary>
		/// サブスクリプション（自動更新）
		/// </summary>
		Subscription
	}
}
