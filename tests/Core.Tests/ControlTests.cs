/*
 * Checks four controls on the stub platform. It covers a button's click animation, and a map's
 * center, pin-click event and zoom-level notices. It also covers a pull-to-refresh layout's size
 * request with and without content, and a guest book entry's change notices.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Core.Models;
using Core.Views;
using Glad.Api.Models;
using Refractored.XamForms.PullToRefresh;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xunit;

namespace Core.Tests
{
    public class ControlTests
    {
        public ControlTests()
        {
            Stubs.PlatformServices.Install();
        }

        [Fact]
        public void ExtendedButtonClickScalesDownAndBack()
        {
            var button = new ExtendedButton();
            var scales = new List<double>();
            // The animation runs on the ticker's thread-pool threads, so the handler and the
            // assertion share the list under a lock.
            button.PropertyChanged += (s, e) => { if (e.PropertyName == "Scale") lock (scales) scales.Add(button.Scale); };

            ((IButtonController)button).SendClicked();
            // Polls up to 100 times at 20 ms, about two seconds, until some scale change has been
            // seen and the scale is back at 1.
            for (var i = 0; i < 100 && (scales.Count == 0 || button.Scale != 1); i++)
                Thread.Sleep(20);

            lock (scales)
                Assert.Equal(0.98, scales.Min(), 3);
            Assert.Equal(1, button.Scale);
        }

        [Fact]
        public void ExtendedMapKeepsItsCenterAndRaisesPinClickedAndZoomChanges()
        {
            var span = new MapSpan();
            var map = new ExtendedMap(span);
            Assert.Same(span, map.Center);

            var pin = new Pin();
            object sender = null;
            map.PinClicked += (s, e) => sender = s;
            map.SendPinClicked(pin);
            Assert.Same(pin, sender);

            var changes = 0;
            map.PropertyChanged += (s, e) => { if (e.PropertyName == "MapZoomLevel") changes++; };
            var zoom = new MapZoomLevel();
            map.MapZoomLevel = zoom;
            // Assigning the same instance a second time must raise no further notice.
            map.MapZoomLevel = zoom;
            Assert.Equal(1, changes);
        }

        [Fact]
        public void PullToRefreshAsksForDefaultOrItsContentsSize()
        {
            var layout = new PullToRefreshLayout();
            // With no content, the layout is expected to ask for 100 by 100, whatever the 500 by
            // 500 constraint.
            Assert.Equal(new Size(100, 100), layout.GetSizeRequest(500, 500).Request);

            layout.Content = new BoxView { WidthRequest = 30, HeightRequest = 40 };
            Assert.Equal(new Size(30, 40), layout.GetSizeRequest(500, 500).Request);
        }

        [Fact]
        public void GuestBookEntryReportsOnlyRealChanges()
        {
            var entry = new GuestBookEntry();
            var changes = new List<string>();
            entry.PropertyChanged += (s, e) => changes.Add(e.PropertyName);

            entry.Value = 3;
            entry.Value = 3;
            entry.Title = "hello";
            // Titles that differ only in case still count as a change, so three notices are
            // expected: one for Value and two for Title.
            entry.Title = "Hello";
            Assert.Equal(new[] { "Value", "Title", "Title" }, changes);
        }
    }
}
