/*
 * Holds a user's identity strings and an optional picture as a byte array. The parameterless
 * constructor sets every string to empty and leaves UsuFotoUser null. Of the two full
 * constructors, one stores a given byte array reference directly, and the other reads the picture
 * from a file path through CarregaImagem1. CarregaImagem1 can also be called later to replace the
 * picture with another file's contents.
 */
using System;
using System.IO;

namespace Modelo
{
    public class ModeloUsuarios
    {
        private int usu_id;
        private string usu_nome;
        private string usu_sobrenome;
        private string usu_email;
        private string usu_usuario;
        private string usu_senha;
        private string usu_perfil;
        private byte[] usu_fotouser;


        public ModeloUsuarios()
        {
            UsuID = 0;
            UsuNome = "";
            UsuSobreNome = "";
            UsuEmail = "";
            UsuUsuario = "";
            UsuSenha = "";
            UsuPerfil = "";
        }

        public ModeloUsuarios(int id, string nome, string sobrenome, string email, string usuario, string senha,
            string perfil, string fotouser)
        {
            UsuID = id;
            UsuNome = nome;
            UsuSobreNome = sobrenome;
            UsuEmail = email;
            UsuUsuario = usuario;
            UsuSenha = senha;
            UsuPerfil = perfil;
            // This runs after all string properties are set. An exception thrown while reading the
            // file escapes the constructor, so no object is returned.
            CarregaImagem1(fotouser);
        }

        public ModeloUsuarios(int id, string nome, string sobrenome, string email, string usuario, string senha,
            string perfil, byte[] fotouser)
        {
            UsuID = id;
            UsuNome = nome;
            UsuSobreNome = sobrenome;
            UsuEmail = email;
            UsuUsuario = usuario;
            UsuSenha = senha;
            UsuPerfil = perfil;
            // The caller's array is kept, not copied, so later changes to that array show up in
            // UsuFotoUser.
            UsuFotoUser = fotouser;
        }

        public int UsuID
        {
            get
            {
                return usu_id;
            }
            set
            {
                usu_id = value;
            }

        }

        public string UsuNome
        {
            get
            {
                return usu_nome;
            }

            set
            {
                usu_nome = value;
            }
        }

        public string UsuSobreNome
        {
            get
            {
                return usu_sobrenome;
            }

            set
            {
                usu_sobrenome = value;
            }
        }

        public string UsuEmail
        {
            get
            {
                return usu_email;
            }

            set
            {
                usu_email = value;
            }
        }

        public string UsuUsuario
        {
            get
            {
                return usu_usuario;
            }
            set
            {
                usu_usuario = value;
            }
        }

        public string UsuSenha
        {
            get
            {
                return usu_senha;
            }
            set
            {
                usu_senha = value;
            }
        }

        public string UsuPerfil
        {
            get
            {
                return usu_perfil;
            }
            set
            {
                usu_perfil = value;
            }
        }

        public byte[] UsuFotoUser
        {
            get
            {
                return usu_fotouser;
            }
            set
            {
                usu_fotouser = value;
            }
        }

        public void CarregaImagem1(string ImgCaminho)
        {
            try
            {
                // A null or empty path returns without touching UsuFotoUser. When reached from the
                // path constructor, this leaves UsuFotoUser null.
                if (ImgCaminho == null || ImgCaminho == "")
                    return;
                FileInfo fil = new FileInfo(ImgCaminho);
                // FullName resolves a relative path against the process's current directory.
                string img = fil.FullName;
                FileStream arqst = new FileStream(img, FileMode.Open, FileAccess.Read, FileShare.Read);

                // The array is sized from the file length and assigned before reading, so a
                // failure in Read leaves UsuFotoUser holding this new array. For a file longer
                // than int.MaxValue bytes, Convert.ToInt32 throws an OverflowException here.
                this.UsuFotoUser = new byte[Convert.ToInt32(fil.Length)];

                arqst.Read(this.UsuFotoUser, 0, Convert.ToInt32(fil.Length));

                arqst.Close();
            }
            catch (Exception err)
            {
                // Callers receive a plain Exception that carries only the original message.
                // Catching a specific type such as FileNotFoundException will therefore not match.
                throw new Exception(err.Message.ToString());
            }
        }


    }
}
