namespace VisualValoSej {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Message {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Message() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager o = new global::System.Resources.ResourceManager("VisualValoSej.Message", typeof(Message).Assembly);
                    resourceMan = o;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }
        internal static string AJOUT_PANIER_ANNULE { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(636), resourceCulture);
            }
        }
        internal static string EMPLACEMENT_EPOP { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(678), resourceCulture);
            }
        }
        internal static string EXPORT_PARAM_KO { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(714), resourceCulture);
            }
        }
        internal static string EXPORT_PARAM_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(748), resourceCulture);
            }
        }
        internal static string GENERATION_BASE_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(782), resourceCulture);
            }
        }
        internal static string IDENTIFICATION_ENREGISTREMENT_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(822), resourceCulture);
            }
        }
        internal static string IMPORT_PARAM_KO { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(890), resourceCulture);
            }
        }
        internal static string IMPORT_PARAM_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(924), resourceCulture);
            }
        }
        internal static string IMPOSSIBLE_LANCEMENT_EPOP { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(958), resourceCulture);
            }
        }
        internal static string MSG_DIALOG_REPERTOIRE { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1012), resourceCulture);
            }
        }
        internal static string MSG_ERREUR_TRANSMISSION_SIGNATURE { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1058), resourceCulture);
            }
        }
        internal static string MSG_FINESS_ERREUR { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1128), resourceCulture);
            }
        }
        internal static string MSG_FINESS_MAL_SAISI { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1166), resourceCulture);
            }
        }
        internal static string MSG_SAISI_FINESS { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1210), resourceCulture);
            }
        }
        internal static string MSG_SAISI_STATUT_ETABLISSEMENT { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1246), resourceCulture);
            }
        }
        internal static string MSG_SELECT_EMPLACEMENT { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1310), resourceCulture);
            }
        }
        internal static string MSG_THEME_SELECT { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1358), resourceCulture);
            }
        }
        internal static string MSG_TRAITEMENT_ERREUR { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1394), resourceCulture);
            }
        }
        internal static string MSG_TRAITEMENT_FICHIER_RSS_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1440), resourceCulture);
            }
        }
        internal static string MSG_XML_GENERER_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1502), resourceCulture);
            }
        }
        internal static string NOT_AUTHORISATION { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1542), resourceCulture);
            }
        }
        internal static string PARAM_ENREGISTRER_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1580), resourceCulture);
            }
        }
        internal static string PARAM_REP_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1624), resourceCulture);
            }
        }
        internal static string REMPLIR_FINESS { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1652), resourceCulture);
            }
        }
        internal static string REMPLIR_IDENTIFICATION { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1684), resourceCulture);
            }
        }
        internal static string REMPLIR_STATUT { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1732), resourceCulture);
            }
        }
        internal static string REP_DEFAULT_EPOP_KO { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1764), resourceCulture);
            }
        }
        internal static string REP_EPOP_KO { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1806), resourceCulture);
            }
        }
        internal static string REP_SAUVEGARDE_AGRAF { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1832), resourceCulture);
            }
        }
        internal static string REP_SAUVEGARDE_GENRSA { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1876), resourceCulture);
            }
        }
        internal static string TRAITEMENT_KO { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1922), resourceCulture);
            }
        }
        internal static string TRAITEMENT_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1952), resourceCulture);
            }
        }
        internal static string VERSION_INCORRECT { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(1982), resourceCulture);
            }
        }
        internal static string XML_DAN_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(2020), resourceCulture);
            }
        }
        internal static string XML_DPA_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(2044), resourceCulture);
            }
        }
        internal static string XML_IDM_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(2068), resourceCulture);
            }
        }
        internal static string XML_RCP_OK { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(qEjm2TOvZjfm2PDJH7.aLONYu0V51OtoDpDFU.yK95mvDGi(2092), resourceCulture);
            }
        }
    }
}
