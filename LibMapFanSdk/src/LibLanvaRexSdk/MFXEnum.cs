using LibMapFanSdk;

namespace LibLanvaRexSdk
{
    /// <summary>
    /// 進行方向種別
    /// </summary>
    public enum MFXDirectionType
    {
        /// <summary>
        /// 特殊進行方向種別無し
        /// </summary>
        None = 0,
        /// <summary>
        /// 直進
        /// </summary>
        Straight = 1,
        /// <summary>
        /// 直進アンダー
        /// </summary>
        StraightUnder = 2,
        /// <summary>
        /// 斜め左
        /// </summary>
        DiagonalLeft = 3,
        /// <summary>
        /// 左
        /// </summary>
        Left = 4,
        /// <summary>
        /// 左オーバー
        /// </summary>
        LeftOver = 5,
        /// <summary>
        /// 斜め右
        /// </summary>
        DiagonalRight = 6,
        /// <summary>
        /// 右
        /// </summary>
        Right = 7,
        /// <summary>
        /// 右アンダー
        /// </summary>
        RightUnder = 8,
        /// <summary>
        /// 右オーバー
        /// </summary>
        RightOver = 9
    }

    /// <summary>
    /// 施設種別
    /// </summary>
    public enum MFXFacilityType
    {
        /// <summary>
        /// IC
        /// </summary>
        Ic = 0,
        /// <summary>
        /// JCT
        /// </summary>
        Jct = 1,
        /// <summary>
        /// 該当施設無し
        /// </summary>
        None = 2,
        /// <summary>
        /// PA
        /// </summary>
        Pa = 3,
        /// <summary>
        /// 道なり
        /// </summary>
        Ramp = 4,
        /// <summary>
        /// SA
        /// </summary>
        Sa = 5,
        /// <summary>
        /// スマートIC
        /// </summary>
        SmartIc = 6,
        /// <summary>
        /// 料金所
        /// </summary>
        Toll = 7
    }

    /// <summary>
    /// ガイド方向ID
    /// </summary>
    public enum MFXGuideDirection
    {
        /// <summary>
        /// Members carry no explicit values, so each takes its declaration position: Direction1 is
        /// 0, Direction10 is 1 and Direction2 is 4. The order is alphabetical rather than numeric,
        /// so the underlying number of a member does not match the digit in its name, and sorting
        /// or casting by value does not give direction order.
        /// </summary>
        Direction1,
        Direction10,
        Direction11,
        Direction12,
        Direction2,
        Direction3,
        Direction4,
        Direction5,
        Direction6,
        Direction7,
        Direction8,
        Direction9,
        Follow,
        Unknown
    }

    /// <summary>
    /// ガイドイベント種別
    /// </summary>
    public enum MFXGuideEvent
    {
        /// <summary>
        /// 目的地ガイド終了イベント
        /// </summary>
        ReachDest,
        /// <summary>
        /// 再探索開始イベント
        /// </summary>
        Reroute,
        /// <summary>
        /// ルート復帰イベント
        /// </summary>
        ReturnRoute,
        /// <summary>
        /// ガイド開始イベント
        /// </summary>
        StartGuide,
        /// <summary>
        /// ガイド中止イベント
        /// </summary>
        SuppressionReroute,
        /// <summary>
        /// 案内情報変更イベント
        /// </summary>
        UpdateGuideInfo
    }

    /// <summary>
    /// ガイド音声言語タイプ
    /// </summary>
    public enum MFXGuideLanguage
    {
        /// <summary>
        /// 日本語
        /// </summary>
        Ja,
        /// <summary>
        /// 英語
        /// </summary>
        En
    }

