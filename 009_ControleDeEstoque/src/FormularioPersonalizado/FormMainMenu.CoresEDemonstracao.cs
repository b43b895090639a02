/*
 * Opens menu dialogs behind a per-user permission lookup, and runs a startup check of a
 * time-limited use period kept in an encrypted value and a registry subkey. Each guarded handler
 * queries BLLPermissaoUsuario with Session.Instance.UsuID and a key string, and refuses when no
 * row comes back or the first row's column 4 is true. v_coresdosistema takes today's date from
 * network time or the local clock, stores it in dataatual, and makes sure an encrypted expiry
 * value exists through RLoad, it, rt and at. It then decrypts that value, counts the days left and
 * chooses a dialog, a registry write through varin, or exit, depending on cor_ativa.Sim_ok.
 * Helpers set VariaveisPublicas.intPergunta to "fechar" before Application.Exit, and the form
 * fields dataatual, Expirado and RegKey carry state between them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using BLL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Modelo;
using System.Security.Cryptography;
using AtivarWindows;
using Microsoft.Win32;
using ControleDeEstoque.ImagensOS;
using ControleDeEstoque.OS_Configuracao;
using System.Data.SqlClient;
using System.IO.Compression;
using ConfigPix;
using url;
using ControleDeEstoque.ParcelamentoOS;

namespace FormularioPersonalizado
{
    public partial class FormMainMenu : Form
    {

        private void alterarLocalizaçãoDaPastaImagensOSNaMáquinaClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objPermissaoDeAcessoService = new BLLPermissaoUsuario(new DALConexao(DAL.StringConexao.StringDeConexao));
            var PessoaPermissao = new DataTable();

            // The lookup uses the key "configurarCaminhoDeBackupSQLServerToolStripMenuItem", so
            // this item is allowed or refused by that key's row for the user. No row at all for
            // the user and key counts as refused.
            PessoaPermissao = objPermissaoDeAcessoService.LocalizarPermissao(Session.Instance.UsuID, "configurarCaminhoDeBackupSQLServerToolStripMenuItem");
            if (PessoaPermissao.Rows.Count == 0)
            {
                MessageBox.Show("Atenção.:" + "\n" + "====" + "\n" + "\n" + "Você não possui permissão para acessar essa função do Sistema !..." + "\n" + "\n" + "Contrate o Administrador e Solicite a Permissão !...");
                PessoaPermissao.Dispose();
                return;
            }

            // Column 4 of the first row holds the block flag: true refuses access, false lets the
            // dialog open. Nothing here catches the InvalidCastException that Convert.ToBoolean
            // throws on a DBNull.
            if (Convert.ToBoolean(PessoaPermissao.Rows[0][4]) == true) //  não podera acessar essa tela
            {
                MessageBox.Show("Atenção.:" + "\n" + "====" + "\n" + "\n" + "Você não possui permissão para acessar essa função do Sistema !..." + "\n" + "\n" + "Contrate o Administrador e Solicite a Permissão !...");
                PessoaPermissao.Dispose();
                return;
            }


            var frmConfPasta = new frmConfCaminhoPasta();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed by
            // hand on the next line.
            frmConfPasta.ShowDialog();
            frmConfPasta.Dispose();
        }


        private void sobreMinhaConexãoComOBancoDeDadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmTelaInfoConexao = new frmInformacaoConexao();
            frmTelaInfoConexao.ShowDialog();
            frmTelaInfoConexao.Dispose();
        }

        private void telaDeVendasEstiloPDVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objPermissaoDeAcessoService = new BLLPermissaoUsuario(new DALConexao(DAL.StringConexao.StringDeConexao));
            var PessoaPermissao = new DataTable();

            // Only the "frmMovimentacaoVenda" key gates the sale screen; the two refusal paths
            // below match the ones in the other guarded handlers.
            PessoaPermissao = objPermissaoDeAcessoService.LocalizarPermissao(Session.Instance.UsuID, "frmMovimentacaoVenda");
            if (PessoaPermissao.Rows.Count == 0)
            {
                MessageBox.Show("Atenção.:" + "\n" + "====" + "\n" + "\n" + "Você não possui permissão para acessar a Tela de vendas do Sistema !..." + "\n" + "\n" + "Contrate o Administrador e Solicite a Permissão !...");
                PessoaPermissao.Dispose();
                // RestauraCores runs on refusal too, so the menu colours reset whether or not the
                // sale form opens.
                RestauraCores();
                return;
            }

            if (Convert.ToBoolean(PessoaPermissao.Rows[0][4]) == true) //  não podera acessar essa tela
            {
                MessageBox.Show("Atenção.:" + "\n" + "====" + "\n" + "\n" + "Você não possui permissão para acessar a Tela de vendas do Sistema !..." + "\n" + "\n" + "Contrate o Administrador e Solicite a Permissão !...");
                PessoaPermissao.Dispose();
                RestauraCores();
                return;
            }

            // The current logo is kept in the logoTemp field and passed to the sale form, and the
            // title shows the sale screen only while that modal form is open.
            logoTemp = picLogo.Image;
            var frm = new ControleDeEstoque.frmPDVNew(logoTemp);
            lblTitle.Text = "Tela de Vendas";
            frm.ShowDialog();
            frm.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
            // After the sale form closes, the title, the colours (RestauraCores) and then the
            // start colour (corInicial) are restored, in that order.
            RestauraCores();
            corInicial();
        }

        private void v_coresdosistema()
        {
            // RegKey is a form field and is reused later in the catch block and in varin. The
            // software key is opened writable, and the block subkey is checked on the next line.
            RegKey = Registry.CurrentUser.OpenSubKey(cor_ativa.Ref_Software, true);
            // When the block subkey exists, the date check is skipped: the purchase dialog and
            // frmCoresPadrao are shown, and Sim_ok decides between exit and ConfereFonte.
            if (RegKey.OpenSubKey(cor_ativa.Ref_BloqueiaTrial, true) != null)
            {
                var frmComprarAgora = new ControleDeEstoque.frmComprarAgora();
                frmComprarAgora.ShowDialog();
                frmComprarAgora.Dispose();
                var frm5 = new ControleDeEstoque.frmCoresPadrao();
                frm5.ShowDialog();
                if (cor_ativa.Sim_ok == false)
                {
                    VariaveisPublicas.intPergunta = "fechar";
                    Application.Exit();
                }
                else
                {
                    ConfereFonte();
                }

                return;
            }

            // Sim_ok already true means no date check is needed, so nothing below runs.
            if (cor_ativa.Sim_ok == true)
            {
                return;
            }


            corBLL envClassP = new corBLL();

            // dataatual must be set before RLoad, rt or at run, because they compute the stored
            // expiry from it.
            DateTime hoje = default(DateTime);
            try
            {
                hoje = coresdosistema.GetNetworkTime().Date;
                dataatual = hoje;
            }
            catch (Exception ex)
            {
                // Any failure to get network time falls back to the local clock, with the time
                // part dropped so that whole-day differences stay whole.
                hoje = DateTime.Now.Date;
                dataatual = hoje;
            }


            try
            {
                // RLoad creates the stored value when VerificaSeExiste reports none, and LoadForm
                // then reads it into cor_ativa.Criptado.
                RLoad();
                envClassP.LoadForm();
                // An empty Criptado after loading makes rt write a fresh value (it or at) and
                // reload it before decrypting.
                if (cor_ativa.Criptado != "")
                {
                    doBancoDesprotegido = coresdosistema.Decrypt(cor_ativa.Criptado);
                    Expirado = Convert.ToDateTime(doBancoDesprotegido);
                }
                else
                {
                    rt();
                    envClassP.LoadForm(); // chama data remapeada
                    doBancoDesprotegido = coresdosistema.Decrypt(cor_ativa.Criptado);
                    Expirado = Convert.ToDateTime(doBancoDesprotegido);
                }

                // The day count goes through a string and int.Parse. For example, expiry 7 days
                // after dataatual gives TotalDays 7 and the string "7". A fractional count makes
                // int.Parse throw, and so does a decrypt or date-parse failure; either sends
                // control to the catch block.
                string diasRestantes = (Expirado - dataatual).TotalDays.ToString();
                // The warning range is 1 to Fixdias days left. If Fixdias were 5, then 3 days
                // shows the warning, 0 goes to the equality branch, and 7 goes to the final else.
                if (int.Parse(diasRestantes) <= coresdosistema.Fixdias && int.Parse(diasRestantes) > 0)
                {
                    coresdosistema.Expiramsg = ControleDeEstoque.util_msg.msg_fal + diasRestantes + ControleDeEstoque.util_msg.msg_fal2;
                    var frmx = new ControleDeEstoque.frmCadastroC();
                    frmx.ShowDialog();
                    frmx.Dispose();
                    demoToolStripMenuItem.Text = ControleDeEstoque.util_msg.msg_exp1 + diasRestantes + " dias.";
                }
                else if (int.Parse(diasRestantes) < 0)
                {
                    coresdosistema.Expiramsg = ControleDeEstoque.util_msg.msg_exp2 + doBancoDesprotegido;
                    var frmy = new ControleDeEstoque.frmCadastroC();
                    frmy.ShowDialog();
                    frmy.Dispose();
                    demoToolStripMenuItem.Text = coresdosistema.Expiramsg;
                    // varin writes the block subkey, so that on the next run the early branch at
                    // the registry check is taken instead of the date check.
                    varin();
                    var frm = new ControleDeEstoque.frmCoresPadrao();
                    frm.ShowDialog();
                    // A refused or cancelled dialog writes msg_Ler3 to the company row through
                    // UpdateNF, keyed by the number in lblCodigoEmpresa, before exiting.
                    // Convert.ToInt32 throws if that label is not numeric.
                    if (cor_ativa.Sim_ok == false)
                    {
                        VariaveisPublicas.intPergunta = "fechar";
                        lblLer2.Text = ControleDeEstoque.util_msg.msg_Ler2;
                        FonteN.Text = ControleDeEstoque.util_msg.msg_Ler3;
                        VariaveisPublicas2.Verificacor_ativa = "";
                        Validate();
                        tblEmpresaBindingSource.EndEdit();
                        tblEmpresaTableAdapter.UpdateNF(FonteN.Text, Convert.ToInt32(lblCodigoEmpresa.Text));
                        tblEmpresaTableAdapter.Fill(dS_ControleDeEstoque.tblEmpresa);
                        // Application.Exit only starts closing the application; it returns, and
                        // this method keeps running down to its last line.
                        Application.Exit();
                    }
                    else
                    {
                        leArquivo();
                    }
                }
                else if (Expirado == dataatual)
                {
                    coresdosistema.Expiramsg = ControleDeEstoque.util_msg.msg_exp3 + dataatual;
                    var frmw = new ControleDeEstoque.frmCadastroC();
                    frmw.ShowDialog();
                    frmw.Dispose();
                    demoToolStripMenuItem.Text = coresdosistema.Expiramsg;
                }
                else
                {
                    var frmv = new ControleDeEstoque.frmCoresPadrao();
                    frmv.ShowDialog();
                    if (cor_ativa.Sim_ok == false)
                    {
                        VariaveisPublicas.intPergunta = "fechar";
                        Application.Exit();
                    }
                    else
                    {
                        leArquivo();
                    }
                }

                // This erro is the one set on envClassP by its LoadForm calls, and is checked
                // after whichever branch ran.
                if (envClassP.erro == "erro")
                {
                    VariaveisPublicas.intPergunta = "fechar";
                    Application.Exit();
                }
            }
            catch (Exception ex2)
            {
                // Recovery rewrites the stored expiry from dataatual with at, reloads it and
                // repeats the same day-count branches. An exception thrown in this block is not
                // caught here.
                at();
                envClassP.LoadForm();
                doBancoDesprotegido = coresdosistema.Decrypt(cor_ativa.Criptado);
                Expirado = Convert.ToDateTime(doBancoDesprotegido);
                string diasRestantes = (Expirado - dataatual).TotalDays.ToString();
                if (int.Parse(diasRestantes) <= coresdosistema.Fixdias && int.Parse(diasRestantes) > 0)
                {
                    coresdosistema.Expiramsg = ControleDeEstoque.util_msg.msg_fal + diasRestantes + ControleDeEstoque.util_msg.msg_fal2;
                    var frmb = new ControleDeEstoque.frmCadastroC();
                    frmb.ShowDialog();
                    frmb.Dispose();
                }
                else if (int.Parse(diasRestantes) < 0)
                {
                    coresdosistema.Expiramsg = ControleDeEstoque.util_msg.msg_exp4 + doBancoDesprotegido;
                    var frmc = new ControleDeEstoque.frmCadastroC();
                    frmc.ShowDialog();
                    frmc.Dispose();
                    demoToolStripMenuItem.Text = coresdosistema.Expiramsg;
                    varin();
                    var frmd = new ControleDeEstoque.frmCoresPadrao();
                    frmd.ShowDialog();
                    if (cor_ativa.Sim_ok == false)
                    {
                        VariaveisPublicas.intPergunta = "fechar";
                        lblLer2.Text = ControleDeEstoque.util_msg.msg_Ler2;
                        FonteN.Text = ControleDeEstoque.util_msg.msg_Ler3;
                        VariaveisPublicas2.Verificacor_ativa = "";
                        Validate();
                        tblEmpresaBindingSource.EndEdit();
                        tblEmpresaTableAdapter.UpdateNF(FonteN.Text, Convert.ToInt32(lblCodigoEmpresa.Text));
                        tblEmpresaTableAdapter.Fill(dS_ControleDeEstoque.tblEmpresa);
                        Application.Exit();
                    }
                    else
                    {
                        leArquivo();
                    }
                }
                else if (Expirado == dataatual)
                {
                    coresdosistema.Expiramsg = ControleDeEstoque.util_msg.msg_exp5 + dataatual;
                    var frme = new ControleDeEstoque.frmCadastroC();
                    frme.ShowDialog();
                    frme.Dispose();
                    demoToolStripMenuItem.Text = coresdosistema.Expiramsg;
                }
                else if (RegKey.OpenSubKey(cor_ativa.Ref_BloqueiaTrial, true) != null)
                {
                    var frmf = new ControleDeEstoque.frmCadastroC();
                    frmf.ShowDialog();
                    if (cor_ativa.Sim_ok == false)
                    {
                        VariaveisPublicas.intPergunta = "fechar";
                        Application.Exit();
                    }
                    else
                    {
                        ConfereFonte();
                    }

                    return;
                }
                else
                {
                    var frmg = new ControleDeEstoque.frmCoresPadrao();
                    frmg.ShowDialog();
                    if (cor_ativa.Sim_ok == false)
                    {
                        VariaveisPublicas.intPergunta = "fechar";
                        Application.Exit();
                    }
                    else
                    {
                        leArquivo();
                    }
                }

                if (envClassP.erro == "erro")
                {
                    VariaveisPublicas.intPergunta = "fechar";
                    Application.Exit();
                }
            }

            // Reached after any branch that does not return early, including after
            // Application.Exit calls, because Exit does not end the method.
            lblLer1.Text = ControleDeEstoque.util_msg.msg_Ler1_1;
        }

        private void v_coresdosistema2()
        {
            // Once Sim_ok is true, the label text is left as it is.
            if (cor_ativa.Sim_ok == true)
            {
                return;
            }

            lblLer1.Text = ControleDeEstoque.util_msg.msg_Ler1_1;
        }

        private void RLoad()
        {
            try
            {
                // A new corBLL is used here, so existe and erro come from this instance's
                // VerificaSeExiste only.
                corBLL envClassP = new corBLL();
                envClassP.VerificaSeExiste();
                if (envClassP.existe == false)
                    it();
                if (envClassP.erro == "erro")
                {
                    VariaveisPublicas.intPergunta = "fechar";
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void at()
        {
            try
            {
                // The new expiry is dataatual plus coresdosistema.Expirado days, formatted as
                // day/month/four-digit year and then encrypted. With Expirado at 30, the stored
                // date is 30 days after dataatual.
                coresdosistema.Mensagemcriptografada = coresdosistema.Encrypt(dataatual.AddDays(coresdosistema.Expirado).ToString("dd/MM/yyyy"));
                var PContV = new corDTO();
                PContV.Tempo_cor = coresdosistema.Mensagemcriptografada;
                corBLL PContP = new corBLL();
                // Alterar overwrites the existing record, and its erro flag decides exit. at is
                // the update counterpart of it.
                PContP.Alterar(PContV);
                if (PContP.erro == "erro")
                {
                    VariaveisPublicas.intPergunta = "fechar";
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void it()
        {
            try
            {
                // CarregaTable returns a string that Incluir receives along with the DTO when it
                // creates the record.
                string file = cor_ativa.CarregaTable();


                // The expiry is computed the same way as in at, so a new record and a rewritten
                // record hold the same kind of value.
                coresdosistema.Mensagemcriptografada = coresdosistema.Encrypt(dataatual.AddDays(coresdosistema.Expirado).ToString("dd/MM/yyyy"));

                var PContV = new corDTO();
                PContV.Tempo_cor = coresdosistema.Mensagemcriptografada;
                corBLL PContP = new corBLL();
                PContP.Incluir(PContV, file);
                if (PContP.erro == "erro")
                {
                    VariaveisPublicas.intPergunta = "fechar";
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void rt()
        {
            try
            {
                corBLL envClassP = new corBLL();
                envClassP.VerificaSeExiste();
                // The method picks it when VerificaSeExiste finds no record and at when one
                // exists. The erro checked afterwards belongs to this method's own corBLL, not to
                // the ones inside it or at.
                if (envClassP.existe == false)
                {
                    it();
                    if (envClassP.erro == "erro")
                    {
                        VariaveisPublicas.intPergunta = "fechar";
                        Application.Exit();
                    }
                }
                else
                {
                    at();
                    if (envClassP.erro == "erro")
                    {
                        VariaveisPublicas.intPergunta = "fechar";
                        Application.Exit();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void varin()
        {
            try
            {
                // Creates the software key first when it is missing, so the writable OpenSubKey on
                // the next statement can succeed.
                if (Registry.CurrentUser.OpenSubKey(cor_ativa.Ref_Software, true) == null)
                {
                    Registry.CurrentUser.CreateSubKey(cor_ativa.Ref_Software);
                }

                RegKey = Registry.CurrentUser.OpenSubKey(cor_ativa.Ref_Software, true);
                if (RegKey.OpenSubKey(cor_ativa.Ref_BloqueiaTrial, true) != null)
                {
                    // An existing block subkey is deleted and recreated, and Setvalor is stored
                    // passed through cor_ativa.Criptografa. DeleteSubKey throws if that subkey has
                    // child subkeys, and the catch below then swallows the error.
                    RegKey.DeleteSubKey(cor_ativa.Ref_BloqueiaTrial);
                    RegKey = RegKey.CreateSubKey(cor_ativa.Ref_BloqueiaTrial);
                    RegKey.SetValue(cor_ativa.Cor, cor_ativa.Criptografa(cor_ativa.Setvalor));
                }
                else
                {
                    // A new block subkey stores Setvalor as given, without Criptografa, under the
                    // value name cor_ativa.Cor.
                    RegKey = RegKey.CreateSubKey(cor_ativa.Ref_BloqueiaTrial);
                    RegKey.SetValue(cor_ativa.Cor, cor_ativa.Setvalor);
                }

                // RegKey now points at the block subkey, not the software key, and is closed here.
                RegKey.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void demoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new ControleDeEstoque.frmCadastroC();
            frm.ShowDialog();
            frm.Dispose();
            // After the registration dialog, leArquivo runs first and then v_coresdosistema2
            // refreshes the label from Sim_ok.
            leArquivo();
            v_coresdosistema2();
        }

        private void lblInfo_Click(System.Object sender, System.EventArgs e)
        {
            // The info label and the info picture open the same purchase-information form, each
            // passing an empty string.
            var frmss = new ControleDeEstoque.frmInformacoesCompra("");
            frmss.ShowDialog();
            frmss.Dispose();
        }

        private void picInfo_Click(System.Object sender, System.EventArgs e)
        {
            var frmss = new ControleDeEstoque.frmInformacoesCompra("");
            frmss.ShowDialog();
            frmss.Dispose();
        }

        private void receberOrdensDeServiçoParceladasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objPermissaoDeAcessoService = new BLLPermissaoUsuario(new DALConexao(DAL.StringConexao.StringDeConexao));
            var PessoaPermissao = new DataTable();

            // Both parcel handlers check the "recebimentoToolStripMenuItem" key, so one permission
            // row governs both screens.
            PessoaPermissao = objPermissaoDeAcessoService.LocalizarPermissao(Session.Instance.UsuID, "recebimentoToolStripMenuItem");
            if (PessoaPermissao.Rows.Count == 0)
            {
                MessageBox.Show("Atenção.:" + "\n" + "====" + "\n" + "\n" + "Você não possui permissão para acessar a Tela de Recebimentos de Parcelas !..." + "\n" + "\n" + "Contrate o Administrador e Solicite a Permissão !...");
                PessoaPermissao.Dispose();
                return;
            }

            if (Convert.ToBoolean(PessoaPermissao.Rows[0][4]) == true) //  não podera acessar essa tela
            {
                MessageBox.Show("Atenção.:" + "\n" + "====" + "\n" + "\n" + "Você não possui permissão para acessar a Tela de Recebimentos de Parcelas !..." + "\n" + "\n" + "Contrate o Administrador e Solicite a Permissão !...");
                PessoaPermissao.Dispose();
                return;
            }

            // The using block disposes the modal form after ShowDialog returns, in place of an
            // explicit Dispose call.
            using (var frm = new frmParcelasOSAReceber())
            {
                frm.ShowDialog();
                lblTitle.Text = "OS System | Tela Inicial";
            }

            try
            {
                // Focus is moved to lblLer2 after the dialog, and any exception from setting
                // ActiveControl is ignored.
                ActiveControl = lblLer2;
            }
            catch (Exception ex)
            {
            }
        }

        private void parcelamentosPendentesAReceberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objPermissaoDeAcessoService = new BLLPermissaoUsuario(new DALConexao(DAL.StringConexao.StringDeConexao));
            var PessoaPermissao = new DataTable();

            PessoaPermissao = objPermissaoDeAcessoService.LocalizarPermissao(Session.Instance.UsuID, "recebimentoToolStripMenuItem");
            if (PessoaPermissao.Rows.Count == 0)
            {
                MessageBox.Show("Atenção.:" + "\n" + "====" + "\n" + "\n" + "Você não possui permissão para acessar a Tela de Recebimentos de Parcelas !..." + "\n" + "\n" + "Contrate o Administrador e Solicite a Permissão !...");
                PessoaPermissao.Dispose();
                return;
            }

            if (Convert.ToBoolean(PessoaPermissao.Rows[0][4]) == true) //  não podera acessar essa tela
            {
                MessageBox.Show("Atenção.:" + "\n" + "====" + "\n" + "\n" + "Você não possui permissão para acessar a Tela de Recebimentos de Parcelas !..." + "\n" + "\n" + "Contrate o Administrador e Solicite a Permissão !...");
                PessoaPermissao.Dispose();
                return;
            }

            // Same flow as the handler above, but it opens frmParcelasAReceber.
            using (var frm = new frmParcelasAReceber())
            {
                frm.ShowDialog();
                lblTitle.Text = "OS System | Tela Inicial";
            }

            try
            {
                ActiveControl = lblLer2;
            }
            catch (Exception ex)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. They are released only on explicit
            // disposal, and the base class disposes the form and its controls after that.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
