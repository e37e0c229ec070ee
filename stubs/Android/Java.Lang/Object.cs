// Stand-in for Java.Lang.Object (Xamarin.Android): the managed wrapper of a Java object. A wrapper keeps the object on
// the Java side that its handle stands for alive (a JNI global reference; see Android.Runtime.JNIEnv), and one handle
// has one wrapper while that is alive, made by GetObject through the type's (IntPtr, JniHandleOwnership) constructor;
// GetObject of a zero handle gives null, as on Android. A C# object passed to Java (a listener implemented in C#) gets
// a handle standing for itself, and GetObject of that handle gives it back.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;
		object javaObject;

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
			javaObject = JNIEnv.GetJavaObject(value);
			if (value != IntPtr.Zero)
			{
				lock (peers)
				{
					if (peers.Count >= sweepAt)
					{
						foreach (var gone in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(peers, pair => !pair.Value.IsAlive)))
						{
							peers.Remove(gone.Key);
						}
						sweepAt = System.Math.Max(4096, 2 * peers.Count);
					}
					peers[value] = new WeakReference(this);
				}
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.DeleteLocalRef(value);
			}
		}

		/// <summary>
		/// The handle, made on first use for a C# object passed to Java.
		/// </summary>
		internal IntPtr ToJniHandle()
		{
			lock (peers)
			{
				if (handle == IntPtr.Zero)
				{
					SetHandle(JNIEnv.NewPeerHandle(this), JniHandleOwnership.DoNotTransfer);
				}
				return handle;
			}
		}

		// The wrapper of each handle while it lives; those of wrappers gone are dropped now and then.
		static readonly System.Collections.Generic.Dictionary<IntPtr, WeakReference> peers = new System.Collections.Generic.Dictionary<IntPtr, WeakReference>();
		static int sweepAt = 4096;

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
			if (handle == IntPtr.Zero || type == null)
			{
				return null;
			}
			// A C# object passed to Java stands for itself.
			var self = JNIEnv.GetJavaObject(handle) as IJavaObject;
			object peer = self;
			lock (peers)
			{
				WeakReference reference;
				if (self == null && peers.TryGetValue(handle, out reference))
				{
					peer = reference.Target;
				}
				if (!type.IsInstanceOfType(peer))
				{
					peer = self != null || type.IsAbstract ? null : Activator.CreateInstance(type,
						System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
						null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
				}
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.DeleteLocalRef(handle);
			}
			return peer;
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
			javaObject = null;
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
