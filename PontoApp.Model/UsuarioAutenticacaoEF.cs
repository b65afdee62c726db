/*
 * Maps PTO_COLABORADOR_AUTENTICACAO rows: an identity id, a COL_N_ID user with its ColaboradorDB
 * navigation and name, and nullable login and logoff times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_COLABORADOR_AUTENTICACAO")]
    public class UsuarioAutenticacaoEF
    {
        [Column("AUT_N_ID")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int UsuarioAutenticacaoId { get; set; }
        [Column("COL_N_ID")]
        public int UsuarioId { get; set; }
        [Column("COL_C_NOME")]
        public string Nome { get; set; }
        public ColaboradorDB Usuario { get; set; }
        /// <summary>
        /// Nullable, so a row can lack either time.
        /// </summary>
        [Column("AUT_D_LOGIN")]
        public DateTime? DataLogOn { get; set; }
        [Column("AUT_D_LOGOFF")]
        public DateTime? DataLogOff { get; set; }

        public UsuarioAutenticacaoEF()
        {
        }

        /// <summary>
        /// Copies the id, the user id and both times from the DTO; Nome and Usuario stay null. A
        /// null argument throws NullReferenceException.
        /// </summary>
        public UsuarioAutenticacaoEF(UsuarioAutenticacaoDTO usuarioAutenticacao)
        {
            UsuarioAutenticacaoId = usuarioAutenticacao.UsuarioAutenticacaoId;
            UsuarioId = usuarioAutenticacao.UsuarioId;
            DataLogOn = usuarioAutenticacao.DataLogOn;
            DataLogOff = usuarioAutenticacao.DataLogOff;
        }
    }
}
