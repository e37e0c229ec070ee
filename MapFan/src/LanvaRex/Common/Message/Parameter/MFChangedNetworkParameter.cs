using System;
using LanvaRex.DependencyServices.Network;

namespace LanvaRex.Common.Message.Parameter
{
    /// <summary>
    /// ネットワークの状態が変わったときに渡すパラメータクラス
    /// </summary>
    public class MFChangedNetworkParameter : EventArgs
    {
        #region "不可接続状態"
        /// <summary>
        /// インターネットに接続しているかどうか
        /// </summary>
        /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
        public Boolean IsConnected
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// 接続からのネットワーク接続経路
        /// </summary>
        /// <value>The type.</value>
        public MFConnectivityType Type
        {
            // Defaults to Other until a route is assigned. IsConnected defaults to false.
            get;
            set;
        } = MFConnectivityType.Other;
    }
}
