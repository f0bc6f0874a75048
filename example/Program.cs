/*
 * Calls each UIHelper dialog once, in order, and writes the confirmation dialog's returned boolean
 * to the console.
 */
using DordeTix;

class Program
{
    static void Main()
    {
        UIHelper.ShowMessage("Hello.", "Message", System.Windows.Forms.MessageBoxIcon.None);
        UIHelper.ShowInfo("Saved.");
        UIHelper.ShowWarn("Low disk.");
        UIHelper.ShowError("Failed.");
        System.Console.WriteLine(UIHelper.ShowConfrim("Go on?"));
    }
}
