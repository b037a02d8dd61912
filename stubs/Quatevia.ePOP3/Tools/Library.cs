// Bouchon : remplace les outils de la bibliothèque cliente ePOP (Quatevia.ePOP3.Tools).
using System.Net;

namespace Quatevia.ePOP3.Tools
{
    public class Library
    {
        /// <summary>
        /// Crée le proxy host:port, avec les identifiants de l'utilisateur si l'authentification est demandée
        /// </summary>
        public static WebProxy CreateProxy(bool useProxy, string host, int port, bool useAuthentification, string user, string password)
        {
            WebProxy proxy = new WebProxy(host, port);
            if (useAuthentification) proxy.Credentials = new NetworkCredential(user, password);
            return proxy;
        }
    }
}
