/*
 * Starts the viewer with visual styles, passing command-line paths to MainForm, which loads each
 * path's folder at startup.
 */
using System;
using System.Windows.Forms;

namespace BrimageViewer
{
    public class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
