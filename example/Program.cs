/*
 * Runs the app from the command line: builds it on a 375 by 667 screen, hands the main page's view
 * model the first argument as message HTML, then prints every label on the page with its text
 * type.
 */
using System;
using System.Linq;
using Core;
using Core.ViewModels;
using Glad.Api.Models;
using Xamarin.Forms;

namespace Example
{
    /// <summary>
    /// Does the phone platform's part: loads the app, hands it a message and prints its labels.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- \"<message HTML>\"");
                // Exits with 2 when no message is given.
                return 2;
            }

            Stubs.PlatformServices.Install();
            var app = new App { ScreenSize = new Size(375, 667) };
            var viewModel = (MessageDetailViewModel)app.MainPage.BindingContext;
            // Setting Model raises PropertyChanged, so the bound labels pick up the new content
            // before they are read below.
            viewModel.Model = new MessageDetailViewDescriptor { Content = args[0] };

            foreach (var label in app.MainPage.Descendants().OfType<Label>())
                Console.WriteLine(label.TextType + ": " + label.Text);
            return 0;
        }
    }
}
