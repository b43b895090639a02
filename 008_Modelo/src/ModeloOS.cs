/*
 * Holds one record as a flat set of get/set properties, with no logic beyond storing and returning
 * values. Two constructors fill it. The parameterless one gives every member a neutral default: 0,
 * an empty string or the current time. The long one copies one argument into each property in a
 * fixed positional order. Line items are spread over nine numbered service slots and nine numbered
 * pa slots, each with a code, a text, a quantity and two decimal amounts, plus a separate total
 * per group. No member reads another, so totals and line values stay consistent only if callers
 * set them that way.
 */
using System;
using System.ComponentModel.Design;

namespace Modelo
{
    /// <summary>
    /// Every property is a plain wrapper over a private backing field, with no validation, no
    /// change notification and no derived values. Negative amounts, null strings or zero codes set
    /// by a caller are kept as given.
    /// </summary>
    public class ModeloOS
    {
        /// <summary>
        /// Defaults are chosen so a fresh instance has no null strings. Each string member starts
        /// empty, numbers start at 0, and both DateTime members start at the construction time.
        /// Assignments go through the properties, so any logic later added to a setter also runs
        /// here.
        /// </summary>
        public ModeloOS()
        {
            OsCodigo = 0;
            // OsDataentrada and OsDataprevisao (set further down) each read DateTime.Now
            // separately, so the two values can differ by the few ticks between the calls. Both
            // are local time, not UTC.
            OsDataentrada = DateTime.Now;
            // Because strings start empty, code reading a default instance can use members such as
            // Length without a null check. This holds only until a setter or the long constructor
            // stores null.
            OsCelularcli = "";
            OsLinkwhatsApp = "";
            OsAcessorio = "";
            OsVoltagem = "";
            OsSerie = "";
            OsDescricao = "";
            OsAvarias = "";
            OsHistoricoserv = "";
            OsObservacao = "";
            OsLaudo = "";
            // Amounts use decimal, so money sums such as 0.10 + 0.20 give exactly 0.30, with no
            // binary floating-point rounding.
            OsValorpeca = 0;
            OsValorservico = 0;
            OSValorEntrada = 0;
            OsTipoPagamento = "";
            OsDesconto = 0;
            OsValortotal = 0;
            // With this default the forecast date equals the entry date, so an instance built
            // without it shows no lead time until a caller sets one.
            OsDataprevisao = DateTime.Now;
            // OsDatasaida is a string, unlike the two DateTime members, so an empty string can
            // stand for no exit date. Any date text stored here is never parsed or checked by this
            // class.
            OsDatasaida = "";
            OsPecasUtilizadas = "";
            OsNf = "";
            OsGarantia = "";
            OsEntregue_a = "";
            // Each of the nine service slots is reset as the same five-member group: code, text,
            // quantity and two amounts. A slot left like this, with code 0 and empty text, has
            // nothing else to mark it as unused.
            Osserv1Cod = 0;
            Osserv1 = "";
            Osqtserv1 = 0;
            Osvlinitserv1 = 0;
            Osvlserv1 = 0;
            Osserv2Cod = 0;
            Osserv2 = "";
            Osqtserv2 = 0;
            Osvlinitserv2 = 0;
            Osvlserv2 = 0;
            Osserv3Cod = 0;
            Osserv3 = "";
            Osqtserv3 = 0;
            Osvlinitserv3 = 0;
            Osvlserv3 = 0;
            Osserv4Cod = 0;
            Osserv4 = "";
            Osqtserv4 = 0;
            Osvlinitserv4 = 0;
            Osvlserv4 = 0;
            Osserv5Cod = 0;
            Osserv5 = "";
            Osqtserv5 = 0;
            Osvlinitserv5 = 0;
            Osvlserv5 = 0;
            Osserv6Cod = 0;
            Osserv6 = "";
            Osqtserv6 = 0;
            Osvlinitserv6 = 0;
            Osvlserv6 = 0;
            Osserv7Cod = 0;
            Osserv7 = "";
            Osqtserv7 = 0;
            Osvlinitserv7 = 0;
            Osvlserv7 = 0;
            Osserv8Cod = 0;
            Osserv8 = "";
            Osqtserv8 = 0;
            Osvlinitserv8 = 0;
            Osvlserv8 = 0;
            Osserv9Cod = 0;
            Osserv9 = "";
            Osqtserv9 = 0;
            Osvlinitserv9 = 0;
            Osvlserv9 = 0;
            // Ostotserv starts at 0 and is not computed from the nine slots, so setting slot
            // amounts later does not change it.
            Ostotserv = 0;
            // The nine pa slots mirror the service slots member for member, and keep their own
            // total in Ostotpa.
            Ospa1Cod = 0;
            Ospa1 = "";
            Osqtpa1 = 0;
            Osvlinitpa1 = 0;
            Osvlpa1 = 0;
            Ospa2Cod = 0;
            Ospa2 = "";
            Osqtpa2 = 0;
            Osvlinitpa2 = 0;
            Osvlpa2 = 0;
            Ospa3Cod = 0;
            Ospa3 = "";
            Osqtpa3 = 0;
            Osvlinitpa3 = 0;
            Osvlpa3 = 0;
            Ospa4Cod = 0;
            Ospa4 = "";
            Osqtpa4 = 0;
            Osvlinitpa4 = 0;
            Osvlpa4 = 0;
            Ospa5Cod = 0;
            Ospa5 = "";
            Osqtpa5 = 0;
            Osvlinitpa5 = 0;
            Osvlpa5 = 0;
            Ospa6Cod = 0;
            Ospa6 = "";
            Osqtpa6 = 0;
            Osvlinitpa6 = 0;
            Osvlpa6 = 0;
            Ospa7Cod = 0;
            Ospa7 = "";
            Osqtpa7 = 0;
            Osvlinitpa7 = 0;
            Osvlpa7 = 0;
            Ospa8Cod = 0;
            Ospa8 = "";
            Osqtpa8 = 0;
            Osvlinitpa8 = 0;
            Osvlpa8 = 0;
            Ospa9Cod = 0;
            Ospa9 = "";
            Osqtpa9 = 0;
            Osvlinitpa9 = 0;
            Osvlpa9 = 0;
            Ostotpa = 0;
            // These codes start at 0, which this class does not treat as unset or invalid.
            FunCod = 0;
            CliCod = 0;
            EquiCod = 0;
            ModCod = 0;
            MarCod = 0;
            TecCod = 0;
            StatusCod = 0;
            EmpresaCod = 0;
            // AnotInt is the one string after the slot groups, and it too defaults to empty rather
            // than null.
            AnotInt = "";
        }

