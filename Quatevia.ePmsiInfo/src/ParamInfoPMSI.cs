namespace Quatevia.ePmsiInfo
{
    /// <summary>
    /// Paramètres nécessaires à la formulation de l'URL d'appel du serveur e-PMSI
    /// </summary>
    public class ParamInfoPMSI
    {
        private string _urlAdressEpmsi;
        private string _finess;
        private int _annee;
        private int _periode;
        private EnumParamEpmsi.ChampPMSI _champDuPMSI;
        private EnumParamEpmsi.StatutEtab _statutEtablissement;
        private EnumParamEpmsi.TypeFichier _typeFichier;

        /// <summary>
        /// Adresse du serveur e-PMSI, jusqu'au '?' de la requête
        /// </summary>
        public string UrlAdressEpmsi
        {
            get { return _urlAdressEpmsi; }
            set { _urlAdressEpmsi = value; }
        }

        /// <summary>
        /// Numéro FINESS de l'établissement
        /// </summary>
        public string Finess
        {
            get { return _finess; }
            set { _finess = value; }
        }

        /// <summary>
        /// Année du dépôt
        /// </summary>
        public int Annee
        {
            get { return _annee; }
            set { _annee = value; }
        }

        /// <summary>
        /// Période du dépôt
        /// </summary>
        public int Periode
        {
            get { return _periode; }
            set { _periode = value; }
        }

        /// <summary>
        /// Champ du PMSI (mco, ssr, psy, had)
        /// </summary>
        public EnumParamEpmsi.ChampPMSI ChampDuPMSI
        {
            get { return _champDuPMSI; }
            set { _champDuPMSI = value; }
        }

        /// <summary>
        /// Statut de l'établissement (dgf, oqn)
        /// </summary>
        public EnumParamEpmsi.StatutEtab StatutEtablissement
        {
            get { return _statutEtablissement; }
            set { _statutEtablissement = value; }
        }

        /// <summary>
        /// Type de fichier demandé
        /// </summary>
        public EnumParamEpmsi.TypeFichier TypeFichier
        {
            get { return _typeFichier; }
            set { _typeFichier = value; }
        }
    }
}
