/*
 * Plain data holder for one sangria record: code, date, description, amount, destination account
 * and user.
 */
using System;

namespace ControleDeEstoque.Caixa
{
    public class DadosBuscaSangria
    {
        public int CodigoSangria { get; set; }
        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public string ContaDestino { get; set; }
        public string Usuario { get; set; }
    }
}
