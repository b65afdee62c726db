/*
 * Holds one audit entry for a collection point: audit metadata, the owning company and the point's
 * own settings. Eight settings (name, password, latitude, longitude, radius, the two distance
 * flags and the active flag) are kept twice, as a value and its Para counterpart. The ids and the
 * company name are single values. Both constructors copy property by property, one from another
 * DTO and one from the database row type, with no conversion or checks.
 */
using System;

namespace PontoApp.Model {
    public class PontoDeColetaAuditoriaDTO {
        public int AuditoriaId { get; set; }

        public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }

        /// <summary>
        /// Read-only and recomputed from AuditoriaOperacaoId on each access, so neither constructor
        /// sets it.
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

        public int PontoDeColetaId { get; set; }

        public string Nome { get; set; }

        public string NomePara { get; set; }

        /// <summary>
        /// Stored and copied exactly as received, with no transformation here, just like its Para
        /// counterpart.
        /// </summary>
        public string Senha { get; set; }

        public string SenhaPara { get; set; }

        /// <summary>
        /// Coordinates and radius are plain doubles, not nullable, so a missing value shows up as
        /// 0.0 rather than null. For example, Latitude -23.5 with LatitudePara -23.6 keeps both
        /// numbers unchanged through either constructor.
        /// </summary>
        public double Latitude { get; set; }

        public double LatitudePara { get; set; }

        public double Longitude { get; set; }

        public double LongitudePara { get; set; }

        public double Raio { get; set; }

        public double RaioPara { get; set; }

        /// <summary>
        /// ExigeDistancia and ExigeDistanciaWeb are independent booleans, each with its own Para
        /// counterpart. Nothing here links one flag to the other.
        /// </summary>
        public bool ExigeDistancia { get; set; }

        public bool ExigeDistanciaPara { get; set; }

        public bool ExigeDistanciaWeb { get; set; }

        public bool ExigeDistanciaWebPara { get; set; }

        public bool Ativo { get; set; }

        public bool AtivoPara { get; set; }

        /// <summary>
        /// Copies all 25 settable properties from another instance. Every type involved is a value
        /// type, a nullable DateTime or an immutable string, so the copy shares no mutable state
        /// with the source. Passing null throws NullReferenceException when the first property is
        /// read.
        /// </summary>
        public PontoDeColetaAuditoriaDTO(PontoDeColetaAuditoriaDTO pontoDeColeta) {
            this.AuditoriaId = pontoDeColeta.AuditoriaId;
            this.AuditoriaOperacaoId = pontoDeColeta.AuditoriaOperacaoId;
            this.AuditoriaUsuarioNome = pontoDeColeta.AuditoriaUsuarioNome;
            this.AuditoriaUsuarioNomePara = pontoDeColeta.AuditoriaUsuarioNomePara;
            this.AuditoriaData = pontoDeColeta.AuditoriaData;
            this.AuditoriaDataPara = pontoDeColeta.AuditoriaDataPara;
            this.EmpresaId = pontoDeColeta.EmpresaId;
            this.EmpresaNome = pontoDeColeta.EmpresaNome;
            this.PontoDeColetaId = pontoDeColeta.PontoDeColetaId;
            this.Nome = pontoDeColeta.Nome;
            this.NomePara = pontoDeColeta.NomePara;
            this.Senha = pontoDeColeta.Senha;
            this.SenhaPara = pontoDeColeta.SenhaPara;
            this.Latitude = pontoDeColeta.Latitude;
            this.LatitudePara = pontoDeColeta.LatitudePara;
            this.Longitude = pontoDeColeta.Longitude;
            this.LongitudePara = pontoDeColeta.LongitudePara;
            this.Raio = pontoDeColeta.Raio;
            this.RaioPara = pontoDeColeta.RaioPara;
            this.ExigeDistancia = pontoDeColeta.ExigeDistancia;
            this.ExigeDistanciaPara = pontoDeColeta.ExigeDistanciaPara;
            this.ExigeDistanciaWeb = pontoDeColeta.ExigeDistanciaWeb;
            this.ExigeDistanciaWebPara = pontoDeColeta.ExigeDistanciaWebPara;
            this.Ativo = pontoDeColeta.Ativo;
            this.AtivoPara = pontoDeColeta.AtivoPara;
        }

        /// <summary>
        /// Copies the same 25 properties from the database row type under identical names. Because
        /// the properties are plain auto-properties with no side effects, the order of these
        /// assignments does not matter.
        /// </summary>
        public PontoDeColetaAuditoriaDTO(PontoDeColetaAuditoriaDB pontoDeColeta) {
            this.AuditoriaId = pontoDeColeta.AuditoriaId;
            this.AuditoriaOperacaoId = pontoDeColeta.AuditoriaOperacaoId;
            this.AuditoriaUsuarioNome = pontoDeColeta.AuditoriaUsuarioNome;
            this.AuditoriaUsuarioNomePara = pontoDeColeta.AuditoriaUsuarioNomePara;
            this.AuditoriaData = pontoDeColeta.AuditoriaData;
            this.AuditoriaDataPara = pontoDeColeta.AuditoriaDataPara;
            this.EmpresaId = pontoDeColeta.EmpresaId;
            this.EmpresaNome = pontoDeColeta.EmpresaNome;
            this.PontoDeColetaId = pontoDeColeta.PontoDeColetaId;
            this.Nome = pontoDeColeta.Nome;
            this.NomePara = pontoDeColeta.NomePara;
            this.Senha = pontoDeColeta.Senha;
            this.SenhaPara = pontoDeColeta.SenhaPara;
            this.Latitude = pontoDeColeta.Latitude;
            this.LatitudePara = pontoDeColeta.LatitudePara;
            this.Longitude = pontoDeColeta.Longitude;
            this.LongitudePara = pontoDeColeta.LongitudePara;
            this.Raio = pontoDeColeta.Raio;
            this.RaioPara = pontoDeColeta.RaioPara;
            this.ExigeDistancia = pontoDeColeta.ExigeDistancia;
            this.ExigeDistanciaPara = pontoDeColeta.ExigeDistanciaPara;
            this.ExigeDistanciaWeb = pontoDeColeta.ExigeDistanciaWeb;
            this.ExigeDistanciaWebPara = pontoDeColeta.ExigeDistanciaWebPara;
            this.Ativo = pontoDeColeta.Ativo;
            this.AtivoPara = pontoDeColeta.AtivoPara;
        }
    }
}
