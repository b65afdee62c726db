/*
 * Carries everything needed to register a time record: ids, origin and type, timestamp,
 * justification, coordinates, the requirement flags and the captured images.
 */
using System;

namespace PontoApp.Model
{
    /// <summary>
    /// Lets serializers that check SerializableAttribute process this type.
    /// </summary>
    [Serializable]
    public class RegistrarPontoRequest
    {

        public int EmpresaId { get; set; }
        /// <summary>
        /// DepartamentoId and SetorId are not assigned in the constructor and keep the int default
        /// of zero.
        /// </summary>
        public int DepartamentoId { get; set; }
        public int PontoDeColetaId { get; set; }
        public int SetorId { get; set; }
        public int ColaboradorId { get; set; }

        public OrigemRegistroDePonto Origem { get; set; }
        public TipoRegistroDePonto Tipo { get; set; }

        public DateTime Data { get; set; }
        public string Justificativa { get; set; }
        public StatusDeJustificativaDePonto StatusJustificativa { get; set; }

        /// <summary>
        /// Latitude and longitude default to zero, so a fresh request reports coordinates 0,0 until
        /// they are set.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public bool ExigeFotografia { get;set; }
        public bool ExigeReconhecimentoFacial { get; set; }
        public bool ExigeGeoLocalizacao { get; set; }
        public bool ExigeDistancia { get; set; }



        /// <summary>
        /// Both image arrays start empty rather than null, so their Length is zero until an image
        /// is assigned.
        /// </summary>
        public byte[] ImagemFotografia { get; set; }

        public byte[] ImagemGeolocalizacao { get; set; }

        public bool ComprovantePorEmail { get; set; }

        public RegistrarPontoRequest()
        {
            EmpresaId = 0;
            PontoDeColetaId = 0;
            ColaboradorId = 0;
            Origem = OrigemRegistroDePonto.Aplicativo;
            Tipo = TipoRegistroDePonto.Automatico;
            // Local time at construction. A request built early and sent later carries the
            // construction time unless Data is reassigned.
            Data = System.DateTime.Now;
            Justificativa = "";
            StatusJustificativa = StatusDeJustificativaDePonto.SemJustificativa;
            Latitude = 0d;
            Longitude = 0d;
            ExigeFotografia = false;
            ExigeReconhecimentoFacial = false;
            ExigeGeoLocalizacao = false;
            ExigeDistancia = false;
            ImagemFotografia = new byte[0];
            ImagemGeolocalizacao = new byte[0];
            ComprovantePorEmail = false;
        }

    }
}
