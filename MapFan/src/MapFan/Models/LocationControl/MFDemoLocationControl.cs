/*
 * Simulates travel along a route result for demo mode, producing one native location per call that
 * lies a fixed distance further along the route shape. The route is divided into sections, each
 * holding a list of shape points. Two indices track the next target point, and remainingDistance
 * tracks how much of the current step is still unused. Start must be given a route before
 * GetCurrentDemoPosition returns anything. Each returned position also sets demoAngle, which
 * callers read as the demo heading.
 */
using System;
using LibMapFanSdk.Common;
using LibMapFanSdk.RouteSearch;
using LibMapFanSdk.Utilities;

namespace MapFan.Models.LocationControl
{
    /// <summary>
    /// デモ用位置情報提供クラス
    /// </summary>
    public class MFDemoLocationControl
    {
        /// <summary>
        /// Length of one demo step, in the units returned by MFXUtility.GetDistance.
        /// </summary>
        private const double DemoDefaultIntervalDistance = 15;
        private static float DemoDefaultAccuracy = 0;
        private static double DemoDefaultSpeed = 15;

        //  シングルトン
        private static Lazy<MFDemoLocationControl> instance = new Lazy<MFDemoLocationControl>(() =>
        {   
            // インスタンスを返却
            return new MFDemoLocationControl();
        });

        /// <summary>
        /// シングルトンを取得する
        /// </summary>
        public static MFDemoLocationControl Instance
        {
            get
            {
                return instance.Value;
            }
        }

        /// <summary>
        /// デモ時の進行方向のアングル
        /// </summary>
        public int demoAngle { get; set; }

        /// <summary>
        /// Part of the current step not yet used. It shrinks while shape points are passed and
        /// returns to the full step after each interpolated point.
        /// </summary>
        private double remainingDistance = DemoDefaultIntervalDistance;
        private MFXLocation lastLocation;
        /// <summary>
        /// Index of the route section currently being followed.
        /// </summary>
        private int lastGuidePointIndex;
        /// <summary>
        /// Index of the next shape point to move toward within that section.
        /// </summary>
        private int lastShapePointIndex;
        private MFXRouteResult routeResult;
        /// <summary>
        /// Lets Start reset progress before taking a new route.
        /// </summary>
        private bool demoStarted;

        /// <summary>
        /// デモ用位置情報生成を開始する
        /// </summary>
        /// <param name="routeResult">ルート探索結果オブジェクト</param>
        public void Start(MFXRouteResult routeResult) {

            // A null route leaves any running demo unchanged.
            if (routeResult == null) return;

            // Clears the indices and the last location, so the new route starts from its first
            // point.
            if (demoStarted) this.Stop();

            this.routeResult = routeResult;
            this.demoStarted = true;
        }

        /// <summary>
        /// デモ用位置情報生成を終了する
        /// </summary>
        public void Stop() {

            this.routeResult = null;

            this.lastLocation = null;
            this.lastGuidePointIndex = 0;
            this.lastShapePointIndex = 0;
            this.remainingDistance = DemoDefaultIntervalDistance;
            this.demoStarted = false;
        }

        /// <summary>
        /// デモ用位置情報を取得する
        /// </summary>
        /// <returns>デモ用位置情報 スタートボタンを押していない場合はnull</returns>
        public object GetCurrentDemoPosition() {

            // Returns null before Start or after Stop.
            if (this.routeResult == null) return null;

            // 初回取得の場合
            if (this.lastLocation == null) {


                //  経路探索レスポンスより案内点と経路形状点を取得
                var from = this.GetRouteGuidePointLocation(this.lastGuidePointIndex, this.lastShapePointIndex);
                // On the first call, the heading points from the first shape point toward the
                // second, and that first point itself is returned.
                var to = this.GetRouteGuidePointLocation(this.lastGuidePointIndex, this.lastShapePointIndex + 1);
                this.lastLocation = from;

                //  次の経路形状点を起を示す
                this.lastShapePointIndex = 1;

                return this.GetDemoLocation(from, to);

            } else {

                //  直前からの移動継続距離を取得する
                var from = this.GetRouteGuidePointLocation(this.lastGuidePointIndex, this.lastShapePointIndex);
                // Distance from the last emitted or passed point to the next target shape point.
                var length = MFXUtility.GetDistance(this.lastLocation, from);

                // If the target is closer than the remaining step, the walker jumps to it, spends
                // that distance, and moves to the following point or section. If not, it stops
                // part-way along this segment.
                if (length < this.remainingDistance) {

                    //  直前の緯度経度の更新
                    this.lastLocation = from;

                    //  移動距離更新
                    this.remainingDistance -= length;

                    // 案内区画情報を取得
                    var routeSection = this.routeResult.GetRouteSections()[this.lastGuidePointIndex];
                    // Moving into a new section restarts at shape index 1, which assumes that
                    // index 0 repeats the previous section's end point.
                    if (this.lastShapePointIndex + 1 < routeSection.GetLocations().Count) {
                        // 形状穴をインクリメント
                        this.lastShapePointIndex++;

                    } else if (this.lastGuidePointIndex + 1 < this.routeResult.GetRouteSections().Count) {
                        // 形状穴を初期化
                        this.lastShapePointIndex = 1;
                        // 案内穴をインクリメント
                        this.lastGuidePointIndex++;
                    } else {
                        //  ゴール地点の位置情報を返却
                        return this.GetDemoLocation(from, from);
                    }

                    // Recursing continues the same step from the reached point. For example, with
                    // 15 remaining and points 10 and 20 away, the first recursion leaves 5 and
                    // then stops a quarter of the way along the 20-long segment.
                    return this.GetCurrentDemoPosition();
                } else {
                    //  移動方向を算出する
                    var longitude = from.Longitude - this.lastLocation.Longitude;
                    var latitude = from.Latitude - this.lastLocation.Latitude;

                    //  補間点の算出
                    double longitudeResult = this.lastLocation.Longitude + longitude * (this.remainingDistance / length);
                    // Linear interpolation in latitude and longitude, moving the fraction
                    // remainingDistance/length of the way toward the target.
                    double latitudeResult = this.lastLocation.Latitude + latitude * (this.remainingDistance / length);

                    //  位置情報を再上位クラスに返却する
                    this.remainingDistance = DemoDefaultIntervalDistance;

                    //  直前の緯度経度の更新
                    var newLocation = new MFXLocation(latitudeResult, longitudeResult);
                    // The interpolated point becomes the new start, so the next call measures from
                    // here to the same target.
                    this.lastLocation = newLocation;

                    return this.GetDemoLocation(newLocation, from);
                }
            }
        }

