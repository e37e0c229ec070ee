/*
 * Picks the row template for a data manager list by the row's model type. Grouped-list models get
 * the header view, and item models and any other non-null object get the item view. Both templates
 * are built once in the constructor and shared by every row.
 */
#region

using System;
using MapFan.Models.DataManager;
using MapFan.Views.DataManager;
using Xamarin.Forms;

#endregion

namespace MapFan.Selectors.DataManager
{
    internal class MFDataManagerListItemSelector : DataTemplateSelector
    {
        private readonly DataTemplate DataManagerListHeaderView;
        private readonly DataTemplate DataManagerListItemView;

        public MFDataManagerListItemSelector()
        {
            DataManagerListItemView = new DataTemplate(typeof (MFDataManagerListItemView));
            DataManagerListHeaderView = new DataTemplate(typeof (MFDataManagerListHeaderView));
        }


        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // A null row throws an ArgumentException with no message instead of falling back to
            // the item view.
            if (item == null)
            {
                throw new ArgumentException();
            }

            if (item is MFDataManagerItemModel)
            {
                return DataManagerListItemView;
            }
            if (item is MFDataManagerGroupedListModel)
            {
                return DataManagerListHeaderView;
            }
            return DataManagerListItemView;
        }
    }
}
