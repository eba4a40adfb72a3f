/*
 * A Button subclass with no added members, usable as its own type.
 */
using Xamarin.Forms;

namespace Core.Controls
{
    public class FlatButton : Button
    {
 
    }
}
