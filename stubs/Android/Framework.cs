// Stand-in for the Android framework classes that the bindings, the libraries' Java side and the
// examples use: managed classes (as Mono.Android has them) and their Java side on the managed
// Java VM. Drawing and text measurement are plain stand-ins: no renderer is rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        /// <summary>
        /// Android's Context is abstract and is never created with new; this stub's Context can be
        /// constructed directly.
        /// </summary>
        public Context() : base(JavaVM.New("android/content/Context", "()V"), JniHandleOwnership.TransferLocalRef)
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Util
{
    [Register("android/util/AttributeSet")]
    public interface IAttributeSet : IJavaObject
    {
    }
}

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal object CallJava(string name, string signature, params object[] args) => JavaVM.Get(Handle).Call(name, signature, args);

        /// <summary>Places the view, as its parent's layout pass does; its width and height follow.</summary>
        public void Layout(int l, int t, int r, int b) => CallJava("layout", "(IIII)V", l, t, r, b);

        public int Width => (int)CallJava("getWidth", "()I");

        public int Height => (int)CallJava("getHeight", "()I");

        /// <summary>The host's part, for this stand-in only: a tap at (x, y) in the view. True when the view used it.</summary>
        public bool Tap(float x, float y) => (bool)CallJava("tap", "(FF)Z", x, y);
    }
}

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : Android.Views.View
    {
        public TextView(Android.Content.Context context) : base(JavaVM.New("android/widget/TextView", "(Landroid/content/Context;)V", context), JniHandleOwnership.TransferLocalRef)
        {
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The text, as typing or SetText gives it.</summary>
        public string Text
        {
            get => (string)CallJava("getText", "()Ljava/lang/CharSequence;");
            set => CallJava("setText", "(Ljava/lang/CharSequence;)V", value);
        }

        /// <summary>The text size in px.</summary>
        public float TextSize => (float)CallJava("getTextSize", "()F");

        public int MaxLines => (int)CallJava("getMaxLines", "()I");
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : TextView
    {
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace AndroidX.AppCompat.Widget
{
    [Register("androidx/appcompat/widget/AppCompatEditText", DoNotGenerateAcw = true)]
    public class AppCompatEditText : Android.Widget.EditText
    {
        protected AppCompatEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public class Bitmap : Java.Lang.Object
    {
        protected Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>A blank bitmap of that size.</summary>
        public static Bitmap CreateBitmap(int width, int height) =>
            GetObject<Bitmap>(JavaVM.New("android/graphics/Bitmap", "(II)V", width, height), JniHandleOwnership.TransferLocalRef);
    }
}

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public class Drawable : Java.Lang.Object
    {
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(int color) : base(JavaVM.New("android/graphics/drawable/ColorDrawable", "(I)V", color), JniHandleOwnership.TransferLocalRef)
        {
        }

        protected ColorDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Runtime
{
    [JavaClass("java/lang/Object")]
    internal class ObjectJava : JavaObject
    {
        [JavaMethod("<init>", "()V")]
        void Init()
        {
        }
    }

    /// <summary>
    /// Android converts units with the device's display metrics, where density varies and sp also
    /// follows the user's font scale. Here dip and sp are both a fixed 2 px, and units 3 to 5 (pt,
    /// in, mm), which Android's TypedValue converts, throw instead.
    /// </summary>
    [JavaClass("android/content/Context")]
    internal class ContextJava : ObjectJava
    {
        /// <summary>The stand-in display's density: 1 dip (and 1 sp) is 2 px.</summary>
        public const float Density = 2f;

        /// <summary>A size in px from a unit (0 px, 1 dip, 2 sp) and a size.</summary>
        public static float ToPx(int unit, float size) => unit switch
        {
            0 => size,
            1 or 2 => size * Density,
            _ => throw new ArgumentException("Unsupported unit " + unit),
        };
    }

    [JavaClass("android/util/AttributeSet")]
    internal interface IAttributeSetJava
    {
    }

    [JavaClass("android/graphics/Bitmap")]
    internal class BitmapJava : ObjectJava
    {
        public int Width, Height;

        [JavaMethod("<init>", "(II)V")]
        void Init(int width, int height) => (Width, Height) = (width, height);
    }

    [JavaClass("android/graphics/drawable/Drawable")]
    internal class DrawableJava : ObjectJava
    {
    }

    [JavaClass("android/graphics/drawable/ColorDrawable", "android/graphics/drawable/Drawable")]
    internal class ColorDrawableJava : DrawableJava
    {
        public int Color;

        [JavaMethod("<init>", "(I)V")]
        void Init(int color) => Color = color;
    }

    [JavaClass("android/view/View")]
    internal class ViewJava : ObjectJava
    {
        public ContextJava Context;
        public int Width, Height;

        [JavaMethod("<init>", "(Landroid/content/Context;)V")]
        void Init(ContextJava context) => Context = context;

        [JavaMethod("<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V")]
        void Init(ContextJava context, JavaObject attrs) => Context = context;

        [JavaMethod("<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V")]
        void Init(ContextJava context, JavaObject attrs, int defStyle) => Context = context;

        [JavaMethod("layout", "(IIII)V")]
        void Layout(int l, int t, int r, int b)
        {
            var (oldWidth, oldHeight) = (Width, Height);
            (Width, Height) = (r - l, b - t);
            if ((Width, Height) != (oldWidth, oldHeight))
                OnSizeChanged();
        }

        protected virtual void OnSizeChanged()
        {
        }

        [JavaMethod("getWidth", "()I")]
        int GetWidth() => Width;

        [JavaMethod("getHeight", "()I")]
        int GetHeight() => Height;

        [JavaMethod("tap", "(FF)Z")]
        protected virtual bool Tap(float x, float y) => false;
    }

    [JavaClass("android/widget/TextView", "android/view/View")]
    internal class TextViewJava : ViewJava
    {
        public string Text = "";
        /// <summary>
        /// The default here is 14 × 2 = 28 px at the fixed density, while a real TextView takes its
        /// default size from its theme's text appearance.
        /// </summary>
        public float TextSize = 14 * ContextJava.Density;
        /// <summary>
        /// Max lines start at 1 in this stub, so text fits to one line until that is changed; an
        /// Android TextView starts with no line limit.
        /// </summary>
        public int MaxLines = 1;

        /// <summary>Called when the text, the width or the max lines change.</summary>
        public readonly List<Action> Watchers = new();

        [JavaMethod("getText", "()Ljava/lang/CharSequence;")]
        string GetText() => Text;

        [JavaMethod("setText", "(Ljava/lang/CharSequence;)V")]
        void SetText(string text)
        {
            Text = text ?? "";
            Changed();
        }

        [JavaMethod("getTextSize", "()F")]
        float GetTextSize() => TextSize;

        [JavaMethod("getMaxLines", "()I")]
        int GetMaxLines() => MaxLines;

        [JavaMethod("setMaxLines", "(I)V")]
        public void SetMaxLines(int maxLines)
        {
            MaxLines = maxLines;
            Changed();
        }

        /// <summary>Plain measurement: each character is half the text size wide.</summary>
        public float MeasureText(float size) => Text.Length * size / 2;

        protected override void OnSizeChanged() => Changed();

        void Changed()
        {
            foreach (var watcher in Watchers.ToList())
                watcher();
        }
    }

    [JavaClass("android/widget/EditText", "android/widget/TextView")]
    internal class EditTextJava : TextViewJava
    {
    }

    [JavaClass("androidx/appcompat/widget/AppCompatEditText", "android/widget/EditText")]
    internal class AppCompatEditTextJava : EditTextJava
    {
    }
}
