/*
 * Runs GetInfoPMSI against a one-shot local HTTP server. Servir opens a loopback port, answers the
 * first request with a fixed body, records its request line and returns parameters pointing at
 * that port. The tests then check how the body's lines become SignatureArchive and InfosPMSI keys
 * for different PMSI fields, the KO case, the constructor's rejection of each bad parameter, and
 * the query string built by RenseigneUrl.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Quatevia.ePmsiInfo;
using Xunit;

namespace Quatevia.ePmsiInfo.Tests
{
    public class GetInfoPMSITests
    {
        /// <summary>
        /// Written by the server task before it sends the answer, so it is already set once
        /// GetInfoPMSI has read the body.
        /// </summary>
        private string _requeteRecue;

        /// <summary>
        /// Sert une seule réponse HTTP sur 127.0.0.1 et renvoie les paramètres qui pointent vers elle
        /// </summary>
        private ParamInfoPMSI Servir(string corps, EnumParamEpmsi.ChampPMSI champ)
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint
            // below, so parallel tests do not collide.
            TcpListener ecoute = new TcpListener(IPAddress.Loopback, 0);
            ecoute.Start();
            // Accepts a single connection and then stops listening, so each Servir call answers
            // exactly one request.
            Task.Run(() =>
            {
                using (TcpClient client = ecoute.AcceptTcpClient())
                using (NetworkStream flux = client.GetStream())
                {
                    StreamReader lecteur = new StreamReader(flux);
                    _requeteRecue = lecteur.ReadLine();
                    // Skips the header lines up to the blank line that ends them, or up to the end
                    // of the stream, so the reply is sent only after the whole request has
                    // arrived.
                    while (!string.IsNullOrEmpty(lecteur.ReadLine())) { }
                    // The HTTP/1.0 reply has no Content-Length, so the body ends when the using
                    // blocks close the connection.
                    byte[] octets = Encoding.UTF8.GetBytes("HTTP/1.0 200 OK\r\n\r\n" + corps);
                    flux.Write(octets, 0, octets.Length);
                }
                ecoute.Stop();
            });
            // The URL ends with "?" because UrlAdressEpmsi holds the address up to the question
            // mark, and the query is appended after it.
            return Parametres("http://127.0.0.1:" + ((IPEndPoint)ecoute.LocalEndpoint).Port + "/findFileData.do?", champ);
        }

        /// <summary>
        /// These fixed values (FINESS 750000001, year 2026, period 3, status dgf) reappear in the
        /// expected URL of RenseigneUrlEcritLaRequete.
        /// </summary>
        private static ParamInfoPMSI Parametres(string url, EnumParamEpmsi.ChampPMSI champ)
        {
            ParamInfoPMSI param = new ParamInfoPMSI();
            param.UrlAdressEpmsi = url;
            param.Finess = "750000001";
            param.Annee = 2026;
            param.Periode = 3;
            param.ChampDuPMSI = champ;
            param.StatutEtablissement = EnumParamEpmsi.StatutEtab.dgf;
            return param;
        }

        [Fact]
        public void LignesSimplesDonnentSignaturesEtLignesVer()
        {
            GetInfoPMSI info = new GetInfoPMSI(Servir("OK\nARCH1\nCNAM1\nRSA 2026\nANO 2026\n", EnumParamEpmsi.ChampPMSI.mco));

            Assert.Equal("ARCH1", info.SignatureArchive);
            Hashtable infos = info.InfosPMSI;
            Assert.Equal(4, infos.Count);
            Assert.Equal("ARCH1", infos["SIGN_ARCHIVE"]);
            Assert.Equal("CNAM1", infos["SIGN_CNAM"]);
            Assert.Equal("RSA 2026", infos["LIGNE_3_FICHIER_VER"]);
            Assert.Equal("ANO 2026", infos["LIGNE_4_FICHIER_VER"]);
            // The request line must be a GET of the path and query that RenseigneUrl builds, using
            // HTTP/1.1.
            Assert.Equal("GET " + new Uri(info.RenseigneUrl()).PathAndQuery + " HTTP/1.1", _requeteRecue);
            // ServicePointManager.SecurityProtocol is process-wide. This checks that it is not
            // left set to Tls alone after the call.
            Assert.NotEqual(SecurityProtocolType.Tls, ServicePointManager.SecurityProtocol);
        }

        [Fact]
        public void DeuxiemeLignePsyEstLaSignatureLogiciel()
        {
            // For psy, the second data line is stored as SIGN_LOGICIEL instead of SIGN_CNAM.
            GetInfoPMSI info = new GetInfoPMSI(Servir("OK\nARCH1\nLOGICIEL1\n", EnumParamEpmsi.ChampPMSI.psy));

            Assert.Equal("LOGICIEL1", info.InfosPMSI["SIGN_LOGICIEL"]);
            Assert.False(info.InfosPMSI.ContainsKey("SIGN_CNAM"));
        }

        [Fact]
        public void LignesCleValeur()
        {
            // A line containing ';' is split into key and value with the spaces trimmed:
            // "NOM_ARCHIVE ; depot.zip" gives key NOM_ARCHIVE and value depot.zip.
            // SignatureArchive then takes that NOM_ARCHIVE value.
            GetInfoPMSI info = new GetInfoPMSI(Servir("OK\nNOM_ARCHIVE ; depot.zip\nSIGN_CNAM;CNAM1\n", EnumParamEpmsi.ChampPMSI.mco));

            Assert.Equal("depot.zip", info.SignatureArchive);
            Assert.Equal("depot.zip", info.InfosPMSI["NOM_ARCHIVE"]);
            Assert.Equal("CNAM1", info.InfosPMSI["SIGN_CNAM"]);
        }

        [Fact]
        public void ReponseKO()
        {
            GetInfoPMSI info = new GetInfoPMSI(Servir("KO\n", EnumParamEpmsi.ChampPMSI.mco));

            Assert.Equal("KO", info.SignatureArchive);
            Assert.Null(info.InfosPMSI);
        }

        /// <summary>
        /// Each case breaks one field of otherwise valid parameters and expects a substring of the
        /// error message. A year of 0 and a period of -1 are both rejected.
        /// </summary>
        [Theory]
        [InlineData("url", "UrlAdressEpmsi obligatoire")]
        [InlineData("ftp", "ne commençant pas par 'http'")]
        [InlineData("finess", "Finess obligatoire")]
        [InlineData("annee", "Annee obligatoire")]
        [InlineData("periode", "Periode obligatoire")]
        [InlineData("champ", "ChampDuPMSI est obligatoire")]
        [InlineData("statut", "StatutEtablissement est obligatoire")]
        public void ConstructeurRefuseUnParametreManquant(string manquant, string message)
        {
            ParamInfoPMSI param = Parametres("http://serveur/", EnumParamEpmsi.ChampPMSI.mco);
            switch (manquant)
            {
                case "url": param.UrlAdressEpmsi = ""; break;
                case "ftp": param.UrlAdressEpmsi = "ftp://serveur/"; break;
                case "finess": param.Finess = null; break;
                case "annee": param.Annee = 0; break;
                case "periode": param.Periode = -1; break;
                case "champ": param.ChampDuPMSI = EnumParamEpmsi.ChampPMSI.NON_DEFINI; break;
                case "statut": param.StatutEtablissement = EnumParamEpmsi.StatutEtab.NON_DEFINI; break;
            }

            // Assert.Throws requires the exact type Exception, so a subclass such as
            // ArgumentException would fail the test.
            Exception exc = Assert.Throws<Exception>(() => new GetInfoPMSI(param));
            Assert.Contains(message, exc.Message);
        }

        [Fact]
        public void RenseigneUrlEcritLaRequete()
        {
            ParamInfoPMSI param = Parametres("http://serveur/findFileData.do?", EnumParamEpmsi.ChampPMSI.had);
            param.TypeFichier = EnumParamEpmsi.TypeFichier.rafael_ver;

            // The parameters follow the '?' in the order finess, year, champ, period, statut,
            // fileType, with each enum value written by its name.
            Assert.Equal("http://serveur/findFileData.do?finess=750000001&year=2026&champ=had&period=3&statut=dgf&fileType=rafael_ver",
                         new GetInfoPMSI(param).RenseigneUrl());
        }
    }
}
