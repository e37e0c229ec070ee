/*
 * Wraps a native geometry collection that groups map geometries and nested collections under
 * string keys, with visibility, a scale-level mask and a user tag for the whole group. Items are
 * added, looked up, removed and reordered by unwrapping MFXGeometry or MFXGeometryCollection
 * arguments to their native objects. Native results are then translated back: error codes become
 * MFXGeometryCollectionErrorCode and z-order requests become the native ZOrder enum. Every call
 * checks for a live native collection first, so a disposed wrapper gives defaults and failures
 * instead of throwing.
 */
using System;
using LibMapFanSdk.Common;
using LibMapFanSdk.Map;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    public class MFXGeometryCollection : Java.Lang.Object
    {
        /// <summary>
        /// Created by the public constructor or supplied by the internal one. Other collections
        /// read it directly when this wrapper is added to, removed from or reordered within a
        /// parent collection.
        /// </summary>
        JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection NativeGeometryCollection;

        public ulong ScaleLevelMask
        {
            get
            {
                if (NativeGeometryCollection == null)
                {
                    return 0;
                }
                // The native mask is an int, reinterpreted as ulong here. A mask with the top bit
                // set therefore reads back sign-extended into the upper 32 bits.
                return (ulong)NativeGeometryCollection.ScaleLevelMask;
            }
            set
            {
                if (NativeGeometryCollection != null)
                {
                    // Only the low 32 bits of the ulong reach the native mask. Higher bits are
                    // dropped by the int cast.
                    NativeGeometryCollection.ScaleLevelMask = (int)value;
                }
            }
        }

        public object Tag
        {
            get
            {
                if (NativeGeometryCollection != null)
                {
                    // The setter always stores the value wrapped in MFXJavaObject, so a tag set
                    // through this wrapper is unwrapped back to the caller's original object here.
                    var jObj = NativeGeometryCollection.Tag as MFXJavaObject;
                    if(jObj != null)
                    {
                        return jObj.originalObject;
                    }
                    // A tag that is not an MFXJavaObject was not set through this property, so it
                    // is returned as the native object itself.
                    return NativeGeometryCollection.Tag;
                }
                return null;
            }
            set
            {
                if (NativeGeometryCollection != null)
                {
                    // Any .NET value, null included, is wrapped so that it can be stored in the
                    // native tag slot.
                    NativeGeometryCollection.Tag = new MFXJavaObject(value);
                }
            }
        }

        public bool Visible
        {
            get
            {
                if (NativeGeometryCollection == null)
                {
                    return false;
                }
                return NativeGeometryCollection.Visible;
            }
            set
            {
                if (NativeGeometryCollection != null)
                {
                    NativeGeometryCollection.Visible = value;
                }
            }
        }

        /// <summary>
        /// Creates a fresh, empty native collection owned by this wrapper.
        /// </summary>
        public MFXGeometryCollection()
        {
            this.NativeGeometryCollection = new JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection();
        }

        /// <summary>
        /// Wraps a native collection that already exists, for example one returned by the native
        /// side.
        /// </summary>
        internal MFXGeometryCollection(JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection native)
        {
            this.NativeGeometryCollection = native;
        }

        /// <summary>
        /// Accepts only an MFXGeometry or an MFXGeometryCollection. Duplicate keys and other
        /// native-side failures come back through ConvertErrorCodeFromNative, for example as
        /// SameKeySpecified.
        /// </summary>
        public MFXGeometryCollectionErrorCode AddObject(object addObject, string key)
        {
            if (NativeGeometryCollection != null)
            {
                // Geometry is tried first. If the argument is neither type, including null,
                // control falls through to InvalidObject.
                var geometryObj = addObject as MFXGeometry;
                if (geometryObj != null)
                {
                    var ret = NativeGeometryCollection.AddObject(geometryObj.NativeGeometry, key);
                    return ConvertErrorCodeFromNative(ret);
                }
                var collectionObj = addObject as MFXGeometryCollection;
                if (collectionObj != null)
                {
                    var ret = NativeGeometryCollection.AddObject(collectionObj.NativeGeometryCollection, key);
                    return ConvertErrorCodeFromNative(ret);
                }
            }
            // Also returned when this collection has been disposed, so a caller cannot tell that
            // case apart from a wrong argument type.
            return MFXGeometryCollectionErrorCode.InvalidObject;
        }

        public object ObjectAtKey(string key)
        {
            // The key is checked with IsObject first, so a missing key returns null without
            // calling GetObject.
            if(NativeGeometryCollection != null && NativeGeometryCollection.IsObject(key))
            {
                var native = NativeGeometryCollection.GetObject(key);
                // MFXGeometryUtility converts the native object back into a wrapper type. Callers
                // receive it as an object and must test its type.
                return MFXGeometryUtility.ConvertGeometryFromNative(native);
            }
            return null;
        }

        public bool IsObject(string key)
        {
            if (NativeGeometryCollection == null)
            {
                return false;
            }
            return NativeGeometryCollection.IsObject(key);
        }

        public bool RemoveObject(object removeObject)
        {
            if (NativeGeometryCollection != null)
            {
                // Any exception from the type tests or the native remove is swallowed, and the
                // method reports false.
                try
                {
                    var geometryObj = removeObject as MFXGeometry;
                    if (geometryObj != null)
                    {
                        // The native remove result is returned as is. An argument that matches
                        // neither wrapper type falls through to false.
                        return NativeGeometryCollection.Remove(geometryObj.NativeGeometry);
                    }
                    var collectionObj = removeObject as MFXGeometryCollection;
                    if (collectionObj != null)
                    {
                        return NativeGeometryCollection.Remove(collectionObj.NativeGeometryCollection);
                    }
                }
                catch (Exception)
                {
                }
            }
            return false;
        }

        public bool RemoveObjectAtKey(string key)
        {
            try
            {
                // A missing key returns false without calling the native remove, and any exception
                // is also turned into false.
                if (NativeGeometryCollection != null && NativeGeometryCollection.IsObject(key))
                {
                    return NativeGeometryCollection.Remove(key);
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        public bool RemoveAllObjects()
        {
            if (NativeGeometryCollection != null)
            {
                // The result is the native RemoveAll result. A disposed wrapper returns false.
                return NativeGeometryCollection.RemoveAll();
            }
            return false;
        }

        /// <summary>
        /// Unwraps the target in the same order as AddObject and translates zOrder. Unsupported
        /// argument types and a disposed collection return false.
        /// </summary>
        public bool ZOrder(object targetObject, MFXGeometryCollectionZOrder zOrder)
        {
            if (NativeGeometryCollection != null)
            {
                var geometryObj = targetObject as MFXGeometry;
                if (geometryObj != null)
                {
                    return NativeGeometryCollection.InvokeZOrder(geometryObj.NativeGeometry, ConvertZOrderToNative(zOrder));
                }
                var collectionObj = targetObject as MFXGeometryCollection;
                if (collectionObj != null)
                {
                    return NativeGeometryCollection.InvokeZOrder(collectionObj.NativeGeometryCollection, ConvertZOrderToNative(zOrder));
                }
            }
            return false;
        }

        public bool ZOrderAtKey(string key, MFXGeometryCollectionZOrder zOrder)
        {
            // Unknown keys are rejected here before the native call, so the native z-order is
            // never invoked for them.
            if(NativeGeometryCollection == null || !NativeGeometryCollection.IsObject(key))
            {
                return false;
            }
            return NativeGeometryCollection.InvokeZOrder(key, ConvertZOrderToNative(zOrder));
        }

        /// <summary>
        /// Each native code is compared in turn and mapped to the value of the same name. Any
        /// native code not listed, for example one added later, becomes Unknown.
        /// </summary>
        MFXGeometryCollectionErrorCode ConvertErrorCodeFromNative(JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.GeometryCollectionErrorCode errorCode)
        {
            if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.GeometryCollectionErrorCode.CodeSuccess)
            {
                return MFXGeometryCollectionErrorCode.Success;
            }
            if(errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.GeometryCollectionErrorCode.CodeInvalidObject)
            {
                return MFXGeometryCollectionErrorCode.InvalidObject;
            }
            if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.GeometryCollectionErrorCode.CodeGeometryPointerNull)
            {
                return MFXGeometryCollectionErrorCode.GeometryPointerNull;
            }
            if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.GeometryCollectionErrorCode.CodeKeyPointerNull)
            {
                return MFXGeometryCollectionErrorCode.KeyPointerNull;
            }
            if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.GeometryCollectionErrorCode.CodeSameKeySpecified)
            {
                return MFXGeometryCollectionErrorCode.SameKeySpecified;
            }
            if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.GeometryCollectionErrorCode.CodeNativeError)
            {
                return MFXGeometryCollectionErrorCode.NativeError;
            }
            if (errorCode == JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.GeometryCollectionErrorCode.CodeCollectionItHasNotBeenAddObject)
            {
                return MFXGeometryCollectionErrorCode.CollectionItHasNotBeenAddObject;
            }
            return MFXGeometryCollectionErrorCode.Unknown;
        }

        JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.ZOrder ConvertZOrderToNative(MFXGeometryCollectionZOrder zOrder)
        {
            switch (zOrder)
            {
                case MFXGeometryCollectionZOrder.BringToFront:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.ZOrder.BringToFront;
                case MFXGeometryCollectionZOrder.SendToBack:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.ZOrder.SendToBack;
                case MFXGeometryCollectionZOrder.BringForward:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.ZOrder.BringForward;
                case MFXGeometryCollectionZOrder.SendBackward:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.ZOrder.SendBackward;
            }
            // Reached only for an enum value outside the four cases, which is then treated as
            // BringToFront.
            return JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection.ZOrder.BringToFront;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the native collection only on an explicit dispose, then nulls the field so
            // later calls return defaults.
            if (disposing && NativeGeometryCollection != null)
            {
                NativeGeometryCollection.Dispose();
                NativeGeometryCollection = null;
            }
            base.Dispose(disposing);
        }
    }
}
