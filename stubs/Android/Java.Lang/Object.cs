// Stand-in for Java.Lang.Object (Xamarin.Android): the managed wrapper of a Java object. There is no Java VM here,
// so a wrapper's Handle stays IntPtr.Zero and GetObject of a zero handle gives null, as on Android; a handle that
// JNIEnv hands out (an SDK singleton) gets one managed wrapper, made through the type's (IntPtr, JniHandleOwnership)
// constructor.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object()
		{
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return typeof(Object); }
		}

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		static readonly System.Collections.Generic.Dictionary<IntPtr, object> peers = new System.Collections.Generic.Dictionary<IntPtr, object>();

		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject(handle, transfer, typeof(T)) as T;
		}

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject(handle, transfer, typeof(T)) as T;
		}

		public static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero || type == null || type.IsAbstract)
			{
				return null;
			}
			lock (peers)
			{
				object peer;
				if (!peers.TryGetValue(handle, out peer))
				{
					peer = Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
						null, new object[] { handle, transfer }, null);
					peers[handle] = peer;
				}
				return peer;
			}
		}

		public virtual bool Equals(Java.Lang.Object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public override string ToString()
		{
			return base.ToString();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			handle = IntPtr.Zero;
		}

		public static implicit operator Java.Lang.Object(bool value) { return new Java.Lang.Boolean(value); }
		public static implicit operator Java.Lang.Object(int value) { return new Java.Lang.Integer(value); }
		public static implicit operator Java.Lang.Object(long value) { return new Java.Lang.Long(value); }
		public static implicit operator Java.Lang.Object(float value) { return new Java.Lang.Float(value); }
		public static implicit operator Java.Lang.Object(double value) { return new Java.Lang.Double(value); }
		public static implicit operator Java.Lang.Object(string value) { return value == null ? null : new Java.Lang.String(value); }

		public static explicit operator bool(Java.Lang.Object value) { return ((Java.Lang.Boolean)value).BooleanValue(); }
		public static explicit operator int(Java.Lang.Object value) { return ((Java.Lang.Integer)value).IntValue(); }
		public static explicit operator long(Java.Lang.Object value) { return ((Java.Lang.Long)value).LongValue(); }
		public static explicit operator float(Java.Lang.Object value) { return ((Java.Lang.Float)value).FloatValue(); }
		public static explicit operator double(Java.Lang.Object value) { return ((Java.Lang.Double)value).DoubleValue(); }
		public static explicit operator string(Java.Lang.Object value) { return value == null ? null : value.ToString(); }
	}
}
