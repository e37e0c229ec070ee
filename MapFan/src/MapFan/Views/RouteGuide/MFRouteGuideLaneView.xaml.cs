/*
 * Shows and hides lane guidance images by adding and removing Image children whenever one of the
 * boolean bindable properties changes. Each property has a static change callback that ignores
 * non-bool or unchanged values. On true it creates its Image once, keeps it in a field and adds it
 * to a layout if absent; on false it removes that same instance, so a later true reuses it. The
 * two divider images go to the front of routeGuideLaneLayoutRoot and the omit image to its end,
 * while each direction image is centred in routeGuideLaneAbsoluteLayout at one shared fixed size.
 * The constructor sets Resources before InitializeComponent, which builds the two layouts the
 * callbacks use.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;

using MapFan.Base;
using MapFan.Utility;
using MapFan.Resources;
using MapFan.Styles.RouteGuide;

namespace MapFan.Views.RouteGuide
{
	/// <summary>
	/// [View]経路案内データビュー
	/// </summary>
	public partial class MFRouteGuideLaneView : MFViewBase
	{
		#region Bindable Properties [MFRouteGuideLaneView]

		/// <summary>bindable property [IsDividerSolidImageVisible]</summary>
		public static readonly BindableProperty IsDividerSolidImageVisibleProperty = BindableProperty.Create(
			"IsDividerSolidImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDividerSolidImageVisibleChanged);

		/// <summary>bindable property [IsDividerDashImageVisible]</summary>
		public static readonly BindableProperty IsDividerDashImageVisibleProperty = BindableProperty.Create(
			"IsDividerDashImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDividerDashImageVisibleChanged);

		/// <summary>bindable property [IsOmitImageVisible]</summary>
		public static readonly BindableProperty IsOmitImageVisibleProperty = BindableProperty.Create(
			"IsOmitImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsOmitImageVisibleChanged);

		/// <summary>bindable property [IsDirection000CenterImageVisible]</summary>
		public static readonly BindableProperty IsDirection000CenterImageVisibleProperty = BindableProperty.Create(
			"IsDirection000CenterImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection000CenterImageVisibleChanged);

		/// <summary>bindable property [IsDirection000LeftImageVisible]</summary>
		public static readonly BindableProperty IsDirection000LeftImageVisibleProperty = BindableProperty.Create(
			"IsDirection000LeftImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection000LeftImageVisibleChanged);

		/// <summary>bindable property [IsDirection000RightImageVisible]</summary>
		public static readonly BindableProperty IsDirection000RightImageVisibleProperty = BindableProperty.Create(
			"IsDirection000RightImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection000RightImageVisibleChanged);

		/// <summary>bindable property [IsDirection045CenterImageVisible]</summary>
		public static readonly BindableProperty IsDirection045CenterImageVisibleProperty = BindableProperty.Create(
			"IsDirection045CenterImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection045CenterImageVisibleChanged);

		/// <summary>bindable property [IsDirection045LeftImageVisible]</summary>
		public static readonly BindableProperty IsDirection045LeftImageVisibleProperty = BindableProperty.Create(
			"IsDirection045LeftImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection045LeftImageVisibleChanged);

		/// <summary>bindable property [IsDirection090CenterLongImageVisible]</summary>
		public static readonly BindableProperty IsDirection090CenterLongImageVisibleProperty = BindableProperty.Create(
			"IsDirection090CenterLongImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection090CenterLongImageVisibleChanged);

		/// <summary>bindable property [IsDirection090CenterShortImageVisible]</summary>
		public static readonly BindableProperty IsDirection090CenterShortImageVisibleProperty = BindableProperty.Create(
			"IsDirection090CenterShortImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection090CenterShortImageVisibleChanged);

		/// <summary>bindable property [IsDirection090LeftLongImageVisible]</summary>
		public static readonly BindableProperty IsDirection090LeftLongImageVisibleProperty = BindableProperty.Create(
			"IsDirection090LeftLongImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection090LeftLongImageVisibleChanged);

		/// <summary>bindable property [IsDirection090LeftShortImageVisible]</summary>
		public static readonly BindableProperty IsDirection090LeftShortImageVisibleProperty = BindableProperty.Create(
			"IsDirection090LeftShortImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection090LeftShortImageVisibleChanged);

		/// <summary>bindable property [IsDirection135CenterLongImageVisible]</summary>
		public static readonly BindableProperty IsDirection135CenterLongImageVisibleProperty = BindableProperty.Create(
			"IsDirection135CenterLongImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection135CenterLongImageVisibleChanged);

		/// <summary>bindable property [IsDirection135CenterShortImageVisible]</summary>
		public static readonly BindableProperty IsDirection135CenterShortImageVisibleProperty = BindableProperty.Create(
			"IsDirection135CenterShortImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection135CenterShortImageVisibleChanged);

		/// <summary>bindable property [IsDirection135LeftLongImageVisible]</summary>
		public static readonly BindableProperty IsDirection135LeftLongImageVisibleProperty = BindableProperty.Create(
			"IsDirection135LeftLongImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection135LeftLongImageVisibleChanged);

		/// <summary>bindable property [IsDirection135LeftShortImageVisible]</summary>
		public static readonly BindableProperty IsDirection135LeftShortImageVisibleProperty = BindableProperty.Create(
			"IsDirection135LeftShortImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection135LeftShortImageVisibleChanged);

		/// <summary>bindable property [IsDirection180CenterImageVisible]</summary>
		public static readonly BindableProperty IsDirection180CenterImageVisibleProperty = BindableProperty.Create(
			"IsDirection180CenterImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection180CenterImageVisibleChanged);

		/// <summary>bindable property [IsDirection180LeftLongImageVisible]</summary>
		public static readonly BindableProperty IsDirection180LeftLongImageVisibleProperty = BindableProperty.Create(
			"IsDirection180LeftLongImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection180LeftLongImageVisibleChanged);

		/// <summary>bindable property [IsDirection180LeftShortImageVisible]</summary>
		public static readonly BindableProperty IsDirection180LeftShortImageVisibleProperty = BindableProperty.Create(
			"IsDirection180LeftShortImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection180LeftShortImageVisibleChanged);

		/// <summary>bindable property [IsDirection225CenterLongImageVisible]</summary>
		public static readonly BindableProperty IsDirection225CenterLongImageVisibleProperty = BindableProperty.Create(
			"IsDirection225CenterLongImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection225CenterLongImageVisibleChanged);

		/// <summary>bindable property [IsDirection225CenterShortImageVisible]</summary>
		public static readonly BindableProperty IsDirection225CenterShortImageVisibleProperty = BindableProperty.Create(
			"IsDirection225CenterShortImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection225CenterShortImageVisibleChanged);

		/// <summary>bindable property [IsDirection225RightLongImageVisible]</summary>
		public static readonly BindableProperty IsDirection225RightLongImageVisibleProperty = BindableProperty.Create(
			"IsDirection225RightLongImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection225RightLongImageVisibleChanged);

		/// <summary>bindable property [IsDirection225RightShortImageVisible]</summary>
		public static readonly BindableProperty IsDirection225RightShortImageVisibleProperty = BindableProperty.Create(
			"IsDirection225RightShortImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection225RightShortImageVisibleChanged);

		/// <summary>bindable property [IsDirection270CenterLongImageVisible]</summary>
		public static readonly BindableProperty IsDirection270CenterLongImageVisibleProperty = BindableProperty.Create(
			"IsDirection270CenterLongImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection270CenterLongImageVisibleChanged);

		/// <summary>bindable property [IsDirection270CenterShortImageVisible]</summary>
		public static readonly BindableProperty IsDirection270CenterShortImageVisibleProperty = BindableProperty.Create(
			"IsDirection270CenterShortImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection270CenterShortImageVisibleChanged);

		/// <summary>bindable property [IsDirection270RightLongImageVisible]</summary>
		public static readonly BindableProperty IsDirection270RightLongImageVisibleProperty = BindableProperty.Create(
			"IsDirection270RightLongImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection270RightLongImageVisibleChanged);

		/// <summary>bindable property [IsDirection270RightShortImageVisible]</summary>
		public static readonly BindableProperty IsDirection270RightShortImageVisibleProperty = BindableProperty.Create(
			"IsDirection270RightShortImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection270RightShortImageVisibleChanged);

		/// <summary>bindable property [IsDirection315CenterImageVisible]</summary>
		public static readonly BindableProperty IsDirection315CenterImageVisibleProperty = BindableProperty.Create(
			"IsDirection315CenterImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection315CenterImageVisibleChanged);

		/// <summary>bindable property [IsDirection315RightImageVisible]</summary>
		public static readonly BindableProperty IsDirection315RightImageVisibleProperty = BindableProperty.Create(
			"IsDirection315RightImageVisible", typeof(bool), typeof(MFRouteGuideLaneView), false, BindingMode.OneWay,
			null, propertyChanged: IsDirection315RightImageVisibleChanged);

		#endregion Bindable Properties

		#region Fields

		/// <summary>
		/// Each field stays null until its property first becomes true, then holds that one Image
		/// for the life of the view; hiding takes the Image out of its layout but leaves it here
		/// for reuse.
		/// </summary>
		private Image dividerSolidImage;
		private Image dividerDashImage;
		/// <summary>
		/// The omit image, like the two dividers above, lives in routeGuideLaneLayoutRoot; each
		/// field below it holds a direction image for routeGuideLaneAbsoluteLayout.
		/// </summary>
		private Image omitImage;
		private Image direction000CenterImage;
		private Image direction000LeftImage;
		private Image direction000RightImage;
		private Image direction045CenterImage;
		private Image direction045LeftImage;
		private Image direction090CenterLongImage;
		private Image direction090CenterShortImage;
		private Image direction090LeftLongImage;
		private Image direction090LeftShortImage;
		private Image direction135CenterLongImage;
		private Image direction135CenterShortImage;
		private Image direction135LeftLongImage;
		private Image direction135LeftShortImage;
		private Image direction180CenterImage;
		private Image direction180LeftLongImage;
		private Image direction180LeftShortImage;
		private Image direction225CenterLongImage;
		private Image direction225CenterShortImage;
		private Image direction225RightLongImage;
		private Image direction225RightShortImage;
		private Image direction270CenterLongImage;
		private Image direction270CenterShortImage;
		private Image direction270RightLongImage;
		private Image direction270RightShortImage;
		private Image direction315CenterImage;
		private Image direction315RightImage;

		#endregion Fields

		#region Method:IsDividerSolidImageVisibleChanged

		/// <summary>
		/// IsDividerSolidImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDividerSolidImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			// BindableProperty change callbacks are static, so the view comes from the bindable
			// argument; the as-cast yields null for any other type, and the guard below then
			// returns.
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			// Values are unboxed before comparing, because == on two boxed bools would compare
			// references; with the false default, the first change that gets past this check is a
			// change to true.
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// True shows the divider: the image is created if missing, then inserted if it is not
			// already a child.
			if ((bool)newValue) {
				// NULL初期化
				if (view.dividerSolidImage == null) {
					// Created once and kept in the field, so a later hide and show reuses this
					// instance with its Source already set.
					view.dividerSolidImage = new Image();
					// Unlike the direction images, the divider gets no AbsoluteLayout flags or
					// bounds, so its placement is left to routeGuideLaneLayoutRoot.
					view.dividerSolidImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDividerSolid);
				}
				// 子追加
				if (!view.routeGuideLaneLayoutRoot.Children.Contains(view.dividerSolidImage)) {
					// Insert at 0 rather than Add puts the divider first among the root's
					// children, ahead of everything added earlier, so it is laid out first and
					// drawn beneath the others.
					view.routeGuideLaneLayoutRoot.Children.Insert(0, view.dividerSolidImage);
				}
			}
			else {
				// No image was ever created, so there is nothing to remove.
				if (view.dividerSolidImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneLayoutRoot.Children.Contains(view.dividerSolidImage)) {
					// Only the layout loses the child; the field keeps the Image, so showing it
					// again re-inserts the same object at index 0.
					view.routeGuideLaneLayoutRoot.Children.Remove(view.dividerSolidImage);
				}
			}
		}
		#endregion // IsDividerSolidImageVisibleChanged

		#region Method:IsDividerDashImageVisibleChanged

		/// <summary>
		/// IsDividerDashImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDividerDashImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			// Same cast and guard as the other callbacks; each callback repeats the pattern in
			// full, so a change to it has to be made in every one.
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// The dash divider goes to the same root as the solid one, and nothing here hides the
			// solid divider, so both can be children at once.
			if ((bool)newValue) {
				// NULL初期化
				if (view.dividerDashImage == null) {
					// No dash Image exists until IsDividerDashImageVisible first becomes true.
					view.dividerDashImage = new Image();
					view.dividerDashImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDividerDash);
				}
				// 子追加
				if (!view.routeGuideLaneLayoutRoot.Children.Contains(view.dividerDashImage)) {
					// Also inserted at index 0, so whichever divider was shown last comes first:
					// solid on, then dash on, gives children starting with dash, then solid.
					view.routeGuideLaneLayoutRoot.Children.Insert(0, view.dividerDashImage);
				}
			}
			else {
				// Keeps the Contains call below from being asked about a null child on a view that
				// never showed the dash divider.
				if (view.dividerDashImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneLayoutRoot.Children.Contains(view.dividerDashImage)) {
					// Checking Contains first makes the hide a no-op when the image is already out
					// of the layout.
					view.routeGuideLaneLayoutRoot.Children.Remove(view.dividerDashImage);
				}
			}
		}
		#endregion // IsDividerDashImageVisibleChanged

		#region Method:IsOmitImageVisibleChanged

		/// <summary>
		/// IsOmitImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsOmitImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show branch; the omit image shares routeGuideLaneLayoutRoot with the dividers but is
			// placed at the other end.
			if ((bool)newValue) {
				// NULL初期化
				if (view.omitImage == null) {
					// Like the dividers, it gets no AbsoluteLayout settings, because it never
					// enters routeGuideLaneAbsoluteLayout.
					view.omitImage = new Image();
					view.omitImage.Source =
						MFUtility.Image(Images.RouteGuideLaneOmit);
				}
				// 子追加
				if (!view.routeGuideLaneLayoutRoot.Children.Contains(view.omitImage)) {
					// Add appends after every current child, the opposite end from the dividers:
					// with both dividers shown before it, the dividers stay at the front and the
					// omit image is last.
					view.routeGuideLaneLayoutRoot.Children.Add(view.omitImage);
				}
			}
			else {
				if (view.omitImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneLayoutRoot.Children.Contains(view.omitImage)) {
					// Only this image leaves the root; the dividers keep their positions at the
					// front.
					view.routeGuideLaneLayoutRoot.Children.Remove(view.omitImage);
				}
			}
		}
		#endregion // IsOmitImageVisibleChanged

		#region Method:IsDirection000CenterImageVisibleChanged

		/// <summary>
		/// IsDirection000CenterImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection000CenterImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			// Direction callbacks follow the divider flow but target routeGuideLaneAbsoluteLayout
			// and give the image a position and size when they create it.
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction000CenterImage == null) {
					// Flags and bounds are attached properties stored on the Image itself, so
					// setting them once here is enough; they stay with it across removal and
					// re-adding.
					view.direction000CenterImage = new Image();
					view.direction000CenterImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection000Center);
					// PositionProportional makes X and Y fractions of the free space while leaving
					// width and height as absolute units.
					AbsoluteLayout.SetLayoutFlags(view.direction000CenterImage, AbsoluteLayoutFlags.PositionProportional);
					// X and Y of 0.5 centre the image: the offset is (layout size minus image
					// size) times 0.5, so in a layout 100 wide an image 40 wide starts at 30 and
					// leaves 30 on the right.
					AbsoluteLayout.SetLayoutBounds(view.direction000CenterImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction000CenterImage)) {
					// Direction images go to this one absolute layout with identical bounds, so
					// visible ones overlap in the centre and the one added last is drawn on top.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction000CenterImage);
				}
			}
			else {
				// Mirrors the divider hide path: with no Image there is no child to look for.
				if (view.direction000CenterImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction000CenterImage)) {
					// Removing a top image uncovers any other visible direction image beneath it
					// in the same spot.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction000CenterImage);
				}
			}
		}
		#endregion // IsDirection000CenterImageVisibleChanged

		#region Method:IsDirection000LeftImageVisibleChanged

		/// <summary>
		/// IsDirection000LeftImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection000LeftImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			// A bindable of another type makes the cast null, and the guard returns without
			// touching any layout.
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Trace true, false, true: the first call creates and adds, the second removes, the
			// third skips creation and adds the same instance again.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction000LeftImage == null) {
					view.direction000LeftImage = new Image();
					// Each direction property has its own Images entry and its own Image object;
					// no Source is shared between properties.
					view.direction000LeftImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection000Left);
					// Same flags and bounds as every other direction image, which is why several
					// visible directions share one position.
					AbsoluteLayout.SetLayoutFlags(view.direction000LeftImage, AbsoluteLayoutFlags.PositionProportional);
					AbsoluteLayout.SetLayoutBounds(view.direction000LeftImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction000LeftImage)) {
					// Children order follows the order in which direction properties became true,
					// not field order: 000Center shown first and 000Left second puts 000Left on
					// top.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction000LeftImage);
				}
			}
			else {
				if (view.direction000LeftImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction000LeftImage)) {
					// The absolute layout's other children keep their relative order after this
					// removal.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction000LeftImage);
				}
			}
		}
		#endregion // IsDirection000LeftImageVisibleChanged

		#region Method:IsDirection000RightImageVisibleChanged

		/// <summary>
		/// IsDirection000RightImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection000RightImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			// Any failing test ends the call, so a non-bool value neither shows nor hides the
			// image.
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Both checks in this branch make a repeated show harmless: no second Image and no
			// second child.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction000RightImage == null) {
					view.direction000RightImage = new Image();
					view.direction000RightImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection000Right);
					// PositionProportional covers X and Y only, not width or height, so the width
					// and height in the bounds below are sizes, not fractions of the layout.
					AbsoluteLayout.SetLayoutFlags(view.direction000RightImage, AbsoluteLayoutFlags.PositionProportional);
					AbsoluteLayout.SetLayoutBounds(view.direction000RightImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction000RightImage)) {
					// Contains looks for this exact object, which works because the field holds
					// the single Image made for this property.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction000RightImage);
				}
			}
			else {
				if (view.direction000RightImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction000RightImage)) {
					// The Image keeps its Source and bounds while out of the layout, ready for the
					// next show.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction000RightImage);
				}
			}
		}
		#endregion // IsDirection000RightImageVisibleChanged

		#region Method:IsDirection045CenterImageVisibleChanged

		/// <summary>
		/// IsDirection045CenterImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection045CenterImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Turning 045Center on does not turn other directions off; each property governs only
			// its own image.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction045CenterImage == null) {
					// Creation, Source, flags and bounds all come before the add, so the image
					// joins the layout fully configured.
					view.direction045CenterImage = new Image();
					view.direction045CenterImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection045Center);
					AbsoluteLayout.SetLayoutFlags(view.direction045CenterImage, AbsoluteLayoutFlags.PositionProportional);
					// Worked example: if the width converts to 30 and the layout is 90 wide, X of
					// 0.5 puts the left edge at (90 - 30) × 0.5 = 30, leaving 30 on each side; Y
					// works the same way on the height.
					AbsoluteLayout.SetLayoutBounds(view.direction045CenterImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction045CenterImage)) {
					// Appended after any direction images already showing, so it covers them.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction045CenterImage);
				}
			}
			else {
				if (view.direction045CenterImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction045CenterImage)) {
					// Skipped when the image is already detached, so repeated hides change
					// nothing.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction045CenterImage);
				}
			}
		}
		#endregion // IsDirection045CenterImageVisibleChanged

		#region Method:IsDirection045LeftImageVisibleChanged

		/// <summary>
		/// IsDirection045LeftImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection045LeftImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Callers who want a single direction visible must set the other direction properties
			// to false themselves; nothing here clears them.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction045LeftImage == null) {
					view.direction045LeftImage = new Image();
					view.direction045LeftImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection045Left);
					AbsoluteLayout.SetLayoutFlags(view.direction045LeftImage, AbsoluteLayoutFlags.PositionProportional);
					// The Dimensions values are converted only here, at first creation, so the
					// image keeps the size they gave then.
					AbsoluteLayout.SetLayoutBounds(view.direction045LeftImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction045LeftImage)) {
					// Same absolute layout as 045Center, so the two overlap when both properties
					// are true.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction045LeftImage);
				}
			}
			else {
				if (view.direction045LeftImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction045LeftImage)) {
					// Affects only this child; the other direction images and their order stay as
					// they are.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction045LeftImage);
				}
			}
		}
		#endregion // IsDirection045LeftImageVisibleChanged

		#region Method:IsDirection090CenterLongImageVisibleChanged

		/// <summary>
		/// IsDirection090CenterLongImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection090CenterLongImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			// BindableObject stores the new value before calling back, so the property already
			// reads newValue while this code brings the layout in line.
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction090CenterLongImage == null) {
					// The Long and Short variants of 090Center are separate properties with
					// separate lazily created Images.
					view.direction090CenterLongImage = new Image();
					view.direction090CenterLongImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection090CenterLong);
					AbsoluteLayout.SetLayoutFlags(view.direction090CenterLongImage, AbsoluteLayoutFlags.PositionProportional);
					// Long gets the same bounds as Short and every other direction; any visible
					// difference comes only from the Source picture.
					AbsoluteLayout.SetLayoutBounds(view.direction090CenterLongImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction090CenterLongImage)) {
					// Becomes the topmost direction image until another direction is shown after
					// it.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction090CenterLongImage);
				}
			}
			else {
				if (view.direction090CenterLongImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction090CenterLongImage)) {
					// Hiding Long leaves 090CenterShort untouched, whether or not it is showing.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction090CenterLongImage);
				}
			}
		}
		#endregion // IsDirection090CenterLongImageVisibleChanged

		#region Method:IsDirection090CenterShortImageVisibleChanged

		/// <summary>
		/// IsDirection090CenterShortImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection090CenterShortImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Both 090Center variants can be true together; nothing here allows only one to show.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction090CenterShortImage == null) {
					view.direction090CenterShortImage = new Image();
					// The Source is assigned once, at creation, and never replaced afterwards.
					view.direction090CenterShortImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection090CenterShort);
					AbsoluteLayout.SetLayoutFlags(view.direction090CenterShortImage, AbsoluteLayoutFlags.PositionProportional);
					AbsoluteLayout.SetLayoutBounds(view.direction090CenterShortImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction090CenterShortImage)) {
					// Add appends to the end of Children, the top of the drawing order in the
					// absolute layout.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction090CenterShortImage);
				}
			}
			else {
				// Same early exit as the other hide paths when no Image has been made.
				if (view.direction090CenterShortImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction090CenterShortImage)) {
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction090CenterShortImage);
				}
			}
		}
		#endregion // IsDirection090CenterShortImageVisibleChanged

		#region Method:IsDirection090LeftLongImageVisibleChanged

		/// <summary>
		/// IsDirection090LeftLongImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection090LeftLongImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			// The cast and guard run before any field access, so a call for another type or an
			// unchanged value touches no state.
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction090LeftLongImage == null) {
					// Skipped when the field is set, so a shown, hidden, shown sequence builds
					// just one Image.
					view.direction090LeftLongImage = new Image();
					view.direction090LeftLongImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection090LeftLong);
					AbsoluteLayout.SetLayoutFlags(view.direction090LeftLongImage, AbsoluteLayoutFlags.PositionProportional);
					// With PositionProportional, the layout turns the 0.5 fractions into a
					// position on every layout pass, so the image stays centred when the absolute
					// layout is resized.
					AbsoluteLayout.SetLayoutBounds(view.direction090LeftLongImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction090LeftLongImage)) {
					// Its place among the direction children reflects when it was shown relative
					// to the others.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction090LeftLongImage);
				}
			}
			else {
				if (view.direction090LeftLongImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction090LeftLongImage)) {
					// Afterwards the property reads false and the image is out of the layout, but
					// the field still holds it.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction090LeftLongImage);
				}
			}
		}
		#endregion // IsDirection090LeftLongImageVisibleChanged

		#region Method:IsDirection090LeftShortImageVisibleChanged

		/// <summary>
		/// IsDirection090LeftShortImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection090LeftShortImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Like every show branch, this runs only on a change from false to true.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction090LeftShortImage == null) {
					// Lazy creation means a direction that is never requested costs only a null
					// field.
					view.direction090LeftShortImage = new Image();
					view.direction090LeftShortImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection090LeftShort);
					AbsoluteLayout.SetLayoutFlags(view.direction090LeftShortImage, AbsoluteLayoutFlags.PositionProportional);
					// The Left and Short parts of the name change only the Images entry; the
					// bounds are the same centred box as the Center and Long images.
					AbsoluteLayout.SetLayoutBounds(view.direction090LeftShortImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction090LeftShortImage)) {
					// If 090LeftLong is already visible, this Short image is added above it at the
					// same spot.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction090LeftShortImage);
				}
			}
			else {
				if (view.direction090LeftShortImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction090LeftShortImage)) {
					// Hiding Short does not touch 090LeftLong, which stays visible if it was
					// showing.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction090LeftShortImage);
				}
			}
		}
		#endregion // IsDirection090LeftShortImageVisibleChanged

		#region Method:IsDirection135CenterLongImageVisibleChanged

		/// <summary>
		/// IsDirection135CenterLongImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection135CenterLongImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show path for 135CenterLong; the hide path below never disposes or nulls the Image
			// it removes.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction135CenterLongImage == null) {
					// From here on, the field is non-null for the rest of the view's life.
					view.direction135CenterLongImage = new Image();
					view.direction135CenterLongImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection135CenterLong);
					AbsoluteLayout.SetLayoutFlags(view.direction135CenterLongImage, AbsoluteLayoutFlags.PositionProportional);
					// Worked example in height: a layout 80 high and an image that converts to 40
					// high give a top edge at (80 - 40) × 0.5 = 20.
					AbsoluteLayout.SetLayoutBounds(view.direction135CenterLongImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction135CenterLongImage)) {
					// Without the Contains check, each show would have to know whether an earlier
					// show was undone; with it, showing twice leaves one child.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction135CenterLongImage);
				}
			}
			else {
				if (view.direction135CenterLongImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction135CenterLongImage)) {
					// Only the absolute layout changes; routeGuideLaneLayoutRoot and its dividers
					// are not touched by any direction callback.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction135CenterLongImage);
				}
			}
		}
		#endregion // IsDirection135CenterLongImageVisibleChanged

		#region Method:IsDirection135CenterShortImageVisibleChanged

		/// <summary>
		/// IsDirection135CenterShortImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection135CenterShortImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			// Gets its view the same way as every callback, from the bindable argument rather than
			// from any instance state.
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// 135CenterShort and 135CenterLong are independent; both can be shown at once and
			// overlap.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction135CenterShortImage == null) {
					view.direction135CenterShortImage = new Image();
					// MFUtility.Image turns the Images entry into the image source assigned here,
					// once for this Image.
					view.direction135CenterShortImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection135CenterShort);
					AbsoluteLayout.SetLayoutFlags(view.direction135CenterShortImage, AbsoluteLayoutFlags.PositionProportional);
					AbsoluteLayout.SetLayoutBounds(view.direction135CenterShortImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction135CenterShortImage)) {
					// Appended last, so among currently visible direction images this one is drawn
					// on top.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction135CenterShortImage);
				}
			}
			else {
				if (view.direction135CenterShortImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction135CenterShortImage)) {
					// The removed Image keeps its attached bounds, so no setup is repeated when it
					// is shown again.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction135CenterShortImage);
				}
			}
		}
		#endregion // IsDirection135CenterShortImageVisibleChanged

		#region Method:IsDirection135LeftLongImageVisibleChanged

		/// <summary>
		/// IsDirection135LeftLongImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection135LeftLongImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// True and false are the only values that reach the branches; anything else was
			// filtered by the guard.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction135LeftLongImage == null) {
					// A fresh Image is made only on the first show of 135LeftLong; later shows
					// skip this block.
					view.direction135LeftLongImage = new Image();
					view.direction135LeftLongImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection135LeftLong);
					// Flags and bounds are both attached properties read when the layout arranges
					// its children, and both are set before the image is added.
					AbsoluteLayout.SetLayoutFlags(view.direction135LeftLongImage, AbsoluteLayoutFlags.PositionProportional);
					AbsoluteLayout.SetLayoutBounds(view.direction135LeftLongImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction135LeftLongImage)) {
					// Order example: 135LeftShort shown, then 135LeftLong shown, leaves LeftLong
					// last in Children and drawn over LeftShort.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction135LeftLongImage);
				}
			}
			else {
				if (view.direction135LeftLongImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction135LeftLongImage)) {
					// Continuing that example, hiding LeftLong again reveals LeftShort beneath it.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction135LeftLongImage);
				}
			}
		}
		#endregion // IsDirection135LeftLongImageVisibleChanged

		#region Method:IsDirection135LeftShortImageVisibleChanged

		/// <summary>
		/// IsDirection135LeftShortImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection135LeftShortImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show branch for 135LeftShort: create once, add once.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction135LeftShortImage == null) {
					// Stays null while 135LeftShort has only ever been false.
					view.direction135LeftShortImage = new Image();
					view.direction135LeftShortImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection135LeftShort);
					AbsoluteLayout.SetLayoutFlags(view.direction135LeftShortImage, AbsoluteLayoutFlags.PositionProportional);
					// Width and height are the same Dimensions values used for each direction
					// image, so all of them draw at one size.
					AbsoluteLayout.SetLayoutBounds(view.direction135LeftShortImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction135LeftShortImage)) {
					// The Contains check keeps the Image from appearing twice in Children.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction135LeftShortImage);
				}
			}
			else {
				if (view.direction135LeftShortImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction135LeftShortImage)) {
					// Once removed, showing any other direction leaves this Image out until its
					// own property is true again.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction135LeftShortImage);
				}
			}
		}
		#endregion // IsDirection135LeftShortImageVisibleChanged

		#region Method:IsDirection180CenterImageVisibleChanged

		/// <summary>
		/// IsDirection180CenterImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection180CenterImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			// Same entry checks as the other callbacks, so only a genuine bool change reaches the
			// layout code.
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction180CenterImage == null) {
					// 180Center gets its own Image; it is not shared with the 180 Left variants.
					view.direction180CenterImage = new Image();
					view.direction180CenterImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection180Center);
					AbsoluteLayout.SetLayoutFlags(view.direction180CenterImage, AbsoluteLayoutFlags.PositionProportional);
					// Worked example: a layout 120 wide and an image 48 wide give a left edge at
					// (120 - 48) × 0.5 = 36.
					AbsoluteLayout.SetLayoutBounds(view.direction180CenterImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction180CenterImage)) {
					// Added to the absolute layout, where it overlaps any other visible direction
					// image.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction180CenterImage);
				}
			}
			else {
				if (view.direction180CenterImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction180CenterImage)) {
					// Only this Image leaves; the 180 Left variants are unaffected.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction180CenterImage);
				}
			}
		}
		#endregion // IsDirection180CenterImageVisibleChanged

		#region Method:IsDirection180LeftLongImageVisibleChanged

		/// <summary>
		/// IsDirection180LeftLongImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection180LeftLongImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// A change to true on 180LeftLong leads here; a change to false goes to the hide
			// branch.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction180LeftLongImage == null) {
					// Made on the first true and reused on each later true.
					view.direction180LeftLongImage = new Image();
					view.direction180LeftLongImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection180LeftLong);
					AbsoluteLayout.SetLayoutFlags(view.direction180LeftLongImage, AbsoluteLayoutFlags.PositionProportional);
					// Placed in the same centred box as every other direction image, whatever the
					// Left and Long parts of its name.
					AbsoluteLayout.SetLayoutBounds(view.direction180LeftLongImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction180LeftLongImage)) {
					// Its position among the direction children depends on when it was shown,
					// which sets what it covers.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction180LeftLongImage);
				}
			}
			else {
				if (view.direction180LeftLongImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction180LeftLongImage)) {
					// The field is left set, so the next show goes straight to the Contains check.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction180LeftLongImage);
				}
			}
		}
		#endregion // IsDirection180LeftLongImageVisibleChanged

		#region Method:IsDirection180LeftShortImageVisibleChanged

		/// <summary>
		/// IsDirection180LeftShortImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection180LeftShortImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show path for 180LeftShort; LeftShort and LeftLong are separate properties that can
			// both be true.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction180LeftShortImage == null) {
					// Creates the Image on first use; until then the field is null and the hide
					// path exits early.
					view.direction180LeftShortImage = new Image();
					view.direction180LeftShortImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection180LeftShort);
					AbsoluteLayout.SetLayoutFlags(view.direction180LeftShortImage, AbsoluteLayoutFlags.PositionProportional);
					// PositionProportional with 0.5 keeps the centre fixed while the absolute
					// layout's size changes; the Dimensions size stays fixed.
					AbsoluteLayout.SetLayoutBounds(view.direction180LeftShortImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction180LeftShortImage)) {
					// When 180LeftLong is already showing, this image is appended after it and
					// drawn over it.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction180LeftShortImage);
				}
			}
			else {
				if (view.direction180LeftShortImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction180LeftShortImage)) {
					// Removes 180LeftShort only; a visible 180LeftLong stays in place.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction180LeftShortImage);
				}
			}
		}
		#endregion // IsDirection180LeftShortImageVisibleChanged

		#region Method:IsDirection225CenterLongImageVisibleChanged

		/// <summary>
		/// IsDirection225CenterLongImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection225CenterLongImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show branch for 225CenterLong; it reaches here only after the guard accepts a change
			// to true.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction225CenterLongImage == null) {
					// The Image is built the first time 225CenterLong becomes true and stays in
					// the field afterwards.
					view.direction225CenterLongImage = new Image();
					view.direction225CenterLongImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection225CenterLong);
					AbsoluteLayout.SetLayoutFlags(view.direction225CenterLongImage, AbsoluteLayoutFlags.PositionProportional);
					// Same centring rule: offset = (layout size minus image size) × 0.5 on each
					// axis.
					AbsoluteLayout.SetLayoutBounds(view.direction225CenterLongImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction225CenterLongImage)) {
					// Appended to the absolute layout, after and over any direction images already
					// visible.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction225CenterLongImage);
				}
			}
			else {
				if (view.direction225CenterLongImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction225CenterLongImage)) {
					// Detaches it from the layout but keeps the reference in the field for the
					// next show.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction225CenterLongImage);
				}
			}
		}
		#endregion // IsDirection225CenterLongImageVisibleChanged

		#region Method:IsDirection225CenterShortImageVisibleChanged

		/// <summary>
		/// IsDirection225CenterShortImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection225CenterShortImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// 225CenterShort is handled independently of 225CenterLong, so turning one on does not
			// affect the other.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction225CenterShortImage == null) {
					// Lazily created, like every image in this view.
					view.direction225CenterShortImage = new Image();
					view.direction225CenterShortImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection225CenterShort);
					AbsoluteLayout.SetLayoutFlags(view.direction225CenterShortImage, AbsoluteLayoutFlags.PositionProportional);
					// Bounds match 225CenterLong exactly, so when both are true they fully
					// overlap.
					AbsoluteLayout.SetLayoutBounds(view.direction225CenterShortImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction225CenterShortImage)) {
					// The one shown later of the two 225Center variants ends up on top.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction225CenterShortImage);
				}
			}
			else {
				if (view.direction225CenterShortImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction225CenterShortImage)) {
					// Removal uncovers 225CenterLong if it is also showing.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction225CenterShortImage);
				}
			}
		}
		#endregion // IsDirection225CenterShortImageVisibleChanged

		#region Method:IsDirection225RightLongImageVisibleChanged

		/// <summary>
		/// IsDirection225RightLongImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection225RightLongImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show branch; the Right in the name selects a different Images entry but the same
			// placement logic.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction225RightLongImage == null) {
					// First true creates the Image; later trues reuse it.
					view.direction225RightLongImage = new Image();
					view.direction225RightLongImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection225RightLong);
					AbsoluteLayout.SetLayoutFlags(view.direction225RightLongImage, AbsoluteLayoutFlags.PositionProportional);
					// The Right part of the name does not move the image: X stays at 0.5, the same
					// centre as Left and Center images.
					AbsoluteLayout.SetLayoutBounds(view.direction225RightLongImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction225RightLongImage)) {
					// Appended to the absolute layout like every direction image, so it can cover
					// any that were shown before it.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction225RightLongImage);
				}
			}
			else {
				if (view.direction225RightLongImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction225RightLongImage)) {
					// The Image is detached but not discarded.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction225RightLongImage);
				}
			}
		}
		#endregion // IsDirection225RightLongImageVisibleChanged

		#region Method:IsDirection225RightShortImageVisibleChanged

		/// <summary>
		/// IsDirection225RightShortImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection225RightShortImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show path for 225RightShort, separate from 225RightLong.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction225RightShortImage == null) {
					// Created only when 225RightShort first becomes true.
					view.direction225RightShortImage = new Image();
					view.direction225RightShortImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection225RightShort);
					AbsoluteLayout.SetLayoutFlags(view.direction225RightShortImage, AbsoluteLayoutFlags.PositionProportional);
					// Both axes use the same 0.5 fraction, so the image is centred horizontally
					// and vertically.
					AbsoluteLayout.SetLayoutBounds(view.direction225RightShortImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction225RightShortImage)) {
					// With 225RightLong already shown, this Short image is added after it and
					// drawn over it.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction225RightShortImage);
				}
			}
			else {
				if (view.direction225RightShortImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction225RightShortImage)) {
					// Taking this image out leaves 225RightLong where it was.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction225RightShortImage);
				}
			}
		}
		#endregion // IsDirection225RightShortImageVisibleChanged

		#region Method:IsDirection270CenterLongImageVisibleChanged

		/// <summary>
		/// IsDirection270CenterLongImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection270CenterLongImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show branch for 270CenterLong, entered only on a false-to-true change.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction270CenterLongImage == null) {
					// The field changes from null to this Image once and is never reset.
					view.direction270CenterLongImage = new Image();
					view.direction270CenterLongImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection270CenterLong);
					AbsoluteLayout.SetLayoutFlags(view.direction270CenterLongImage, AbsoluteLayoutFlags.PositionProportional);
					// Worked example: a layout 60 wide and an image 60 wide give (60 - 60) × 0.5 =
					// 0, so an image as wide as the layout starts at its left edge.
					AbsoluteLayout.SetLayoutBounds(view.direction270CenterLongImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction270CenterLongImage)) {
					// Joins the other visible direction images at the centre, on top of them.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction270CenterLongImage);
				}
			}
			else {
				if (view.direction270CenterLongImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction270CenterLongImage)) {
					// Hiding this image changes only the absolute layout's children, not any field
					// or other property.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction270CenterLongImage);
				}
			}
		}
		#endregion // IsDirection270CenterLongImageVisibleChanged

		#region Method:IsDirection270CenterShortImageVisibleChanged

		/// <summary>
		/// IsDirection270CenterShortImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection270CenterShortImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// 270CenterShort and 270CenterLong can both be true; this branch does not check the
			// other.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction270CenterShortImage == null) {
					// Created on first show, then kept.
					view.direction270CenterShortImage = new Image();
					view.direction270CenterShortImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection270CenterShort);
					AbsoluteLayout.SetLayoutFlags(view.direction270CenterShortImage, AbsoluteLayoutFlags.PositionProportional);
					// The same bounds as 270CenterLong, so the two coincide when both are visible.
					AbsoluteLayout.SetLayoutBounds(view.direction270CenterShortImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction270CenterShortImage)) {
					// The later of the two 270Center shows is drawn on top.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction270CenterShortImage);
				}
			}
			else {
				if (view.direction270CenterShortImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction270CenterShortImage)) {
					// If 270CenterLong is also showing, it becomes visible again once this image
					// is removed.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction270CenterShortImage);
				}
			}
		}
		#endregion // IsDirection270CenterShortImageVisibleChanged

		#region Method:IsDirection270RightLongImageVisibleChanged

		/// <summary>
		/// IsDirection270RightLongImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection270RightLongImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show branch for 270RightLong; the Right in the name only picks the Images entry.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction270RightLongImage == null) {
					// Lazily made the first time this property turns true.
					view.direction270RightLongImage = new Image();
					view.direction270RightLongImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection270RightLong);
					AbsoluteLayout.SetLayoutFlags(view.direction270RightLongImage, AbsoluteLayoutFlags.PositionProportional);
					// Placed in the shared centred box, with no offset for the Right in the name.
					AbsoluteLayout.SetLayoutBounds(view.direction270RightLongImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction270RightLongImage)) {
					// Appended to the end of the absolute layout's children and drawn over any
					// direction image already there.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction270RightLongImage);
				}
			}
			else {
				if (view.direction270RightLongImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction270RightLongImage)) {
					// The Image stays in the field with its Source and bounds, ready for reuse.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction270RightLongImage);
				}
			}
		}
		#endregion // IsDirection270RightLongImageVisibleChanged

		#region Method:IsDirection270RightShortImageVisibleChanged

		/// <summary>
		/// IsDirection270RightShortImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection270RightShortImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show path for 270RightShort, independent of 270RightLong.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction270RightShortImage == null) {
					// Built once, on the first true for this property.
					view.direction270RightShortImage = new Image();
					view.direction270RightShortImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection270RightShort);
					AbsoluteLayout.SetLayoutFlags(view.direction270RightShortImage, AbsoluteLayoutFlags.PositionProportional);
					// Same fixed size and centred position as each other direction image.
					AbsoluteLayout.SetLayoutBounds(view.direction270RightShortImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction270RightShortImage)) {
					// Shown after 270RightLong, this image covers it; shown before, it is covered.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction270RightShortImage);
				}
			}
			else {
				if (view.direction270RightShortImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction270RightShortImage)) {
					// Removing it leaves 270RightLong unchanged.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction270RightShortImage);
				}
			}
		}
		#endregion // IsDirection270RightShortImageVisibleChanged

		#region Method:IsDirection315CenterImageVisibleChanged

		/// <summary>
		/// IsDirection315CenterImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection315CenterImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show branch for 315Center; it adds this image without hiding any other direction.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction315CenterImage == null) {
					// Created the first time 315Center becomes true.
					view.direction315CenterImage = new Image();
					view.direction315CenterImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection315Center);
					AbsoluteLayout.SetLayoutFlags(view.direction315CenterImage, AbsoluteLayoutFlags.PositionProportional);
					// The same centring applies: in a layout 100 high, an image 50 high has its
					// top edge at (100 - 50) × 0.5 = 25.
					AbsoluteLayout.SetLayoutBounds(view.direction315CenterImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction315CenterImage)) {
					// Added on top of any direction images already visible in the centre.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction315CenterImage);
				}
			}
			else {
				if (view.direction315CenterImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction315CenterImage)) {
					// Detached from the absolute layout; the field still holds it.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction315CenterImage);
				}
			}
		}
		#endregion // IsDirection315CenterImageVisibleChanged

		#region Method:IsDirection315RightImageVisibleChanged

		/// <summary>
		/// IsDirection315RightImageVisibleプロパティ変更通知
		/// </summary>
		/// <param name="bindable">通知元BindableObject</param>
		/// <param name="oldValue">変更前の値</param>
		/// <param name="newValue">変更後の値</param>
		private static void IsDirection315RightImageVisibleChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			MFRouteGuideLaneView view = bindable as MFRouteGuideLaneView;
			if (view == null || !(oldValue is bool) || !(newValue is bool) || ((bool)oldValue == (bool)newValue)) {
				return;
			}
			// Show branch for 315Right, separate from 315Center.
			if ((bool)newValue) {
				// NULL初期化
				if (view.direction315RightImage == null) {
					// Made once; a later show skips straight to the Contains check.
					view.direction315RightImage = new Image();
					view.direction315RightImage.Source =
						MFUtility.Image(Images.RouteGuideLaneDirection315Right);
					AbsoluteLayout.SetLayoutFlags(view.direction315RightImage, AbsoluteLayoutFlags.PositionProportional);
					// The Right in the name changes only the Images entry; the bounds are the same
					// centred box as 315Center.
					AbsoluteLayout.SetLayoutBounds(view.direction315RightImage,
						new Rectangle(0.5, 0.5, Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageWidth), Convert.ToDouble(Dimensions.RouteGuideLaneDirectionImageHeight)));
				}
				// 子追加
				if (!view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction315RightImage)) {
					// Appended last, so it is drawn over 315Center when both are showing.
					view.routeGuideLaneAbsoluteLayout.Children.Add(view.direction315RightImage);
				}
			}
			else {
				if (view.direction315RightImage == null) {
					return;
				}
				// 子削除
				if (view.routeGuideLaneAbsoluteLayout.Children.Contains(view.direction315RightImage)) {
					// Removing it uncovers 315Center if that image is also visible.
					view.routeGuideLaneAbsoluteLayout.Children.Remove(view.direction315RightImage);
				}
			}
		}
		#endregion // IsDirection315RightImageVisibleChanged

		#region Constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFRouteGuideLaneView() 
		{
			// Resources must be set before InitializeComponent, because StaticResource lookups in
			// the XAML are resolved while it builds the tree and need the style keys to be present
			// already.
			this.Resources = new MFRouteGuideLaneStyle();
			// Builds the XAML tree and assigns routeGuideLaneLayoutRoot and
			// routeGuideLaneAbsoluteLayout, which each visibility callback uses when a property
			// later changes.
			InitializeComponent();
		}

		#endregion // Constructor
	}
}