    /// <summary>
    /// ガイド音声種別
    /// </summary>
    /// <remarks>
    /// Cifの音声ファイルに存在するシーン名と対応しています。
    /// </remarks>
    public enum MFXGuideVoiceType
    {
        /// <summary>
        /// 前方
        /// </summary>
        Ahead,
        /// <summary>
        /// 沿い道
        /// </summary>
        AlongTheRoad,
        /// <summary>
        /// 左後方
        /// </summary>
        BackLeft,
        /// <summary>
        /// 右後方
        /// </summary>
        BackRight,
        /// <summary>
        /// 継続コール
        /// </summary>
        Continuity,
        /// <summary>
        /// まもなく継続コール
        /// </summary>
        ContinuityShortly,
        /// <summary>
        /// 専用左ガイド
        /// </summary>
        DedicatedLeftLane,
        /// <summary>
        /// 左右右折レーン専用
        /// </summary>
        DedicatedRightAndLeftLane,
        /// <summary>
        /// 専用右ガイド
        /// </summary>
        DedicatedRightLane,
        /// <summary>
        /// 左斜め
        /// </summary>
        DiagonalLeft,
        /// <summary>
        /// 左斜め進入
        /// </summary>
        DiagonalLeftEnter,
        /// <summary>
        /// 左斜め退出
        /// </summary>
        DiagonalLeftExit,
        /// <summary>
        /// 右斜め
        /// </summary>
        DiagonalRight,
        /// <summary>
        /// 右斜め進入
        /// </summary>
        DiagonalRightEnter,
        /// <summary>
        /// 右斜め退出
        /// </summary>
        DiagonalRightExit,
        /// <summary>
        /// 進入
        /// </summary>
        Enter,
        /// <summary>
        /// 交差点名読み有り
        /// </summary>
        ExistsCrossNameYomi,
        /// <summary>
        /// 退出
        /// </summary>
        Exit,
        /// <summary>
        /// 出口1
        /// </summary>
        ExitNum1,
        /// <summary>
        /// 出口2
        /// </summary>
        ExitNum2,
        /// <summary>
        /// 出口3
        /// </summary>
        ExitNum3,
        /// <summary>
        /// 出口4
        /// </summary>
        ExitNum4,
        /// <summary>
        /// 出口5
        /// </summary>
        ExitNum5,
        /// <summary>
        /// 出口6
        /// </summary>
        ExitNum6,
        /// <summary>
        /// 出口7
        /// </summary>
        ExitNum7,
        /// <summary>
        /// 出口8
        /// </summary>
        ExitNum8,
        /// <summary>
        /// 出口9
        /// </summary>
        ExitNum9,
        /// <summary>
        /// ジャンクション
        /// </summary>
        Jct,
        /// <summary>
        /// 左折
        /// </summary>
        Left,
        /// <summary>
        /// 左折進入
        /// </summary>
        LeftEnter,
        /// <summary>
        /// 左折退出
        /// </summary>
        LeftExit,
        /// <summary>
        /// 沿い道(長め)
        /// </summary>
        LongAlongTheRoad,
        /// <summary>
        /// ルート外
        /// </summary>
        Offroute,
        /// <summary>
        /// 複合交差点
        /// </summary>
        Pom,
        /// <summary>
        /// 予告
        /// </summary>
        Preliminary,
        /// <summary>
        /// 予告(有料道路)
        /// </summary>
        PreliminaryToll,
        /// <summary>
        /// まもなく
        /// </summary>
        Prior,
        /// <summary>
        /// まもなく(有料道路)
        /// </summary>
        PriorToll,
        /// <summary>
        /// 目的地
        /// </summary>
        ReachDest,
        /// <summary>
        /// ルート復帰
        /// </summary>
        ReturnRoute,
        /// <summary>
        /// 右折
        /// </summary>
        Right,
        /// <summary>
        /// 右折進入
        /// </summary>
        RightEnter,
        /// <summary>
        /// 右折退出
        /// </summary>
        RightExit,
        /// <summary>
        /// ロータリー
        /// </summary>
        RoundAbout,
        /// <summary>
        /// もうすぐ
        /// </summary>
        Shortly,
        /// <summary>
        /// 開始
        /// </summary>
        StartGuide,
        /// <summary>
        /// 直進
        /// </summary>
        Straight,
        /// <summary>
        /// 料金所
        /// </summary>
        Toll,
        /// <summary>
        /// Uターン
        /// </summary>
        UTurn,
        /// <summary>
        /// 経由
        /// </summary>
        Via
    }

    /// <summary>
    /// レーン進行方向種別
    /// </summary>
    public enum MFXLaneDirection
    {
        /// <summary>
        /// 後方
        /// </summary>
        Back,
        /// <summary>
        /// 左後方
        /// </summary>
        BackLeft,
        /// <summary>
        /// 右後方
        /// </summary>
        BackRight,
        /// <summary>
        /// 左斜め
        /// </summary>
        DiagonalLeft,
        /// <summary>
        /// 右斜め
        /// </summary>
        DiagonalRight,
        /// <summary>
        /// 左
        /// </summary>
        Left,
        /// <summary>
        /// 指定なし
        /// </summary>
        None,
        /// <summary>
        /// 右
        /// </summary>
        Right,
        /// <summary>
        /// 直進
        /// </summary>
        Straight
    }

    /// <summary>
    /// ガイド音声種別（オービス）
    /// </summary>
    /// <remarks>
    /// Cifの音声ファイルに存在するシーン名と対応しています。
    /// </remarks>
    public enum MFXOrbisVoiceType
    {
        /// <summary>
        /// 一時停止（一般道）
        /// </summary>
        Alarm1General,
        /// <summary>
        /// 一時停止（高速道路）
        /// </summary>
        Alarm1Highway,
        /// <summary>
        /// 速度（一般道）
        /// </summary>
        Alarm2General,
        /// <summary>
        /// 速度（高速道路）
        /// </summary>
        Alarm2Highway,
        /// <summary>
        /// 信号無視（一般道）
        /// </summary>
        Alarm3General,
        /// <summary>
        /// 信号無視（高速道路）
        /// </summary>
        Alarm3Highway,
        /// <summary>
        /// オービス速度超過（一般道）
        /// </summary>
        AlarmMouseTrapGeneral,
        /// <summary>
        /// オービス速度超過（高速道路）
        /// </summary>
        AlarmMouseTrapHighway
    }

    /// <summary>
    /// 料金所種別
    /// </summary>
    public enum MFXTollgateType
    {
        /// <summary>
        /// 精算有機械・発券無機械
        /// </summary>
        Independent,
        /// <summary>
        /// 発券無機械
        /// </summary>
        IndependentIssue,
        /// <summary>
        /// 精算有機械
        /// </summary>
        IndependentPay,
        /// <summary>
        /// 発券ETC
        /// </summary>
        Issue,
        /// <summary>
        /// 該当無し
        /// </summary>
        None,
        /// <summary>
        /// 精算有
        /// </summary>
        Pay
    }

    /// <summary>
    /// Callback for a matched location. The handler receives only the MFXMatchingLocation, with no
    /// sender argument, unlike the download, map and search handlers.
    /// </summary>
    public delegate void OnMatchingNotifyHandler(MFXMatchingLocation matchingLocation);
}
