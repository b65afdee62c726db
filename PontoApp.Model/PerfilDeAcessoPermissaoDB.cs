/*
 * Stores one permission, identified by a Key string and a Title, for an access profile in
 * PTO_PERFILACESSO_PERMISSAO. It keeps only inclusion and alteration log columns, with no
 * exclusion date or user. It does not declare IBaseEntity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PERFILACESSO_PERMISSAO")]
    public class PerfilDeAcessoPermissaoDB
    {
        [Column("PER_N_ID", Order = 1), Required()]
        public int PerfilId { get; set; }

        [NotMapped()]//nao precisa mapear no banco de dados pois esta incluso em Tuplas (nao individual)
        public string PerfilNome { get; set; }

        //Referencia
        public PerfilDeAcessoDB Perfil { get; set; }

        //PermissaoId
        [Column("PRM_N_ID", Order = 2), Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PermissaoId { get; set; }
 
        /// <summary>
        /// Key and Title are plain string columns with no length limit set here, unlike the
        /// 256-character log user names.
        /// </summary>
        [Column("PRM_C_KEY", Order = 4)]
        public string Key { get; set; }
 
        [Column("PRM_C_TITLE", Order = 5)]
        public string Title { get; set; }
 
        //Interface
        [Column("LOG_D_INCLUSAO", Order = 100)]
        public DateTime DataInclusao { get; set; }

        [Column("LOG_C_INCLUSAO", Order = 101), StringLength(256)]
        public string UsuarioInclusao { get; set; }

        [Column("LOG_D_ALTERACAO", Order = 102)]
        public DateTime DataAlteracao { get; set; }

        [Column("LOG_C_ALTERACAO", Order = 103), StringLength(256)]
        public string UsuarioAlteracao { get; set; }


        public PerfilDeAcessoPermissaoDB()
        {
            PerfilId = 0;
            PerfilNome = string.Empty;
            // PermissaoId is an identity key, so this 0 is replaced by the value the database
            // assigns when the row is inserted.
            PermissaoId = 0;
            Key = string.Empty;
            Title = string.Empty;

            //Interface
            DateTime data = DateTime.Now;
            // Both stamps come from a single DateTime.Now read, so inclusion and alteration start
            // equal.
            DataInclusao = data;
            UsuarioInclusao = string.Empty;
            DataAlteracao = data;
            UsuarioAlteracao = string.Empty;
        }
    }
}
