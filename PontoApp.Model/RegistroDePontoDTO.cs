/*
 * Data for one time record: who registered it, its origin, type and date, the justification and
 * its approval outcome, the captured position, and requirement flags that SetorDTO also carries.
 * The PontoDeColeta fields hold the point's own location and radius beside the record's Latitude
 * and Longitude, so both positions travel together.
 */
namespace PontoApp.Model
{
    using System;

    public class RegistroDePontoDTO
    {
        public int EmpresaId { get; set; }
        public int PontoDeColetaId { get; set; }
        public string PontoDeColetaNome { get; set; }
        public double PontoDeColetaLatitude { get; set; }
        public double PontoDeColetaLongitude { get; set; }
        public double PontoDeColetaRaio { get; set; }
        public int ColaboradorId { get; set; }
        public int RegistroDePontoId { get; set; }
        public OrigemRegistroDePonto Origem { get; set; }
        public TipoRegistroDePonto Tipo { get; set; }
        public DateTime Data { get; set; }
        public string Justificativa { get; set; }
        public StatusDeJustificativaDePonto StatusJustificativa { get; set; }
        /// <summary>
        /// Nullable and not set by the constructor, so it stays null on a new record.
        /// </summary>
        public DateTime? DataAprovacaoReprovacaoJustificativa { get; set; }
        public string ResponsavelAprovacaoReprovacaoJustificativa { get; set; }
        public string ObservacaoAprovacaoReprovacaoJustificativa { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public bool ExigeFotografia { get; set; }
        public bool ExigeReconhecimentoFacial { get; set; }
        public bool ExigeGeoLocalizacao { get; set; }
        public bool ExigeDistancia { get; set; }
        public bool ComprovantePorEmail { get; set; }
        public int DepartamentoId { get; set; }
        public int SetorId { get; set; }

        public RegistroDePontoDTO()
        {
            EmpresaId = 0;
            PontoDeColetaId = 0;
            PontoDeColetaNome = string.Empty;
            PontoDeColetaLatitude = 0.00;
            PontoDeColetaLongitude = 0.00;
            PontoDeColetaRaio = 0.00;
            ColaboradorId = 0;
            RegistroDePontoId = 0;
            // Nenhuma and Nenhum mark the origin and type as not chosen; the tests expect an
            // import to give Importacao and Automatico instead.
            Origem = OrigemRegistroDePonto.Nenhuma;
            Tipo = TipoRegistroDePonto.Nenhum;
            // A new record is stamped with the current local time, unlike
            // DataDeRegistroDePontoDTO, which starts at DATA_VAZIA.
            Data = DateTime.Now;
            Justificativa = string.Empty;
            StatusJustificativa = StatusDeJustificativaDePonto.SemJustificativa;
            ResponsavelAprovacaoReprovacaoJustificativa = string.Empty;
            ObservacaoAprovacaoReprovacaoJustificativa = string.Empty;
            Latitude = 0.00;
            Longitude = 0.00;
            ExigeFotografia = false;
            ExigeReconhecimentoFacial = false;
            ExigeGeoLocalizacao = false;
            ExigeDistancia = false;
            ComprovantePorEmail = false;
            DepartamentoId = 0;
            SetorId = 0;
        }
    }
}
