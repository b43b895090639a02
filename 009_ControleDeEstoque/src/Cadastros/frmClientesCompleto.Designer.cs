using System.Windows.Forms;

namespace ControleDeEstoque
{
    partial class frmClientesCompleto
    {
        private TextBox Campo(string nome, string titulo, int x, int y, int largura)
        {
            Label rotulo = new Label();
            rotulo.AutoSize = true;
            rotulo.Location = new System.Drawing.Point(x, y);
            rotulo.Text = titulo;
            TextBox caixa = new TextBox();
            caixa.Location = new System.Drawing.Point(x, y + 18);
            caixa.Name = nome;
            caixa.Size = new System.Drawing.Size(largura, 20);
            this.pnCadastros.Controls.Add(rotulo);
            this.pnCadastros.Controls.Add(caixa);
            return caixa;
        }

        private void InitializeComponent()
        {
            this.pnCadastros.SuspendLayout();
            this.SuspendLayout();
            this.lblNome.Text = "Nome do Cliente";
            this.txtNome.MaxLength = 150;
            this.lblTipo = new Label();
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(510, 8);
            this.lblTipo.Text = "Tipo";
            this.cbTipo = new ComboBox();
            this.cbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipo.Items.AddRange(new object[] { "Física", "Jurídica" });
            this.cbTipo.Location = new System.Drawing.Point(510, 26);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(100, 21);
            this.pnCadastros.Controls.Add(this.lblTipo);
            this.pnCadastros.Controls.Add(this.cbTipo);
            this.txtCpfCnpj = Campo("txtCpfCnpj", "CPF / CNPJ", 8, 52, 150);
            this.txtRgIe = Campo("txtRgIe", "RG / IE", 166, 52, 130);
            this.txtNomeFantasia = Campo("txtNomeFantasia", "Nome Fantasia", 304, 52, 150);
            this.txtRsocial = Campo("txtRsocial", "Razão Social", 462, 52, 148);
            this.txtCep = Campo("txtCep", "CEP", 8, 96, 90);
            this.txtEndereco = Campo("txtEndereco", "Endereço", 106, 96, 330);
            this.txtEndNumero = Campo("txtEndNumero", "Número", 444, 96, 60);
            this.txtBairro = Campo("txtBairro", "Bairro", 512, 96, 98);
            this.txtCidade = Campo("txtCidade", "Cidade", 8, 140, 200);
            this.txtEstado = Campo("txtEstado", "UF", 216, 140, 40);
            this.txtFone = Campo("txtFone", "Telefone", 264, 140, 110);
            this.txtCel = Campo("txtCel", "Celular", 382, 140, 110);
            this.txtWhats = Campo("txtWhats", "WhatsApp", 500, 140, 110);
            this.txtEmail = Campo("txtEmail", "E-mail", 8, 184, 300);
            this.txtDataAniv = Campo("txtDataAniv", "Aniversário (dd/mm/aaaa)", 316, 184, 140);
            this.txtEstado.MaxLength = 2;
            this.txtDataAniv.MaxLength = 10;
            this.pnCadastros.Size = new System.Drawing.Size(620, 232);
            this.lblPesquisa.Location = new System.Drawing.Point(6, 246);
            this.txtPesquisa.Location = new System.Drawing.Point(6, 264);
            this.dgvDados.Location = new System.Drawing.Point(6, 290);
            this.dgvDados.Size = new System.Drawing.Size(620, 180);
            this.ClientSize = new System.Drawing.Size(632, 560);
            this.Name = "frmClientesCompleto";
            this.Text = ":: Cadastro de Clientes ::";
            this.pnCadastros.ResumeLayout(false);
            this.pnCadastros.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblTipo;
        protected ComboBox cbTipo;
        protected TextBox txtCpfCnpj, txtRgIe, txtNomeFantasia, txtRsocial, txtCep, txtEndereco, txtEndNumero,
            txtBairro, txtCidade, txtEstado, txtFone, txtCel, txtWhats, txtEmail, txtDataAniv;
    }
}