        /// <summary>
        /// os_codigo backs OsCodigo. A default instance holds 0 here, and only the setter and the
        /// long constructor assign another value.
        /// </summary>
        private int os_codigo;

        public int OsCodigo
        {
            get { return os_codigo; }
            set { os_codigo = value; }
        }

        /// <summary>
        /// DateTime is a value type, so this member can never be null. An instance from the default
        /// constructor carries its creation time, not DateTime.MinValue.
        /// </summary>
        private DateTime os_dataentrada;

        public DateTime OsDataentrada
        {
            get { return os_dataentrada; }
            set { os_dataentrada = value; }
        }

        /// <summary>
        /// From here on each string field has a matching public property. The setter stores any
        /// value unchanged, including null or text with surrounding spaces.
        /// </summary>
        private string os_celularcli;

        public string OsCelularcli
        {
            get { return os_celularcli; }
            set { os_celularcli = value; }
        }

        /// <summary>
        /// OsLinkwhatsApp is stored separately from OsCelularcli and neither is derived from the
        /// other, so a caller changing one must update the other itself.
        /// </summary>
        private string os_linkwhatsApp;

        public string OsLinkwhatsApp
        {
            get { return os_linkwhatsApp; }
            set { os_linkwhatsApp = value; }
        }

        private string os_acessorio;

        public string OsAcessorio
        {
            get { return os_acessorio; }
            set { os_acessorio = value; }
        }

        private string os_voltagem;

        public string OsVoltagem
        {
            get { return os_voltagem; }
            set { os_voltagem = value; }
        }

        private string os_serie;
        public string OsSerie
        {
            get { return os_serie; }
            set { os_serie = value; }
        }
        private string os_descricao;

        public string OsDescricao
        {
            get { return os_descricao; }
            set { os_descricao = value; }
        }

        private string os_avarias;

        public string OsAvarias
        {
            get { return os_avarias; }
            set { os_avarias = value; }
        }

        private string os_historicoserv;

        public string OsHistoricoserv
        {
            get { return os_historicoserv; }
            set { os_historicoserv = value; }
        }

        private string os_observacao;

        public string OsObservacao
        {
            get { return os_observacao; }
            set { os_observacao = value; }
        }

        private string os_laudo;

        public string OsLaudo
        {
            get { return os_laudo; }
            set { os_laudo = value; }
        }

        /// <summary>
        /// OsValorpeca, OsValorservico, OSValorEntrada, OsDesconto and OsValortotal are independent
        /// fields. For example, a piece value of 50, a service value of 30 and a discount of 10
        /// leave OsValortotal at whatever it held before, because no member computes it.
        /// </summary>
        private decimal os_valorpeca;

        public decimal OsValorpeca
        {
            get { return os_valorpeca; }
            set { os_valorpeca = value; }
        }

        private decimal os_valorservico;

        public decimal OsValorservico
        {
            get { return os_valorservico; }
            set { os_valorservico = value; }
        }

        private decimal os_valorentrada;

        /// <summary>
        /// This public name starts with OS in capitals, unlike the Os prefix on its neighbours. C#
        /// names are case-sensitive, so reflection or binding by name must match this exact
        /// spelling.
        /// </summary>
        public decimal OSValorEntrada
        {
            get { return os_valorentrada; }
            set { os_valorentrada = value; }
        }

