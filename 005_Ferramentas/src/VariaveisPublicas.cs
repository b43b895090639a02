/*
 * Keeps shared application state for the whole process as static fields, each exposed through a
 * static property whose getter returns the field and whose setter overwrites it. The class has no
 * methods, so one part of the program stores a value and another reads it later. Call order
 * therefore matters: a reader sees the last value written, or the field's initial value if nothing
 * has written it since the type was initialized. Money and quantities are kept partly as decimal
 * or int and partly as text with a comma before the cents, so callers convert between the two.
 * Payment lines for a sale are collected in one shared list of small payment records.
 */
using System;
using System.Collections.Generic;

namespace Ferramentas
{
    /// <summary>
    /// Being static, the class cannot be instantiated, and every value here is a single copy shared
    /// by all code in the process. Values stay until they are overwritten or the process ends.
    /// Nothing in the class resets a group of related fields, so code that starts a new sale, order
    /// or quote must clear or overwrite each value it relies on.
    /// </summary>
    public static class VariaveisPublicas
    {
        /// <summary>
        /// A payment line that pairs the payment form, as text, with its amount as a decimal. It
        /// has no constructor, so a new instance starts with Forma null and Valor 0 until a caller
        /// sets them.
        /// </summary>
        public class DetalhePagamento { public string Forma { get; set; } public decimal Valor { get; set; } }
        /// <summary>
        /// A public field, not readonly, so callers can add, remove, clear or replace the whole
        /// list. Duplicate Forma values are allowed because nothing merges entries. A sale's total
        /// paid comes from summing Valor over the entries; for example, entries of 30,00 and 20,00
        /// sum to 50,00. The list starts empty and keeps its entries across sales unless something
        /// clears it.
        /// </summary>
        public static List<DetalhePagamento> ListaPagamentosVenda = new List<DetalhePagamento>();
        private static string ch = "";
        private static string ch2 = "SUA_CHAVE_AQUI";
        private static string confdatasoursetemp = "";
        private static string reiniciar = "";
        private static string pass = "";
        private static string marcag = "";
        private static string marcaData = "";
        private static string marcaData2 = "";
        private static string criptografado = "";
        /// <summary>
        /// The quote-in-sale values below are stored as text, not decimals. A caller that does
        /// arithmetic on them has to parse them first and format the result back, and nothing here
        /// keeps the discount and the amount to pay consistent with the quote value.
        /// </summary>
        private static string valororcamento = "";
        private static string valordescontovenda = "";
        private static string valorapagarorcvenda = "";

        private static string nomeclienteorcvenda = "";
        private static string documentoclienteorcvenda = "";
        private static string celularclienteorcvenda = "";
        /// <summary>
        /// The default text contains a line break, so it prints on two lines. Its validity date is
        /// fixed text and is not built from dataorcamentoorcvenda, so a caller that wants a real
        /// date must overwrite the whole message.
        /// </summary>
        private static string mensagemorcvenda = "Para que esse orçamento tenha validade, será necessário aparesenta-lo quando for efetuar a compra.\nValidade desse orçamento: 00/00/0000";
        /// <summary>
        /// DateTime.Now is read once, when the class's static fields are initialized, and does not
        /// advance on later reads. A quote date that should reflect the current moment must be
        /// assigned explicitly.
        /// </summary>
        private static DateTime dataorcamentoorcvenda = DateTime.Now;

        /// <summary>
        /// Installment details for the quote are text: a count, an amount and the first due date.
        /// None of them is derived from the others here; for example, writing a count of 3 does not
        /// change the stored installment amount.
        /// </summary>
        private static string qtdparcelasorqvenda = "";
        private static string valorparcelasorqvenda = "";
        private static string primeiraparcelasorqvenda = "";
        private static string descriptografado = "";
        
        private static string estorno = "";
        /// <summary>
        /// Integer codes default to 0 and stay 0 until assigned, so a reader cannot tell an unset
        /// code from a record whose code really is 0.
        /// </summary>
        private static int codigoitensalteraritensserv = 0;
        private static int codigouser_permissao = 0;

        private static int codigovendaparc = 0;
        private static int marcasalvar = 0;
        private static int codigoservicoalteraritensserv = 0;
        private static int codigoosalteraritensserv = 0;
        private static string operacaocobaia = "";
        private static string servicoalteraritensserv = "";
        /// <summary>
        /// Defaults for editing a service item: quantity "1" and amounts "0,00". The total is not
        /// computed from quantity times unit price. Setting quantity "2" and unit "10,00" leaves
        /// the total at "0,00" until a caller writes "20,00".
        /// </summary>
        private static string quantidadealteraritensserv = "1";
        /// <summary>
        /// The amount defaults use a comma as the decimal separator. Converting them with
        /// decimal.Parse needs a culture whose decimal separator is a comma, such as pt-BR; under
        /// the invariant culture the comma is read as a group separator instead.
        /// </summary>
        private static string valorunitarioalteraritensserv = "0,00";
        private static string valortotalalteraritensserv = "0,00";

        /// <summary>
        /// The part-item editing fields mirror the service-item group above, with the same "1" and
        /// "0,00" defaults. Their totals are not recomputed here either.
        /// </summary>
        private static int codigoitensalteraritenspeca = 0;
        private static int codigoservicoalteraritenspeca = 0;
        private static int codigoosalteraritenspeca = 0;
        private static string servicoalteraritenspeca = "";
        private static string quantidadealteraritenspeca = "1";
        private static string valorunitarioalteraritenspeca = "0,00";
        private static string valortotalalteraritenspeca = "0,00";

