/*
 * Holds one audit entry for a time record. Each entry carries the audit metadata, the company,
 * collection point, department, sector and collaborator settings in force, and the record's own
 * fields. Only the audit user name, the audit date and the record-level fields from Origem through
 * Anotacao are paired with a Para counterpart. Everything about company, collection point,
 * department, sector and collaborator is stored once. One constructor copies another DTO and the
 * other copies the database row type. The database copy maps three differently named source
 * properties onto longer property names here. Nothing is derived, validated or resolved between
 * the levels.
 */
using System;

namespace PontoApp.Model {
    /// <summary>
    /// Only the two copying constructors are declared, so the class has no parameterless
    /// constructor. Code that needs one to create an instance cannot build this type directly.
    /// </summary>
    public class RegistroDePontoAuditoriaDTO {
        public int AuditoriaId { get; set; }

        public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }

        /// <summary>
        /// Computed from AuditoriaOperacaoId each time it is read and never stored, which is why
        /// neither constructor assigns it.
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

        /// <summary>
        /// The company block holds an id, a name and six booleans. None of them has a Para
        /// counterpart, so an entry records one company state, not a before and after.
        /// </summary>
        public int EmpresaId { get; set; }

        public string EmpresaNome { get; set; }

        public bool EmpresaExigeFotografia { get; set; }

        public bool EmpresaExigeReconhecimentoFacial { get; set; }

        public bool EmpresaExigeGeolocalizacao { get; set; }

        public bool EmpresaExigeDistancia { get; set; }

        public bool EmpresaSairAoRegistrarPonto { get; set; }

        public bool EmpresaReceberComprovantePorEmail { get; set; }

        /// <summary>
        /// Collection point data comes without Para counterparts. Latitude, longitude and radius
        /// are non-nullable doubles, so an absent value reads as 0.0.
        /// </summary>
        public int PontoDeColetaId { get; set; }

        public string PontoDeColetaNome { get; set; }

        public double PontoDeColetaLatitude { get; set; }

        public double PontoDeColetaLongitude { get; set; }

        public double PontoDeColetaRaio { get; set; }

        public bool PontoDeColetaExigeDistancia { get; set; }

        /// <summary>
        /// The department carries the same six requirement flags as the company under the same
        /// suffixes. This type only stores them and never merges them with the company's.
        /// </summary>
        public int DepartamentoId { get; set; }

        public string DepartamentoNome { get; set; }

        public bool DepartamentoExigeFotografia { get; set; }

        public bool DepartamentoExigeReconhecimentoFacial { get; set; }

        public bool DepartamentoExigeGeolocalizacao { get; set; }

        public bool DepartamentoExigeDistancia { get; set; }

        public bool DepartamentoSairAoRegistrarPonto { get; set; }

        public bool DepartamentoReceberComprovantePorEmail { get; set; }

        /// <summary>
        /// The sector repeats the same six flags as the company and the department, each stored
        /// separately and copied as-is.
        /// </summary>
        public int SetorId { get; set; }

        public string SetorNome { get; set; }

        public bool SetorExigeFotografia { get; set; }

        public bool SetorExigeReconhecimentoFacial { get; set; }

        public bool SetorExigeGeolocalizacao { get; set; }

        public bool SetorExigeDistancia { get; set; }

        public bool SetorSairAoRegistrarPonto { get; set; }

        public bool SetorReceberComprovantePorEmail { get; set; }

        /// <summary>
        /// Collaborator fields are single-valued like the other context blocks. The email is a
        /// plain string, copied without checks.
        /// </summary>
        public int ColaboradorId { get; set; }

        public string ColaboradorNome { get; set; }

        public string ColaboradorEmail { get; set; }

        /// <summary>
        /// Each collaborator requirement appears twice: an int Exigencia property and a bool Exige
        /// property. The constructors copy both separately and never compute the bool from the int,
        /// so the two can disagree if the source gives them that way.
        /// </summary>
        public int ColaboradorExigenciaFotografia { get; set; }

