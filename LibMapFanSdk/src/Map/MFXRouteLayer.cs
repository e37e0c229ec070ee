/*
 * Wraps a native route collection as a map layer of route lines keyed by string. AddRoute passes a
 * route search result to the native collection and wraps the returned native object in an
 * MFXRouteLine. Visibility, the scale-level mask, key checks, removal and z-ordering are forwarded
 * to the native collection. Z-order requests are translated from MFXRouteLayerZOrder to the native
 * enum. Each method returns null or false when the native collection is absent.
 */
using System;
using LibMapFanSdk.Map;
using LibMapFanSdk.RouteSearch;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    public class MFXRouteLayer : Java.Lang.Object
    {
        /// <summary>
        /// Supplied only by the internal constructor and nulled by Dispose.
        /// </summary>
        JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection NativeObject;

        public ulong ScaleLevelMask
        {
            get
            {
                if (NativeObject == null)
                {
                    return 0;
                }
                // The int mask is reinterpreted as ulong on read. On write, only the low 32 bits
                // survive the int cast.
                return (ulong)NativeObject.ScaleLevelMask;
            }
            set
            {
                if (NativeObject != null)
                {
                    NativeObject.ScaleLevelMask = (int)value;
                }
            }
        }

        public bool Visible
        {
            get
            {
                if (NativeObject == null)
                {
                    return false;
                }
                return NativeObject.Visible;
            }
            set
            {
                if (NativeObject != null)
                {
                    NativeObject.Visible = value;
                }
            }
        }

        internal MFXRouteLayer(JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection nativeObject)
        {
            NativeObject = nativeObject;
        }

        /// <summary>
        /// A disposed layer returns null. Otherwise the native object returned for the added route
        /// is wrapped in a new MFXRouteLine, which then holds its own reference to it.
        /// </summary>
        public MFXRouteLine AddRoute(MFXRouteResult routeResult, string key)
        {
            if(NativeObject != null)
            {
                return new MFXRouteLine(NativeObject.AddRouteObject(routeResult.Instance, key));
            }
            return null;
        }

        public MFXRouteLine RouteAtKey(string key)
        {
            if (NativeObject == null)
            {
                return null;
            }
            return null;
        }

        public bool IsRouteAtKey(string key)
        {
            if (NativeObject == null)
            {
                return false;
            }
            // Reports whether the native collection holds anything under key.
            return NativeObject.IsObject(key);
        }

        public bool RemoveRoute(MFXRouteLine routeLine)
        {
            return false;
        }

        public bool RemoveRouteAtKey(string key)
        {
            if (NativeObject == null)
            {
                return false;
            }
            // Unlike MFXGeometryCollection, there is no IsObject pre-check here, so the native
            // remove decides what a missing key returns.
            return NativeObject.Remove(key);
        }

        public bool RemoveAllRoutes()
        {
            if (NativeObject == null)
            {
                return false;
            }
            // Returns the native RemoveAll result.
            return NativeObject.RemoveAll();
        }

        public bool ZOrder(MFXRouteLine routeLine, MFXRouteLayerZOrder zOrder)
        {
            if (NativeObject == null)
            {
                return false;
            }
            // Reorders using the native object held by routeLine. routeLine itself is not checked
            // for null here.
            return NativeObject.InvokeZOrder(routeLine.NativeObject, ConvertZOrderToNative(zOrder));
        }

        public bool ZOrderAtKey(string key, MFXRouteLayerZOrder zOrder)
        {
            if (NativeObject == null)
            {
                return false;
            }
            // The key is passed straight to the native z-order call without checking that it
            // exists.
            return NativeObject.InvokeZOrder(key, ConvertZOrderToNative(zOrder));
        }

        /// <summary>
        /// Translates each of the four layer z-order values by name. Any other value falls back to
        /// BringForward.
        /// </summary>
        JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection.ZOrder ConvertZOrderToNative(MFXRouteLayerZOrder zOrder)
        {
            switch (zOrder)
            {
                case MFXRouteLayerZOrder.BringForward:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection.ZOrder.BringForward;
                case MFXRouteLayerZOrder.BringToFront:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection.ZOrder.BringToFront;
                case MFXRouteLayerZOrder.SendBackward:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection.ZOrder.SendBackward;
                case MFXRouteLayerZOrder.SendToBack:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection.ZOrder.SendToBack;
            }
            return JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection.ZOrder.BringForward;
        }


        protected override void Dispose(bool disposing)
        {
            // Releases the native collection only on an explicit dispose, then nulls it so later
            // calls return defaults.
            if (disposing && NativeObject != null)
            {
                NativeObject.Dispose();
                NativeObject = null;
            }
            base.Dispose(disposing);
        }
    }
}