        /// <summary>
        /// The part or accessory being added keeps its code, name, unit price and quantity. The
        /// quantity is text defaulting to "1", so it has to be parsed before any arithmetic.
        /// </summary>
        private static int codigopecaacessorio = 0;
        private static string nomepecaacessorio = "";
        private static string valorunitariopa = "0,00";
        private static string intqtdpecaacessorio = "1";

        private static int codigo_servico3 = 0;
        private static string nomeservico = "";
        private static string valorunitario = "0,00";
        private static string intquantidade2 = "1";
        
        /// <summary>
        /// Unlike the neighbouring quantity fields, which start at "1", this one starts empty.
        /// int.Parse on an empty string throws FormatException, so it must be assigned before any
        /// code parses it.
        /// </summary>
        private static string intquantidade = "";
        private static string intquantidadeinicioos = "";
        private static string intquantidade3 = "1";
        private static string strinicioos = "";

        private static int codigo_servico2 = 0;
        private static int codigo_produto2 = 0;

        /// <summary>
        /// The codes of the current service order, technician and type are shared across screens. A
        /// screen that reads them depends on an earlier screen having set them for the same order.
        /// </summary>
        private static int codigo_os = 0;
        private static int tec_cod = 0;
        private static int tipocod = 0;
        private static string intpergunta = "";

        private static int codigocliente = 0;
        private static int intunidade = 0;
        private static string valorunidade = "0,00";
        private static string subtotal = "0,00";
        /// <summary>
        /// The sale and service order amounts below are decimals. They are independent fields: the
        /// amount still owed on an order is not derived from its total minus the down payment, so
        /// callers must store each value themselves.
        /// </summary>
        private static decimal valor_venda = 0;
        private static decimal valor_totalos = 0;
        private static decimal valor_entrada_os = 0;
        private static decimal falta_pagar_os = 0;
        private static decimal porcentagem = 0;
        private static decimal valordesconto = 0;
        /// <summary>
        /// Discount, total to pay, amount received and change are separate values. The change is
        /// not calculated here; for a total of 45 and a received amount of 50, a caller must write
        /// 5 into the change itself.
        /// </summary>
        private static decimal totalapagar = 0;
        private static decimal saldocaixa = 0;
        private static decimal valorrecebido = 0;
        private static decimal troco = 0;
        private static int tipodepagamento = 0;
        private static int imprimecupom = 0;
        /// <summary>
        /// This is a flag held as text with a default of "1". Readers compare it as a string, not
        /// as a number.
        /// </summary>
        private static string controlacomponentes = "1";
        private static int codigousuario = 0;
        private static int codigousuario2 = 0;
        private static string nomeusuario = "";
        /// <summary>
        /// This starts as the text "0" rather than as an empty string.
        /// </summary>
        private static string simboloporcent = "0";
        private static string strtipopagto = "";
        private static string strtipopagto2 = "";
        private static string perfil = "";
        private static string perfil2 = "";
        /// <summary>
        /// The master password values are plain strings held in shared memory for the lifetime of
        /// the process, unless a caller overwrites them.
        /// </summary>
        private static string senhamaster = "";
        private static string senhamastertxt = "";
        private static string senhamastermarcaok = "";

        /// <summary>
        /// Starts with a fixed default that any caller can overwrite at runtime. Nothing in this
        /// class checks its format.
        /// </summary>
        private static string productkey = "123456789";

        private static string stratendente = "";
        private static string equipamento = "";
        private static string marca = "";
        private static string modelo = "";
        private static string tecnico = "";
        private static string status = "";
        private static string statuspesquisa = "";
        private static string statuspesquisa2 = "";
        private static string controlaabaos = "";

        /// <summary>
        /// These hold the codes of the records last selected for equipment, status, brand, account,
        /// cash withdrawal, service and model. Each keeps its last value after the selection screen
        /// closes.
        /// </summary>
        private static int codigo_equi = 0;
        private static int codigost = 0;
        private static int codigo_marca = 0;
        private static int codigo_conta = 0;
        private static int codigo_sangria = 0;
        private static int codigo_servico = 0;
        private static int codigo_modelo = 0;

        /// <summary>
        /// The fields ending in cx describe one cash register movement: date, incoming and outgoing
        /// amounts, status texts, and the codes that link it to a technician, movement type,
        /// withdrawal, sale or service order. The date is taken once at static initialization, so a
        /// new movement needs its date assigned explicitly.
        /// </summary>
        private static DateTime cdatedatacx = DateTime.Now;
        private static decimal decvalorentradacx = 0;
        private static decimal decvalorsaidacx = 0;
        private static string strstatuscx = "";
        private static string strtipovalorcx = "";
        private static string strsituacaocx = "";
        private static int intteccodcx = 0;
        private static int intidtipoescx = 0;
        private static int intsancodcx = 0;
        private static int intvencodcx = 0;
        private static int intoscodigocx = 0;
        private static int intoscodigovd = 0;

        /// <summary>
        /// The receipt fields hold text ready for printing, not numbers. Whoever fills them decides
        /// the formatting, and nothing here checks that the total, discount, received amount and
        /// change agree with one another.
        /// </summary>
        private static string cupomtotal = "";
        private static string cupomdesconto = "";
        private static string cupomtotalrecebido = "";
        private static string cupomporcentagem = "";
        private static string cupomparcelado = "";
        private static string cupomprimeiraparcela = "";
        private static string cupomvalorparcela = "";
        /// <summary>
        /// This field backs the property StrDataRecebimento.
        /// </summary>
        private static string strsatasecebimento = "";
        private static string cupomtotalapagar = "";
        private static string cupomtroco = "";
        private static string cupomtotalvista = "";

