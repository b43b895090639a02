using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Microsoft.Win32;
using Modelo;

namespace FormularioPersonalizado
{
    /// <summary>
    /// Tela principal: abertura (registro, período de demonstração, dados da empresa, cores,
    /// rótulos e fundo de tela) e as entradas das telas de OS, exportação, importação e
    /// etiquetas.
    /// </summary>
    public partial class FormMainMenu : Form
    {
        private DialogResult escolha;
        private DialogResult escolha2;
        private DialogResult escolha3;
        private string sCaminhoExecutavel;
        private int codigo;
        private Image logoTemp;
        private RegistryKey RegKey;
        private DateTime Expirado;
        private DateTime dataatual;
        private string doBancoDesprotegido;

        public FormMainMenu()
        {
            InitializeComponent();
        }

        private void FormMainMenu_Load(object sender, EventArgs e)
        {
            // As telas de impressão abrem com a altura da tela principal.
            VariaveisPublicas2.AlturaFormPrincipal = this.Height;
            tblEmpresaTableAdapter.Fill(dS_ControleDeEstoque.tblEmpresa);
            codigo = Session.Instance.UsuID;
            tblFundoTelaTableAdapter.FillByBuscaBackGround(dS_ControleDeEstoque.tblFundoTela, codigo);
            fornecedorTableAdapter.Fill(dS_ControleDeEstoque.fornecedor);
            // Mono fills a bound control only once its window exists; these two are never shown,
            // and the trial code reads the company code and trade name from them.
            lblCodigoEmpresa.Handle.ToInt64();
            FonteN.Handle.ToInt64();

            VariaveisPublicas.ConfDataSourseTemp = StringConexao.StringDeConexao;
            bool bancoLocal = VariaveisPublicas.ConfDataSourseTemp.ToLower().Contains("(localdb)");
            backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = !bancoLocal;
            realizarBackupToolStripMenuItem.Enabled = bancoLocal;
            configurarConexãoSQLServerToolStripMenuItem.Enabled = !bancoLocal;

            // A chave do registro onde v_coresdosistema procura a marca de bloqueio existe no
            // Windows; onde não existir, é criada vazia.
            Registry.CurrentUser.CreateSubKey(cor_ativa.Ref_Software).Close();
            leArquivo();
            v_coresdosistema();
            if (VariaveisPublicas.intPergunta == "fechar")
                return;

            VerificarRotulos();
            ThemeColor.PrimaryColor = ControleDeEstoque.Properties.Settings.Default.corMenu;
            ThemeColor.SecondaryColor = ControleDeEstoque.Properties.Settings.Default.corTitulo;
            corInicial();
            picLogo.Visible = ControleDeEstoque.Properties.Settings.Default.ocultaLogo != "oculto";
            lblSlogaPrincipal.Visible = ControleDeEstoque.Properties.Settings.Default.ocultaTitulo != "oculto";
            lblDescricaoPrincipal.Visible = ControleDeEstoque.Properties.Settings.Default.ocultaSubtitulo != "oculto";
            lblTitle.Text = "OS System | Tela Inicial";
        }

        /// <summary>
        /// Lê o registro gravado por frmCoresPadrao e confere a licença no serviço; mostra para
        /// quem o sistema está registrado ou quem o está avaliando.
        /// </summary>
        private void leArquivo()
        {
            string[] registro = ControleDeEstoque.frmCoresPadrao.LerRegistro();
            cor_ativa.Sim_ok = registro != null && new ApiService().ExecutarFluxoLicenciamento(new LicencaManager(), registro[0]);
            leArquivo2();
        }

