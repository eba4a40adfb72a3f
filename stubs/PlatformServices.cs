// Stand-in for the phone platform (iOS, Android) that fills Xamarin.Forms' Device.PlatformServices,
// so that Application, bindings, dynamic resources and animations run on .NET without a device.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Stubs
{
    public class PlatformServices : IPlatformServices
    {
        static readonly double[] NamedSizes = { 14, 10, 12, 17, 22, 17, 20, 28, 16, 12 };

        /// <summary>
        /// Installs the stand-in as the platform, with empty system resources for Application.
        /// </summary>
        public static void Install()
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResourcesProvider());
        }

        public bool IsInvokeRequired => false;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => "Stub";

        /// <summary>
        /// Runs the action at once on the calling thread, whereas a real platform queues it for its
        /// UI thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();

        public Ticker CreateTicker() => new TimerTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Color GetNamedColor(string name) => Color.Default;

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => NamedSizes[(int)size];

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    timer.Dispose();
            }, null, interval, Timeout.InfiniteTimeSpan);
        }

        class TimerTicker : Ticker
        {
            Timer _timer;

            /// <summary>
            /// Signals every 16 ms on thread-pool threads, not on the platform's UI thread as a
            /// real ticker does.
            /// </summary>
            protected override void EnableTimer() => _timer = new Timer(_ => SendSignals(), null, 16, 16);

            protected override void DisableTimer() => _timer?.Dispose();
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
