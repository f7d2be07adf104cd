// An auto-fitting edit text on the Android stand-in: laid out 200 px wide with text sizes between
// 6 sp and 20 sp (12 and 40 px here), a listener printing each change; a long text, then a short
// one. Then the helper on a plain TextView.
using Android.Content;
using Android.Widget;
using Com.Lanverex.Widget.Edittext;

var context = new Context();
var edit = new AutofitEdittext(context);
edit.SetMinTextSize(6);
edit.SetMaxTextSize(2, 20);
edit.AutofitHelper.AddOnTextSizeChangeListener(new Printer());
edit.Layout(0, 0, 200, 60);

Console.WriteLine("Long text:");
edit.Text = "A rather long line of text";
Console.WriteLine("Short text:");
edit.Text = "Short";
Console.WriteLine($"Size now {edit.TextSize} px, bounds {edit.MinTextSize}..{edit.MaxTextSize} px");

var label = new TextView(context);
label.Layout(0, 0, 120, 40);
label.Text = "Plain text view";
var helper = AutofitHelper.Create(label).SetMaxTextSize(30f).SetMinTextSize(8f).SetMaxLines(2);
Console.WriteLine($"TextView: {label.TextSize} px on up to {helper.MaxLines} lines");

class Printer : Java.Lang.Object, AutofitHelper.IOnTextSizeChangeListener
{
    public void OnTextSizeChange(float textSize, float oldTextSize) => Console.WriteLine($"  text size {oldTextSize} -> {textSize} px");
}
