/*
 * A layout that wraps a single content view and holds bindable settings for pull-to-refresh. The
 * settings are whether a refresh is in progress, whether pulling is enabled, the command to run
 * and optional indicator and background colours. Each wrapper property reads through GetValue, and
 * its setter returns early on an unchanged value before calling SetValue and OnPropertyChanged.
 * The class has no gesture handling and never runs RefreshCommand itself; it only stores these
 * values and measures its content.
 */
using System;
using Xamarin.Forms;
using System.Windows.Input;

namespace Refractored.XamForms.PullToRefresh
{
    public class PullToRefreshLayout : ContentView
    {
        public PullToRefreshLayout()
            : base()
        {
            // Clipping confines content drawn past the layout's edges to its bounds.
            IsClippedToBounds = true;

            // Fill-and-expand on both axes makes the layout take all the space its parent offers,
            // unless a caller overrides these options.
            this.VerticalOptions = LayoutOptions.FillAndExpand;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
        }

        public static readonly BindableProperty IsRefreshingProperty =
            BindableProperty.Create(
                propertyName: "IsRefreshing",
                returnType: typeof(bool),
                declaringType: typeof(PullToRefreshLayout),
                defaultValue: false);

        public bool IsRefreshing
        {
            get { return (bool)GetValue(IsRefreshingProperty); }
            set
            {
                // Bindings and styles call SetValue directly, so they skip this early-return check
                // and the explicit notification below.
                if (IsRefreshing == value) return;
                SetValue(IsRefreshingProperty, value);
                OnPropertyChanged("IsRefreshing");
            }
        }

        /// <summary>
        /// It defaults to true, so pulling is allowed until a binding or caller turns it off.
        /// </summary>
        public static readonly BindableProperty IsPullToRefreshEnabledProperty =
            BindableProperty.Create(
                propertyName: "IsPullToRefreshEnabled",
                returnType: typeof(bool),
                declaringType: typeof(PullToRefreshLayout),
                defaultValue: true);

        public bool IsPullToRefreshEnabled
        {
            get { return (bool)GetValue(IsPullToRefreshEnabledProperty); }
            set
            {
                if (IsPullToRefreshEnabled == value) return;
                SetValue(IsPullToRefreshEnabledProperty, value);
                OnPropertyChanged("IsPullToRefreshEnabled");
            }
        }

        /// <summary>
        /// It defaults to null, so no command exists until one is bound or assigned.
        /// </summary>
        public static readonly BindableProperty RefreshCommandProperty =
            BindableProperty.Create(
                propertyName: "RefreshCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(PullToRefreshLayout),
                defaultValue: null);

        public ICommand RefreshCommand
        {
            get { return (ICommand)GetValue(RefreshCommandProperty); }
            set
            {
                if (RefreshCommand == value) return;
                SetValue(RefreshCommandProperty, value);
                OnPropertyChanged("RefreshCommand");
            }
        }

        /// <summary>
        /// A nullable colour: null means no colour has been chosen, which is distinct from every
        /// actual Color value.
        /// </summary>
        public static readonly BindableProperty RefreshColorProperty =
            BindableProperty.Create(
                propertyName: "RefreshColor",
                returnType: typeof(Color?),
                declaringType: typeof(PullToRefreshLayout),
                defaultValue: null);

        public Color? RefreshColor
        {
            get { return (Color?)GetValue(RefreshColorProperty); }
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares the values, so
                // reassigning null or the same colour does nothing.
                if (Nullable.Equals(RefreshColor, value)) return;
                SetValue(RefreshColorProperty, value);
                OnPropertyChanged("RefreshColor");
            }
        }

        public static readonly BindableProperty RefreshBackgroundColorProperty =
            BindableProperty.Create(
                propertyName: "RefreshBackgroundColor",
                returnType: typeof(Color?),
                declaringType: typeof(PullToRefreshLayout),
                defaultValue: null);

        public Color? RefreshBackgroundColor
        {
            get { return (Color?)GetValue(RefreshBackgroundColorProperty); }
            set
            {
                if (Nullable.Equals(RefreshBackgroundColor, value)) return;
                SetValue(RefreshBackgroundColorProperty, value);
                OnPropertyChanged("RefreshBackgroundColor");
            }
        }

        /// <summary>
        /// Measuring defers entirely to the content. With no content, the layout requests a fixed
        /// 100 by 100, so it still takes up space.
        /// </summary>
        protected override SizeRequest OnSizeRequest(double widthConstraint, double heightConstraint)
        {
            if (Content == null)
            {
                // Return default size
                return new SizeRequest(new Size(100, 100));
            }
            else
            {
                // The constraints are passed through unchanged, so the layout requests exactly
                // what its content requests, with no padding added.
                return Content.GetSizeRequest(widthConstraint, heightConstraint);
            }
        }
    }

}
