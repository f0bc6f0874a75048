/*
 * Checks each UIHelper dialog by really opening it. A one-shot timer finds the open form, keeps it
 * in box and sets its DialogResult to close it. The test then compares the shown message, caption,
 * button labels and icon with the expected values.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DordeTix;
using Xunit;
using static System.Drawing.SystemIcons;

public class UIHelperTests
{
    DialogResult answer = DialogResult.OK;
    Form box;

    object Field(string name) => box.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);

    void Show(Action show, params object[] expected)
    {
        // show() blocks in the modal loop, so only a timer tick can reach the dialog; the tick
        // stops the timer first so it cannot fire again.
        new Timer { Enabled = true }.Tick += (timer, e) =>
        {
            ((Timer)timer).Stop();
            box = System.Windows.Forms.Application.OpenForms[0];
            box.DialogResult = answer;
        };
        show();
        Assert.Equal(expected, new[] { Field("msgbox_text"), box.Text, string.Join(",", box.Controls.OfType<Button>().Select(b => b.Text)), Field("icon_image") });
    }

    [Fact]
    public void ShowMessage() => Show(() => UIHelper.ShowMessage("m", "t", MessageBoxIcon.Hand), "m", "t", "OK", Hand);

    [Fact]
    public void ShowInfo() => Show(() => UIHelper.ShowInfo("i"), "i", "提示", "OK", Information);

    [Fact]
    public void ShowWarn() => Show(() => UIHelper.ShowWarn("w"), "w", "警告", "OK", Warning);

    [Fact]
    public void ShowError() => Show(() => UIHelper.ShowError("e"), "e", "错误", "OK", Error);

    [Theory, InlineData(true), InlineData(false)]
    public void ShowConfrim(bool yes)
    {
        answer = yes ? DialogResult.Yes : DialogResult.No;
        // answer is set before Show so the tick closes the dialog with Yes or No, which
        // ShowConfrim must turn into true or false.
        Show(() => Assert.Equal(yes, UIHelper.ShowConfrim("q")), "q", "提示", "Yes,No", Question);
    }
}
