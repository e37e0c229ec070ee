// Stand-in for Java.IO.ISerializable (Xamarin.Android): java.io.Serializable.
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject
	{
	}
}
