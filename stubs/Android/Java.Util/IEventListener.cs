// Stand-in for Java.Util.IEventListener (Xamarin.Android): java.util.EventListener.
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/EventListener", "", "Java.Util.IEventListenerInvoker")]
	public interface IEventListener : IJavaObject
	{
	}
}
