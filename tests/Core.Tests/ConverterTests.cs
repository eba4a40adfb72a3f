/*
 * Checks the card converters by calling Convert directly, with a bool target and no parameter or
 * culture. A separator should hide only for a horizontal list card with neither action.
 * Image-or-icon visibility should depend on the target control type. The numeric converters should
 * compare or pass through their input.
 */
using Core.Converters;
using Glad.Api.Models;
using Xamarin.Forms;
using Xunit;

namespace Core.Tests
{
    public class ConverterTests
    {
        static object Convert(IValueConverter converter, object value)
        {
            return converter.Convert(value, typeof(bool), null, null);
        }

        [Fact]
        public void HideShowSeperatorHidesOnlyAHorizontalListCardWithNoAction()
        {
            var converter = new HideShowSeperatorConverter(typeof(CardViewHorizontalListFragmentDescriptor));
            // A horizontal list card with both actions null gives false, one action is enough for
            // true, and a null value gives true.
            Assert.Equal(false, Convert(converter, new CardViewHorizontalListFragmentDescriptor()));
            Assert.Equal(true, Convert(converter, new CardViewHorizontalListFragmentDescriptor { Action2 = "go" }));
            Assert.Equal(true, Convert(converter, null));

            // A card of any other type keeps the separator shown.
            var other = new HideShowSeperatorConverter(typeof(CardViewImageRightFragmentDescriptor));
            Assert.Equal(true, Convert(other, new CardViewImageRightFragmentDescriptor()));
        }

        [Fact]
        public void ShowImageOrIconPrefersTheImageThenANonEmptyIcon()
        {
            var type = typeof(CardViewImageRightFragmentDescriptor);
            var withImage = new CardViewImageRightFragmentDescriptor { Image = "a.png", Icon = "i" };
            Assert.Equal(true, Convert(new ShowImageOrIconConverter(type, typeof(Image)), withImage));
            // With an image set, the Image is shown and the icon Label is hidden, even though the
            // icon has a value.
            Assert.Equal(false, Convert(new ShowImageOrIconConverter(type, typeof(Label)), withImage));

            var label = new ShowImageOrIconConverter(type, typeof(Label));
            Assert.Equal(true, Convert(label, new CardViewImageRightFragmentDescriptor { Icon = "i" }));
            // An empty icon counts as no icon. A null card shows neither control, and a control
            // type other than Image or Label gives false.
            Assert.Equal(false, Convert(label, new CardViewImageRightFragmentDescriptor { Icon = "" }));
            Assert.Equal(false, Convert(label, null));
            Assert.Equal(false, Convert(new ShowImageOrIconConverter(type, typeof(Image)), null));
            Assert.Equal(false, Convert(new ShowImageOrIconConverter(type, typeof(Button)), withImage));
        }

        [Fact]
        public void GreaterThanComparesIntsAndGivesFalseForNull()
        {
            // The threshold is exclusive: 6 gives true but 5 gives false.
            var converter = new GreaterThanValueConverter(5);
            Assert.Equal(false, Convert(converter, null));
            Assert.Equal(true, Convert(converter, 6));
            Assert.Equal(false, Convert(converter, 5));
        }

        [Fact]
        public void HeightPassesADoubleThroughAndElseGivesInfinity()
        {
            var converter = new HeightValueConverter();
            Assert.Equal(12.5, Convert(converter, 12.5));
            // The int 12 is not a double, so it yields infinity rather than 12.
            Assert.Equal(double.PositiveInfinity, Convert(converter, 12));
            Assert.Equal(double.PositiveInfinity, Convert(converter, null));
        }
    }
}
