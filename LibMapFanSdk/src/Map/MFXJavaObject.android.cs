/*
 * Wraps any managed object in a Java.Lang.Object and keeps the original reference in
 * originalObject.
 */
namespace LibMapFanSdk.Map
{
    using System;

    internal class MFXJavaObject : Java.Lang.Object
    {
        internal readonly object originalObject;

        internal MFXJavaObject(object instance)
        {
            originalObject = instance;
        }
    }
}