        private string os_tipopagamento;

        public string OsTipoPagamento
        {
            get { return os_tipopagamento; }
            set { os_tipopagamento = value; }
        }
        /// <summary>
        /// os_desconto sits after OsTipoPagamento here, but in the long constructor's parameter
        /// list the discount comes before the entry value.
        /// </summary>
        private decimal os_desconto;

        public decimal OsDesconto
        {
            get { return os_desconto; }
            set { os_desconto = value; }
        }

        /// <summary>
        /// os_valortotal is only stored; nothing here keeps it in step with the other amounts,
        /// Ostotserv or Ostotpa.
        /// </summary>
        private decimal os_valortotal;

        public decimal OsValortotal
        {
            get { return os_valortotal; }
            set { os_valortotal = value; }
        }

        private DateTime os_dataprevisao;

        public DateTime OsDataprevisao
        {
            get { return os_dataprevisao; }
            set { os_dataprevisao = value; }
        }

        private string os_datasaida;

        public string OsDatasaida
        {
            get { return os_datasaida; }
            set { os_datasaida = value; }
        }

        /// <summary>
        /// OsPecasUtilizadas is free text held apart from the nine structured pa slots, and the
        /// class does not build either one from the other.
        /// </summary>
        private string os_pecas_utilizadas;

        public string OsPecasUtilizadas
        {
            get { return os_pecas_utilizadas; }
            set { os_pecas_utilizadas = value; }
        }

        private string os_nf;

        public string OsNf
        {
            get { return os_nf; }
            set { os_nf = value; }
        }

        private string os_garantia;

        public string OsGarantia
        {
            get { return os_garantia; }
            set { os_garantia = value; }
        }

        private string os_entregue_a;

        public string OsEntregue_a
        {
            get { return os_entregue_a; }
            set { os_entregue_a = value; }
        }

        //CHAVES ESTRANGEIRAS DA TABELA OS

        private int fun_cod;

        /// <summary>
        /// fun_cod and the other codes in this group are plain ints that can never be null, so a
        /// missing reference has to be written as some int value, such as the default 0.
        /// </summary>
        public int FunCod
        {
            get { return fun_cod; }
            set { fun_cod = value; }
        }

        private int cli_cod;

        public int CliCod
        {
            get { return cli_cod; }
            set { cli_cod = value; }
        }

        private int equi_cod;

        public int EquiCod
        {
            get { return equi_cod; }
            set { equi_cod = value; }
        }


        private int mod_cod;

        public int ModCod
        {
            get { return mod_cod; }
            set { mod_cod = value; }
        }

        private int mar_cod;

        public int MarCod
        {
            get { return mar_cod; }
            set { mar_cod = value; }
        }

        private int tec_cod;

        public int TecCod
        {
            get { return tec_cod; }
            set { tec_cod = value; }
        }

        private int status_cod;

        public int StatusCod
        {
            get { return status_cod; }
            set { status_cod = value; }
        }

        private int empresa_cod;

        public int EmpresaCod
        {
            get { return empresa_cod; }
            set { empresa_cod = value; }
        }


        /// <summary>
        /// Service slot 1 starts here, and slots 1 to 9 repeat the same five members with only the
        /// digit changed. Adding a tenth slot therefore means a new group of fields and properties
        /// plus matching lines in both constructors.
        /// </summary>
        private int Os_serv1Cod;

        public int Osserv1Cod
        {
            get { return Os_serv1Cod; }
            set { Os_serv1Cod = value; }
        }

        private string Os_serv1;

        public string Osserv1
        {
            get { return Os_serv1; }
            set { Os_serv1 = value; }
        }

        /// <summary>
        /// Quantity is decimal rather than int, so fractional quantities such as 1.5 are accepted
        /// as they are.
        /// </summary>
        private decimal Os_qtserv1;

        public decimal Osqtserv1
        {
            get { return Os_qtserv1; }
            set { Os_qtserv1 = value; }
        }

        /// <summary>
        /// Osvlinitserv1 and Osvlserv1 are two separately stored amounts, and no member multiplies
        /// the quantity by either. With quantity 2 and Osvlinitserv1 of 40, Osvlserv1 keeps
        /// whatever was set rather than becoming 80.
        /// </summary>
        private decimal Os_vlinitserv1;

        public decimal Osvlinitserv1
        {
            get { return Os_vlinitserv1; }
            set { Os_vlinitserv1 = value; }
        }


        private decimal Os_vlserv1;

        public decimal Osvlserv1
        {
            get { return Os_vlserv1; }
            set { Os_vlserv1 = value; }
        }




        /// <summary>
        /// Slot 2 has the same shape and rules as slot 1. Its backing fields are distinct, so the
        /// slots never share values.
        /// </summary>
        private int Os_serv2Cod;

        public int Osserv2Cod
        {
            get { return Os_serv2Cod; }
            set { Os_serv2Cod = value; }
        }

        private string Os_serv2;

        public string Osserv2
        {
            get { return Os_serv2; }
            set { Os_serv2 = value; }
        }

