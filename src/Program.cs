using System;
using System.Windows.Forms;
using System.Threading;
namespace CLTS
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {

            // The first argument must be exactly "AES" (case-sensitive), which is how the
            // companion transfer tool launches it; any other start shows a message and exits.
            if (Args.Length > 0 && Args[0].Equals("AES"))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
            }
            else
            {
                MessageBox.Show("FTP프로그램을 실행하세요");
                return;
            }


            bool bCreatedMutex;
            // The named mutex "CLTS" tells whether another copy holds the name; its handle stays
            // open until Application.Run returns.
            Mutex m = new Mutex(true, "CLTS", out bCreatedMutex);
            if (bCreatedMutex == true)
            {
                // Releasing before Application.Run does not free the name while this handle stays
                // open, so a second copy still sees bCreatedMutex false.
                m.ReleaseMutex();
                Application.Run(new HmiScreen());
                GC.KeepAlive(m);
            }
            else
            {
                MessageBox.Show("프로그램이 이미 실행 중 입니다!!", "CLTS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
