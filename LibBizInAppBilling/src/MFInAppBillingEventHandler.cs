/*
 * Declares the handler signatures the billing code uses. Ticket payment success, subscription
 * payment success, restore success and general errors each take a typed argument object, and the
 * notification handler takes plain EventArgs.
 */
using System;

namespace LibBizInAppBilling
{
	public delegate void MFTicketPaymentSucceededHandler(object sender, MFTicketPaymentSucceededEventArgs args);
	public delegate void MFSubscriptioPaymentSucceededHandler(object sender, MFSubscriptioPaymentSucceededEventArgs args);
	public delegate void MFRestoreSucceededEventHandler(object sender, MFRestoreSucceededEventArgs args);
	public delegate void MFGeneralErrorEventHandler(object sender, MFGeneralErrorEventArgs args);
	public delegate void MFNortifyEventHandler(object sender, EventArgs args);
}
