/*
 * Settings of one sector inside a department: its code and name, what a time record must capture,
 * and which channels, app or web, may register time and justifications. The tests build a SetorDB
 * from it.
 */
namespace PontoApp.Model
{
    public class SetorDTO
    {
        public int DepartamentoId { get; set; }
        public int SetorId { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public bool ExigeFotografia { get; set; }
        public bool ExigeReconhecimentoFacial { get; set; }
        public bool ExigeGeoLocalizacao { get; set; }
        public bool ExigeDistancia { get; set; }
        public bool SairAoRegistrarPonto { get; set; }
        public bool ReceberComprovantePorEmail { get; set; }
        public bool RegistrarPontoApp { get; set; }
        public bool RegistrarPontoWeb { get; set; }
        public bool RegistrarJustificativaApp { get; set; }
        public bool RegistrarJustificativaWeb { get; set; }

        /// <summary>
        /// Every flag starts false, so a new sector requires nothing and allows no channel until
        /// the flags are set.
        /// </summary>
        public SetorDTO()
        {
            DepartamentoId = 0;
            SetorId = 0;
            Codigo = string.Empty;
            Nome = string.Empty;
            ExigeFotografia = false;
            ExigeReconhecimentoFacial = false;
            ExigeGeoLocalizacao = false;
            ExigeDistancia = false;
            SairAoRegistrarPonto = false;
            ReceberComprovantePorEmail = false;
            RegistrarPontoApp = false;
            RegistrarPontoWeb = false;
            RegistrarJustificativaApp = false;
            RegistrarJustificativaWeb = false;
        }
    }
}