        /// <summary>
        /// Recarrega os dados da empresa e os rótulos do registro, sem nova consulta ao serviço.
        /// </summary>
        private void leArquivo2()
        {
            tblEmpresaTableAdapter.Fill(dS_ControleDeEstoque.tblEmpresa);
            string[] registro = ControleDeEstoque.frmCoresPadrao.LerRegistro();
            if (cor_ativa.Sim_ok && registro != null)
            {
                VariaveisPublicas2.Verificacor_ativa = ControleDeEstoque.util_msg.msg_2Ler14;
                lblLer1.Text = ControleDeEstoque.util_msg.msg_Ler1;
                lblLer2.Text = registro[1];
                Text = VersaoSistema.Men04 + registro[1];
                registrarSistemaToolStripMenuItem.Text = ControleDeEstoque.util_msg.msg_2Ler15;
                demoToolStripMenuItem.Text = ControleDeEstoque.util_msg.msg_2Ler5;
            }
            else
            {
                lblLer1.Text = ControleDeEstoque.util_msg.msg_Ler1_1;
                lblLer2.Text = FonteN.Text;
                Text = VersaoSistema.Men09;
                registrarSistemaToolStripMenuItem.Text = ControleDeEstoque.util_msg.msg_Ler4;
            }
        }

        /// <summary>
        /// Depois de registrar, o nome fantasia da empresa passa a ser o registrado.
        /// </summary>
        private void ConfereFonte()
        {
            leArquivo();
            string[] registro = ControleDeEstoque.frmCoresPadrao.LerRegistro();
            if (cor_ativa.Sim_ok && registro != null && FonteN.Text != registro[1])
            {
                tblEmpresaTableAdapter.UpdateNF(registro[1], Convert.ToInt32(lblCodigoEmpresa.Text));
                tblEmpresaTableAdapter.Fill(dS_ControleDeEstoque.tblEmpresa);
            }
        }

        /// <summary>
        /// Devolve as entradas do menu às cores normais depois de uma tela fechar.
        /// </summary>
        private void RestauraCores()
        {
            foreach (ToolStripItem item in menuStrip1.Items)
            {
                item.BackColor = menuStrip1.BackColor;
                item.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Aplica as cores do tema à barra de menu e ao título.
        /// </summary>
        private void corInicial()
        {
            menuStrip1.BackColor = ThemeColor.PrimaryColor;
            panelTitulo.BackColor = ThemeColor.SecondaryColor;
            RestauraCores();
        }

        /// <summary>
        /// Carrega em RotulosOS os rótulos de OS gravados no registro 1 de fornecedor2 (os mesmos
        /// campos e padrões de frmMudarRotulos).
        /// </summary>
        private void VerificarRotulos()
        {
            try
            {
                ModeloFornecedor2 r = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloFornecedor2(1);
                RotulosOS.Equipamento = Rotulo(r.ForCnpj, "Equipamento", "PC-SERVIDOR", "SERVIDOR", "servidor", "pc-servidor");
                RotulosOS.Marca = Rotulo(r.ForCep, "Marca", "SQLEXPRESS");
                RotulosOS.Modelo = Rotulo(r.ForEndereco, "Modelo", "BD_OS");
                RotulosOS.Nserie = Rotulo(r.ForBairro, "N° de Série / IMEI", "userpadrao");
                RotulosOS.Nf = Rotulo(r.ForFone, "NF", "123456");
                RotulosOS.Voltagem = Rotulo(r.ForCel, "Voltagem");
                RotulosOS.Acessorio = Rotulo(r.ForEmail, "Acessório");
                RotulosOS.DefeitoRelatado = Rotulo(r.ForEndNumero, "Defeito Relatado");
                RotulosOS.ObsGeral = Rotulo(r.ForCidade, "Observações gerais(senhas, etc.)");
                RotulosOS.Tecnico = Rotulo(r.ForEstado, "Técnico Responsável");
            }
            catch
            {
            }
        }

        private static string Rotulo(string valor, string padrao, params string[] naoDefinido)
        {
            return valor == "" || Array.IndexOf(naoDefinido, valor) >= 0 ? padrao : valor;
        }

        /// <summary>
        /// Registra o uso do sistema no serviço uma vez por dia.
        /// </summary>
        private void TimerRegistroUso_Tick(object sender, EventArgs e)
        {
            timerRegistroUso.Stop();
            var api = new ApiService();
            if (api.JaRegistrouHoje())
                return;
            string[] registro = ControleDeEstoque.frmCoresPadrao.LerRegistro();
            string servidor = new SqlConnectionStringBuilder(StringConexao.StringDeConexao).DataSource;
            api.RegistrarUso(font_log.Pronto.ObterProduto(), FonteN.Text, registro != null ? registro[0] : "", servidor);
        }

        /// <summary>
        /// Abre frmOS no modo pedido (VariaveisPublicas.StatusPesquisa: "" nova OS, "pendente",
        /// "Aguardando Retirada", "clone"), com a permissão da entrada do menu.
        /// </summary>
        private void AbrirOS(string permissao, string modo, string titulo)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            DataTable dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, permissao);
            if (dt.Rows.Count <= 0 || Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Ordem de Serviço !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                RestauraCores();
                return;
            }

            VariaveisPublicas.StatusPesquisa = modo;
            try
            {
                var objFrm = new ControleDeEstoque.frmOS();
                lblTitle.Text = titulo;
                objFrm.ShowDialog();
                objFrm.Dispose();
                VerificarRotulos();
            }
            catch
            {
            }
            lblTitle.Text = "OS System | Tela Inicial";
            VariaveisPublicas.FechaSemCodigo2 = "";
            RestauraCores();
        }

