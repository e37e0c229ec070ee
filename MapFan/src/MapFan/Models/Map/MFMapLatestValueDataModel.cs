using System;
using LibMapFanSdk.Common;
using MapFan.Models.UserPreference;

namespace MapFan.Models.Map
{
    /// <summary>
    /// 地図画面最終表示状態保持Model。
    /// 基本は縮尺、緯度経度のみだが、
    /// 2D・3Dの切替対応により、地図の向きと言うパラメータも必要となった為、
    /// Angleと言うプロパティも追加しました。
    /// </summary>
    public class MFMapLatestValueDataModel
    {
        /// <summary>
        /// Lazy creation means the saved settings are first read on the first access to Instance,
        /// not at start-up.
        /// </summary>
        private static Lazy<MFMapLatestValueDataModel> instance = new Lazy<MFMapLatestValueDataModel>( () => {
            return new  MFMapLatestValueDataModel();  
        });  
        public static MFMapLatestValueDataModel Instance  
        {  
            get {  
                return instance.Value;  
            }
        }

        // Constructor
        MFMapLatestValueDataModel()
        {
        }
        
		/// <summary>
		/// Save this instance.保存
		/// </summary>
        public void Save ()
        {
            // Writes all four values back to the user settings; CurrentLocation must not be null
            // here or this throws.
            MFUserPreferenceModel.Instance.LatestScale = Scale;
            MFUserPreferenceModel.Instance.LatestAngle = Angle;
            MFUserPreferenceModel.Instance.LatestCenterLongitude = CurrentLocation.Longitude;
            MFUserPreferenceModel.Instance.LatestCenterLatitude = CurrentLocation.Latitude;
        }
		/// <summary>
		/// Gets or sets the current location.保存した位置
		/// </summary>
        public MFXLocation CurrentLocation { get; set; } = new MFXLocation (
            MFUserPreferenceModel.Instance.LatestCenterLatitude,
            MFUserPreferenceModel.Instance.LatestCenterLongitude);
        
		/// <summary>
		/// Gets or sets the scale.縮尺
		/// </summary>
        public double Scale { get; set; } = MFUserPreferenceModel.Instance.LatestScale;
        
		/// <summary>
		/// Gets or sets the angle.地図の向き
		/// </summary>
        public int Angle { get; set; } = MFUserPreferenceModel.Instance.LatestAngle;
    }
}
