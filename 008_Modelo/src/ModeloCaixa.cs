/*
 * Holds one record as plain properties: a date, the decimals ValorEntrada and ValorSaida, the
 * strings TipoValor and Situacao, IdCaixa plus five other int codes, and three separate decimal
 * totals. Setters store whatever they receive without checks. Callers either take the defaults
 * from the parameterless constructor or pass every value positionally to the second one.
 */
using System;

namespace Modelo
{
    public class ModeloCaixa
    {
        private int idcaixa;
        private DateTime data;
        private decimal valorentrada;
        private decimal valorsaida;
        private string tipovalor;
        private string situacao;
        private int user_cod;
        private int id_tipoes;
        private int san_cod;
        private int ven_cod;
        private int os_codigo;

        /// <summary>
        /// Data takes DateTime.Now in local time when the object is built. TipoValor and Situacao
        /// start as "Dinheiro" and "Em Caixa", and every int and decimal starts at 0.
        /// </summary>
        public ModeloCaixa()
        {
            IdCaixa = 0;
            Data = DateTime.Now;
            ValorEntrada = 0;
            ValorSaida = 0;
            TipoValor = "Dinheiro";
            Situacao = "Em Caixa";
            UserCod = 0;
            IdTipoES = 0;
            SanCod = 0;
            VenCod = 0;
            OsCodigo = 0;
        }

        /// <summary>
        /// Arguments map by position, not by name: cli goes to SanCod, vend to VenCod and os to
        /// OsCodigo. Several of these share the int type, so reordering parameters swaps codes
        /// without a compile error.
        /// </summary>
        public ModeloCaixa(int idcx, DateTime data, decimal vlent, decimal vlsai, string tipovl,
           string situac, int userc, int idtes, int cli, int vend, int os)
        {
            IdCaixa = idcx;
            Data = data;
            ValorEntrada = vlent;
            ValorSaida = vlsai;
            // Null strings are stored as they are; unlike the parameterless constructor, nothing
            // replaces them with a default.
            TipoValor = tipovl;
            Situacao = situac;
            UserCod = userc;
            IdTipoES = idtes;
            SanCod = cli;
            VenCod = vend;
            OsCodigo = os;
        }

        public int IdCaixa
        {
            get
            {
                return idcaixa;
            }
            set
            {
                idcaixa = value;
            }
        }

        public DateTime Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        public decimal ValorEntrada
        {
            get
            {
                return valorentrada;
            }
            set
            {
                valorentrada = value;
            }
        }

        public decimal ValorSaida
        {
            get
            {
                return valorsaida;
            }
            set
            {
                valorsaida = value;
            }
        }

        public string TipoValor
        {
            get
            {
                return tipovalor;
            }
            set
            {
                tipovalor = value;
            }
        }

        public string Situacao
        {
            get
            {
                return situacao;
            }

            set
            {
                situacao = value;
            }
        }

        public int UserCod
        {
            get
            {
                return user_cod;
            }
            set
            {
                user_cod = value;
            }
        }

        public int IdTipoES
        {
            get
            {
                return id_tipoes;
            }
            set
            {
                id_tipoes = value;
            }
        }

        public int SanCod
        {
            get
            {
                return san_cod;
            }
            set
            {
                san_cod = value;
            }
        }

        public int VenCod
        {
            get
            {
                return ven_cod;
            }
            set
            {
                ven_cod = value;
            }
        }

        public int OsCodigo
        {
            get
            {
                return os_codigo;
            }
            set
            {
                os_codigo = value;
            }
        }

        /// <summary>
        /// Neither constructor sets these three, and nothing here derives SaldoTotal from the other
        /// two. With TotalEntradas 100 and TotalSaidas 30, SaldoTotal still reads 0 until a caller
        /// assigns it.
        /// </summary>
        public decimal TotalEntradas { get; set; }
        public decimal TotalSaidas { get; set; }
        public decimal SaldoTotal { get; set; }
    }
}
