// Bouchon : remplace la configuration de la bibliothèque cliente ePOP (Quatevia.ePOP3).
using System;
using System.IO;
using System.Xml.Serialization;

namespace Quatevia.ePOP3
{
    /// <summary>
    /// Configuration du client ePOP : paramètres du proxy, lus et écrits dans un fichier XML du dossier du programme
    /// </summary>
    public class EPOPClientConfiguration
    {
        /// <summary>
        /// Nom du fichier de configuration
        /// </summary>
        public const string NomFichier = "ePOPClient.config.xml";

        private bool _useProxy;
        private string _proxyHost;
        private int _proxyPort;
        private bool _useProxyAutentification;
        private string _proxyUser;
        private string _proxyPassword;

        public bool UseProxy
        {
            get { return _useProxy; }
            set { _useProxy = value; }
        }

        public string ProxyHost
        {
            get { return _proxyHost; }
            set { _proxyHost = value; }
        }

        public int ProxyPort
        {
            get { return _proxyPort; }
            set { _proxyPort = value; }
        }

        public bool UseProxyAutentification
        {
            get { return _useProxyAutentification; }
            set { _useProxyAutentification = value; }
        }

        public string ProxyUser
        {
            get { return _proxyUser; }
            set { _proxyUser = value; }
        }

        public string ProxyPassword
        {
            get { return _proxyPassword; }
            set { _proxyPassword = value; }
        }

        private static string CheminFichier
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NomFichier); }
        }

        /// <summary>
        /// Charge la configuration ; sans fichier, aucun proxy n'est utilisé
        /// </summary>
        public void LoadFromFile()
        {
            if (!File.Exists(CheminFichier)) return;
            EPOPClientConfiguration lue;
            using (FileStream flux = File.OpenRead(CheminFichier))
            {
                lue = (EPOPClientConfiguration)new XmlSerializer(typeof(EPOPClientConfiguration)).Deserialize(flux);
            }
            _useProxy = lue._useProxy;
            _proxyHost = lue._proxyHost;
            _proxyPort = lue._proxyPort;
            _useProxyAutentification = lue._useProxyAutentification;
            _proxyUser = lue._proxyUser;
            _proxyPassword = lue._proxyPassword;
        }

        /// <summary>
        /// Enregistre la configuration
        /// </summary>
        public void SaveToFile()
        {
            using (FileStream flux = File.Create(CheminFichier))
            {
                new XmlSerializer(typeof(EPOPClientConfiguration)).Serialize(flux, this);
            }
        }
    }
}