        private static int codigov = 0;
        private static int intuserpermire = 0;
        private static int guardanumeroos = 0;

        /// <summary>
        /// The fields ending in _AV are all text and together describe one service order document:
        /// customer, address, equipment, condition, staff, dates and amounts. Each keeps its value
        /// until overwritten, so filling a new document without setting every field can leave text
        /// from an earlier one.
        /// </summary>
        private static string codigoOS_AV = "";
        /// <summary>
        /// This field backs the property DataEntrada_AV.
        /// </summary>
        private static string dataEntrada_AVtroco = "";
        private static string nomeCliente_AV = "";
        private static string cPF_CNPJ_AV = "";
        private static string celularClienteAV = "";
        private static string cEPCliente_AV = "";
        private static string enderecoCliente_AV = "";
        private static string numeroEndCliente_AV = "";
        private static string bairroCliente_AV = "";
        private static string cidadeCliente_AV = "";
        private static string estadoCliente_AV = "";
        private static string equipamento_AV = "";
        private static string marca_AV = "";
        private static string modelo_AV = "";
        private static string numeroSerie_AV = "";
        private static string nF_AV = "";
        private static string voltagem_AV = "";
        private static string acessorio_AV = "";
        private static string defeitoRelatadoAV = "";
        private static string avarias_AV = "";
        private static string observacoes_AV = "";
        private static string atendente_AV = "";
        private static string status_AV = "";
        private static string laudo_AV = "";
        private static string garantia_AV = "";
        private static string previsaoSaida_AV = "";
        private static string tecnicoResponsavel_AV = "";
        private static string dtaRecebimento_AV = "";
        private static string pessoaAutorizada_AV = "";
        private static string valorServ_AV = "";
        private static string valorPeca_AV = "";
        private static string valorDesconto_AV = "";
        private static string valorTotal_AV = "";
        private static string valEntrada_AV = "";
        private static string valorRestante_AV = "";
        private static string formaPagamento_AV = "";
        /// <summary>
        /// This string is separate from the integer tipodepagamento. Writing one does not change
        /// the other.
        /// </summary>
        private static string tipopagamento = "";
        private static string rodape_AV = "";

        /// <summary>
        /// Stock values are decimals, so fractional quantities are kept. The summed value is stored
        /// separately and is not computed from the current value here.
        /// </summary>
        private static decimal estoqueatual = 0;
        private static decimal somaestoqueatual = 0;

        /// <summary>
        /// Company identity and contact details are kept as text for headers and documents. They
        /// start empty until some code loads them.
        /// </summary>
        private static string empresa_nfantasia = "";
        private static string empresa_cnpj = "";
        private static string empresa_endereco = "";
        private static string empresa_numero = "";
        private static string empresa_cidade = "";
        private static string empresa_uf = "";
        private static string empresa_cep = "";
        private static string empresa_celular = "";
        private static string empresa_telefone = "";
        private static string empresa_site = "";
        private static string funcao_funcionario = "";

        private static string descricao = "";
        private static string ie = "";
        private static string bairro = "";

        private static decimal descontoOSDezem = 0;

        private static int codigopreco = 0;
        private static int codigobuscarapida = 0;

        private static string checkEntrada = "";
        private static string checkSaida = "";
        /// <summary>
        /// Of the three check labels, only this one has a non-empty default. Code that reads the
        /// labels sees this text before anything has been assigned.
        /// </summary>
        private static string checkOrcamento = "Orçamento";
        private static string linkalter = "";
        /// <summary>
        /// Starts with a fixed default that any caller can replace at runtime.
        /// </summary>
        private static string linkAtualizacao = "https://www.updates-host.example/atualizacao_ossystem";
        private static string linktitulo = "";
        private static string statusbuscaRapida = "";
        private static string fechaSemCodigo = "";
        private static string fechaSemCodigo2 = "";

        /// <summary>
        /// The customer and amount data for a service order paid in installments. The total is text
        /// that defaults to "0,00" and follows the same comma-decimal format as the other amount
        /// strings.
        /// </summary>
        private static string nomeClienteParcelaOS = "";
        private static string celularClienteParcelaOS = "";
        private static string documentoClienteParcelaOS = "";
        private static int codigoClienteParcelaOS = 0;
        private static string valorTotalParcelaOS = "0,00";
        private static string obslParcelaOS = "";
        private static string tipoCliParcelaOS = "";

        /// <summary>
        /// These have no initializer, so they start at the int default of 0.
        /// </summary>
        private static int locX;
        private static int locY;

        /// <summary>
        /// The entry date is captured once at static initialization, while the exit date is free
        /// text. A new service order needs its entry date assigned explicitly if it should be the
        /// current time.
        /// </summary>
        private static DateTime dataEntradaOS = DateTime.Now;
        private static string dataSaidaOS = "";

        private static string codigo_venda_tranfere = "";
        /// <summary>
        /// This has no initializer, so it holds DateTime.MinValue until assigned. That value is
        /// distinguishable from a real date set by a caller.
        /// </summary>
        private static DateTime codigo_venda_tranfere_data;

        /// <summary>
        /// codigo_venda is a separate field from codigov and codigovendaparc. Setting one sale code
        /// does not update the others.
        /// </summary>
        private static int codigo_venda = 0;
        private static int codigo_produto = 0;
        private static string nomeproduto = "";
        private static string datavenda = "";
        /// <summary>
        /// This field is separate from codigocliente and is exposed as CodCliente, while
        /// codigocliente is exposed as CodigoCliente. The two can hold different values at the same
        /// time.
        /// </summary>
        private static int codigo_cliente = 0;

