/*
 * Shows a platform toast through the dependency service, always dispatching the call onto the main
 * thread.
 */
using MapFan.DependencyServices;
using Xamarin.Forms;

namespace MapFan.Views
{
    internal class MFToast
    {
        /// <summary>
        /// Duration codes for Show, passed unchanged to the platform MFIToast implementation.
        /// </summary>
        public static int LENGTH_SHORT = 0;
        public static int LENGTH_LONG = 1;

        /// <summary>Toastを表示</summary>
        /// <param name="message">表示するテキスト</param>
        /// <param name="duration">表示時間</param>
        public static void Show(string message, int duration)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                DependencyService.Get<MFIToast>().Show(message, duration);
            });
        }

    }
}
