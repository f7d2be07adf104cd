// Stand-in for the Java side of the auto-fit library (com/lanverex/widget/edittext), written from
// the binding's names and signatures: a helper that keeps a TextView's text size the largest, within
// its bounds and precision, at which the text fits the view's width in its max lines, and an edit
// text that fits itself through its own helper.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    [JavaClass("com/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener")]
    internal interface IOnTextSizeChangeListenerJava
    {
        [JavaMethod("onTextSizeChange", "(FF)V")]
        void OnTextSizeChange(float textSize, float oldTextSize);
    }

    [JavaClass("com/lanverex/widget/edittext/AutofitHelper")]
    internal class AutofitHelperJava : ObjectJava
    {
        const string Self = "Lcom/lanverex/widget/edittext/AutofitHelper;";
        TextViewJava view;
        public bool Enabled;
        public float MinTextSize, MaxTextSize, Precision;
        int maxLines;
        readonly List<JavaObject> listeners = new();

        [JavaMethod("create", "(Landroid/widget/TextView;)" + Self)]
        static AutofitHelperJava Create(TextViewJava view) => Create(view, null, 0);

        [JavaMethod("create", "(Landroid/widget/TextView;Landroid/util/AttributeSet;)" + Self)]
        static AutofitHelperJava Create(TextViewJava view, JavaObject attrs) => Create(view, attrs, 0);

        /// <summary>A helper bound to the view, enabled, its max size the view's text size, its min size 8 sp, its precision 0.5 px.</summary>
        [JavaMethod("create", "(Landroid/widget/TextView;Landroid/util/AttributeSet;I)" + Self)]
        public static AutofitHelperJava Create(TextViewJava view, JavaObject attrs, int defStyle)
        {
            var helper = (AutofitHelperJava)JavaVM.Get(JavaVM.Allocate(JavaVM.FindClass("com/lanverex/widget/edittext/AutofitHelper")));
            (helper.view, helper.Enabled, helper.MaxTextSize, helper.MinTextSize, helper.Precision, helper.maxLines) =
                (view, true, view.TextSize, ContextJava.ToPx(2, 8), 0.5f, view.MaxLines);
            view.Watchers.Add(helper.Refit);
            helper.Refit();
            return helper;
        }

        [JavaMethod("isEnabled", "()Z")]
        bool IsEnabled() => Enabled;

        [JavaMethod("setEnabled", "(Z)" + Self)]
        public AutofitHelperJava SetEnabled(bool enabled)
        {
            Enabled = enabled;
            Refit();
            return this;
        }

        [JavaMethod("getMaxLines", "()I")]
        int GetMaxLines() => maxLines;

        [JavaMethod("setMaxLines", "(I)" + Self)]
        AutofitHelperJava SetMaxLines(int lines)
        {
            maxLines = lines;
            view.SetMaxLines(lines);
            return this;
        }

        [JavaMethod("getMaxTextSize", "()F")]
        float GetMaxTextSize() => MaxTextSize;

        [JavaMethod("setMaxTextSize", "(F)" + Self)]
        AutofitHelperJava SetMaxTextSize(float size) => SetMaxTextSize(0, size);

        [JavaMethod("setMaxTextSize", "(IF)" + Self)]
        public AutofitHelperJava SetMaxTextSize(int unit, float size)
        {
            MaxTextSize = ContextJava.ToPx(unit, size);
            Refit();
            return this;
        }

        [JavaMethod("getMinTextSize", "()F")]
        float GetMinTextSize() => MinTextSize;

        [JavaMethod("setMinTextSize", "(F)" + Self)]
        AutofitHelperJava SetMinTextSize(float size) => SetMinTextSize(0, size);

        [JavaMethod("setMinTextSize", "(IF)" + Self)]
        public AutofitHelperJava SetMinTextSize(int unit, float size)
        {
            MinTextSize = ContextJava.ToPx(unit, size);
            Refit();
            return this;
        }

        [JavaMethod("getPrecision", "()F")]
        float GetPrecision() => Precision;

        [JavaMethod("setPrecision", "(F)" + Self)]
        public AutofitHelperJava SetPrecision(float precision)
        {
            Precision = precision;
            Refit();
            return this;
        }

        [JavaMethod("getTextSize", "()F")]
        float GetTextSize() => view.TextSize;

        [JavaMethod("setTextSize", "(F)V")]
        void SetTextSize(float size) => SetTextSize(0, size);

        /// <summary>Sets the view's text size; while fitting is on, the fit follows.</summary>
        [JavaMethod("setTextSize", "(IF)V")]
        void SetTextSize(int unit, float size)
        {
            Resize(ContextJava.ToPx(unit, size));
            Refit();
        }

        [JavaMethod("addOnTextSizeChangeListener", "(Lcom/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener;)" + Self)]
        public AutofitHelperJava AddOnTextSizeChangeListener(JavaObject listener)
        {
            listeners.Add(listener);
            return this;
        }

        [JavaMethod("removeOnTextSizeChangeListener", "(Lcom/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener;)" + Self)]
        AutofitHelperJava RemoveOnTextSizeChangeListener(JavaObject listener)
        {
            listeners.Remove(listener);
            return this;
        }

        /// <summary>While enabled and laid out: the largest size in [min, max], to within the precision, at which the text fits.</summary>
        void Refit()
        {
            if (!Enabled || view.Width <= 0)
                return;
            var size = MaxTextSize;
            if (!Fits(size))
            {
                var (low, high) = (MinTextSize, MaxTextSize);
                for (var step = 0; step < 64 && high - low > Precision; step++)
                {
                    var middle = (low + high) / 2;
                    if (Fits(middle))
                        low = middle;
                    else
                        high = middle;
                }
                size = low;
            }
            Resize(size);
        }

        /// <summary>
        /// Lines are counted as the measured width over the view's width, rounded up and at least
        /// one, so text never breaks at word boundaries as Android's text layout does. For example,
        /// 26 characters at 40 px measure 26 × 40 / 2 = 520 px, which over a 200 px view gives 3
        /// lines.
        /// </summary>
        bool Fits(float size) => Math.Max(1, Math.Ceiling(view.MeasureText(size) / view.Width)) <= maxLines;

        void Resize(float size)
        {
            var old = view.TextSize;
            if (size == old)
                return;
            view.TextSize = size;
            foreach (var listener in listeners.ToList())
                listener.Call("onTextSizeChange", "(FF)V", size, old);
        }
    }

    [JavaClass("com/lanverex/widget/edittext/AutofitEdittext", "androidx/appcompat/widget/AppCompatEditText", "com/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener")]
    internal class AutofitEdittextJava : AppCompatEditTextJava
    {
        AutofitHelperJava helper;

        [JavaMethod("<init>", "(Landroid/content/Context;)V")]
        void Init(ContextJava context) => Init(context, null, 0);

        [JavaMethod("<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V")]
        void Init(ContextJava context, JavaObject attrs) => Init(context, attrs, 0);

        /// <summary>Creates its helper on itself and listens to it.</summary>
        [JavaMethod("<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V")]
        void Init(ContextJava context, JavaObject attrs, int defStyle)
        {
            Context = context;
            helper = AutofitHelperJava.Create(this, attrs, defStyle).AddOnTextSizeChangeListener(this);
        }

        [JavaMethod("getAutofitHelper", "()Lcom/lanverex/widget/edittext/AutofitHelper;")]
        AutofitHelperJava GetAutofitHelper() => helper;

        [JavaMethod("getMaxTextSize", "()F")]
        float GetMaxTextSize() => helper.MaxTextSize;

        [JavaMethod("setMaxTextSize", "(F)V")]
        void SetMaxTextSize(float size) => helper.SetMaxTextSize(0, size);

        [JavaMethod("setMaxTextSize", "(IF)V")]
        void SetMaxTextSize(int unit, float size) => helper.SetMaxTextSize(unit, size);

        [JavaMethod("getMinTextSize", "()F")]
        float GetMinTextSize() => helper.MinTextSize;

        [JavaMethod("setMinTextSize", "(I)V")]
        void SetMinTextSize(int sp) => helper.SetMinTextSize(2, sp);

        [JavaMethod("setMinTextSize", "(IF)V")]
        void SetMinTextSize(int unit, float size) => helper.SetMinTextSize(unit, size);

        [JavaMethod("getPrecision", "()F")]
        float GetPrecision() => helper.Precision;

        [JavaMethod("setPrecision", "(F)V")]
        void SetPrecision(float precision) => helper.SetPrecision(precision);

        [JavaMethod("isSizeToFit", "()Z")]
        bool IsSizeToFit() => helper.Enabled;

        [JavaMethod("setSizeToFit", "(Z)V")]
        void SetSizeToFit(bool sizeToFit) => helper.SetEnabled(sizeToFit);

        [JavaMethod("setSizeToFit", "()V")]
        void SetSizeToFit() => Call("setSizeToFit", "(Z)V", true);

        /// <summary>The hook that the helper calls; a managed subclass overrides it.</summary>
        [JavaMethod("onTextSizeChange", "(FF)V")]
        void OnTextSizeChange(float textSize, float oldTextSize)
        {
        }
    }
}
