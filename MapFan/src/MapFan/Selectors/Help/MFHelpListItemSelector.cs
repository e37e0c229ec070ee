/*
 * Picks the help list row layout by model type, using two templates built once in the constructor.
 * Any non-null item that is neither help model falls back to the plain list item view instead of
 * throwing, so only a null item raises ArgumentException.
 */
using System;
using MapFan.Models.Help;
using Xamarin.Forms;

namespace MapFan.Selectors.Help
{
    internal class MFHelpListItemSelector : DataTemplateSelector
    {
        private readonly DataTemplate helpListItemView;
        private readonly DataTemplate helpListDataDisplayView;
        
        public MFHelpListItemSelector()
        {
            this.helpListItemView = new DataTemplate(typeof(Views.Help.MFHelpListItemView));
            this.helpListDataDisplayView = new DataTemplate(typeof(Views.Help.MFHelpListDataDisplayView));
        }

        protected override DataTemplate OnSelectTemplate(Object item, BindableObject container)
        {
            if(null == item)
            {
                throw new ArgumentException();
            }

            if( item is MFHelpListItemModel ) {
                return this.helpListItemView;
            } else if( item is MFHelpListDataDisplayModel ) {
                return this.helpListDataDisplayView;
            }
            return this.helpListItemView;
        }
    }
}
