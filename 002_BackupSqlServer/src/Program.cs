using System;
using System.Windows.Forms;

namespace BackupSqlServer
{
    static class Program
    {
        /// <summary>
        /// BackupSQLAlternativo.exe: aberto pelo menu principal do sistema, mostra a tela de
        /// backup e restauração do SQL Server.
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
