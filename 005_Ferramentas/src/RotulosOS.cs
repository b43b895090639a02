/*
 * Holds the display text for the fields of a service-order form as process-wide static strings,
 * each starting with a Portuguese default and exposed through a public get/set property. There is
 * one copy of each label per type, not per form, so code that assigns a property changes that
 * label for every later reader.
 */
namespace Ferramentas
{
   public static class  RotulosOS
    {

         /// <summary>
         /// Every label follows the same pattern: a private static field holds the default and is
         /// read and written only through the property below it. Editing a default here changes
         /// what readers see until some code assigns the property.
         /// </summary>
         private static string equipamento = "Equipamento";
        public static string Equipamento
        {
            get { return RotulosOS.equipamento; }
            set { RotulosOS.equipamento = value; }
        }

        private static string marca = "Marca";
        public static string Marca
        {
            get { return RotulosOS.marca; }
            set { RotulosOS.marca = value; }
        }

        private static string modelo = "Modelo";
        public static string Modelo
        {
            get { return RotulosOS.modelo; }
            set { RotulosOS.modelo = value; }
        }


        /// <summary>
        /// The default names both serial number and IMEI, so one field label covers either
        /// identifier.
        /// </summary>
        private static string nserie = "N° de Série / IMEI";
        public static string Nserie
        {
            get { return RotulosOS.nserie; }
            set { RotulosOS.nserie = value; }
        }

        private static string nf = "NF";
        public static string Nf
        {
            get { return RotulosOS.nf; }
            set { RotulosOS.nf = value; }
        }


        private static string voltagem = "Voltagem";
        public static string Voltagem
        {
            get { return RotulosOS.voltagem; }
            set { RotulosOS.voltagem = value; }
        }


        private static string acessorio = "Acessório";
        public static string Acessorio
        {
            get { return RotulosOS.acessorio; }
            set { RotulosOS.acessorio = value; }
        }


        private static string defeitoRelatado = "Defeito Relatado";
        public static string DefeitoRelatado
        {
            get { return RotulosOS.defeitoRelatado; }
            set { RotulosOS.defeitoRelatado = value; }
        }



        /// <summary>
        /// The default gives passwords as an example of what goes in the general notes field.
        /// </summary>
        private static string obsGeral = "Observações gerais (senhas, etc.)";
        public static string ObsGeral
        {
            get { return RotulosOS.obsGeral; }
            set { RotulosOS.obsGeral = value; }
        }


        private static string tecnico = "Técnico Responsável";
        public static string Tecnico
        {
            get { return RotulosOS.tecnico; }
            set { RotulosOS.tecnico = value; }
        }

    }
}
