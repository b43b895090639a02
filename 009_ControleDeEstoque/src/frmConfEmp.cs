/*
 * Loads one company record by codigo into the text boxes, lets the user pick a logo image, and
 * writes the edited fields back. It inserts the record when its code is 0 and updates it
 * otherwise. The empresa model is shared by the Load, logo and save handlers, so Load must run
 * first to create it. After a successful save, codigo holds the model's code for whoever opened
 * the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Dados da empresa (tblEmpresa) que os cabeçalhos das impressões e a tela principal mostram.
    /// Ao fechar, codigo traz o registro da empresa para o menu carregar slogan e descrição.
    /// </summary>
    public partial class frmConfEmp : Form
    {
        /// <summary>
        /// Defaults to 1, so if the caller never sets it, Load reads record 1.
        /// </summary>
        public int codigo = 1;
        private ModeloEmpresa empresa;

        public frmConfEmp()
        {
            InitializeComponent();
        }

        private void frmConfEmp_Load(object sender, EventArgs e)
        {
            try
            {
                empresa = new DALEmpresa(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloEmpresa(codigo);
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao carregar os dados da empresa!");
                // An empty model replaces the failed load, so the logo and save handlers still
                // have a non-null object to work on.
                empresa = new ModeloEmpresa();
            }
            txtNFantasia.Text = empresa.EmpresaNfantasia;
            txtRSocial.Text = empresa.EmpresaRsocial;
            txtSlogan.Text = empresa.EmpresaSlogan;
            txtDescricao.Text = empresa.EmpresaDescricao;
            txtCnpj.Text = empresa.EmpresaCnpj;
            txtIe.Text = empresa.EmpresaIe;
            txtEndereco.Text = empresa.EmpresaEndereco;
            txtNumero.Text = empresa.EmpresaNumero;
            txtBairro.Text = empresa.EmpresaBairro;
            txtCidade.Text = empresa.EmpresaCidade;
            txtCep.Text = empresa.EmpresaCep;
            txtUf.Text = empresa.EmpresaUf;
            txtTelefone.Text = empresa.EmpresaTelefone;
            txtCelular.Text = empresa.EmpresaCelular;
            txtSite.Text = empresa.EmpresaSite;
            // The logo is decoded only when there are bytes; a null or empty array leaves the
            // picture box blank.
            if (empresa.EmpresaLogo != null && empresa.EmpresaLogo.Length > 0)
            {
                // Bad image bytes are ignored here, so the text fields stay loaded and the picture
                // stays empty.
                try { picLogo.Image = Image.FromStream(new MemoryStream(empresa.EmpresaLogo)); }
                catch { }
            }
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog abrir = new OpenFileDialog { Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (abrir.ShowDialog() != DialogResult.OK) return;
                empresa.CarregaImagem2(abrir.FileName);
                // Shows whatever bytes CarregaImagem2 left in EmpresaLogo, so the preview matches
                // what will be saved.
                picLogo.Image = Image.FromStream(new MemoryStream(empresa.EmpresaLogo));
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Fields are copied into the same model Load filled, so the code and logo, which are
            // not text boxes, carry over unchanged.
            empresa.EmpresaNfantasia = txtNFantasia.Text;
            empresa.EmpresaRsocial = txtRSocial.Text;
            empresa.EmpresaSlogan = txtSlogan.Text;
            empresa.EmpresaDescricao = txtDescricao.Text;
            empresa.EmpresaCnpj = txtCnpj.Text;
            empresa.EmpresaIe = txtIe.Text;
            empresa.EmpresaEndereco = txtEndereco.Text;
            empresa.EmpresaNumero = txtNumero.Text;
            empresa.EmpresaBairro = txtBairro.Text;
            empresa.EmpresaCidade = txtCidade.Text;
            empresa.EmpresaCep = txtCep.Text;
            empresa.EmpresaUf = txtUf.Text;
            empresa.EmpresaTelefone = txtTelefone.Text;
            empresa.EmpresaCelular = txtCelular.Text;
            empresa.EmpresaSite = txtSite.Text;
            try
            {
                DALEmpresa dal = new DALEmpresa(new DALConexao(StringConexao.StringDeConexao));
                // Sem registro da empresa, ele é criado; senão, alterado.
                if (empresa.EmpresaCod == 0)
                    dal.Incluir(empresa);
                else
                    dal.Alterar(empresa);
                // Reached only if Incluir or Alterar did not throw; on failure the form stays open
                // and codigo keeps its old value.
                codigo = empresa.EmpresaCod;
                MessageBox.Show("Dados da Empresa Salvos com Sucesso!");
                this.Close();
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao Salvar!");
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
