/*
 * Holds a background image as bytes linked to a user code, with a record code of its own. The
 * image comes either as a byte array or from a file path read by CarregaImagem3, which the path
 * constructor calls between setting FundoCod and UserCod, so a failed read throws before UserCod
 * is set.
 */
using System;
using System.IO;

namespace Modelo
{
    public class ModeloFundoTela
    {
        private int fundo_cod;
        private byte[] fundo_imagem;
        private int user_cod;

        public ModeloFundoTela()
        {
            // FundoImagem is left null here; only the two codes start at 0.
            this.FundoCod = 0;
            this.UserCod = 0;
        }

        public ModeloFundoTela(int fundocod, string fundoimagem, int usercod)
        {
            this.FundoCod = fundocod;
            this.CarregaImagem3(fundoimagem);
            this.UserCod = usercod;
        }

        public ModeloFundoTela(int fundocod, byte[] fundoimagem, int usercod)
        {
            this.FundoCod = fundocod;
            this.FundoImagem = fundoimagem;
            this.UserCod = usercod;
        }

        public int FundoCod
        {
            get { return fundo_cod; }
            set { fundo_cod = value; }
        }

        public byte[] FundoImagem
        {
            get { return fundo_imagem; }
            set { fundo_imagem = value; }
        }

        /// <summary>
        /// Loads the whole file into a new FundoImagem array sized from FileInfo.Length, returning
        /// early on a null or empty path and keeping the current image. Any failure, including
        /// overflow for files over int.MaxValue bytes, is rethrown as a plain Exception with the
        /// original message.
        /// </summary>
        public void CarregaImagem3(string ImgCaminho)
        {
            try
            {
                if (string.IsNullOrEmpty(ImgCaminho))
                    return;

                System.IO.FileInfo fInfo = new System.IO.FileInfo(ImgCaminho);
                System.IO.FileStream fStream = new System.IO.FileStream(ImgCaminho,
                    System.IO.FileMode.Open,
                    System.IO.FileAccess.Read,
                    System.IO.FileShare.Read);

                FundoImagem = new byte[Convert.ToInt32(fInfo.Length)];
                fStream.Read(FundoImagem, 0, Convert.ToInt32(fInfo.Length));
                fStream.Close();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message.ToString());
            }
        }
        public int UserCod
        {
            get { return user_cod; }
            set { user_cod = value; }
        }
    }
}