        /// <summary>
        /// 案内点の位置情報を取得する
        /// </summary>
        /// <param name="guideConnectIndex">経路案内接続情報</param>
        /// <param name="guidePointIndex">経路案内点情報</param>
        /// <returns>案内点位置情報</returns>
        private MFXLocation GetRouteGuidePointLocation(int guideConnectIndex, int guidePointIndex) {
            // Indices past the end return null instead of throwing.
            if (guideConnectIndex >= this.routeResult.GetRouteSections().Count) return null;

            var routeSectionResult = this.routeResult.GetRouteSections()[guideConnectIndex];

            if (guidePointIndex >= routeSectionResult.GetLocations().Count)
                return null;

            return routeSectionResult.GetLocations()[guidePointIndex];
        }

        /// <summary>
        /// デモ用の位置情報を取得する
        /// </summary>
        /// <param name="from">始点</param>
        /// <param name="to">終点</param>
        /// <returns>デモ用ネイティブロケーション</returns>
        private object GetDemoLocation (MFXLocation from, MFXLocation to) {

            // 方角を求める
            var angle = (float)this.CalculateDirection(from.Longitude, from.Latitude, to.Longitude, to.Latitude);
            // demoAngle is updated as a side effect, so demo heading events match the last
            // returned position.
            this.demoAngle = (int)angle;
            return this.GetDemoLocation(from, angle);
        }

        /// <summary>
        /// デモ用の位置情報を取得する
        /// </summary>
        /// <param name="from">位置</param>
        /// <param name="angle">方向</param>
        /// <returns>デモ用ネイティブロケーション</returns>
        private object GetDemoLocation (MFXLocation from, float angle) {

            // Builds the platform location object with the fixed demo speed and accuracy, which is
            // the same shape as the real updates.
            return new MFXNativeLocationObject(from, angle, DemoDefaultSpeed, DemoDefaultAccuracy)?.NativeObject;
        }

        /// <summary>
        /// 2点間の方位を算出する
        /// </summary>
        /// <param name="fromLongitude">開始経度</param>
        /// <param name="fromLatitude">開始緯度</param>
        /// <param name="toLongitude">終了経度</param>
        /// <param name="toLatitude">終了緯度</param>
        /// <returns>方角</returns>
        private double CalculateDirection (double fromLongitude, double fromLatitude, double toLongitude, double toLatitude) {
            //  係数を算出
            var coefficient = this.CalculateCoefficient(fromLatitude);

            //  差分をかける
            var X = coefficient[0] * (toLongitude - fromLongitude);
            // X is the scaled east offset and Y the scaled north offset, so both axes share one
            // ground unit before the angle is taken.
            var Y = coefficient[1] * (toLatitude - fromLatitude);

            //  アークタンジェントで方位角計算
            var param1 = Math.Atan2(X, Y);
            // Atan2(X, Y) measures the angle clockwise from north. Due east gives 90 degrees, due
            // south gives 180, and due west gives -90 before adjustment.
            var param2 = ToDegrees(param1);

            //  0～360度で表現
            if (param2 < 0) {
                // Moves negative angles into the 0 to 360 range, so -90 becomes 270.
                param2 += 360;
            }

            return param2;
        }

        /// <summary>
        /// 経度・緯度当たりの距離係数を算出する
        /// </summary>
        /// <param name="latitude">緯度</param>
        /// <returns>距離</returns>
        private double[] CalculateCoefficient(double latitude) {

            double equatorialRadius = 6378137.0;
            // d2 below is the squared eccentricity.
            double flattening = 0.003352810681182319;

            //  算出用係数取得
            double d2 = flattening * (2 - flattening);
            double d3 = Math.Cos(ToRadians(latitude));
            double d4 = Math.Sin(ToRadians(latitude));
            // a1 is the ground length of one degree of longitude at this latitude. It uses the
            // prime-vertical radius scaled by the cosine of the latitude.
            double a1 = 1.0 / 180 * Math.PI * (equatorialRadius * d3) / Math.Sqrt(1 - d2 * (d4 * d4));
            // a2 is the ground length of one degree of latitude. It uses the meridian radius of
            // curvature, which also depends on the latitude.
            double a2 = 1.0 / 180 * Math.PI * equatorialRadius * (1 - d2) / Math.Pow((1 - d2 * (d4 * d4)), 1.5);

            return new double[] { a1 , a2 };
        }

        private static double ToDegrees(double radians) {
            return (radians * 180 / Math.PI);
        }

        private static double ToRadians(double degrees) {
            return (degrees * Math.PI / 180);
        }
    }
}
