// Stand-in for Xamarin.InAppBilling.InAppBillingErrorType (Xamarin.InAppBilling component): the kinds of error
// the billing service connection reports. The stand-in store never reports one, and the parts name no member.
namespace Xamarin.InAppBilling
{
	public enum InAppBillingErrorType
	{
	}
}
