using System;

using LibSQLite;
using SQLite;

namespace LibBizBookmark
{
    /// <summary>
    /// MapFanブックマーク経路探索条件クラス
    /// </summary>
    public class MFBookmarkRouteCondition
    {
        /// <summary>
        /// 自動車
        /// </summary>
        public const string WayCar = "car";

        /// <summary>
        /// 徒歩
        /// </summary>
        public const string WayWalk = "walk";

        /// <summary>
        /// トラック
        /// </summary>
        public const string WayTruck = "truck";

        /// <summary>
        /// 経路探索のタイプリスト
        /// </summary>
        public static String[] Way = { WayCar, WayWalk, WayTruck };

        /// <summary>
        /// 車種
        /// </summary>
        public enum CarType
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
            /// 特大車
            /// </summary>
            ExtraLarge 
        };

        /// <summary>
        /// 危険情報オプション
        /// </summary>
        public enum Danger
        {
            /// <summary>
            /// 含めない
            /// </summary>
            Off,

            /// <summary>
            /// 含める
            /// </summary>
            On,
        };

        /// <summary>
        /// 高速道路速度（時速）
        /// </summary>
        public enum HighwaySpeed
        {
            /// <summary>
            /// 60キロメートル
            /// </summary>
            Speed60 = 60,

            /// <summary>
            /// 70キロメートル
            /// </summary>
            Speed70 = 70,

            /// <summary>
            /// 80キロメートル
            /// </summary>
            Speed80 = 80,

            /// <summary>
            /// 90キロメートル
            /// </summary>
            Speed90 = 90,

            /// <summary>
            /// 100キロメートル
            /// </summary>
            Speed100 = 100

        };

        /// <summary>
        /// 大型車指定の高さ
        /// </summary>
        public enum LargeCarHeight
        {
            /// <summary>
            /// 高さ指定なし
            /// </summary>
            Unspecified = 0,

            /// <summary>
            /// 2000mm以下
            /// </summary>
            Under2000 = 200,

            /// <summary>
            /// 2100mm以下
            /// </summary>
            Under2100 = 210,

            /// <summary>
            /// 2200mm以下
            /// </summary>
            Under2200 = 220,

            /// <summary>
            /// 2300mm以下
            /// </summary>
            Under2300 = 230,

            /// <summary>
            /// 2400mm以下
            /// </summary>
            Under2400 = 240,

            /// <summary>
            /// 2500mm以下
            /// </summary>
            Under2500 = 250,
            
            /// <summary>
            /// 2600mm以下
            /// </summary>
            Under2600 = 260,
            
            /// <summary>
            /// 2700mm以下
            /// </summary>
            Under2700 = 270,
            
            /// <summary>
            /// 2800mm以下
            /// </summary>
            Under2800 = 280,
            
            /// <summary>
            /// 2900mm以下
            /// </summary>
            Under2900 = 290,
            
            /// <summary>
            /// 3000mm以下
            /// </summary>
            Under3000 = 300,
            
            /// <summary>
            /// 3100mm以下
            /// </summary>
            Under3100 = 310,
            
            /// <summary>
            /// 3200mm以下
            /// </summary>
            Under3200 = 320,
            
            /// <summary>
            /// 3300mm以下
            /// </summary>
            Under3300 = 330,
            
            /// <summary>
            /// 3400mm以下
            /// </summary>
            Under3400 = 340,
            
            /// <summary>
            /// 3500mm以下
            /// </summary>
            Under3500 = 350,
            
            /// <summary>
            /// 3600mm以下
            /// </summary>
            Under3600 = 360,
            
            /// <summary>
            /// 3700mm以下
            /// </summary>
            Under3700 = 370,
            
            /// <summary>
            /// 3800mm以下
            /// </summary>
            Under3800 = 380,
            
            /// <summary>
            /// 3900mm以下
            /// </summary>
            Under3900 = 390,
            
            /// <summary>
            /// 4000mm以下
            /// </summary>
            Under4000 = 400,
            
            /// <summary>
            /// 4100mm以下
            /// </summary>
            Under4100 = 410,

