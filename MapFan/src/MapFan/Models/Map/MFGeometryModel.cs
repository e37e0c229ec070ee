/*
 * Keeps every geometry the map shows in one fixed stack of nested layers on a single map view,
 * held by a lazily created singleton. Those geometries are the current-position marker set, the
 * bookmark, home, work, search and history plots, the highlight pin, the route-guide line and goal
 * pin, and the route-search dashed lines. SetMapView must run first: it builds the layers, and
 * until then every key lookup finds no layer, so show calls add no geometry. Each geometry is
 * stored under a string key, and the key's exact value or prefix alone decides its layer, its
 * images and whether a tap may select it. Plotted spots also get their spot info stored under the
 * same key in one of three dictionaries, and a single highlight key marks the one spot drawn with
 * its selected image plus a separate pin.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using LibMapFanSdk.Common;
using LibMapFanSdk.Map;
using LibMapFanSdk.Utilities;
using MapFan.Base;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.Search;
using MapFan.Models.Settings;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using LibLanvaRexSdk.Map;
using MFLocation = LanvaRex.Common.MFLocation;

namespace MapFan.Models.Map
{
	/// <summary>
	/// ジオメトリ(マップ点・線・面)MODEL
	/// </summary>
	internal class MFGeometryModel : MFModelBase
	{
		#region 変数

		/// <summary>
		/// GeometryKey (1レイヤー目コレクション)
		/// </summary>
		private const string GeometryKeyGeometryCollectionFirst = "geometry_collections_first";

		/// <summary>
		/// GeometryKey (2レイヤー目コレクション)
		/// </summary>
		private const string GeometryKeyGeometryCollectionSecond = "geometry_collections_second";

		/// <summary>
		/// GeometryKey (3レイヤー目コレクション)
		/// </summary>
		private const string GeometryKeyGeometryCollectionThird = "geometry_collections_third";

		/// <summary>
		/// GeometryKey (4レイヤー目コレクション)
		/// </summary>
		private const string GeometryKeyGeometryCollectionFourth = "geometry_collections_fourth";

		/// <summary>
		/// GeometryKey (5レイヤー目コレクション)
		/// </summary>
		private const string GeometryKeyGeometryCollectionFifth = "geometry_collections_fifth";

		/// <summary>
		/// GeometryKey (6レイヤー目コレクション)
		/// </summary>
		private const string GeometryKeyGeometryCollectionSixth = "geometry_collections_sixth";

		/// <summary>
		/// GeometryKey (ブックマークレイヤーコレクション)
		/// </summary>
		private const string GeometryKeyGeometryCollectionBookmark = "geometry_collections_bookmark";

		/// <summary>
		/// GeometryKey (検索レイヤーコレクション)
		/// </summary>
		private const string GeometryKeyGeometryCollectionSearch = "geometry_collections_search";

		/// <summary>
		/// GeometryKey (履歴レイヤーコレクション)
		/// </summary>
		private const string GeometryKeyGeometryCollectionHistory = "geometry_collections_history";

		/// <summary>
		/// GeometryKey (現在地 本体)
		/// </summary>
		private const string GeometryKeyCurrentPointBody = "geometry_current_point_body";

		/// <summary>
		/// GeometryKey (現在地 矢印)
		/// </summary>
		private const string GeometryKeyCurrentPointArrow = "geometry_current_point_arrow";

		/// <summary>
		/// GeometryKey (現在地 円)
		/// </summary>
		private const string GeometryKeyCurrentPointCircle = "geometry_current_point_circle";

		/// <summary>
		/// GeometryKey (車アイコン 本体)
		/// </summary>
		private const string GeometryKeyCurrentCar = "geometry_current_car";

		/// <summary>
		/// GeometryKey (ピン)
		/// </summary>
		private const string GeometryKeySpotPin = "geometry_spot_pin";

		/// <summary>
		/// GeometryKey (プロット ブックマーク) 
		/// </summary>
		private const string GeometryKeyPlotBookmarkSpotBase = "geometry_plot_bookmark_spot_";

		/// <summary>
		/// GeometryKey (プロット 自宅)
		/// </summary>
		private const string GeometryKeyPlotHomeSpot = "geometry_plot_home_spot";

		/// <summary>
		/// GeometryKey (プロット 勤務地)
		/// </summary>
		private const string GeometryKeyPlotWorkSpot = "geometry_plot_work_spot";

		/// <summary>
		/// GeometryKey (プロット 汎用検索)
		/// </summary>
		private const string GeometryKeyPlotGeneralSearchSpotBase = "geometry_plot_general_search_spot_";

		/// <summary>
		/// GeometryKey (プロット 汎用履歴)
		/// </summary>
		private const string GeometryKeyPlotGeneralHistorySpotBase = "geometry_plot_general_history_spot_";

		/// <summary>
		/// GeometryKey (プロット 駐車場混雑)
		/// </summary>
		private const string GeometryKeyPlotParkingFullSpotBase = "geometry_plot_parking_full_spot_";

		/// <summary>
		/// GeometryKey (プロット 駐車場満空)
		/// </summary>
		private const string GeometryKeyPlotParkingCongestionSpotBase = "geometry_plot_parking_congestion_spot_";

		/// <summary>
		/// GeometryKey (プロット 駐車場空)
		/// </summary>
		private const string GeometryKeyPlotParkingEmptySpotBase = "geometry_plot_parking_empty_spot_";
		
		/// <summary>
		/// GeometryKey (プロット 駐車場普通)
		/// </summary>
		private const string GeometryKeyPlotParkingGeneralSpotBase = "geometry_plot_parking_general_spot_";

		/// <summary>
		/// GeometryKey (プロット ガソリンスタンド)
		/// </summary>
		private const string GeometryKeyPlotGasStationSpotBase = "geometry_plot_gas_station_spot_"; 
		
		/// <summary>
		/// GeometryKey (破線)
		/// </summary>
		private const string GeometryKeyRouteSearchResultDashedLine = "geometry_route_search_result_dashed_line_"; 
		
		/// <summary>
		/// GeometryKey (ピン)
		/// </summary>
		private const string GeometryKeyRouteSearchResultSpotPin = "geometry_route_search_result_spot_pin_";

		/// <summary>
		/// 軌跡ライン
		/// </summary>
		private const string GeometryKeyRouteGuideIndicatingLine = "geometry_route_guide_indicating_line";

		/// <summary>
		/// ゴールピン
		/// </summary>
		private const string GeometryKeyRouteGuideGoalPointPin = "geometry_route_guide_goal_point_pin";

		/// <summary>
		/// 最小精度
		/// </summary>
		private const double  MinAccuracy = 10;

		/// <summary>
		/// 1レイヤー目コレクション
		/// </summary>
		private MFXGeometryCollection firstLayerGeometryCollection;

		/// <summary>
		/// 2レイヤー目コレクション
		/// </summary>
		private MFXGeometryCollection secondLayerGeometryCollection;

		/// <summary>
		/// 3レイヤー目コレクション
		/// </summary>
		private MFXGeometryCollection thirdLayerGeometryCollection;

		/// <summary>
		/// 4レイヤー目コレクション
		/// </summary>
		private MFXGeometryCollection fourthLayerGeometryCollection;

		/// <summary>
		/// 5レイヤー目コレクション
		/// </summary>
		private MFXGeometryCollection fifthLayerGeometryCollection;

		/// <summary>
		/// 6レイヤー目コレクション
		/// </summary>
		private MFXGeometryCollection sixthLayerGeometryCollection;

		/// <summary>
		/// ブックマークレイヤーコレクション
		/// </summary>
		private MFXGeometryCollection bookmarkLayerGeometryCollection;

		/// <summary>
		/// 検索レイヤーコレクション
		/// </summary>
		private MFXGeometryCollection searchLayerGeometryCollection;

		/// <summary>
		/// 履歴レイヤーコレクション
		/// </summary>
		private MFXGeometryCollection historyLayerGeometryCollection;

		/// <summary>
		/// ブックマークリストスポット情報ディクショナリ
		/// </summary>
		private ConcurrentDictionary<string, MFSpotInfoModel> bookmarkSpotInfoDictionary;

		/// <summary>
		/// 検索結果リストスポット情報ディクショナリ
		/// </summary>
		private ConcurrentDictionary<string, MFSpotInfoModel> searchSpotInfoDictionary;

		/// <summary>
		/// 履歴リストスポット情報ディクショナリ
		/// </summary>
		private ConcurrentDictionary<string, MFSpotInfoModel> historySpotInfoDictionary;

		/// <summary>
		/// ハイライト指定文字列
		/// </summary>
		private string highlightSpotKey;

		/// <summary>
		/// ピン表示用破線GeometryKeyリスト
		/// </summary>
		private List<string> routeSearchResultDashedLineKeyList;

		/// <summary>
		/// ピン表示用地点ピンGeometryKeyリスト
		/// </summary>
		private List<string> routeSearchResultSpotPinKeyList;

		/// <summary>
		/// ガソリン金額表示フラグ(TRUE:レギュラーガソリン、FALSE:ハイオクガソリン)
		/// </summary>
		private bool isRegularFeeDisplay;

		/// <summary>
		/// シングルトンインスタンス
		/// </summary>
		private static Lazy<MFGeometryModel> instance = new Lazy<MFGeometryModel>(() => new MFGeometryModel());

		#endregion

		#region プロパティ

		/// <summary>
		/// シングルトンインスタンス
		/// </summary>
		public static MFGeometryModel Instance
		{
			// The Lazy wrapper builds the one instance on first read, and that read also runs the
			// constructor's gas-fee preference lookup; with default Lazy settings, concurrent
			// first reads still produce a single instance.
			get { return instance.Value; }
		}

		#endregion

		#region publicメソッド

		/// <summary>
		/// MAPコントローラをセットする
		/// </summary>
		/// <param name="map">MAPコントローラ</param>
		public void SetMapView(MFXMapView map)
		{
			// A null view is ignored, and any layers built from an earlier view stay in the
			// fields.
			if (null != map)
			{
				// All layers hang off the view's root geometry collection; without this call every
				// layer field stays null and GetLayerCollection returns null for every key.
				this.InitializeLayer(map.GeometryCollection);
			}
		}

		/// <summary>
		/// 現在地を生成する(本体)
		/// </summary>
		/// <param name="location">位置情報</param>
		public void ShowCurrentPointBody(MFXLocation location)
		{
			// スケールアウト時に車アイコンが残らないように車アイコンを削除する
			this.RemoveGeometry(GeometryKeyCurrentCar);
			
			// マーカー再配置
			if (!this.MovePoint(GeometryKeyCurrentPointBody, location, null))
			{
				// マーカー新規作成
				// マーカー
				MFXPoint marker = new MFXPoint(
										location.Latitude,
										location.Longitude);

				// Reached only when no point is stored under the body key yet; later calls just
				// move the existing point, so image, size and offset are set once per creation.
				marker.ImagePath = MFUtility.ImagePath(Images.MapCurrentBody);

				marker.Size = MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.MapCurrentBodySize));
				marker.ImageOffset = MFXGeometryImageOffset.Top;

				// The tag repeats the key so a touched geometry can be mapped back to its entry,
				// as GetNearSpotInfo does when it reads Tag.
				marker.Tag = GeometryKeyCurrentPointBody;

				// The body key maps to the first layer, which is the frontmost.
				this.ShowGeometry(GeometryKeyCurrentPointBody, marker);
			}
		}

		/// <summary>
		/// 現在地を生成する(矢印)
		/// </summary>
		/// <param name="location">位置情報</param>
		/// <param name="angle">方角(0～359)</param>
		public void ShowCurrentPointArrow(MFXLocation location, int angle)
		{
			// マーカー再配置
			if (!this.MovePoint(GeometryKeyCurrentPointArrow, location, angle))
			{
				// マーカー新規作成
				// マーカー
				MFXPoint arrow = new MFXPoint(
										location.Latitude,
										location.Longitude);

				// Created only on the first call; afterwards MovePoint updates the existing
				// arrow's location and rotation in place.
				arrow.ImagePath = MFUtility.ImagePath(Images.MapCurrentArrow);
                arrow.Size = MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.MapCurrentArrowSize));
                arrow.ImageOffset = MFXGeometryImageOffset.Top;
				// The angle (0 to 359 per the parameter) goes through ConvertAngle, the same
				// conversion MovePoint applies on later updates, so first and later rotations are
				// computed alike.
				arrow.ImageRotate = MFUtility.ConvertAngle(angle);

				arrow.Tag = GeometryKeyCurrentPointArrow;

				// Arrow and circle share the second layer, which sits just behind the body and the
				// car.
				this.ShowGeometry(GeometryKeyCurrentPointArrow, arrow);
			}
		}

        /// <summary>
		/// 現在地を生成する(円)
		/// </summary>
		/// <param name="location">位置情報</param>
		/// <param name="accuracy">精度(m)</param>
		public void ShowCurrentPointCircle(MFXLocation location, double accuracy)
		{
			// The radius is the reported accuracy clamped from below at MinAccuracy and cast to
			// whole units. For example, accuracy 4.2 gives 10 and accuracy 25.7 gives 25.
			ulong radius;
			if (accuracy < MinAccuracy)
			{
				// Any accuracy under 10, including a negative one, draws the same minimum circle.
				radius = (ulong)MinAccuracy;
			}
			else
			{
				// The ulong cast drops the fractional part rather than rounding it.
				radius = (ulong)accuracy;
			}

			// マーカー再配置
			if (!this.MoveCircle(GeometryKeyCurrentPointCircle, location, radius))
			{
				// マーカー新規作成
				// マーカー
				MFXCircle circle = new MFXCircle(
										location.Latitude,
										location.Longitude,
								        radius);

			    // Fill color is set only when the circle is created; MoveCircle later changes only
			    // the center and the radius.
			    circle.FillColor = Color.FromHex(Colors.MapCurrentPointCircleFillColor40);

				circle.EdgeEnabled = false;

			    // The tag matches the key, as for the other current-position parts.
			    circle.Tag = GeometryKeyCurrentPointCircle;

				this.ShowGeometry(GeometryKeyCurrentPointCircle, circle);
			}
		}

        /// <summary>
		/// スケールアウト時の車アイコンを生成する(車アイコン)
		/// </summary>
		/// <param name="location">位置情報</param>
		/// <param name="angle">方角(0～359)</param>
		public void ShowCurrentCar(MFXLocation location, int angle)
		{
			// 現在地を削除する
			this.RemoveGeometry(GeometryKeyCurrentPointBody);
			// All three current-position parts are removed, so the car replaces them instead of
			// overlaying them. ShowCurrentPointBody removes the car in turn, but it removes only
			// the car.
			this.RemoveGeometry(GeometryKeyCurrentPointArrow);
			this.RemoveGeometry(GeometryKeyCurrentPointCircle);

			// マーカー再配置
			if (!this.MovePoint(GeometryKeyCurrentCar, location, angle))
			{
				// マーカー新規作成
				// マーカー
				MFXPoint car = new MFXPoint(
										location.Latitude,
										location.Longitude);
				
				// Created only on the first call; later calls rotate and move the existing car
				// through MovePoint.
				car.ImagePath = MFUtility.ImagePath(Images.MapCurrentCar);

                car.Size = MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.MapCurrentCarSize));
                car.ImageOffset = MFXGeometryImageOffset.Top;
				// The same angle conversion is used as in the arrow and in MovePoint.
				car.ImageRotate = MFUtility.ConvertAngle(angle);

				car.Tag = GeometryKeyCurrentCar;

				// The car shares the first, frontmost layer with the body point.
				this.ShowGeometry(GeometryKeyCurrentCar, car);
			}
		}

		/// <summary>
		/// 一時スポット表示
		/// </summary>
		/// <param name="spotInfo">スポット情報モデル</param>
		public void ShowTempSpot(MFSpotInfoModel spotInfo)
		{
			// Only Temp-type spots are shown; null or any other type returns before the map is
			// touched.
			if (null == spotInfo || spotInfo.Type != SpotType.Temp)
			{
				return;
			}

			// ピン消去
			this.LowlightSpot();

			// 任意地点ピン生成
			this.ShowSpotPin(
				spotInfo.Latitude,
				spotInfo.Longitude,
				MFUtility.ImagePath(Images.MapPinAnyLocation));
		}

		/// <summary>
		/// ブックマークスポット表示
		/// </summary>
		/// <param name="spotInfo">スポット情報モデル</param>
		/// <param name="isHighlight">ハイライトフラグ</param>
		/// <returns>キー・スポット情報ペア</returns>
		public KeyValuePair<string, MFSpotInfoModel>? ShowBookmarkSpot(MFSpotInfoModel spotInfo, bool isHighlight)
		{
			// A null model returns null with nothing plotted or stored.
			if (null == spotInfo)
			{
				return null;
			}

			// The key stays empty for types other than Bookmark, Home and Work, so nothing is
			// plotted or stored for them.
			string key = string.Empty;
			switch (spotInfo.Type)
			{
				case SpotType.Bookmark:
					// The key is the bookmark prefix plus the spot id, so each id maps to one
					// marker, and showing the same id again replaces that marker.
					key = this.PlotBookmarkSpot(spotInfo.Latitude, spotInfo.Longitude, spotInfo.SpotId);
					break;
				case SpotType.Home:
					// Home and work use fixed keys, so a second home spot replaces the first
					// marker on the map.
					key = this.PlotHomeSpot(spotInfo.Latitude, spotInfo.Longitude);
					break;
				case SpotType.Work:
					key = this.PlotWorkSpot(spotInfo.Latitude, spotInfo.Longitude);
					break;
				default:
					break;
			}

			// ブックマークスポット情報リストに格納する
			if (!string.IsNullOrEmpty(key)
				&& !this.bookmarkSpotInfoDictionary.ContainsKey(key))
			{
				// An entry is added only when the key is new. For a key already present, the
				// marker above was still redrawn, but the stored info is kept and null is
				// returned.
				MFSpotInfoModel bookmarkSpotInfo = new MFSpotInfoModel(spotInfo);
				// ContainsKey was checked just before, so the update delegate runs only if another
				// thread inserts the same key in between.
				this.bookmarkSpotInfoDictionary.AddOrUpdate(
					key,
					bookmarkSpotInfo,
					(oldKey, oldValue) => bookmarkSpotInfo);

				// レイヤー再配置
				if (isHighlight)
				{
					// The result of HighlightSpot is not checked, so the pair is returned whenever
					// a highlight is requested for a newly stored key.
					this.HighlightSpot(key);

					// The returned pair holds the stored model, the same instance GetNearSpotInfo
					// and ReplaceSpotInfo later read and replace.
					return new KeyValuePair<string, MFSpotInfoModel>(key, bookmarkSpotInfo);
				}
			}

			// レイヤー未更新
			return null;
		}

		/// <summary>
		/// 検索結果スポット情報表示
		/// </summary>
		/// <param name="spotInfoList">スポット情報リスト</param>
		/// <returns>適切な距離にあるKeyValue結果</returns>
		public KeyValuePair<string, MFSpotInfoModel>? ShowAllSearchSpot(List<MFSpotInfoModel> spotInfoList)
		{
			// スポット全削除
			this.RemoveAllSearchSpot();

			// The previous search plots and their info are already removed at this point, so a
			// null list leaves the search layer empty.
			if (null == spotInfoList)
			{
				return null;
			}

			// ガソリン価格表示フラグ初期化
			this.isRegularFeeDisplay = (int)MFSettingsGasStationFee.Regular == MFUserPreferenceModel.Instance.GasStationFee;

			// Holds the first non-empty key in list order; that spot is highlighted after all
			// items are plotted.
			string highlightKey = string.Empty;
			
			// スポットを表示する
			foreach (MFSpotInfoModel item in spotInfoList)
			{
				// An empty key means the item was not plotted.
				string key = string.Empty;
				switch (item.Type)
				{
					case SpotType.GeneralSearchResult:
						// The false flag selects the search prefix and the search dictionary count
						// for the key index.
						key = this.PlotGeneralSpot(item.Latitude, item.Longitude, false);
						break;
					case SpotType.Parking:
						// ParkingSmallGroupCode is parsed as an enum name or number; a failed
						// parse, or any value other than Empty, Crowded and Full, draws the plain
						// parking plot.
						MFSearchParkingSituation searchParkingSituation;
						// Enum.TryParse also accepts numeric strings that match no defined member;
						// those reach the default branch below.
						if (Enum.TryParse(item.ParkingSmallGroupCode, out searchParkingSituation))
						{
							switch (searchParkingSituation)
							{
								case MFSearchParkingSituation.Empty:
									key = this.PlotParkingEmptySpot(item.Latitude, item.Longitude);
									break;
								case MFSearchParkingSituation.Crowded:
									key = this.PlotParkingCongestionSpot(item.Latitude, item.Longitude);
									break;
								case MFSearchParkingSituation.Full:
									// Each status has its own prefix, and that prefix later
									// selects its plot image, selected image and pin image.
									key = this.PlotParkingFullSpot(item.Latitude, item.Longitude);
									break;
								default:
									// Defined members other than the three statuses, and numeric
									// values outside the enum, land here.
									key = this.PlotParkingGeneralSpot(item.Latitude, item.Longitude);
									break;
							}
						}
						else
						{
							// An unparsable code is drawn like a parking spot with no known
							// status.
							key = this.PlotParkingGeneralSpot(item.Latitude, item.Longitude);
						}
						break;
					case SpotType.GasStation:
						if (this.isRegularFeeDisplay)
						{
							// The label shows the fee chosen by the preference read above: the
							// regular fee when the flag is true, and the high-octane fee
							// otherwise.
							key = this.PlotGasStationSpot(item.Latitude, item.Longitude, item.RegularFee);
						}
						else
						{
							key = this.PlotGasStationSpot(item.Latitude, item.Longitude, item.HighOctaneFee);
						}
						break;
					default:
						// Unsupported types skip storing and highlight selection, and they take no
						// index in the key numbering.
						continue;
				}
				
				// 検索リストスポット情報リストに格納する
				if (!string.IsNullOrEmpty(key)
					&& !this.searchSpotInfoDictionary.ContainsKey(key))
				{
					// The key index is the dictionary count before this add. For items general,
					// parking and gas, the keys end in _0, _1 and _2, each under its own prefix.
					MFSpotInfoModel searchSpotInfo = new MFSpotInfoModel(item);
					this.searchSpotInfoDictionary.AddOrUpdate(
						key,
						searchSpotInfo,
						(oldKey, oldValue) => searchSpotInfo);
				}

				// 中心及び最近地スポットはハイライトするため判定
				if (string.IsNullOrEmpty(highlightKey))
				{
					// Only the first plotted key is kept; later keys never replace it.
					highlightKey = key;
				}
			}
			
			// 中心及び最近地スポットをハイライトする
			MFSpotInfoModel hightlightSpotInfo;
			// The pair is returned only when there is a key, HighlightSpot succeeds and a stored
			// entry exists; it is null, for example, when no search layer exists yet.
			if (!string.IsNullOrEmpty(highlightKey)
				&& this.HighlightSpot(highlightKey)
				&& this.searchSpotInfoDictionary.TryGetValue(highlightKey, out hightlightSpotInfo))
			{
				return new KeyValuePair<string, MFSpotInfoModel>(highlightKey, hightlightSpotInfo);
			}

			// レイヤー未更新
			return null;
		}

		/// <summary>
		/// ガソリンスタンドプロット表示リフレッシュ
		/// </summary>
		/// <returns>論理値</returns>
		public bool RefreshGasStationFeeLabel()
		{
			// 検索結果が無ければ何もしない
			if (0 == this.searchSpotInfoDictionary.Count)
			{
				// With no search entries there are no labels to refresh.
				return false;
			}

			// ユーザ設定と画面上の設定不一致時のみ、リフレッシュ処理をする
			bool isRegularFee = (int)MFSettingsGasStationFee.Regular == MFUserPreferenceModel.Instance.GasStationFee;
			// Nothing is redrawn while the preference still matches what the labels show, and the
			// call returns false.
			if (this.isRegularFeeDisplay == isRegularFee)
			{
				return false;
			}

			// ガソリン価格表示フラグリフレッシュ
			this.isRegularFeeDisplay = isRegularFee;

			// ガソリンスタンドガソリン金額リフレッシュ
			foreach (string key in this.searchSpotInfoDictionary.Keys)
			{
				// Only GasStation entries change: each keeps its marker and gets only its label
				// text swapped, using the fees stored when the search was shown.
				MFSpotInfoModel info = this.searchSpotInfoDictionary[key];
				if (info.Type == SpotType.GasStation)
				{
					// The flag was just updated, so this branch follows the new preference.
					if (this.isRegularFeeDisplay)
					{
						// レギュラー金額
						this.ChangeLabelText(key, MFUtility.ConvertGasStationFee(info.RegularFee));
					}
					else
					{
						// ハイオク金額
						this.ChangeLabelText(key, MFUtility.ConvertGasStationFee(info.HighOctaneFee));
					}
				}
			}

			// True means the flag flipped, even if none of the stored entries was a gas station.
			return true;
		}

		/// <summary>
		/// 履歴スポット情報表示
		/// </summary>
		/// <param name="spotInfo">スポット情報モデル</param>
		/// <returns>キー・スポット情報ペア</returns>
		public KeyValuePair<string, MFSpotInfoModel>? ShowHistorySpot(MFSpotInfoModel spotInfo)
		{
			// スポット全削除
			this.RemoveAllHistorySpot();

			// Earlier history plots are already removed, so a null model leaves the history layer
			// empty.
			if (null == spotInfo)
			{
				return null;
			}

			// スポットを表示する
			string key = string.Empty;
			// Only GeneralHistory entries are plotted; other types leave the key empty, and null
			// is returned.
			switch (spotInfo.Type)
			{
				case SpotType.GeneralHistory:
					// The history dictionary was just cleared, so the key always ends in _0, and
					// the history layer holds at most one spot.
					key = this.PlotGeneralSpot(spotInfo.Latitude, spotInfo.Longitude, true);
					break;
				default:
					break;
			}

			// 履歴結果リストに格納する
			if (!string.IsNullOrEmpty(key)
				&& !this.historySpotInfoDictionary.ContainsKey(key))
			{
				// The guard keeps the add for the first store of this key, which is the case right
				// after the clear above.
				MFSpotInfoModel historySpotInfo = new MFSpotInfoModel(spotInfo);
				this.historySpotInfoDictionary.AddOrUpdate(
					key,
					historySpotInfo,
					(oldKey, oldValue) => historySpotInfo);
			}

			// スポットポイントをハイライトする
			MFSpotInfoModel hightlightSpotInfo;
			// Highlighting this spot first clears any other highlight, including a search or
			// bookmark highlight.
			if (!string.IsNullOrEmpty(key)
				&& this.HighlightSpot(key)
				&& this.historySpotInfoDictionary.TryGetValue(key, out hightlightSpotInfo))
			{
				// The returned pair carries the stored model, not the argument passed in.
				return new KeyValuePair<string, MFSpotInfoModel>(key, hightlightSpotInfo);
			}

			// レイヤー未更新
			return null;
		}

		/// <summary>
		/// ピンを光量落す
		/// </summary>
		public void LowlightSpot()
		{
			// ハイライト中のアイコンを通常アイコンに戻す
			if (!string.IsNullOrEmpty(this.highlightSpotKey))
			{
				// The layer is found from the key's prefix, so a highlight on any plot group is
				// restored the same way.
				MFXGeometryCollection lc = this.GetLayerCollection(this.highlightSpotKey);

				if (null != lc
					&& lc.IsObject(this.highlightSpotKey))
				{
					// ObjectAtKey is read only after IsObject confirms the key is present.
					object dataItem = lc.ObjectAtKey(this.highlightSpotKey);

					// Only markers are restored; GetPlotImagePath gives the normal plot image for
					// the key's prefix.
					if (dataItem is MFXMarker)
					{
						(dataItem as MFXMarker).ImagePath = this.GetPlotImagePath(this.highlightSpotKey);
					}
				}

				// The key is cleared even when its geometry is already gone, so a stale key cannot
				// make HighlightSpot skip that key later. The spot pin is then removed whether or
				// not anything was highlighted, which also clears a temporary spot's pin.
				this.highlightSpotKey = string.Empty;
			}

			// ピン削除
			this.RemoveSpotPin();
		}

		/// <summary>
		/// 距離が最も近いスポット情報を取得
		/// </summary>
		/// <param name="geometries">ジオメトリリスト</param>
		/// <param name="baseLocation">基準座標</param>
		/// <param name="isHighlight">ハイライトフラグ</param>
		/// <returns>距離が最も近いスポット情報</returns>
		public KeyValuePair<string, MFSpotInfoModel>? GetNearSpotInfo(IList<MFXGeometry> geometries, MFXLocation baseLocation, bool isHighlight)
		{
			// Either argument null gives null with no highlight change.
			if ((null == geometries) || (null == baseLocation))
			{
				return null;
			}

			// NaN marks that no candidate has been found yet; the first match seeds the minimum,
			// and strict less-than keeps the earlier geometry on a tie.
			MFSpotInfoModel nearSpotInfo = null;
			double nearDistance = double.NaN;
			string nearKey = string.Empty;

			foreach (MFXGeometry geometry in geometries)
			{
				// Tag holds the key set at creation; a null tag converts to an empty string, which
				// IsTouchEventTarget rejects.
				string key = Convert.ToString(geometry.Tag);

				// タッチ有効判定
				if (this.IsTouchEventTarget(key))
				{
					// スポット情報取得
					MFSpotInfoModel spotInfo;
					// Lookup order is bookmark, search, history. A geometry with a touchable key
					// but no stored info is skipped.
					if (this.bookmarkSpotInfoDictionary.TryGetValue(key, out spotInfo)
						|| this.searchSpotInfoDictionary.TryGetValue(key, out spotInfo)
						|| this.historySpotInfoDictionary.TryGetValue(key, out spotInfo))
					{
						// 距離取得
						double distance = MFXUtility.GetDistance(baseLocation, new MFXLocation(spotInfo.Latitude, spotInfo.Longitude));

						// This branch runs only for the first candidate, since nearDistance stays
						// NaN until then.
						if (double.IsNaN(nearDistance))
						{
							nearSpotInfo = spotInfo;
							nearDistance = distance;
							nearKey = key;
						}
						else
						{
							// Example: distances 120, 80 and 80 select the second geometry.
							if (distance < nearDistance)
							{
								nearSpotInfo = spotInfo;
								nearDistance = distance;
								nearKey = key;
							}
						}
					}
				}
			}

			// An empty key here means no tapped geometry had stored info.
			if (string.IsNullOrEmpty(nearKey))
			{
				return null;
			}
			else
			{
				if (isHighlight)
				{
					// The highlight is optional; when the nearest key is already highlighted,
					// HighlightSpot changes nothing.
					this.HighlightSpot(nearKey);
				}
			}

			// The pair is returned whether or not a highlight was requested or succeeded.
			return new KeyValuePair<string, MFSpotInfoModel>(nearKey, nearSpotInfo);
		}

		/// <summary>
		/// スポット情報置換
		/// </summary>
		/// <param name="key">マップ上のキー文字列</param>
		/// <param name="spotInfo">スポット情報モデル</param>
		/// <returns>更新したスポット情報</returns>
		public MFSpotInfoModel ReplaceSpotInfo(string key, MFSpotInfoModel spotInfo)
		{
			// An empty key or a null model returns null, and no dictionary is changed.
			if (string.IsNullOrEmpty(key) || (null == spotInfo))
			{
				return null;
			}

			// The new model is built before the key is looked up, so the caller gets it back even
			// when no dictionary holds the key.
			MFSpotInfoModel returnSpotInfo = new MFSpotInfoModel(spotInfo);

			// Keys in each dictionary carry prefixes used by no other dictionary, so at most one
			// of these branches can match.
			if (this.bookmarkSpotInfoDictionary.ContainsKey(key))
			{
				this.bookmarkSpotInfoDictionary[key] = returnSpotInfo;
			}
			else if (this.searchSpotInfoDictionary.ContainsKey(key))
			{
				this.searchSpotInfoDictionary[key] = returnSpotInfo;
			}
			else if (this.historySpotInfoDictionary.ContainsKey(key))
			{
				this.historySpotInfoDictionary[key] = returnSpotInfo;
			}

			// When no dictionary held the key, the model is returned but nothing was stored.
			return returnSpotInfo;
		}

		/// <summary>
		/// ブックマークスポットを全削除する
		/// </summary>
		/// <returns>ハイライトスポット破棄フラグ</returns>
		public bool RemoveAllBookmarkSpot()
		{
			// The flag stays false when the highlight belongs to another group or is empty.
			bool isHighlightDestroy = false;			

			// ハイライトスポットを破棄すべきフラグ判定
			if (this.bookmarkSpotInfoDictionary.ContainsKey(this.highlightSpotKey))
			{
				// ピン削除
				this.RemoveSpotPin();

				// True tells the caller that the highlighted spot was a bookmark and is now gone.
				// Its marker goes with the layer clear below, so no image restore is needed.
				isHighlightDestroy = true;

				// ハイライトスポットキー初期化
				this.highlightSpotKey = string.Empty;
			}

			// スポットコレクションリフレッシュ
			this.bookmarkLayerGeometryCollection.RemoveAllObjects();  

			// スポット情報リストリフレッシュ
			this.bookmarkSpotInfoDictionary.Clear();

			// The layer and the dictionary are both empty afterwards, whatever the flag says.
			return isHighlightDestroy;
		}

		/// <summary>
		/// ブックマークスポット削除 判定
		/// </summary>
		/// <returns>論理値</returns>
		public bool IsExistRemoveBookmarkSpot()
		{
			// Matches what RemoveAllBookmarkSpot would return: true only while the highlighted key
			// is a stored bookmark, home or work entry. The empty highlight key matches nothing,
			// since stored keys are never empty.
			return this.bookmarkSpotInfoDictionary.ContainsKey(this.highlightSpotKey);
		}

		/// <summary>
		/// 検索スポットを全削除する
		/// </summary>
		/// <returns>ハイライトスポット破棄フラグ</returns>
		public bool RemoveAllSearchSpot()
		{
			// The same pattern as RemoveAllBookmarkSpot, applied to search plots.
			bool isHighlightDestroy = false;

			// ハイライトスポットを破棄するフラグ判定
			if (this.searchSpotInfoDictionary.ContainsKey(this.highlightSpotKey))
			{
				// ピン削除
				this.RemoveSpotPin();

				// The pin is removed only when the highlighted spot was a search result, so a
				// bookmark highlight survives this clear.
				isHighlightDestroy = true;

				// ハイライトスポットキー初期化
				this.highlightSpotKey = string.Empty;
			}

			// スポットコレクションリフレッシュ
			this.searchLayerGeometryCollection.RemoveAllObjects();  

			// スポット情報リストリフレッシュ
			this.searchSpotInfoDictionary.Clear();

			// ShowAllSearchSpot calls this first and ignores the flag.
			return isHighlightDestroy;
		}

		/// <summary>
		/// 履歴スポットを全削除する
		/// </summary>
		/// <returns>ハイライトスポット破棄フラグ</returns>
		public bool RemoveAllHistorySpot()
		{
			// The same pattern, applied to the history plot.
			bool isHighlightDestroy = false;

			// ハイライトスポットを破棄するフラグ判定
			if (this.historySpotInfoDictionary.ContainsKey(this.highlightSpotKey))
			{
				// ピン削除
				this.RemoveSpotPin();

				// A highlight outside the history group keeps its pin and its key.
				isHighlightDestroy = true;

				// ハイライトスポットキー初期化
				this.highlightSpotKey = string.Empty;
			}

			// スポットコレクションリフレッシュ
			this.historyLayerGeometryCollection.RemoveAllObjects();

			// スポット情報リストリフレッシュ
			this.historySpotInfoDictionary.Clear();

			// ShowHistorySpot calls this first, which is why history keys restart at _0.
			return isHighlightDestroy;
		}

		/// <summary>
		/// 軌跡(自車の現在地付近に伸びる短い線)を表示(経路ガイドのみ表示する)
		/// </summary>
		/// <param name="locations">ジオ座標リスト</param>
		public void ShowRouteGuideIndicatingLine(IList<MFXLocation> locations)
		{
			// Fewer than two points draws nothing and leaves an existing line unchanged.
			if (null != locations
				&& locations.Count >= 2)
			{
				// ライン再配置
				if (!this.MoveLine(GeometryKeyRouteGuideIndicatingLine, locations))
				{
					// ライン新規作成
					MFXPolyline indicatingLine = new MFXPolyline(locations);
					// Color, width and edge are set only when the line is created; later calls
					// replace only the points through MoveLine.
					indicatingLine.Color = Color.FromHex(Colors.RouteGuideIndicatingLineColor);
					indicatingLine.Width = MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.RouteGuideIndicatingLineSize));
					indicatingLine.EdgeEnabled = false;
					indicatingLine.Tag = GeometryKeyRouteGuideIndicatingLine;
					// The line goes into the sixth, backmost layer, so it sits under all markers.
					this.ShowGeometry(GeometryKeyRouteGuideIndicatingLine, indicatingLine);
				}
			}
		}
		
		/// <summary>
		/// 軌跡(自車の現在地付近に伸びる短い線)の削除
		/// </summary>
		public void RemoveRouteGuideIndicatingLine()
		{
			// 削除
			this.RemoveGeometry(GeometryKeyRouteGuideIndicatingLine);
		}

		/// <summary>
		/// ブックマークスポット可視状態変更
		/// </summary>
		/// <param name="isVisible">論理値</param>
		public void VisibleBookmarkSpot(bool isVisible)
		{
			// Before SetMapView the field is null and the call does nothing.
			if (null != this.bookmarkLayerGeometryCollection)
			{
				// This hides the whole bookmark sub-layer, covering bookmark, home and work plots
				// at once.
				this.bookmarkLayerGeometryCollection.Visible = isVisible;
			}
		}

		/// <summary>
		/// スポット可視状態変更
		/// </summary>
		/// <param name="isVisible">論理値</param>
		public void VisibleAllSpot(bool isVisible)
		{
			// The fourth layer holds the single selection pin.
			if (null != this.fourthLayerGeometryCollection)
			{
				this.fourthLayerGeometryCollection.Visible = isVisible;
			}

			// The fifth layer holds the bookmark, search and history sub-layers, so this hides
			// every plot while each sub-layer's own visible flag stays as it was.
			if (null != this.fifthLayerGeometryCollection)
			{
				this.fifthLayerGeometryCollection.Visible = isVisible;
			}
		}

		/// <summary>
		/// ピンの表示
		/// </summary>
		/// <param name="routeLinePositionList">ピン付近の破線の座標リスト</param>
		/// <param name="spotInfoList">ピン表示する座標リスト</param>
		public void ShowRouteSearchResultDashedLineSpotPin(List<MFXLocation> routeLinePositionList, List<MFSpotInfoModel> spotInfoList)
		{
			// Old lines and pins are cleared first, so even rejected input leaves no earlier lines
			// on the map.
			this.RemoveRouteSearchResultDashedLineSpotPin();

			// The lists are paired by index: entry i of the route positions starts the line to
			// spot i, so their lengths must match.
			if (null == routeLinePositionList || null == spotInfoList || routeLinePositionList.Count != spotInfoList.Count)
			{
				return;
			}
			
			// Each index yields one dashed line and, in some cases, one pin.
			for (int i = 0; i < routeLinePositionList.Count; i++)
			{
				// A fresh list per index keeps each line's points separate.
				List<MFXLocation> lineLocationList = new List<MFXLocation>();

				// route線の座標
				lineLocationList.Add(routeLinePositionList[i]);

				// ルート経由地の場合、経由地からの検索をした地点の座標を表示する
				bool isUseRouteSearchPoint = spotInfoList[i].IsUseRouteSearchPoint();
				// The extra route-search point is added only for spots flagged to use it, and only
				// when the navigation target's route tag is not the walk tag.
				if (isUseRouteSearchPoint 
					&& 
					(MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag != MFGuideModel.GetInstance().NavigationTarget.RouteTag))
				{
					// The stored route-search location is converted into the map's location type.
					MFLocation rsLocation = spotInfoList[i].GetRouteSearchLocations();
					MFXLocation rsPointLocation = new MFXLocation(rsLocation.latitude, rsLocation.longitude);
					lineLocationList.Add(rsPointLocation);
				}
				
				// 検索地の座標
				MFXLocation searchResultLocation = new MFXLocation(spotInfoList[i].Latitude, spotInfoList[i].Longitude);
				// The line runs from the route point, through the optional route-search point, to
				// the result, giving two or three vertices. ShowRouteSearchResultDashedLine needs
				// at least two, so this line is always drawn.
				lineLocationList.Add(searchResultLocation);

				// Keys carry the index i as a suffix, such as 0, 1 and 2, and are recorded so the
				// remove method can find them without scanning layers.
				string dashedLinekey = GeometryKeyRouteSearchResultDashedLine + i.ToString();
				this.ShowRouteSearchResultDashedLine(dashedLinekey, lineLocationList);
				// The key is recorded even if ShowGeometry found no layer; removing an absent key
				// simply returns false.
				this.routeSearchResultDashedLineKeyList.Add(dashedLinekey);

				// ルート上の線引きの時は、地点のピンを表示する
				if (isUseRouteSearchPoint 
					&& 
					(MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag != MFGuideModel.GetInstance().NavigationTarget.RouteTag))
				{
					string pinKey = GeometryKeyRouteSearchResultSpotPin + i.ToString();
					// Pins go into the third layer, in front of the spot plots.
					this.ShowRouteSearchResultSpotPin(pinKey, searchResultLocation);
					this.routeSearchResultSpotPinKeyList.Add(pinKey);
				}
			}
		}

		/// <summary>
		/// ピンの削除
		/// </summary>
		public void RemoveRouteSearchResultDashedLineSpotPin()
		{
			// Only keys recorded by the show method are removed.
			foreach (string dashedLinekey in this.routeSearchResultDashedLineKeyList)
			{
				this.RemoveGeometry(dashedLinekey);
			}
			// Both lists are emptied, so a second call does nothing.
			this.routeSearchResultDashedLineKeyList.Clear();

			foreach (string pinKey in this.routeSearchResultSpotPinKeyList)
			{
				this.RemoveGeometry(pinKey);
			}
			// After this, no recorded line or pin key remains.
			this.routeSearchResultSpotPinKeyList.Clear();
		}

		/// <summary>
		/// ゴールピンの表示
		/// </summary>
		/// <param name="latitude">記号生成位置 緯度</param>
		/// <param name="longitude">記号生成位置 経度</param>
		public void ShowGoalMapPin(double latitude, double longitude)
		{
			// マーカー新規作成
			// マーカー
			MFXMarker marker = new MFXMarker(
									latitude,
									longitude);

			// There is no move path here: each call removes any existing goal pin under the fixed
			// key and adds a new one.
			marker.ImagePath = MFUtility.ImagePath(Images.MapPinRoutePointGoal);
			// The goal pin uses the same pin size as the spot pin.
			marker.Size = MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.MapPinSize));
			marker.ImageOffset = MFXGeometryImageOffset.Center;

			// The fixed key means only one goal pin exists at a time.
			marker.Tag = GeometryKeyRouteGuideGoalPointPin;

			// The goal pin shares the sixth, backmost layer with the route lines.
			this.ShowGeometry(GeometryKeyRouteGuideGoalPointPin, marker);
		}

		/// <summary>
		/// ゴールピンの削除 
		/// </summary>
		public void RemoveGoalMapPin()
		{
			// 削除
			this.RemoveGeometry(GeometryKeyRouteGuideGoalPointPin);
		}

		#endregion

		#region プライベートメソッド

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		private MFGeometryModel()
		{
			// The key is set to empty, not null, because ConcurrentDictionary.ContainsKey rejects
			// null and the remove methods pass this key before any highlight exists.
			this.highlightSpotKey = string.Empty;
			// The initial fee flag mirrors the preference at creation; ShowAllSearchSpot and
			// RefreshGasStationFeeLabel read it again later.
			this.isRegularFeeDisplay = (int)MFSettingsGasStationFee.Regular == MFUserPreferenceModel.Instance.GasStationFee;
			// The three dictionaries are keyed by geometry key, and each one holds one plot group.
			this.bookmarkSpotInfoDictionary = new ConcurrentDictionary<string, MFSpotInfoModel>();
			this.searchSpotInfoDictionary = new ConcurrentDictionary<string, MFSpotInfoModel>();
			this.historySpotInfoDictionary = new ConcurrentDictionary<string, MFSpotInfoModel>();

			// These lists record only the route-search line and pin keys, so removal needs no
			// layer scan.
			this.routeSearchResultDashedLineKeyList = new List<string>();
			this.routeSearchResultSpotPinKeyList = new List<string>();
		}

		/// <summary>
		/// レイヤーを初期化する
		/// </summary>
		/// <param name="geometryCollection">MAPのジオメトリコレクション</param>
		private void InitializeLayer(MFXGeometryCollection geometryCollection)
		{
			// A view without a root collection leaves every layer field as it was.
			if (null == geometryCollection)
			{
				return;
			}

			// MAP直下のレイヤー(後に登録したものほど前面)
			this.AddLayer(geometryCollection, GeometryKeyGeometryCollectionSixth, ref this.sixthLayerGeometryCollection);
			// Each AddLayer call brings its layer to the front, so adding sixth through first
			// leaves the first frontmost and the sixth at the back. Current-position body and car
			// draw over everything, and route lines draw under everything.
			this.AddLayer(geometryCollection, GeometryKeyGeometryCollectionFifth, ref this.fifthLayerGeometryCollection);
			this.AddLayer(geometryCollection, GeometryKeyGeometryCollectionFourth, ref this.fourthLayerGeometryCollection);
			this.AddLayer(geometryCollection, GeometryKeyGeometryCollectionThird, ref this.thirdLayerGeometryCollection);
			this.AddLayer(geometryCollection, GeometryKeyGeometryCollectionSecond, ref this.secondLayerGeometryCollection);
			// The first layer is added last, so it ends up in front.
			this.AddLayer(geometryCollection, GeometryKeyGeometryCollectionFirst, ref this.firstLayerGeometryCollection);

			// 5レイヤー目配下のスポットレイヤー
			this.AddLayer(this.fifthLayerGeometryCollection, GeometryKeyGeometryCollectionHistory, ref this.historyLayerGeometryCollection);
			// Inside the fifth layer the same rule applies: bookmark plots draw over search plots,
			// and search plots over history.
			this.AddLayer(this.fifthLayerGeometryCollection, GeometryKeyGeometryCollectionSearch, ref this.searchLayerGeometryCollection);
			// The bookmark layer is added last, so it is frontmost among the plot groups.
			this.AddLayer(this.fifthLayerGeometryCollection, GeometryKeyGeometryCollectionBookmark, ref this.bookmarkLayerGeometryCollection);
		}

		/// <summary>
		/// 未登録のレイヤーを生成して登録し、最前面に移動する
		/// </summary>
		/// <param name="parent">親コレクション</param>
		/// <param name="key">レイヤーのキー</param>
		/// <param name="layer">生成したレイヤーの格納先</param>
		private void AddLayer(MFXGeometryCollection parent, string key, ref MFXGeometryCollection layer)
		{
			// An existing child under the key is kept, and the ref field is not reassigned, so the
			// field keeps whatever collection it held before.
			if (!parent.IsObject(key))
			{
				layer = new MFXGeometryCollection();
				// The key is stored with the child, so IsObject finds it on a repeated call.
				parent.AddObject(layer, key);
			}

			// This runs in both cases, so a repeated call still restores the intended order.
			parent.ZOrderAtKey(key, MFXGeometryCollectionZOrder.BringToFront);
		}

		/// <summary>
		/// ピンを生成する
		/// </summary>
		/// <param name="latitude">マーカー生成位置 緯度</param>
		/// <param name="longitude">マーカー生成位置 経度</param>
		/// <param name="imagePath">ピン画像フルパス</param>
		private void ShowSpotPin(double latitude, double longitude, string imagePath)
		{
			// マーカー新規作成
			// マーカー
			MFXMarker marker = new MFXMarker(
									latitude,
									longitude);

			// The image comes from the caller: the any-location pin for temp spots, or the
			// prefix-specific pin from HighlightSpot.
			marker.ImagePath = imagePath;

			marker.Size = MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.MapPinSize));
			// A centered offset is used, as for the other pins.
			marker.ImageOffset = MFXGeometryImageOffset.Center;

			// One fixed key means only one pin exists at a time; a new pin replaces the previous
			// one in the fourth layer.
			marker.Tag = GeometryKeySpotPin;

			// The pin is a separate geometry from the plot marker, so removing it leaves the plot
			// in place.
			this.ShowGeometry(GeometryKeySpotPin, marker);
		}

		/// <summary>
		/// ピン削除
		/// </summary>
		private void RemoveSpotPin()
		{
			// This returns quietly when no pin is present, because RemoveGeometry checks IsObject
			// first.
			this.RemoveGeometry(GeometryKeySpotPin);
		}

		/// <summary>
		/// ブックマークスポットプロット
		/// </summary>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <param name="spotId">ブックマークリストレコードid</param>
		/// <returns>生成したジオメトリのキー</returns>
		private string PlotBookmarkSpot(double latitude, double longitude, string spotId)
		{
			// Example: spot id 42 gives the bookmark prefix followed by 42; that string is both
			// the marker key and the dictionary key.
			string key = GeometryKeyPlotBookmarkSpotBase + spotId.ToString();
			this.PlotSpot(key, latitude, longitude);
			
			return key;
		}

		/// <summary>
		/// 自宅スポットプロット
		/// </summary>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <returns>生成したジオメトリのキー</returns>
		private string PlotHomeSpot(double latitude, double longitude)
		{
			// The fixed key means at most one home marker.
			this.PlotSpot(GeometryKeyPlotHomeSpot, latitude, longitude);
			
			return GeometryKeyPlotHomeSpot;
		}

		/// <summary>
		/// 勤務地スポットプロット
		/// </summary>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <returns>生成したジオメトリのキー</returns>
		private string PlotWorkSpot(double latitude, double longitude)
		{
			// The fixed key means at most one work marker.
			this.PlotSpot(GeometryKeyPlotWorkSpot, latitude, longitude);
			
			return GeometryKeyPlotWorkSpot;
		}

		/// <summary>
		/// 汎用スポットプロット
		/// </summary>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <param name="isHistory">履歴フラグ</param>
		/// <returns>生成したジオメトリのキー</returns>
		private string PlotGeneralSpot(double latitude, double longitude, bool isHistory)
		{
			// The key suffix is the current entry count of the chosen dictionary.
			string key = string.Empty;
			if (isHistory)
			{
				// The history count is 0 right after ShowHistorySpot clears it.
				key = GeometryKeyPlotGeneralHistorySpotBase + this.historySpotInfoDictionary.Count.ToString();
			}
			else
			{
				// The search count grows only when a key is stored, and parking and gas plots use
				// this same count, so markers from one list get distinct suffixes.
				key = GeometryKeyPlotGeneralSearchSpotBase + this.searchSpotInfoDictionary.Count.ToString();
			}

			// A marker already under the same key is replaced.
			this.PlotSpot(key, latitude, longitude);
			
			return key;
		}

		/// <summary>
		/// 駐車場満スポットプロット
		/// </summary>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <returns>生成したジオメトリのキー</returns>
		private string PlotParkingFullSpot(double latitude, double longitude)
		{
			// All four parking variants number their keys from the search dictionary count, as in
			// PlotGeneralSpot.
			string key = GeometryKeyPlotParkingFullSpotBase + this.searchSpotInfoDictionary.Count.ToString();
			this.PlotSpot(key, latitude, longitude);

			return key;
		}

		/// <summary>
		/// 駐車場混雑スポットプロット
		/// </summary>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <returns>生成したジオメトリのキー</returns>
		private string PlotParkingCongestionSpot(double latitude, double longitude)
		{
			// The congested-parking prefix selects the orange selected image and the congestion
			// pin.
			string key = GeometryKeyPlotParkingCongestionSpotBase + this.searchSpotInfoDictionary.Count.ToString();
			this.PlotSpot(key, latitude, longitude);

			return key;
		}

		/// <summary>
		/// 駐車場空スポットプロット
		/// </summary>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <returns>生成したジオメトリのキー</returns>
		private string PlotParkingEmptySpot(double latitude, double longitude)
		{
			// The empty-parking prefix selects the blue selected image.
			string key = GeometryKeyPlotParkingEmptySpotBase + this.searchSpotInfoDictionary.Count.ToString();
			this.PlotSpot(key, latitude, longitude);

			return key;
		}

		/// <summary>
		/// 駐車場普通スポットプロット
		/// </summary>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <returns>生成したジオメトリのキー</returns>
		private string PlotParkingGeneralSpot(double latitude, double longitude)
		{
			// Plain parking is drawn with the general search plot image.
			string key = GeometryKeyPlotParkingGeneralSpotBase + this.searchSpotInfoDictionary.Count.ToString();
			this.PlotSpot(key, latitude, longitude);

			return key;
		}

		/// <summary>
		/// ガソリンスタンドスポットプロット
		/// </summary>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <param name="gasFee">ガソリン金額</param>
		/// <returns>生成したジオメトリのキー</returns>
		private string PlotGasStationSpot(double latitude, double longitude, string gasFee)
		{
			// The suffix follows the same search count as the other search plots.
			string key = GeometryKeyPlotGasStationSpotBase + this.searchSpotInfoDictionary.Count.ToString();
			// PlotSpot returns the marker it added, so the label is set on the object that is now
			// in the layer.
			MFXGeometry geometry = this.PlotSpot(key, latitude, longitude);

			// ラベルの設定
			geometry.Label.Text = MFUtility.ConvertGasStationFee(gasFee);
			// Color, size, gravity and background are set once; RefreshGasStationFeeLabel later
			// changes only the text.
			geometry.Label.TextColor = Color.FromHex(Colors.MapGasStationFeeLabelTextColor);
			// The font size is converted from dip to pixels and cast to ulong for the label.
			geometry.Label.TextSize = (ulong)MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.Font14));
			geometry.Label.TextGravity = MFXLabelTextGravity.Center;
			geometry.Label.BackgroundColor = Color.FromHex(Colors.MapGasStationFeeLabelBackgroundColor);

			return key;
		}

		/// <summary>
		/// スポットプロット
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <param name="latitude">プロット位置 緯度</param>
		/// <param name="longitude">プロット位置 緯度</param>
		/// <returns>生成したマーカー</returns>
		private MFXGeometry PlotSpot(string key, double latitude, double longitude)
		{
			// マーカー新規作成
			// マーカー
			MFXMarker marker = new MFXMarker(
									latitude,
									longitude);

			// The marker starts with its normal, unselected image; HighlightSpot and LowlightSpot
			// swap this same property.
			marker.ImagePath = this.GetPlotImagePath(key);
									
			// All plot groups share one plot size.
			marker.Size = MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.MapPlotSize));

			// The tag equals the key, which lets GetNearSpotInfo map a tapped marker back to its
			// spot info.
			marker.Tag = key;

			// A marker already under the key is replaced.
			this.ShowGeometry(key, marker);
            
			// The marker is returned so callers such as PlotGasStationSpot can add a label.
			return marker;
		}

		/// <summary>
		/// ジオメトリを登録する
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <param name="geometry">登録対象単位オブジェクト</param>
		/// <returns>論理値</returns>
		private bool ShowGeometry(string key, MFXGeometry geometry)
		{
			// Removing first means that showing a key twice replaces its geometry instead of
			// adding a second one.
			this.RemoveGeometry(key);

			// The layer is chosen from the key alone.
			MFXGeometryCollection geometryCollection = this.GetLayerCollection(key);

			if (null != geometryCollection)
			{
				// The geometry is stored under its key, so later move, label and remove calls can
				// find it.
				geometryCollection.AddObject(geometry, key);

				return true;
			}

			// False when the key maps to no layer, which includes every key before SetMapView.
			return false;
		}

		/// <summary>
		/// ジオメトリを削除する
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <returns>論理値</returns>
		private bool RemoveGeometry(string key)
		{
			// A null layer also covers unknown keys and the time before SetMapView.
			MFXGeometryCollection geometryCollection = this.GetLayerCollection(key);

			// The checks short-circuit: a missing layer or an absent key returns false without
			// calling remove.
			return null != geometryCollection
				&& geometryCollection.IsObject(key)
				&& geometryCollection.RemoveObjectAtKey(key);
		}

		/// <summary>
		/// ジオメトリを可視状態に変更する
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <param name="isVisible">論理値</param>
		/// <returns>論理値</returns>
		private bool VisibleGeometry(string key, bool isVisible)
		{
			// Changes one geometry's visibility by key; this returns false when the key is absent
			// or holds no geometry.
			MFXGeometryCollection geometryCollection = this.GetLayerCollection(key);

			if (null != geometryCollection
				&& geometryCollection.IsObject(key))
			{
				object dataItem = geometryCollection.ObjectAtKey(key);

				if (dataItem is MFXGeometry)
				{
					(dataItem as MFXGeometry).Visible = isVisible;

					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// ジオメトリを移動する(単位Point)
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <param name="location">geo座標</param>
		/// <param name="angle">方角</param>
		/// <returns>論理値</returns>
		private bool MovePoint(string key, MFXLocation location, int? angle)
		{
			// Returns true only when a point is stored under the key; callers create a new point
			// on false.
			MFXGeometryCollection geometryCollection = this.GetLayerCollection(key);

			if (null != geometryCollection
				&& geometryCollection.IsObject(key))
			{
				object dataItem = geometryCollection.ObjectAtKey(key);

				// A geometry of another type under the key also gives false, and the caller's
				// ShowGeometry then replaces it.
				if (dataItem is MFXPoint)
				{
					MFXPoint point = dataItem as MFXPoint;

					// ジオ座標移動処理
					if (null != location)
					{
						// A null location keeps the point where it is.
						point.SetLocation(location);	
					}

					// 方角移動処理
					if (angle.HasValue)
					{
						// A null angle, as passed by ShowCurrentPointBody, keeps the current
						// rotation.
						point.ImageRotate = MFUtility.ConvertAngle(angle.Value);
					}

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// ジオメトリを移動する(単位Circle)
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <param name="location">geo座標</param>
		/// <param name="radius">半径</param>
		/// <returns>論理値</returns>
		private bool MoveCircle(string key, MFXLocation location, ulong? radius)
		{
			// Follows the same pattern as MovePoint, with the radius in place of the angle.
			MFXGeometryCollection geometryCollection = this.GetLayerCollection(key);

			if (null != geometryCollection
				&& geometryCollection.IsObject(key))
			{
				object dataItem = geometryCollection.ObjectAtKey(key);

				if (dataItem is MFXCircle)
				{
					MFXCircle circle = dataItem as MFXCircle;

					// ジオ座標移動処理
					if (null != location)
					{
						circle.SetLocation(location);	
					}

					// 半径移動処理
					if (radius.HasValue)
					{
						// ShowCurrentPointCircle always passes a radius, so the radius is updated
						// on every call.
						circle.Radius = radius.Value;
					}
					
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// ジオメトリを移動する(単位Line)
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <param name="locations">geo座標集合</param>
		/// <returns>論理値</returns>
		private bool MoveLine(string key, IList<MFXLocation> locations)
		{
			// Follows the same pattern as MovePoint, for polylines.
			MFXGeometryCollection geometryCollection = this.GetLayerCollection(key);

			if (null != geometryCollection
				&& geometryCollection.IsObject(key))
			{
				object dataItem = geometryCollection.ObjectAtKey(key);

				if (dataItem is MFXPolyline)
				{
					MFXPolyline polyline = dataItem as MFXPolyline;

					// ジオ座標移動処理
					if (null != locations)
					{
						// The whole point list is replaced, and the style set at creation stays.
						polyline.SetLocations(locations);
					}

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// ジオメトリのラベル文字を変更する
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <param name="text">ラベルテキスト</param>
		/// <returns>論理値</returns>
		private bool ChangeLabelText(string key, string text)
		{
			// Used only to swap the gas-fee label text.
			MFXGeometryCollection geometryCollection = this.GetLayerCollection(key);

			if (null != geometryCollection
				&& geometryCollection.IsObject(key))
			{
				object dataItem = geometryCollection.ObjectAtKey(key);

				if (dataItem is MFXGeometry)
				{
					(dataItem as MFXGeometry).Label.Text = text;

					// True once the text is set; the label's color and size stay as they were.
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// ピン用破線の表示
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <param name="locations">geo座標集合</param>
		private void ShowRouteSearchResultDashedLine(string key, IList<MFXLocation> locations)
		{
			// Fewer than two points cannot form a line, so nothing is drawn.
			if (null == locations
				|| locations.Count < 2)
			{
				return;
			}

			// 線新規作成
			MFXPolyline polyline = new MFXPolyline(locations);
			
			// A texture image draws the dash pattern; no color is set.
			polyline.TexturePath = MFUtility.ImagePath(Images.RouteSearchResultDashedline);

			polyline.Width = MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.RouteSearchResultDashedlineSize));

			polyline.Tag = key;
			
			// The dashed-line prefix maps to the sixth, backmost layer.
			this.ShowGeometry(key, polyline);
		}

		/// <summary>
		/// ピン地点ピンの表示
		/// </summary>
		/// <param name="key">GeometryKey</param>
		/// <param name="location">記号生成位置</param>
		private void ShowRouteSearchResultSpotPin(string key, MFXLocation location)
		{
			// A null location draws nothing, but the caller still records the key.
			if (null == location)
			{
				return;
			}

			// マーカー新規作成
			// マーカー
			MFXMarker marker = new MFXMarker(
									location.Latitude,
									location.Longitude);

			marker.ImagePath = MFUtility.ImagePath(Images.MapPinRoutePointGoalSearchResult);
			marker.Size = MFUtility.ConvertDipToPx(Convert.ToInt32(Dimensions.MapPinSize));
			marker.ImageOffset = MFXGeometryImageOffset.Center;
			// The indexed key maps to the third layer through the route-search pin prefix.
			marker.Tag = key;
			this.ShowGeometry(key, marker);
		}

		/// <summary>
		/// スポットをハイライト表示にする
		/// </summary>
		/// <param name="key">マップ上のキー文字列</param>
		/// <returns>論理値</returns>
		private bool HighlightSpot(string key)
		{
			// Re-highlighting the current key returns false without redrawing, and an empty key
			// also returns false.
			if (!string.IsNullOrEmpty(key) && key != this.highlightSpotKey)
			{
				// ハイライト消灯
				this.LowlightSpot();

				// スポットハイライト点灯
				MFXGeometryCollection lc = this.GetLayerCollection(key);
				
				// Lowlight has already run, so if the key is missing or is not a marker, the
				// previous highlight is gone and nothing replaces it.
				if (null != lc
					&& lc.IsObject(key))
				{
					object dataItem = lc.ObjectAtKey(key);

					if (dataItem is MFXMarker)
					{
						MFXMarker marker = dataItem as MFXMarker;
						
						// The selected image is chosen by the key's prefix, as listed in
						// GetPlotSelectedImagePath.
						marker.ImagePath = this.GetPlotSelectedImagePath(key);

						// ピン表示
						if (null != marker.Locations && marker.Locations.Count > 0)
						{
							// The pin goes at the marker's first location, with the pin image
							// chosen by the key's prefix.
							this.ShowSpotPin(marker.Locations[0].Latitude, marker.Locations[0].Longitude, this.GetPinImagePath(key));
						}

						// ハイライトスポットキーを更新する
						this.highlightSpotKey = key;

						// The key is stored only on success, so LowlightSpot later restores
						// exactly this marker.
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// ジオメトリのキーからGeometryCollectionへの対応を取得する
		/// </summary>
		/// <param name="key">ジオメトリのキー</param>
		/// <returns>MFXGeometryCollection</returns>
		private MFXGeometryCollection GetLayerCollection(string key)
		{
			// An empty key maps to no layer, so every caller treats it as absent.
			if (string.IsNullOrEmpty(key))
			{
				return null;
			}

			// Checks run in this order and the first match wins; no key matches two branches.
			if (key.Equals(GeometryKeyCurrentPointBody)
				|| key.Equals(GeometryKeyCurrentCar))
			{
				// The first layer is the frontmost.
				return this.firstLayerGeometryCollection;
			}
			else if (key.Equals(GeometryKeyCurrentPointArrow)
				|| key.Equals(GeometryKeyCurrentPointCircle))
			{
				// The second layer sits just behind the body and the car.
				return this.secondLayerGeometryCollection;
			}
			else if (key.StartsWith(GeometryKeyRouteSearchResultSpotPin))
			{
				// The indexed route-search pins use the third layer.
				return this.thirdLayerGeometryCollection;
			}
			else if (key.Equals(GeometryKeySpotPin))
			{
				// The single selection pin sits above all plots.
				return this.fourthLayerGeometryCollection;
			}
			else if (key.StartsWith(GeometryKeyPlotBookmarkSpotBase)
						|| key.Equals(GeometryKeyPlotHomeSpot)
						|| key.Equals(GeometryKeyPlotWorkSpot))
			{
				// Bookmark, home and work plots share the bookmark sub-layer inside the fifth
				// layer.
				return this.bookmarkLayerGeometryCollection;
			}
			else if (key.StartsWith(GeometryKeyPlotGeneralSearchSpotBase)
				|| key.StartsWith(GeometryKeyPlotParkingFullSpotBase)
				|| key.StartsWith(GeometryKeyPlotParkingCongestionSpotBase)
				|| key.StartsWith(GeometryKeyPlotParkingEmptySpotBase)
				|| key.StartsWith(GeometryKeyPlotParkingGeneralSpotBase)
				|| key.StartsWith(GeometryKeyPlotGasStationSpotBase))
			{
				// All search result kinds share the search sub-layer.
				return this.searchLayerGeometryCollection;
			}
			else if (key.StartsWith(GeometryKeyPlotGeneralHistorySpotBase))
			{
				// The history plot uses the history sub-layer.
				return this.historyLayerGeometryCollection;
			}
			else if (key.StartsWith(GeometryKeyRouteSearchResultDashedLine) 
				     || key.Equals(GeometryKeyRouteGuideIndicatingLine)
				     || key.Equals(GeometryKeyRouteGuideGoalPointPin))
			{
				// The sixth layer is the backmost and holds lines and the goal pin.
				return this.sixthLayerGeometryCollection;
			}

			// Unknown keys get null, and callers then treat the geometry as absent.
			return null;
		}

		/// <summary>
		/// タッチイベント対象判定
		/// </summary>
		/// <param name="key">ジオメトリのキー</param>
		/// <returns>論理値</returns>
		private bool IsTouchEventTarget(string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				return false;
			}

			// Only plotted spots can be tapped; current-position parts, pins and route lines
			// cannot.
			if (key.StartsWith(GeometryKeyPlotBookmarkSpotBase)
				|| key.Equals(GeometryKeyPlotHomeSpot)
				|| key.Equals(GeometryKeyPlotWorkSpot)
				|| key.StartsWith(GeometryKeyPlotGeneralSearchSpotBase)
				|| key.StartsWith(GeometryKeyPlotGeneralHistorySpotBase)
				|| key.StartsWith(GeometryKeyPlotParkingFullSpotBase)
				|| key.StartsWith(GeometryKeyPlotParkingCongestionSpotBase)
				|| key.StartsWith(GeometryKeyPlotParkingEmptySpotBase)
				|| key.StartsWith(GeometryKeyPlotParkingGeneralSpotBase)
				|| key.StartsWith(GeometryKeyPlotGasStationSpotBase))
			{
				// The prefixes here match the ones that put keys into the three dictionaries.
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// ピン画像パス取得
		/// </summary>
		/// <param name="key">ジオメトリのキー</param>
		/// <returns>ピン画像パス</returns>
		private string GetPinImagePath(string key)
		{
			// An empty key gives an empty path.
			if (string.IsNullOrEmpty(key))
			{
				return string.Empty;
			}

			if (key.StartsWith(GeometryKeyPlotBookmarkSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPinBookmark);
			}
			else if (key.Equals(GeometryKeyPlotHomeSpot))
			{
				return MFUtility.ImagePath(Images.MapPinHome);
			}
			else if (key.Equals(GeometryKeyPlotWorkSpot))
			{
				return MFUtility.ImagePath(Images.MapPinWork);
			}
			else if (key.StartsWith(GeometryKeyPlotGeneralSearchSpotBase)	
						|| key.StartsWith(GeometryKeyPlotGeneralHistorySpotBase))
			{
				// General search and history results share the red pin.
				return MFUtility.ImagePath(Images.MapPinRed);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingFullSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPinParkingFull);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingCongestionSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPinParkingCongestion);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingEmptySpotBase))
			{
				return MFUtility.ImagePath(Images.MapPinParkingEmpty);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingGeneralSpotBase))
			{
				// Parking with no known status uses the same red pin as general results.
				return MFUtility.ImagePath(Images.MapPinRed);
			}
			else if (key.StartsWith(GeometryKeyPlotGasStationSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPinGasStation);
			}

			// An unknown key gives an empty path.
			return string.Empty;
		}

		/// <summary>
		/// プロット画像パス取得
		/// </summary>
		/// <param name="key">ジオメトリのキー</param>
		/// <returns>プロット画像パス</returns>
		private string GetPlotImagePath(string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				return string.Empty;
			}

			// The key's prefix picks the normal plot image that PlotSpot and LowlightSpot apply.
			if (key.StartsWith(GeometryKeyPlotBookmarkSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotBookmark);
			}
			else if(key.Equals(GeometryKeyPlotHomeSpot))
			{
				return MFUtility.ImagePath(Images.MapPlotHome);
			}
			else if (key.Equals(GeometryKeyPlotWorkSpot))
			{
				return MFUtility.ImagePath(Images.MapPlotWork);
			}
			else if (key.StartsWith(GeometryKeyPlotGeneralSearchSpotBase)
						|| key.StartsWith(GeometryKeyPlotGeneralHistorySpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotSearch);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingFullSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotParkingFull);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingCongestionSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotParkingCongestion);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingEmptySpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotParkingEmpty);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingGeneralSpotBase))
			{
				// Plain parking uses the general search plot image.
				return MFUtility.ImagePath(Images.MapPlotSearch);
			}
			else if (key.StartsWith(GeometryKeyPlotGasStationSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotGasStation);
			}

			// An unknown key gives an empty path.
			return string.Empty;
		}

		/// <summary>
		/// 選択済みプロット画像パス取得
		/// </summary>
		/// <param name="key">ジオメトリのキー</param>
		/// <returns>プロット画像パス</returns>
		private string GetPlotSelectedImagePath(string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				return string.Empty;
			}

			// Bookmark, home, work and congested parking get the orange selected image, empty
			// parking gets blue, and the other kinds get red.
			if (key.StartsWith(GeometryKeyPlotBookmarkSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotSelectedOrange);
			}
			else if (key.Equals(GeometryKeyPlotHomeSpot))
			{
				return MFUtility.ImagePath(Images.MapPlotSelectedOrange);
			}
			else if (key.Equals(GeometryKeyPlotWorkSpot))
			{
				return MFUtility.ImagePath(Images.MapPlotSelectedOrange);
			}
			else if (key.StartsWith(GeometryKeyPlotGeneralSearchSpotBase)
				|| key.StartsWith(GeometryKeyPlotGeneralHistorySpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotSelectedRed);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingFullSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotSelectedRed);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingCongestionSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotSelectedOrange);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingEmptySpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotSelectedBlue);
			}
			else if (key.StartsWith(GeometryKeyPlotParkingGeneralSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotSelectedRed);
			}
			else if (key.StartsWith(GeometryKeyPlotGasStationSpotBase))
			{
				return MFUtility.ImagePath(Images.MapPlotSelectedRed);
			}
			
			// An unknown key gives an empty path, so no selected image is set.
			return string.Empty;
		}

		#endregion
	}
}