        public bool ColaboradorExigeFotografia { get; set; }

        public int ColaboradorExigenciaReconhecimentoFacial { get; set; }

        public bool ColaboradorExigeReconhecimentoFacial { get; set; }

        public int ColaboradorExigenciaGeoLocalizacao { get; set; }

        public bool ColaboradorExigeGeoLocalizacao { get; set; }

        public int ColaboradorExigenciaDistancia { get; set; }

        public bool ColaboradorExigeDistancia { get; set; }

        public int ColaboradorExigenciaSairAoRegistrarPonto { get; set; }

        public bool ColaboradorSairAoRegistrarPonto { get; set; }

        public int ColaboradorExigenciaReceberComprovantePorEmail { get; set; }

        public bool ColaboradorReceberComprovantePorEmail { get; set; }

        /// <summary>
        /// The record id has no Para counterpart. From here on, every record field has one,
        /// starting with Origem and OrigemPara.
        /// </summary>
        public int RegistroDePontoId { get; set; }

        /// <summary>
        /// Origin and type are enums. Both values of each pair are copied as enum values with no
        /// range check, so an undefined numeric value passes through unchanged.
        /// </summary>
        public OrigemRegistroDePonto Origem { get; set; }

        public OrigemRegistroDePonto OrigemPara { get; set; }

        public TipoRegistroDePonto Tipo { get; set; }

        public TipoRegistroDePonto TipoPara { get; set; }

        /// <summary>
        /// Nullable, so a side of the pair with no date stays null through both constructors. For
        /// example, Data set and DataPara null copies as set and null.
        /// </summary>
        public DateTime? Data { get; set; }

        public DateTime? DataPara { get; set; }

        /// <summary>
        /// The justification status pair is an enum copied as-is. Nothing here enforces any
        /// transition between the two values.
        /// </summary>
        public StatusDeJustificativaDePonto StatusJustificativa { get; set; }

        public StatusDeJustificativaDePonto StatusJustificativaPara { get; set; }

        public string Justificativa { get; set; }

        public string JustificativaPara { get; set; }

        /// <summary>
        /// The approval and rejection observation, responsible person and date each come in pairs.
        /// All three are copied directly by the copy constructor. From the database row, the
        /// responsible person and the date come from differently named source properties.
        /// </summary>
        public string ObservacaoAprovacaoReprovacaoJustificativa { get; set; }

        public string ObservacaoAprovacaoReprovacaoJustificativaPara { get; set; }

        public string ResponsavelAprovacaoReprovacaoJustificativa { get; set; }

        public string ResponsavelAprovacaoReprovacaoJustificativaPara { get; set; }

        /// <summary>
        /// Nullable like the other date pairs, so a justification that was never approved or
        /// rejected can keep null on either side.
        /// </summary>
        public DateTime? DataAprovacaoReprovacaoJustificativa { get; set; }

        public DateTime? DataAprovacaoReprovacaoJustificativaPara { get; set; }

        /// <summary>
        /// Record coordinates are non-nullable doubles, kept apart from the collection point's
        /// coordinates. For example, a record at latitude -23.55 next to a point at -23.50 keeps
        /// both numbers. No distance or radius comparison happens in this type.
        /// </summary>
        public double RegistroDePontoLatitude { get; set; }

        public double RegistroDePontoLatitudePara { get; set; }

        public double RegistroDePontoLongitude { get; set; }

        public double RegistroDePontoLongitudePara { get; set; }

        /// <summary>
        /// The record's own six requirement flags, each paired with a Para value. They are stored
        /// next to the company, department, sector and collaborator flags without being computed
        /// from them.
        /// </summary>
        public bool RegistroDePontoExigeFotografia { get; set; }

        public bool RegistroDePontoExigeFotografiaPara { get; set; }

        public bool RegistroDePontoExigeReconhecimentoFacial { get; set; }

        public bool RegistroDePontoExigeReconhecimentoFacialPara { get; set; }

