namespace ControleDeEstoque
{
    public partial class frmLogin
    {
        partial void AbrirMenuPrincipal()
        {
            var menu = new FormularioPersonalizado.FormMainMenu();
            menu.FormClosed += (s, a) => Close();
            menu.Show();
        }
    }
}
