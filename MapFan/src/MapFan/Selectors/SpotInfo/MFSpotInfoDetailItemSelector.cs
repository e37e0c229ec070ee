/*
 * Chooses between two detail row layouts. Items of the info-source model get the info-source view,
 * every other non-null item gets the normal view whatever its type, and a null item throws
 * ArgumentException. Both templates are built once in the constructor and reused on every call.
 */
using System;
using Xamarin.Forms;

namespace MapFan.Selectors.SpotInfo
{
    internal class MFSpotInfoDetailItemSelector : DataTemplateSelector
    {
        private readonly DataTemplate spotInfoDetailItemNormalView;
        private readonly DataTemplate spotInfoDetailItemInfoSourceView;

        public MFSpotInfoDetailItemSelector()
        {
            this.spotInfoDetailItemNormalView = new DataTemplate(typeof(MapFan.Views.SpotInfo.MFSpotInfoDetailItemNormalView));
            this.spotInfoDetailItemInfoSourceView = new DataTemplate(typeof(MapFan.Views.SpotInfo.MFSpotInfoDetailItemInfoSourceView));
        }

        protected override DataTemplate OnSelectTemplate(Object item, BindableObject container)
        {
            if(null == item)
            {
                throw new ArgumentException();
            }

            if(item is Models.SpotInfo.MFSpotInfoDetailItemInfoSourceModel)
            {
                return this.spotInfoDetailItemInfoSourceView;
            }

            return this.spotInfoDetailItemNormalView;
        }
    }
}
