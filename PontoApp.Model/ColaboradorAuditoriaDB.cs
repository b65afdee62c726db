/*
 * Maps one row of the PTO_COLABORADOR_AUDITORIA table through Entity Framework data annotations.
 * Each row records an operation on a colaborador together with the user and the moment it
 * concerns. Almost every colaborador column appears twice: once as a plain column and once as a
 * companion whose name ends in Para, so a single row carries two values for each attribute side by
 * side. Beyond its constructor the class holds no logic. The constructor fills both halves of each
 * pair with the same starting value, so a caller must assign each side it wants recorded before
 * the row is saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_COLABORADOR_AUDITORIA")]
    public class ColaboradorAuditoriaDB
    {
        /// <summary>
        /// Sole key of the table. The Identity option lets the database assign the value on insert,
        /// so a newly built instance carries 0 here until it has been saved.
        /// </summary>
        [Column("AUD_N_ID", Order = 1)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AuditoriaId { get; set; }

        /// <summary>
        /// Because the property is typed as an enum, the column holds the enum's underlying integer
        /// value rather than its name.
        /// </summary>
        [Column("AUD_N_OPERACAO")]
        public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }

        /// <summary>
        /// The constructor does not set this property or AuditoriaUsuarioNomePara, so both stay
        /// null unless the caller assigns them.
        /// </summary>
        [Column("AUD_C_USUARIO")]
        public string AuditoriaUsuarioNome { get; set; }

        [Column("AUD_C_USUARIOPara")]
        public string AuditoriaUsuarioNomePara { get; set; }

        /// <summary>
        /// The constructor touches neither AuditoriaData nor AuditoriaDataPara, so both start at
        /// DateTime.MinValue until assigned.
        /// </summary>
        [Column("AUD_D_DATA")]
        public DateTime AuditoriaData { get; set; }

        [Column("AUD_D_DATAPara")]
        public DateTime AuditoriaDataPara { get; set; }

        /// <summary>
        /// EmpresaId, EmpresaNome and ColaboradorId below have no Para companion, so a row records
        /// a single value for each. ColaboradorId carries no Key attribute, so many audit rows may
        /// refer to the same colaborador.
        /// </summary>
        [Column("EMP_N_ID")]
        public int EmpresaId { get; set; }

        [Column("EMP_C_NOME")]
        public string EmpresaNome { get; set; }

        //Dados do Colaborador

        [Column("COL_N_ID")]
        public int ColaboradorId { get; set; }

        /// <summary>
        /// From here on each colaborador attribute is a pair whose two properties map to columns
        /// that differ only by the Para suffix, as COL_C_MATRICULA and COL_C_MATRICULAPara do.
        /// Adding an attribute means adding both properties, both columns and both constructor
        /// assignments.
        /// </summary>
        [Column("COL_C_MATRICULA")]
        public string Matricula { get; set; }
        [Column("COL_C_MATRICULAPara")]
        public string MatriculaPara { get; set; }

        [Column("COL_C_NOME")]
        public string Nome { get; set; }
        [Column("COL_C_NOMEPara")]
        public string NomePara { get; set; }

        /// <summary>
        /// Both sides are nullable, so the columns can record an absent birth date, even though the
        /// constructor starts both with the current time.
        /// </summary>
        [Column("COL_D_NASCIMENTO")]
        public DateTime? Nascimento { get; set; }
        [Column("COL_D_NASCIMENTOPara")]
        public DateTime? NascimentoPara { get; set; }

        [Column("COL_C_CPF")]
        public string Cpf { get; set; }
        [Column("COL_C_CPFPara")]
        public string CpfPara { get; set; }

        [Column("COL_C_PIS")]
        public string Pis { get; set; }
        [Column("COL_C_PISPara")]
        public string PisPara { get; set; }

        [Column("COL_C_EMAIL")]
        public string Email { get; set; }
        [Column("COL_C_EMAILPara")]
        public string EmailPara { get; set; }

        [Column("COL_B_EXTERNO")]
        public bool Externo { get; set; }
        [Column("COL_B_EXTERNOPara")]
        public bool ExternoPara { get; set; }

        [Column("COL_B_FABRICANTE")]
        public bool Fabricante { get; set; }
        [Column("COL_B_FABRICANTEPara")]
        public bool FabricantePara { get; set; }

        [Column("COL_B_ADMINISTRADOR")]
        public bool Administrador { get; set; }
        [Column("COL_B_ADMINISTRADORPara")]
        public bool AdministradorPara { get; set; }

        [Column("COL_B_TI")]
        public bool TI { get; set; }
        [Column("COL_B_TIPara")]
        public bool TIPara { get; set; }

        [Column("COL_B_MANUTENCAO")]
        public bool Manutencao { get; set; }
        [Column("COL_B_MANUTENCAOPara")]
        public bool ManutencaoPara { get; set; }

        [Column("COL_B_DEPARTAMENTO")]
        public bool ResponsavelDepartamento { get; set; }
        [Column("COL_B_DEPARTAMENTOPara")]
        public bool ResponsavelDepartamentoPara { get; set; }

        [Column("COL_B_SETOR")]
        public bool ResponsavelSetor { get; set; }
        [Column("COL_B_SETORPara")]
        public bool ResponsavelSetorPara { get; set; }

        /// <summary>
        /// Each int Exigencia property sits beside a bool property with a related name, as
        /// ExigenciaFotografia does next to ExigeFotografia. They are independent columns, and
        /// nothing in this class keeps them in step, so setting one leaves the other as it was.
        /// </summary>
        [Column("COL_N_PONTO_EXIGEFOTOGRAFIA")]
        public int ExigenciaFotografia { get; set; }
        [Column("COL_N_PONTO_EXIGEFOTOGRAFIAPara")]
        public int ExigenciaFotografiaPara { get; set; }

        [Column("COL_B_PONTO_EXIGEFOTOGRAFIA")]
        public bool ExigeFotografia { get; set; }
        [Column("COL_B_PONTO_EXIGEFOTOGRAFIAPara")]
        public bool ExigeFotografiaPara { get; set; }

        [Column("COL_N_PONTO_EXIGERECONHECIMENTOFACIAL")]
        public int ExigenciaReconhecimentoFacial { get; set; }
        [Column("COL_N_PONTO_EXIGERECONHECIMENTOFACIALPara")]
        public int ExigenciaReconhecimentoFacialPara { get; set; }

        [Column("COL_B_PONTO_EXIGERECONHECIMENTOFACIAL")]
        public bool ExigeReconhecimentoFacial { get; set; }
        [Column("COL_B_PONTO_EXIGERECONHECIMENTOFACIALPara")]
        public bool ExigeReconhecimentoFacialPara { get; set; }

        [Column("COL_N_PONTO_EXIGEGEOLOCALIZACAO")]
        public int ExigenciaGeoLocalizacao { get; set; }
        [Column("COL_N_PONTO_EXIGEGEOLOCALIZACAOPara")]
        public int ExigenciaGeoLocalizacaoPara { get; set; }

        [Column("COL_B_PONTO_EXIGEGEOLOCALIZACAO")]
        public bool ExigeGeoLocalizacao { get; set; }
        [Column("COL_B_PONTO_EXIGEGEOLOCALIZACAOPara")]
        public bool ExigeGeoLocalizacaoPara { get; set; }

        [Column("COL_N_PONTO_EXIGEDISTANCIA")]
        public int ExigenciaDistancia { get; set; }
        [Column("COL_N_PONTO_EXIGEDISTANCIAPara")]
        public int ExigenciaDistanciaPara { get; set; }

        [Column("COL_B_PONTO_EXIGEDISTANCIA")]
        public bool ExigeDistancia { get; set; }
        [Column("COL_B_PONTO_EXIGEDISTANCIAPara")]
        public bool ExigeDistanciaPara { get; set; }

        [Column("COL_N_SAIRAOREGISTRARPONTO")]
        public int ExigenciaSairAoRegistrarPonto { get; set; }
        [Column("COL_N_SAIRAOREGISTRARPONTOPara")]
        public int ExigenciaSairAoRegistrarPontoPara { get; set; }

        [Column("COL_B_SAIRAOREGISTRARPONTO")]
        public bool SairAoRegistrarPonto { get; set; }
        [Column("COL_B_SAIRAOREGISTRARPONTOPara")]
        public bool SairAoRegistrarPontoPara { get; set; }

        [Column("COL_N_PONTO_EMAIL")]
        public int ExigenciaReceberComprovantePorEmail { get; set; }
        [Column("COL_N_PONTO_EMAILPara")]
        public int ExigenciaReceberComprovantePorEmailPara { get; set; }

        [Column("COL_B_PONTO_EMAIL")]
        public bool ReceberComprovantePorEmail { get; set; }
        [Column("COL_B_PONTO_EMAILPara")]
        public bool ReceberComprovantePorEmailPara { get; set; }

        [Column("COL_B_PONTO_CONSULTA")]
        public bool ConsultarPonto { get; set; }
        [Column("COL_B_PONTO_CONSULTAPara")]
        public bool ConsultarPontoPara { get; set; }

        [Column("COL_B_PONTO_REGISTRO")]
        public bool RegistrarPonto { get; set; }
        [Column("COL_B_PONTO_REGISTROPara")]
        public bool RegistrarPontoPara { get; set; }

        [Column("COL_B_PONTO_JUSTIFICATIVA")]
        public bool JustificarPonto { get; set; }
        [Column("COL_B_PONTO_JUSTIFICATIVAPara")]
        public bool JustificarPontoPara { get; set; }

        [Column("COL_B_PONTO_IMPRESSAO")]
        public bool ImprimirPonto { get; set; }
        [Column("COL_B_PONTO_IMPRESSAOPara")]
        public bool ImprimirPontoPara { get; set; }

        [Column("COL_B_FOTOGRAFIA")]
        public bool AlterarFotografia { get; set; }
        [Column("COL_B_FOTOGRAFIAPara")]
        public bool AlterarFotografiaPara { get; set; }

        [Column("COL_B_SENHA")]
        public bool AlterarSenha { get; set; }
        [Column("COL_B_SENHAPara")]
        public bool AlterarSenhaPara { get; set; }

        /// <summary>
        /// The Usuario and Senha pairs hold whatever strings the caller assigns. This class applies
        /// no transformation to them before they are written.
        /// </summary>
        [Column("COL_C_USUARIO")]
        public string Usuario { get; set; }
        [Column("COL_C_USUARIOPara")]
        public string UsuarioPara { get; set; }

        [Column("COL_C_SENHA")]
        public string Senha { get; set; }
        [Column("COL_C_SENHAPara")]
        public string SenhaPara { get; set; }

        [Column("COL_N_PONTO_APP")]
        public int ExigenciaRegistrarPontoApp { get; set; }
        [Column("COL_N_PONTO_APPPara")]
        public int ExigenciaRegistrarPontoAppPara { get; set; }

        [Column("COL_B_PONTO_APP")]
        public bool RegistrarPontoApp { get; set; }
        [Column("COL_B_PONTO_APPPara")]
        public bool RegistrarPontoAppPara { get; set; }

        [Column("COL_N_PONTO_WEB")]
        public int ExigenciaRegistrarPontoWeb { get; set; }
        [Column("COL_N_PONTO_WEBPara")]
        public int ExigenciaRegistrarPontoWebPara { get; set; }

        [Column("COL_B_PONTO_WEB")]
        public bool RegistrarPontoWeb { get; set; }
        [Column("COL_B_PONTO_WEBPara")]
        public bool RegistrarPontoWebPara { get; set; }

        [Column("COL_N_JUSTIFICATIVA_APP")]
        public int ExigenciaRegistrarJustificativaApp { get; set; }
        [Column("COL_N_JUSTIFICATIVA_APPPara")]
        public int ExigenciaRegistrarJustificativaAppPara { get; set; }

        [Column("COL_B_JUSTIFICATIVA_APP")]
        public bool RegistrarJustificativaApp { get; set; }
        [Column("COL_B_JUSTIFICATIVA_APPPara")]
        public bool RegistrarJustificativaAppPara { get; set; }

        [Column("COL_N_JUSTIFICATIVA_WEB")]
        public int ExigenciaRegistrarJustificativaWeb { get; set; }
        [Column("COL_N_JUSTIFICATIVA_WEBPara")]
        public int ExigenciaRegistrarJustificativaWebPara { get; set; }

        [Column("COL_B_JUSTIFICATIVA_WEB")]
        public bool RegistrarJustificativaWeb { get; set; }
        [Column("COL_B_JUSTIFICATIVA_WEBPara")]
        public bool RegistrarJustificativaWebPara { get; set; }

        [Column("COL_B_DARK")]
        public bool DarkMode { get; set; }
        [Column("COL_B_DARKPara")]
        public bool DarkModePara { get; set; }

        /// <summary>
        /// Ativo and AtivoPara both start false, so a row built without assigning them records
        /// false on both sides.
        /// </summary>
        [Column("COL_B_ATIVO")]
        public bool Ativo { get; set; }
        [Column("COL_B_ATIVOPara")]
        public bool AtivoPara { get; set; }

        /// <summary>
        /// Gives both halves of every colaborador pair equal values, so a pair left unassigned
        /// shows no difference between its two columns. Strings start empty rather than null. The
        /// operation, the user names, the audit dates and AuditoriaId are left at their CLR
        /// defaults.
        /// </summary>
        public ColaboradorAuditoriaDB()
        {
            EmpresaId = 0;
            EmpresaNome = string.Empty;

            //Dados do Colaborador

            ColaboradorId = 0;

            Matricula = string.Empty;
            MatriculaPara = string.Empty;

            Nome = string.Empty;
            NomePara = string.Empty;

            // Each side reads DateTime.Now separately, so the two values can differ by a few
            // ticks. Both come from the local clock, not UTC.
            Nascimento = DateTime.Now;
            NascimentoPara = DateTime.Now;

            Cpf = string.Empty;
            CpfPara = string.Empty;

            Pis = string.Empty;
            PisPara = string.Empty;

            Email = string.Empty;
            EmailPara = string.Empty;

            Externo = false;
            ExternoPara = false;
            
            Fabricante = false;
            FabricantePara = false;

            Administrador = false;
            AdministradorPara = false;

            TI = false;
            TIPara = false;

            Manutencao = false;
            ManutencaoPara = false;

            ResponsavelDepartamento = false;
            ResponsavelDepartamentoPara = false;

            ResponsavelSetor = false;
            ResponsavelSetorPara = false;

            // Every int Exigencia property starts at 0 except the four set near the end of this
            // constructor.
            ExigenciaFotografia = 0;
            ExigenciaFotografiaPara = 0;

            ExigeFotografia = false;
            ExigeFotografiaPara = false;

            ExigenciaReconhecimentoFacial = 0;
            ExigenciaReconhecimentoFacialPara = 0;

            ExigeReconhecimentoFacial = false;
            ExigeReconhecimentoFacialPara = false;

            ExigenciaGeoLocalizacao = 0;
            ExigenciaGeoLocalizacaoPara = 0;

            ExigeGeoLocalizacao = false;
            ExigeGeoLocalizacaoPara = false;

            ExigenciaDistancia = 0;
            ExigenciaDistanciaPara = 0;

            ExigeDistancia = false;
            ExigeDistanciaPara = false;

            ExigenciaSairAoRegistrarPonto = 0;
            ExigenciaSairAoRegistrarPontoPara = 0;

            SairAoRegistrarPonto = false;
            SairAoRegistrarPontoPara = false;

            ExigenciaReceberComprovantePorEmail = 0;
            ExigenciaReceberComprovantePorEmailPara = 0;

            ReceberComprovantePorEmail = false;
            ReceberComprovantePorEmailPara = false;

            ConsultarPonto = false;
            ConsultarPontoPara = false;

            RegistrarPonto = false;
            RegistrarPontoPara = false;

            JustificarPonto = false;
            JustificarPontoPara = false;

            ImprimirPonto = false;
            ImprimirPontoPara = false;

            AlterarFotografia = false;
            AlterarFotografiaPara = false;

            AlterarSenha = false;
            AlterarSenhaPara = false;

            Usuario = string.Empty;
            UsuarioPara = string.Empty;

            Senha = string.Empty;
            SenhaPara = string.Empty;

            RegistrarPontoApp = false;
            RegistrarPontoAppPara = false;

            RegistrarPontoWeb = false;
            RegistrarPontoWebPara = false;

            RegistrarJustificativaApp = false;
            RegistrarJustificativaAppPara = false;

            RegistrarJustificativaWeb = false;
            RegistrarJustificativaWebPara = false;

            // These four start at 2 on both sides rather than 0. Changing one default without its
            // Para partner would make a fresh row show a difference that no caller introduced.
            ExigenciaRegistrarPontoApp = 2;
            ExigenciaRegistrarPontoAppPara = 2;

            ExigenciaRegistrarPontoWeb = 2;
            ExigenciaRegistrarPontoWebPara = 2;

            ExigenciaRegistrarJustificativaApp = 2;
            ExigenciaRegistrarJustificativaAppPara = 2;

            ExigenciaRegistrarJustificativaWeb = 2;
            ExigenciaRegistrarJustificativaWebPara = 2;

            DarkMode = false;
            DarkModePara = false;

            Ativo = false;
            AtivoPara = false;
        }
    }
}
