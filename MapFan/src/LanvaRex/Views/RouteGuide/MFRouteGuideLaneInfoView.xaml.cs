/*
 * Shows up to seven lane indicators, creating each lane's view only when that lane first reports
 * itself visible. The constructor binds seven bool bindable properties to IsLaneVisible of entries
 * 0 to 6 of RouteGuideLaneViewModelList on the binding context. When one of them changes to true,
 * its callback creates an MFRouteGuideLaneView, binds the new view's BindingContext to the same
 * list entry and adds it to the numbered stack layout from the XAML. Lane number n pairs with list
 * index n minus one, property n, field n and stack layout n. A created lane view stays in its
 * field and its layout, so later false values do not remove it.
 */
using Xamarin.Forms;
using MapFan.ViewModels.RouteGuide;
using MapFan.Base;
using MapFan.Views.RouteGuide;

namespace LanvaRex.Views.RouteGuide {
    public partial class MFRouteGuideLaneInfoView : MFViewBase {
        /// <summary>
        /// Lane 1's visibility, fed by the constructor binding to
        /// RouteGuideLaneViewModelList[0].IsLaneVisible; it starts false, so no lane view exists
        /// until that path yields true.
        /// </summary>
        public static readonly BindableProperty IsRouteGuideLane1VisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideLane1Visible",
                typeof(bool),
                typeof(MFRouteGuideLaneInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideLane1VisibleChanged
            );

        /// <summary>
        /// Lanes 2 to 7 repeat lane 1's declaration; only the name and change callback differ, and
        /// the list index used for each lane is its number minus one.
        /// </summary>
        public static readonly BindableProperty IsRouteGuideLane2VisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideLane2Visible",
                typeof(bool),
                typeof(MFRouteGuideLaneInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideLane2VisibleChanged
            );

        public static readonly BindableProperty IsRouteGuideLane3VisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideLane3Visible",
                typeof(bool),
                typeof(MFRouteGuideLaneInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideLane3VisibleChanged
            );

        public static readonly BindableProperty IsRouteGuideLane4VisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideLane4Visible",
                typeof(bool),
                typeof(MFRouteGuideLaneInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideLane4VisibleChanged
            );

        public static readonly BindableProperty IsRouteGuideLane5VisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideLane5Visible",
                typeof(bool),
                typeof(MFRouteGuideLaneInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideLane5VisibleChanged
            );

        public static readonly BindableProperty IsRouteGuideLane6VisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideLane6Visible",
                typeof(bool),
                typeof(MFRouteGuideLaneInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideLane6VisibleChanged
            );

        public static readonly BindableProperty IsRouteGuideLane7VisibleProperty =
            BindableProperty.Create(
                "IsRouteGuideLane7Visible",
                typeof(bool),
                typeof(MFRouteGuideLaneInfoView),
                false,
                BindingMode.OneWay,
                null,
                IsRouteGuideLane7VisibleChanged
            );

        /// <summary>
        /// Each field stays null until its lane first becomes visible; a non-null field is what
        /// keeps the callback from adding the same lane twice.
        /// </summary>
        private MFRouteGuideLaneView routeGuideLaneView1 = null;
        private MFRouteGuideLaneView routeGuideLaneView2 = null;
        private MFRouteGuideLaneView routeGuideLaneView3 = null;
        private MFRouteGuideLaneView routeGuideLaneView4 = null;
        private MFRouteGuideLaneView routeGuideLaneView5 = null;
        private MFRouteGuideLaneView routeGuideLaneView6 = null;
        private MFRouteGuideLaneView routeGuideLaneView7 = null;
        

        /// <summary>
        /// Builds lane 1's view once, when its flag first changes to true; for example, entry 0
        /// reporting IsLaneVisible false to true runs the body below, while a later true, false,
        /// true sequence finds the field set and does nothing.
        /// </summary>
        private static void IsRouteGuideLane1VisibleChanged(BindableObject bindable, object oldValue, object newValue) {
            MFRouteGuideLaneInfoView view = bindable as MFRouteGuideLaneInfoView;

            // Returns for non-bool values and for unchanged values, so only real transitions
            // continue.
            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue) {
                return;
            }

            // A change to false is ignored here; the lane view, if already built, stays in the
            // layout.
            if ((bool)newValue && view.routeGuideLaneView1 == null) {
                view.routeGuideLaneView1 = new MFRouteGuideLaneView();
                // The child's context is the list entry itself, the same object whose
                // IsLaneVisible raised this callback.
                view.routeGuideLaneView1.SetBinding(BindingContextProperty, new Binding("RouteGuideLaneViewModelList[0]"));
                // routeGuideLaneStackLayout1 is created by InitializeComponent, which the
                // constructor runs before any binding that could raise this callback.
                view.routeGuideLaneStackLayout1.Children.Add(view.routeGuideLaneView1);
            }
        }

        /// <summary>
        /// Lane 2: the same steps using list index 1 and routeGuideLaneStackLayout2.
        /// </summary>
        private static void IsRouteGuideLane2VisibleChanged(BindableObject bindable, object oldValue, object newValue) {
            MFRouteGuideLaneInfoView view = bindable as MFRouteGuideLaneInfoView;

            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue) {
                return;
            }