            /// <summary>
            /// 4100mmを超える
            /// </summary>
            Over = 1000

        }

        /// <summary>
        /// 大型車指定の重さ
        /// </summary>
        public enum LargeCarWeight
        {
            /// <summary>
            /// 重さ指定なし
            /// </summary>
            Unspecified = 0,

            /// <summary>
            /// 5.0t以下
            /// </summary>
            Under5000 = 5000,
            
            /// <summary>
            /// 5.2t以下
            /// </summary>
            Under5200 = 5200,
            
            /// <summary>
            /// 5.4t以下
            /// </summary>
            Under5400 = 5400,
            
            /// <summary>
            /// 5.6t以下
            /// </summary>
            Under5600 = 5600,
            
            /// <summary>
            /// 5.8t以下
            /// </summary>
            Under5800 = 5800,
            
            /// <summary>
            /// 6.0t以下
            /// </summary>
            Under6000 = 6000,
            
            /// <summary>
            /// 6.2t以下
            /// </summary>
            Under6200 = 6200,
            
            /// <summary>
            /// 6.4t以下
            /// </summary>
            Under6400 = 6400,
            
            /// <summary>
            /// 6.6t以下
            /// </summary>
            Under6600 = 6600,
            
            /// <summary>
            /// 6.8t以下
            /// </summary>
            Under6800 = 6800,
            
            /// <summary>
            /// 7.0t以下
            /// </summary>
            Under7000 = 7000,
            
            /// <summary>
            /// 7.2t以下
            /// </summary>
            Under7200 = 7200,
            
            /// <summary>
            /// 7.4t以下
            /// </summary>
            Under7400 = 7400,
            
            /// <summary>
            /// 7.6t以下
            /// </summary>
            Under7600 = 7600,
            
            /// <summary>
            /// 7.8t以下
            /// </summary>
            Under7800 = 7800,
            
            /// <summary>
            /// 8.0t以下
            /// </summary>
            Under8000 = 8000,
            
            /// <summary>
            /// 8.2t以下
            /// </summary>
            Under8200 = 8200,
            
            /// <summary>
            /// 8.4t以下
            /// </summary>
            Under8400 = 8400,
            
            /// <summary>
            /// 8.6t以下
            /// </summary>
            Under8600 = 8600,
            
            /// <summary>
            /// 8.8t以下
            /// </summary>
            Under8800 = 8800,
            
            /// <summary>
            /// 9.0t以下
            /// </summary>
            Under9000 = 9000,
            
            /// <summary>
            /// 9.2t以下
            /// </summary>
            Under9200 = 9200,
            
            /// <summary>
            /// 9.4t以下
            /// </summary>
            Under9400 = 9400,
            
            /// <summary>
            /// 9.6t以下
            /// </summary>
            Under9600 = 9600,
            
            /// <summary>
            /// 9.8t以下
            /// </summary>
            Under9800 = 9800,
            
            /// <summary>
            /// 10.0t以下
            /// </summary>
            Under10000 = 10000,
            
            /// <summary>
            /// 10.2t以下
            /// </summary>
            Under10200 = 10200,
            
            /// <summary>
            /// 10.4t以下
            /// </summary>
            Under10400 = 10400,
            
            /// <summary>
            /// 10.6t以下
            /// </summary>
            Under10600 = 10600,
            
            /// <summary>
            /// 10.8t以下
            /// </summary>
            Under10800 = 10800,
            
            /// <summary>
            /// 11.0t以下
            /// </summary>
            Under11000 = 11000,
            
            /// <summary>
            /// 12.0t以下
            /// </summary>
            Under12000 = 12000,
            
            /// <summary>
            /// 13.0t以下
            /// </summary>
            Under13000 = 13000,
            
            /// <summary>
            /// 14.0t以下
            /// </summary>
            Under14000 = 14000,
            
            /// <summary>
            /// 15.0t以下
            /// </summary>
            Under15000 = 15000,
            
            /// <summary>
            /// 16.0t以下
            /// </summary>
            Under16000 = 16000,
            
            /// <summary>
            /// 17.0t以下
            /// </summary>
            Under17000 = 17000,
            
