/*
 * Starts the Windows Forms application and runs Form1's message loop until that form closes, then
 * returns 0. CreateLeague hands callers an ILeague backed by CLeague.
 */
using System;
using System.Windows.Forms;

namespace rmgorilla
{
    static class Program
    {
        internal static ILeague CreateLeague()
        {
            return new CLeague();
        }

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static int Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            return 0;
        }
    }
}
