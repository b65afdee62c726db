/*
 * Maps one row of the PTO_PONTO_AUDITORIA table as a flat entity, using data annotations that name
 * each column. A row carries its own identity, operation, user and date fields. It then holds
 * copies of the empresa, ponto de coleta, departamento, setor and colaborador settings, followed
 * by the ponto fields. Most of those ponto fields come in pairs, where the second column name ends
 * in Para. The class has no navigation properties, so every value lives in the row itself. The
 * constructor fills most fields with neutral defaults but leaves the Auditoria fields at their
 * language defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    /// <summary>
    /// Every property below carries its own Column attribute, so renaming a property does not
    /// change the column it maps to; only changing the attribute argument does.
    /// </summary>
    [Table("PTO_PONTO_AUDITORIA")]
    public class RegistroDePontoAuditoriaDB
    {
        /// <summary>
        /// The database generates this value on insert as an identity. The constructor leaves it at
        /// 0, and the stored id is known only after the row is saved. Order = 1 only orders key
        /// parts, and this is the only key property.
        /// </summary>
        [Column("AUD_N_ID", Order = 1), Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AuditoriaId { get; set; }

        /// <summary>
        /// Stored as the enum's underlying integer. The constructor never sets it, so a new
        /// instance holds the enum value 0 until it is assigned.
        /// </summary>
        [Column("AUD_N_OPERACAO")]
        public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }

        /// <summary>
        /// Neither user name is set in the constructor, so both start as null. Every other string
        /// in this class starts as string.Empty.
        /// </summary>
        [Column("AUD_C_USUARIO")]
        public string AuditoriaUsuarioNome { get; set; }

        [Column("AUD_C_USUARIOPara")]
        public string AuditoriaUsuarioNomePara { get; set; }

        /// <summary>
        /// These two non-nullable dates are not set in the constructor either, so they start at
        /// DateTime.MinValue. The ponto dates further down are nullable, yet the constructor fills
        /// them with the current time.
        /// </summary>
        [Column("AUD_D_DATA")]
        public DateTime AuditoriaData { get; set; }

        [Column("AUD_D_DATAPara")]
        public DateTime AuditoriaDataPara { get; set; }

        #region Empresa
        /// <summary>
        /// The empresa flags are held as plain boolean columns of this row rather than as a
        /// reference to another entity. The constructor starts every one of them at false and the
        /// id at 0.
        /// </summary>
        [Column("EMP_N_ID")]
        public int EmpresaId { get; set; }

        [Column("EMP_C_NOME")]
        public string EmpresaNome { get; set; }

        [Column("EMP_B_EXIGEFOTOGRAFIA")]
        public bool EmpresaExigeFotografia { get; set; }

        [Column("EMP_B_EXIGERECONHECIMENTOFACIAL")]
        public bool EmpresaExigeReconhecimentoFacial { get; set; }

        [Column("EMP_B_EXIGEGEOLOCALIZACAO")]
        public bool EmpresaExigeGeolocalizacao { get; set; }

        [Column("EMP_B_EXIGEDISTANCIA")]
        public bool EmpresaExigeDistancia { get; set; }

        [Column("EMP_B_SAIRAOREGISTRARPONTO")]
        public bool EmpresaSairAoRegistrarPonto { get; set; }

        [Column("EMP_B_PONTO_EMAIL")]
        public bool EmpresaReceberComprovantePorEmail { get; set; }

        #endregion

        #region PontoDeColeta

        /// <summary>
        /// The coordinates and radius are doubles with no unit given in this code, and all three
        /// start at 0.0. PontoDeColetaExigeDistancia is separate from the empresa, departamento and
        /// setor distance flags and is not derived from them here.
        /// </summary>
        [Column("PC_N_ID")]
        public int PontoDeColetaId { get; set; }

        [Column("PC_C_NOME")]
        public string PontoDeColetaNome { get; set; }

        [Column("PC_N_LATITUDE")]
        public double PontoDeColetaLatitude { get; set; }

        [Column("PC_N_LONGITUDE")]
        public double PontoDeColetaLongitude { get; set; }

        [Column("PC_N_RAIO")]
        public double PontoDeColetaRaio { get; set; }

        [Column("PC_B_EXIGEDISTANCIA")]
        public bool PontoDeColetaExigeDistancia { get; set; }

        #endregion

        #region Departamento

        /// <summary>
        /// The departamento and setor blocks repeat the same six flags as the empresa block under
        /// their own column prefixes, DEP_ and SET_. Each flag is an independent column; nothing in
        /// this class combines them across levels.
        /// </summary>
        [Column("DEP_N_ID")]
        public int DepartamentoId { get; set; }

        [Column("DEP_C_NOME")]
        public string DepartamentoNome { get; set; }

        [Column("DEP_B_EXIGEFOTOGRAFIA")]
        public bool DepartamentoExigeFotografia { get; set; }

        [Column("DEP_B_EXIGERECONHECIMENTOFACIAL")]
        public bool DepartamentoExigeReconhecimentoFacial { get; set; }

        [Column("DEP_B_EXIGEGEOLOCALIZACAO")]
        public bool DepartamentoExigeGeolocalizacao { get; set; }

        [Column("DEP_B_EXIGEDISTANCIA")]
        public bool DepartamentoExigeDistancia { get; set; }

        [Column("DEP_B_SAIRAOREGISTRARPONTO")]
        public bool DepartamentoSairAoRegistrarPonto { get; set; }

        [Column("DEP_B_PONTO_EMAIL")]
        public bool DepartamentoReceberComprovantePorEmail { get; set; }

        #endregion

        #region Setor

        [Column("SET_N_ID")]
        public int SetorId { get; set; }

        [Column("SET_C_NOME")]
        public string SetorNome { get; set; }

        [Column("SET_B_EXIGEFOTOGRAFIA")]
        public bool SetorExigeFotografia { get; set; }

        [Column("SET_B_EXIGERECONHECIMENTOFACIAL")]
        public bool SetorExigeReconhecimentoFacial { get; set; }

        [Column("SET_B_EXIGEGEOLOCALIZACAO")]
        public bool SetorExigeGeolocalizacao { get; set; }

        [Column("SET_B_EXIGEDISTANCIA")]
        public bool SetorExigeDistancia { get; set; }

        [Column("SET_B_SAIRAOREGISTRARPONTO")]
        public bool SetorSairAoRegistrarPonto { get; set; }

        [Column("SET_B_PONTO_EMAIL")]
        public bool SetorReceberComprovantePorEmail { get; set; }

        #endregion

        #region Colaborador

        /// <summary>
        /// Unlike the empresa, departamento and setor blocks, the colaborador block also stores an
        /// email string, which starts empty.
        /// </summary>
        [Column("COL_N_ID")]
        public int ColaboradorId { get; set; }

        [Column("COL_C_NOME")]
        public string ColaboradorNome { get; set; }

        [Column("COL_C_EMAIL")]
        public string ColaboradorEmail { get; set; }

        /// <summary>
        /// Each colaborador setting has two columns: an int COL_N_ column and a bool COL_B_ column.
        /// The constructor starts every int at 2 and every bool at false, and nothing in this class
        /// keeps each pair in step.
        /// </summary>
        [Column("COL_N_PONTO_EXIGEFOTOGRAFIA")]
        public int ColaboradorExigenciaFotografia { get; set; }

        [Column("COL_B_PONTO_EXIGEFOTOGRAFIA")]
        public bool ColaboradorExigeFotografia { get; set; }

        [Column("COL_N_PONTO_EXIGERECONHECIMENTOFACIAL")]
        public int ColaboradorExigenciaReconhecimentoFacial { get; set; }

        [Column("COL_B_PONTO_EXIGERECONHECIMENTOFACIAL")]
        public bool ColaboradorExigeReconhecimentoFacial { get; set; }

        [Column("COL_N_PONTO_EXIGEGEOLOCALIZACAO")]
        public int ColaboradorExigenciaGeoLocalizacao { get; set; }

        [Column("COL_B_PONTO_EXIGEGEOLOCALIZACAO")]
        public bool ColaboradorExigeGeoLocalizacao { get; set; }

        [Column("COL_N_PONTO_EXIGEDISTANCIA")]
        public int ColaboradorExigenciaDistancia { get; set; }

        [Column("COL_B_PONTO_EXIGEDISTANCIA")]
        public bool ColaboradorExigeDistancia { get; set; }

        [Column("COL_N_SAIRAOREGISTRARPONTO")]
        public int ColaboradorExigenciaSairAoRegistrarPonto { get; set; }

        [Column("COL_B_SAIRAOREGISTRARPONTO")]
        public bool ColaboradorSairAoRegistrarPonto { get; set; }

        [Column("COL_N_PONTO_EMAIL")]
        public int ColaboradorExigenciaReceberComprovantePorEmail { get; set; }

        [Column("COL_B_PONTO_EMAIL")]
        public bool ColaboradorReceberComprovantePorEmail { get; set; }

        #endregion

        #region Ponto

        /// <summary>
        /// This is a plain int with no key or foreign-key attribute, so the row stores the ponto id
        /// only as a value. It is unrelated to AuditoriaId, which is the row's own key.
        /// </summary>
        [Column("PTO_N_ID")]
        public int RegistroDePontoId { get; set; }

        /// <summary>
        /// From here on, each ponto field has a twin whose column name ends in Para, so one row can
        /// hold two values of the same field side by side. The constructor starts both members of
        /// each pair at the same kind of default.
        /// </summary>
        [Column("PTO_N_ORIGEM")]
        public OrigemRegistroDePonto Origem { get; set; }

        [Column("PTO_N_ORIGEMPara")]
        public OrigemRegistroDePonto OrigemPara { get; set; }

        [Column("PTO_N_TIPO")]
        public TipoRegistroDePonto Tipo { get; set; }

        [Column("PTO_N_TIPOPara")]
        public TipoRegistroDePonto TipoPara { get; set; }

        /// <summary>
        /// This column is nullable in the schema, but the constructor assigns DateTime.Now. A new
        /// instance therefore holds null only if the caller sets it explicitly.
        /// </summary>
        [Column("PTO_D_DATA")]
        public DateTime? Data { get; set; }

        [Column("PTO_D_DATAPara")]
        public DateTime? DataPara { get; set; }

        /// <summary>
        /// The status starts at the named member SemJustificativa rather than at the enum's 0
        /// value. The related free-text Justificativa columns start empty.
        /// </summary>
        [Column("PTO_N_JUSTIFICATIVA")]
        public StatusDeJustificativaDePonto StatusJustificativa { get; set; }

        [Column("PTO_N_JUSTIFICATIVAPara")]
        public StatusDeJustificativaDePonto StatusJustificativaPara { get; set; }

        [Column("PTO_C_JUSTIFICATIVA")]
        public string Justificativa { get; set; }

        [Column("PTO_C_JUSTIFICATIVAPara")]
        public string JustificativaPara { get; set; }

        /// <summary>
        /// These LOG_ prefixed columns sit in the same row as the PTO_ ones. The responsible user
        /// and the observation are free text; only the approval date is a date column, and it is
        /// nullable.
        /// </summary>
        [Column("LOG_C_JUSTIFICATIVA")]
        public string ResponsavelAprovReprovJustificativa { get; set; }

        [Column("LOG_C_JUSTIFICATIVAPara")]
        public string ResponsavelAprovReprovJustificativaPara { get; set; }

        [Column("LOG_C_OBSERVACAOJUSTIFICATIVA")]
        public string ObservacaoAprovacaoReprovacaoJustificativa { get; set; }

        [Column("LOG_C_OBSERVACAOJUSTIFICATIVAPara")]
        public string ObservacaoAprovacaoReprovacaoJustificativaPara { get; set; }

        [Column("LOG_D_JUSTIFICATIVA")]
        public DateTime? DataAprovReprovJustificativa { get; set; }

        [Column("LOG_D_JUSTIFICATIVAPara")]
        public DateTime? DataAprovReprovJustificativaPara { get; set; }

        /// <summary>
        /// Latitude and longitude are stored as doubles and start at 0.0. A stored 0.0 therefore
        /// cannot be told apart from an unset value by this class alone.
        /// </summary>
        [Column("PTO_N_LATITUDE")]
        public double RegistroDePontoLatitude { get; set; }

        [Column("PTO_N_LATITUDEPara")]
        public double RegistroDePontoLatitudePara { get; set; }

        [Column("PTO_N_LONGITUDE")]
        public double RegistroDePontoLongitude { get; set; }

        [Column("PTO_N_LONGITUDEPara")]
        public double RegistroDePontoLongitudePara { get; set; }

        /// <summary>
        /// The six ponto-level flags mirror the names of the empresa, departamento, setor and
        /// colaborador flags. Each is stored directly and is not computed from those other levels
        /// here.
        /// </summary>
        [Column("PTO_B_EXIGEFOTOGRAFIA")]
        public bool RegistroDePontoExigeFotografia { get; set; }

        [Column("PTO_B_EXIGEFOTOGRAFIAPara")]
        public bool RegistroDePontoExigeFotografiaPara { get; set; }

        [Column("PTO_B_EXIGERECONHECIMENTOFACIAL")]
        public bool RegistroDePontoExigeReconhecimentoFacial { get; set; }

        [Column("PTO_B_EXIGERECONHECIMENTOFACIALPara")]
        public bool RegistroDePontoExigeReconhecimentoFacialPara { get; set; }

        [Column("PTO_B_EXIGEGEOLOCALIZACAO")]
        public bool RegistroDePontoExigeGeolocalizacao { get; set; }

        [Column("PTO_B_EXIGEGEOLOCALIZACAOPara")]
        public bool RegistroDePontoExigeGeolocalizacaoPara { get; set; }

        [Column("PTO_B_EXIGEDISTANCIA")]
        public bool RegistroDePontoExigeDistancia { get; set; }

        [Column("PTO_B_EXIGEDISTANCIAPara")]
        public bool RegistroDePontoExigeDistanciaPara { get; set; }

        [Column("PTO_B_SAIRAOREGISTRARPONTO")]
        public bool RegistroDePontoSairAoRegistrarPonto { get; set; }

        [Column("PTO_B_SAIRAOREGISTRARPONTOPara")]
        public bool RegistroDePontoSairAoRegistrarPontoPara { get; set; }

        [Column("PTO_B_PONTO_EMAIL")]
        public bool RegistroDePontoReceberComprovantePorEmail { get; set; }

        [Column("PTO_B_PONTO_EMAILPara")]
        public bool RegistroDePontoReceberComprovantePorEmailPara { get; set; }

        [Column("PTO_C_ANOTACAO")]
        public string Anotacao { get; set; }

        [Column("PTO_C_ANOTACAOPara")]
        public string AnotacaoPara { get; set; }

        #endregion

        /// <summary>
        /// After construction, every string except the two Auditoria user names is non-null, and
        /// the nullable ponto and approval dates are filled.
        /// </summary>
        public RegistroDePontoAuditoriaDB()
        {
            // Ids start at 0 and names at string.Empty throughout, so code that reads these fields
            // on a fresh instance does not need null checks for them.
            this.EmpresaId = 0;
            this.EmpresaNome = string.Empty;
            this.EmpresaExigeFotografia = false;
            this.EmpresaExigeReconhecimentoFacial = false;
            this.EmpresaExigeGeolocalizacao = false;
            this.EmpresaExigeDistancia = false;
            this.EmpresaSairAoRegistrarPonto = false;
            this.EmpresaReceberComprovantePorEmail = false;

            this.PontoDeColetaId = 0;
            this.PontoDeColetaNome = string.Empty;
            this.PontoDeColetaLatitude = 0.0;
            this.PontoDeColetaLongitude = 0.0;
            this.PontoDeColetaRaio = 0.0;
            this.PontoDeColetaExigeDistancia = false;

            this.DepartamentoId = 0;
            this.DepartamentoNome = string.Empty;
            this.DepartamentoExigeFotografia = false;
            this.DepartamentoExigeReconhecimentoFacial = false;
            this.DepartamentoExigeGeolocalizacao = false;
            this.DepartamentoExigeDistancia = false;
            this.DepartamentoSairAoRegistrarPonto = false;
            this.DepartamentoReceberComprovantePorEmail = false;

            this.SetorId = 0;
            this.SetorNome = string.Empty;
            this.SetorExigeFotografia = false;
            this.SetorExigeReconhecimentoFacial = false;
            this.SetorExigeGeolocalizacao = false;
            this.SetorExigeDistancia = false;
            this.SetorSairAoRegistrarPonto = false;
            this.SetorReceberComprovantePorEmail = false;

            this.ColaboradorId = 0;
            this.ColaboradorNome = string.Empty;
            this.ColaboradorEmail = string.Empty;
            // The int colaborador columns start at 2, not 0, while their bool twins start at
            // false.
            this.ColaboradorExigenciaFotografia = 2;
            this.ColaboradorExigeFotografia = false;
            this.ColaboradorExigenciaReconhecimentoFacial = 2;
            this.ColaboradorExigeReconhecimentoFacial = false;
            this.ColaboradorExigenciaGeoLocalizacao = 2;
            this.ColaboradorExigeGeoLocalizacao = false;
            this.ColaboradorExigenciaDistancia = 2;
            this.ColaboradorExigeDistancia = false;
            this.ColaboradorExigenciaSairAoRegistrarPonto = 2;
            this.ColaboradorSairAoRegistrarPonto = false;
            this.ColaboradorExigenciaReceberComprovantePorEmail = 2;
            this.ColaboradorReceberComprovantePorEmail = false;

            this.RegistroDePontoId = 0;
            // The enum defaults use named members (Nenhuma, Nenhum and SemJustificativa), so they
            // do not depend on which member each enum places at 0.
            this.Origem = OrigemRegistroDePonto.Nenhuma;
            this.OrigemPara = OrigemRegistroDePonto.Nenhuma;
            this.Tipo = TipoRegistroDePonto.Nenhum;
            this.TipoPara = TipoRegistroDePonto.Nenhum;
            // Each DateTime.Now call reads the local clock separately. For example, Data and
            // DataPara on the same new instance can differ by a few ticks, so code comparing them
            // for equality on a fresh object may not see them as equal.
            this.Data = DateTime.Now;
            this.DataPara = DateTime.Now;
            this.StatusJustificativa = StatusDeJustificativaDePonto.SemJustificativa;
            this.StatusJustificativaPara = StatusDeJustificativaDePonto.SemJustificativa;
            this.Justificativa = string.Empty;
            this.JustificativaPara = string.Empty;
            this.ResponsavelAprovReprovJustificativa = string.Empty;
            this.ResponsavelAprovReprovJustificativaPara = string.Empty;
            this.ObservacaoAprovacaoReprovacaoJustificativa = string.Empty;
            this.ObservacaoAprovacaoReprovacaoJustificativaPara = string.Empty;
            // The approval dates start at the construction time rather than null, even though no
            // approval has been recorded on a new instance.
            this.DataAprovReprovJustificativa = DateTime.Now;
            this.DataAprovReprovJustificativaPara = DateTime.Now;
            this.RegistroDePontoLatitude = 0.0;
            this.RegistroDePontoLatitudePara = 0.0;
            this.RegistroDePontoLongitude = 0.0;
            this.RegistroDePontoLongitudePara = 0.0;
            this.RegistroDePontoExigeFotografia = false;
            this.RegistroDePontoExigeFotografiaPara = false;
            this.RegistroDePontoExigeReconhecimentoFacial = false;
            this.RegistroDePontoExigeReconhecimentoFacialPara = false;
            this.RegistroDePontoExigeGeolocalizacao = false;
            this.RegistroDePontoExigeGeolocalizacaoPara = false;
            this.RegistroDePontoExigeDistancia = false;
            this.RegistroDePontoExigeDistanciaPara = false;
            this.RegistroDePontoSairAoRegistrarPonto = false;
            this.RegistroDePontoSairAoRegistrarPontoPara = false;
            this.RegistroDePontoReceberComprovantePorEmail = false;
            this.RegistroDePontoReceberComprovantePorEmailPara = false;
            // The anotacao pair is the last of the Para pairs; both start as empty strings like
            // the other ponto text fields.
            this.Anotacao = string.Empty;
            this.AnotacaoPara = string.Empty;
        }
    }
}
