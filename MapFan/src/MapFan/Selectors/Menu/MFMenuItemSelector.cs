/*
 * Picks the menu row template by model type. Check-image menu models get the check-image view, and
 * every other non-null item gets the normal view. A null item throws ArgumentException. Both
 * templates are built once per selector and reused for all rows.
 */
#region

using System;
using MapFan.Models.Menu;
using MapFan.Views.Menu;
using Xamarin.Forms;

#endregion

namespace MapFan.Selectors.Menu
{
    public class MFMenuItemSelector : DataTemplateSelector
    {
        private readonly DataTemplate mfMenuItemNormalView;
        private readonly DataTemplate mfMenuItemCheckImageView;

        public MFMenuItemSelector()
        {
            mfMenuItemNormalView = new DataTemplate(typeof (MFMenuItemNormalView));
            mfMenuItemCheckImageView = new DataTemplate(typeof (MFMenuItemCheckImageView));
        }


        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item == null)
            {
                throw new ArgumentException();
            }
            if (item is MFMenuItemCheckImageModel)
            {
                return mfMenuItemCheckImageView;
            }

            return mfMenuItemNormalView;
        }
    }
}
