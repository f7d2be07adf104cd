// A circle menu with a centre button and three sub-menus, on the Android stand-in: open it, tap
// sub-menu 2 (the host's tap is View.Tap), print IsOpened.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Com.Lorvivel.Cmlibrary;

var menu = new CircleMenu(new Context())
    .SetMainMenu(unchecked((int)0xFFCDCDCD), Bitmap.CreateBitmap(48, 48), Bitmap.CreateBitmap(48, 48))
    .AddSubMenu(unchecked((int)0xFF258CFF), new ColorDrawable(0))
    .AddSubMenu(unchecked((int)0xFF30A400), 17)
    .AddSubMenu(unchecked((int)0xFFFF4B32), Bitmap.CreateBitmap(48, 48))
    .SetOnMenuSelectedListener(new Listener())
    .SetOnMenuStatusChangeListener(new Listener());
menu.Layout(0, 0, 400, 400);

menu.OpenMenu();
// Sub-menu 2 of 3 sits at 150 degrees on a ring of radius 150 around the centre (200, 200).
var angle = 150 * Math.PI / 180;
menu.Tap((float)(200 + 150 * Math.Cos(angle)), (float)(200 + 150 * Math.Sin(angle)));
Console.WriteLine("IsOpened: " + menu.IsOpened);

class Listener : Java.Lang.Object, IOnMenuSelectedListener, IOnMenuStatusChangeListener
{
    public void OnMenuSelected(int index) => Console.WriteLine("Selected sub-menu " + index);
    public void OnMenuOpened() => Console.WriteLine("Menu opened");
    public void OnMenuClosed() => Console.WriteLine("Menu closed");
}
