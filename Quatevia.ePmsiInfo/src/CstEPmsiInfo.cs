/*
 * Holds the query-string fragments used to build the e-PMSI request URL, plus a production base
 * address that already ends with the query separator.
 */
namespace Quatevia.ePmsiInfo
{
    /// <summary>
    /// Constantes utilisées
    /// </summary>
    public class CstEPmsiInfo
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public CstEPmsiInfo()
        {
        }

        /// <summary>
        /// classe des URL
        /// </summary>
        public class paramUrl
        {
            public const string adressPROD = "https://www.epmsi.example/findFileData.do?";
            /// <summary>
            /// Has no leading ampersand because it is appended first, directly after the base
            /// address.
            /// </summary>
            public const string finess = "finess=";

            public const string champPmsi = "&champ=";
            public const string statutEtab = "&statut=";
            public const string annee = "&year=";
            public const string periode = "&period=";
            public const string typeFichier = "&fileType=";
        }
    }
}
