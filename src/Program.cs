using System;
using System.Windows.Forms;

namespace datalogger
{
    static class Program
    {
        /// <summary>
        /// Starts the configurator. args[0], when given, is the logger's device path.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                usb_class.device_path = args[0];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new main_form());
        }
    }
}
