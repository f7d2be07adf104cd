// Stand-in for the Java side of the circle-menu library (com/lorvivel/cmlibrary), written from the
// binding's names and signatures: a centre button that opens and closes the menu, sub-menu buttons
// around it, and the two listeners. A tap (View.Tap) plays the host's touch:
// the centre button sits at the view's centre; sub-menu i of n sits at -90 + 360 * i / n degrees
// (clockwise from the top) on a circle whose radius is 3/8 of the view's shorter side; each button's
// radius is 1/8 of that side.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    [JavaClass("com/lorvivel/cmlibrary/OnMenuSelectedListener")]
    internal interface IOnMenuSelectedListenerJava
    {
        [JavaMethod("onMenuSelected", "(I)V")]
        void OnMenuSelected(int index);
    }

    [JavaClass("com/lorvivel/cmlibrary/OnMenuStatusChangeListener")]
    internal interface IOnMenuStatusChangeListenerJava
    {
        [JavaMethod("onMenuOpened", "()V")]
        void OnMenuOpened();

        [JavaMethod("onMenuClosed", "()V")]
        void OnMenuClosed();
    }

    [JavaClass("com/lorvivel/cmlibrary/CircleMenu", "android/view/View")]
    internal class CircleMenuJava : ViewJava
    {
        /// <summary>A button: its colour and icon (a Bitmap, a Drawable or an icon resource id); the centre one has a second icon for the open menu.</summary>
        public record Button(int Color, object Icon, object OpenIcon = null);

        public Button MainMenu;
        public readonly List<Button> SubMenus = new();
        bool opened;
        JavaObject selectedListener, statusListener;

        [JavaMethod("setMainMenu", "(ILandroid/graphics/Bitmap;Landroid/graphics/Bitmap;)Lcom/lorvivel/cmlibrary/CircleMenu;")]
        [JavaMethod("setMainMenu", "(ILandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)Lcom/lorvivel/cmlibrary/CircleMenu;")]
        CircleMenuJava SetMainMenu(int color, JavaObject icon, JavaObject openIcon) => SetMain(color, icon, openIcon);

        [JavaMethod("setMainMenu", "(III)Lcom/lorvivel/cmlibrary/CircleMenu;")]
        CircleMenuJava SetMainMenu(int color, int iconRes, int openIconRes) => SetMain(color, iconRes, openIconRes);

        CircleMenuJava SetMain(int color, object icon, object openIcon)
        {
            MainMenu = new Button(color, icon, openIcon);
            return this;
        }

        [JavaMethod("addSubMenu", "(ILandroid/graphics/Bitmap;)Lcom/lorvivel/cmlibrary/CircleMenu;")]
        [JavaMethod("addSubMenu", "(ILandroid/graphics/drawable/Drawable;)Lcom/lorvivel/cmlibrary/CircleMenu;")]
        CircleMenuJava AddSubMenu(int color, JavaObject icon) => AddSub(color, icon);

        [JavaMethod("addSubMenu", "(II)Lcom/lorvivel/cmlibrary/CircleMenu;")]
        CircleMenuJava AddSubMenu(int color, int iconRes) => AddSub(color, iconRes);

        CircleMenuJava AddSub(int color, object icon)
        {
            SubMenus.Add(new Button(color, icon));
            return this;
        }

        [JavaMethod("setOnMenuSelectedListener", "(Lcom/lorvivel/cmlibrary/OnMenuSelectedListener;)Lcom/lorvivel/cmlibrary/CircleMenu;")]
        CircleMenuJava SetOnMenuSelectedListener(JavaObject listener)
        {
            selectedListener = listener;
            return this;
        }

        [JavaMethod("setOnMenuStatusChangeListener", "(Lcom/lorvivel/cmlibrary/OnMenuStatusChangeListener;)Lcom/lorvivel/cmlibrary/CircleMenu;")]
        CircleMenuJava SetOnMenuStatusChangeListener(JavaObject listener)
        {
            statusListener = listener;
            return this;
        }

        [JavaMethod("isOpened", "()Z")]
        bool IsOpened() => opened;

        [JavaMethod("openMenu", "()V")]
        void OpenMenu()
        {
            if (opened)
                return;
            opened = true;
            statusListener?.Call("onMenuOpened", "()V");
        }

        [JavaMethod("closeMenu", "()V")]
        void CloseMenu()
        {
            if (!opened)
                return;
            opened = false;
            statusListener?.Call("onMenuClosed", "()V");
        }

        /// <summary>The centre button toggles the menu; a sub-menu of an open menu is selected, and the menu closes.</summary>
        protected override bool Tap(float x, float y)
        {
            float side = Math.Min(Width, Height), radius = side / 8, ring = side * 3 / 8;
            bool Hit(double cx, double cy) => side > 0 && Math.Pow(x - cx, 2) + Math.Pow(y - cy, 2) <= radius * radius;
            if (Hit(Width / 2f, Height / 2f))
            {
                Call(opened ? "closeMenu" : "openMenu", "()V");
                return true;
            }
            for (var i = 0; opened && i < SubMenus.Count; i++)
            {
                var angle = (-90 + 360.0 * i / SubMenus.Count) * Math.PI / 180;
                if (!Hit(Width / 2f + ring * Math.Cos(angle), Height / 2f + ring * Math.Sin(angle)))
                    continue;
                selectedListener?.Call("onMenuSelected", "(I)V", i);
                Call("closeMenu", "()V");
                return true;
            }
            return false;
        }
    }
}
