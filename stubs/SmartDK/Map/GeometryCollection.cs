// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.GeometryCollection (the map SDK's Java class, not bound by
// 001): geometries and nested collections under string keys, in drawing order. Nothing is drawn; the collection
// keeps its members.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	/// <summary>
	/// Delegates all storage to KeyedMembers: AddObject reports a null item before a null key, then
	/// a key already in use, and InvokeZOrder passes each ZOrder's position (0 to 3) as
	/// KeyedMembers' z-order number, so the enum's order matters.
	/// </summary>
	[Register("jp/garbevia/mapfan/smartdk/android/map/GeometryCollection", DoNotGenerateAcw = true)]
	public class GeometryCollection : Java.Lang.Object
	{
		public enum ZOrder
		{
			BringToFront,
			SendToBack,
			BringForward,
			SendBackward,
		}

		public enum GeometryCollectionErrorCode
		{
			CodeSuccess,
			CodeInvalidObject,
			CodeGeometryPointerNull,
			CodeKeyPointerNull,
			CodeSameKeySpecified,
			CodeNativeError,
			CodeCollectionItHasNotBeenAddObject,
		}

		readonly KeyedMembers members = new KeyedMembers();

		public GeometryCollection()
		{
		}

		protected GeometryCollection(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual Java.Lang.Object Tag { get; set; }
		public virtual bool Visible { get; set; } = true;
		public virtual int ScaleLevelMask { get; set; }

		public virtual GeometryCollectionErrorCode AddObject(Geometry geometry, string key)
		{
			return Add(geometry, key);
		}

		public virtual GeometryCollectionErrorCode AddObject(GeometryCollection collection, string key)
		{
			return Add(collection, key);
		}

		GeometryCollectionErrorCode Add(Java.Lang.Object item, string key)
		{
			if (item == null)
				return GeometryCollectionErrorCode.CodeGeometryPointerNull;
			if (key == null)
				return GeometryCollectionErrorCode.CodeKeyPointerNull;
			if (!members.Add(key, item))
				return GeometryCollectionErrorCode.CodeSameKeySpecified;
			return GeometryCollectionErrorCode.CodeSuccess;
		}

		public virtual bool IsObject(string key)
		{
			return members.Contains(key);
		}

		public virtual Java.Lang.Object GetObject(string key)
		{
			return members.Get(key);
		}

		public virtual bool Remove(Geometry geometry)
		{
			return members.Remove(geometry);
		}

		public virtual bool Remove(GeometryCollection collection)
		{
			return members.Remove(collection);
		}

		public virtual bool Remove(string key)
		{
			return members.Remove(key);
		}

		public virtual bool RemoveAll()
		{
			members.Clear();
			return true;
		}

		public virtual bool InvokeZOrder(Geometry geometry, ZOrder zOrder)
		{
			return members.Move(geometry, (int)zOrder);
		}

		public virtual bool InvokeZOrder(GeometryCollection collection, ZOrder zOrder)
		{
			return members.Move(collection, (int)zOrder);
		}

		public virtual bool InvokeZOrder(string key, ZOrder zOrder)
		{
			return members.Move(members.Get(key), (int)zOrder);
		}
	}
}