        private decimal Os_qtserv2;

        public decimal Osqtserv2
        {
            get { return Os_qtserv2; }
            set { Os_qtserv2 = value; }
        }

        private decimal Os_vlinitserv2;

        public decimal Osvlinitserv2
        {
            get { return Os_vlinitserv2; }
            set { Os_vlinitserv2 = value; }
        }
        private decimal Os_vlserv2;

        public decimal Osvlserv2
        {
            get { return Os_vlserv2; }
            set { Os_vlserv2 = value; }
        }




        private int Os_serv3Cod;

        public int Osserv3Cod
        {
            get { return Os_serv3Cod; }
            set { Os_serv3Cod = value; }
        }

        private string Os_serv3;

        public string Osserv3
        {
            get { return Os_serv3; }
            set { Os_serv3 = value; }
        }

        private decimal Os_qtserv3;

        public decimal Osqtserv3
        {
            get { return Os_qtserv3; }
            set { Os_qtserv3 = value; }
        }

        private decimal Os_vlinitserv3;

        public decimal Osvlinitserv3
        {
            get { return Os_vlinitserv3; }
            set { Os_vlinitserv3 = value; }
        }


        private decimal Os_vlserv3;

        public decimal Osvlserv3
        {
            get { return Os_vlserv3; }
            set { Os_vlserv3 = value; }
        }






        private int Os_serv4Cod;

        public int Osserv4Cod
        {
            get { return Os_serv4Cod; }
            set { Os_serv4Cod = value; }
        }

        private string Os_serv4;

        public string Osserv4
        {
            get { return Os_serv4; }
            set { Os_serv4 = value; }
        }

        private decimal Os_qtserv4;

        public decimal Osqtserv4
        {
            get { return Os_qtserv4; }
            set { Os_qtserv4 = value; }
        }

        private decimal Os_vlinitserv4;

        public decimal Osvlinitserv4
        {
            get { return Os_vlinitserv4; }
            set { Os_vlinitserv4 = value; }
        }


        private decimal Os_vlserv4;

        public decimal Osvlserv4
        {
            get { return Os_vlserv4; }
            set { Os_vlserv4 = value; }
        }







        private int Os_serv5Cod;

        public int Osserv5Cod
        {
            get { return Os_serv5Cod; }
            set { Os_serv5Cod = value; }
        }

        private string Os_serv5;

        public string Osserv5
        {
            get { return Os_serv5; }
            set { Os_serv5 = value; }
        }

        private decimal Os_qtserv5;

        public decimal Osqtserv5
        {
            get { return Os_qtserv5; }
            set { Os_qtserv5 = value; }
        }

        private decimal Os_vlinitserv5;

        public decimal Osvlinitserv5
        {
            get { return Os_vlinitserv5; }
            set { Os_vlinitserv5 = value; }
        }


        private decimal Os_vlserv5;

        public decimal Osvlserv5
        {
            get { return Os_vlserv5; }
            set { Os_vlserv5 = value; }
        }







        private int Os_serv6Cod;

        public int Osserv6Cod
        {
            get { return Os_serv6Cod; }
            set { Os_serv6Cod = value; }
        }

        private string Os_serv6;

        public string Osserv6
        {
            get { return Os_serv6; }
            set { Os_serv6 = value; }
        }

        private decimal Os_qtserv6;

        public decimal Osqtserv6
        {
            get { return Os_qtserv6; }
            set { Os_qtserv6 = value; }
        }

        private decimal Os_vlinitserv6;

        public decimal Osvlinitserv6
        {
            get { return Os_vlinitserv6; }
            set { Os_vlinitserv6 = value; }
        }


        private decimal Os_vlserv6;

        public decimal Osvlserv6
        {
            get { return Os_vlserv6; }
            set { Os_vlserv6 = value; }
        }







        private int Os_serv7Cod;

        public int Osserv7Cod
        {
            get { return Os_serv7Cod; }
            set { Os_serv7Cod = value; }
        }

        private string Os_serv7;

        public string Osserv7
        {
            get { return Os_serv7; }
            set { Os_serv7 = value; }
        }

        private decimal Os_qtserv7;

        public decimal Osqtserv7
        {
            get { return Os_qtserv7; }
            set { Os_qtserv7 = value; }
        }

        private decimal Os_vlinitserv7;

        public decimal Osvlinitserv7
        {
            get { return Os_vlinitserv7; }
            set { Os_vlinitserv7 = value; }
        }


        private decimal Os_vlserv7;

        public decimal Osvlserv7
        {
            get { return Os_vlserv7; }
            set { Os_vlserv7 = value; }
        }





        private int Os_serv8Cod;

        public int Osserv8Cod
        {
            get { return Os_serv8Cod; }
            set { Os_serv8Cod = value; }
        }

        private string Os_serv8;

        public string Osserv8
        {
            get { return Os_serv8; }
            set { Os_serv8 = value; }
        }

        private decimal Os_qtserv8;

