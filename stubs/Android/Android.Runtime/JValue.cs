// Stand-in for Android.Runtime.JValue (Xamarin.Android): one JNI call argument.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout(LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset(0)] internal bool z;
		[FieldOffset(0)] internal sbyte b;
		[FieldOffset(0)] internal char c;
		[FieldOffset(0)] internal short s;
		[FieldOffset(0)] internal int i;
		[FieldOffset(0)] internal long j;
		[FieldOffset(0)] internal float f;
		[FieldOffset(0)] internal double d;
		[FieldOffset(0)] internal IntPtr l;

		public JValue(bool value) { this = new JValue(); z = value; }
		public JValue(sbyte value) { this = new JValue(); b = value; }
		public JValue(char value) { this = new JValue(); c = value; }
		public JValue(short value) { this = new JValue(); s = value; }
		public JValue(int value) { this = new JValue(); i = value; }
		public JValue(long value) { this = new JValue(); j = value; }
		public JValue(float value) { this = new JValue(); f = value; }
		public JValue(double value) { this = new JValue(); d = value; }
		public JValue(IntPtr value) { this = new JValue(); l = value; }
		public JValue(IJavaObject value) { this = new JValue(); l = JNIEnv.ToLocalJniHandle(value); }
	}
}