            /// <summary>
            /// 18.0t以下
            /// </summary>
            Under18000 = 18000,
            
            /// <summary>
            /// 19.0t以下
            /// </summary>
            Under19000 = 19000,
            
            /// <summary>
            /// 20.0t以下
            /// </summary>
            Under20000 = 20000,
            
            /// <summary>
            /// 21.0t以下
            /// </summary>
            Under21000 = 21000,
            
            /// <summary>
            /// 22.0t以下
            /// </summary>
            Under22000 = 22000,
            
            /// <summary>
            /// 23.0t以下
            /// </summary>
            Under23000 = 23000,
            
            /// <summary>
            /// 24.0t以下
            /// </summary>
            Under24000 = 24000,
            
            /// <summary>
            /// 25.0t以下
            /// </summary>
            Under25000 = 25000,
            
            /// <summary>
            /// 26.0t以下
            /// </summary>
            Under26000 = 26000,
            
            /// <summary>
            /// 27.0t以下
            /// </summary>
            Under27000 = 27000,
            
            /// <summary>
            /// 28.0t以下
            /// </summary>
            Under28000 = 28000,
            
            /// <summary>
            /// 29.0t以下
            /// </summary>
            Under29000 = 29000,
            
            /// <summary>
            /// 30.0t以下
            /// </summary>
            Under30000 = 30000,
            
            /// <summary>
            /// 31.0t以下
            /// </summary>
            Under31000 = 31000,
            
            /// <summary>
            /// 32.0t以下
            /// </summary>
            Under32000 = 32000,
            
            /// <summary>
            /// 33.0t以下
            /// </summary>
            Under33000 = 33000,
            
            /// <summary>
            /// 34.0t以下
            /// </summary>
            Under34000 = 34000,
            
            /// <summary>
            /// 35.0t以下
            /// </summary>
            Under35000 = 35000,
            
            /// <summary>
            /// 36.0t以下
            /// </summary>
            Under36000 = 36000,

            /// <summary>
            /// 36.0tを超える
            /// </summary>
            Over = 65000
        }

        /// <summary>
        /// 大型車指定の幅
        /// </summary>
        public enum LargeCarWidth
        {
            /// <summary>
            /// 幅指定なし
            /// </summary>
            Unspecified = 0,

            /// <summary>
            /// 1500mm以下
            /// </summary>
            Under1500 = 150,

            /// <summary>
            /// 1600mm以下
            /// </summary>
            Under1600 = 160,

            /// <summary>
            /// 1700mm以下
            /// </summary>
            Under1700 = 170,

            /// <summary>
            /// 1800mm以下
            /// </summary>
            Under1800 = 180,

            /// <summary>
            /// 1900mm以下
            /// </summary>
            Under1900 = 190,

            /// <summary>
            /// 2000mm以下
            /// </summary>
            Under2000 = 200,
            
            /// <summary>
            /// 2100mm以下
            /// </summary>
            Under2100 = 210,
            
            /// <summary>
            /// 2200mm以下
            /// </summary>
            Under2200 = 220,
            
            /// <summary>
            /// 2300mm以下
            /// </summary>
            Under2300 = 230,
            
            /// <summary>
            /// 2400mm以下
            /// </summary>
            Under2400 = 240,
            
            /// <summary>
            /// 2500mm以下
            /// </summary>
            Under2500 = 250,
            
            /// <summary>
            /// 2500mmを超える
            /// </summary>
            Over = 500
        }

        /// <summary>
        /// 通常道路速度（時速）
        /// </summary>
        public enum NormalSpeed
        {
            /// <summary>
            /// 20キロメートル
            /// </summary>
            Speed20 = 20,

            /// <summary>
            /// 30キロメートル
            /// </summary>
            Speed30 = 30,

            /// <summary>
            /// 40キロメートル
            /// </summary>
            Speed40 = 40,

            /// <summary>
            /// 50キロメートル
            /// </summary>
            Speed50 = 50,

            /// <summary>
            /// 60キロメートル
            /// </summary>
            Speed60 = 60

        };