        private static string sairsemperguntar = "";

        private static string lojapix = "";
        private static string estadopix = "";

        private static string whatsapp_cliente = "";
        private static string whatsapp_num = "";
        private static string whatsapp_url = "";
        /// <summary>
        /// The default text ends with a colon and a space, so appending the order number directly
        /// yields a complete sentence.
        /// </summary>
        private static string whatsapp_texto = "Segue o orçamento solicitado da Ordem de Serviço Nº: ";
        private static string whatsapp_tipo = "";
        /// <summary>
        /// Every property from here on is a plain pass-through: the getter returns its backing
        /// field and the setter replaces it, with no validation, conversion or side effect.
        /// Assigning null to a string property makes later reads of it return null.
        /// </summary>
        public static string Ch { get { return ch; } set { ch = value; } }
        public static string Ch2 { get { return ch2; } set { ch2 = value; } }
        public static string ConfDataSourseTemp { get { return confdatasoursetemp; } set { confdatasoursetemp = value; } }
        public static string Reiniciar { get { return reiniciar; } set { reiniciar = value; } }
        public static string Pass { get { return pass; } set { pass = value; } }
        public static string marcaG { get { return marcag; } set { marcag = value; } }
        public static string MarcaData { get { return marcaData; } set { marcaData = value; } }
        public static string MarcaData2 { get { return marcaData2; } set { marcaData2 = value; } }
        public static string Criptografado { get { return criptografado; } set { criptografado = value; } }

        /// <summary>
        /// The quote-in-sale value, discount and amount to pay are read and written as text through
        /// these three properties.
        /// </summary>
        public static string ValorOrcamentoOrcVenda { get { return valororcamento; } set { valororcamento = value; } }
        public static string ValorDescontoOrcVenda { get { return valordescontovenda; } set { valordescontovenda = value; } }//guarda o desconto do orçamento em VENDA-NOVO
        public static string ValorApagarOrcVenda { get { return valorapagarorcvenda; } set { valorapagarorcvenda = value; } }

        public static string NomeClienteOrcVenda { get { return nomeclienteorcvenda; } set { nomeclienteorcvenda = value; } }
        public static string DocumentoClienteOrcVenda { get { return documentoclienteorcvenda; } set { documentoclienteorcvenda = value; } }
        public static string CelularClienteOrcVenda { get { return celularclienteorcvenda; } set { celularclienteorcvenda = value; } }
        public static string MensagemOrcVenda { get { return mensagemorcvenda; } set { mensagemorcvenda = value; } }
        /// <summary>
        /// The getter returns the date captured at static initialization until a caller assigns a
        /// new one.
        /// </summary>
        public static DateTime DataOrcamentoOrcVenda { get { return dataorcamentoorcvenda; } set { dataorcamentoorcvenda = value; } }

        public static string QtdParcelasOrqVenda { get { return qtdparcelasorqvenda; } set { qtdparcelasorqvenda = value; } }//guarda a quantidade de parcelas do orçamento em VENDA-NOVO
        public static string ValorParcelasOrqVenda { get { return valorparcelasorqvenda; } set { valorparcelasorqvenda = value; } }//guarda o valor das parcelas do orçamento em VENDA-NOVO
        public static string PrimeiraParcelasOrqVenda { get { return primeiraparcelasorqvenda; } set { primeiraparcelasorqvenda = value; } }//guarda a data da primeira de pagtoda parcela do orçamento em VENDA-NOVO

        public static string Descriptografado { get { return descriptografado; } set { descriptografado = value; } }
        public static string Estorno { get { return estorno; } set { estorno = value; } }
        /// <summary>
        /// Codes and flags used when editing service items and permissions. Each setter stores its
        /// value as given, so a zero or an out-of-range code is not rejected.
        /// </summary>
        public static int CodigoItensAlterarItensServ { get { return codigoitensalteraritensserv; } set { codigoitensalteraritensserv = value; } }
        public static int Codigo_User_Permissao { get { return codigouser_permissao; } set { codigouser_permissao = value; } }

        public static int CodigoVendaParc { get { return codigovendaparc; } set { codigovendaparc = value; } }
        public static int MarcaSalvar { get { return marcasalvar; } set { marcasalvar = value; } }
        public static int CodigoServicoAlterarItensServ { get { return codigoservicoalteraritensserv; } set { codigoservicoalteraritensserv = value; } }
        public static int CodigoOsAlterarItensServ { get { return codigoosalteraritensserv; } set { codigoosalteraritensserv = value; } }
        public static string OperacaoCobaia { get { return operacaocobaia; } set { operacaocobaia = value; } }//esse valor serve para controlar se a operação e venda ou entrada
        public static string ServicoAlterarItensServ { get { return servicoalteraritensserv; } set { servicoalteraritensserv = value; } }
        public static string QuantidadeAlterarItensServ { get { return quantidadealteraritensserv; } set { quantidadealteraritensserv = value; } }
        public static string ValorUnitarioAlterarItensServ { get { return valorunitarioalteraritensserv; } set { valorunitarioalteraritensserv = value; } }
        public static string ValorTotalAlterarItensServ { get { return valortotalalteraritensserv; } set { valortotalalteraritensserv = value; } }

