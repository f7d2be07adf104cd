/*
 * Drives a circle menu binding from managed code and checks it against its Java-side state, its
 * listeners and its tap handling. A shared builder gives each menu a main button, three sub-menus
 * and one recorder for both listeners, then lays it out at 400 × 400 so the centre is (200, 200).
 * Taps are given in pixels: a centre tap toggles the menu, and a sub-menu tap counts only while
 * the menu is open.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Com.Lorvivel.Cmlibrary;
using Xunit;

namespace Tests.CircleMenuBinding;

public class CircleMenuTests
{
    /// <summary>Records what the menu's listeners are told.</summary>
    class Recorder : Java.Lang.Object, IOnMenuSelectedListener, IOnMenuStatusChangeListener
    {
        public readonly List<string> Calls = new();
        public void OnMenuSelected(int index) => Calls.Add("selected " + index);
        public void OnMenuOpened() => Calls.Add("opened");
        public void OnMenuClosed() => Calls.Add("closed");
    }

    /// <summary>
    /// Counts calls into the overridden OpenMenu, so a test can tell whether the menu's own tap
    /// handling goes through managed overrides.
    /// </summary>
    class LoggingMenu(Context context) : CircleMenu(context)
    {
        public int OpenCalls;

        public override void OpenMenu()
        {
            OpenCalls++;
            base.OpenMenu();
        }
    }

    /// <summary>A 400 x 400 menu with three sub-menus and both listeners set to the recorder.</summary>
    static T Menu<T>(T menu, Recorder recorder) where T : CircleMenu
    {
        // Colours 4, 5 and 6 with icons 40, 50 and 60 make the three sub-menus. The index in a
        // selection call follows the order of AddSubMenu, starting at 0.
        menu.SetMainMenu(1, new ColorDrawable(2), new ColorDrawable(3)).AddSubMenu(4, 40).AddSubMenu(5, 50).AddSubMenu(6, 60)
            .SetOnMenuSelectedListener(recorder).SetOnMenuStatusChangeListener(recorder);
        menu.Layout(0, 0, 400, 400);
        return menu;
    }

    /// <summary>Where sub-menu i of three sits: 150 px from the centre, clockwise from the top.</summary>
    static (float X, float Y) SubMenu(int i)
    {
        // The angle in degrees is −90 + 120 i, so sub-menu 0 sits straight up at (200, 50) and
        // sub-menu 1, at 30°, lands near (329.9, 275).
        var angle = (-90 + 120.0 * i) * Math.PI / 180;
        return ((float)(200 + 150 * Math.Cos(angle)), (float)(200 + 150 * Math.Sin(angle)));
    }

    [Fact]
    public void ChainedCallsOverEveryOverloadBuildOneMenu()
    {
        var context = new Context();
        var (bitmap, drawable) = (Bitmap.CreateBitmap(8, 8), new ColorDrawable(9));
        var menu = new CircleMenu(context, null, 0);
        Assert.Same(menu, menu.SetMainMenu(1, bitmap, bitmap).AddSubMenu(2, bitmap).AddSubMenu(3, drawable).AddSubMenu(4, 44));
        // Calling SetMainMenu again replaces the main button; only the last call, (6, 60, 61),
        // shows on the Java side.
        Assert.Same(menu, menu.SetMainMenu(5, drawable, drawable));
        Assert.Same(menu, menu.SetMainMenu(6, 60, 61));

        // JavaVM.Get maps the handle back to the Java-side object, so the test can read the
        // buttons the bindings passed across.
        var java = (CircleMenuJava)JavaVM.Get(menu.Handle);
        Assert.Equal(new CircleMenuJava.Button(6, 60, 61), java.MainMenu);
        Assert.Equal([2, 3, 4], java.SubMenus.Select(b => b.Color));
        // Bitmap and drawable icons arrive as the same Java objects, matched by handle, while an
        // int icon arrives as the number itself.
        Assert.Equal([bitmap.Handle, drawable.Handle], java.SubMenus.Take(2).Select(b => ((JavaObject)b.Icon).Handle));
        Assert.Equal(44, java.SubMenus[2].Icon);
        Assert.False(new CircleMenu(context, null).IsOpened);
    }

    [Fact]
    public void OpenAndCloseTellTheStatusListenerOnce()
    {
        var recorder = new Recorder();
        var menu = Menu(new CircleMenu(new Context()), recorder);
        menu.OpenMenu();
        // The second OpenMenu and the second CloseMenu add nothing, so the listener hears one
        // "opened" and one "closed".
        menu.OpenMenu();
        Assert.True(menu.IsOpened);
        menu.CloseMenu();
        menu.CloseMenu();
        Assert.False(menu.IsOpened);
        Assert.Equal(["opened", "closed"], recorder.Calls);
    }

    [Fact]
    public void TappingASubMenuSelectsItAndClosesTheMenu()
    {
        var recorder = new Recorder();
        var menu = Menu(new CircleMenu(new Context()), recorder);
        // A centre tap hits the main button and opens the menu; Tap returns true when it hit a
        // button.
        Assert.True(menu.Tap(200, 200));
        var (x, y) = SubMenu(1);
        Assert.True(menu.Tap(x, y));
        Assert.False(menu.IsOpened);
        // The selection is reported before the close that it triggers.
        Assert.Equal(["opened", "selected 1", "closed"], recorder.Calls);
    }

    [Fact]
    public void TapsOnAClosedMenusSubMenusOrOutsideTheButtonsDoNothing()
    {
        var recorder = new Recorder();
        var menu = Menu(new CircleMenu(new Context()), recorder);
        var (x, y) = SubMenu(0);
        // While the menu is closed, the top sub-menu spot is no target. Once open, (5, 5) still
        // lies outside every button, and a bare menu with no buttons or layout ignores taps too.
        Assert.False(menu.Tap(x, y));
        menu.OpenMenu();
        Assert.False(menu.Tap(5, 5));
        Assert.True(menu.IsOpened);
        Assert.False(new CircleMenu(new Context()).Tap(0, 0));
        Assert.Equal(["opened"], recorder.Calls);
    }

    [Fact]
    public void ASubclassOverrideIsCalledByACentreTap()
    {
        var recorder = new Recorder();
        var menu = Menu(new LoggingMenu(new Context()), recorder);
        // The centre tap reaches the subclass's OpenMenu override; the second tap closes the menu
        // without calling that override again.
        menu.Tap(200, 200);
        Assert.Equal(1, menu.OpenCalls);
        Assert.True(menu.IsOpened);
        menu.Tap(200, 200);
        Assert.Equal((1, false), (menu.OpenCalls, menu.IsOpened));
        Assert.Equal(["opened", "closed"], recorder.Calls);
    }
}
