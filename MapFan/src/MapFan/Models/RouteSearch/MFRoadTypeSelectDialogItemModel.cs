/*
 * Backs a dialog where the user picks between general roads and toll roads for one route point,
 * exposing the point's type, label and name alongside two button commands and two button colors.
 * Each button command sets RoadType, and the RoadType setter recolors both buttons so one is shown
 * in deep red and the other in gray. The constructor routes its default through the same setter,
 * so the colors are already consistent before any tap.
 */
using System.Windows.Input;

using Xamarin.Forms;

using MapFan.Base;
using MapFan.Models.SpotInfo;
using MapFan.Utility;

namespace MapFan.Models.RouteSearch
{
    /// <summary>
    /// 道路設定ダイアログ表示モデル
    /// </summary>
    public class MFRoadTypeSelectDialogItemModel : MFDataModelBase
    {
        /// <summary>
        /// 道路のタイプ
        /// </summary>
        private SpotRoadType roadType;
        /// <summary>
        /// ポイントのタイプ
        /// </summary>
        private MFRouteSearchModel.MFRouteSearchPointType pointType;

        /// <summary>
        /// ポイントのタイプ名
        /// </summary>
        private string pointTypeName;

        /// <summary>
        /// ポイントの名前
        /// </summary>
        private string pointName;
        
        /// <summary>
        /// 一般道ボタンのカラー
        /// </summary>
        private string generalButtonColor;

        /// <summary>
        /// 有料道路ボタンのカラー
        /// </summary>
        private string tollWayButtonColor;

        /// <summary>
        /// 道路タイプ
        /// </summary>
        public SpotRoadType RoadType
        {
            get
            {
                return this.roadType;
            }

            set
            {
                // Free highlights the general-road button; every other value, including Toll,
                // falls to the else branch and highlights the toll-road button. The colors are
                // reassigned even when value equals the current RoadType.
                if (value == SpotRoadType.Free)
                {
                    this.GeneralButtonColor = MapFan.Resources.Colors.CommonPartsDeepRedFF;
                    this.TollWayButtonColor = MapFan.Resources.Colors.CommonPartsGrayFF;
                }
                else
                {
                    this.TollWayButtonColor = MapFan.Resources.Colors.CommonPartsDeepRedFF;
                    this.GeneralButtonColor = MapFan.Resources.Colors.CommonPartsGrayFF;
                }

                // The colors are written before the road type is stored, so anything reacting to a
                // color change still reads the previous RoadType at that moment.
                SetProperty(ref this.roadType, value, "RoadType");
            }
        }

        /// <summary>
        /// ダイアログ表示ポイントタイプ
        /// </summary>
        public MFRouteSearchModel.MFRouteSearchPointType PointType
        {
            get
            {
                return this.pointType;
            }

            set
            {
                SetProperty(ref this.pointType, value, "PointType");
            }
        }

        /// <summary>
        /// ポイントのタイプ名
        /// </summary>
        public string PointTypeName
        {
            get
            {
                return this.pointTypeName;
            }

            set
            {
                SetProperty(ref this.pointTypeName, value, "PointTypeName");
            }
        }

        /// <summary>
        /// ポイントの名前
        /// </summary>
        public string PointName
        {
            get
            {
                return this.pointName;
            }

            set
            {
                SetProperty(ref this.pointName, value, "PointName");
            }
        }

        /// <summary>
        /// 一般道ボタン押下時の処理
        /// </summary>
        public ICommand GeneralButtonClicked
        {
            get;
            private set;
        }

        /// <summary>
        /// 一般道ボタンのカラー
        /// </summary>
        public string GeneralButtonColor
        {
            get
            {
                return this.generalButtonColor;
            }

            set
            {
                SetProperty(ref this.generalButtonColor, value, "GeneralButtonColor");
            }
        }

        /// <summary>
        /// 有料道路ボタン押下時の処理
        /// </summary>
        public ICommand TollWayButtonClicked
        {
            get;
            private set;
        }

        /// <summary>
        /// 有料道路ボタンのカラー
        /// </summary>
        public string TollWayButtonColor
        {
            get
            {
                return this.tollWayButtonColor;
            }

            set
            {
                SetProperty(ref this.tollWayButtonColor, value, "TollWayButtonColor");
            }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public MFRoadTypeSelectDialogItemModel()
        {
            // Assigning through the property rather than the field runs the color logic, leaving
            // the general-road button deep red and the toll-road button gray from the start.
            this.RoadType = SpotRoadType.Free;
            // The defaults describe a goal point with empty, non-null type name and point name
            // strings.
            this.PointType = MFRouteSearchModel.MFRouteSearchPointType.GoalPoint;
            this.PointTypeName = "";
            this.PointName = "";
            // Both commands wrap private methods that only change RoadType, so every visual update
            // after a tap flows through the RoadType setter.
            this.GeneralButtonClicked = new Command(this.ClickGeneralButton);
            this.TollWayButtonClicked = new Command(this.ClickTollWayButton);
        }
        
        /// <summary>
        /// 一般道ボタン押下時の処理
        /// </summary>
        private void ClickGeneralButton()
        {
            this.RoadType = SpotRoadType.Free;
        }

        /// <summary>
        /// 有料道路ボタン押下時の処理
        /// </summary>
        private void ClickTollWayButton()
        {
            // Any value other than Free would produce the same toll-road highlighting in the
            // setter; Toll is the one this dialog assigns.
            this.RoadType = SpotRoadType.Toll;
        }

    }
}
