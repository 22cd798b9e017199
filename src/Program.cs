/*
 * Runs the editor with its own loop in place of Application.Run: the form is shown, then Update,
 * Render and DoEvents repeat until ExitCondition is true.
 */
using System;
using System.Windows.Forms;

namespace HUD_Ed
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 HudEditor = new Form1();

            HudEditor.Show();
            while (HudEditor.ExitCondition == false)
            {
                HudEditor.Update();
                HudEditor.Render();
                // DoEvents lets the form handle pending input between frames.
                Application.DoEvents();
            }
        }
    }
}