        public static int CodigoItensAlterarItensPeca { get { return codigoitensalteraritenspeca; } set { codigoitensalteraritenspeca = value; } }
        /// <summary>
        /// This property reads and writes the field codigoservicoalteraritenspeca.
        /// </summary>
        public static int CodigoProdutoAlterarItensPeca { get { return codigoservicoalteraritenspeca; } set { codigoservicoalteraritenspeca = value; } }
        public static int CodigoOsAlterarItensPeca { get { return codigoosalteraritenspeca; } set { codigoosalteraritenspeca = value; } }
        /// <summary>
        /// This property reads and writes the field servicoalteraritenspeca.
        /// </summary>
        public static string ProdutoAlterarItensPeca { get { return servicoalteraritenspeca; } set { servicoalteraritenspeca = value; } }
        public static string QuantidadeAlterarItensPeca { get { return quantidadealteraritenspeca; } set { quantidadealteraritenspeca = value; } }
        public static string ValorUnitarioAlterarItensPeca { get { return valorunitarioalteraritenspeca; } set { valorunitarioalteraritenspeca = value; } }
        public static string ValorTotalAlterarItensPeca { get { return valortotalalteraritenspeca; } set { valortotalalteraritenspeca = value; } }

        public static int CodigoPecaAcessorio { get { return codigopecaacessorio; } set { codigopecaacessorio = value; } }
        public static string NomePecaAcessorio { get { return nomepecaacessorio; } set { nomepecaacessorio = value; } }
        public static string ValorUnitarioPA { get { return valorunitariopa; } set { valorunitariopa = value; } }
        public static string IntQtdPecaAcessorio { get { return intqtdpecaacessorio; } set { intqtdpecaacessorio = value; } }

        public static int CodigoServico3 { get { return codigo_servico3; } set { codigo_servico3 = value; } }
        public static string NomeServico { get { return nomeservico; } set { nomeservico = value; } }
        public static string ValorUnitario { get { return valorunitario; } set { valorunitario = value; } }
        public static string IntQuantidade2 { get { return intquantidade2; } set { intquantidade2 = value; } }

        public static string IntQuantidade { get { return intquantidade; } set { intquantidade = value; } }
        public static string IntQuantidadeInicioOS { get { return intquantidadeinicioos; } set { intquantidadeinicioos = value; } }
        public static string IntQuantidade3 { get { return intquantidade3; } set { intquantidade3 = value; } }
        public static string StrInicioOs { get { return strinicioos; } set { strinicioos = value; } }
        public static int CodigoServico2 { get { return codigo_servico2; } set { codigo_servico2 = value; } }
        public static int CodigoProduto2 { get { return codigo_produto2; } set { codigo_produto2 = value; } }

        public static int CodigoOS { get { return codigo_os; } set { codigo_os = value; } }
        public static int CodigoTec { get { return tec_cod; } set { tec_cod = value; } }
        public static int TipoCod { get { return tipocod; } set { tipocod = value; } }
        /// <summary>
        /// Despite the prefix, this property is a string.
        /// </summary>
        public static string intPergunta { get { return intpergunta; } set { intpergunta = value; } }


        /// <summary>
        /// This property is backed by codigocliente and is separate from CodCliente.
        /// </summary>
        public static int CodigoCliente { get { return codigocliente; } set { codigocliente = value; } }

        public static int IntUnidade { get { return intunidade; } set { intunidade = value; } }
        /// <summary>
        /// This property reads and writes the field valorunidade.
        /// </summary>
        public static string ValorVnidade { get { return valorunidade; } set { valorunidade = value; } }
        public static string SubTotal { get { return subtotal; } set { subtotal = value; } }
        public static decimal ValorVenda { get { return valor_venda; } set { valor_venda = value; } }
        public static decimal ValorTotalOs { get { return valor_totalos; } set { valor_totalos = value; } }
        public static decimal ValorEntradaOs { get { return valor_entrada_os; } set { valor_entrada_os = value; } }
        /// <summary>
        /// The stored value is whatever a caller last wrote. It is not recalculated when
        /// ValorTotalOs or ValorEntradaOs change.
        /// </summary>
        public static decimal FaltaPagarOs { get { return falta_pagar_os; } set { falta_pagar_os = value; } }
        public static decimal Porcentagem { get { return porcentagem; } set { porcentagem = value; } }
        public static decimal ValorDesconto { get { return valordesconto; } set { valordesconto = value; } }
        public static decimal TotalAPagar { get { return totalapagar; } set { totalapagar = value; } }
        public static decimal SaldoCaixa { get { return saldocaixa; } set { saldocaixa = value; } }
        public static decimal ValorRecebido { get { return valorrecebido; } set { valorrecebido = value; } }
        /// <summary>
        /// This returns the stored change amount, which callers compute and assign themselves.
        /// </summary>
        public static decimal Troco { get { return troco; } set { troco = value; } }
        /// <summary>
        /// This integer is distinct from the string property TipoPagamento.
        /// </summary>
        public static int TipoDePagamento { get { return tipodepagamento; } set { tipodepagamento = value; } }
        public static int ImprimeCupom { get { return imprimecupom; } set { imprimecupom = value; } }
        public static string ControlaComponentes { get { return controlacomponentes; } set { controlacomponentes = value; } }

