/*
 * Derives from ParametroImagemDB and adds a constructor that copies the id, the four images and
 * the inclusion and alteration audit fields from an existing ParametroImagemDB.
 */
namespace PontoApp.Model
{
    public class ParametroImagemDTO : ParametroImagemDB
    {
        /// <summary>
        /// Leaves every inherited member at whatever ParametroImagemDB gives it.
        /// </summary>
        public ParametroImagemDTO()
        {
        }

        /// <summary>
        /// Assigns each member straight from parametroImagem, so a null argument throws
        /// NullReferenceException; any base member not listed here keeps its default.
        /// </summary>
        public ParametroImagemDTO(ParametroImagemDB parametroImagem)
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