        public bool RegistroDePontoExigeGeolocalizacao { get; set; }

        public bool RegistroDePontoExigeGeolocalizacaoPara { get; set; }

        public bool RegistroDePontoExigeDistancia { get; set; }

        public bool RegistroDePontoExigeDistanciaPara { get; set; }

        public bool RegistroDePontoSairAoRegistrarPonto { get; set; }

        public bool RegistroDePontoSairAoRegistrarPontoPara { get; set; }

        public bool RegistroDePontoReceberComprovantePorEmail { get; set; }

        public bool RegistroDePontoReceberComprovantePorEmailPara { get; set; }

        /// <summary>
        /// The annotation pair closes the record fields. Both strings are copied by reference,
        /// which is harmless because strings are immutable.
        /// </summary>
        public string Anotacao { get; set; }

        public string AnotacaoPara { get; set; }

        /// <summary>
        /// Copies each of the 86 settable properties from another instance, skipping only the
        /// computed AuditoriaOperacaoNome. Every property type is a value type, a nullable DateTime
        /// or an immutable string, so the copy is fully independent of the source. A null argument
        /// throws NullReferenceException at the first read.
        /// </summary>
        public RegistroDePontoAuditoriaDTO(RegistroDePontoAuditoriaDTO registroDePonto) {
            this.AuditoriaId = registroDePonto.AuditoriaId;
            this.AuditoriaOperacaoId = registroDePonto.AuditoriaOperacaoId;
            this.AuditoriaUsuarioNome = registroDePonto.AuditoriaUsuarioNome;
            this.AuditoriaUsuarioNomePara = registroDePonto.AuditoriaUsuarioNomePara;
            this.AuditoriaData = registroDePonto.AuditoriaData;
            this.AuditoriaDataPara = registroDePonto.AuditoriaDataPara;
            this.EmpresaId = registroDePonto.EmpresaId;
            this.EmpresaNome = registroDePonto.EmpresaNome;
            this.EmpresaExigeFotografia = registroDePonto.EmpresaExigeFotografia;
            this.EmpresaExigeReconhecimentoFacial = registroDePonto.EmpresaExigeReconhecimentoFacial;
            this.EmpresaExigeGeolocalizacao = registroDePonto.EmpresaExigeGeolocalizacao;
            this.EmpresaExigeDistancia = registroDePonto.EmpresaExigeDistancia;
            this.EmpresaSairAoRegistrarPonto = registroDePonto.EmpresaSairAoRegistrarPonto;
            this.EmpresaReceberComprovantePorEmail = registroDePonto.EmpresaReceberComprovantePorEmail;
            this.PontoDeColetaId = registroDePonto.PontoDeColetaId;
            this.PontoDeColetaNome = registroDePonto.PontoDeColetaNome;
            this.PontoDeColetaLatitude = registroDePonto.PontoDeColetaLatitude;
            this.PontoDeColetaLongitude = registroDePonto.PontoDeColetaLongitude;
            this.PontoDeColetaRaio = registroDePonto.PontoDeColetaRaio;
            this.PontoDeColetaExigeDistancia = registroDePonto.PontoDeColetaExigeDistancia;
            this.DepartamentoId = registroDePonto.DepartamentoId;
            this.DepartamentoNome = registroDePonto.DepartamentoNome;
            this.DepartamentoExigeFotografia = registroDePonto.DepartamentoExigeFotografia;
            this.DepartamentoExigeReconhecimentoFacial = registroDePonto.DepartamentoExigeReconhecimentoFacial;
            this.DepartamentoExigeGeolocalizacao = registroDePonto.DepartamentoExigeGeolocalizacao;
            this.DepartamentoExigeDistancia = registroDePonto.DepartamentoExigeDistancia;
            this.DepartamentoSairAoRegistrarPonto = registroDePonto.DepartamentoSairAoRegistrarPonto;
            this.DepartamentoReceberComprovantePorEmail = registroDePonto.DepartamentoReceberComprovantePorEmail;
            this.SetorId = registroDePonto.SetorId;
            this.SetorNome = registroDePonto.SetorNome;
            this.SetorExigeFotografia = registroDePonto.SetorExigeFotografia;
            this.SetorExigeReconhecimentoFacial = registroDePonto.SetorExigeReconhecimentoFacial;
            this.SetorExigeGeolocalizacao = registroDePonto.SetorExigeGeolocalizacao;
            this.SetorExigeDistancia = registroDePonto.SetorExigeDistancia;
            this.SetorSairAoRegistrarPonto = registroDePonto.SetorSairAoRegistrarPonto;
            this.SetorReceberComprovantePorEmail = registroDePonto.SetorReceberComprovantePorEmail;
            this.ColaboradorId = registroDePonto.ColaboradorId;
            this.ColaboradorNome = registroDePonto.ColaboradorNome;
            this.ColaboradorEmail = registroDePonto.ColaboradorEmail;
            // Each int Exigencia value and its bool Exige value are copied one after the other,
            // with no check that they agree.
            this.ColaboradorExigenciaFotografia = registroDePonto.ColaboradorExigenciaFotografia;
            this.ColaboradorExigeFotografia = registroDePonto.ColaboradorExigeFotografia;
            this.ColaboradorExigenciaReconhecimentoFacial = registroDePonto.ColaboradorExigenciaReconhecimentoFacial;
            this.ColaboradorExigeReconhecimentoFacial = registroDePonto.ColaboradorExigeReconhecimentoFacial;
            this.ColaboradorExigenciaGeoLocalizacao = registroDePonto.ColaboradorExigenciaGeoLocalizacao;
            this.ColaboradorExigeGeoLocalizacao = registroDePonto.ColaboradorExigeGeoLocalizacao;
            this.ColaboradorExigenciaDistancia = registroDePonto.ColaboradorExigenciaDistancia;
            this.ColaboradorExigeDistancia = registroDePonto.ColaboradorExigeDistancia;
            this.ColaboradorExigenciaSairAoRegistrarPonto = registroDePonto.ColaboradorExigenciaSairAoRegistrarPonto;
            this.ColaboradorSairAoRegistrarPonto = registroDePonto.ColaboradorSairAoRegistrarPonto;
            this.ColaboradorExigenciaReceberComprovantePorEmail = registroDePonto.ColaboradorExigenciaReceberComprovantePorEmail;
            this.ColaboradorReceberComprovantePorEmail = registroDePonto.ColaboradorReceberComprovantePorEmail;
            this.RegistroDePontoId = registroDePonto.RegistroDePontoId;
            this.Origem = registroDePonto.Origem;
            this.OrigemPara = registroDePonto.OrigemPara;
            this.Tipo = registroDePonto.Tipo;
            this.TipoPara = registroDePonto.TipoPara;
            this.Data = registroDePonto.Data;
            this.DataPara = registroDePonto.DataPara;
            this.StatusJustificativa = registroDePonto.StatusJustificativa;
            this.StatusJustificativaPara = registroDePonto.StatusJustificativaPara;
            this.Justificativa = registroDePonto.Justificativa;
            this.JustificativaPara = registroDePonto.JustificativaPara;
            // Here the responsible person is assigned before the observation, unlike the
            // declaration order. Auto-properties have no side effects, so the order of these
            // assignments does not change the result.
            this.ResponsavelAprovacaoReprovacaoJustificativa = registroDePonto.ResponsavelAprovacaoReprovacaoJustificativa;
            this.ResponsavelAprovacaoReprovacaoJustificativaPara = registroDePonto.ResponsavelAprovacaoReprovacaoJustificativaPara;
            this.ObservacaoAprovacaoReprovacaoJustificativa = registroDePonto.ObservacaoAprovacaoReprovacaoJustificativa;
            this.ObservacaoAprovacaoReprovacaoJustificativaPara = registroDePonto.ObservacaoAprovacaoReprovacaoJustificativaPara;
            this.DataAprovacaoReprovacaoJustificativa = registroDePonto.DataAprovacaoReprovacaoJustificativa;
            this.DataAprovacaoReprovacaoJustificativaPara = registroDePonto.DataAprovacaoReprovacaoJustificativaPara;
            this.RegistroDePontoLatitude = registroDePonto.RegistroDePontoLatitude;
            this.RegistroDePontoLatitudePara = registroDePonto.RegistroDePontoLatitudePara;
            this.RegistroDePontoLongitude = registroDePonto.RegistroDePontoLongitude;
            this.RegistroDePontoLongitudePara = registroDePonto.RegistroDePontoLongitudePara;
            this.RegistroDePontoExigeFotografia = registroDePonto.RegistroDePontoExigeFotografia;
            this.RegistroDePontoExigeFotografiaPara = registroDePonto.RegistroDePontoExigeFotografiaPara;
            this.RegistroDePontoExigeReconhecimentoFacial = registroDePonto.RegistroDePontoExigeReconhecimentoFacial;
            this.RegistroDePontoExigeReconhecimentoFacialPara = registroDePonto.RegistroDePontoExigeReconhecimentoFacialPara;
            this.RegistroDePontoExigeGeolocalizacao = registroDePonto.RegistroDePontoExigeGeolocalizacao;
            this.RegistroDePontoExigeGeolocalizacaoPara = registroDePonto.RegistroDePontoExigeGeolocalizacaoPara;
            this.RegistroDePontoExigeDistancia = registroDePonto.RegistroDePontoExigeDistancia;
            this.RegistroDePontoExigeDistanciaPara = registroDePonto.RegistroDePontoExigeDistanciaPara;
            this.RegistroDePontoSairAoRegistrarPonto = registroDePonto.RegistroDePontoSairAoRegistrarPonto;
            this.RegistroDePontoSairAoRegistrarPontoPara = registroDePonto.RegistroDePontoSairAoRegistrarPontoPara;
            this.RegistroDePontoReceberComprovantePorEmail = registroDePonto.RegistroDePontoReceberComprovantePorEmail;
            this.RegistroDePontoReceberComprovantePorEmailPara = registroDePonto.RegistroDePontoReceberComprovantePorEmailPara;
            this.Anotacao = registroDePonto.Anotacao;
            this.AnotacaoPara = registroDePonto.AnotacaoPara;
        }