        /// <summary>
        /// CodigoUsuario and CodigoUsuario2 are backed by separate fields, so two user codes can be
        /// held at the same time.
        /// </summary>
        public static int CodigoUsuario { get { return codigousuario; } set { codigousuario = value; } }
        public static int CodigoUsuario2 { get { return codigousuario2; } set { codigousuario2 = value; } }
        public static string NomeUsuario { get { return nomeusuario; } set { nomeusuario = value; } }
        public static string SimboloPorcent { get { return simboloporcent; } set { simboloporcent = value; } }
        public static string StrTipoPagto { get { return strtipopagto; } set { strtipopagto = value; } }
        public static string StrTipoPagto2 { get { return strtipopagto2; } set { strtipopagto2 = value; } }
        /// <summary>
        /// This property reads and writes the field perfil.
        /// </summary>
        public static string PerfilUsuario { get { return perfil; } set { perfil = value; } }
        public static string PerfilUsuario2 { get { return perfil2; } set { perfil2 = value; } }
        public static string SenhaMaster { get { return senhamaster; } set { senhamaster = value; } }
        public static string SenhaMastertxt { get { return senhamastertxt; } set { senhamastertxt = value; } }
        public static string SenhaMastermarcaok { get { return senhamastermarcaok; } set { senhamastermarcaok = value; } }
        public static string ProductKey { get { return productkey; } set { productkey = value; } }

        public static string strAtendente { get { return stratendente; } set { stratendente = value; } }
        public static string Equipamento { get { return equipamento; } set { equipamento = value; } }
        public static string Marca { get { return marca; } set { marca = value; } }
        public static string Modelo { get { return modelo; } set { modelo = value; } }
        public static string Tecnico { get { return tecnico; } set { tecnico = value; } }
        public static string Status { get { return status; } set { status = value; } }
        public static string StatusPesquisa { get { return statuspesquisa; } set { statuspesquisa = value; } }
        public static string StatusPesquisa2 { get { return statuspesquisa2; } set { statuspesquisa2 = value; } }
        public static string ControlaAbaOS { get { return controlaabaos; } set { controlaabaos = value; } }

        public static int CodigoEqui { get { return codigo_equi; } set { codigo_equi = value; } }
        public static int CodigoSt { get { return codigost; } set { codigost = value; } }
        public static int CodigoMarca { get { return codigo_marca; } set { codigo_marca = value; } }
        public static int CodigoConta { get { return codigo_conta; } set { codigo_conta = value; } }
        public static int CodigoSangria { get { return codigo_sangria; } set { codigo_sangria = value; } }

        public static int CodigoServico { get { return codigo_servico; } set { codigo_servico = value; } }
        public static int CodigoModelo { get { return codigo_modelo; } set { codigo_modelo = value; } }


        /// <summary>
        /// This returns the date captured at static initialization until a caller assigns one.
        /// </summary>
        public static DateTime DateDatacx { get { return cdatedatacx; } set { cdatedatacx = value; } }
        public static decimal DecValorEntradacx { get { return decvalorentradacx; } set { decvalorentradacx = value; } }
        public static decimal DecValorSaidacx { get { return decvalorsaidacx; } set { decvalorsaidacx = value; } }
        public static string StrStatuscx { get { return strstatuscx; } set { strstatuscx = value; } }
        public static string StrTipoValorcx { get { return strtipovalorcx; } set { strtipovalorcx = value; } }
        public static string StrSituacaocx { get { return strsituacaocx; } set { strsituacaocx = value; } }
        public static int IntTecCodcx { get { return intteccodcx; } set { intteccodcx = value; } }
        public static int IntIdTipoEScx { get { return intidtipoescx; } set { intidtipoescx = value; } }
        public static int IntSanCodcx { get { return intsancodcx; } set { intsancodcx = value; } }
        public static int IntVenCodcx { get { return intvencodcx; } set { intvencodcx = value; } }
        public static int IntOsCodigocx { get { return intoscodigocx; } set { intoscodigocx = value; } }
        public static int IntOsCodigovd { get { return intoscodigovd; } set { intoscodigovd = value; } }

        /// <summary>
        /// Receipt properties carry preformatted text straight to printing code. The setters do not
        /// format or validate the values.
        /// </summary>
        public static string CupomTotal { get { return cupomtotal; } set { cupomtotal = value; } }
        public static string CupomDesconto { get { return cupomdesconto; } set { cupomdesconto = value; } }
        public static string CupomTotalRecebido { get { return cupomtotalrecebido; } set { cupomtotalrecebido = value; } }
        public static string CupomPorcentagem { get { return cupomporcentagem; } set { cupomporcentagem = value; } }
        public static string CupomParcelado { get { return cupomparcelado; } set { cupomparcelado = value; } }
        public static string CupomPrimeiraParcela { get { return cupomprimeiraparcela; } set { cupomprimeiraparcela = value; } }
        public static string CupomValorParcela { get { return cupomvalorparcela; } set { cupomvalorparcela = value; } }
        /// <summary>
        /// This property reads and writes the field strsatasecebimento.
        /// </summary>
        public static string StrDataRecebimento { get { return strsatasecebimento; } set { strsatasecebimento = value; } }
        public static string CupomTotalaPagar { get { return cupomtotalapagar; } set { cupomtotalapagar = value; } }
        public static string CupomTroco { get { return cupomtroco; } set { cupomtroco = value; } }
        public static string CupomTotalVista { get { return cupomtotalvista; } set { cupomtotalvista = value; } }

        public static int CodigoV { get { return codigov; } set { codigov = value; } }/*controla o codigo venda para passar para o crud pessoal*/
        public static int IntUserPermire { get { return intuserpermire; } set { intuserpermire = value; } }
        public static int GuardaNumeroOs { get { return guardanumeroos; } set { guardanumeroos = value; } }

