/*
 * Builds the route search point settings view with its style resources and, whenever a matching
 * view model is bound, routes the sort list's requests to that view model.
 */
using MapFan.Base;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MapFan.Styles.RouteSearch;
using MapFan.ViewModels.RouteSearch;

namespace MapFan.Views.RouteSearch
{
	public partial class MFRouteSearchPointSettingsView : MFViewBase
	{
		public 	MFRouteSearchPointSettingsView()
		{
			// Resources are assigned before InitializeComponent so the XAML can resolve its styles
			// from them.
			Resources = new RouteSearchPointSettings();
			InitializeComponent();

			BindingContextChanged += (sender, args) =>
			{
				if (this.BindingContext is MFRouteSearchPointSettingsViewModel)
				{
					var viewmodel = BindingContext as MFRouteSearchPointSettingsViewModel;
					// Removing before adding keeps a single subscription when the same view model
					// is bound again.
					sortListView.SortListEvent -= viewmodel.SortListComplete;
					sortListView.SortListEvent += viewmodel.SortListComplete;
				}
			};

		}
	}
}
