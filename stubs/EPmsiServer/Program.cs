// Bouchon : remplace le serveur web e-PMSI ; chaque dépôt est un fichier du dossier donné.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace EPmsiServer
{
    class Program
    {
        /// <summary>
        /// EPmsiServer.exe port dossierDepots : répond à GET /findFileData.do par OK et les lignes du dépôt, ou par KO
        /// </summary>
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage : EPmsiServer.exe <port> <dossier des dépôts>");
                return;
            }
            HttpListener ecoute = new HttpListener();
            ecoute.Prefixes.Add("http://+:" + int.Parse(args[0]) + "/");
            ecoute.Start();
            Console.WriteLine("Serveur e-PMSI (bouchon) à l'écoute sur le port " + args[0]);
            while (true)
            {
                HttpListenerContext contexte = ecoute.GetContext();
                NameValueCollection q = contexte.Request.QueryString;
                string reponse;
                if (contexte.Request.Url.AbsolutePath != "/findFileData.do")
                {
                    contexte.Response.StatusCode = 404;
                    reponse = "Introuvable";
                }
                else
                {
                    string fichier = Path.Combine(args[1], string.Join(".", q["finess"], q["year"], q["period"],
                                                                       q["champ"], q["statut"], q["fileType"]) + ".txt");
                    reponse = File.Exists(fichier) ? "OK\n" + File.ReadAllText(fichier) : "KO";
                }
                Console.WriteLine(contexte.Request.Url + " -> " + contexte.Response.StatusCode + " " + reponse.Split('\n')[0]);
                byte[] octets = Encoding.UTF8.GetBytes(reponse);
                contexte.Response.ContentType = "text/plain; charset=utf-8";
                contexte.Response.OutputStream.Write(octets, 0, octets.Length);
                contexte.Response.Close();
            }
        }
    }
}