        public static string CodigoOS_AV { get { return codigoOS_AV; } set { codigoOS_AV = value; } }
        /// <summary>
        /// This property reads and writes the field dataEntrada_AVtroco.
        /// </summary>
        public static string DataEntrada_AV { get { return dataEntrada_AVtroco; } set { dataEntrada_AVtroco = value; } }
        public static string NomeCliente_AV { get { return nomeCliente_AV; } set { nomeCliente_AV = value; } }
        public static string CPF_CNPJ_AV { get { return cPF_CNPJ_AV; } set { cPF_CNPJ_AV = value; } }
        public static string CelularClienteAV { get { return celularClienteAV; } set { celularClienteAV = value; } }
        public static string CEPCliente_AV { get { return cEPCliente_AV; } set { cEPCliente_AV = value; } }
        public static string EnderecoCliente_AV { get { return enderecoCliente_AV; } set { enderecoCliente_AV = value; } }
        public static string NumeroEndCliente_AV { get { return numeroEndCliente_AV; } set { numeroEndCliente_AV = value; } }
        public static string BairroCliente_AV { get { return bairroCliente_AV; } set { bairroCliente_AV = value; } }
        public static string CidadeCliente_AV { get { return cidadeCliente_AV; } set { cidadeCliente_AV = value; } }
        public static string EstadoCliente_AV { get { return estadoCliente_AV; } set { estadoCliente_AV = value; } }
        public static string Equipamento_AV { get { return equipamento_AV; } set { equipamento_AV = value; } }
        public static string Marca_AV { get { return marca_AV; } set { marca_AV = value; } }
        public static string Modelo_AV { get { return modelo_AV; } set { modelo_AV = value; } }
        public static string NumeroSerie_AV { get { return numeroSerie_AV; } set { numeroSerie_AV = value; } }
        public static string NF_AV { get { return nF_AV; } set { nF_AV = value; } }
        public static string Voltagem_AV { get { return voltagem_AV; } set { voltagem_AV = value; } }
        public static string Acessorio_AV { get { return acessorio_AV; } set { acessorio_AV = value; } }
        public static string DefeitoRelatadoAV { get { return defeitoRelatadoAV; } set { defeitoRelatadoAV = value; } }
        public static string Avarias_AV { get { return avarias_AV; } set { avarias_AV = value; } }
        public static string Observacoes_AV { get { return observacoes_AV; } set { observacoes_AV = value; } }
        public static string Atendente_AV { get { return atendente_AV; } set { atendente_AV = value; } }
        public static string Status_AV { get { return status_AV; } set { status_AV = value; } }
        public static string Laudo_AV { get { return laudo_AV; } set { laudo_AV = value; } }
        public static string Garantia_AV { get { return garantia_AV; } set { garantia_AV = value; } }
        public static string PrevisaoSaida_AV { get { return previsaoSaida_AV; } set { previsaoSaida_AV = value; } }
        public static string TecnicoResponsavel_AV { get { return tecnicoResponsavel_AV; } set { tecnicoResponsavel_AV = value; } }
        public static string DataRecebimento_AV { get { return dtaRecebimento_AV; } set { dtaRecebimento_AV = value; } }
        public static string PessoaAutorizada_AV { get { return pessoaAutorizada_AV; } set { pessoaAutorizada_AV = value; } }
        public static string ValorServ_AV { get { return valorServ_AV; } set { valorServ_AV = value; } }
        public static string ValorPeca_AV { get { return valorPeca_AV; } set { valorPeca_AV = value; } }
        public static string ValorDesconto_AV { get { return valorDesconto_AV; } set { valorDesconto_AV = value; } }
        public static string ValorTotal_AV { get { return valorTotal_AV; } set { valorTotal_AV = value; } }
        public static string ValEntrada_AV { get { return valEntrada_AV; } set { valEntrada_AV = value; } }
        public static string ValorRestante_AV { get { return valorRestante_AV; } set { valorRestante_AV = value; } }
        public static string FormaPagamento_AV { get { return formaPagamento_AV; } set { formaPagamento_AV = value; } }
        /// <summary>
        /// This string property is distinct from the integer TipoDePagamento.
        /// </summary>
        public static string TipoPagamento { get { return tipopagamento; } set { tipopagamento = value; } }
        public static string Rodape_AV { get { return rodape_AV; } set { rodape_AV = value; } }

        /// <summary>
        /// EstoqueAtual and SomaEstoqueAtual are independent. Setting one does not update the
        /// other.
        /// </summary>
        public static decimal EstoqueAtual { get { return estoqueatual; } set { estoqueatual = value; } }
        public static decimal SomaEstoqueAtual { get { return somaestoqueatual; } set { somaestoqueatual = value; } }

        public static string Empresa_nfantasia { get { return empresa_nfantasia; } set { empresa_nfantasia = value; } }
        public static string Empresa_cnpj { get { return empresa_cnpj; } set { empresa_cnpj = value; } }
        public static string Empresa_endereco { get { return empresa_endereco; } set { empresa_endereco = value; } }
        public static string Empresa_numero { get { return empresa_numero; } set { empresa_numero = value; } }
        public static string Empresa_cidade { get { return empresa_cidade; } set { empresa_cidade = value; } }
        public static string Empresa_uf { get { return empresa_uf; } set { empresa_uf = value; } }
        public static string Empresa_cep { get { return empresa_cep; } set { empresa_cep = value; } }
        public static string Empresa_celular { get { return empresa_celular; } set { empresa_celular = value; } }
        public static string Empresa_telefone { get { return empresa_telefone; } set { empresa_telefone = value; } }
        public static string Empresa_site { get { return empresa_site; } set { empresa_site = value; } }
        public static string Funcao_funcionario { get { return funcao_funcionario; } set { funcao_funcionario = value; } }
        public static string Descricao { get { return descricao; } set { descricao = value; } }
        public static string IE { get { return ie; } set { ie = value; } }
        public static string Bairro { get { return bairro; } set { bairro = value; } }

