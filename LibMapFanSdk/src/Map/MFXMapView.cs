/*
 * Presents the SDK's native Android map fragment as a Xamarin.Forms view. A constructor takes the
 * shared SmartDK manager, may store a startup parameter on it, and then calls CreateMapView.
 * CreateMapView inflates the map layout, finds the native fragment by id in the Forms activity,
 * wraps its sub-objects, and registers one MFMapControl as its map, gesture, geometry and VICS
 * listener. Events that MFMapControl raises are raised again here with this view as the sender.
 * Most members forward to NativeMap behind a null check, so after Dispose clears it, getters
 * return defaults or null and setters do nothing.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Java.Util;
using JP.Garbevia.Mapfan.Smartdk.Android;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using LibMapFanSdk.Common;
using LibMapFanSdk.Search;
using LibLog;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    /*
     * @class MFXMapView
     * @brief 地図を表示するクラスです。
     */
    public class MFXMapView : Xamarin.Forms.View, IDisposable
    {
        /// <summary>
        /// Shared manager instance from MFXSmartDKManager.Shared(). In this class it is only used
        /// by the constructors, one of which stores the startup parameter on it.
        /// </summary>
        private JP.Garbevia.Mapfan.Smartdk.Android.SmartDKManager Manager;
        /// <summary>
        /// Receives the native listener callbacks registered in CreateMapView and raises the events
        /// that the private forwarders below pass on. It must exist before SetEventHandlers runs,
        /// because that method subscribes nothing while this is null.
        /// </summary>
        private MFMapControl MapControl;
        /// <summary>
        /// The native fragment found by resource id in CreateMapView. Dispose sets it to null, and
        /// that null is what makes the properties fall back to their default values.
        /// </summary>
        private JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment NativeMap;
        /// <summary>
        /// Layout inflated in CreateMapView. It is internal so other code in the assembly can reach
        /// it, and this class only assigns it.
        /// </summary>
        internal Android.Views.View ContainerView;

        #region OBSERVER
        /// <summary>
        /// Each public event re-raises the MapControl event of the same name through a private
        /// forwarder, with this view as the sender.
        /// </summary>
        public event MFXMapViewLocationEventHandler CenterChanged;
        public event MFXMapViewAngleEventHandler MapAngleChanged;
        public event MFXMapViewScaleEventHandler ScaleChanged;
        public event MFXMapViewDrawEventHandler StartDraw;
        public event MFXMapViewDrawEventHandler EndDraw;
        public event MFXMapViewErrorEventHandler Error;
        public event MFXMapViewAngleEventHandler CameraAngleChanged;
        public event MFXMapViewStyleEventHandler StyleChanged;
        public event MFXMapViewOnlineEventHandler OnlineModeChanged;
        public event MFXMapViewEventHandler CompassTapped;
        public event MFXMapViewEventHandler FinishLoading;
        public event MFXMapViewTapEventHandler Tapped;
        public event MFXMapViewTapEventHandler DoubleTapped;
        public event MFXMapViewTapEventHandler LongPressed;
        public event MFXMapViewTapEventHandler BeganDraggingMap;
        public event MFXMapViewTapEventHandler DraggingMap;
        public event MFXMapViewTapEventHandler EndDraggingMap;
        public event MFXMapViewEventHandler RotateStart;
        public event MFXMapViewGeometryEventHandler SelectedGeometry;
        public event MFXVicsUpdateEventHandler VicsUpdated;
        public event MFXVicsUpdateErrorEventHandler VicsUpdateError;

        /// <summary>
        /// This and the wrapper properties below are built from the native fragment's sub-objects
        /// in CreateMapView, and Dispose disposes them and sets them to null.
        /// </summary>
        public MFXMapParams MapParams { get; private set; }

        public MFXGeometryCollection GeometryCollection { get; private set; }

        public MFXRouteLayer RouteLayer { get; private set; }

        public MFXMapUISettings MapUISettings { get; private set; }

        public MFXCache Cache { get; private set; }

        public MFXVics Vics { get; private set; }

        /// <summary>
        /// Subscribes every forwarder to its MapControl event. Each call adds another subscription,
        /// so calling it twice would deliver every event twice. CreateMapView calls it exactly
        /// once.
        /// </summary>
        private void SetEventHandlers()
        {
            if(MapControl != null)
            {
                MapControl.CenterChanged += OnCenterChanged;
                MapControl.MapAngleChanged += OnMapAngleChanged;
                MapControl.ScaleChanged += OnScaleChanged;
                MapControl.StartDraw += OnStartDraw;
                MapControl.EndDraw += OnEndDraw;
                MapControl.Error += OnError;
                MapControl.CameraAngleChanged += OnCameraAngleChanged;
                MapControl.StyleChanged += OnStyleChanged;
                MapControl.OnlineModeChanged += OnOnlineModeChanged;
                MapControl.CompassTapped += OnCompassTapped;
                MapControl.FinishLoading += OnFinishLoading;
                MapControl.Tapped += OnTapped;
                MapControl.DoubleTapped += OnDoubleTapped;
                MapControl.LongPressed += OnLongPressed;
                MapControl.BeganDraggingMap += OnBeganDraggingMap;
                MapControl.DraggingMap += OnDraggingMap;
                MapControl.EndDraggingMap += OnEndDraggingMap;
                MapControl.RotateStart += OnRotateStart;
                MapControl.SelectedGeometry += OnSelectedGeometry;
                MapControl.VicsUpdated += OnVicsUpdated;
                MapControl.VicsUpdateError += OnVicsUpdateError;
            }
        }

        /// <summary>
        /// Unsubscribes the same set of handlers that SetEventHandlers added. Dispose calls it
        /// before MapControl is disposed, so that MapControl no longer holds references to this
        /// view's handlers.
        /// </summary>
        private void RemoveEventHandlers()
        {
            if (MapControl != null)
            {
                MapControl.CenterChanged -= OnCenterChanged;
                MapControl.MapAngleChanged -= OnMapAngleChanged;
                MapControl.ScaleChanged -= OnScaleChanged;
                MapControl.StartDraw -= OnStartDraw;
                MapControl.EndDraw -= OnEndDraw;
                MapControl.Error -= OnError;
                MapControl.CameraAngleChanged -= OnCameraAngleChanged;
                MapControl.StyleChanged -= OnStyleChanged;
                MapControl.OnlineModeChanged -= OnOnlineModeChanged;
                MapControl.CompassTapped -= OnCompassTapped;
                MapControl.FinishLoading -= OnFinishLoading;
                MapControl.Tapped -= OnTapped;
                MapControl.DoubleTapped -= OnDoubleTapped;
                MapControl.LongPressed -= OnLongPressed;
                MapControl.BeganDraggingMap -= OnBeganDraggingMap;
                MapControl.DraggingMap -= OnDraggingMap;
                MapControl.EndDraggingMap -= OnEndDraggingMap;
                MapControl.RotateStart -= OnRotateStart;
                MapControl.SelectedGeometry -= OnSelectedGeometry;
                MapControl.VicsUpdated -= OnVicsUpdated;
                MapControl.VicsUpdateError -= OnVicsUpdateError;
            }
        }

        #region PRIVATE_OBSERVER

        /// <summary>
        /// The forwarders replace the sender with this view, so subscribers see the MFXMapView and
        /// not the internal MFMapControl. With no subscribers, the null-conditional call does
        /// nothing.
        /// </summary>
        private void OnCenterChanged(object sender, MFXMapViewLocationEventArgs args)
        {
            CenterChanged?.Invoke(this, args);
        }

        private void OnMapAngleChanged(object sender, MFXMapViewAngleEventArgs args)
        {
            MapAngleChanged?.Invoke(this, args);
        }

        private void OnScaleChanged(object sender, MFXMapViewScaleEventArgs args)
        {
            ScaleChanged?.Invoke(this, args);
        }

        private void OnStartDraw(object sender, System.EventArgs args)
        {
            StartDraw?.Invoke(this, args);
        }

        private void OnEndDraw(object sender, System.EventArgs args)
        {
            EndDraw?.Invoke(this, args);
        }

        private void OnError(object sender, MFXMapViewErrorEventArgs args)
        {
            Error?.Invoke(this, args);
        }

        private void OnCameraAngleChanged(object sender, MFXMapViewAngleEventArgs args)
        {
            CameraAngleChanged?.Invoke(this, args);
        }

        private void OnStyleChanged(object sender, MFXMapViewStyleEventArgs args)
        {
            StyleChanged?.Invoke(this, args);
        }

        private void OnOnlineModeChanged(object sender, MFXMapViewOnlineEventArgs args)
        {
            OnlineModeChanged?.Invoke(this, args);
        }

        private void OnCompassTapped(object sender, System.EventArgs args)
        {
            CompassTapped?.Invoke(this, args);
        }

        private void OnFinishLoading(object sender, System.EventArgs args)
        {
            FinishLoading?.Invoke(this, args);
        }

        private void OnTapped(object sender, MFXMapViewTapEventArgs args)
        {
            Tapped?.Invoke(this, args);
        }

        private void OnDoubleTapped(object sender, MFXMapViewTapEventArgs args)
        {
            DoubleTapped?.Invoke(this, args);
        }

        private void OnLongPressed(object sender, MFXMapViewTapEventArgs args)
        {
            LongPressed?.Invoke(this, args);
        }

        private void OnBeganDraggingMap(object sender, MFXMapViewTapEventArgs args)
        {
            BeganDraggingMap?.Invoke(this, args);
        }

        private void OnDraggingMap(object sender, MFXMapViewTapEventArgs args)
        {
            DraggingMap?.Invoke(this, args);
        }

        private void OnEndDraggingMap(object sender, MFXMapViewTapEventArgs args)
        {
            EndDraggingMap?.Invoke(this, args);
        }

        private void OnRotateStart(object sender, System.EventArgs args)
        {
            RotateStart?.Invoke(this, args);
        }

        private void OnSelectedGeometry(object sender, MFXMapViewGeometriesEventArgs args)
        {
            SelectedGeometry?.Invoke(this, args);
        }

        private void OnVicsUpdated(object sender, MFXVicsUpdateEventArgs args)
        {
            VicsUpdated?.Invoke(this, args);
        }

        private void OnVicsUpdateError(object sender, MFXVicsUpdateErrorEventArgs args)
        {
            VicsUpdateError?.Invoke(this, args);
        }

        #endregion
        #endregion

        /*
        * @property
        * @brief 地図の回転角度を表すプロパティです。UP-NORTHが0とし時計回りに数値が大きくなります。 
        */
        public ulong MapAngle {
            get
            {
                // Returns 0, which means north up, when there is no native map.
                return NativeMap != null ?
                    (ulong)NativeMap.MapAngle : 0;
            }
            set
            {
                // Applies the angle at once, without animation, through SetMapAngle.
                if (NativeMap != null)
                    SetMapAngle(value, false);
            }
        }

        /*
         * @property
         * @brief 地図の中心位置を表すプロパティです。
         */
        public MFXLocation CenterLocation {
            get
            {
                // Returns null after Dispose. Callers must check for null before reading the
                // coordinates.
                if (NativeMap == null)
                    return null;
                JP.Garbevia.Mapfan.Smartdk.Android.Map.Location nativeLocation = NativeMap.CenterPosition;
                // Builds a new MFXLocation on every read, so changing the returned object does not
                // move the map. Only the setter or SetCenterLocation moves it.
                return new MFXLocation(nativeLocation.Latitude, nativeLocation.Longitude);
            }
            set
            {
                // No animation. The null check on NativeMap and the error logging happen inside
                // SetCenterLocation.
                SetCenterLocation(value, false);
            }
        }

        /*
         * @property
         * @brief ラベル表示を自動調整にするかどうかを指定するプロパティです。
         */
        public bool AnnotationCollision {
            get
            {
                // Reads false when there is no native map, which cannot be told apart from the
                // setting being off.
                return NativeMap != null ?
                    NativeMap.AnnotationCollision : false;
            }
            set
            {
                if (NativeMap != null)
                    NativeMap.AnnotationCollision = value;

            }
        }

        /*
         * @property
         * @brief 地図の縮尺を表すプロパティです。
         */
        public double ScaleLevel {
            get
            {
                // Reads 0 when there is no native map.
                return NativeMap != null ?
                    NativeMap.MapScaleLevel : 0;
            }
            set
            {
                // Writes the double straight to the native property, so fractional levels pass
                // through here. SetScaleLevel instead takes a ulong and casts it to int.
                if (NativeMap != null)
                    NativeMap.MapScaleLevel = value;
            }
        }

        /*
         * @property
         * @brief 地図のスタイルを表すプロパティです。
         */
        public MFXMapViewStyle MapStyle {
            get
            {
                // Without a native map this reads Standard. Native styles that have no match also
                // come back as Standard.
                return NativeMap != null ?
                    ConvertMapStyleFromNative(NativeMap.GetMapStyle()) :
                    MFXMapViewStyle.Standard;
            }
            set
            {
                if (NativeMap != null)
                    NativeMap.SetMapStyle(ConvertMapStyleToNative(value));
            }
        }

        /*
         * @property
         * @brief カメラの角度を表すプロパティです。消失点と中心の距離で指定します。
         */
        public ulong CameraAngle {
            get
            {
                // Reads 0 when there is no native map.
                return NativeMap != null ?
                    (ulong)NativeMap.CameraAngle : 0;
            }
            set
            {
                // Applies the value at once, without animation, through SetCameraAngle.
                SetCameraAngle(value, false);
            }
        }

        /*
         * @property
         * @brief MapViewの中心からのオフセット値（px）を表すプロパティです。
         */
        public MFXScreenPoint CenterOffset {
            get
            {
                if (NativeMap != null)
                {
                    // Copies the native offset into a new MFXScreenPoint, so changing the returned
                    // point has no effect on the map.
                    return new MFXScreenPoint(NativeMap.CenterOffset.X, NativeMap.CenterOffset.Y);
                }
                else
                    return null;
            }
            set
            {
                // Forwards with both the center flag and animation set to false.
                SetCenterOffset(value, false, false);
            }
        }

        /*
         * @property
         * @brief オンライン地図を使用するかを表すプロパティです。
         */
        public bool UseOnlineMap {
            get
            {
                // Reads false when there is no native map.
                return NativeMap != null ?
                    NativeMap.UseOnlineMap : false;
            }
            set
            {
                if (NativeMap != null)
                    NativeMap.UseOnlineMap = value;
            }
        }

        /*
         * @property
         * @brief ORBIS表示を指定するプロパティです。
         */
        public bool OrbisVisible {
            get
            {
                // Reads false when there is no native map.
                return NativeMap != null ?
                    NativeMap.OrbisVisible : false;
            }
            set
            {
                if (NativeMap != null)
                    NativeMap.OrbisVisible = value;
            }
        }

        /*
        * @property
        * @brief ラベルフォントスタイルを表すプロパティです。
        */
        public MFXMapViewLabelFontType LabelFontType {
            get
            {
                // Reads Normal when there is no native map or the native code is unknown.
                return NativeMap != null ?
                    ConvertFontTypeFromNative(NativeMap.LabelFontType) :
                    MFXMapViewLabelFontType.Normal;
            }
            set
            {
                if (NativeMap != null)
                    NativeMap.LabelFontType = ConvertFontTypeToNative(value);
            }
        }

            /*
             * @brief コンストラクタ
             */
            public MFXMapView() : base()
        {
            // The view is created at construction time, so Forms.Context must already be an
            // Activity whose layout provides the smartDKMapFragment fragment.
            Manager = MFXSmartDKManager.Shared();
            CreateMapView();
        }

        /*
         * @brief コンストラクタ
         */
        public MFXMapView(MFXMapStartUpParameter mapStartUpParameter) : base()
        {
            Manager = MFXSmartDKManager.Shared();
            // Stores the parameter's native instance on the shared manager before CreateMapView
            // runs. A null mapStartUpParameter throws at this line.
            Manager.MapStartUpParameter = mapStartUpParameter.NativeInstance;
            CreateMapView();
        }

        /*
         * @method
         * @brief 地図の回転角度を設定します。
         */
        public void SetMapAngle(ulong mapAngle, bool animated)
        {
            // The ulong is cast to int unchecked, so values above int.MaxValue wrap. For example,
            // 4294967295 becomes -1, while 90 passes through as 90.
            if (NativeMap != null)
                NativeMap.SetMapAngle((int)mapAngle, animated);
        }

        /*
         * @method 
         * @brief 地図の中心計を表すメソッドです。
         */
        public void SetCenterLocation(MFXLocation location, bool animated)
        {
            if (NativeMap != null)
            {
                try
                {
                    // Any exception from converting the location or from the native call is logged
                    // at Error level with its message and then swallowed, so the caller gets no
                    // sign that the call failed.
                    NativeMap.SetCenterPosition(MFXUtility.ConvertLocationToNative(location), animated);
                }
                catch(System.Exception e)
                {
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, e.Message);
                }
            }
        }

        /*
         * @method
         * @brief 地図の縮尺を表します。
         */
        public void SetScaleLevel(ulong scaleLevel, bool animated)
        {
            // Same unchecked ulong-to-int cast as in SetMapAngle.
            if (NativeMap != null)
                NativeMap.SetMapScaleLevel((int)scaleLevel, animated);
        }

        /*
         * @method
         * @brief カメラの角度を表します。カメラの角度は、消失点と中心の距離で表します。（デフォルトは1200）
         */
        public void SetCameraAngle(ulong cameraAngle, bool animated)
        {
            // The value is the distance between the vanishing point and the center. It goes
            // through the same unchecked cast to int.
            if (NativeMap != null)
                NativeMap.SetCameraAngle((int)cameraAngle, animated);
        }

        /*
         * @method
         * @brief MapViewの座標計算時に利用する中心座標からのオフセット値（px）を表します。
         */
        public void SetCenterOffset(MFXScreenPoint offset, bool center, bool animated)
        {
            if (NativeMap != null)
                NativeMap.SetCenterOffset(new Android.Graphics.Point((int)offset.X, (int)offset.Y), center, animated);
        }

        /*
         * @method
         * @brief 緯度/経度に対応した住所を取得するメソッドです。
         */
        public MFXAddressName SelectedAddressName(MFXLocation location)
        {
            if (NativeMap != null)
            {
                // The native call returns the address parts as a string array. A null or empty
                // array becomes null, so callers only have to check for null.
                string[] address = NativeMap.GetAddressName(MFXUtility.ConvertLocationToNative(location));
                if(address != null && address.Length > 0)
                    return new MFXAddressName(address);
            }
            return null;
        }

        /*
         * @method
         * @brief 選択した緯度/経度から最も近い施設の情報を取得します。
         */
        public IList<MFXAnnotation> SelectedAnnotatione(MFXLocation location, double range, ulong type, bool display)
        {
            if (NativeMap != null)
            {
                // The type is cast from ulong to int before the call. Every native annotation is
                // wrapped in order, so an empty native array gives an empty list, while a null
                // array gives null.
                JP.Garbevia.Mapfan.Smartdk.Android.Map.Annotation[] list
                    = NativeMap.GetAnnotationName(MFXUtility.ConvertLocationToNative(location), range, (int)type, display);
                if (list != null)
                {
                    List<MFXAnnotation> ret = new List<MFXAnnotation>();
                    foreach (JP.Garbevia.Mapfan.Smartdk.Android.Map.Annotation ann in list)
                        ret.Add(new MFXAnnotation(ann));
                    return ret;
                }
            }
            return null;
        }

        /*
         * @method
         * @brief 選択した緯度/経度から最も近い施設の情報を取得します。
         */
        public IList<MFXAnnotation> SelectedAnnotationeMultipleTypes(MFXLocation location, double range, IList<ulong> types, bool display)
        {
            if (NativeMap != null)
            {
                // Each type is boxed as a Java Integer, because the native method takes a list of
                // Java objects. Each value goes through an unchecked cast to int on the way.
                List<Java.Lang.Integer> nativeTypes = new List<Java.Lang.Integer>();
                foreach (ulong t in types)
                {
                    nativeTypes.Add(new Java.Lang.Integer((int)t));
                }

                JP.Garbevia.Mapfan.Smartdk.Android.Map.Annotation[] list
                    = NativeMap.GetAnnotationNameMultipleTypes(MFXUtility.ConvertLocationToNative(location), range, nativeTypes, display);
                if (list != null)
                {
                    List<MFXAnnotation> ret = new List<MFXAnnotation>();
                    foreach (JP.Garbevia.Mapfan.Smartdk.Android.Map.Annotation ann in list)
                        ret.Add(new MFXAnnotation(ann));
                    return ret;
                }
            }
            return null;
        }

        /*
         * @method
         * @brief 緯度/経度のポイント下にある建築物のXYリストを取得します。
         */
        public IList<MFXLocation> SelectedShapeOfBuilding(MFXLocation location)
        {
            if (NativeMap != null)
            {
                IList<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> polygon
                    = NativeMap.GetShapeOfBuilding(MFXUtility.ConvertLocationToNative(location));
                // A null or empty outline both give null, never an empty list.
                if(polygon != null && polygon.Count > 0)
                    return MFXUtility.ConvertLocationsFromNative(polygon);
            }
            return null;
        }

        /*
         * @method
         * @brief 地図のジェメトリを選択する(メートルで指定)
         */
        public bool SelectGeometryMeter(double range, MFXLocation location, bool includingImage)
        {
            if (NativeMap == null)
                return false;
            // The range is in meters. The bool comes straight from the native hit test. MapControl
            // is registered as the geometry listener, and its SelectedGeometry event reaches
            // subscribers through OnSelectedGeometry.
            return NativeMap.GetHitGeometry(MFXUtility.ConvertLocationToNative(location), range, includingImage);
        }

        /*
         * @method
         * @brief 地図のジェメトリを選択する(ピクセルで指定)
         */
        public bool SelectGeometryScreen(double range, MFXLocation location, bool includingImage)
        {
            if (NativeMap == null)
                return false;
            // The range is in pixels and is truncated to int, so 12.9 becomes 12.
            return NativeMap.GetHitGeometryPX(MFXUtility.ConvertLocationToNative(location), (int)range, includingImage);
        }

        /*
         * @method
         * @brief 地図のジェメトリを選択する(経度・緯度で指定)
         */
        public bool SelectGeometry(IList<MFXLocation> polygon, bool includingImage)
        {
            if (NativeMap == null)
                return false;
            // Hit-tests the area enclosed by the converted polygon instead of a radius around a
            // point.
            return NativeMap.GetHitGeometryArea(MFXUtility.ConvertLocationsToNative(polygon), includingImage);
        }

        /*
         * @method
         * @brief 現在表示している地図データを元に地図を再描画する。
         */
        public void Refresh(bool needForiOS = false)
        {
            // Redraws from the map data already loaded. It does nothing after Dispose.
            if (NativeMap != null)
                NativeMap.Refresh();
        }

        /*
         * @method
         * @brief CmapE：都市地図があるかどうかを返す
         */
        public bool ExistsCityMap(MFXLocation location)
        {
            // Returns false when there is no native map, which looks the same as a location
            // without a city map. IsDividedAreaMap and the SelectGeometry methods behave the same
            // way.
            if (NativeMap == null)
                return false;
            return NativeMap.ExistsCityMap(MFXUtility.ConvertLocationToNative(location));
        }

        /*
         * @method
         * @brief 経度・緯度が、地図の分割の目印となっているかを提供します。
         */
        public bool IsDividedAreaMap(MFXLocation location)
        {
            if (NativeMap == null)
                return false;
            return NativeMap.IsDividedAreaMap(MFXUtility.ConvertLocationToNative(location));
        }

        /*
         * @method
         * @brief スクリーンサイズの表示座標から、指定した座標の座標値（経度・緯度）に変換するメソッドです。
         */
        public MFXLocation ConvertScreenToLocation(MFXScreenPoint point)
        {
            // The screen coordinates are truncated to int before conversion. Returns null when
            // there is no native map.
            if (NativeMap != null)
                return MFXUtility.ConvertLocationFromNative(NativeMap.GetScreenToLocation(new Android.Graphics.Point((int)point.X, (int)point.Y)));
            return null;
        }

        /*
         * @method
         * @brief 経度・緯度もちいて、地図データでの座標に変換するメソッドです。
         */
        public MFXScreenPoint ConvertLocationToScreen(MFXLocation location)
        {
            if (NativeMap != null)
            {
                Android.Graphics.Point nativePoint = NativeMap.GetLocationToScreen(MFXUtility.ConvertLocationToNative(location));
                // Copies the native integer point into a new MFXScreenPoint.
                return new MFXScreenPoint(nativePoint.X, nativePoint.Y);
            }
            return null;
        }

        /// <summary>
        /// Asks the native map to fit its scale to the rectangle spanned by the two corner
        /// locations.
        /// </summary>
        public void SetScaleByRect(MFXLocation uperLeft, MFXLocation lowerRight, bool animated)
        {
            if (NativeMap != null)
            {
                NativeMap.SetScaleByRect(
                    MFXUtility.ConvertLocationToNative(uperLeft),
                    MFXUtility.ConvertLocationToNative(lowerRight),
                    animated);
            }
        }

        public MFXRouteLayer getRouteLayer()
        {
            // Looks up the fragment by id again instead of using NativeMap, and it has no null
            // check on the lookup. Each call wraps the RouteCollection in a new MFXRouteLayer and
            // does not assign the RouteLayer property.
            JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment mapFragment = (MapFragment)((Activity)Forms.Context)
                .FragmentManager.FindFragmentById(Resource.Id.smartDKMapFragment);

            return new MFXRouteLayer(mapFragment.RouteCollection);
        }

        /*
         * @method
         * @brief 地図ズームインする
         */
        public void ZoomIn(bool animated)
        {
            // Zooms by one native step. It does nothing after Dispose, as does ZoomOut.
            if (NativeMap != null)
                NativeMap.ZoomIn(animated);
        }

        /*
         * @method
         * @brief 地図ズームアウトする
         */
        public void ZoomOut(bool animated)
        {
            if (NativeMap != null)
                NativeMap.ZoomOut(animated);
        }

        /*
        * @method 
        * @brief Disposeメソッド
        */
        public void Dispose()
        {
            // Runs only while NativeMap is set, so a second call does nothing.
            if (NativeMap != null)
            {
                // Handlers are removed first, so no event reaches subscribers while the objects
                // below are being torn down.
                RemoveEventHandlers();

                // Each wrapper is disposed and then set to null, so its property reads null from
                // then on.
                if (Vics != null)
                {
                    Vics.Dispose();
                    Vics = null;
                }

                if (MapUISettings != null)
                {
                    MapUISettings.Dispose();
                    MapUISettings = null;
                }

                if (Cache != null)
                {
                    Cache.Dispose();
                    Cache = null;
                }

                if (MapParams != null)
                {
                    MapParams.Dispose();
                    MapParams = null;
                }

                if (GeometryCollection != null)
                {
                    GeometryCollection.Dispose();
                    GeometryCollection = null;
                }

                // MapControl is disposed only after its events have been unhooked above.
                if (MapControl != null)
                {
                    MapControl.Dispose();
                    MapControl = null;
                }

                // The native fragment is disposed last, after every wrapper that was built from
                // it. After this point the properties return their defaults.
                NativeMap.Dispose();
                NativeMap = null;
            }
        }

        #region PRIVATE_METHOD
        /// <summary>
        /// Compares against each native style in turn. A native style that has no match falls back
        /// to Standard.
        /// </summary>
        internal static MFXMapViewStyle ConvertMapStyleFromNative(JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle mapStyle)
        {
            if (mapStyle == JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleStandard)
                return MFXMapViewStyle.Standard;
            if (mapStyle == JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleMidnight)
                return MFXMapViewStyle.Midnight;
            if (mapStyle == JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleStandardSimple)
                return MFXMapViewStyle.StandardSimple;
            if (mapStyle == JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleMidnightSimple)
                return MFXMapViewStyle.MidnightSimple;
            if (mapStyle == JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleGraymap)
                return MFXMapViewStyle.GrayMap;
            if (mapStyle == JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleNaviStandard)
                return MFXMapViewStyle.NaviStandard;
            if (mapStyle == JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleNaviMidnight)
                return MFXMapViewStyle.NaviMidnight;
            return MFXMapViewStyle.Standard;
        }

        /// <summary>
        /// Inverse of the conversion above. A value outside the enum, such as an integer cast to
        /// MFXMapViewStyle, maps to the native standard style.
        /// </summary>
        internal static JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle ConvertMapStyleToNative(MFXMapViewStyle mapStyle)
        {
            switch (mapStyle)
            {
                case MFXMapViewStyle.Standard:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleStandard;
                case MFXMapViewStyle.Midnight:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleMidnight;
                case MFXMapViewStyle.StandardSimple:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleStandardSimple;
                case MFXMapViewStyle.MidnightSimple:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleMidnightSimple;
                case MFXMapViewStyle.GrayMap:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleGraymap;
                case MFXMapViewStyle.NaviStandard:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleNaviStandard;
                case MFXMapViewStyle.NaviMidnight:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleNaviMidnight;
                default:
                    return JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle.MapStyleStandard;
            }
        }

        /// <summary>
        /// The order matters here. The control must exist before it is subscribed to, and the
        /// fragment must be found before its sub-objects can be wrapped.
        /// </summary>
        private void CreateMapView()
        {
            // Created first, because SetEventHandlers does nothing while MapControl is null.
            MapControl = new MFMapControl();

            LayoutInflater inflater
                = (LayoutInflater)Forms.Context
                .GetSystemService(Android.Content.Context.LayoutInflaterService);
            // Inflates the map layout with no parent and without attaching it to one, and keeps it
            // in ContainerView.
            ContainerView = inflater.Inflate(Resource.Layout.map_fragment, null, false);

            Activity formsActivity = (Activity)Forms.Context;
            // The fragment is looked up after the layout has been inflated. If the lookup returns
            // null, the wrapper construction on the next line throws.
            NativeMap = (JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment)formsActivity
                .FragmentManager.FindFragmentById(Resource.Id.smartDKMapFragment);

            // Wraps the fragment's sub-objects, which Dispose later releases in turn.
            GeometryCollection = new MFXGeometryCollection(NativeMap.GeometryCollection);
            MapParams = new MFXMapParams(NativeMap.MapParams);
            Cache = new MFXCache(NativeMap.Cache);
            MapUISettings = new MFXMapUISettings(NativeMap.MapUiSettings);
            Vics = new MFXVics(NativeMap.Vics);
            // Events are subscribed before MapControl is registered as a listener, so callbacks
            // that arrive right after registration already reach subscribers.
            SetEventHandlers();
            // The same MapControl instance serves as the map, gesture, geometry and VICS listener.
            NativeMap.SetMapListener(MapControl);
            NativeMap.SetGestureListener(MapControl);
            NativeMap.SetGeometryListener(MapControl);
            NativeMap.SetVicsListener(MapControl);
        }

        /// <summary>
        /// Maps native codes 0 to 3 to Normal, Bold, Italic and BoldItalic. Any other code, such as
        /// 7, reads as Normal.
        /// </summary>
        private MFXMapViewLabelFontType ConvertFontTypeFromNative(int fontType)
        {
            switch (fontType)
            {
                case 0:
                    return MFXMapViewLabelFontType.Normal;
                case 1:
                    return MFXMapViewLabelFontType.Bold;
                case 2:
                    return MFXMapViewLabelFontType.Italic;
                case 3:
                    return MFXMapViewLabelFontType.BoldItalic;
                default:
                    return MFXMapViewLabelFontType.Normal;
            }
        }

        /// <summary>
        /// Inverse of ConvertFontTypeFromNative. Values outside the enum map to 0, which is Normal.
        /// </summary>
        private int ConvertFontTypeToNative(MFXMapViewLabelFontType fontType)
        {
            switch (fontType)
            {
                case MFXMapViewLabelFontType.Normal:
                    return 0;
                case MFXMapViewLabelFontType.Bold:
                    return 1;
                case MFXMapViewLabelFontType.Italic:
                    return 2;
                case MFXMapViewLabelFontType.BoldItalic:
                    return 3;
                default:
                    return 0;
            }
        }
        #endregion
    }
}
