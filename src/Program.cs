using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace UV8D
{
    static class Program
    {
        /// <summary>
        /// Chooses the language from the UI culture, loads the image file named by the first
        /// argument, if any, into ShareData.DataList and runs FormSetup.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ShareData.English = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName != "zh";
            if (args.Length > 0)
            {
                byte[] pData = File.ReadAllBytes(args[0]);
                Array.Copy(pData, ShareData.DataList, Math.Min(pData.Length, ShareData.DataList.Length));
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormSetup());
        }
    }
}
