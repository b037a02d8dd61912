namespace Quatevia.ePmsiInfo
{
    public class EnumParamEpmsi
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public EnumParamEpmsi()
        {
        }

        public enum ChampPMSI
        {
            /// <summary>
            /// NON_DEFINI is value 0, so a default-initialised field reads as not defined.
            /// </summary>
            NON_DEFINI,
            mco, ssr, psy, had
        }
        public enum StatutEtab
        {
            NON_DEFINI,
            dgf,
            oqn
        }
        /// <summary>
        /// No NON_DEFINI here: the default value is ver.
        /// </summary>
        public enum TypeFichier
        {
            ver,        // type de fichier VER : le même pour mco,ssr, had et psy
            rafael_ver  // type de fichier rafael versionné : spécifique rafael. exclusif avec VER
        }

    }
}
