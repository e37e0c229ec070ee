using System;
using LanvaRex.Common.Message.Parameter;

namespace LanvaRex.DependencyServices.Network
{
    /// <summary>
    /// Interface network utility.
    /// </summary>
    public interface MFINetworkUtil
    {
        /// <summary>
        /// Determine whether the connection can be made.
        /// </summary>
        /// <value>true, if connected.</value>
        bool IsConnected { get; }
        /// <summary>
        /// Gets the type of connection.
        /// </summary>
        /// <value>The type.</value>
        MFConnectivityType Type { get; }
        /// <summary>
        /// Network change notification event.
        /// </summary>
        event OnChangedEventHandler OnChangedNetwork;
    }

    /// <summary>
    /// NetworkChanged event handler.
    /// </summary>
    public delegate void OnChangedEventHandler(object sender, MFChangedNetworkParameter args);
}
