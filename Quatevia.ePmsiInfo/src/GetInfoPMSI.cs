/*
 * Downloads e-PMSI information for one establishment on a background thread and exposes the parsed
 * result. The constructor checks the ParamInfoPMSI and creates, without starting, a worker thread
 * running RecupereInfoPMSIFlux. The first read of SignatureArchive or InfosPMSI starts that thread
 * and waits for it to end. The worker builds the query URL, sends the request with proxy settings
 * from the ePOP3 client configuration, and parses the text reply into a Hashtable. On HTTP or
 * network errors it asks the user through message boxes whether to retry.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;
using Quatevia.ePOP3.Tools;

namespace Quatevia.ePmsiInfo
{
    public class GetInfoPMSI : WebClient
    {
        /// <summary>
        /// The ToString() text of these names serves as the Hashtable key for reply lines that
        /// carry no key of their own.
        /// </summary>
        public enum enumValeurCle
        {
            SIGN_ARCHIVE,
            SIGN_CNAM,
            SIGN_LOGICIEL,
            NOM_ARCHIVE
        }

        #region Propriétés

        // Thread à réaliser
        Thread _workerThread;
        // Liste des propriétés nécessaires à l'appel service web
        private ParamInfoPMSI _mesParametres;
        // Information renvoyée par le Service Web
        Hashtable _infosPMSI;
        private WebProxy _proxyParam;
        private readonly System.Security.Cryptography.X509Certificates.X509Certificate2 certificate;
        // Récupérer la signature pour un traitement éventuel par l'appelant
        String _signatureArchive = String.Empty;

        /// <summary>
        /// Reading this starts the download if it has not run yet, then loops until the worker
        /// ends, so the caller waits through the whole exchange, including dialogs. A Thread cannot
        /// be restarted, so once it has finished the state is no longer Unstarted and the stored
        /// value comes back at once.
        /// </summary>
        public string SignatureArchive
        {
            get
            {
                if (_workerThread.ThreadState == ThreadState.Unstarted)
                {
                    _workerThread.Start();
                }
                do
                {
                } while (_workerThread != null && _workerThread.IsAlive);

                // This is the value from the first data line, "KO" when the reply does not start
                // with OK, or String.Empty if nothing was parsed.
                return _signatureArchive;
            }
        }

        //récupérer la liste
        public Hashtable InfosPMSI
        {
            get
            {
                if (_workerThread.ThreadState == ThreadState.Unstarted)
                {
                    _workerThread.Start();
                }
                do
                {
                } while (_workerThread != null && _workerThread.IsAlive);

                // This is null after a non-OK reply or when an exception ended the worker, and an
                // empty table when the retry loop was left without a reply.
                return _infosPMSI;
            }
        }
        
        public ParamInfoPMSI ParametresInfoPMSI
        {
            get { return _mesParametres; }
        }
        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="param">paramètres nécessaire à la formulation de l'URL d'appel pour récupérer les informations PMSI</param>
        public GetInfoPMSI(ParamInfoPMSI param)
        {
            // The checks run in this order, and each throws a plain Exception. An empty Finess
            // passes, as does any address starting with "http". Periode may be zero, Annee must be
            // at least 1, and TypeFichier is not checked.
            _mesParametres = param;
            if (string.IsNullOrEmpty(_mesParametres.UrlAdressEpmsi)) throw new Exception("ParamInfoPMSI.UrlAdressEpmsi obligatoire");
            if (!_mesParametres.UrlAdressEpmsi.StartsWith("http")) throw new Exception("ParamInfoPMSI.UrlAdressEpmsi ne commençant pas par 'http'");
            if (_mesParametres.Finess == null) throw new Exception("ParamInfoPMSI.Finess obligatoire");
            if (_mesParametres.Annee <= 0) throw new Exception("ParamInfoPMSI.Annee obligatoire");
            if (_mesParametres.Periode < 0) throw new Exception("ParamInfoPMSI.Periode obligatoire");
            if (_mesParametres.ChampDuPMSI == EnumParamEpmsi.ChampPMSI.NON_DEFINI) throw new Exception("ParamInfoPMSI.ChampDuPMSI est obligatoire");
            if (_mesParametres.StatutEtablissement == EnumParamEpmsi.StatutEtab.NON_DEFINI) throw new Exception("ParamInfoPMSI.StatutEtablissement est obligatoire");
            
            // The thread is only created here; the first access to SignatureArchive or InfosPMSI
            // starts it.
            _workerThread = new Thread(new ThreadStart(RecupereInfoPMSIFlux));
            _workerThread.Name = "TraceInfoBank thread";
        }
        #endregion
        /// <summary>
        /// Permet de récupérer les informations PMSI renvoyées par le serveur
        /// </summary>
        protected void RecupereInfoPMSIFlux()
        {
            // Errors that escape ChargeInfoPMSIFlux land here, such as the ArgumentException from
            // a repeated key or a NullReferenceException on an empty reply body. _infosPMSI then
            // stays null, and the user sees only the message box.
            try
            {
                _infosPMSI = ChargeInfoPMSIFlux();
            }
            catch (WebException webExcep)
            {
                MessageBox.Show("Un problème de connexion au serveur web e-Pmsi est intervenu. " +
                   "Veuillez vérifier votre connexion Internet. L'erreur est la suivante : " + Environment.NewLine +
                   Environment.NewLine + webExcep.Message, "Epmsi_Info - Chargement de la signature",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Une erreur non prévue s'est produite lors de la tentative de connexion au serveur web E-Pmsi. " +
                   "Veuillez vérifier votre connexion Internet. " +
                   "L'erreur est la suivante : " + Environment.NewLine + exc.Message, "Epmsi_Info - Chargement de la signature",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk);
            }
        }
        #region chargementFlux
        /// <summary>
        /// Loops until a reply is read or the user gives up, building a fresh request on each pass.
        /// A WebException leads to a retry or an exit depending on its kind. A reply whose first
        /// line is OK is read into the returned table.
        /// </summary>
        private Hashtable ChargeInfoPMSIFlux()
        {
            WebRequest wreq = null;
            WebResponse wresp = null;
            Stream s = null;
            StreamReader sr = null;
            // Counts only WebExceptions that are neither HTTP replies nor ConnectFailure, and is
            // never reset between retries.
            Int32 cptErrConnectionCplb = 0; // compte le nombre d'erreurs sur la connexion au serveur e-PMSI
            // Starts empty, so leaving the loop through break returns an empty table rather than
            // null.
            Hashtable dicoInfoPMSI = new Hashtable();

            string lstMessage = null;

            try
            {
                bool isOut = false;
                while (!isOut)
                {
                    try
                    {
                        wreq = CreerRequeteInfoPMSI();
                        wresp = wreq.GetResponse();
                        s = wresp.GetResponseStream();
                        sr = new StreamReader(s, System.Text.Encoding.Default);

                        // récup des infos sur le serveur e-pmsi
                        string s1 = sr.ReadLine();
                        // Surrounding spaces and letter case are ignored, so "ok " is accepted.
                        if (s1.Trim().ToUpper() == "OK")
                        {
                            // Lines after OK are numbered from 1, and blank lines count too, since
                            // numLigne grows on every pass.
                            Int32 numLigne = 1;
                            while ((s1 = sr.ReadLine()) != null)
                            {
                                s1 = s1.Trim();
                                string[] strEclatee = s1.Split(new char[] { ';' });
                                if (strEclatee.Length > 1)
                                {
                                    dicoInfoPMSI.Add(strEclatee[0].Trim(), strEclatee[1].Trim());
                                    if (numLigne == 1)
                                    {
                                        _signatureArchive = strEclatee[1].Trim();
                                    }
                                }
                                else if (numLigne == 1)
                                {
                                    dicoInfoPMSI.Add(enumValeurCle.SIGN_ARCHIVE.ToString(), s1);
                                    _signatureArchive = s1;
                                }
                                else if (numLigne == 2)
                                {
                                    if (_mesParametres.ChampDuPMSI != EnumParamEpmsi.ChampPMSI.psy)
                                    {
                                        dicoInfoPMSI.Add(enumValeurCle.SIGN_CNAM.ToString(), s1);
                                    }
                                    else
                                        dicoInfoPMSI.Add(enumValeurCle.SIGN_LOGICIEL.ToString(), s1);

                                }
                                else
                                {
                                    // Later keyless lines get a key built from their number. For
                                    // example, an mco reply of lines OK, S1, S2, V3 gives
                                    // SIGN_ARCHIVE=S1, SIGN_CNAM=S2 and LIGNE_3_FICHIER_VER=V3.
                                    dicoInfoPMSI.Add("LIGNE_" + numLigne + "_FICHIER_VER", s1);
                                }
                                numLigne++;
                            }
                        }
                        else
                        {
                            _signatureArchive = "KO";
                            dicoInfoPMSI = null;
                        }
                        // Reached after any reply, OK or not, so an answered request is never sent
                        // again.
                        isOut = true;
                    }
                    catch (WebException wexcep)
                    {
                        if (wexcep.Response is HttpWebResponse)
                        {
                            HttpWebResponse httpResponse = (HttpWebResponse)wexcep.Response;
                            wresp = httpResponse; // fermée avant de ré-essayer, ou à la sortie

                            // l'utilisateur doit s'authentifier avec le proxy
                            if (httpResponse.StatusCode.Equals(HttpStatusCode.ProxyAuthenticationRequired))
                            {
                                lstMessage = "Une erreur d'authentification Proxy s'est produite. " +
                                                  "L'erreur est la suivante : ";
                                lstMessage += Environment.NewLine + Environment.NewLine +
                                                   wexcep.Message;
                                MessageBox.Show(lstMessage,
                                        "Epmsi_Info - Interrogation du serveur e-PMSI",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);

                                // Cancel ends the loop with the empty table. Any other result
                                // closes the failed response and retries, and the new request
                                // reloads the configuration file.
                                if (Authenticate().Equals(DialogResult.Cancel))
                                {
                                    break; // permet sortir de la boucle
                                }
                                else
                                {
                                    if (wresp != null) wresp.Close();
                                    if (wreq != null) wreq = null;
                                    continue; // repasse dans la boucle
                                }
                            }
                            else
                            {
                                // For any other HTTP status, the user chooses between a new
                                // attempt and leaving the loop.
                                lstMessage = "Le code retour du serveur est : " +
                                                  httpResponse.StatusCode.ToString() + ".";
                                lstMessage += "Voulez-vous ré-essayer d'interroger le serveur ?";

                                if (MessageBox.Show(lstMessage,
                                        "Epmsi_Info - Interrogation serveur e-PMSI",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                {
                                    if (wresp != null) wresp.Close();
                                    if (wreq != null) wreq = null;
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        else if (wexcep.Status == WebExceptionStatus.ConnectFailure)
                        {

                            // A failed connection is reported once and ends the loop without
                            // retrying.
                            lstMessage = "Il y a eu un problème de connexion au serveur e-PMSI. ";
                            lstMessage += "Veuillez vérifier votre connexion Internet. L'erreur est la suivante : ";
                            lstMessage += Environment.NewLine + Environment.NewLine + wexcep.Message;


                            MessageBox.Show(lstMessage,
                                    "Epmsi_Info - Interrogation serveur e-PMSI",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                            break;
                        }
                        else
                        {
                            cptErrConnectionCplb += 1;
                            lstMessage = "Erreur de connexion au serveur e-PMSI. Le code statut de la connexion est : " +
                                              wexcep.Status.ToString() + ".";
                            lstMessage += "Voulez-vous ré-essayer d'interroger le serveur ?";

                            // The || short-circuits, so the first two such errors retry silently
                            // and from the third on the dialog asks first. For example, three
                            // Timeouts in a row give two silent retries and then one question.
                            if ((cptErrConnectionCplb < 3) ||
                                (MessageBox.Show(lstMessage,
                                        "Epmsi_Info - Interrogation serveur e-PMSI",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Exclamation) == DialogResult.Yes))
                            {
                                if (wresp != null) wresp.Close();
                                if (wreq != null) wreq = null;
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
                return dicoInfoPMSI;
            }
            catch
            {
                throw;
            }
            finally
            {
                if (wresp != null) wresp.Close();
                if (s != null) s.Close();
                if (sr != null) sr.Close();
            }
        }

        /// <summary>
        /// Shows the proxy credential form modally and returns how it was closed; the caller only
        /// treats Cancel specially.
        /// </summary>
        private DialogResult Authenticate()
        {
            CheckForUpdatesProxyAuthenticationForm form = new CheckForUpdatesProxyAuthenticationForm();
            form.ShowDialog();
            return form.DialogResult;
        }
        /// <summary>
        /// Fonction qui renvoie la requête d'interrogation du serveur e-PMSI
        /// </summary>
        /// <returns></returns>
        private WebRequest CreerRequeteInfoPMSI()
        {
            // These settings are process-wide statics, so they apply to every other WebRequest in
            // the process and are set again on each retry.
            WebRequest.DefaultWebProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;

            ServicePointManager.ServerCertificateValidationCallback
                = new System.Net.Security.RemoteCertificateValidationCallback
                     (AccepteCertificatsValides);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

            string maRequete = RenseigneUrl();
            // The configuration is read from file on every call, so each retry uses the file's
            // current proxy settings.
            Quatevia.ePOP3.EPOPClientConfiguration conf = new ePOP3.EPOPClientConfiguration();
            conf.LoadFromFile();

            Uri adresserequete = new Uri(maRequete);
            // GetWebRequest is the WebClient hook, so the request is created through the base
            // class for this URI.
            WebRequest reqSGM = GetWebRequest(adresserequete);

            // With a configured proxy, the request uses that proxy and its optional credentials.
            // Otherwise the request gets the default credentials of the current security context.
            if (conf.UseProxy)
            {
                reqSGM.Proxy = Quatevia.ePOP3.Tools.Library.CreateProxy(conf.UseProxy,
                                                                        conf.ProxyHost,
                                                                        conf.ProxyPort,
                                                                        conf.UseProxyAutentification,
                                                                        conf.ProxyUser,
                                                                        conf.ProxyPassword);
            }
            else { reqSGM.Credentials = System.Net.CredentialCache.DefaultCredentials; }


            return (reqSGM);
        }

        /// <summary>
        /// Renseigne l'URL
        /// </summary>
        /// <returns></returns>
        public string RenseigneUrl()
        {
            // Appends each parameter after its query key in a fixed order: finess, year, champ,
            // period, statut, fileType. Enums are written by name, so champ mco and statut dgf
            // give "&champ=mco" and "&statut=dgf".
            string lstUrl = _mesParametres.UrlAdressEpmsi + CstEPmsiInfo.paramUrl.finess + _mesParametres.Finess  +
                                                            CstEPmsiInfo.paramUrl.annee + _mesParametres.Annee +
                                                            CstEPmsiInfo.paramUrl.champPmsi + _mesParametres.ChampDuPMSI +
                                                            CstEPmsiInfo.paramUrl.periode + _mesParametres.Periode +
                                                            CstEPmsiInfo.paramUrl.statutEtab + _mesParametres.StatutEtablissement +
                                                            CstEPmsiInfo.paramUrl.typeFichier + _mesParametres.TypeFichier;

          
            return (lstUrl);
        }

        private bool AccepteCertificatsValides(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certification, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Returns true only when SslPolicyErrors is None, so a name mismatch or a missing or
            // untrusted chain rejects the connection.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
        #endregion

        #region propriété
        public WebProxy ProxyParam
        {
            get { return _proxyParam; }
            set { _proxyParam = value; }
        }
        #endregion
    }
}
