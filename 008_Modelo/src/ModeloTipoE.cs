using System;

namespace Modelo
{
    /// <summary>
    /// A cash movement type (table tipoES).
    /// </summary>
    public class ModeloTipoE
    {
        public int ID { get; set; }
        public string Descricao { get; set; }
    }
}
