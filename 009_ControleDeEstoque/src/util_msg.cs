/*
 * Holds the Portuguese text this program shows for the demo-period countdown, registration labels,
 * licence notices and a customer collection letter, plus a few registry key and value names.
 * Everything is a public static string, so other code reads these fields directly and never
 * creates an instance. The collection letter carries #pessoa#, #lancamento# and #total# tokens for
 * the person, the listed entries and the total.
 */
using System;

namespace ControleDeEstoque
{
    /// <summary>
    /// The fields are static but not readonly or const, so any code can reassign a message at run
    /// time, and every later reader sees the new text.
    /// </summary>
    public static class util_msg
    {
        /// <summary>
        /// This fragment ends in a space and msg_fal2 starts with one, so a day count placed
        /// between them reads correctly: "Faltam " + 5 + msg_fal2 gives "Faltam 5 dias para expirar
        /// o período de demonstração.".
        /// </summary>
        public static string msg_fal = "Faltam ";
        public static string msg_fal2 = " dias para expirar o período de demonstração.";
        
        //cobrança cliente
        public static string msg_MsgCartaCobranca =
                        "À" + Environment.NewLine +
                        "Cliente: #pessoa#" + Environment.NewLine + Environment.NewLine +
                        "Prezado(a) Cliente," + Environment.NewLine +
                        "Até a presente data, nossos registros não acusam o recebimento do(s) pagamento(s) referente os lançamentos abaixo relacionados:" + Environment.NewLine +
                        "#lancamento#" + Environment.NewLine +
                        "TOTAL R$ #total#" + Environment.NewLine +
                        "Valores referenciais, não estão inclusos multas e demais encargos." + Environment.NewLine +
                        "Caso V. Sa. tenha efetuado a quitação do débito supra citado, solicitamos vossa especial colaboração no sentido de nos remeter cópia do respectivo recibo/boleto." + Environment.NewLine +
                        "Caso contrário, para que possamos regularizar vossa pendência na listagem de clientes em atraso, solicitamos vosso comparecimento em nossa empresa ou mesmo contato telefônico, onde serão fornecidas informações adicionais." + Environment.NewLine + Environment.NewLine +
                        "Atenciosamente";
        /// <summary>
        /// This text breaks lines with "\n" rather than Environment.NewLine, unlike the collection
        /// letter above.
        /// </summary>
        public static string msg_rede = "CONFIGURAÇÃO DO SISTEMA EM REDE INTERNA\n==============================\n\n" +
                                        "Esse tutorial só está disponível para o sistema registrado.\n\n" +
                                        "Registre seu sistema agora e tenha acesso ao tutorial de configuração de rede interna.";

        //teste dias faltantes
        public static string msg_exp1 = "     O Período de demonstração vai expirar em ";
        /// <summary>
        /// Same text as msg_exp4, so changing one does not change the other.
        /// </summary>
        public static string msg_exp2 = "     O Período de demonstração foi expirado em ";
        /// <summary>
        /// Same text as msg_exp5, and like every msg_exp field it starts with five spaces of
        /// indentation.
        /// </summary>
        public static string msg_exp3 = "     O Período de demonstração expira hoje dia ";
        public static string msg_exp4 = "     O Período de demonstração foi expirado em ";
        public static string msg_exp5 = "     O Período de demonstração expira hoje dia ";

        /// <summary>
        /// Built from two concatenated literals, with blank lines separating the heading, the
        /// notice and the closing call to register.
        /// </summary>
        public static string msg_update = "ATUALIZAÇÃO\n==============================\n\nAs atualizações do sistema somente estão disponíveis para o sistema registrado.\n\n" +
                                          "Registre seu sistema agora e tenha acesso as atualizações do sistema.";

        public static string msg_Ler1 = "Sistema Registrado Para";

        public static string msg_Ler2 = "Nome Fantasia Não Registrado";

        public static string msg_Ler3 = "NOME FANTASIA NÃO REGISTRADO";

        public static string msg_Ler4 = "Registrar Sistema";

        public static string msg_Ler1_1 = "Sistema Sendo Avaliado por:";

        public static string msg_2Ler1 = "Sistema Registrado Para:";

        public static string msg_2Ler2 = "Nome Fantasia Não Registrado";

        public static string msg_2Ler3 = "NOME FANTASIA NÃO REGISTRADO";

        public static string msg_2Ler4 = "Registrar Sistema";

        public static string msg_2Ler5 = "Sistema Registrado";

        /// <summary>
        /// Uses "\n\n" to put the heading and each later sentence group in separate paragraphs.
        /// </summary>
        public static string msg_2Ler6 = "ATENÇÃO:\n\nEstá faltando um arquivo importante para o funcionamento do sistema.\nO sistema não poderá continuar.\n\nEntre em contato com o desenvolvedor.";

        public static string msg_2Ler7 = "Acesso não autorizado: Sua licença atual não permite o uso deste sistema. O aplicativo será encerrado.\n\n" +
                                         "Entre em contato com o suporte para reativação:\n\n" +
                                         "suporte.example/contato";

        public static string msg_2Ler8 = "Aviso de Licenciamento";

        public static string msg_2Ler9 = "https://suporte.example/contato";

        /// <summary>
        /// The doubled backslashes in C# source yield single separators in the stored path, which
        /// names no registry hive.
        /// </summary>
        public static string msg_2Ler10 = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Themes\\Personalize";

        /// <summary>
        /// A registry value name, kept apart from the key path in msg_2Ler10.
        /// </summary>
        public static string msg_2Ler11 = "EnableAppSync";

        public static string msg_2Ler12 = "NOME FANTASIA NÃO REGISTRADO";

        public static string msg_2Ler13 = "0x0000001";

        public static string msg_2Ler14 = "ativado";

        public static string msg_2Ler15 = "Modificar";

        public static string msg_2Ler16 = "Registrar";

    }
}