        private void novaOrdemDeServiçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AbrirOS("novaOrdemDeServiçoToolStripMenuItem", "", "Ordem de Serviço");
        }

        private void ordensDeServiçoPendentesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AbrirOS("ordensDeServiçoPendentesToolStripMenuItem", "pendente", "Ordens de Serviço Pendentes");
        }

        private void ordensDeServiçoAguardandoRetiradaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AbrirOS("ordensDeServiçoAguardandoRetiradaToolStripMenuItem", "Aguardando Retirada", "Ordens de Serviço Aguardando Retirada");
        }

        private void clonarOrdemDeServiçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AbrirOS("clonarOrdemDeServiçoToolStripMenuItem", "clone", "Clonar Ordem de Serviço");
        }

        /// <summary>
        /// Mesma verificação de permissão das outras entradas, pelo nome da própria entrada.
        /// </summary>
        private bool TemPermissao(string permissao)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            DataTable dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, permissao);
            bool pode = dt.Rows.Count > 0 && !Convert.ToBoolean(dt.Rows[0][4]);
            dt.Dispose();
            if (!pode)
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
            return pode;
        }

        private void buscarOrdensDeServiçoExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!TemPermissao("buscarOrdensDeServiçoExcelToolStripMenuItem"))
                return;
            var open = new ControleDeEstoque.OS.frmBuscaOSExcel();
            lblTitle.Text = "Buscar Ordens de Serviço (Excel)";
            open.ShowDialog();
            open.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        private void importarCadastrosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!TemPermissao("importarCadastrosToolStripMenuItem"))
                return;
            var open = new ControleDeEstoque.frmImportarCadastros();
            lblTitle.Text = "Importar Cadastros";
            open.ShowDialog();
            open.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }

        private void etiquetasDeCódigoDeBarrasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!TemPermissao("etiquetasDeCódigoDeBarrasToolStripMenuItem"))
                return;
            var open = new ControleDeEstoque.frmCodigoBarras6_110();
            foreach (DataRow p in new DALProduto(new DALConexao(StringConexao.StringDeConexao)).Localizar2("").Rows)
                open.cbbar.Add(new ControleDeEstoque.cbbar { Codigo = p["pro_descricao"].ToString(), Produto = p["pro_nome"].ToString(), Valor = Convert.ToDecimal(p["pro_valorvenda"]) });
            lblTitle.Text = "Etiquetas de Código de Barras";
            open.ShowDialog();
            open.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";
        }
    }
}
