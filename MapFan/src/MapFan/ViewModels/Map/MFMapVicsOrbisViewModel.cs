/*
 * Backs the map's traffic-information and speed-camera toggles as one shared instance. It owns one
 * VICS model and one Orbis model, created together in the constructor. It forwards button taps,
 * the map view, explicit off requests and disposal to them. Both models get the same map view
 * through SetMapView.
 */
using System;
using System.Windows.Input;
using LanvaRex.Models.Map;
using LibMapFanSdk.Map;
using MapFan.Base;
using MapFan.Models.Map;
using Xamarin.Forms;

namespace MapFan.ViewModels.Map
{
    /// <summary>
    /// 地図画面 渋滞情報(VICS)・携帯観測情報(オービス)ビューのViewModel
    /// </summary>
    internal class MFMapVicsOrbisViewModel : MFViewModelBase, IDisposable
    {
        /// <summary>
        /// インスタンス(静的）
        /// </summary>
        static Lazy<MFMapVicsOrbisViewModel> instance = new Lazy<MFMapVicsOrbisViewModel>(() =>
        {
            // Lazily created on first use of Instance; the constructor is private.
            return new MFMapVicsOrbisViewModel();
        });

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        public static MFMapVicsOrbisViewModel Instance
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// VICSモデル
        /// </summary>
        public MFVicsModel VicsModel { get; private set; }

        /// <summary>
        /// オービスモデル
        /// </summary>
        public MFOrbisModel OrbisModel { get; private set; }

        /// <summary>
        /// VICSボタンタップ時のコマンド
        /// </summary>
        public ICommand VicsButtonTappedCommand { get; private set; }

        /// <summary>
        /// オービスボタンタップ時のコマンド
        /// </summary>
        public ICommand OrbisButtonTappedCommand { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFMapVicsOrbisViewModel()
        {
            // Both models exist from construction on, so the commands below can be bound before
            // any map view is set.
            VicsModel = new MFVicsModel();
            OrbisModel = new MFOrbisModel();
            // Each tap calls the model's switch method, and the model decides the new on or off
            // state.
            VicsButtonTappedCommand = new Command(() => VicsModel.SwitchVics());
            OrbisButtonTappedCommand = new Command(() => OrbisModel.SwitchOrbis());
        }

        /// <summary>
        /// 地図ビューを設定
        /// </summary>
        /// <param name="map">地図ビュー</param>
        public void SetMapView(MFXMapView map)
        {
            // The same map view goes to both models.
            VicsModel.SetMapView(map);
            OrbisModel.SetMapView(map);
        }

        /// <summary>
        /// VICSをOFFにする
        /// </summary>
        public void TurnOffVics()
        {
            // Unlike the toggle command, this always asks the model to turn VICS off.
            VicsModel.VicsOff();
        }

        /// <summary>
        /// オービスをOFFにする
        /// </summary>
        public void TurnOffOrbis()
        {
            OrbisModel.OrbisOff();
        }

        /// <summary>
        /// リソースの解放
        /// </summary>
        public void Dispose()
        {
            // Disposes both models the shared instance holds. The properties still return the same
            // model objects afterward.
            VicsModel.Dispose();
            OrbisModel.Dispose();
        }
    }
}
