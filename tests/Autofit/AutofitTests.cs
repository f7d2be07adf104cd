/*
 * Checks the autofit text size logic through an edit text subclass and through a helper attached
 * to a plain text view. Each test lays a view out, sets text and reads back the chosen size. By
 * the arithmetic in the class comment, that size sits within the precision below 2w / n px and is
 * clamped to the min and max sizes. The listener tests record (new, old) size pairs, so the number
 * and order of refits after each setter matter.
 */
using Android.Content;
using Android.Widget;
using Com.Lanverex.Widget.Edittext;
using Xunit;

namespace Tests.Autofit;

/// <summary>
/// On the stand-in a character is half the text size wide and 1 dip = 1 sp = 2 px, so n characters
/// fit a width w on one line up to a size of 2w / n px.
/// </summary>
public class AutofitTests
{
    /// <summary>
    /// Collects each (new size, old size) pair the helper reports, so a test can count
    /// notifications and check the old size.
    /// </summary>
    class Recorder : Java.Lang.Object, AutofitHelper.IOnTextSizeChangeListener
    {
        public readonly List<(float, float)> Changes = new();
        public void OnTextSizeChange(float textSize, float oldTextSize) => Changes.Add((textSize, oldTextSize));
    }

    /// <summary>
    /// Overrides the edit text's own size-change callback to show that the helper's refits reach a
    /// subclass override.
    /// </summary>
    class RecordingEdit(Context context) : AutofitEdittext(context)
    {
        public readonly List<(float, float)> Changes = new();

        public override void OnTextSizeChange(float textSize, float oldTextSize)
        {
            Changes.Add((textSize, oldTextSize));
            // Calling the base keeps whatever the edit text does on a size change; the override
            // only records in front of it.
            base.OnTextSizeChange(textSize, oldTextSize);
        }
    }

    /// <summary>
    /// Gives every edit text the same frame: 200 px wide, a max of 40 px and a min of 6 sp, which
    /// reads back as 12 px. Because the max is set first, a RecordingEdit records the refit from 28
    /// to 40 before any text exists.
    /// </summary>
    static T Edit<T>(T edit) where T : AutofitEdittext
    {
        edit.MaxTextSize = 40;
        edit.SetMinTextSize(6);
        edit.Layout(0, 0, 200, 50);
        return edit;
    }

    [Fact]
    public void AnEditTextShrinksALongTextIntoItsWidthAndGrowsBackForAShortOne()
    {
        var edit = Edit(new AutofitEdittext(new Context(), null, 0));
        // Precision 0.5 and fitting on are the defaults; the 12 px min is 6 sp at 2 px per sp.
        Assert.Equal((40f, 12f, 0.5f, true), (edit.MaxTextSize, edit.MinTextSize, edit.Precision, edit.SizeToFit));
        edit.Text = new string('x', 15);
        // Fifteen characters across 200 px fit up to 2 × 200 / 15 = 80/3 ≈ 26.67 px; with
        // precision 0.5 the search may stop up to half a pixel short.
        Assert.InRange(edit.TextSize, 80f / 3 - 0.5f, 80f / 3);
        // Changing only the precision refits the same text, now to within 0.05 px of the bound.
        edit.Precision = 0.05f;
        Assert.InRange(edit.TextSize, 80f / 3 - 0.05f, 80f / 3);
        edit.Text = "hi";
        // "hi" would fit up to 200 px, so the 40 px max caps it, and the helper reports the same
        // size as the view.
        Assert.Equal(40f, edit.TextSize);
        Assert.Equal(40f, edit.AutofitHelper.TextSize);
    }

    [Fact]
    public void TheHelperFitsAPlainTextViewThroughItsFluentSetters()
    {
        var view = new TextView(new Context());
        view.Layout(0, 0, 100, 20);
        view.Text = new string('x', 10);
        // The defaults are a max of 28, a min of 16 and one line. Ten characters in 100 px fit at
        // 2 × 100 / 10 = 20 px, so the size lands between 19.5 and 20.
        var helper = AutofitHelper.Create(view, null);
        Assert.Equal((true, 28f, 16f, 1), (helper.IsEnabled, helper.MaxTextSize, helper.MinTextSize, helper.MaxLines));
        Assert.InRange(view.TextSize, 19.5f, 20f);

        // Each setter returns the same helper, so calls chain. Twenty characters then fit at 2 ×
        // 100 / 20 = 10 px, above the new 4 px min and within 0.1.
        Assert.Same(helper, helper.SetMaxTextSize(50f).SetMinTextSize(4f).SetPrecision(0.1f).SetMaxLines(1).SetEnabled(true));
        view.Text = new string('x', 20);
        Assert.InRange(helper.TextSize, 9.9f, 10f);
        Assert.Equal((50f, 4f, 0.1f), (helper.MaxTextSize, helper.MinTextSize, helper.Precision));
    }