            if ((bool)newValue && view.routeGuideLaneView2 == null) {
                view.routeGuideLaneView2 = new MFRouteGuideLaneView();
                view.routeGuideLaneView2.SetBinding(BindingContextProperty, new Binding("RouteGuideLaneViewModelList[1]"));
                view.routeGuideLaneStackLayout2.Children.Add(view.routeGuideLaneView2);
            }
        }

        /// <summary>
        /// Lane 3: list index 2 and routeGuideLaneStackLayout3.
        /// </summary>
        private static void IsRouteGuideLane3VisibleChanged(BindableObject bindable, object oldValue, object newValue) {
            MFRouteGuideLaneInfoView view = bindable as MFRouteGuideLaneInfoView;

            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue) {
                return;
            }

            if ((bool)newValue && view.routeGuideLaneView3 == null) {
                view.routeGuideLaneView3 = new MFRouteGuideLaneView();
                view.routeGuideLaneView3.SetBinding(BindingContextProperty, new Binding("RouteGuideLaneViewModelList[2]"));
                view.routeGuideLaneStackLayout3.Children.Add(view.routeGuideLaneView3);
            }
        }

        /// <summary>
        /// Lane 4: list index 3 and routeGuideLaneStackLayout4.
        /// </summary>
        private static void IsRouteGuideLane4VisibleChanged(BindableObject bindable, object oldValue, object newValue) {
            MFRouteGuideLaneInfoView view = bindable as MFRouteGuideLaneInfoView;

            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue) {
                return;
            }

            if ((bool)newValue && view.routeGuideLaneView4 == null) {
                view.routeGuideLaneView4 = new MFRouteGuideLaneView();
                view.routeGuideLaneView4.SetBinding(BindingContextProperty, new Binding("RouteGuideLaneViewModelList[3]"));
                view.routeGuideLaneStackLayout4.Children.Add(view.routeGuideLaneView4);
            }
        }

        /// <summary>
        /// Lane 5: list index 4 and routeGuideLaneStackLayout5.
        /// </summary>
        private static void IsRouteGuideLane5VisibleChanged(BindableObject bindable, object oldValue, object newValue) {
            MFRouteGuideLaneInfoView view = bindable as MFRouteGuideLaneInfoView;

            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue) {
                return;
            }

            if ((bool)newValue && view.routeGuideLaneView5 == null) {
                view.routeGuideLaneView5 = new MFRouteGuideLaneView();
                view.routeGuideLaneView5.SetBinding(BindingContextProperty, new Binding("RouteGuideLaneViewModelList[4]"));
                view.routeGuideLaneStackLayout5.Children.Add(view.routeGuideLaneView5);
            }
        }

        /// <summary>
        /// Lane 6: list index 5 and routeGuideLaneStackLayout6.
        /// </summary>
        private static void IsRouteGuideLane6VisibleChanged(BindableObject bindable, object oldValue, object newValue) {
            MFRouteGuideLaneInfoView view = bindable as MFRouteGuideLaneInfoView;

            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue) {
                return;
            }

            if ((bool)newValue && view.routeGuideLaneView6 == null) {
                view.routeGuideLaneView6 = new MFRouteGuideLaneView();
                view.routeGuideLaneView6.SetBinding(BindingContextProperty, new Binding("RouteGuideLaneViewModelList[5]"));
                view.routeGuideLaneStackLayout6.Children.Add(view.routeGuideLaneView6);
            }
        }

        /// <summary>
        /// Lane 7, the last slot: list index 6 and routeGuideLaneStackLayout7; list entries past
        /// index 6 have no property or layout here, so this view never shows them.
        /// </summary>
        private static void IsRouteGuideLane7VisibleChanged(BindableObject bindable, object oldValue, object newValue) {
            MFRouteGuideLaneInfoView view = bindable as MFRouteGuideLaneInfoView;

            if (view == null || !(oldValue is bool) || !(newValue is bool) || (bool)oldValue == (bool)newValue) {
                return;
            }

            if ((bool)newValue && view.routeGuideLaneView7 == null) {
                view.routeGuideLaneView7 = new MFRouteGuideLaneView();
                view.routeGuideLaneView7.SetBinding(BindingContextProperty, new Binding("RouteGuideLaneViewModelList[6]"));
                view.routeGuideLaneStackLayout7.Children.Add(view.routeGuideLaneView7);
            }
        }

        /// <summary>
        /// The order matters: styles first, then the XAML tree, then the bindings.
        /// </summary>
        public MFRouteGuideLaneInfoView() {
            // Resources are set before InitializeComponent so style lookups made while the XAML is
            // loaded can resolve.
            this.Resources = new LanvaRex.Styles.RouteGuide.MFRouteGuideLaneInfoStyle();
            // Must run before the SetBinding calls below, because a binding can deliver its value
            // at once when a binding context is already present, and the callbacks then add
            // children to the stack layouts created here.
            InitializeComponent();

            // 各レーンの表示可否をレーンのViewModelに結び付ける
            this.SetBinding(IsRouteGuideLane1VisibleProperty, "RouteGuideLaneViewModelList[0].IsLaneVisible");
            // Each binding path uses the same index as its callback's child binding; changing one
            // without the other would pair a lane's visibility with another lane's data.
            this.SetBinding(IsRouteGuideLane2VisibleProperty, "RouteGuideLaneViewModelList[1].IsLaneVisible");
            this.SetBinding(IsRouteGuideLane3VisibleProperty, "RouteGuideLaneViewModelList[2].IsLaneVisible");
            this.SetBinding(IsRouteGuideLane4VisibleProperty, "RouteGuideLaneViewModelList[3].IsLaneVisible");
            this.SetBinding(IsRouteGuideLane5VisibleProperty, "RouteGuideLaneViewModelList[4].IsLaneVisible");
            this.SetBinding(IsRouteGuideLane6VisibleProperty, "RouteGuideLaneViewModelList[5].IsLaneVisible");
            // A lane whose list entry never yields true keeps a null field and gets no view in its
            // layout.
            this.SetBinding(IsRouteGuideLane7VisibleProperty, "RouteGuideLaneViewModelList[6].IsLaneVisible");
        }
    }
}
