using System;

namespace Modelo
{
    /// <summary>
    /// A user's permission row for one screen (tblPermissoesUser).
    /// </summary>
    public class ModeloCheckLists
    {
        public int PerId { get; set; }
        public int UsuId { get; set; }
        public string PerNomefrm { get; set; }
        public string PerDescricao { get; set; }
        public string PerBloqueado { get; set; }
        public string PerInserir { get; set; }
        public string PerALterar { get; set; }
        public string PerExcluir { get; set; }
    }
}
