/*
 * Builds a resource dictionary of four keyed styles for views that the map layout creates in code.
 * Each style sets only size requests, and the sizes come from the Dimensions resources.
 */
using System;
using Xamarin.Forms;

using MapFan.Resources;

namespace MapFan.Styles.Map
{
    /// <summary>
    /// 地図画面のスタイル. 地図レイアウトがコードで作るビューに適用する.
    /// </summary>
    public class MFMapStyle : ResourceDictionary
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFMapStyle()
        {
            Add("MapSearchBarView", new Style(typeof(View))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = Convert.ToDouble(Dimensions.MapSearchBarViewHeight) }
                }
            });
            // This style targets Label, so it applies only to Label views that use this key.
            Add("MapNotificationMessageLabel", new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = Convert.ToDouble(Dimensions.MapNotificationMessageHeight) }
                }
            });
            // Image and transparent-label styles set both width and height. The search bar and
            // notification styles set height only, so their width follows the layout.
            Add("MapBackImage", new Style(typeof(Image))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.WidthRequestProperty, Value = Convert.ToDouble(Dimensions.MapBackImageWidth) },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = Convert.ToDouble(Dimensions.MapBackImageHeight) }
                }
            });
            // Like the others, this style is keyed and is used only where a view asks for it by
            // this key.
            Add("MapCommonTransparentLabel", new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.WidthRequestProperty, Value = Convert.ToDouble(Dimensions.MapCommonTransparentLabelWidth) },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = Convert.ToDouble(Dimensions.MapCommonTransparentLabelHeight) }
                }
            });
        }
    }
}