        /// <summary>
        /// 条件種別
        /// </summary>
        public enum Priority
        { 
            /// <summary>
            /// 標準
            /// </summary>
            Normal,

            /// <summary>
            /// 距離優先
            /// </summary>
            Distance,

            /// <summary>
            /// 一般道優先
            /// </summary>
            Straight,

            /// <summary>
            /// 歩きやすさ優先
            /// </summary>
            Walk,

            /// <summary>
            /// 大型車幅優先
            /// </summary>
            Width
        };

        /// <summary>
        /// スマートIC利用
        /// </summary>
        public enum SmartIc
        {
            /// <summary>
            /// 利用しない
            /// </summary>
            NoUse,

            /// <summary>
            /// 利用する
            /// </summary>
            Use,
        }

        /// <summary>
        /// 有料道路速度（時速）
        /// </summary>
        public enum TollwaySpeed
        {
            /// <summary>
            /// 40キロメートル
            /// </summary>
            Speed40 = 40,

            /// <summary>
            /// 50キロメートル
            /// </summary>
            Speed50 = 50,

            /// <summary>
            /// 60キロメートル
            /// </summary>
            Speed60 = 60,

            /// <summary>
            /// 70キロメートル
            /// </summary>
            Speed70 = 70,

            /// <summary>
            /// 80キロメートル
            /// </summary>
            Speed80 = 80

        };

        /// <summary>
        /// 高速道路の利用
        /// </summary>
        public enum UsePriority
        { 
            /// <summary>
            /// 通常料金
            /// </summary>
            Normal,

            /// <summary>
            /// 高速優先
            /// </summary>
            Prior,

            /// <summary>
            /// 高速未指定
            /// </summary>
            NoPrior,
            
            /// <summary>
            /// 高速回避
            /// </summary>
            Avoid
        };

        /// <summary>
        /// 大型車指定車種
        /// </summary>
        public enum VehicleType
        {
            /// <summary>
            /// 種別指定なし
            /// </summary>
            Unspecified = 0,

            /// <summary>
            /// 大型車
            /// </summary>
            Large = 1,

            /// <summary>
            /// 貨物運送事業者
            /// </summary>
            Freight = 6,

            /// <summary>
            /// 特殊車両
            /// </summary>
            Specialparticular = 11
        };

        /// <summary>
        /// 徒歩速度（時速）
        /// </summary>
        public enum WalkSpeed
        {
            /// <summary>
            /// 3キロメートル
            /// </summary>
            Speed3 = 3,

            /// <summary>
            /// 4キロメートル
            /// </summary>
            Speed4 = 4,

            /// <summary>
            /// 5キロメートル
            /// </summary>
            Speed5 = 5,

            /// <summary>
            /// 6キロメートル
            /// </summary>
            Speed6 = 6,

            /// <summary>
            /// 7キロメートル
            /// </summary>
            Speed7 = 7,

            /// <summary>
            /// 8キロメートル
            /// </summary>
            Speed8 = 8,

            /// <summary>
            /// 9キロメートル
            /// </summary>
            Speed9 = 9,

            /// <summary>
            /// 10キロメートル
            /// </summary>
            Speed10 = 10,

            /// <summary>
            /// 11キロメートル
            /// </summary>
            Speed11 = 11,

            /// <summary>
            /// 12キロメートル
            /// </summary>
            Speed12 = 12,

            /// <summary>
            /// 13キロメートル
            /// </summary>
            Speed13 = 13,

            /// <summary>
            /// 14キロメートル
            /// </summary>
            Speed14 = 14,

            /// <summary>
            /// 15キロメートル
            /// </summary>
            Speed15 = 15,

            /// <summary>
            /// 16キロメートル
            /// </summary>
            Speed16 = 16,

            /// <summary>
            /// 17キロメートル
            /// </summary>
            Speed17 = 17,

            /// <summary>
            /// 18キロメートル
            /// </summary>
            Speed18 = 18,

            /// <summary>
            /// 19キロメートル
            /// </summary>
            Speed19 = 19,

            /// <summary>
            /// 20キロメートル
            /// </summary>
            Speed20 = 20
        };
    }
}
