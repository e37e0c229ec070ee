/*
 * Gives every news list row the same item view, built once in the constructor, so the item's type
 * is never inspected; only a null item is rejected, with ArgumentException.
 */
using System;
using Xamarin.Forms;

namespace MapFan.Selectors.News
{
    internal class MFNewsListItemSelector : DataTemplateSelector
    {
        private readonly DataTemplate newsListItemView;
        
        public MFNewsListItemSelector()
        {
            this.newsListItemView = new DataTemplate(typeof(MapFan.Views.News.MFNewsListItemView));
        }

        protected override DataTemplate OnSelectTemplate(Object item, BindableObject container)
        {
            if(null == item)
            {
                throw new ArgumentException();
            }
            return this.newsListItemView;
        }
    }
}
