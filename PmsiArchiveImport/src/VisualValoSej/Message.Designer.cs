namespace VisualValoSej {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Message {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Message() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VisualValoSej.Message", typeof(Message).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static string AJOUT_PANIER_ANNULE {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(636), resourceCulture);
            }
        }
        internal static string EMPLACEMENT_EPOP {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(678), resourceCulture);
            }
        }
        internal static string EXPORT_PARAM_KO {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(714), resourceCulture);
            }
        }
        internal static string EXPORT_PARAM_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(748), resourceCulture);
            }
        }
        internal static string GENERATION_BASE_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(782), resourceCulture);
            }
        }
        internal static string IDENTIFICATION_ENREGISTREMENT_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(822), resourceCulture);
            }
        }
        internal static string IMPORT_PARAM_KO {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(890), resourceCulture);
            }
        }
        internal static string IMPORT_PARAM_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(924), resourceCulture);
            }
        }
        internal static string IMPOSSIBLE_LANCEMENT_EPOP {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(958), resourceCulture);
            }
        }
        internal static string MSG_DIALOG_REPERTOIRE {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1012), resourceCulture);
            }
        }
        internal static string MSG_ERREUR_TRANSMISSION_SIGNATURE {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1058), resourceCulture);
            }
        }
        internal static string MSG_FINESS_ERREUR {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1128), resourceCulture);
            }
        }
        internal static string MSG_FINESS_MAL_SAISI {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1166), resourceCulture);
            }
        }
        internal static string MSG_SAISI_FINESS {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1210), resourceCulture);
            }
        }
        internal static string MSG_SAISI_STATUT_ETABLISSEMENT {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1246), resourceCulture);
            }
        }
        internal static string MSG_SELECT_EMPLACEMENT {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1310), resourceCulture);
            }
        }
        internal static string MSG_THEME_SELECT {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1358), resourceCulture);
            }
        }
        internal static string MSG_TRAITEMENT_ERREUR {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1394), resourceCulture);
            }
        }
        internal static string MSG_TRAITEMENT_FICHIER_RSS_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1440), resourceCulture);
            }
        }
        internal static string MSG_XML_GENERER_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1502), resourceCulture);
            }
        }
        internal static string NOT_AUTHORISATION {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1542), resourceCulture);
            }
        }
        internal static string PARAM_ENREGISTRER_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1580), resourceCulture);
            }
        }
        internal static string PARAM_REP_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1624), resourceCulture);
            }
        }
        internal static string REMPLIR_FINESS {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1652), resourceCulture);
            }
        }
        internal static string REMPLIR_IDENTIFICATION {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1684), resourceCulture);
            }
        }
        internal static string REMPLIR_STATUT {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1732), resourceCulture);
            }
        }
        internal static string REP_DEFAULT_EPOP_KO {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1764), resourceCulture);
            }
        }
        internal static string REP_EPOP_KO {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1806), resourceCulture);
            }
        }
        internal static string REP_SAUVEGARDE_AGRAF {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1832), resourceCulture);
            }
        }
        internal static string REP_SAUVEGARDE_GENRSA {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1876), resourceCulture);
            }
        }
        internal static string TRAITEMENT_KO {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1922), resourceCulture);
            }
        }
        internal static string TRAITEMENT_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1952), resourceCulture);
            }
        }
        internal static string VERSION_INCORRECT {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1982), resourceCulture);
            }
        }
        internal static string XML_DAN_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(2020), resourceCulture);
            }
        }
        internal static string XML_DPA_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(2044), resourceCulture);
            }
        }
        internal static string XML_IDM_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(2068), resourceCulture);
            }
        }
        internal static string XML_RCP_OK {
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(2092), resourceCulture);
            }
        }
    }
}
