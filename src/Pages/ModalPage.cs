/*
 * A BasePage subclass that adds nothing beyond calling the base constructor.
 */
using Core.ViewModels;
using Xamarin.Forms;
using Core.Services;

namespace Core.Pages
{
    public class ModalPage : BasePage
    {
        public ModalPage() : base() { }
   }
}
