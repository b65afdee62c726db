/*
 * Links an access profile to a collaborator as one row of PTO_PERFILACESSO_COLABORADOR. Both ids
 * are columns, kept beside navigation properties to the profile and collaborator entities. The
 * display names travel with the row unmapped. The LOG_ columns record who created, changed and
 * removed the link, and when.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PERFILACESSO_COLABORADOR")]
    public class PerfilDeAcessoColaboradorDB : IBaseEntity
    {
        /// <summary>
        /// Order 1 and Order 2 on the two ids set their column positions, with the profile id
        /// first.
        /// </summary>
        [Column("PER_N_ID", Order = 1), Required()]
        public int PerfilId { get; set; }

        [NotMapped()]//nao precisa mapear no banco de dados pois esta incluso em Tuplas (nao individual)
        public string PerfilNome { get; set; }

        //Referencia
        public PerfilDeAcessoDB Perfil { get; set; }

        [Column("COL_N_ID", Order = 2), Required()]
        public int ColaboradorId { get; set; }
 
        [NotMapped()]//nao precisa mapear no banco de dados pois esta incluso em Tuplas (nao individual)
        public string ColaboradorNome { get; set; }
       
        //Reference
        public ColaboradorDB Colaborador { get; set; }
 
        
        //Interface
        [Column("LOG_D_INCLUSAO", Order = 100)]
        public DateTime DataInclusao { get; set; }

        /// <summary>
        /// StringLength(256) caps the user names at 256 characters, both for validation and for
        /// column size.
        /// </summary>
        [Column("LOG_C_INCLUSAO", Order = 101), StringLength(256)]
        public string UsuarioInclusao { get; set; }

        [Column("LOG_D_ALTERACAO", Order = 102)]
        public DateTime DataAlteracao { get; set; }

        [Column("LOG_C_ALTERACAO", Order = 103), StringLength(256)]
        public string UsuarioAlteracao { get; set; }

        [Column("LOG_D_EXCLUSAO", Order = 104), Display(Name = "Data de exclusão"), DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime? DataExclusao { get; set; }

        [Column("LOG_C_EXCLUSAO", Order = 105), Display(Name = "Usuário de exclusão"), StringLength(256)]
        public string UsuarioExclusao { get; set; }


        /// <summary>
        /// The names start as empty strings rather than null, so display code can use them before a
        /// query fills them.
        /// </summary>
        public PerfilDeAcessoColaboradorDB()
        {
            PerfilId = 0;
            PerfilNome = string.Empty;

            ColaboradorId = 0;
            ColaboradorNome = string.Empty;

            //Interface
            DateTime data = DateTime.Now;
            // One DateTime.Now read feeds every stamp, so inclusion, alteration and exclusion
            // start equal. DataExclusao is filled too, so a new instance is not null there unless
            // a caller clears it.
            DataInclusao = data;
            UsuarioInclusao = string.Empty;
            DataAlteracao = data;
            UsuarioAlteracao = string.Empty;
            DataExclusao = data;
            UsuarioExclusao = string.Empty;
        }
    }
}
