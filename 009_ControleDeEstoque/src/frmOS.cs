/*
 * Declares the state and control references of a Windows Forms order form, along with its
 * constructor and two Win32 imports. Plain fields hold string flags, decimal running totals,
 * per-row quantity snapshots and DialogResult slots that keep the answers to confirmation prompts.
 * The control fields include nine rows in an S group and nine in a PA group, each row with code,
 * description, quantity, unit value and line value boxes, plus total, payment, warranty and
 * print-format controls. The constructor runs designer setup first and then VerificarRotulos. Most
 * fields are public, so any class holding a reference to the form can read or overwrite them
 * directly.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using BLL;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;
using System;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// The string flags botaosalvar, naoMensagemImprimir, EditaOS and jasalvou all start as
        /// empty text. A check against one of them is a string comparison, and C# == on strings is
        /// ordinal, so a value set elsewhere must match exactly, including case, for a test to
        /// pass.
        /// </summary>
        public String botaosalvar = "";
        public int indexStatus = 0;

        /// <summary>
        /// These three URL strings have no initializer, so they start as null, not empty.
        /// Concatenating with + treats null as empty, but calling a method such as Trim or Replace
        /// on one before it is assigned throws NullReferenceException.
        /// </summary>
        public string urlConcatenada;
        public string urlPronta;
        public string recebeurl4;

        public String naoMensagemImprimir = "";
        /// <summary>
        /// empresa starts at 1 rather than the int default of 0, so code that reads it before any
        /// assignment gets 1.
        /// </summary>
        public int empresa = 1;
        public String EditaOS = "";
        public String jasalvou = "";

        public decimal decValorPeca;//armazenará o valor proveniente da peça 
        public decimal decValorServ;//armazenará o valor proveniente do serviço 
        public decimal decValorDesc;//armazenará o valor do desconto 
        public decimal decValorArmazenado;//armazenará o valor total da OS presente no tbl 
        public decimal valortotal;//armazenará a soma da Peça e do servico sem o valor do desconto  
        /// <summary>
        /// Like the URL strings, operacao and operacaoExcluirLinha are null until assigned, so a
        /// comparison such as operacao == "x" is simply false at first rather than throwing.
        /// </summary>
        public string operacao;
        public string operacaoExcluirLinha;
        public decimal totalServico;
        public decimal totalPecaAcessorio;
        public decimal somaAposExcluir;
        /// <summary>
        /// The explicit false equals the bool default, so removing the initializer would not change
        /// behaviour.
        /// </summary>
        public bool existe = false;
        public decimal Qtde;
        public int r = 0;
        /// <summary>
        /// TotalLocal and the decimal fields around it start at zero. Decimal arithmetic throws
        /// OverflowException instead of wrapping when a result exceeds about 7.9e28, so sums kept
        /// here cannot silently wrap.
        /// </summary>
        public decimal TotalLocal = 0;

        public string[] i;
        /// <summary>
        /// Every DialogResult field starts as DialogResult.None. Until a prompt stores an answer, a
        /// test such as escolha2 == DialogResult.Yes is false, so a branch guarded that way does
        /// not run on a fresh form.
        /// </summary>
        public DialogResult escolha2;
        public DialogResult reabrir;
        public DialogResult cancelaros;
        public DialogResult estornar;
        public int codigo;
        public int codigoOS = 0; //para preencher as linhas de serviços
        public int codigoOS2 = 0; //para preencher as linhas de peças
        /// <summary>
        /// CodigoOSAtualiza here and FaturarSemValor below have no access modifier, so they are
        /// private to frmOS, unlike the public fields around them. Other forms cannot set them
        /// directly.
        /// </summary>
        int CodigoOSAtualiza;
        public string servico;
        public string descricao;
        public decimal qtd = 0;
        public decimal valorUnitario;
        public decimal valorTotal;
        /// <summary>
        /// QuantidadeProdutoNaOS, qtpro, ArmazenaQuantidadeProdutoNaOSTemp and ficounoestoque come
        /// in sets: one unsuffixed, one ending in 2, and one for each suffix from 3 to 9, which
        /// makes nine sets. That is the same count as the txtQtdPA1 to txtQtdPA9 boxes. Some are
        /// set to 0 explicitly and others rely on the decimal default, so all of them start at
        /// zero.
        /// </summary>
        public decimal QuantidadeProdutoNaOS = 0;
        public decimal QuantidadeProdutoNaOS2 = 0;
        public decimal qtpro = 0;
        public decimal qtpro2 = 0;
        public decimal ArmazenaQuantidadeProdutoNaOSTemp = 0;
        public decimal ArmazenaQuantidadeProdutoNaOSTemp2 = 0;
        public decimal ficounoestoque = 0;
        public decimal ficounoestoque2;
        public decimal QuantidadeProdutoNaOS3;
        public decimal qtpro3;
        public decimal ArmazenaQuantidadeProdutoNaOSTemp3;
        public decimal ficounoestoque3;
        public decimal QuantidadeProdutoNaOS4;
        public decimal qtpro4;
        public decimal ArmazenaQuantidadeProdutoNaOSTemp4;
        public decimal ficounoestoque4;
        public decimal QuantidadeProdutoNaOS5;
        public decimal qtpro5;
        public decimal ArmazenaQuantidadeProdutoNaOSTemp5;
        public decimal ficounoestoque5;
        public decimal QuantidadeProdutoNaOS6;
        public decimal qtpro6;
        public decimal ArmazenaQuantidadeProdutoNaOSTemp6;
        public decimal ficounoestoque6;
        public decimal QuantidadeProdutoNaOS7;
        public decimal qtpro7;
        public decimal ArmazenaQuantidadeProdutoNaOSTemp7;
        public decimal ficounoestoque7;
        public decimal QuantidadeProdutoNaOS8;
        public decimal qtpro8;
        public decimal ArmazenaQuantidadeProdutoNaOSTemp8;
        public decimal ficounoestoque8;
        public decimal QuantidadeProdutoNaOS9;
        public decimal qtpro9;
        public decimal ArmazenaQuantidadeProdutoNaOSTemp9;
        public decimal ficounoestoque9;


        //para solicitar se deseja imprimir ao finalizar a OS 
        public DialogResult desejaimprimir;
        public DialogResult semvalor;
        public DialogResult semvalor2;
        public DialogResult garantia;
        public DialogResult editaros;
        /// <summary>
        /// FaturarSemValor starts as false, the bool default, until code on this form sets it.
        /// </summary>
        bool FaturarSemValor;

        /// <summary>
        /// The control fields from here down have no initializers and are null until assigned. In
        /// the usual Windows Forms pattern that happens inside InitializeComponent, so touching any
        /// of them before that call would throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// pnBotoes, btnExcluir, btnAlterar and btnOSFaturada are protected rather than private. A
        /// form derived from frmOS can reach them, but unrelated classes cannot.
        /// </summary>
        protected Panel pnBotoes;
        public Button btnFechar;
        public Button btnConsultar;
        public Button btnSalvar;
        private Button btnInserir;
        protected Button btnExcluir;
        protected Button btnAlterar;
        /// <summary>
        /// dS_ControleDeEstoque is a typed DataSet. It is served by tblConfGeralTableAdapter,
        /// tblOSTableAdapter and a TableAdapterManager, and the two BindingSource fields expose its
        /// tables to bound controls.
        /// </summary>
        private DS_ControleDeEstoque dS_ControleDeEstoque;
        private BindingSource tblConfGeralBindingSource;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblConfGeralTableAdapter tblConfGeralTableAdapter;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager tableAdapterManager;
        private TabPage tabPage1;
        private GroupBox gbx04;
        private Button btnBuscaFuncionario;
        private Label label6;
        private Label lblAtend;
        private Label lblDefeitoRelatado;
        private GroupBox gbx3;
        private Label lblNf;
        private Label lblVoltagem;
        private Label lblAcessorios;
        private Label lblNSerie;
        private Label lblMarca;
        private Label lblModelo;
        private Label lblEquipamento;
        private TabPage tabPage2;
        private GroupBox gbx07;
        private Button btnBuscaTec;
        private Label lblTec;
        private Label label38;
        private Label label36;
        private GroupBox gbx06;
        private Label label37;
        private GroupBox gbx02;
        private PictureBox pictureBox1;
        private Label label7;
        private Button btnBuscaCliente;
        private Button btnCadCli;
        private Label label2;
        private GroupBox gbx01;
        private GroupBox gbx08;
        private Button btnBuscaStatus;
        private PictureBox picStatus;
        private Label lblStatus;
        /// <summary>
        /// Because these TextBox and ComboBox fields are public, another form can write into their
        /// Text directly. Event handlers such as TextChanged attached to a box would then fire from
        /// that outside change as well.
        /// </summary>
        public TextBox txtAvarias;
        public ComboBox cbAtendente;
        public TextBox txtNf;
        public ComboBox cbVoltagem;
        public TextBox txtSerie;
        public TextBox txtAcessorio;
        public TextBox txtCodCli;
        public DateTimePicker dtEntrada;
        /// <summary>
        /// Despite its txt prefix, txtCodOS is a Label. It shows text that the user cannot type
        /// into, and it raises no keyboard editing events.
        /// </summary>
        public Label txtCodOS;
        public ComboBox cbStatusOS;
        public ComboBox cbTecnico;
        public TextBox txtGarantia;
        public TextBox txtValorDesconto;
        public TextBox txtValorServ;
        public TextBox txtValorPeca;
        public TextBox txtLaudo;
        public LinkLabel linkLabelWhatsapp;
        public Label lbl_nOS;
        public Label lblQueRecebeApi_Banco;
        public Label lblRecebeWhats;
        private Label lblObsGerais;
        public TextBox txtObs;
        public TextBox txtDescriDefeito;
        public TextBox txtCodEqui;
        private Button btnBuscaEquipamento;
        public TextBox txtCodMarca;
        private Button btnBuscaMarca;
        public TextBox txtCodModelo;
        private Button btnBuscaModelo;
        private TabPage tabPage4;
        private Button btnFinalizarOS;
        private GroupBox groupBox1;
        private Label lblPessoaAutorizada;
        public TextBox txtQuemRetirou;
        private Label label8;
        private DataGridViewTextBoxColumn CodigoItemServ;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        public TextBox txtValorTotal;
        public Button btnCancelar;
        /// <summary>
        /// rbFormatoCupom, rbFormatoA4 and rbFormatoCupom58 are RadioButtons. RadioButtons that
        /// share a parent container uncheck each other automatically, so if these three share one,
        /// at most one print format is checked at a time.
        /// </summary>
        private RadioButton rbFormatoCupom;
        private RadioButton rbFormatoA4;
        public Button btnImprimir;
        public TabControl tabControl1;
        private Button btnReabrir;
        private Button btnEstorno;
        private Label lbl_01;
        private Button btnCancelarOS2;
        private TabPage tabPage3;
        private Label label18;
        /// <summary>
        /// Each of the nine S rows has its own add and delete buttons (btnSadd1 to 9, btnSdel1 to
        /// 9) and its own btnSaddAv button. The PA rows repeat this with btnPAadd, btnPAdel and
        /// btnPAaddAv, so any change to row behaviour has to be made once per button.
        /// </summary>
        private Button btnSdel9;
        private Button btnSadd9;
        private Button btnSdel8;
        private Button btnSadd8;
        private Button btnSdel7;
        private Button btnSadd7;
        private Button btnSdel6;
        private Button btnSadd6;
        private Button btnSdel5;
        private Button btnSadd5;
        private Button btnSdel4;
        private Button btnSadd4;
        private Button btnSdel3;
        private Button btnSadd3;
        private Button btnSdel2;
        private Button btnSadd2;
        private Button btnSdel1;
        private Button btnSadd1;
        public TextBox txtSVal9;
        public TextBox txtSVal8;
        public TextBox txtSVal7;
        public TextBox txtSVal6;
        public TextBox txtSVal5;
        public TextBox txtSVal4;
        public TextBox txtSVal3;
        public TextBox txtSVal2;
        public TextBox txtS9;
        public TextBox txtS8;
        public TextBox txtS7;
        public TextBox txtS6;
        public TextBox txtSVal1;
        public TextBox txtS5;
        public TextBox txtS4;
        public TextBox txtS3;
        public TextBox txtS2;
        /// <summary>
        /// txtSValTot and txtPAValTot are plain TextBoxes, so a total shown here is only text.
        /// Computing with it means parsing it, and decimal.Parse throws FormatException on empty or
        /// non-numeric input.
        /// </summary>
        public TextBox txtSValTot;
        public Label lblServico;
        private Label label26;
        public TextBox txtS1;
        private Label label39;
        private TabPage tabPage5;
        private Label label25;
        private Button btnPAdel9;
        private Button btnPAadd9;
        private Button btnPAdel8;
        private Button btnPAadd8;
        private Button btnPAdel7;
        private Button btnPAadd7;
        private Button btnPAdel6;
        private Button btnPAadd6;
        private Button btnPAdel5;
        private Button btnPAadd5;
        private Button btnPAdel4;
        private Button btnPAadd4;
        private Button btnPAdel3;
        private Button btnPAadd3;
        private Button btnPAdel2;
        private Button btnPAadd2;
        private Button btnPAdel1;
        private Button btnPAadd1;
        public TextBox txtPAVal9;
        public TextBox txtPAVal8;
        public TextBox txtPAVal7;
        public TextBox txtPAVal6;
        public TextBox txtPAVal5;
        public TextBox txtPAVal4;
        public TextBox txtPAVal3;
        public TextBox txtPAVal2;
        public TextBox txtPA9;
        public TextBox txtPA8;
        public TextBox txtPA7;
        public TextBox txtPA6;
        public TextBox txtPAVal1;
        public TextBox txtPA5;
        public TextBox txtPA4;
        public TextBox txtPA3;
        public TextBox txtPA2;
        public TextBox txtPAValTot;
        public Label lbl_nOS_PA;
        private Label label30;
        public TextBox txtPA1;
        private Label label31;
        public TextBox txtCodPA9;
        public TextBox txtCodPA8;
        public TextBox txtCodPA7;
        public TextBox txtCodPA6;
        public TextBox txtCodPA5;
        public TextBox txtCodPA4;
        public TextBox txtCodPA3;
        public TextBox txtCodPA2;
        public TextBox txtCodPA1;
        public TextBox txtCodS9;
        public TextBox txtCodS8;
        public TextBox txtCodS7;
        public TextBox txtCodS6;
        public TextBox txtCodS5;
        public TextBox txtCodS4;
        public TextBox txtCodS3;
        public TextBox txtCodS2;
        public TextBox txtCodS1;
        private Label label29;
        public TextBox txtQtdS9;
        public TextBox txtQtdS8;
        public TextBox txtQtdS7;
        public TextBox txtQtdS6;
        public TextBox txtQtdS5;
        public TextBox txtQtdS4;
        public TextBox txtQtdS3;
        public TextBox txtQtdS2;
        public TextBox txtQtdS1;
        private Label label41;
        public TextBox txtValorSUni1;
        public TextBox txtValorSUni9;
        public TextBox txtValorSUni8;
        public TextBox txtValorSUni7;
        public TextBox txtValorSUni6;
        public TextBox txtValorSUni5;
        public TextBox txtValorSUni4;
        public TextBox txtValorSUni3;
        public TextBox txtValorSUni2;
        public TextBox txtValorPAUni9;
        public TextBox txtValorPAUni8;
        public TextBox txtValorPAUni7;
        public TextBox txtValorPAUni6;
        public TextBox txtValorPAUni5;
        public TextBox txtValorPAUni4;
        public TextBox txtValorPAUni3;
        public TextBox txtValorPAUni2;
        private Label label42;
        public TextBox txtValorPAUni1;
        private Label label43;
        public TextBox txtQtdPA9;
        public TextBox txtQtdPA8;
        public TextBox txtQtdPA7;
        public TextBox txtQtdPA6;
        public TextBox txtQtdPA5;
        public TextBox txtQtdPA4;
        public TextBox txtQtdPA3;
        public TextBox txtQtdPA2;
        public TextBox txtQtdPA1;
        private Button btnPAaddAv9;
        private Button btnPAaddAv8;
        private Button btnPAaddAv7;
        private Button btnPAaddAv6;
        private Button btnPAaddAv5;
        private Button btnPAaddAv4;
        private Button btnPAaddAv3;
        private Button btnPAaddAv2;
        private Button btnPAaddAv1;
        public Label label47;
        private Button button12;
        public Label label46;
        private Button button11;
        public Label label45;
        private Button button10;
        public Label label44;
        private Button btnSaddAv9;
        private Button btnSaddAv8;
        private Button btnSaddAv7;
        private Button btnSaddAv6;
        private Button btnSaddAv5;
        private Button btnSaddAv4;
        private Button btnSaddAv3;
        private Button btnSaddAv2;
        public Label label48;
        private Button button2;
        public Label label49;
        private Button button3;
        public Label label50;
        private Button button4;
        public Label label51;
        private Button btnSaddAv1;
        private Label label20;
        private Label label19;
        private Label label16;
        private Label label15;
        public DateTimePicker dtPrevisao;
        private Label label23;
        /// <summary>
        /// mData is declared as a TextBox, not a date control, so a date held in it is free text
        /// that must be parsed before use.
        /// </summary>
        private TextBox mData;
        private Button btnDataSaida;
        private Button btnFalicilarPrenchimento;
        private TextBox txtCodOSLaudo;
        private Label label4;
        private Button BuscaRapida;
        private TextBox txtCodDef;
        private RadioButton rbFormatoCupom58;
        protected Button btnOSFaturada;
        private Label lblLinkdoBanco;
        /// <summary>
        /// Eleven Ajuda picture boxes are declared, numbered 01 through 13 without 7 or 9.
        /// </summary>
        private PictureBox Ajuda01;
        private PictureBox Ajuda2;
        private PictureBox Ajuda3;
        private PictureBox Ajuda5;
        private PictureBox Ajuda6;
        private PictureBox Ajuda4;
        private PictureBox Ajuda8;
        private PictureBox Ajuda11;
        private PictureBox Ajuda10;
        private PictureBox Ajuda13;
        private PictureBox Ajuda12;
        private Button btnClone;
        private Label lblInicioOS;
        private BindingSource tblOSBindingSource;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblOSTableAdapter tblOSTableAdapter;
        private Panel panel5;
        private Label label55;
        public Label label56;
        private Label label57;
        public Label label58;
        private Label lbl_02;
        private Label lbl_03;
        private Label lbl_04;
        private Label lbl_05;
        private Panel pnRodape;
        public Button btnSalvar2;
        public Button btnMaximizar;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Label label24;
        private Panel pnGeralCenter;
        private Label lblClient;
        /// <summary>
        /// txtValEntrada, txtValorRestante and txtTotOS are TextBoxes too. Any balance arithmetic
        /// between them has to convert their Text to decimal first and write the result back as
        /// text, so an empty box has to be handled before parsing.
        /// </summary>
        public TextBox txtValEntrada;
        private Label label22;
        public TextBox txtValorRestante;
        private Label label27;
        private ToolTip toolTip1;
        public TextBox txtTotOS;
        private Label label17;
        private Label label32;
        private Label label59;
        private PictureBox pictureBox4;
        /// <summary>
        /// A DateTimePicker always holds a value, which defaults to the current date and time when
        /// the control is created. dtDataAtual, dtValidadeGarantia and dtFaturamento therefore
        /// cannot represent no date unless ShowCheckBox is used.
        /// </summary>
        private DateTimePicker dtDataAtual;
        private Label lblMostrarStatusGarantia;
        private DateTimePicker dtValidadeGarantia;
        private DateTimePicker dtFaturamento;
        private Label label52;
        private Button btnCheckList;
        private Button btnConfRotulos;
        private Label label3;
        /// <summary>
        /// lblTipoPagamento is a TextBox despite its lbl prefix, so its content can be edited
        /// unless ReadOnly or Enabled is set.
        /// </summary>
        private TextBox lblTipoPagamento;
        private Button btnTipoPagamento;
        private Label label9;
        private PictureBox picEditarCli;
        private Label label11;
        private Label lblBuscaRapida;
        private Button btnBuscaRapida;
        private Label label10;
        private Button btnCapturarImagens;
        private TabPage tabPage6;
        public TextBox txtAnotacoesInternas;
        private Label label13;
        private Label label12;
        private Panel pnCaixaCodigos;
        private Label label40;
        private Label label35;
        private Label label34;
        private Label label14;
        private TextBox txtCelularCli;
        private TextBox txtNomeCli;
        private TextBox txtEquipamento;
        private TextBox txtModelo;
        private TextBox txtMarca;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        public Label lblNumeroOSAnotInt;
        public Label lblNumeroOSFatur;
        private Label label53;
        private Button btnAdiantamento;
        private Button btnDesconto;
        private Label lblAlertaParcelas;
        private Button btnAprazo;
        private PictureBox pictureBox7;


        /// <summary>
        /// The order here matters. InitializeComponent comes first so that the control fields are
        /// assigned by the time VerificarRotulos runs; swapping the two calls would leave that
        /// method working on null references.
        /// </summary>
        public frmOS()
        {
            InitializeComponent();

            //para verificar se tem as figurinhas de ajuda dos rotulos/códigos
            VerificarRotulos();
        }

        /// <summary>
        /// Imports the Win32 ReleaseCapture function, which releases the mouse capture held by a
        /// window on the calling thread so that later mouse input goes to whatever window is under
        /// the cursor.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        /// <summary>
        /// Imports the Win32 SendMessage function, which delivers a message to the window
        /// identified by hWnd and waits until that window has processed it. This declaration
        /// returns void, so callers get no result back.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
    }
}
