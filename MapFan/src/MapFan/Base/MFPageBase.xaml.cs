/*
 * Passes the page's lifecycle events down its visual tree to the view models bound to MFLayoutBase
 * views. Appearing, disappearing, back button and size changes come from Xamarin.Forms overrides.
 * OnActiveResume, OnPause and OnSleep are public methods that something outside must call. Each
 * event starts at Content and walks depth-first through Layout<View> children and
 * ContentView.Content, using a pair of overloads per event that call each other. At each
 * MFLayoutBase whose BindingContext is an MFViewModelBase, the matching command runs with the page
 * as its parameter. The back button asks the same tree whether to swallow the press, and size
 * changes copy a computed orientation to MFLayoutBase and MFViewBase descendants.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MapFan.Common;

namespace MapFan.Base
{
    /// <summary>
    /// ContentPageの基底クラス.
    /// </summary>
	public partial class MFPageBase : ContentPage
    {
        /// <summary>
        /// 画面の向き.
        /// </summary>
        public static readonly BindableProperty PageOrientationProperty =
            BindableProperty.Create(
                nameof(PageOrientation),
                typeof(MFPageOrientation),
                typeof(MFPageBase),
                defaultValue: MFPageOrientation.Portrait,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// 画面の向き.
        /// </summary>
        public MFPageOrientation PageOrientation
        {
            get { return (MFPageOrientation)GetValue(PageOrientationProperty); }
            // Private setter: only OnSizeAllocated in this class writes the orientation; other
            // code can read it or bind to it.
            private set { SetValue(PageOrientationProperty, value); }
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFPageBase ()
		{
			this.InitializeComponent ();
		}

        /// <summary>
        /// アクティブ状態の復帰時の処理.
        /// </summary>
        public void OnActiveResume()
        {
            // Only two kinds of root are dispatched, a Layout<View> or a ContentView; any other
            // Content, including null, makes the call a no-op.
            if (Content is Layout<View>)
            {
                var layout = Content as Layout<View>;
                ExecuteOnActiveResume(layout);
            }
            else if (Content is ContentView)
            {
                var view = Content as ContentView;
                ExecuteOnActiveResume(view);
            }
        }

        /// <summary>
        /// ポーズ時の処理.
        /// </summary>
        public void OnPause()
        {
            // This is not a Xamarin.Forms override and nothing in this class calls it, so pause
            // handling reaches the view models only when an outside caller invokes it.
            if (Content is Layout<View>)
            {
                var layout = Content as Layout<View>;
                ExecuteOnPause(layout);
            }
            else if (Content is ContentView)
            {
                var view = Content as ContentView;
                ExecuteOnPause(view);
            }
        }

        /// <summary>
        /// スリープ時の処理.
        /// </summary>
        public void OnSleep()
        {
            // Like OnPause, this runs only when called from outside this class.
            if (Content is Layout<View>)
            {
                var layout = Content as Layout<View>;
                ExecuteOnSleep(layout);
            }
            else if (Content is ContentView)
            {
                var view = Content as ContentView;
                ExecuteOnSleep(view);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The same root dispatch as the public lifecycle methods, done after the base
            // override.
            if (Content is Layout<View>)
            {
                var layout = Content as Layout<View>;
                ExecuteOnAppearing(layout);
            }
            else if (Content is ContentView)
            {
                var view = Content as ContentView;
                ExecuteOnAppearing(view);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (Content is Layout<View>)
            {
                var layout = Content as Layout<View>;
                ExecuteOnDisappearing(layout);
            }
            else if (Content is ContentView)
            {
                var view = Content as ContentView;
                ExecuteOnDisappearing(view);
            }
        }

        /// <summary>
        /// Returning true tells Xamarin.Forms the press is handled, so the page is not popped;
        /// otherwise the default back handling from base decides.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            var result = false;

            if (Content is Layout<View>)
            {
                var layout = Content as Layout<View>;
                result = IsBackButtonPressedCancel(layout);
            }
            else if (Content is ContentView)
            {
                var view = Content as ContentView;
                result = IsBackButtonPressedCancel(view);
            }

            // One MFLayoutBase asking to cancel is enough to stop navigation; base is consulted
            // only when none does.
            if (result)
            {
                return true;
            }

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Runs on every layout pass that assigns the page a size, so the orientation and the
        /// copies pushed into child views follow rotations and resizes.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Square sizes count as portrait: 360x640 and 500x500 give Portrait, 640x360 gives
            // Landscape.
            if (height >= width)
            {
                PageOrientation = MFPageOrientation.Portrait;
            }
            else
            {
                PageOrientation = MFPageOrientation.Landscape;
            }

            // The property is set before the walk so every visited view receives the new value,
            // not the previous one.
            if (Content is Layout<View>)
            {
                var layout = Content as Layout<View>;
                ChangePageOrientation(layout);
            }
            else if (Content is ContentView)
            {
                var view = Content as ContentView;
                ChangePageOrientation(view);
            }
        }

        /// <summary>
        /// Visits children in Children order. A child of any other type, including a container that
        /// is not a Layout&lt;View&gt;, is skipped together with everything inside it.
        /// </summary>
        void ExecuteOnActiveResume(Layout<View> layouts)
        {
            foreach (var layout in layouts.Children)
            {
                if (layout is Layout<View>)
                {
                    var il = layout as Layout<View>;
                    ExecuteOnActiveResume(il);
                }
                else if (layout is ContentView)
                {
                    var ic = layout as ContentView;
                    ExecuteOnActiveResume(ic);
                }
            }
        }

        /// <summary>
        /// Pre-order: an MFLayoutBase's own view model runs before the views nested in its Content.
        /// The back-to-app label check runs after the command whether or not the command executed.
        /// </summary>
        void ExecuteOnActiveResume(ContentView contentView)
        {
            if (contentView is MFLayoutBase)
            {
                var layoutBase = contentView as MFLayoutBase;
                if (layoutBase.BindingContext is MFViewModelBase)
                {
                    var baseModel = layoutBase.BindingContext as MFViewModelBase;

                    if (baseModel.OnActiveResumeCommand != null
                        && baseModel.OnActiveResumeCommand.CanExecute(this))
                    {
                        baseModel.OnActiveResumeCommand.Execute(this);
                    }

                    // Re-evaluates the return-to-app label each time the page comes back active,
                    // so it follows the current publisher info.
                    baseModel.ShowBackToApplicationLabelIfNeeded();
                }
            }
            // Only a Layout<View> content is descended; a ContentView placed directly as the
            // Content of another ContentView is not visited.
            if (contentView.Content is Layout<View>)
            {
                var layout = contentView.Content as Layout<View>;
                ExecuteOnActiveResume(layout);
            }
        }

        void ExecuteOnPause(Layout<View> layouts)
        {
            foreach (var layout in layouts.Children)
            {
                if (layout is Layout<View>)
                {
                    var il = layout as Layout<View>;
                    ExecuteOnPause(il);
                }
                else if (layout is ContentView)
                {
                    var ic = layout as ContentView;
                    ExecuteOnPause(ic);
                }
            }
        }

        /// <summary>
        /// The same pre-order walk as the resume variant, without the label check.
        /// </summary>
        void ExecuteOnPause(ContentView contentView)
        {
            if (contentView is MFLayoutBase)
            {
                var layoutBase = contentView as MFLayoutBase;
                if (layoutBase.BindingContext is MFViewModelBase)
                {
                    var baseModel = layoutBase.BindingContext as MFViewModelBase;

                    if (baseModel.OnPauseCommand != null
                        && baseModel.OnPauseCommand.CanExecute(this))
                    {
                        baseModel.OnPauseCommand.Execute(this);
                    }
                }
            }
            if (contentView.Content is Layout<View>)
            {
                var layout = contentView.Content as Layout<View>;
                ExecuteOnPause(layout);
            }
        }

        void ExecuteOnSleep(Layout<View> layouts)
        {
            foreach (var layout in layouts.Children)
            {
                if (layout is Layout<View>)
                {
                    var il = layout as Layout<View>;
                    ExecuteOnSleep(il);
                }
                else if (layout is ContentView)
                {
                    var ic = layout as ContentView;
                    ExecuteOnSleep(ic);
                }
            }
        }

        /// <summary>
        /// The same walk again; a view model receives sleep only if its MFLayoutBase is reachable
        /// through Layout&lt;View&gt; and ContentView chains.
        /// </summary>
        void ExecuteOnSleep(ContentView contentView)
        {
            if (contentView is MFLayoutBase)
            {
                var layoutBase = contentView as MFLayoutBase;
                if (layoutBase.BindingContext is MFViewModelBase)
                {
                    var baseModel = layoutBase.BindingContext as MFViewModelBase;

                    if (baseModel.OnSleepCommand != null
                        && baseModel.OnSleepCommand.CanExecute(this))
                    {
                        baseModel.OnSleepCommand.Execute(this);
                    }
                }
            }
            if (contentView.Content is Layout<View>)
            {
                var layout = contentView.Content as Layout<View>;
                ExecuteOnSleep(layout);
            }
        }

        void ExecuteOnAppearing(Layout<View> layouts)
        {
            foreach (var layout in layouts.Children)
            {
                if (layout is Layout<View>)
                {
                    var il = layout as Layout<View>;
                    ExecuteOnAppearing(il);
                }
                else if (layout is ContentView)
                {
                    var ic = layout as ContentView;
                    ExecuteOnAppearing(ic);
                }
            }
        }

        /// <summary>
        /// Appearing also refreshes the back-to-app label, as active-resume does; pause, sleep and
        /// disappearing do not.
        /// </summary>
        void ExecuteOnAppearing(ContentView contentView)
        {
            if (contentView is MFLayoutBase)
            {
                var layoutBase = contentView as MFLayoutBase;
                if (layoutBase.BindingContext is MFViewModelBase)
                {
                    var baseModel = layoutBase.BindingContext as MFViewModelBase;

                    if (baseModel.OnAppearingCommand != null
                        && baseModel.OnAppearingCommand.CanExecute(this))
                    {
                        baseModel.OnAppearingCommand.Execute(this);
                    }

                    baseModel.ShowBackToApplicationLabelIfNeeded();
                }
            }
            if (contentView.Content is Layout<View>)
            {
                var layout = contentView.Content as Layout<View>;
                ExecuteOnAppearing(layout);
            }
        }

        void ExecuteOnDisappearing(Layout<View> layouts)
        {
            foreach (var layout in layouts.Children)
            {
                if (layout is Layout<View>)
                {
                    var il = layout as Layout<View>;
                    ExecuteOnDisappearing(il);
                }
                else if (layout is ContentView)
                {
                    var ic = layout as ContentView;
                    ExecuteOnDisappearing(ic);
                }
            }
        }

        /// <summary>
        /// Disappearing reaches the same set of view models as appearing, in the same order.
        /// </summary>
        void ExecuteOnDisappearing(ContentView contentView)
        {
            if (contentView is MFLayoutBase)
            {
                var layoutBase = contentView as MFLayoutBase;
                if (layoutBase.BindingContext is MFViewModelBase)
                {
                    var baseModel = layoutBase.BindingContext as MFViewModelBase;

                    if (baseModel.OnDisappearingCommand != null
                        && baseModel.OnDisappearingCommand.CanExecute(this))
                    {
                        baseModel.OnDisappearingCommand.Execute(this);
                    }
                }
            }
            if (contentView.Content is Layout<View>)
            {
                var layout = contentView.Content as Layout<View>;
                ExecuteOnDisappearing(layout);
            }
        }

        /// <summary>
        /// Depth-first search that stops at the first MFLayoutBase asking to cancel. Later siblings
        /// are not checked, so their BackTappedCommand or DisabledBackTappedCommand does not run
        /// for that press.
        /// </summary>
        bool IsBackButtonPressedCancel(Layout<View> layouts)
        {
            foreach (var layout in layouts.Children)
            {
                if (layout is Layout<View>)
                {
                    var il = layout as Layout<View>;
                    if (IsBackButtonPressedCancel(il))
                    {
                        return true;
                    }
                }
                else if (layout is ContentView)
                {
                    var ic = layout as ContentView;
                    if (IsBackButtonPressedCancel(ic))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The indicator check comes first, so a view showing its indicator swallows the press even
        /// when its popout flag allows back. The search enters its Content only if neither check
        /// cancels.
        /// </summary>
        bool IsBackButtonPressedCancel(ContentView contentView)
        {
            if (contentView is MFLayoutBase)
            {
                var layoutBase = contentView as MFLayoutBase;
                if (IsShowDialogIndicator(layoutBase))
                {
                    return true;
                }

                if (!EnablePopoutViewByBackTapped(layoutBase))
                {
                    return true;
                }
            }
            if (contentView.Content is Layout<View>)
            {
                var layout = contentView.Content as Layout<View>;
                if (IsBackButtonPressedCancel(layout))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true whenever the bound view model shows its indicator, which blocks back
        /// navigation. BackTappedCommand runs only if EnableBackTappedOnIndicator is also true, so
        /// with that flag false the press is swallowed with no action. A context that is not an
        /// MFViewModelBase never blocks.
        /// </summary>
        bool IsShowDialogIndicator(MFLayoutBase layoutBase)
        {
            if (layoutBase.BindingContext is MFViewModelBase)
            {
                var baseModel = layoutBase.BindingContext as MFViewModelBase;
                if (baseModel.IsShowDialogIndicator)
                {
                    if (baseModel.BackTappedCommand != null
                                && baseModel.EnableBackTappedOnIndicator
                                && baseModel.BackTappedCommand.CanExecute(this))
                    {
                        baseModel.BackTappedCommand.Execute(this);
                    }
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// The opposite sense to IsShowDialogIndicator: true lets back proceed. When the view
        /// model's EnablePopoutViewByBackTapped is false, it runs DisabledBackTappedCommand and
        /// returns false, which the caller turns into a cancel. Views without an MFViewModelBase
        /// context return true.
        /// </summary>
        bool EnablePopoutViewByBackTapped(MFLayoutBase layoutBase)
        {
            if (layoutBase.BindingContext is MFViewModelBase)
            {
                var baseModel = layoutBase.BindingContext as MFViewModelBase;
                if (baseModel.EnablePopoutViewByBackTapped)
                {
                    return true;
                }
                else
                {
                    if (baseModel.DisabledBackTappedCommand != null
                                && baseModel.DisabledBackTappedCommand.CanExecute(this))
                    {
                        baseModel.DisabledBackTappedCommand.Execute(this);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Walks the same shapes as the lifecycle walks but writes a value into the views rather
        /// than running commands.
        /// </summary>
        void ChangePageOrientation(Layout<View> layouts)
        {
            foreach (var layout in layouts.Children)
            {
                if (layout is Layout<View>)
                {
                    var il = layout as Layout<View>;
                    ChangePageOrientation(il);
                }
                else if (layout is ContentView)
                {
                    var ic = layout as ContentView;
                    ChangePageOrientation(ic);
                }
            }
        }

        /// <summary>
        /// MFLayoutBase is tested first, so a view matching both checks is set only through that
        /// branch. Either way the walk continues into a Layout&lt;View&gt; content.
        /// </summary>
        void ChangePageOrientation(ContentView contentView)
        {
            if (contentView is MFLayoutBase)
            {
                (contentView as MFLayoutBase).PageOrientation = PageOrientation;
            }
            else if (contentView is MFViewBase)
            {
                (contentView as MFViewBase).PageOrientation = PageOrientation;
            }
            if (contentView.Content is Layout<View>)
            {
                var layout = contentView.Content as Layout<View>;
                ChangePageOrientation(layout);
            }
        }
    }
}