        public decimal Osqtserv8
        {
            get { return Os_qtserv8; }
            set { Os_qtserv8 = value; }
        }

        private decimal Os_vlinitserv8;

        public decimal Osvlinitserv8
        {
            get { return Os_vlinitserv8; }
            set { Os_vlinitserv8 = value; }
        }


        private decimal Os_vlserv8;

        public decimal Osvlserv8
        {
            get { return Os_vlserv8; }
            set { Os_vlserv8 = value; }
        }







        private int Os_serv9Cod;

        public int Osserv9Cod
        {
            get { return Os_serv9Cod; }
            set { Os_serv9Cod = value; }
        }

        private string Os_serv9;

        public string Osserv9
        {
            get { return Os_serv9; }
            set { Os_serv9 = value; }
        }

        private decimal Os_qtserv9;

        public decimal Osqtserv9
        {
            get { return Os_qtserv9; }
            set { Os_qtserv9 = value; }
        }

        private decimal Os_vlinitserv9;

        public decimal Osvlinitserv9
        {
            get { return Os_vlinitserv9; }
            set { Os_vlinitserv9 = value; }
        }


        private decimal Os_vlserv9;

        public decimal Osvlserv9
        {
            get { return Os_vlserv9; }
            set { Os_vlserv9 = value; }
        }



        /// <summary>
        /// Os_totserv is a standalone total for the nine service slots, and the slots feed nothing
        /// into it. After a slot amount changes, a caller has to write the new total here, for
        /// example 30 + 45 = 75 for two filled slots.
        /// </summary>
        private decimal Os_totserv;

        public decimal Ostotserv
        {
            get { return Os_totserv; }
            set { Os_totserv = value; }
        }

    
        /// <summary>
        /// Pa slot 1 starts here and repeats the service slot layout: int code, string text,
        /// decimal quantity and two decimal amounts.
        /// </summary>
        private int Os_pa1Cod;

        public int Ospa1Cod
        {
            get { return Os_pa1Cod; }
            set { Os_pa1Cod = value; }
        }

        private string Os_pa1;

        public string Ospa1
        {
            get { return Os_pa1; }
            set { Os_pa1 = value; }
        }

        private decimal Os_qtpa1;

        public decimal Osqtpa1
        {
            get { return Os_qtpa1; }
            set { Os_qtpa1 = value; }
        }

        private decimal Os_vlinitpa1;

        public decimal Osvlinitpa1
        {
            get { return Os_vlinitpa1; }
            set { Os_vlinitpa1 = value; }
        }


        private decimal Os_vlpa1;

        public decimal Osvlpa1
        {
            get { return Os_vlpa1; }
            set { Os_vlpa1 = value; }
        }





        private int Os_pa2Cod;

        public int Ospa2Cod
        {
            get { return Os_pa2Cod; }
            set { Os_pa2Cod = value; }
        }

        private string Os_pa2;

        public string Ospa2
        {
            get { return Os_pa2; }
            set { Os_pa2 = value; }
        }

        private decimal Os_qtpa2;

        public decimal Osqtpa2
        {
            get { return Os_qtpa2; }
            set { Os_qtpa2 = value; }
        }

        private decimal Os_vlinitpa2;

        public decimal Osvlinitpa2
        {
            get { return Os_vlinitpa2; }
            set { Os_vlinitpa2 = value; }
        }


        private decimal Os_vlpa2;

        public decimal Osvlpa2
        {
            get { return Os_vlpa2; }
            set { Os_vlpa2 = value; }
        }








        private int Os_pa3Cod;

        public int Ospa3Cod
        {
            get { return Os_pa3Cod; }
            set { Os_pa3Cod = value; }
        }

        private string Os_pa3;

        public string Ospa3
        {
            get { return Os_pa3; }
            set { Os_pa3 = value; }
        }

        private decimal Os_qtpa3;

        public decimal Osqtpa3
        {
            get { return Os_qtpa3; }
            set { Os_qtpa3 = value; }
        }

        private decimal Os_vlinitpa3;

        public decimal Osvlinitpa3
        {
            get { return Os_vlinitpa3; }
            set { Os_vlinitpa3 = value; }
        }


        private decimal Os_vlpa3;

        public decimal Osvlpa3
        {
            get { return Os_vlpa3; }
            set { Os_vlpa3 = value; }
        }







        private int Os_pa4Cod;

        public int Ospa4Cod
        {
            get { return Os_pa4Cod; }
            set { Os_pa4Cod = value; }
        }

        private string Os_pa4;

        public string Ospa4
        {
            get { return Os_pa4; }
            set { Os_pa4 = value; }
        }

        private decimal Os_qtpa4;

        public decimal Osqtpa4
        {
            get { return Os_qtpa4; }
            set { Os_qtpa4 = value; }
        }

        private decimal Os_vlinitpa4;

        public decimal Osvlinitpa4
        {
            get { return Os_vlinitpa4; }
            set { Os_vlinitpa4 = value; }
        }


