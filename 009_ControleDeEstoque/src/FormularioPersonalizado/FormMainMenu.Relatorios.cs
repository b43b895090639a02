/*
 * Opens the main menu's report and utility screens as modal dialogs. Most handlers follow the same
 * steps. They build a BLLPermissaoUsuario over a new DALConexao from the shared connection string
 * and look up the logged-in user's permission row for a key string. They refuse with a message if
 * no row comes back or if column 4 of the first row converts to true. Otherwise they show the form
 * with ShowDialog, dispose it, and reset the shared lblTitle caption. Some handlers skip the
 * lookup, several share one key, and the quick search and warranty handlers branch on a saved-OS
 * check or a settings value instead.
 */
using BLL;
using DAL;
using Ferramentas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace FormularioPersonalizado
{
    /// <summary>
    /// Formulário principal do menu do sistema.
    /// Responsável por exibir o menu principal e todas as opções disponíveis para os usuários.
    /// </summary>
    public partial class FormMainMenu : Form
    {
        #region Métodos para controle

        /// <summary>
        /// Abre a tela de cadastro de itens de check list da OS.
        /// </summary>
        private void cadastroDeItensDeCheckListOSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o cadastro de itens de checklist
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            // The lookup result assigned next replaces this empty table, so only the returned
            // table is inspected and disposed.
            DataTable dt = new DataTable();

            // The key is the checklist form's name rather than this menu item's name. A permission
            // row must be stored under exactly this string, for the user id held by the session
            // singleton, or the check below refuses access.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "frmCadastroItensCheckList");

            // No row means no permission entry exists for this user and key. The user is told and
            // the form is never created.
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Itens para Check List OS !...\n\nContrate o Administrador e Solicite a Permissão !...");
                // The table is disposed before each early return. The refused paths leave nothing
                // else to clean up, because the form has not been created yet.
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // Reached only when a row exists and column 4 of its first row converts to true,
                // which blocks access just as a missing row does. A DBNull in that column would
                // make Convert.ToBoolean throw, and nothing here catches it.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Itens para Check List OS !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // The form is created only after both checks pass.
            ControleDeEstoque.frmCadastroItensCheckList objFrm = new ControleDeEstoque.frmCadastroItensCheckList();
            // ShowDialog blocks this handler until the user closes the checklist screen, so the
            // lines after it run only once the screen is gone.
            objFrm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            objFrm.Dispose();


            // After the dialog closes, focus is moved back to lblLer2. Any exception from setting
            // ActiveControl is swallowed so the click handler still ends quietly.
            try
            { this.ActiveControl = lblLer2; }
            catch
            { }
        }

        /// <summary>
        /// Método do relatório de vendas.
        /// </summary>

        private void relatórioVendaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de vendas
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            // Same permission pattern as the checklist handler. Here the key is this menu item's
            // own name.
            DataTable dt = new DataTable();

            // The user id comes from the session singleton, so this only works after a user has
            // logged in and the session has been filled.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioVendaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                // Empty result: no permission entry for the sales report key, so the report form
                // is never built.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Vendas !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // Column 4 set to true also refuses access, even though a permission row exists.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Relatório de Vendas !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            ControleDeEstoque.Relatorios.frmConsultaCaixaRelatorioVendas objFrm = new ControleDeEstoque.Relatorios.frmConsultaCaixaRelatorioVendas();
            // The caption is changed before ShowDialog, so the main window shows "Relatório ..."
            // for as long as the modal report is open.
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            // The home caption is restored only after the dialog returns normally. If creating or
            // showing the form throws, the caption keeps the report text.
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de peças vendidas nas telas de vendas.
        /// </summary>

        private void relatórioDeVendasDeProdutosTelaDeVendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de vendas de produtos
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Key for the product-sales report. The same RelatorioItensVendas form is also
            // reachable from ItensVendidosVendas_Click under the shared cash key, so either grant
            // opens it.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioDeVendasDeProdutosTelaDeVendasToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                // No row for this key means the product-sales report stays closed for this user.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Produtos Vendidos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Relatório de Produtos Vendidos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // The form is constructed only after both refusal branches have been passed.
            ControleDeEstoque.RelatorioItensVendas objFrm = new ControleDeEstoque.RelatorioItensVendas();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            // The home caption is reset after the report closes, in the same order as the other
            // report handlers.
            lblTitle.Text = "OS System | Tela Inicial";
        }


        /// <summary>
        /// Método do relatório de ordem de serviços.
        /// </summary>

        private void relatórioOrdemDeServiçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de ordens de serviço
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Key for the service-order report. Access depends solely on a row stored under this
            // exact string for the current user.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioOrdemDeServiçoToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Ordem de Serviço !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // Refused when column 4 of the first row is true.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Ordem de Serviço !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // This report form lives in the Relatorios namespace, like the sales report above.
            ControleDeEstoque.Relatorios.frmConsultaCaixaRelatorioOS objFrm = new ControleDeEstoque.Relatorios.frmConsultaCaixaRelatorioOS();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            // Dispose happens before the caption reset, and both run only after the modal report
            // has closed.
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de peças vendidas nas ordens de serviços.
        /// </summary>

        private void relatórioDeProdutosVendidosTelaDeOrdemDeServiçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de produtos vendidos em ordens de serviço
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Key for products sold on service orders. RelatorioServicoPecaOS is also opened by
            // RelatorioDetalhadoOS_Click with no lookup, and by ItensVendidosOS_Click under the
            // shared cash key.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioDeProdutosVendidosTelaDeOrdemDeServiçoToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                // No permission row, so access is refused before the form is created.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Produtos Vendidos em OS !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Relatório de Produtos Vendidos em OS !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // The same form class is reachable from three menu entries, each with its own rule for
            // access.
            ControleDeEstoque.RelatorioServicoPecaOS objFrm = new ControleDeEstoque.RelatorioServicoPecaOS();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de defeitos e soluções.
        /// </summary>

        private void defeitosESoluçoesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de defeitos e soluções
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Key for the defects and solutions report. The string contains "ç" and must match the
            // stored value character for character.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "defeitosESoluçoesToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Defeitos e Soluções !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // A row whose column 4 is true is treated the same as a missing row.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Defeitos e Soluções !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // Created and shown modally once the user passes both checks.
            ControleDeEstoque.frmRelatorioDefeitoSolucao objFrm = new ControleDeEstoque.frmRelatorioDefeitoSolucao();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de clientes cadastrados.
        /// </summary>

        private void relatórioDeClientesCadastradosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de clientes cadastrados
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Key for the registered-customers report.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioDeClientesCadastradosToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Clientes Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // Column 4 true blocks access.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Clientes Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // The customer list report is shown modally, and the main window waits until it
            // closes.
            ControleDeEstoque.RelClientesCadastrados objFrm = new ControleDeEstoque.RelClientesCadastrados();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de aniversários de clientes cadastrados.
        /// </summary>

        private void relatórioClienteAniversárioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de aniversários de clientes
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Key for the customer birthday report. The comparison is against this literal string,
            // accented characters included.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioClienteAniversárioToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Aniversários de Clientes !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Aniversários de Clientes !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // The birthday report form is built only after the permission checks.
            ControleDeEstoque.frmRelatorioCliente objFrm = new ControleDeEstoque.frmRelatorioCliente();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            // The home caption is restored after the birthday report is closed and disposed.
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de produtos cadastrados.
        /// </summary>

        private void relatórioDeProdutosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de produtos cadastrados
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Key for the registered-products report.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioDeProdutosToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Produtos Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // Refused when the first row's column 4 is true.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Produtos Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // Opens the registered-products report modally.
            ControleDeEstoque.relProdutosCadastrados objFrm = new ControleDeEstoque.relProdutosCadastrados();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de serviços cadastrados.
        /// </summary>

        private void reToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de serviços cadastrados
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // The key is this handler's own short menu item name. The permission row for the
            // services report must be stored under that exact name.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "reToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Serviços Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // Column 4 true refuses access to the services report.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Serviços Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // The services report form is shown only for users with a row whose column 4 is false.
            ControleDeEstoque.relServico objFrm = new ControleDeEstoque.relServico();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de equipamentos cadastrados.
        /// </summary>

        private void relatórioDeEquipamentoCadastradoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de equipamentos cadastrados
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Key for the registered-equipment report.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioDeEquipamentoCadastradoToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Equipamentos Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Equipamentos Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // Shown modally and disposed after the user closes it.
            ControleDeEstoque.relEquipamento objFrm = new ControleDeEstoque.relEquipamento();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de marcas cadastradas.
        /// </summary>

        private void relatórioDeMarcaCadastradaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de marcas cadastradas
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Key for the registered-brands report.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioDeMarcaCadastradaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Marcas Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Marcas Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // The brands report opens only after both permission branches are passed.
            ControleDeEstoque.relMarca objFrm = new ControleDeEstoque.relMarca();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Método do relatório de modelos de equipamentos cadastrados.
        /// </summary>

        private void realtórioDeModelosDeEquipamentosCadastradosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de modelos cadastrados
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // The key keeps the spelling "realtório" used by the menu item's name, so a stored row
            // spelled "relatório" would not match it.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "realtórioDeModelosDeEquipamentosCadastradosToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Modelos Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório de Modelos Cadastrados !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // Opens the equipment-model report modally.
            ControleDeEstoque.relModelo objFrm = new ControleDeEstoque.relModelo();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Opens the full customer form directly, with no permission lookup and no caption change.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ControleDeEstoque.frmClientesCompleto objFrm = new ControleDeEstoque.frmClientesCompleto();
            objFrm.ShowDialog();
            objFrm.Dispose();
        }

        /// <summary>
        /// Shows the label-editing dialog, then refreshes the main screen's labels. The refresh has
        /// to come after ShowDialog returns, or edits made in the dialog would not yet be visible.
        /// </summary>
        private void mudarRótulosDeOSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No permission lookup guards this screen.
            ControleDeEstoque.frmMudarRotulos objFrm = new ControleDeEstoque.frmMudarRotulos();
            objFrm.ShowDialog();
            objFrm.Dispose();

            // Atualizar rótulos na tela principal
            VerificarRotulos();
        }

        /// <summary>
        /// Opens RelatorioServicoPecaOS directly. Unlike the two other entries that reach this
        /// form, no permission lookup happens here.
        /// </summary>
        private void RelatorioDetalhadoOS_Click(object sender, EventArgs e)
        {
            ControleDeEstoque.RelatorioServicoPecaOS objform = new ControleDeEstoque.RelatorioServicoPecaOS();

            objform.ShowDialog();
            objform.Dispose();
        }

        #endregion MÉTODOS

        /// <summary>
        /// Opens RelatorioLucrosServicoPecaOS directly. calculosDeLucrosOS_Click opens the same
        /// form only behind the cash key.
        /// </summary>
        private void DetalhadoOS_Click(object sender, EventArgs e)
        {
            ControleDeEstoque.RelatorioLucrosServicoPecaOS objform = new ControleDeEstoque.RelatorioLucrosServicoPecaOS();

            objform.ShowDialog();
            objform.Dispose();
        }

        /// <summary>
        /// Opens the detailed sales report behind the shared cash permission key rather than a key
        /// of its own.
        /// </summary>
        private void calculosDeLucrosVendas_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de peças vendidas.
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // "relatórioCaixaToolStripMenuItem" is the key for five handlers in this class: this
            // one, calculosDeLucrosOS, ItensVendidosVendas, ItensVendidosOS and
            // toolStripMenuItem4. A single row for that key grants or refuses all five together.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioCaixaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // The second message tells the user that gaining the cash-flow permission unlocks
                // these reports, because they all share that key.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\n" +
                    "Contrate o Administrador e Solicite a Permissão para acessar o fluxo de caixa, automáticamente esses relatórios serão liberados!...");
                dt.Dispose();
                return;
            }

            // The same RelatorioVendasDetalhada form is also opened by toolStripMenuItem3_Click
            // with no lookup at all.
            ControleDeEstoque.RelatorioVendasDetalhada objFrm = new ControleDeEstoque.RelatorioVendasDetalhada();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";

        }

        private void calculosDeLucrosOS_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de peças vendidas.
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Shared cash key, so this profit report follows the user's cash-flow permission.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioCaixaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // Column 4 true on the cash key row blocks this report along with the other four
                // that share the key.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\n" +
                    "Contrate o Administrador e Solicite a Permissão para acessar o fluxo de caixa, automáticamente esses relatórios serão liberados!...");
                dt.Dispose();
                return;
            }

            // Same form as DetalhadoOS_Click, which opens it without a check.
            ControleDeEstoque.RelatorioLucrosServicoPecaOS objFrm = new ControleDeEstoque.RelatorioLucrosServicoPecaOS();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        private void ItensVendidosVendas_Click(object sender, EventArgs e)
        {

            // Verifica permissão para acessar o relatório de peças vendidas.
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // Shared cash key again. Granting cash access also opens this items-sold report,
            // alongside the product-sales menu entry that has its own key.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioCaixaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // Refused for a row with column 4 true, with the note about cash-flow permission.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\n" +
                    "Contrate o Administrador e Solicite a Permissão para acessar o fluxo de caixa, automáticamente esses relatórios serão liberados!...");
                dt.Dispose();
                return;
            }
            // Same RelatorioItensVendas form as
            // relatórioDeVendasDeProdutosTelaDeVendasToolStripMenuItem_Click, reached here through
            // a different key.
            ControleDeEstoque.RelatorioItensVendas objFrm = new ControleDeEstoque.RelatorioItensVendas();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";

        }

        private void ItensVendidosOS_Click(object sender, EventArgs e)
        {
            // Same permission pattern, under the shared cash key, for the service-order items
            // report.
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioCaixaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                // No cash permission row, so the report is refused.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\n" +
                    "Contrate o Administrador e Solicite a Permissão para acessar o fluxo de caixa, automáticamente esses relatórios serão liberados!...");
                dt.Dispose();
                return;
            }

            // Same RelatorioServicoPecaOS form as two other handlers, here gated by the cash key.
            ControleDeEstoque.RelatorioServicoPecaOS objFrm = new ControleDeEstoque.RelatorioServicoPecaOS();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Opens RelatorioVendasDetalhada without a permission lookup or a caption change.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ControleDeEstoque.RelatorioVendasDetalhada objfrm = new ControleDeEstoque.RelatorioVendasDetalhada();
            objfrm.ShowDialog();
            objfrm.Dispose();

        }

        /// <summary>
        /// The profit summary is gated by the shared cash key, like the other four profit and items
        /// reports.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Verifica permissão para acessar o relatório de peças vendidas.
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "relatórioCaixaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // A cash key row with column 4 true refuses the summary.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar esses Relatórios!...\n\n" +
                    "Contrate o Administrador e Solicite a Permissão para acessar o fluxo de caixa, automáticamente esses relatórios serão liberados!...");
                dt.Dispose();
                return;
            }


            // ResumoLucro is shown modally with the report caption while it is open.
            ControleDeEstoque.ResumoLucro objFrm = new ControleDeEstoque.ResumoLucro();
            lblTitle.Text = "Relatório ...";
            objFrm.ShowDialog();
            objFrm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Opens the sales installments report directly, with no permission lookup.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ControleDeEstoque.RelatorioParcelasVendas objform = new ControleDeEstoque.RelatorioParcelasVendas();
            objform.ShowDialog();
            objform.Dispose();
        }

        /// <summary>
        /// Opens the service-order screen in quick-search mode, but only when at least one saved
        /// service order exists. Every exit path restores colours and clears FechaSemCodigo2.
        /// </summary>
        private void buscaRápidaDeOrdemDeServiçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses its own connection object built from the same shared connection string as the
            // permission lookups.
            BLLOs objOS = new BLLOs(new DALConexao(DAL.StringConexao.StringDeConexao));

            // This call must run before existe is read: the flag is checked right after it to
            // decide whether any service order has been saved.
            objOS.iniciarVerificaExisteOSSalvaa();

            if (objOS.existe == true)
            {
                // The search mode is a shared static value, set before frmOS is created and shown.
                VariaveisPublicas.StatusPesquisa = "BuscaRapida";

                // An exception while creating or showing frmOS lands in the catch, which resets
                // the caption, colours and FechaSemCodigo2 but skips Dispose and VerificarRotulos.
                try
                {
                    // The form is created inside the try, so a constructor failure is also caught
                    // below.
                    ControleDeEstoque.frmOS objFrm = new ControleDeEstoque.frmOS();
                    lblTitle.Text = "Pesquisar Ordem de Serviço";
                    objFrm.ShowDialog();
                    objFrm.Dispose();
                    lblTitle.Text = "OS System | Tela Inicial";
                    // Labels are refreshed after the dialog closes, since the OS screen may have
                    // changed what they show.
                    VerificarRotulos();
                    // Cleared here and again after the if block, so on success FechaSemCodigo2 is
                    // emptied twice.
                    VariaveisPublicas.FechaSemCodigo2 = "";
                }
                catch
                {
                    // The failure path restores the home caption that the success path sets after
                    // closing the dialog.
                    lblTitle.Text = "OS System | Tela Inicial";
                    RestauraCores();
                    VariaveisPublicas.FechaSemCodigo2 = "";
                }
            }
            else
            {
                // No service order has been saved yet, so the user is informed and frmOS is never
                // opened.
                MessageBox.Show("Ainda não existe nenhuma ordem de serviço salva!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                RestauraCores();
                VariaveisPublicas.FechaSemCodigo2 = "";
                // Returning here keeps the restore and clear steps after the if block from running
                // a second time on this path.
                return;
            }


            // Runs after both the normal and the caught-exception outcomes of the try, so the
            // colours are restored whichever way frmOS ended.
            RestauraCores();
            VariaveisPublicas.FechaSemCodigo2 = "";
        }

        /// <summary>
        /// Three separate checks compare the setting strLocalBackupBancoDeDados to "a4", "cupom"
        /// and "cupom58". All three open the same certificate form, and the two receipt values
        /// first show a notice that printing needs A4. The string comparison is exact and
        /// case-sensitive, so "A4" or any other value opens nothing.
        /// </summary>
        private void imprimirGarantiaProduto_Click(object sender, EventArgs e)
        {
            // With "a4" the certificate form opens with no notice.
            if (ControleDeEstoque.Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
            {
                ControleDeEstoque.frmExibeCertificadoGarantia objFrm = new ControleDeEstoque.frmExibeCertificadoGarantia();
                objFrm.ShowDialog();
                objFrm.Dispose();
            }

            if (ControleDeEstoque.Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
            {
                // For "cupom" the notice is shown first, and the same certificate form still opens
                // after the user dismisses it.
                MessageBox.Show("A impressão desse contrato, somente é possível em Folha A4! Você pode também salvar o arquivo em PDF.");
                ControleDeEstoque.frmExibeCertificadoGarantia frm = new ControleDeEstoque.frmExibeCertificadoGarantia();
                frm.ShowDialog();
                frm.Dispose();
            }
            if (ControleDeEstoque.Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
            {
                // "cupom58" behaves exactly like "cupom": a notice, then the same form.
                MessageBox.Show("A impressão desse contrato, somente é possível em Folha A4! Você pode também salvar o arquivo em PDF.");
                ControleDeEstoque.frmExibeCertificadoGarantia objFrm = new ControleDeEstoque.frmExibeCertificadoGarantia();
                objFrm.ShowDialog();
                objFrm.Dispose();
            }
        }

        private void editarContratoDeCompraEVendaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission pattern for editing the contract certificate.
            BLL.BLLPermissaoUsuario objBLLPermissao = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            DataTable dt = new DataTable();

            // The key is the service-contract menu item's name, not this handler's. Whether this
            // editor opens depends on the row stored for that other key.
            dt = objBLLPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "editarContratoDePrestaçãoDeServiçoToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                // No row for that key means the editor is refused.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            else if (Convert.ToBoolean(dt.Rows[0][4]) == true)
            {
                // Column 4 true on that row also refuses access.
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // Opens the certificate editor modally. Unlike the report handlers, it leaves the
            // caption unchanged.
            ControleDeEstoque.frmEditaCertificadoGarantia2 objFrm = new ControleDeEstoque.frmEditaCertificadoGarantia2();
            objFrm.ShowDialog();
            objFrm.Dispose();
        }

        /// <summary>
        /// Opens the log of values injected into the cash register directly, with no permission
        /// lookup.
        /// </summary>
        private void valoresInjetadosNoCaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ControleDeEstoque.frmLogInjetarValor objFrm = new ControleDeEstoque.frmLogInjetarValor();
            objFrm.ShowDialog();
            objFrm.Dispose();
        }
    }
}
