/*
 * Adds the toll, facility and direction-sign detail panels to the route-guide detail view lazily,
 * each the first time its visibility flag turns true. Each of the three bool bindable properties
 * has a change callback that builds the matching child view, binds the child's BindingContext to a
 * named view-model property and appends the child to a stack layout declared in the XAML. The
 * child fields record which panels already exist, so each panel is built at most once and is not
 * removed when its flag goes back to false. The constructor loads the style resources first and
 * then calls InitializeComponent, which creates the stack layouts the callbacks fill.
 */
using Xamarin.Forms;
using MapFan.Base;

namespace LanvaRex.Views.RouteGuide {
    public partial class MFRouteGuideDeteilInfoView : MFViewBase {
        /// <summary>
        /// Starts false, so the toll panel does not exist until something sets this property to
        /// true.
        /// </summary>
        public static readonly BindableProperty IsRouteGuideDetailInfoTollViewVisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideDetailInfoTollViewVisible",
                typeof(bool),
                typeof(MFRouteGuideDeteilInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideDetailInfoTollViewVisibleChanged
            );


        public static readonly BindableProperty IsRouteGuideDetailInfoFacilityViewVisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideDetailInfoFacilityViewVisible",
                typeof(bool),
                typeof(MFRouteGuideDeteilInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideDetailInfoFacilityViewVisibleChanged
            );


        public static readonly BindableProperty IsRouteGuideDetailInfoDirectionSignViewVisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideDetailInfoDirectionSignViewVisible",
                typeof(bool),
                typeof(MFRouteGuideDeteilInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideDetailInfoDirectionSignViewVisibleChanged
            );

        /// <summary>
        /// Null until the matching flag first becomes true; a non-null field is what stops the
        /// callbacks from adding a second copy of the panel.
        /// </summary>
        private MFRouteGuideDetailInfoTollView routeGuideDetailInfoTollView = null;
        private MFRouteGuideDetailInfoFacilityView routeGuideDetailInfoFacilityView = null;
        private MFRouteGuideDetailInfoDirectionSignView routeGuideDetailInfoDirectionSignView = null;



        /// <summary>
        /// A change to true builds the toll panel once, and a change to false leaves an already
        /// built panel in place.
        /// </summary>
        private static void IsRouteGuideDetailInfoTollViewVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            MFRouteGuideDeteilInfoView view = bindable as MFRouteGuideDeteilInfoView;

            // Returns for non-bool values and for unchanged values, so only a real transition goes
            // further; for example, false to true continues, while true to true returns here.
            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue)
            {
                return;
            }

            // Only the first switch to true builds the panel: after true, false, true the field is
            // already set and nothing is added again.
            if ((bool)newValue && view.routeGuideDetailInfoTollView == null)
            {
                view.routeGuideDetailInfoTollView = new MFRouteGuideDetailInfoTollView();
                // The binding path names a property of the binding context, so the child's context
                // is that one view-model object and not the whole context.
                view.routeGuideDetailInfoTollView.SetBinding(BindingContextProperty, new Binding("RouteGuideDetailInfoTollViewModel"));
                // The stack layout is created by InitializeComponent, so this step relies on the
                // constructor having run it.
                view.routeGuideDetailInfoTollViewStackLayout.Children.Add(view.routeGuideDetailInfoTollView);
            }
        }



        /// <summary>
        /// Same steps as the toll callback, here for the facility panel bound to
        /// RouteGuideDetailInfoFacilityViewModel.
        /// </summary>
        private static void IsRouteGuideDetailInfoFacilityViewVisibleChanged(BindableObject bindable, object oldValue, object newValue) {
            MFRouteGuideDeteilInfoView view = bindable as MFRouteGuideDeteilInfoView;

            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue) {
                return;
            }

            if ((bool)newValue && view.routeGuideDetailInfoFacilityView == null) {
                view.routeGuideDetailInfoFacilityView = new MFRouteGuideDetailInfoFacilityView();
                view.routeGuideDetailInfoFacilityView.SetBinding(BindingContextProperty, new Binding("RouteGuideDetailInfoFacilityViewModel"));
                view.routeGuideDetailInfoFacilityViewStackLayout.Children.Add(view.routeGuideDetailInfoFacilityView);
            }
        }



        /// <summary>
        /// Same steps again, for the direction-sign panel bound to
        /// RouteGuideDetailInfoDirectionSignViewModel.
        /// </summary>
        private static void IsRouteGuideDetailInfoDirectionSignViewVisibleChanged(BindableObject bindable, object oldValue, object newValue) {
            MFRouteGuideDeteilInfoView view = bindable as MFRouteGuideDeteilInfoView;

            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue) {
                return;
            }

            if ((bool)newValue && view.routeGuideDetailInfoDirectionSignView == null)
            {
                view.routeGuideDetailInfoDirectionSignView = new MFRouteGuideDetailInfoDirectionSignView();
                view.routeGuideDetailInfoDirectionSignView.SetBinding(BindingContextProperty, new Binding("RouteGuideDetailInfoDirectionSignViewModel"));
                view.routeGuideDetailInfoDirectionSignViewStackLayout.Children.Add(view.routeGuideDetailInfoDirectionSignView);
            }
        }



        public MFRouteGuideDeteilInfoView() {
            // Resources are assigned before InitializeComponent so styles the XAML looks up while
            // it is loaded can be found.
            this.Resources = new LanvaRex.Styles.RouteGuide.MFRouteGuideDeteilInfoStyle();
            InitializeComponent();
        }

    }
}
