/*
 * Shows the splash form, then pumps the message loop until its timer has opened a visible MainForm
 * and hidden itself.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests : ProgramTest
{
    [Fact]
    public void SplashOpensMainFormAfterItsTicks()
    {
        SplashForm splash = new SplashForm();
        splash.Show();
        Pump(6500);
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is MainForm && f.Visible);
        Assert.False(splash.Visible);
    }
}