    [Fact]
    public void ListenersHearSizeChangesUntilRemoved()
    {
        var view = new TextView(new Context());
        view.Layout(0, 0, 100, 20);
        var recorder = new Recorder();
        var helper = AutofitHelper.Create(view, null, 0);
        Assert.Same(helper, helper.AddOnTextSizeChangeListener(recorder));
        view.Text = new string('x', 10);
        // Setting ten characters gives exactly one notification. Its old size, 28, is the max the
        // helper started at, and its new size is the one the view now shows.
        var (size, old) = recorder.Changes.Single();
        Assert.Equal((size, 28f), (view.TextSize, old));
        Assert.Same(helper, helper.RemoveOnTextSizeChangeListener(recorder));
        // After removal, "x" refits to the 28 px cap with no further record.
        view.Text = "x";
        Assert.Single(recorder.Changes);
        Assert.Equal(28f, view.TextSize);
    }

    [Fact]
    public void ASubclassOverrideHearsItsOwnSizeChanges()
    {
        var edit = Edit(new RecordingEdit(new Context()));
        edit.Text = new string('x', 40);
        // The first pair comes from Edit raising the max from 28 to 40 on empty text. The second
        // comes from 40 characters needing 2 × 200 / 40 = 10 px, which the 12 px min raises.
        Assert.Equal([(40f, 28f), (12f, 40f)], edit.Changes);
    }

    [Fact]
    public void FittingRules()
    {
        // The min bound holds for a text that fits at no size.
        var edit = Edit(new AutofitEdittext(new Context(), null));
        edit.Text = new string('x', 400);
        // 400 characters would need 2 × 200 / 400 = 1 px, so the min wins.
        Assert.Equal(12f, edit.TextSize);

        // With fitting off the size stays; switching it on fits again.
        edit.SizeToFit = false;
        edit.Text = "hi";
        Assert.Equal((false, 12f), (edit.SizeToFit, edit.TextSize));
        // Turning fitting back on refits the current "hi" at once, up to the 40 px cap.
        edit.SetSizeToFit();
        Assert.Equal((true, 40f), (edit.SizeToFit, edit.TextSize));

        // Unit overloads convert: 0 px, 1 dip, 2 sp.
        edit.SetMaxTextSize(1, 15);
        edit.SetMinTextSize(0, 7);
        Assert.Equal((30f, 7f, 30f), (edit.MaxTextSize, edit.MinTextSize, edit.TextSize));
        // With the helper disabled, SetTextSize(1, 9) gives 18 px even though that lies above the
        // 10 px max, and a direct TextSize of 11 also passes through unchanged.
        var helper = edit.AutofitHelper.SetEnabled(false).SetMaxTextSize(2, 5).SetMinTextSize(1, 2);
        helper.SetTextSize(1, 9);
        Assert.Equal((10f, 4f, 18f), (helper.MaxTextSize, helper.MinTextSize, edit.TextSize));
        helper.TextSize = 11;
        Assert.Equal(11f, edit.TextSize);

        // More max lines let a text take more lines at a larger size.
        var view = new TextView(new Context());
        view.Layout(0, 0, 100, 20);
        view.Text = new string('x', 20);
        // A min of 1 and precision 0.01 let the one-line fit settle just under 2 × 100 / 20 = 10
        // px.
        var twoLines = AutofitHelper.Create(view).SetMinTextSize(1f).SetPrecision(0.01f);
        Assert.InRange(view.TextSize, 9.99f, 10f);
        // Two lines put 10 characters on each line, so the width bound doubles to 2 × 100 / 10 =
        // 20 px; the helper also writes the line count to the view's MaxLines.
        twoLines.SetMaxLines(2);
        Assert.Equal(2, view.MaxLines);
        Assert.InRange(view.TextSize, 19.99f, 20f);
    }
}
