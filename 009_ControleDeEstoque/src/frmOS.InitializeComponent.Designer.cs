using System;
using System.Windows.Forms;
using System.Drawing;

namespace ControleDeEstoque
{
    partial class frmOS
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOS));
            this.lblQueRecebeApi_Banco = new System.Windows.Forms.Label();
            this.tblConfGeralBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btnBuscaRapida = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.lblBuscaRapida = new System.Windows.Forms.Label();
            this.btnConfRotulos = new System.Windows.Forms.Button();
            this.btnMaximizar = new System.Windows.Forms.Button();
            this.btnOSFaturada = new System.Windows.Forms.Button();
            this.btnInserir = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.btnConsultar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnCaixaCodigos = new System.Windows.Forms.Panel();
            this.btnClone = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCodCli = new System.Windows.Forms.TextBox();
            this.txtCodEqui = new System.Windows.Forms.TextBox();
            this.txtCodMarca = new System.Windows.Forms.TextBox();
            this.txtCodModelo = new System.Windows.Forms.TextBox();
            this.lbl_01 = new System.Windows.Forms.Label();
            this.gbx01 = new System.Windows.Forms.GroupBox();
            this.txtCodOS = new System.Windows.Forms.Label();
            this.gbx02 = new System.Windows.Forms.GroupBox();
            this.txtCelularCli = new System.Windows.Forms.TextBox();
            this.txtNomeCli = new System.Windows.Forms.TextBox();
            this.picEditarCli = new System.Windows.Forms.PictureBox();
            this.btnBuscaCliente = new System.Windows.Forms.Button();
            this.btnCadCli = new System.Windows.Forms.Button();
            this.lblClient = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.Ajuda01 = new System.Windows.Forms.PictureBox();
            this.linkLabelWhatsapp = new System.Windows.Forms.LinkLabel();
            this.lblRecebeWhats = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtEntrada = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.gbx3 = new System.Windows.Forms.GroupBox();
            this.txtModelo = new System.Windows.Forms.TextBox();
            this.txtMarca = new System.Windows.Forms.TextBox();
            this.txtEquipamento = new System.Windows.Forms.TextBox();
            this.btnBuscaModelo = new System.Windows.Forms.Button();
            this.btnBuscaEquipamento = new System.Windows.Forms.Button();
            this.lblInicioOS = new System.Windows.Forms.Label();
            this.tblOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Ajuda2 = new System.Windows.Forms.PictureBox();
            this.lblLinkdoBanco = new System.Windows.Forms.Label();
            this.btnBuscaMarca = new System.Windows.Forms.Button();
            this.lblNf = new System.Windows.Forms.Label();
            this.txtNf = new System.Windows.Forms.TextBox();
            this.cbVoltagem = new System.Windows.Forms.ComboBox();
            this.lblVoltagem = new System.Windows.Forms.Label();
            this.lblAcessorios = new System.Windows.Forms.Label();
            this.lblNSerie = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.txtAcessorio = new System.Windows.Forms.TextBox();
            this.lblMarca = new System.Windows.Forms.Label();
            this.lblModelo = new System.Windows.Forms.Label();
            this.lblEquipamento = new System.Windows.Forms.Label();
            this.gbx04 = new System.Windows.Forms.GroupBox();
            this.dtFaturamento = new System.Windows.Forms.DateTimePicker();
            this.dtValidadeGarantia = new System.Windows.Forms.DateTimePicker();
            this.lblMostrarStatusGarantia = new System.Windows.Forms.Label();
            this.dtDataAtual = new System.Windows.Forms.DateTimePicker();
            this.Ajuda3 = new System.Windows.Forms.PictureBox();
            this.txtCodDef = new System.Windows.Forms.TextBox();
            this.BuscaRapida = new System.Windows.Forms.Button();
            this.txtDescriDefeito = new System.Windows.Forms.TextBox();
            this.lblObsGerais = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAvarias = new System.Windows.Forms.TextBox();
            this.lblDefeitoRelatado = new System.Windows.Forms.Label();
            this.btnBuscaFuncionario = new System.Windows.Forms.Button();
            this.lblAtend = new System.Windows.Forms.Label();
            this.cbAtendente = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lbl_02 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txtValorSUni9 = new System.Windows.Forms.TextBox();
            this.txtValorSUni8 = new System.Windows.Forms.TextBox();
            this.txtValorSUni7 = new System.Windows.Forms.TextBox();
            this.txtValorSUni6 = new System.Windows.Forms.TextBox();
            this.txtValorSUni5 = new System.Windows.Forms.TextBox();
            this.txtValorSUni4 = new System.Windows.Forms.TextBox();
            this.txtValorSUni3 = new System.Windows.Forms.TextBox();
            this.txtValorSUni2 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtValorSUni1 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtQtdS9 = new System.Windows.Forms.TextBox();
            this.txtQtdS8 = new System.Windows.Forms.TextBox();
            this.txtQtdS7 = new System.Windows.Forms.TextBox();
            this.txtQtdS6 = new System.Windows.Forms.TextBox();
            this.txtQtdS5 = new System.Windows.Forms.TextBox();
            this.txtQtdS4 = new System.Windows.Forms.TextBox();
            this.txtQtdS3 = new System.Windows.Forms.TextBox();
            this.txtQtdS2 = new System.Windows.Forms.TextBox();
            this.txtQtdS1 = new System.Windows.Forms.TextBox();
            this.txtCodS9 = new System.Windows.Forms.TextBox();
            this.txtCodS8 = new System.Windows.Forms.TextBox();
            this.txtCodS7 = new System.Windows.Forms.TextBox();
            this.txtCodS6 = new System.Windows.Forms.TextBox();
            this.txtCodS5 = new System.Windows.Forms.TextBox();
            this.txtCodS4 = new System.Windows.Forms.TextBox();
            this.txtCodS3 = new System.Windows.Forms.TextBox();
            this.txtCodS2 = new System.Windows.Forms.TextBox();
            this.txtCodS1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSVal9 = new System.Windows.Forms.TextBox();
            this.txtSVal8 = new System.Windows.Forms.TextBox();
            this.txtSVal7 = new System.Windows.Forms.TextBox();
            this.txtSVal6 = new System.Windows.Forms.TextBox();
            this.txtSVal5 = new System.Windows.Forms.TextBox();
            this.txtSVal4 = new System.Windows.Forms.TextBox();
            this.txtSVal3 = new System.Windows.Forms.TextBox();
            this.txtSVal2 = new System.Windows.Forms.TextBox();
            this.txtS9 = new System.Windows.Forms.TextBox();
            this.txtS8 = new System.Windows.Forms.TextBox();
            this.txtS7 = new System.Windows.Forms.TextBox();
            this.txtS6 = new System.Windows.Forms.TextBox();
            this.txtSVal1 = new System.Windows.Forms.TextBox();
            this.txtS5 = new System.Windows.Forms.TextBox();
            this.txtS4 = new System.Windows.Forms.TextBox();
            this.txtS3 = new System.Windows.Forms.TextBox();
            this.txtS2 = new System.Windows.Forms.TextBox();
            this.txtSValTot = new System.Windows.Forms.TextBox();
            this.lblServico = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtS1 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.Ajuda5 = new System.Windows.Forms.PictureBox();
            this.btnSaddAv9 = new System.Windows.Forms.Button();
            this.btnSaddAv8 = new System.Windows.Forms.Button();
            this.btnSaddAv7 = new System.Windows.Forms.Button();
            this.btnSaddAv6 = new System.Windows.Forms.Button();
            this.btnSaddAv5 = new System.Windows.Forms.Button();
            this.btnSaddAv4 = new System.Windows.Forms.Button();
            this.btnSaddAv3 = new System.Windows.Forms.Button();
            this.btnSaddAv2 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btnSaddAv1 = new System.Windows.Forms.Button();
            this.btnSdel9 = new System.Windows.Forms.Button();
            this.btnSadd9 = new System.Windows.Forms.Button();
            this.btnSdel8 = new System.Windows.Forms.Button();
            this.btnSadd8 = new System.Windows.Forms.Button();
            this.btnSdel7 = new System.Windows.Forms.Button();
            this.btnSadd7 = new System.Windows.Forms.Button();
            this.btnSdel6 = new System.Windows.Forms.Button();
            this.btnSadd6 = new System.Windows.Forms.Button();
            this.btnSdel5 = new System.Windows.Forms.Button();
            this.btnSadd5 = new System.Windows.Forms.Button();
            this.btnSdel4 = new System.Windows.Forms.Button();
            this.btnSadd4 = new System.Windows.Forms.Button();
            this.btnSdel3 = new System.Windows.Forms.Button();
            this.btnSadd3 = new System.Windows.Forms.Button();
            this.btnSdel2 = new System.Windows.Forms.Button();
            this.btnSadd2 = new System.Windows.Forms.Button();
            this.btnSdel1 = new System.Windows.Forms.Button();
            this.btnSadd1 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbl_03 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtValorPAUni9 = new System.Windows.Forms.TextBox();
            this.txtValorPAUni8 = new System.Windows.Forms.TextBox();
            this.txtValorPAUni7 = new System.Windows.Forms.TextBox();
            this.txtValorPAUni6 = new System.Windows.Forms.TextBox();
            this.txtValorPAUni5 = new System.Windows.Forms.TextBox();
            this.txtValorPAUni4 = new System.Windows.Forms.TextBox();
            this.txtValorPAUni3 = new System.Windows.Forms.TextBox();
            this.txtValorPAUni2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtValorPAUni1 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtQtdPA9 = new System.Windows.Forms.TextBox();
            this.txtQtdPA8 = new System.Windows.Forms.TextBox();
            this.txtQtdPA7 = new System.Windows.Forms.TextBox();
            this.txtQtdPA6 = new System.Windows.Forms.TextBox();
            this.txtQtdPA5 = new System.Windows.Forms.TextBox();
            this.txtQtdPA4 = new System.Windows.Forms.TextBox();
            this.txtQtdPA3 = new System.Windows.Forms.TextBox();
            this.txtQtdPA2 = new System.Windows.Forms.TextBox();
            this.txtQtdPA1 = new System.Windows.Forms.TextBox();
            this.txtCodPA9 = new System.Windows.Forms.TextBox();
            this.txtCodPA8 = new System.Windows.Forms.TextBox();
            this.txtCodPA7 = new System.Windows.Forms.TextBox();
            this.txtCodPA6 = new System.Windows.Forms.TextBox();
            this.txtCodPA5 = new System.Windows.Forms.TextBox();
            this.txtCodPA4 = new System.Windows.Forms.TextBox();
            this.txtCodPA3 = new System.Windows.Forms.TextBox();
            this.txtCodPA2 = new System.Windows.Forms.TextBox();
            this.txtCodPA1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPAVal9 = new System.Windows.Forms.TextBox();
            this.txtPAVal8 = new System.Windows.Forms.TextBox();
            this.txtPAVal7 = new System.Windows.Forms.TextBox();
            this.txtPAVal6 = new System.Windows.Forms.TextBox();
            this.txtPAVal5 = new System.Windows.Forms.TextBox();
            this.txtPAVal4 = new System.Windows.Forms.TextBox();
            this.txtPAVal3 = new System.Windows.Forms.TextBox();
            this.txtPAVal2 = new System.Windows.Forms.TextBox();
            this.txtPA9 = new System.Windows.Forms.TextBox();
            this.txtPA8 = new System.Windows.Forms.TextBox();
            this.txtPA7 = new System.Windows.Forms.TextBox();
            this.txtPA6 = new System.Windows.Forms.TextBox();
            this.txtPAVal1 = new System.Windows.Forms.TextBox();
            this.txtPA5 = new System.Windows.Forms.TextBox();
            this.txtPA4 = new System.Windows.Forms.TextBox();
            this.txtPA3 = new System.Windows.Forms.TextBox();
            this.txtPA2 = new System.Windows.Forms.TextBox();
            this.txtPAValTot = new System.Windows.Forms.TextBox();
            this.lbl_nOS_PA = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtPA1 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.Ajuda6 = new System.Windows.Forms.PictureBox();
            this.btnPAadd1 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.btnPAaddAv9 = new System.Windows.Forms.Button();
            this.btnPAaddAv8 = new System.Windows.Forms.Button();
            this.btnPAaddAv7 = new System.Windows.Forms.Button();
            this.btnPAaddAv6 = new System.Windows.Forms.Button();
            this.btnPAaddAv5 = new System.Windows.Forms.Button();
            this.btnPAaddAv4 = new System.Windows.Forms.Button();
            this.btnPAaddAv3 = new System.Windows.Forms.Button();
            this.btnPAaddAv2 = new System.Windows.Forms.Button();
            this.btnPAaddAv1 = new System.Windows.Forms.Button();
            this.btnPAdel9 = new System.Windows.Forms.Button();
            this.btnPAadd9 = new System.Windows.Forms.Button();
            this.btnPAdel8 = new System.Windows.Forms.Button();
            this.btnPAadd8 = new System.Windows.Forms.Button();
            this.btnPAdel7 = new System.Windows.Forms.Button();
            this.btnPAadd7 = new System.Windows.Forms.Button();
            this.btnPAdel6 = new System.Windows.Forms.Button();
            this.btnPAadd6 = new System.Windows.Forms.Button();
            this.btnPAdel5 = new System.Windows.Forms.Button();
            this.btnPAadd5 = new System.Windows.Forms.Button();
            this.btnPAdel4 = new System.Windows.Forms.Button();
            this.btnPAadd4 = new System.Windows.Forms.Button();
            this.btnPAdel3 = new System.Windows.Forms.Button();
            this.btnPAadd3 = new System.Windows.Forms.Button();
            this.btnPAdel2 = new System.Windows.Forms.Button();
            this.btnPAadd2 = new System.Windows.Forms.Button();
            this.btnPAdel1 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lbl_04 = new System.Windows.Forms.Label();
            this.gbx06 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnTipoPagamento = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTipoPagamento = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodOSLaudo = new System.Windows.Forms.TextBox();
            this.btnFalicilarPrenchimento = new System.Windows.Forms.Button();
            this.dtPrevisao = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.btnBuscaTec = new System.Windows.Forms.Button();
            this.lblTec = new System.Windows.Forms.Label();
            this.cbTecnico = new System.Windows.Forms.ComboBox();
            this.lbl_nOS = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtGarantia = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtLaudo = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblNumeroOSFatur = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lbl_05 = new System.Windows.Forms.Label();
            this.btnCancelarOS2 = new System.Windows.Forms.Button();
            this.btnReabrir = new System.Windows.Forms.Button();
            this.btnEstorno = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.btnDataSaida = new System.Windows.Forms.Button();
            this.mData = new System.Windows.Forms.TextBox();
            this.lblPessoaAutorizada = new System.Windows.Forms.Label();
            this.txtQuemRetirou = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnAprazo = new System.Windows.Forms.Button();
            this.btnFinalizarOS = new System.Windows.Forms.Button();
            this.Ajuda11 = new System.Windows.Forms.PictureBox();
            this.Ajuda10 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.Ajuda13 = new System.Windows.Forms.PictureBox();
            this.Ajuda12 = new System.Windows.Forms.PictureBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.lblNumeroOSAnotInt = new System.Windows.Forms.Label();
            this.txtAnotacoesInternas = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gbx07 = new System.Windows.Forms.GroupBox();
            this.btnDesconto = new System.Windows.Forms.Button();
            this.btnAdiantamento = new System.Windows.Forms.Button();
            this.txtValorTotal = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtTotOS = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtValorRestante = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtValEntrada = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtValorServ = new System.Windows.Forms.TextBox();
            this.txtValorPeca = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtValorDesconto = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.gbx08 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnCapturarImagens = new System.Windows.Forms.Button();
            this.btnCheckList = new System.Windows.Forms.Button();
            this.btnSalvar2 = new System.Windows.Forms.Button();
            this.Ajuda8 = new System.Windows.Forms.PictureBox();
            this.Ajuda4 = new System.Windows.Forms.PictureBox();
            this.rbFormatoCupom58 = new System.Windows.Forms.RadioButton();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.rbFormatoCupom = new System.Windows.Forms.RadioButton();
            this.rbFormatoA4 = new System.Windows.Forms.RadioButton();
            this.btnBuscaStatus = new System.Windows.Forms.Button();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbStatusOS = new System.Windows.Forms.ComboBox();
            this.CodigoItemServ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.pnGeralCenter = new System.Windows.Forms.Panel();
            this.lblAlertaParcelas = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tblConfGeralTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblConfGeralTableAdapter();
            this.tableAdapterManager = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager();
            this.tblOSTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblOSTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.tblConfGeralBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnCaixaCodigos.SuspendLayout();
            this.gbx01.SuspendLayout();
            this.gbx02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEditarCli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblOSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda2)).BeginInit();
            this.gbx04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda3)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda5)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda6)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbx06.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda12)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.gbx07.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.gbx08.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.panel5.SuspendLayout();
            this.pnGeralCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblQueRecebeApi_Banco
            // 
            this.lblQueRecebeApi_Banco.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQueRecebeApi_Banco.AutoSize = true;
            this.lblQueRecebeApi_Banco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblQueRecebeApi_Banco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblConfGeralBindingSource, "conf_whatsapp", true));
            this.lblQueRecebeApi_Banco.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueRecebeApi_Banco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblQueRecebeApi_Banco.Location = new System.Drawing.Point(561, 59);
            this.lblQueRecebeApi_Banco.Name = "lblQueRecebeApi_Banco";
            this.lblQueRecebeApi_Banco.Size = new System.Drawing.Size(85, 13);
            this.lblQueRecebeApi_Banco.TabIndex = 7;
            this.lblQueRecebeApi_Banco.Text = "Sistema Offline";
            // 
            // tblConfGeralBindingSource
            // 
            this.tblConfGeralBindingSource.DataMember = "tblConfGeral";
            this.tblConfGeralBindingSource.DataSource = this.dS_ControleDeEstoque;
            // 
            // dS_ControleDeEstoque
            // 
            this.dS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.dS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnBotoes.BackColor = System.Drawing.Color.Transparent;
            this.pnBotoes.Controls.Add(this.btnBuscaRapida);
            this.pnBotoes.Controls.Add(this.label11);
            this.pnBotoes.Controls.Add(this.lblBuscaRapida);
            this.pnBotoes.Controls.Add(this.btnConfRotulos);
            this.pnBotoes.Controls.Add(this.btnMaximizar);
            this.pnBotoes.Controls.Add(this.btnOSFaturada);
            this.pnBotoes.Controls.Add(this.btnInserir);
            this.pnBotoes.Controls.Add(this.btnCancelar);
            this.pnBotoes.Controls.Add(this.btnExcluir);
            this.pnBotoes.Controls.Add(this.btnAlterar);
            this.pnBotoes.Controls.Add(this.btnFechar);
            this.pnBotoes.Controls.Add(this.btnConsultar);
            this.pnBotoes.Controls.Add(this.btnSalvar);
            this.pnBotoes.ForeColor = System.Drawing.Color.White;
            this.pnBotoes.Location = new System.Drawing.Point(0, 0);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(1010, 74);
            this.pnBotoes.TabIndex = 1;
            this.pnBotoes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnBotoes_MouseDown);
            // 
            // btnBuscaRapida
            // 
            this.btnBuscaRapida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscaRapida.FlatAppearance.BorderSize = 0;
            this.btnBuscaRapida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaRapida.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.binoclo24));
            this.btnBuscaRapida.Location = new System.Drawing.Point(680, 12);
            this.btnBuscaRapida.Name = "btnBuscaRapida";
            this.btnBuscaRapida.Size = new System.Drawing.Size(51, 37);
            this.btnBuscaRapida.TabIndex = 15;
            this.btnBuscaRapida.TabStop = false;
            this.toolTip1.SetToolTip(this.btnBuscaRapida, "Façauma busca rápida de uma ordem de serviço,");
            this.btnBuscaRapida.UseVisualStyleBackColor = true;
            this.btnBuscaRapida.Click += new System.EventHandler(this.btnBuscaRapida_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label11.Location = new System.Drawing.Point(777, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 15);
            this.label11.TabIndex = 14;
            this.label11.Text = "Rótulos";
            this.toolTip1.SetToolTip(this.label11, "Configurar Rótulos dos Campos");
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // lblBuscaRapida
            // 
            this.lblBuscaRapida.AutoSize = true;
            this.lblBuscaRapida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBuscaRapida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblBuscaRapida.Location = new System.Drawing.Point(656, 52);
            this.lblBuscaRapida.Name = "lblBuscaRapida";
            this.lblBuscaRapida.Size = new System.Drawing.Size(98, 15);
            this.lblBuscaRapida.TabIndex = 13;
            this.lblBuscaRapida.Text = "Busca Rápida F12";
            this.toolTip1.SetToolTip(this.lblBuscaRapida, "Façauma busca rápida de uma ordem de serviço,");
            this.lblBuscaRapida.Click += new System.EventHandler(this.lblBuscaRapida_Click);
            // 
            // btnConfRotulos
            // 
            this.btnConfRotulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfRotulos.FlatAppearance.BorderSize = 0;
            this.btnConfRotulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfRotulos.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.configura_24));
            this.btnConfRotulos.Location = new System.Drawing.Point(775, 12);
            this.btnConfRotulos.Name = "btnConfRotulos";
            this.btnConfRotulos.Size = new System.Drawing.Size(51, 37);
            this.btnConfRotulos.TabIndex = 12;
            this.btnConfRotulos.TabStop = false;
            this.toolTip1.SetToolTip(this.btnConfRotulos, "Configurar Rótulos dos Campos");
            this.btnConfRotulos.UseVisualStyleBackColor = true;
            this.btnConfRotulos.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnMaximizar
            // 
            this.btnMaximizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaximizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnMaximizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMaximizar.FlatAppearance.BorderSize = 0;
            this.btnMaximizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnMaximizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaximizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMaximizar.ForeColor = System.Drawing.Color.White;
            this.btnMaximizar.Image = global::ControleDeEstoque.Properties.Resources.maximiza;
            this.btnMaximizar.Location = new System.Drawing.Point(860, 0);
            this.btnMaximizar.Name = "btnMaximizar";
            this.btnMaximizar.Size = new System.Drawing.Size(74, 74);
            this.btnMaximizar.TabIndex = 11;
            this.btnMaximizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnMaximizar, "Tela maximizada");
            this.btnMaximizar.UseVisualStyleBackColor = false;
            this.btnMaximizar.Click += new System.EventHandler(this.btnMaximizar_Click);
            // 
            // btnOSFaturada
            // 
            this.btnOSFaturada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnOSFaturada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOSFaturada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOSFaturada.Enabled = false;
            this.btnOSFaturada.FlatAppearance.BorderSize = 0;
            this.btnOSFaturada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnOSFaturada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOSFaturada.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOSFaturada.ForeColor = System.Drawing.Color.White;
            this.btnOSFaturada.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.editar_os_faturada_48_os));
            this.btnOSFaturada.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOSFaturada.Location = new System.Drawing.Point(534, 0);
            this.btnOSFaturada.Margin = new System.Windows.Forms.Padding(0);
            this.btnOSFaturada.Name = "btnOSFaturada";
            this.btnOSFaturada.Size = new System.Drawing.Size(119, 74);
            this.btnOSFaturada.TabIndex = 10;
            this.btnOSFaturada.TabStop = false;
            this.btnOSFaturada.Text = "Editar O.S. Faturada";
            this.btnOSFaturada.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOSFaturada.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnOSFaturada, "Editar somente alguns campos");
            this.btnOSFaturada.UseVisualStyleBackColor = false;
            this.btnOSFaturada.Visible = false;
            this.btnOSFaturada.Click += new System.EventHandler(this.btnOSFaturada_Click);
            // 
            // btnInserir
            // 
            this.btnInserir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnInserir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnInserir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInserir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInserir.FlatAppearance.BorderSize = 0;
            this.btnInserir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnInserir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInserir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.ForeColor = System.Drawing.Color.White;
            this.btnInserir.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.save48_os));
            this.btnInserir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInserir.Location = new System.Drawing.Point(0, 0);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(87, 74);
            this.btnInserir.TabIndex = 0;
            this.btnInserir.TabStop = false;
            this.btnInserir.Text = "Nova O.S. (F2)";
            this.btnInserir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInserir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnInserir, "Abrir uma nova ordem de serviço.");
            this.btnInserir.UseVisualStyleBackColor = false;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderSize = 0;
            this.btnCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.cancell_n_48));
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(445, 0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(87, 74);
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Text = "  Cancelar (F7)";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnCancelar, "Cancelar / Limpar Tela");
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnExcluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcluir.FlatAppearance.BorderSize = 0;
            this.btnExcluir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcluir.ForeColor = System.Drawing.Color.White;
            this.btnExcluir.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.excluir_48_os));
            this.btnExcluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExcluir.Location = new System.Drawing.Point(356, 0);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(87, 74);
            this.btnExcluir.TabIndex = 7;
            this.btnExcluir.TabStop = false;
            this.btnExcluir.Text = "  Excluir (F6)";
            this.btnExcluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnExcluir, "Excluir uma Ordem de Serviço que não esteja faturada.");
            this.btnExcluir.UseVisualStyleBackColor = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnAlterar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlterar.FlatAppearance.BorderSize = 0;
            this.btnAlterar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnAlterar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterar.ForeColor = System.Drawing.Color.White;
            this.btnAlterar.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.Editar_48_os));
            this.btnAlterar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAlterar.Location = new System.Drawing.Point(267, 0);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(87, 74);
            this.btnAlterar.TabIndex = 6;
            this.btnAlterar.TabStop = false;
            this.btnAlterar.Text = "  Alterar  (F5)";
            this.btnAlterar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnAlterar, "Alterar dados da ordem de serviço");
            this.btnAlterar.UseVisualStyleBackColor = false;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnFechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(936, 0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(74, 74);
            this.btnFechar.TabIndex = 9;
            this.btnFechar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnFechar, "Fechar essa tela.");
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnConsultar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConsultar.FlatAppearance.BorderSize = 0;
            this.btnConsultar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnConsultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsultar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultar.ForeColor = System.Drawing.Color.White;
            this.btnConsultar.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.pesquisar_48_os));
            this.btnConsultar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConsultar.Location = new System.Drawing.Point(89, 0);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(87, 74);
            this.btnConsultar.TabIndex = 5;
            this.btnConsultar.TabStop = false;
            this.btnConsultar.Text = "Localizar (F3)";
            this.btnConsultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnConsultar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnConsultar, "Buscar uma ordem de serviço já salva.");
            this.btnConsultar.UseVisualStyleBackColor = false;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.save48));
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalvar.Location = new System.Drawing.Point(178, 0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(87, 74);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.TabStop = false;
            this.btnSalvar.Text = "  Salvar (F4)";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalvar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnSalvar, "Salvar ordem de serviço");
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(813, 414);
            this.tabControl1.TabIndex = 96;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPage1.Controls.Add(this.pnCaixaCodigos);
            this.tabPage1.Controls.Add(this.lbl_01);
            this.tabPage1.Controls.Add(this.gbx01);
            this.tabPage1.Controls.Add(this.gbx02);
            this.tabPage1.Controls.Add(this.gbx3);
            this.tabPage1.Controls.Add(this.gbx04);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(805, 382);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1 - Entrada O.S";
            // 
            // pnCaixaCodigos
            // 
            this.pnCaixaCodigos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnCaixaCodigos.Controls.Add(this.btnClone);
            this.pnCaixaCodigos.Controls.Add(this.label40);
            this.pnCaixaCodigos.Controls.Add(this.label35);
            this.pnCaixaCodigos.Controls.Add(this.label34);
            this.pnCaixaCodigos.Controls.Add(this.label14);
            this.pnCaixaCodigos.Controls.Add(this.txtCodCli);
            this.pnCaixaCodigos.Controls.Add(this.txtCodEqui);
            this.pnCaixaCodigos.Controls.Add(this.txtCodMarca);
            this.pnCaixaCodigos.Controls.Add(this.txtCodModelo);
            this.pnCaixaCodigos.Location = new System.Drawing.Point(105, 3);
            this.pnCaixaCodigos.Name = "pnCaixaCodigos";
            this.pnCaixaCodigos.Size = new System.Drawing.Size(609, 2);
            this.pnCaixaCodigos.TabIndex = 101;
            // 
            // btnClone
            // 
            this.btnClone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClone.FlatAppearance.BorderColor = System.Drawing.SystemColors.Menu;
            this.btnClone.FlatAppearance.BorderSize = 0;
            this.btnClone.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Menu;
            this.btnClone.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Menu;
            this.btnClone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClone.ForeColor = System.Drawing.SystemColors.Menu;
            this.btnClone.Location = new System.Drawing.Point(568, 12);
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(10, 10);
            this.btnClone.TabIndex = 82;
            this.btnClone.UseVisualStyleBackColor = false;
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(367, 8);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(101, 16);
            this.label40.TabIndex = 3;
            this.label40.Text = "Código Modelo";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(261, 8);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(93, 16);
            this.label35.TabIndex = 3;
            this.label35.Text = "Código Marca";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(116, 8);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(135, 16);
            this.label34.TabIndex = 3;
            this.label34.Text = "Código Equipamento";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(7, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 16);
            this.label14.TabIndex = 3;
            this.label14.Text = "Código Cliente";
            // 
            // txtCodCli
            // 
            this.txtCodCli.BackColor = System.Drawing.Color.White;
            this.txtCodCli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodCli.Location = new System.Drawing.Point(10, 27);
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.ReadOnly = true;
            this.txtCodCli.Size = new System.Drawing.Size(100, 22);
            this.txtCodCli.TabIndex = 2;
            this.txtCodCli.TabStop = false;
            this.txtCodCli.Text = "0";
            this.txtCodCli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodCli.TextChanged += new System.EventHandler(this.txtCodCli_TextChanged);
            this.txtCodCli.Leave += new System.EventHandler(this.txtCodCli_Leave);
            // 
            // txtCodEqui
            // 
            this.txtCodEqui.BackColor = System.Drawing.Color.White;
            this.txtCodEqui.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodEqui.Location = new System.Drawing.Point(116, 27);
            this.txtCodEqui.Name = "txtCodEqui";
            this.txtCodEqui.ReadOnly = true;
            this.txtCodEqui.Size = new System.Drawing.Size(135, 22);
            this.txtCodEqui.TabIndex = 1;
            this.txtCodEqui.TabStop = false;
            this.txtCodEqui.Text = "0";
            this.txtCodEqui.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodEqui.TextChanged += new System.EventHandler(this.txtCodEqui_TextChanged);
            this.txtCodEqui.Leave += new System.EventHandler(this.txtCodEqui_Leave);
            // 
            // txtCodMarca
            // 
            this.txtCodMarca.BackColor = System.Drawing.Color.White;
            this.txtCodMarca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodMarca.Location = new System.Drawing.Point(261, 27);
            this.txtCodMarca.Name = "txtCodMarca";
            this.txtCodMarca.ReadOnly = true;
            this.txtCodMarca.Size = new System.Drawing.Size(93, 22);
            this.txtCodMarca.TabIndex = 4;
            this.txtCodMarca.TabStop = false;
            this.txtCodMarca.Text = "0";
            this.txtCodMarca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodMarca.TextChanged += new System.EventHandler(this.txtCodMarca_TextChanged);
            this.txtCodMarca.Leave += new System.EventHandler(this.txtCodMarca_Leave);
            // 
            // txtCodModelo
            // 
            this.txtCodModelo.BackColor = System.Drawing.Color.White;
            this.txtCodModelo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodModelo.Location = new System.Drawing.Point(367, 27);
            this.txtCodModelo.Name = "txtCodModelo";
            this.txtCodModelo.ReadOnly = true;
            this.txtCodModelo.Size = new System.Drawing.Size(105, 22);
            this.txtCodModelo.TabIndex = 7;
            this.txtCodModelo.TabStop = false;
            this.txtCodModelo.Text = "0";
            this.txtCodModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodModelo.TextChanged += new System.EventHandler(this.txtCodModelo_TextChanged);
            this.txtCodModelo.Leave += new System.EventHandler(this.txtCodModelo_Leave);
            // 
            // lbl_01
            // 
            this.lbl_01.BackColor = System.Drawing.Color.Maroon;
            this.lbl_01.ForeColor = System.Drawing.Color.Black;
            this.lbl_01.Location = new System.Drawing.Point(0, 0);
            this.lbl_01.Name = "lbl_01";
            this.lbl_01.Size = new System.Drawing.Size(96, 7);
            this.lbl_01.TabIndex = 100;
            // 
            // gbx01
            // 
            this.gbx01.BackColor = System.Drawing.Color.Transparent;
            this.gbx01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gbx01.Controls.Add(this.txtCodOS);
            this.gbx01.Cursor = System.Windows.Forms.Cursors.Default;
            this.gbx01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbx01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbx01.Location = new System.Drawing.Point(10, 19);
            this.gbx01.Name = "gbx01";
            this.gbx01.Size = new System.Drawing.Size(121, 64);
            this.gbx01.TabIndex = 0;
            this.gbx01.TabStop = false;
            this.gbx01.Text = "N° da O.S.";
            // 
            // txtCodOS
            // 
            this.txtCodOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodOS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCodOS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodOS.ForeColor = System.Drawing.Color.Black;
            this.txtCodOS.Location = new System.Drawing.Point(3, 21);
            this.txtCodOS.Name = "txtCodOS";
            this.txtCodOS.Size = new System.Drawing.Size(115, 38);
            this.txtCodOS.TabIndex = 0;
            this.txtCodOS.Text = "<Aut.>";
            this.txtCodOS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbx02
            // 
            this.gbx02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbx02.Controls.Add(this.txtCelularCli);
            this.gbx02.Controls.Add(this.txtNomeCli);
            this.gbx02.Controls.Add(this.picEditarCli);
            this.gbx02.Controls.Add(this.btnBuscaCliente);
            this.gbx02.Controls.Add(this.btnCadCli);
            this.gbx02.Controls.Add(this.lblClient);
            this.gbx02.Controls.Add(this.label24);
            this.gbx02.Controls.Add(this.Ajuda01);
            this.gbx02.Controls.Add(this.linkLabelWhatsapp);
            this.gbx02.Controls.Add(this.lblRecebeWhats);
            this.gbx02.Controls.Add(this.pictureBox1);
            this.gbx02.Controls.Add(this.label7);
            this.gbx02.Controls.Add(this.dtEntrada);
            this.gbx02.Controls.Add(this.label2);
            this.gbx02.Cursor = System.Windows.Forms.Cursors.Default;
            this.gbx02.ForeColor = System.Drawing.Color.Black;
            this.gbx02.Location = new System.Drawing.Point(136, 19);
            this.gbx02.Name = "gbx02";
            this.gbx02.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.gbx02.Size = new System.Drawing.Size(659, 64);
            this.gbx02.TabIndex = 1;
            this.gbx02.TabStop = false;
            // 
            // txtCelularCli
            // 
            this.txtCelularCli.BackColor = System.Drawing.Color.White;
            this.txtCelularCli.Location = new System.Drawing.Point(486, 30);
            this.txtCelularCli.MaxLength = 15;
            this.txtCelularCli.Name = "txtCelularCli";
            this.txtCelularCli.Size = new System.Drawing.Size(139, 22);
            this.txtCelularCli.TabIndex = 2;
            this.txtCelularCli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCelularCli, "Exemplo: (11) 99999-9999");
            this.txtCelularCli.TextChanged += new System.EventHandler(this.txtCelularCli_TextChanged);
            this.txtCelularCli.Enter += new System.EventHandler(this.txtCelularCli_Enter);
            this.txtCelularCli.Leave += new System.EventHandler(this.txtCelularCli_Leave);
            // 
            // txtNomeCli
            // 
            this.txtNomeCli.BackColor = System.Drawing.Color.White;
            this.txtNomeCli.Location = new System.Drawing.Point(127, 30);
            this.txtNomeCli.MaxLength = 80;
            this.txtNomeCli.Name = "txtNomeCli";
            this.txtNomeCli.Size = new System.Drawing.Size(287, 22);
            this.txtNomeCli.TabIndex = 1;
            this.txtNomeCli.Enter += new System.EventHandler(this.txtNomeCli_Enter);
            this.txtNomeCli.Leave += new System.EventHandler(this.txtNomeCli_Leave);
            // 
            // picEditarCli
            // 
            this.picEditarCli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEditarCli.Image = ((System.Drawing.Image)(resources.GetObject("picEditarCli.Image")));
            this.picEditarCli.Location = new System.Drawing.Point(626, 28);
            this.picEditarCli.Name = "picEditarCli";
            this.picEditarCli.Size = new System.Drawing.Size(25, 25);
            this.picEditarCli.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEditarCli.TabIndex = 86;
            this.picEditarCli.TabStop = false;
            this.toolTip1.SetToolTip(this.picEditarCli, "Editar dados desse Cliente");
            this.picEditarCli.Visible = false;
            this.picEditarCli.Click += new System.EventHandler(this.picEditarCli_Click);
            // 
            // btnBuscaCliente
            // 
            this.btnBuscaCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnBuscaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBuscaCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscaCliente.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBuscaCliente.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnBuscaCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscaCliente.ForeColor = System.Drawing.Color.White;
            this.btnBuscaCliente.Image = ((System.Drawing.Image)(ControleDeEstoque.Properties.Resources.lupa_25e));
            this.btnBuscaCliente.Location = new System.Drawing.Point(416, 28);
            this.btnBuscaCliente.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnBuscaCliente.Name = "btnBuscaCliente";
            this.btnBuscaCliente.Size = new System.Drawing.Size(30, 25);
            this.btnBuscaCliente.TabIndex = 1;
            this.btnBuscaCliente.TabStop = false;
            this.toolTip1.SetToolTip(this.btnBuscaCliente, "Localize um Cliente Cadastrado ...");
            this.btnBuscaCliente.UseVisualStyleBackColor = false;
            this.btnBuscaCliente.Click += new System.EventHandler(this.btnBuscaCliente_Click);
            // 
            // btnCadCli
            // 
            this.btnCadCli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnCadCli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCadCli.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCadCli.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnCadCli.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCadCli.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCadCli.ForeColor = System.Drawing.Color.White;
            this.btnCadCli.Location = new System.Drawing.Point(448, 28);
            this.btnCadCli.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCadCli.Name = "btnCadCli";
            this.btnCadCli.Size = new System.Drawing.Size(30, 25);
            this.btnCadCli.TabIndex = 1;
            this.btnCadCli.TabStop = false;
            this.btnCadCli.Text = "+";
            this.toolTip1.SetToolTip(this.btnCadCli, "Cadastrar um novo Cliente ...");
            this.btnCadCli.UseVisualStyleBackColor = false;
            this.btnCadCli.Click += new System.EventHandler(this.btnCadCli_Click);
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClient.Location = new System.Drawing.Point(127, 11);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(49, 16);
            this.lblClient.TabIndex = 85;
            this.lblClient.Text = "Cliente";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(191, 11);
            this.label24.Name = "label24";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
