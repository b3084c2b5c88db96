/*
 * Opens the dialog for each module ID through LC_IO, makes it fail, and checks the failure text
 * written to the console.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LANNOTRA;
using Xunit;

public class LC_IOTests
{
    // The timer fails the dialog that is up with its type name.
    [Theory]
    [InlineData("LC305", "frm305")]
    [InlineData("iSN101", "frmLeakage")]
    [InlineData("lc305", "frm_LC")]
    public void OpensDialogOfModuleAndRaisesItsFailure(string id, string form)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // A Windows Forms timer ticks through the message loop, so it fires while the modal dialog
        // is up.
        Timer timer = new Timer { Enabled = true };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            throw new Exception(Application.OpenForms[Application.OpenForms.Count - 1].GetType().Name);
        };
        new LC_IO().Execute(new CIO { module = new CModule { ID = id } }, false);
        // The lowercase lc305 case expects the base frm_LC, so the test needs the ID match to be
        // case sensitive.
        Assert.Equal(id + "Load Form Failed: " + form + "\n", output.ToString());
    }
}
