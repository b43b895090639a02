using System;

namespace Ferramentas
{
    public static class VersaoSistema
    {

        private static string versaosistema = "Versão: 2.0.6";
        public static string VersaoSis
        {
            get { return VersaoSistema.versaosistema; }
            set { VersaoSistema.versaosistema = value; }
        }



        /// <summary>
        /// Read once from the local clock when the type initializes, so a process that stays open
        /// into a new year keeps the old year.
        /// </summary>
        private static int getCurrentYear = DateTime.Now.Year;
        public static int GetCurrentYear
        {
            get { return VersaoSistema.getCurrentYear; }
            set { VersaoSistema.getCurrentYear = value; }
        }



        /// <summary>
        /// Built once by concatenation from GetCurrentYear. If this field were moved above
        /// getCurrentYear, the property would read the still-unset field and the range would end
        /// with 0. Assigning GetCurrentYear later does not change this text.
        /// </summary>
        private static string direitos = "Copyright © 2018 - " + GetCurrentYear + " | Mibetia - Todos os direitos reservados.";
        public static string Direitos
        {
            get { return VersaoSistema.direitos; }
            set { VersaoSistema.direitos = value; }
        }



        /// <summary>
        /// Plain file-name strings kept alongside the messages; this type only stores them.
        /// </summary>
        private static string conter = "roject.dll";
        public static string Conter
        {
            get { return VersaoSistema.conter; }
            set { VersaoSistema.conter = value; }
        }



        private static string conter00 = "font_log.dll";
        public static string Conter00
        {
            get { return VersaoSistema.conter00; }
            set { VersaoSistema.conter00 = value; }
        }




        private static string men01 = "expirado";
        public static string Men01
        {
            get { return VersaoSistema.men01; }
            set { VersaoSistema.men01 = value; }
        }



        private static string men02 = "Registre agora seu sistema, clicando no botão abaixo.";
        public static string Men02
        {
            get { return VersaoSistema.men02; }
            set { VersaoSistema.men02 = value; }
        }




        private static string men03 = "Registre agora seu sistema, ou continue com o período de demonstração.";
        public static string Men03
        {
            get { return VersaoSistema.men03; }
            set { VersaoSistema.men03 = value; }
        }


        /// <summary>
        /// Ends with a space after "para", so text appended to it follows after a space. Men10
        /// holds the same text.
        /// </summary>
        private static string men04 = "OS System - Sistema de Ordem de Serviço :: Registrado para ";
        public static string Men04
        {
            get { return VersaoSistema.men04; }
            set { VersaoSistema.men04 = value; }
        }




        /// <summary>
        /// The newline escapes and the row of '=' make this display as a first line, a separator
        /// line, a blank line and then the tip. Men08 uses the same layout.
        /// </summary>
        private static string men05 = "Obrigado por Registrar o Sistema OS System.\n======================================\n\nDICA: Guarde sua Licença em um local seguro, para futuras instalações, caso precise formatar seu computador!";
        public static string Men05
        {
            get { return VersaoSistema.men05; }
            set { VersaoSistema.men05 = value; }
        }





        private static string men06 = "Sistema Registrado com Sucesso!";
        public static string Men06
        {
            get { return VersaoSistema.men06; }
            set { VersaoSistema.men06 = value; }
        }




        private static string men07 = "ativado";
        public static string Men07
        {
            get { return VersaoSistema.men07; }
            set { VersaoSistema.men07 = value; }
        }


        private static string men08 = "Serial ou nome fantasia está incorreto.\n======================================\n\nOBSERVAÇÃO: Os dados são enviados por e-mail, os quais foram definidos pelo comprador após a compra do sistema..";
        public static string Men08
        {
            get { return VersaoSistema.men08; }
            set { VersaoSistema.men08 = value; }
        }



        private static string men09 = "OS System - Sistema de Ordem de Serviço :: Não Registrado ::";
        public static string Men09
        {
            get { return VersaoSistema.men09; }
            set { VersaoSistema.men09 = value; }
        }



        private static string men10 = "OS System - Sistema de Ordem de Serviço :: Registrado para ";
        public static string Men10
        {
            get { return VersaoSistema.men10; }
            set { VersaoSistema.men10 = value; }
        }

    }
}
