namespace LibLanvaRexSdk.RouteSearch
{
    /// <summary>
    /// 車種種別
    /// </summary>
    public enum MFXCarType
    {
        /// <summary>
        /// 小型車
        /// </summary>
        Small,
        /// <summary>
        /// 普通車
        /// </summary>
        Standard,
        /// <summary>
        /// 中型車
        /// </summary>
        Middle,
        /// <summary>
        /// 大型車
        /// </summary>
        Large,
        /// <summary>
        /// 特大型車
        /// </summary>
        ExtraLarge
    }

    /// <summary>
    /// Outcome of a nearest-link lookup. Only 0 is Success, and the errors follow as 1 to 4.
    /// </summary>
    public enum MFXNearLinkResult : ulong
    {
        /// <summary>
        /// Success is 0 here, but in MFXRoadTypeResult Success is 1 and 0 means NotFound. A value
        /// must not be cast from one of these enums to the other.
        /// </summary>
        Success = 0,
        AuthenticationError = 1,
        NetworkError = 2,
        ServerError = 3,
        FatalError = 4
    }

    /// <summary>
    /// 道路種別指定
    /// </summary>
    public enum MFXPointRoadType : long
    {
        /// <summary>
        ///　両方（一般道と高速道路）
        /// </summary>
        All = 0,
        /// <summary>
        /// 一般道路
        /// </summary>
        Normal = 1,
        /// <summary>
        /// 高速道路
        /// </summary>
        TollWay = 2
    }

    /// <summary>
    /// Outcome of a road type lookup. NotFound is 0, so a default-initialised value reads as
    /// NotFound rather than Success.
    /// </summary>
    public enum MFXRoadTypeResult : ulong
    {
        /// <summary>
        ///　探索不能（等高線モードのみ限定）
        /// </summary>
        NotFound = 0,
        /// <summary>
        /// 成功
        /// </summary>
        Success = 1,
        /// <summary>
        /// 認証エラー
        /// </summary>
        AuthenticationError = 2,
        /// <summary>
        /// 通信エラー
        /// </summary>
        NetworkError = 3,
        /// <summary>
        /// サーバーエラー
        /// </summary>
        ServerError = 4,
        /// <summary>
        /// 致命的なエラー
        /// </summary>
        FatalError = 5
    }

    /// <summary>
    /// Vehicle categories with implicit values from 0 upward, so CarOfLight is 0 and None is the
    /// last member at 21.
    /// </summary>
    public enum MFXRegulationCarType
    {
        /// <summary>
        /// Inserting a member anywhere in this list shifts the value of every member after it,
        /// including None.
        /// </summary>
        CarOfLight,
        CarOfNormal,
        CarOfMiddle,
        CarOfSpecificMiddle,
        CarOfLarge,
        FreightOfLight,
        FreightOfNormal,
        FreightOfMiddle,
        FreightOfSpecificMiddle,
        FreightOfLarge,
        SpecialparticularOfSmall,
        SpecialparticularOfLarge,
        MotorcycleOfSmall,
        MotorcycleOfNormal,
        MotorcycleOfLarge,
        Taxi,
        Bus,
        Motorbicycle,
        Trolley,
        Bicycle,
        Others,
        None
    }

    /// <summary>
    /// None is 0 here, so a default-initialised value means no road type was given. The numbered
    /// road classes run from 1 to 12.
    /// </summary>
    public enum MFXRoadType : ulong
    {
        /// <summary>
        /// 指定なし
        /// </summary>
        None = 0,
        /// <summary>
        /// 国道
        /// </summary>
        National = 1,
        /// <summary>
        /// 国道（高速）
        /// </summary>
        NationalToll = 2,
        /// <summary>
        /// 県道
        /// </summary>
        Pref = 3,
        /// <summary>
        /// 主要地方道
        /// </summary>
        Major = 4,
        /// <summary>
        /// 市町村道
        /// </summary>
        City = 5,
        /// <summary>
        /// 最小行政道
        /// </summary>
        Minor = 6,
        /// <summary>
        /// 自転車歩行者道
        /// </summary>
        GardenPaths = 7,
        /// <summary>
        /// その他通常道路
        /// </summary>
        OtherNormal = 8,
        /// <summary>
        /// その他高速道路
        /// </summary>
        OtherToll = 9,
        /// <summary>
        /// 高速道路
        /// </summary>
        Highway = 10,
        /// <summary>
        /// 都市高速道路
        /// </summary>
        UrbanExpressway = 11,
        /// <summary>
        /// フェリー航路
        /// </summary>
        Ferry = 12
    }

    /// <summary>
    /// 検索結果
    /// </summary>
    public enum MFXRouteSearchStatus : ulong
    {
        /// <summary>
        /// 正常
        /// </summary>
        Ok = 0,
        /// <summary>
        /// 時間規制
        /// </summary>
        TimeReg = 1,
        /// <summary>
        /// 始点リンクナシ
        /// </summary>
        NoStartLink = 2,
        /// <summary>
        /// 終点リンクナシ
        /// </summary>
        NoEndLink = 3,
        /// <summary>
        /// 致命的なエラー
        /// </summary>
        FatalError = 4,
        /// <summary>
        /// 始終点リンクが同じ
        /// </summary>
        SameLink = 5,
        /// <summary>
        /// 経路探索は途中でキャンセルされた
        /// </summary>
        SearchCancel = 6,
        /// <summary>
        /// 経由地リンクナシ
        /// </summary>
        NoTransitLink = 7,
        /// <summary>
        /// 飛び島、離島
        /// </summary>
        IsolatedIsland = 8,
        /// <summary>
        /// 不正な経路探索条件
        /// </summary>
        BadOption = 9,
        /// <summary>
        /// 認証エラー（FIXだとファイル展開が行われていない時に返される）
        /// </summary>
        AuthenticationError = 10,
        /// <summary>
        /// 通信エラー（FIXのみ）
        /// </summary>
        NetworkError = 11,
        /// <summary>
        /// 発着点の座標座標系が一致しない、もしくは、座標系に対応した探索
        /// </summary>
        NoCompatibleEngineVersion = 12,
        /// <summary>
        /// サーバーエラー（FIXだとサーバーには届いたが正常に処理できなかった時[探索データ不正など]に返される）
        /// </summary>
        ServerError = 13
    }

    /// <summary>
    /// 探索タイプ
    /// </summary>
    public enum MFXRouteSearchType
    {
        /// <summary>
        /// ルート探索
        /// </summary>
        Route,
        /// <summary>
        /// 誘導探索
        /// </summary>
        Guide
    }

    /// <summary>
    /// 探索条件
    /// </summary>
    public enum MFXSearchPriority
    {
        /// <summary>
        /// 標準
        /// </summary>
        Standard,
        /// <summary>
        /// 距離優先
        /// </summary>
        Distance,
        /// <summary>
        /// 直線道路優先
        /// </summary>
        Straight,
        /// <summary>
        /// 広路優先
        /// </summary>
        Width,
        /// <summary>
        /// 歩行者優先
        /// </summary>
        Walk
    }

    /// <summary>
    /// 優先度
    /// </summary>
    public enum MFXUseLevel
    {
        /// <summary>
        /// 標準
        /// </summary>
        Normal,
        /// <summary>
        /// 優先
        /// </summary>
        Prior,
        /// <summary>
        /// 回避
        /// </summary>
        NoPrior,
        /// <summary>
        /// 厳回避
        /// </summary>
        Avoid
    }
}
