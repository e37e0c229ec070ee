/*
 * Models one row of the route-point list: the start, the goal, or one of five via points, with its
 * icon, display name, spot data and the visibility of delete and sort buttons. A row becomes a
 * specific kind through SetStartPoint, SetGoalPoint or SetViaPoint, each of which sets the point
 * type, the matching icon and whether the delete button shows. Tapping delete does not touch any
 * list here; it only broadcasts a DeleteViaCell message through MessagingCenter carrying the row's
 * point type.
 */
using System.Windows.Input;

using MapFan.Base;
using MapFan.Utility;
using MapFan.Models.SpotInfo;

using Xamarin.Forms;

using LanvaRex.Common.Message;
using MapFan.Resources;

namespace MapFan.Models.RouteSearch
{
    /// <summary>
    /// 経路探索 ビューセルモデル
    /// </summary>
    public class MFRouteSearchPointViewCellModel : MFDataModelBase
    {
        /// <summary>
        /// ポイントのデータ
        /// </summary>
        private struct ViaPoints
        {
            /// <summary>
            /// Pairs a via-point type with its icon resource so SetViaPoint can fetch both with one
            /// index into the static via array.
            /// </summary>
            public MFRouteSearchModel.MFRouteSearchPointType PointType;
            public string ImagePath;
            public ViaPoints(MFRouteSearchModel.
                MFRouteSearchPointType pointType, string imagePath)
            {
                this.PointType = pointType;
                this.ImagePath = imagePath;
            }
        }

        /// <summary>
        /// ポイントのタイプ
        /// </summary>
        private MFRouteSearchModel.MFRouteSearchPointType pointType;

        /// <summary>
        /// アイコン
        /// </summary>
        private ImageSource icon;

        /// <summary>
        /// ポイントの名前
        /// </summary>
        private string pointName;

        /// <summary>
        /// 削除ボタンの表示状態
        /// </summary>
        private bool isDeleteButtonVisible;
        
        /// <summary>
        /// 地点情報
        /// </summary>
        private MFSpotInfoModel spotInfo;

        /// <summary>
        /// ポイントデータ配列
        /// </summary>
        private static readonly ViaPoints[] via = new ViaPoints[]{
            new ViaPoints(
                MFRouteSearchModel.MFRouteSearchPointType.ViaPoint1,
                Images.RouteInfoPointVia1),
            new ViaPoints(
                MFRouteSearchModel.MFRouteSearchPointType.ViaPoint2,
                Images.RouteInfoPointVia2),
            new ViaPoints(
                MFRouteSearchModel.MFRouteSearchPointType.ViaPoint3,
                Images.RouteInfoPointVia3),
            new ViaPoints(
                MFRouteSearchModel.MFRouteSearchPointType.ViaPoint4,
                Images.RouteInfoPointVia4),
            new ViaPoints(
                MFRouteSearchModel.MFRouteSearchPointType.ViaPoint5,
                Images.RouteInfoPointVia5)
        };

        /// <summary>
        /// ポイントのタイププロパティ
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
        /// アイコン
        /// </summary>
        public ImageSource Icon
        {
            get
            {
                return this.icon;
            }

            set
            {
                SetProperty(ref this.icon, value, "Icon");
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
        /// 削除ボタンのイメージ
        /// </summary>
        public ImageSource DeleteButton
        {
            get
            {
                // Built from the delete icon through MFUtility.ImagePath on every read rather than
                // cached in a field.
                return MFUtility.ImagePath(Images.CommonDelete);
            }
        }

        /// <summary>
        /// 削除ボタンプロパティ
        /// </summary>
        public bool IsDeleteButtonVisible
        {
            get
            {
                return this.isDeleteButtonVisible;
            }

            set
            {
                SetProperty(ref this.isDeleteButtonVisible, value, "IsDeleteButtonVisible");
            }
        }
        
        /// <summary>
        /// ソートボタンのイメージ
        /// </summary>
        public ImageSource SortButton
        {
            get
            {
                return MFUtility.ImagePath(Images.RoutePointSettingsSort);
            }
        }

        /// <summary>
        /// ソートボタンプロパティ
        /// </summary>
        public bool IsSortButtonVisible
        {
            get
            {
                // Evaluated on every read: false on iOS and true on every other platform.
                return Device.OS != TargetPlatform.iOS;
            }
        }

        /// <summary>
        /// 地点情報プロパティ
        /// </summary>
        internal MFSpotInfoModel SpotInfo
        {
            get
            {
                return this.spotInfo;
            }

            set
            {
                SetProperty(ref this.spotInfo, value, "SpotInfo");
            }
        }

        /// <summary>
        /// 削除ボタン押下時の処理
        /// </summary>
        public ICommand DeleteButtonClicked
        {
            get;
            // The protected setter lets derived models swap in another command; the constructor
            // sets the default one.
            protected set;
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public MFRouteSearchPointViewCellModel()
        {
            // Only the delete command is set here; point type, icon and delete-button visibility
            // stay at their defaults until one of the Set methods is called.
            this.DeleteButtonClicked = new Command(this.ClickDeleteButton);
        }
        
        /// <summary>
        /// 経路探索時のスタート地点にする
        /// </summary>
        public void SetStartPoint()
        {
            this.PointType =  MFRouteSearchModel.
                MFRouteSearchPointType.StartPoint;
            this.Icon = MFUtility.ImagePath(Images.RouteInfoPointStart);
            // Start and goal rows hide the delete button, so through the button only via rows can
            // raise the delete message.
            this.IsDeleteButtonVisible = false;
        }

        /// <summary>
        /// 経路探索時のゴール地点にする
        /// </summary>
        public void SetGoalPoint()
        {
            this.PointType = MFRouteSearchModel.
                MFRouteSearchPointType.GoalPoint;
            this.Icon = MFUtility.ImagePath(Images.RouteInfoPointGoal);
            this.IsDeleteButtonVisible = false;
        }
        
        /// <summary>
        /// 経路探索時の経由地にする
        /// </summary>
        /// <param name="viaIndex">経由地のインデックス</param>
        public void SetViaPoint(int viaIndex)
        {
            // viaIndex is one-based while the static via array is zero-based: viaIndex 1 reads
            // element 0 (ViaPoint1 with the Via1 icon) and viaIndex 5 reads element 4 (ViaPoint5).
            // Any value outside 1 to 5 throws IndexOutOfRangeException from the array access.
            int index = viaIndex - 1;
            this.PointType = via[index].PointType;
            this.Icon = MFUtility.ImagePath(via[index].ImagePath);
            this.IsDeleteButtonVisible = true;
        }

        /// <summary>
        /// 削除ボタン押下時の処理
        /// </summary>
        private void ClickDeleteButton()
        {
            int via;
            // The local named via shadows the static via array inside this method; it holds the
            // numeric value of the point type enum, not a position in the list.
            via = (int)this.PointType;
            MFPropertyChangedMessage msg;
            msg = new MFPropertyChangedMessage
            {
                Message = MFPropertyChangedMessage.MFMessage.DeleteViaCell,
                Parameter = via
            };
            // The message name string is DeleteViaCell.ToString(), so a subscriber must use that
            // same string and the MFPropertyChangedMessage type to receive it.
            MessagingCenter.Send(msg,
                MFPropertyChangedMessage.MFMessage.DeleteViaCell.ToString());
        }
    }
}
