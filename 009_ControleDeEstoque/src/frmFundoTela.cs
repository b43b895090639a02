/*
 * Lets the session user preview, replace or delete a stored background image. Load shows the saved
 * bytes in picFundo. Procurar reads a file into the shared model fundo and previews it. Salvar
 * writes that model. Remover deletes the user's row without touching fundo. Salvar therefore needs
 * a Procurar first: the image shown by Load only sets picFundo, never fundo.FundoImagem.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DAL;
using Ferramentas.SessaoUsuario;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Imagem de fundo da tela principal do usuário (tblFundoTela, user_cod = usuário da sessão),
    /// que o menu relê com FillByBuscaBackGround quando esta tela fecha.
    /// </summary>
    public partial class frmFundoTela : Form
    {
        /// <summary>
        /// Holds the image picked by Procurar; the same instance lives for the whole dialog, so a
        /// second pick replaces the first before Salvar.
        /// </summary>
        private readonly ModeloFundoTela fundo = new ModeloFundoTela();

        public frmFundoTela()
        {
            InitializeComponent();
        }

        private void frmFundoTela_Load(object sender, EventArgs e)
        {
            try
            {
                var tabela = new DS_ControleDeEstoque.tblFundoTelaDataTable();
                // Fills the table only with rows for the session user id.
                new DS_ControleDeEstoqueTableAdapters.tblFundoTelaTableAdapter().FillByBuscaBackGround(tabela, Session.Instance.UsuID);
                // The byte[] pattern skips a DBNull column, so a row without an image leaves the
                // box empty. Only the first row is shown, and any exception here still lets the
                // form open.
                if (tabela.Rows.Count > 0 && tabela.Rows[0]["fundo_imagem"] is byte[] imagem)
                    picFundo.Image = Image.FromStream(new MemoryStream(imagem));
            }
            catch { }
        }

        private void btnProcurar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog abrir = new OpenFileDialog { Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                // Cancelling keeps the previous choice in fundo and the current preview.
                if (abrir.ShowDialog() != DialogResult.OK) return;
                fundo.CarregaImagem3(abrir.FileName);
                // The preview is built from the bytes now held by the model, so it matches what
                // Salvar will insert.
                picFundo.Image = Image.FromStream(new MemoryStream(fundo.FundoImagem));
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (fundo.FundoImagem == null)
            {
                MessageBox.Show("Escolha uma imagem!");
                return;
            }
            try
            {
                // Um fundo por usuário: o anterior sai e o novo entra.
                DALFundoTela dal = new DALFundoTela(new DALConexao(StringConexao.StringDeConexao));
                // The owner is taken from the session at save time, not when the image was chosen.
                fundo.UserCod = Session.Instance.UsuID;
                dal.Excluir(fundo.UserCod);
                dal.Incluir(fundo);
                MessageBox.Show("Fundo de Tela Salvo com Sucesso!");
                // The form closes only after both calls succeed; on an exception it stays open, so
                // the user can retry.
                this.Close();
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao Salvar!");
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes by the session user id only; fundo keeps any chosen image, so Salvar can
                // still store it afterwards.
                new DALFundoTela(new DALConexao(StringConexao.StringDeConexao)).Excluir(Session.Instance.UsuID);
                picFundo.Image = null;
                MessageBox.Show("Fundo de Tela Removido!");
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao Remover!");
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