        private decimal Os_vlpa4;

        public decimal Osvlpa4
        {
            get { return Os_vlpa4; }
            set { Os_vlpa4 = value; }
        }







        private int Os_pa5Cod;

        public int Ospa5Cod
        {
            get { return Os_pa5Cod; }
            set { Os_pa5Cod = value; }
        }

        private string Os_pa5;

        public string Ospa5
        {
            get { return Os_pa5; }
            set { Os_pa5 = value; }
        }

        private decimal Os_qtpa5;

        public decimal Osqtpa5
        {
            get { return Os_qtpa5; }
            set { Os_qtpa5 = value; }
        }

        private decimal Os_vlinitpa5;

        public decimal Osvlinitpa5
        {
            get { return Os_vlinitpa5; }
            set { Os_vlinitpa5 = value; }
        }


        private decimal Os_vlpa5;

        public decimal Osvlpa5
        {
            get { return Os_vlpa5; }
            set { Os_vlpa5 = value; }
        }








        private int Os_pa6Cod;

        public int Ospa6Cod
        {
            get { return Os_pa6Cod; }
            set { Os_pa6Cod = value; }
        }

        private string Os_pa6;

        public string Ospa6
        {
            get { return Os_pa6; }
            set { Os_pa6 = value; }
        }

        private decimal Os_qtpa6;

        public decimal Osqtpa6
        {
            get { return Os_qtpa6; }
            set { Os_qtpa6 = value; }
        }

        private decimal Os_vlinitpa6;

        public decimal Osvlinitpa6
        {
            get { return Os_vlinitpa6; }
            set { Os_vlinitpa6 = value; }
        }


        private decimal Os_vlpa6;

        public decimal Osvlpa6
        {
            get { return Os_vlpa6; }
            set { Os_vlpa6 = value; }
        }








        private int Os_pa7Cod;

        public int Ospa7Cod
        {
            get { return Os_pa7Cod; }
            set { Os_pa7Cod = value; }
        }

        private string Os_pa7;

        public string Ospa7
        {
            get { return Os_pa7; }
            set { Os_pa7 = value; }
        }

        private decimal Os_qtpa7;

        public decimal Osqtpa7
        {
            get { return Os_qtpa7; }
            set { Os_qtpa7 = value; }
        }

        private decimal Os_vlinitpa7;

        public decimal Osvlinitpa7
        {
            get { return Os_vlinitpa7; }
            set { Os_vlinitpa7 = value; }
        }


        private decimal Os_vlpa7;

        public decimal Osvlpa7
        {
            get { return Os_vlpa7; }
            set { Os_vlpa7 = value; }
        }








        private int Os_pa8Cod;

        public int Ospa8Cod
        {
            get { return Os_pa8Cod; }
            set { Os_pa8Cod = value; }
        }

        private string Os_pa8;

        public string Ospa8
        {
            get { return Os_pa8; }
            set { Os_pa8 = value; }
        }

        private decimal Os_qtpa8;

        public decimal Osqtpa8
        {
            get { return Os_qtpa8; }
            set { Os_qtpa8 = value; }
        }

        private decimal Os_vlinitpa8;

        public decimal Osvlinitpa8
        {
            get { return Os_vlinitpa8; }
            set { Os_vlinitpa8 = value; }
        }


        private decimal Os_vlpa8;

        public decimal Osvlpa8
        {
            get { return Os_vlpa8; }
            set { Os_vlpa8 = value; }
        }




        /// <summary>
        /// Slot 9 is the last pa slot. No collection stands behind these groups, so code that walks
        /// the slots must name each of the nine members.
        /// </summary>
        private int Os_pa9Cod;

        public int Ospa9Cod
        {
            get { return Os_pa9Cod; }
            set { Os_pa9Cod = value; }
        }

        private string Os_pa9;

        public string Ospa9
        {
            get { return Os_pa9; }
            set { Os_pa9 = value; }
        }

        private decimal Os_qtpa9;

        public decimal Osqtpa9
        {
            get { return Os_qtpa9; }
            set { Os_qtpa9 = value; }
        }

        private decimal Os_vlinitpa9;

        public decimal Osvlinitpa9
        {
            get { return Os_vlinitpa9; }
            set { Os_vlinitpa9 = value; }
        }


        private decimal Os_vlpa9;

        public decimal Osvlpa9
        {
            get { return Os_vlpa9; }
            set { Os_vlpa9 = value; }
        }

        /// <summary>
        /// Os_totpa does for the pa slots what Os_totserv does for services, and is likewise never
        /// derived from them.
        /// </summary>
        private decimal Os_totpa;

        public decimal Ostotpa
        {
            get { return Os_totpa; }
            set { Os_totpa = value; }
        }

        /// <summary>
        /// anotInt is the only backing field in lower camel case with no os prefix. Its property
        /// AnotInt is the last member the long constructor sets.
        /// </summary>
        private string anotInt;

        public string AnotInt
        {
            get { return anotInt; }
            set { anotInt = value; }
        }


