/*
 * Starts the game window's message loop on an STA thread, which Windows Forms requires.
 */
using System;
using System.Windows.Forms;

namespace TennisSlot
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must come before any window exists, since it throws once one has been created.
            Application.SetCompatibleTextRenderingDefault(false);
            // スコアファイルが無く表示前に終わった画面も破棄します.
            using (Form1 form = new Form1())
            {
                Application.Run(form);
            }
        }
    }
}
