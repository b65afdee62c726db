/*
 * Stores the four images for one parameter record as binary columns of PTO_PARAMETRO_IMAGEM, and
 * can be built from the matching DTO. Its key is also the foreign key to the parameter, so each
 * parameter has at most one image row, sharing its id.
 */
using PontoApp.DTO;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PARAMETRO_IMAGEM")]
    public class ParametroImagemDB : BaseModel
    {
        [Column("PAR_N_ID")]
        [Key]
        [ForeignKey("Parametro")]
        public int ParametroId { get; set; }
        public ParametroDB Parametro { get; set; }

        [Column("PAR_V_LOGIN")]
        public byte[] LoginImage { get; set; } = new byte[0];

        [Column("PAR_V_DASHBOARD")]
        public byte[] DashboardImage { get; set; } = new byte[0];

        [Column("PAR_V_APPBAR")]
        public byte[] AppbarImage { get; set; } = new byte[0];

        [Column("PAR_V_REPORT")]
        public byte[] ReportImage { get; set; } = new byte[0];

        public ParametroImagemDB() { }

        /// <summary>
        /// The DTO's arrays are assigned by reference, so a null image in the DTO replaces the
        /// empty default with null.
        /// </summary>
        public ParametroImagemDB(ParametroImagemDTO parametroImagem)
        {
            ParametroId = parametroImagem.ParametroId;
            LoginImage = parametroImagem.LoginImage;
            DashboardImage = parametroImagem.DashboardImage;
            AppbarImage = parametroImagem.AppbarImage;
            ReportImage = parametroImagem.ReportImage;
            UsuarioInclusao = parametroImagem.UsuarioInclusao;
            DataInclusao = parametroImagem.DataInclusao;
            UsuarioAlteracao = parametroImagem.UsuarioAlteracao;
            DataAlteracao = parametroImagem.DataAlteracao;
        }
    }
}