        /// <summary>
        /// Takes one positional argument per stored member, 125 in all, in this order: the 24
        /// header values, the 8 codes, the nine service slots and their total, the nine pa slots
        /// and their total, then AnotInt. Long runs of parameters share a type, such as the decimal
        /// amounts, so two swapped arguments still compile and land in the wrong members. Named
        /// arguments make the mapping checkable. No argument is validated, and null strings are
        /// kept.
        /// </summary>
        public ModeloOS(int oscodigo, DateTime osdataentrada, string oscelularcli,string oslinkwhatsApp, string osacessorio, string osvoltagem, string osserie, string osdescricao, string osavarias, string oshistoricoserv, string osobservacao, string oslaudo, decimal osvalorpeca, decimal osvalorservico,decimal osdesconto, decimal osvalorentrada, string ostipopagamento, decimal osvalortotal, DateTime osdataprevisao, string osdatasaida, string ospecasutilizadas, string osnf, string osgarantia, string osentreguea, int funcod, int clicod, int equicod, int modcod, int marcod, int teccod, int statuscod, int empresacod,
        int osserv1Cod, string osserv1, decimal osqtserv1, decimal osvlinitserv1, decimal osvlserv1,
        int osserv2Cod, string osserv2, decimal osqtserv2, decimal osvlinitserv2, decimal osvlserv2,
        int osserv3Cod, string osserv3, decimal osqtserv3, decimal osvlinitserv3, decimal osvlserv3,
        int osserv4Cod, string osserv4, decimal osqtserv4, decimal osvlinitserv4, decimal osvlserv4,
        int osserv5Cod, string osserv5, decimal osqtserv5, decimal osvlinitserv5, decimal osvlserv5,
        int osserv6Cod, string osserv6, decimal osqtserv6, decimal osvlinitserv6, decimal osvlserv6,
        int osserv7Cod, string osserv7, decimal osqtserv7, decimal osvlinitserv7, decimal osvlserv7,
        int osserv8Cod, string osserv8, decimal osqtserv8, decimal osvlinitserv8, decimal osvlserv8,
        int osserv9Cod, string osserv9, decimal osqtserv9, decimal osvlinitserv9, decimal osvlserv9, decimal ostotserv,

        int ospa1Cod, string ospa1, decimal osqtpa1, decimal osvlinitpa1, decimal osvlpa1,
        int ospa2Cod, string ospa2, decimal osqtpa2, decimal osvlinitpa2, decimal osvlpa2,
        int ospa3Cod, string ospa3, decimal osqtpa3, decimal osvlinitpa3, decimal osvlpa3,
        int ospa4Cod, string ospa4, decimal osqtpa4, decimal osvlinitpa4, decimal osvlpa4,
        int ospa5Cod, string ospa5, decimal osqtpa5, decimal osvlinitpa5, decimal osvlpa5,
        int ospa6Cod, string ospa6, decimal osqtpa6, decimal osvlinitpa6, decimal osvlpa6,
        int ospa7Cod, string ospa7, decimal osqtpa7, decimal osvlinitpa7, decimal osvlpa7,
        int ospa8Cod, string ospa8, decimal osqtpa8, decimal osvlinitpa8, decimal osvlpa8,
        int ospa9Cod, string ospa9, decimal osqtpa9, decimal osvlinitpa9, decimal osvlpa9, decimal ostotpa,
        String anotint



               )