        /// <summary>
        /// Fills the DTO from the database row type with the same 86 assignments. Most names match
        /// one to one; the exceptions are the justification responsible person and date pairs. A
        /// null argument throws NullReferenceException at the first read.
        /// </summary>
        public RegistroDePontoAuditoriaDTO(RegistroDePontoAuditoriaDB registroDePonto) {
            this.AuditoriaId = registroDePonto.AuditoriaId;
            this.AuditoriaOperacaoId = registroDePonto.AuditoriaOperacaoId;
            this.AuditoriaUsuarioNome = registroDePonto.AuditoriaUsuarioNome;
            this.AuditoriaUsuarioNomePara = registroDePonto.AuditoriaUsuarioNomePara;
            this.AuditoriaData = registroDePonto.AuditoriaData;
            this.AuditoriaDataPara = registroDePonto.AuditoriaDataPara;
            this.EmpresaId = registroDePonto.EmpresaId;
            this.EmpresaNome = registroDePonto.EmpresaNome;
            this.EmpresaExigeFotografia = registroDePonto.EmpresaExigeFotografia;
            this.EmpresaExigeReconhecimentoFacial = registroDePonto.EmpresaExigeReconhecimentoFacial;
            this.EmpresaExigeGeolocalizacao = registroDePonto.EmpresaExigeGeolocalizacao;
            this.EmpresaExigeDistancia = registroDePonto.EmpresaExigeDistancia;
            this.EmpresaSairAoRegistrarPonto = registroDePonto.EmpresaSairAoRegistrarPonto;
            this.EmpresaReceberComprovantePorEmail = registroDePonto.EmpresaReceberComprovantePorEmail;
            this.PontoDeColetaId = registroDePonto.PontoDeColetaId;
            this.PontoDeColetaNome = registroDePonto.PontoDeColetaNome;
            this.PontoDeColetaLatitude = registroDePonto.PontoDeColetaLatitude;
            this.PontoDeColetaLongitude = registroDePonto.PontoDeColetaLongitude;
            this.PontoDeColetaRaio = registroDePonto.PontoDeColetaRaio;
            this.PontoDeColetaExigeDistancia = registroDePonto.PontoDeColetaExigeDistancia;
            this.DepartamentoId = registroDePonto.DepartamentoId;
            this.DepartamentoNome = registroDePonto.DepartamentoNome;
            this.DepartamentoExigeFotografia = registroDePonto.DepartamentoExigeFotografia;
            this.DepartamentoExigeReconhecimentoFacial = registroDePonto.DepartamentoExigeReconhecimentoFacial;
            this.DepartamentoExigeGeolocalizacao = registroDePonto.DepartamentoExigeGeolocalizacao;
            this.DepartamentoExigeDistancia = registroDePonto.DepartamentoExigeDistancia;
            this.DepartamentoSairAoRegistrarPonto = registroDePonto.DepartamentoSairAoRegistrarPonto;
            this.DepartamentoReceberComprovantePorEmail = registroDePonto.DepartamentoReceberComprovantePorEmail;
            this.SetorId = registroDePonto.SetorId;
            this.SetorNome = registroDePonto.SetorNome;
            this.SetorExigeFotografia = registroDePonto.SetorExigeFotografia;
            this.SetorExigeReconhecimentoFacial = registroDePonto.SetorExigeReconhecimentoFacial;
            this.SetorExigeGeolocalizacao = registroDePonto.SetorExigeGeolocalizacao;
            this.SetorExigeDistancia = registroDePonto.SetorExigeDistancia;
            this.SetorSairAoRegistrarPonto = registroDePonto.SetorSairAoRegistrarPonto;
            this.SetorReceberComprovantePorEmail = registroDePonto.SetorReceberComprovantePorEmail;
            this.ColaboradorId = registroDePonto.ColaboradorId;
            this.ColaboradorNome = registroDePonto.ColaboradorNome;
            this.ColaboradorEmail = registroDePonto.ColaboradorEmail;
            this.ColaboradorExigenciaFotografia = registroDePonto.ColaboradorExigenciaFotografia;
            this.ColaboradorExigeFotografia = registroDePonto.ColaboradorExigeFotografia;
            this.ColaboradorExigenciaReconhecimentoFacial = registroDePonto.ColaboradorExigenciaReconhecimentoFacial;
            this.ColaboradorExigeReconhecimentoFacial = registroDePonto.ColaboradorExigeReconhecimentoFacial;
            this.ColaboradorExigenciaGeoLocalizacao = registroDePonto.ColaboradorExigenciaGeoLocalizacao;
            this.ColaboradorExigeGeoLocalizacao = registroDePonto.ColaboradorExigeGeoLocalizacao;
            this.ColaboradorExigenciaDistancia = registroDePonto.ColaboradorExigenciaDistancia;
            this.ColaboradorExigeDistancia = registroDePonto.ColaboradorExigeDistancia;
            this.ColaboradorExigenciaSairAoRegistrarPonto = registroDePonto.ColaboradorExigenciaSairAoRegistrarPonto;
            this.ColaboradorSairAoRegistrarPonto = registroDePonto.ColaboradorSairAoRegistrarPonto;
            this.ColaboradorExigenciaReceberComprovantePorEmail = registroDePonto.ColaboradorExigenciaReceberComprovantePorEmail;
            this.ColaboradorReceberComprovantePorEmail = registroDePonto.ColaboradorReceberComprovantePorEmail;
            this.RegistroDePontoId = registroDePonto.RegistroDePontoId;
            this.Origem = registroDePonto.Origem;
            this.OrigemPara = registroDePonto.OrigemPara;
            this.Tipo = registroDePonto.Tipo;
            this.TipoPara = registroDePonto.TipoPara;
            this.Data = registroDePonto.Data;
            this.DataPara = registroDePonto.DataPara;
            this.StatusJustificativa = registroDePonto.StatusJustificativa;
            this.StatusJustificativaPara = registroDePonto.StatusJustificativaPara;
            this.Justificativa = registroDePonto.Justificativa;
            this.JustificativaPara = registroDePonto.JustificativaPara;
            // The source names use the shortened AprovReprov form while this type uses
            // AprovacaoReprovacao. Renaming either side means updating this mapping, or the value
            // is lost.
            this.ResponsavelAprovacaoReprovacaoJustificativa = registroDePonto.ResponsavelAprovReprovJustificativa;
            this.ResponsavelAprovacaoReprovacaoJustificativaPara = registroDePonto.ResponsavelAprovReprovJustificativaPara;
            // The observation pair is the only approval and rejection field whose source name
            // matches this type's name exactly.
            this.ObservacaoAprovacaoReprovacaoJustificativa = registroDePonto.ObservacaoAprovacaoReprovacaoJustificativa;
            this.ObservacaoAprovacaoReprovacaoJustificativaPara = registroDePonto.ObservacaoAprovacaoReprovacaoJustificativaPara;
            // The date pair follows the same shortened-to-long name mapping as the responsible
            // person pair just above.
            this.DataAprovacaoReprovacaoJustificativa = registroDePonto.DataAprovReprovJustificativa;
            this.DataAprovacaoReprovacaoJustificativaPara = registroDePonto.DataAprovReprovJustificativaPara;
            // From here to the end, the source names match exactly again, so each line is a direct
            // copy of the same-named property.
            this.RegistroDePontoLatitude = registroDePonto.RegistroDePontoLatitude;
            this.RegistroDePontoLatitudePara = registroDePonto.RegistroDePontoLatitudePara;
            this.RegistroDePontoLongitude = registroDePonto.RegistroDePontoLongitude;
            this.RegistroDePontoLongitudePara = registroDePonto.RegistroDePontoLongitudePara;
            this.RegistroDePontoExigeFotografia = registroDePonto.RegistroDePontoExigeFotografia;
            this.RegistroDePontoExigeFotografiaPara = registroDePonto.RegistroDePontoExigeFotografiaPara;
            this.RegistroDePontoExigeReconhecimentoFacial = registroDePonto.RegistroDePontoExigeReconhecimentoFacial;
            this.RegistroDePontoExigeReconhecimentoFacialPara = registroDePonto.RegistroDePontoExigeReconhecimentoFacialPara;
            this.RegistroDePontoExigeGeolocalizacao = registroDePonto.RegistroDePontoExigeGeolocalizacao;
            this.RegistroDePontoExigeGeolocalizacaoPara = registroDePonto.RegistroDePontoExigeGeolocalizacaoPara;
            this.RegistroDePontoExigeDistancia = registroDePonto.RegistroDePontoExigeDistancia;
            this.RegistroDePontoExigeDistanciaPara = registroDePonto.RegistroDePontoExigeDistanciaPara;
            this.RegistroDePontoSairAoRegistrarPonto = registroDePonto.RegistroDePontoSairAoRegistrarPonto;
            this.RegistroDePontoSairAoRegistrarPontoPara = registroDePonto.RegistroDePontoSairAoRegistrarPontoPara;
            this.RegistroDePontoReceberComprovantePorEmail = registroDePonto.RegistroDePontoReceberComprovantePorEmail;
            this.RegistroDePontoReceberComprovantePorEmailPara = registroDePonto.RegistroDePontoReceberComprovantePorEmailPara;
            // The annotation pair is copied last, which completes the same set of properties the
            // copy constructor fills.
            this.Anotacao = registroDePonto.Anotacao;
            this.AnotacaoPara = registroDePonto.AnotacaoPara;
        }
    }
}
