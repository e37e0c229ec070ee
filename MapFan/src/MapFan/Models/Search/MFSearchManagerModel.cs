//*************************************************************************
//
//   検索結果管理モデルクラス(MFSearchManagerModel.cs) 
//
//*************************************************************************
using System;
using MapFan.Base;
using MapFan.Models.RouteGuide;
using MapFan.Models.UserPreference;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 検索結果管理モデルクラス
    /// </summary>
    public class MFSearchManagerModel : MFModelBase
    {

        #region Properties

        /// <summary>
        /// インスタンス取得
        /// </summary>
        public static MFSearchManagerModel Instance
        {
            // The Lazy wrapper creates the single instance on the first read of Instance. Lazy's
            // default mode makes that creation thread-safe, and the private constructor stops
            // other code from making a second one.
            get { return instance.Value; }
        }
        #endregion

        #region Attributes
        /// <summary>
        /// 自モデルのインスタンス
        /// </summary>
        static private Lazy<MFSearchManagerModel> instance
            = new Lazy<MFSearchManagerModel>(() => { return new MFSearchManagerModel(); });

        /// <summary>
        /// 経路沿い検索かどうか
        /// </summary>
        private bool isSearchAlongRoute;
        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        private MFSearchManagerModel()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// 経路沿い検索かどうか
        /// </summary>
        public bool IsSearchAlongRoute
        {
            // The stored flag alone is not enough, because the getter also requires the guide
            // model to report guiding. For example, with the flag set to true and guidance ended,
            // this reads false. It reads true again if guidance resumes while the flag is still
            // set.
            get
            {
                //経路沿い検索でかつ案内中の時
                return
                    MFGuideModel.GetInstance().IsGuiding
                    && isSearchAlongRoute;
            }

            // MFSearchParkingModel.Search reads this property, so the guiding check decides there
            // whether a route-based search or a current-location search runs.
            set
            {
                // The setter stores the raw flag without checking guidance, so the value a caller
                // writes can differ from the value it reads back.
                isSearchAlongRoute = value;
            }
        }

        /// <summary>
        /// オンラインかどうか
        /// </summary>
        public bool IsOnline
        { get { return MFUserPreferenceModel.Instance.UseOnlineData; } }

        /// <summary>
        /// 検索画面の遷移元の情報
        /// </summary>
        public MFTransitionSourceInfo TransitionSourceInfo { get; set; } = new MFTransitionSourceInfo();

        #endregion

        #region enum
        /// <summary>
        /// 検索画面の遷移元
        /// </summary>
        public enum MFTransitionSource
        {
            /// <summary>
            /// 地図画面
            /// </summary>
            Map,
            /// <summary>
            /// 周辺スポット
            /// </summary>
            AroundSpot,
            /// <summary>
            /// 経路Point設定
            /// </summary>
            RoutePointSetting,
        }
        /// <summary>
        /// 開くべき検索画面タイプ
        /// </summary>
        public enum MFDisplayRequestedScreenType
        {
            /// <summary>
            /// なし
            /// </summary>
            None,
            /// <summary>
            /// Top
            /// </summary>
            Top,
            /// <summary>
            /// 結果一覧
            /// </summary>
            ResultList
        }
        #endregion

        #region Struct
        /// <summary>
        /// 検索画面の遷移元の情報
        /// </summary>
        public class MFTransitionSourceInfo
        {
            /// <summary>
            /// 検索の遷移元
            /// </summary>
            public MFTransitionSource TransitionSource { get; set; }
            /// <summary>
            /// 開くべき検索画面タイプ
            /// </summary>
            public MFDisplayRequestedScreenType DisplayRequestedScreenType { get; set; }
            /// <summary>
            /// 汎用的オブジェクト
            /// </summary>
            public object GenericObject { get; set; }
        }
        #endregion

    }
}
