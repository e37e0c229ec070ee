/*
 * Maps each settings list model to a row template by its type, so one list can mix dialogs,
 * switches, sliders, transitions, group headers and spacer rows. Six templates come from view
 * classes. The dummy template is built in code as a near-zero-height cell whose transparent
 * StackLayout lets the list background show through. Every template is created once in the
 * constructor and returned as a shared instance.
 */
#region

using System;
using MapFan.Models.Settings;
using MapFan.Views.Settings;
using Xamarin.Forms;

#endregion

namespace MapFan.Selectors.Settings
{
    internal class MFSettingsListItemSelector : DataTemplateSelector
    {
        private readonly DataTemplate settingsItemDialogView;
        private readonly DataTemplate settingsItemSwitcherView;
        private readonly DataTemplate settingsItemSliderView;
        private readonly DataTemplate settingsItemTransitionView;
        private readonly DataTemplate settingsItemGroupHeaderView;
        private readonly DataTemplate settingsItemVoiceGuideSliderView;
        private readonly DataTemplate settingsItemDummyView;


        public MFSettingsListItemSelector()
        {
            settingsItemDialogView = new DataTemplate(typeof (MFSettingsItemDialogView));
            settingsItemSwitcherView = new DataTemplate(typeof (MFSettingsItemSwitcherView));
            settingsItemSliderView = new DataTemplate(typeof (MFSettingsItemSliderView));
            settingsItemTransitionView = new DataTemplate(typeof (MFSettingsItemTransitionView));
            settingsItemGroupHeaderView = new DataTemplate(typeof (MFSettingsItemGroupHeaderView));
            settingsItemVoiceGuideSliderView = new DataTemplate(typeof (MFSettingsItemVoiceGuideSliderView));
            // The factory runs each time the template makes a cell. A height of exactly 0 is used
            // only when Device.OS reports Android, and every other platform gets 0.01.
            settingsItemDummyView = new DataTemplate(() =>
            {
                var cell = new ViewCell();
                if (Device.OS == TargetPlatform.Android)
                {
                    cell.Height = 0;
                }
                else
                {
                    cell.Height = 0.01;
                }
                // 背景が見えるように、stacklayoutで中身を作る
                cell.View = new StackLayout()
                {
                    BackgroundColor = Color.Transparent
                };
                return cell;
            });
        }


        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item == null)
            {
                throw new ArgumentException();
            }
            // The type checks run in order and the first match wins, so a model deriving from an
            // earlier-listed type gets that earlier template.
            if (item is MFSettingsItemGroupHeaderModel)
            {
                return settingsItemGroupHeaderView;
            }
            if (item is MFSettingsItemDialogModel)
            {
                return settingsItemDialogView;
            }
            if (item is MFSettingsItemSwitcherModel)
            {
                return settingsItemSwitcherView;
            }
            if (item is MFSettingsItemSliderModel)
            {
                return settingsItemSliderView;
            }
            if (item is MFSettingsItemTransitionModel)
            {
                return settingsItemTransitionView;
            }
            if (item is MFSettingsItemVoiceGuideSliderModel)
            {
                return settingsItemVoiceGuideSliderView;
            }
            if (item is MFSettingsItemDummyModel)
            {
                return settingsItemDummyView;
            }
            // Any unrecognised non-null model falls back to the transition view rather than
            // throwing.
            return settingsItemTransitionView;
        }
    }
}
