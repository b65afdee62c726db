/*
 * Holds one audit entry for an access profile, with the audit metadata and the profile's fields.
 * The user name, the audit date and the profile name each have a Para counterpart; the ids and the
 * company name are single values. Instances come only from the two constructors: one copies
 * another DTO, the other copies the database row type field by field. No constructor derives,
 * validates or combines anything.
 */
using System;

namespace PontoApp.Model {
    public class PerfilDeAcessoAuditoriaDTO {
        public int AuditoriaId { get; set; }

        public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }

        /// <summary>
        /// Not stored: it is computed from AuditoriaOperacaoId on every read, so the constructors
        /// do not copy it and it always follows the current operation id.
        /// </summary>
        public string AuditoriaOperacaoNome {
            get {
                return AuditoriaOperacaoId.GetDescription();
            }
        }

        public string AuditoriaUsuarioNome { get; set; }

        public string AuditoriaUsuarioNomePara { get; set; }

        public DateTime? AuditoriaData { get; set; }

        public DateTime? AuditoriaDataPara { get; set; }

        public int EmpresaId { get; set; }

        public string EmpresaNome { get; set; }

        public int PerfilId { get; set; }

        public string Nome { get; set; }

        public string NomePara { get; set; }

        /// <summary>
        /// Copies all 11 settable properties from another instance. Every property is a value type,
        /// a nullable DateTime or an immutable string, so changing the copy later never changes the
        /// source. A null argument throws NullReferenceException on the first read.
        /// </summary>
        public PerfilDeAcessoAuditoriaDTO(PerfilDeAcessoAuditoriaDTO perfil) {
            this.AuditoriaId = perfil.AuditoriaId;
            this.AuditoriaOperacaoId = perfil.AuditoriaOperacaoId;
            this.AuditoriaUsuarioNome = perfil.AuditoriaUsuarioNome;
            this.AuditoriaUsuarioNomePara = perfil.AuditoriaUsuarioNomePara;
            this.AuditoriaData = perfil.AuditoriaData;
            this.AuditoriaDataPara = perfil.AuditoriaDataPara;
            this.EmpresaId = perfil.EmpresaId;
            this.EmpresaNome = perfil.EmpresaNome;
            this.PerfilId = perfil.PerfilId;
            this.Nome = perfil.Nome;
            this.NomePara = perfil.NomePara;
        }

        /// <summary>
        /// Copies the same 11 properties from the database row type, one to one under identical
        /// names. A null argument throws in the same way.
        /// </summary>
        public PerfilDeAcessoAuditoriaDTO(PerfilDeAcessoAuditoriaDB perfil) {
            this.AuditoriaId = perfil.AuditoriaId;
            this.AuditoriaOperacaoId = perfil.AuditoriaOperacaoId;
            this.AuditoriaUsuarioNome = perfil.AuditoriaUsuarioNome;
            this.AuditoriaUsuarioNomePara = perfil.AuditoriaUsuarioNomePara;
            this.AuditoriaData = perfil.AuditoriaData;
            this.AuditoriaDataPara = perfil.AuditoriaDataPara;
            this.EmpresaId = perfil.EmpresaId;
            this.EmpresaNome = perfil.EmpresaNome;
            this.PerfilId = perfil.PerfilId;
            this.Nome = perfil.Nome;
            this.NomePara = perfil.NomePara;
        }
    }
}
