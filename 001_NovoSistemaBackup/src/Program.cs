using System;
using System.Windows.Forms;
using NovoSistemaBackup;

namespace OSSystemBackup
{
    static class Program
    {
        /// <summary>
        /// Backup.exe: aberto pelo menu principal do sistema, mostra a tela de backup local.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmBackup());
        }
    }
}