        /// <summary>
        /// This property holds a decimal discount for service orders that callers set and read
        /// directly.
        /// </summary>
        public static decimal DescontoOSDezem { get { return descontoOSDezem; } set { descontoOSDezem = value; } }

        public static int CodigoPreco { get { return codigopreco; } set { codigopreco = value; } }
        public static int CodigoBuscaRapida { get { return codigobuscarapida; } set { codigobuscarapida = value; } }

        public static string CheckEntrada { get { return checkEntrada; } set { checkEntrada = value; } }
        public static string CheckSaida { get { return checkSaida; } set { checkSaida = value; } }
        public static string CheckOrcamento { get { return checkOrcamento; } set { checkOrcamento = value; } }
        /// <summary>
        /// This property reads and writes the field linkalter.
        /// </summary>
        public static string LinkLlter { get { return linkalter; } set { linkalter = value; } }
        public static string LinkAtualizacao { get { return linkAtualizacao; } set { linkAtualizacao = value; } }
        public static string LinkTitulo { get { return linktitulo; } set { linktitulo = value; } }
        public static string StatusBuscaRapida { get { return statusbuscaRapida; } set { statusbuscaRapida = value; } }

        public static string FechaSemCodigo { get { return fechaSemCodigo; } set { fechaSemCodigo = value; } }
        public static string FechaSemCodigo2 { get { return fechaSemCodigo2; } set { fechaSemCodigo2 = value; } }

        public static string NomeClienteParcelaOS { get { return nomeClienteParcelaOS; } set { nomeClienteParcelaOS = value; } }
        public static string CelularClienteParcelaOS { get { return celularClienteParcelaOS; } set { celularClienteParcelaOS = value; } }
        public static string DocumentoClienteParcelaOS { get { return documentoClienteParcelaOS; } set { documentoClienteParcelaOS = value; } }
        public static int CodigoClienteParcelaOS { get { return codigoClienteParcelaOS; } set { codigoClienteParcelaOS = value; } }
        /// <summary>
        /// This is text with a "0,00" default, so it must be parsed before any arithmetic.
        /// </summary>
        public static string ValorTotalParcelaOS { get { return valorTotalParcelaOS; } set { valorTotalParcelaOS = value; } }
        public static string ObslParcelaOS { get { return obslParcelaOS; } set { obslParcelaOS = value; } }
        public static string TipoCliParcelaOS { get { return tipoCliParcelaOS; } set { tipoCliParcelaOS = value; } }

        public static DateTime DataEntradaOS { get { return dataEntradaOS; } set { dataEntradaOS = value; } }
        public static string StrDataSaidaOS { get { return dataSaidaOS; } set { dataSaidaOS = value; } }


        public static string CodigoVendaTranfere { get { return codigo_venda_tranfere; } set { codigo_venda_tranfere = value; } }
        /// <summary>
        /// This returns DateTime.MinValue until a caller sets a date.
        /// </summary>
        public static DateTime CodigoVendaTranfereData { get { return codigo_venda_tranfere_data; } set { codigo_venda_tranfere_data = value; } }

        /// <summary>
        /// This property is separate from CodigoV and CodigoVendaParc, and each sale code must be
        /// set on its own.
        /// </summary>
        public static int CodigoVenda { get { return codigo_venda; } set { codigo_venda = value; } }
        public static int CodigoProduto { get { return codigo_produto; } set { codigo_produto = value; } }
        public static string NomeProduto { get { return nomeproduto; } set { nomeproduto = value; } }
        public static string DataVenda { get { return datavenda; } set { datavenda = value; } }

        /// <summary>
        /// This property is backed by codigo_cliente and is separate from CodigoCliente.
        /// </summary>
        public static int CodCliente { get { return codigo_cliente; } set { codigo_cliente = value; } }

        public static string SairsemPerguntar { get { return sairsemperguntar; } set { sairsemperguntar = value; } }

        public static string LojaPix { get { return lojapix; } set { lojapix = value; } }
        public static string EstadoPix { get { return estadopix; } set { estadopix = value; } }

        /// <summary>
        /// Both coordinates are 0 until assigned.
        /// </summary>
        public static int LocX { get { return locX; } set { locX = value; } }
        public static int LocY { get { return locY; } set { locY = value; } }

        public static string WhatsappCliente { get { return whatsapp_cliente; } set { whatsapp_cliente = value; } }//Recebe algums texto caso necessario fazer algums check no codigo
        public static string WhatsappNum { get { return whatsapp_num; } set { whatsapp_num = value; } }//Recebe os numeros do celular do cliente para fazer o envio
        /// <summary>
        /// The address is not built from WhatsappNum and WhatsappTexto here. Changing either of
        /// those leaves the stored address as it was until a caller rebuilds it and assigns it
        /// again.
        /// </summary>
        public static string WhatsappUrl { get { return whatsapp_url; } set { whatsapp_url = value; } }//Recebe o caminho ja fomatado que sera aberto no navegador
        public static string WhatsappTexto { get { return whatsapp_texto; } set { whatsapp_texto = value; } }//Recebe as mensagem que sera enviado atraves do navegador
        public static string WhatsappTipo { get { return whatsapp_tipo; } set { whatsapp_tipo = value; } }//Recebe se vai ser por texto ou aberto um pdf
    }
}
