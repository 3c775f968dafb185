using System;
using System.Reflection;
using System.Windows.Forms;

namespace Rentalix.Tests
{
    /// <summary>
    /// Runs Program.Main as the start command does; once the window is up it prints the clock
    /// twice, a second and a half apart, clicks the micro panel, then closes the window with the
    /// microphone live. The managers are saved at the close.
    /// </summary>
    public static class StartProbe
    {
        public static void Main()
        {
            Timer timer = new Timer { Interval = 1500 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                Form window = Application.OpenForms[0];
                Console.WriteLine(window.Text + " " + window.Controls.Find("TimeLabel", true)[0].Text);
                if (++ticks == 2)
                {
                    Control micro = window.Controls.Find("MicroPanel", true)[0];
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(micro, new object[] { EventArgs.Empty });
                    timer.Stop();
                    window.Close();
                }
            };
            timer.Start();
            typeof(Cyteria.Rentalix.Gui.Workbench).Assembly.GetType("Cyteria.Rentalix.Gui.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Console.WriteLine("closed");
        }
    }
}
