/*
 * Starts the program through its assembly entry point on a background thread, waits for its main
 * form to appear, and checks on that form's own thread that the saved settings fill its controls.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SpeedSink;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsSavedSettings()
    {
        Window.Defaults();
        Window.Settings.Path1 = "/one";
        Window.Settings.Path2Check = true;
        // The thread is a background one, so a form that never closes cannot keep the test process
        // alive.
        var thread = new Thread(() => typeof(Main).Assembly.EntryPoint.Invoke(null, null));
        thread.IsBackground = true;
        thread.Start();
        Main main = null;
        // Polls up to 100 times, 100 ms apart, for about ten seconds in all.
        for (int i = 0; i < 100 && main == null; i++)
        {
            Thread.Sleep(100);
            foreach (Form form in Application.OpenForms)
            {
                main = form as Main ?? main;
            }
        }
        Assert.NotNull(main);
        // Controls may only be touched on the thread that created them, so Invoke runs the checks
        // there; closing the form should let the entry point return, which Join allows five
        // seconds for.
        main.Invoke(new Action(() =>
        {
            Assert.Equal("SpeedSync", main.Text);
            Assert.Equal("/one", main.txtFrom.Text);
            Assert.True(main.chekLocationTwo.Checked);
            main.Close();
        }));
        Assert.True(thread.Join(5000));
    }
}
