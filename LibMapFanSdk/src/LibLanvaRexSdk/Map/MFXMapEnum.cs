using System;
using LibMapFanSdk.Map;

namespace LibLanvaRexSdk.Map
{
    /// <summary>
    /// 表示用地図データ表示処理結果アクション種別
    /// </summary>
    public enum MFXMapManagerDownloadResult : long
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 100,
        /// <summary>
        ///　ダウンロード失敗
        /// </summary>
        FailedDownload = -120,
        /// <summary>
        /// 解凍失敗
        /// </summary>
        FailedDecompress = -130,
        /// <summary>
        /// 不明なエラー
        /// </summary>
        FailedUnknown = -999,
    }

    /// <summary>
    /// 表示用地図データバージョンチェック結果アクション種別
    /// </summary>
    public enum MFXMapManagerResourceVersionCheckResult : long
    {
        /// <summary>
        /// 成功、地図データの更新有り
        /// </summary>
        SuccessNeedUpdate = 100,
        /// <summary>
        /// 成功、地図データの更新無し
        /// </summary>
        SuccessNoUpdate = 110,
        /// <summary>
        /// 処理失敗
        /// </summary>
        FailedVersionCheck = -100,
        /// <summary>
        /// 不明なエラー
        /// </summary>
        FailedUnknown = -999
    }

    /// <summary>
    /// 円の表示スタイル
    /// </summary>
    public enum MFXCircleStyle : ulong
    {
        /// <summary>
        /// 塗りつぶさず表示する
        /// </summary>
        Solid = 0,
        /// <summary>
        /// 透過させて表示する
        /// </summary>
        Transparent = 1
    }

    /// <summary>
    /// Result codes for geometry collection operations, where 0 means success. SameKeySpecified
    /// covers a key that was already added, and CollectionItHasNotBeenAddObject covers an object
    /// that was never added.
    /// </summary>
    public enum MFXGeometryCollectionErrorCode : ulong
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 無効なオブジェクト
        /// </summary>
        InvalidObject = 1,
        /// <summary>
        /// ジオメトリのポインタがNull
        /// </summary>
        GeometryPointerNull = 2,
        /// <summary>
        /// キーのポインタがNull
        /// </summary>
        KeyPointerNull = 3,
        /// <summary>
        /// キーが重複している
        /// </summary>
        SameKeySpecified = 4,
        /// <summary>
        /// ネイティブ側でエラー発生
        /// </summary>
        NativeError = 5,
        /// <summary>
        /// 対象のオブジェクトがコレクション未登録
        /// </summary>
        CollectionItHasNotBeenAddObject = 6,
        /// <summary>
        /// 不明なエラー
        /// </summary>
        Unknown = 7
    }

    /// <summary>
    /// 図形オブジェクトのZオーダーの操作種類
    /// </summary>
    public enum MFXGeometryCollectionZOrder : long
    {
        /// <summary>
        /// 先頭にする
        /// </summary>
        BringToFront,
        /// <summary>
        /// 最下層にする
        /// </summary>
        SendToBack,
        /// <summary>
        /// 一つ前面にシフトする
        /// </summary>
        BringForward,
        /// <summary>
        /// 一つ背面にシフトする
        /// </summary>
        SendBackward
    }

    /// <summary>
    /// 画像表示のオフセットマーク
    /// </summary>
    public enum MFXGeometryImageOffset : ulong
    {
        /// <summary>
        /// 中心に表示する
        /// </summary>
        Center = 0,
        /// <summary>
        /// 中央下部を下側にくっつける
        /// </summary>
        Top,
        /// <summary>
        /// 中央下部を上側にくっつける
        /// </summary>
        Bottom,
        /// <summary>
        /// 左下を右上にくっつける
        /// </summary>
        LeftTop,
        /// <summary>
        /// 左下を右側にくっつける
        /// </summary>
        Left,
        /// <summary>
        /// 左下を右下にくっつける
        /// </summary>
        LeftBottom,
        /// <summary>
        /// 右下を左上にくっつける
        /// </summary>
        RightTop,
        /// <summary>
        /// 右下を左側にくっつける
        /// </summary>
        Right,
        /// <summary>
        /// 右下を左下にくっつける
        /// </summary>
        RightBottom
    }

    /// <summary>
    /// ラベルのオフセット種別
    /// </summary>
    public enum MFXLabelOffset : ulong
    {
        /// <summary>
        /// 中心
        /// </summary>
        Center = 0,
        /// <summary>
        /// 中央下部
        /// </summary>
        Top = 1,
        /// <summary>
        /// 中央上部
        /// </summary>
        Bottom = 2,
        /// <summary>
        /// 左下
        /// </summary>
        Left = 3,
        /// <summary>
        /// 右下
        /// </summary>
        Right = 4
    }

    /// <summary>
    /// 文字表示の（複数行の）調整値
    /// </summary>
    public enum MFXLabelTextGravity : ulong
    {
        /// <summary>
        /// 左揃え
        /// </summary>
        Left = 0,
        /// <summary>
        /// 中央揃え
        /// </summary>
        Center = 1,
        /// <summary>
        /// 右揃え
        /// </summary>
        Right = 2
    }

    /// <summary>
    /// 描画する路面フォントタイプ
    /// </summary>
    public enum MFXMapViewLabelFontType : ulong
    {
        /// <summary>
        /// Font style used for labels drawn on the map. Members take the values 0 to 3 in
        /// declaration order, so adding a member between them would shift the later values.
        /// </summary>
        Normal = 0,
        Bold,
        Italic,
        BoldItalic
    }

    /// <summary>
    /// 処理エラーコード
    /// </summary>
    public enum MFXMapViewProcessingErrorCode : long
    {
        /// <summary>
        /// All codes are negative and each error class is spaced 100 apart, apart from
        /// SdkAuthentication at -10. Unknown sits at -9999, well outside the other codes.
        /// </summary>
        SdkAuthentication = -10,
        InitEngine = -100,
        DbConnection = -200,
        Authentication = -300,
        Connection = -400,
        Server = -500,
        SDKResource = -600,
        DesignResource = -700,
        Unknown = -9999
    }

    /// <summary>
    /// 地図の表示スタイル
    /// </summary>
    public enum MFXMapViewStyle : ulong
    {
        /// <summary>
        ///　標準
        /// </summary>
        Standard = 0,
        /// <summary>
        ///　ミッドナイト
        /// </summary>
        Midnight = 1,
        /// <summary>
        ///　標準シンプル版
        /// </summary>
        StandardSimple = 2,
        /// <summary>
        ///　ミッドナイトシンプル版
        /// </summary>
        MidnightSimple = 3,
        /// <summary>
        ///　グレーマップ
        /// </summary>
        GrayMap = 4,
        /// <summary>
        ///　ナビ標準
        /// </summary>
        NaviStandard = 5,
        /// <summary>
        ///　ナビミッドナイト
        /// </summary>
        NaviMidnight = 6
    }

    /// <summary>
    /// オービスデータダウンロード結果アクション種別
    /// </summary>
    public enum MFXOrbisFileDownloadResult : long
    {
        /// <summary>
        /// 成功、オービスデータの更新有り
        /// </summary>
        Success = 100,
        /// <summary>
        /// 成功、オービスデータの更新無し
        /// </summary>
        SuccessNoUpdate = 110,
        /// <summary>
        /// 処理失敗（ネットワーク接続エラー）
        /// </summary>
        FailedNetwork = -100,
        /// <summary>
        /// 処理失敗（バージョンチェック失敗）
        /// </summary>
        FailedVersionCheck = -110,
        /// <summary>
        ///　処理失敗（ダウンロード失敗）
        /// </summary>
        FailedDownload = -120,
        /// <summary>
        /// 処理失敗（データ解凍失敗）
        /// </summary>
        FailedDecompress = -130,
        /// <summary>
        ///　処理失敗（不明なエラー）
        /// </summary>
        Unknown = -999
    }

    /// <summary>
    /// オービスデータロード結果アクション種別
    /// </summary>
    public enum MFXOrbisLoadResult : long
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 100,
        /// <summary>
        /// 失敗（オービスファイル無し）
        /// </summary>
        ErrorFileNotExist = -100,
        /// <summary>
        /// 失敗（オービスファイル解析失敗）
        /// </summary>
        ErrorFileDecode = -110,
        /// <summary>
        ///　失敗（不明なエラー）
        /// </summary>
        Unknown = -999
    }

    /// <summary>
    /// 経路線のオーバーレイZオーダー
    /// </summary>
    public enum MFXRouteLayerZOrder : ulong
    {
        /// <summary>
        /// 適切な位置に描画
        /// </summary>
        BringToFront = 0,
        /// <summary>
        /// 地図背景より前、図形より後ろに描画
        /// </summary>
        SendToBack = 1,
        /// <summary>
        /// 地図背景より前、経路線より後で図形よりも前に描画
        /// </summary>
        BringForward = 2,
        /// <summary>
        /// 地図背景より前、経路線より後で図形よりも後ろに描画
        /// </summary>
        SendBackward = 3
    }

    /// <summary>
    /// 経路線の道路タイプ
    /// </summary>
    public enum MFXRouteLineRoadType : ulong
    {
        /// <summary>
        /// Ordinary roads and narrow streets are the two non-toll road kinds. Their values 0 and 1
        /// come before TollRoad (2) and FerryRoute (3).
        /// </summary>
        OrdinaryRoad = 0,
        NarrowStreet = 1,
        /// <summary>
        /// 有料道路
        /// </summary>
        TollRoad = 2,
        /// <summary>
        /// フェリー航路
        /// </summary>
        FerryRoute = 3
    }

    /// <summary>
    /// VICS情報更新結果種別
    /// </summary>
    public enum MFXVicsUpdateErrorStatus : long
    {
        /// <summary>
        /// 認証エラー
        /// </summary>
        Authentication = -100,
        /// <summary>
        /// サーバーエラー
        /// </summary>
        Server = -110,
        /// <summary>
        /// ネットワークエラー
        /// </summary>
        Network = -120,
        /// <summary>
        /// 不明なエラー
        /// </summary>
        Unknown = 999
    }

    /// <summary>
    /// VICS情報更新結果種別
    /// </summary>
    public enum MFXVicsUpdateStatus : long
    {
        /// <summary>
        /// 地図データを更新
        /// </summary>
        Success = 100,
        /// <summary>
        /// 地図データを更新せず
        /// </summary>
        NoUpdate = 110,
        /// <summary>
        /// 更新対象スケール値関連の幅員情報なし
        /// </summary>
        NoTargetScale = 120,
        /// <summary>
        /// 不明なエラー
        /// </summary>
        Unknown = 999
    }

    /// <summary>
    /// Completion callback for a display map data download. The outcome arrives as an
    /// MFXMapManagerDownloadResult value inside the event args.
    /// </summary>
    public delegate void MFXMapManagerDownloadEventHandler(object sender, MFXMapManagerDownloadEventArgs args);

    public delegate void MFXMapManagerResourceVersionCheckEventHandler(object sender, MFXMapManagerResourceVersionCheckEventArgs args);

    public delegate void MFXMapViewAngleEventHandler(object sender, MFXMapViewAngleEventArgs args);

    /// <summary>
    /// Raised on drawing. It carries plain EventArgs with no payload, so the handler learns nothing
    /// beyond the fact that the event happened.
    /// </summary>
    public delegate void MFXMapViewDrawEventHandler(object sender, EventArgs args);

    public delegate void MFXMapViewErrorEventHandler(object sender, MFXMapViewErrorEventArgs args);

    /// <summary>
    /// A general map view notification with no event data, declared separately from the other map
    /// view handlers.
    /// </summary>
    public delegate void MFXMapViewEventHandler(object sender, EventArgs args);

    public delegate void MFXMapViewGeometryEventHandler(object sender, MFXMapViewGeometriesEventArgs args);

    public delegate void MFXMapViewLocationEventHandler(object sender, MFXMapViewLocationEventArgs args);

    public delegate void MFXMapViewOnlineEventHandler(object sender, MFXMapViewOnlineEventArgs args);

    public delegate void MFXMapViewScaleEventHandler(object sender, MFXMapViewScaleEventArgs args);

    public delegate void MFXMapViewStyleEventHandler(object sender, MFXMapViewStyleEventArgs args);

    public delegate void MFXMapViewTapEventHandler(object sender, MFXMapViewTapEventArgs args);

    public delegate void MFXOrbisDownloadEventHandler(object sender, MFXOrbisDownloadEventArgs args);

    public delegate void MFXOrbisLoadEventHandler(object sender, MFXOrbisLoadEventArgs args);

    /// <summary>
    /// Error callback for a VICS update. In MFXVicsUpdateErrorStatus, Unknown is +999 while the
    /// other error codes are negative, so a check of "value &lt; 0" does not catch Unknown.
    /// </summary>
    public delegate void MFXVicsUpdateErrorEventHandler(object sender, MFXVicsUpdateErrorEventArgs args);

    /// <summary>
    /// Status callback for a VICS update. Success, NoUpdate and NoTargetScale are all positive
    /// (100, 110 and 120), and Unknown is also +999.
    /// </summary>
    public delegate void MFXVicsUpdateEventHandler(object sender, MFXVicsUpdateEventArgs args);
}