        {
            // Each assignment goes through the property setter rather than the backing field, the
            // same way as in the parameterless constructor.
            OsCodigo = oscodigo;
            OsDataentrada = osdataentrada;
            OsCelularcli = oscelularcli;
            OsLinkwhatsApp = oslinkwhatsApp;
            OsAcessorio = osacessorio;
            OsVoltagem = osvoltagem;
            OsSerie = osserie;
            OsDescricao = osdescricao;
            OsAvarias = osavarias;
            OsHistoricoserv = oshistoricoserv;
            OsObservacao = osobservacao;
            OsLaudo = oslaudo;
            OsValorpeca = osvalorpeca;
            OsValorservico = osvalorservico;
            // The discount is taken before the entry value to follow the parameter order, not the
            // property order in the class. A caller passing them in property order would put the
            // entry value into OsDesconto with no compile error.
            OsDesconto = osdesconto;
            OSValorEntrada = osvalorentrada;
            OsTipoPagamento = ostipopagamento;
            // OsValortotal is copied as passed and is not checked against OsValorpeca,
            // OsValorservico or OsDesconto.
            OsValortotal = osvalortotal;
            OsDataprevisao = osdataprevisao;
            // The exit date arrives as a string and is stored without parsing, so any text, empty
            // or null, is accepted.
            OsDatasaida = osdatasaida;
            OsPecasUtilizadas = ospecasutilizadas;
            OsNf = osnf;
            OsGarantia = osgarantia;
            OsEntregue_a = osentreguea;
            FunCod = funcod;
            CliCod = clicod;
            EquiCod = equicod;
            ModCod = modcod;
            MarCod = marcod;
            TecCod = teccod;
            StatusCod = statuscod;
            // The eight codes above are copied as passed; a 0, or a code with no matching record
            // elsewhere, is not rejected here.
            EmpresaCod = empresacod;

            // Service slots are copied one five-member group at a time, in the same slot order as
            // the parameters, so argument k of a group lands in member k of the same slot.
            Osserv1Cod = osserv1Cod;
            Osserv1 = osserv1;
            Osqtserv1 = osqtserv1;
            Osvlinitserv1 = osvlinitserv1;
            Osvlserv1 = osvlserv1;

            Osserv2Cod = osserv2Cod;
            Osserv2 = osserv2;
            Osqtserv2 = osqtserv2;
            Osvlinitserv2 = osvlinitserv2;
            Osvlserv2 = osvlserv2;

            Osserv3Cod = osserv3Cod;
            Osserv3 = osserv3;
            Osqtserv3 = osqtserv3;
            Osvlinitserv3 = osvlinitserv3;
            Osvlserv3 = osvlserv3;

            Osserv4Cod = osserv4Cod;
            Osserv4 = osserv4;
            Osqtserv4 = osqtserv4;
            Osvlinitserv4 = osvlinitserv4;
            Osvlserv4 = osvlserv4;

            Osserv5Cod = osserv5Cod;
            Osserv5 = osserv5;
            Osqtserv5 = osqtserv5;
            Osvlinitserv5 = osvlinitserv5;
            Osvlserv5 = osvlserv5;

            Osserv6Cod = osserv6Cod;
            Osserv6 = osserv6;
            Osqtserv6 = osqtserv6;
            Osvlinitserv6 = osvlinitserv6;
            Osvlserv6 = osvlserv6;

            Osserv7Cod = osserv7Cod;
            Osserv7 = osserv7;
            Osqtserv7 = osqtserv7;
            Osvlinitserv7 = osvlinitserv7;
            Osvlserv7 = osvlserv7;

            Osserv8Cod = osserv8Cod;
            Osserv8 = osserv8;
            Osqtserv8 = osqtserv8;
            Osvlinitserv8 = osvlinitserv8;
            Osvlserv8 = osvlserv8;

            Osserv9Cod = osserv9Cod;
            Osserv9 = osserv9;
            Osqtserv9 = osqtserv9;
            Osvlinitserv9 = osvlinitserv9;
            Osvlserv9 = osvlserv9;

            // The service total comes from the caller and is not summed from Osvlserv1 to
            // Osvlserv9. A caller passing 0 with filled slots gets 0 stored.
            Ostotserv = ostotserv;



            // Pa slots are copied group by group, in the same way as the service slots.
            Ospa1Cod = ospa1Cod;
            Ospa1 = ospa1;
            Osqtpa1 = osqtpa1;
            Osvlinitpa1 = osvlinitpa1;
            Osvlpa1 = osvlpa1;


            Ospa2Cod = ospa2Cod;
            Ospa2 = ospa2;
            Osqtpa2 = osqtpa2;
            Osvlinitpa2 = osvlinitpa2;
            Osvlpa2 = osvlpa2;

            Ospa3Cod = ospa3Cod;
            Ospa3 = ospa3;
            Osqtpa3 = osqtpa3;
            Osvlinitpa3 = osvlinitpa3;
            Osvlpa3 = osvlpa3;

            Ospa4Cod = ospa4Cod;
            Ospa4 = ospa4;
            Osqtpa4 = osqtpa4;
            Osvlinitpa4 = osvlinitpa4;
            Osvlpa4 = osvlpa4;


            Ospa5Cod = ospa5Cod;
            Ospa5 = ospa5;
            Osqtpa5 = osqtpa5;
            Osvlinitpa5 = osvlinitpa5;
            Osvlpa5 = osvlpa5;


            Ospa6Cod = ospa6Cod;
            Ospa6 = ospa6;
            Osqtpa6 = osqtpa6;
            Osvlinitpa6 = osvlinitpa6;
            Osvlpa6 = osvlpa6;

            Ospa7Cod = ospa7Cod;
            Ospa7 = ospa7;
            Osqtpa7 = osqtpa7;
            Osvlinitpa7 = osvlinitpa7;
            Osvlpa7 = osvlpa7;

            Ospa8Cod = ospa8Cod;
            Ospa8 = ospa8;
            Osqtpa8 = osqtpa8;
            Osvlinitpa8 = osvlinitpa8;
            Osvlpa8 = osvlpa8;

            Ospa9Cod = ospa9Cod;
            Ospa9 = ospa9;
            Osqtpa9 = osqtpa9;
            Osvlinitpa9 = osvlinitpa9;
            Osvlpa9 = osvlpa9;

            // Like Ostotserv, the pa total is stored exactly as passed.
            Ostotpa = ostotpa;
            // anotint is declared with the String alias, which is the same type as string. It is
            // the final parameter, after ostotpa.
            AnotInt = anotint;
        }


    }
}
