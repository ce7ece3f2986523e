namespace Titulkovac
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Main program.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created. False selects GDI text rendering.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Titulkovac());
        }
    }
}
