/*
 * Reads the server address, FINESS, year, period, PMSI field and status from the command line,
 * plus an optional file type, and fills a ParamInfoPMSI with them. It then builds a GetInfoPMSI
 * from these parameters and prints the URL from RenseigneUrl, SignatureArchive and, when InfosPMSI
 * is set, its entries sorted by key.
 */
using System;
using System.Collections;
using Quatevia.ePmsiInfo;

namespace EPmsiInfoExample
{
    class Program
    {
        /// <summary>
        /// Interroge le serveur e-PMSI pour un dépôt et affiche ce que GetInfoPMSI en a lu
        /// </summary>
        static void Main(string[] args)
        {
            // The first six arguments are required. When the seventh is absent, TypeFichier keeps
            // the enum's default value.
            if (args.Length < 6)
            {
                Console.WriteLine("Usage : EPmsiInfoExample.exe <url> <finess> <annee> <periode> <champ> <statut> [typeFichier]");
                return;
            }
            ParamInfoPMSI param = new ParamInfoPMSI();
            param.UrlAdressEpmsi = args[0];
            param.Finess = args[1];
            // int.Parse throws on non-numeric text, and this happens outside the try below, so a
            // bad year or period ends the program with an unhandled exception.
            param.Annee = int.Parse(args[2]);
            param.Periode = int.Parse(args[3]);
            // Enum.Parse matches names case-sensitively and also accepts numeric strings. An
            // unknown name throws outside the try.
            param.ChampDuPMSI = (EnumParamEpmsi.ChampPMSI)Enum.Parse(typeof(EnumParamEpmsi.ChampPMSI), args[4]);
            param.StatutEtablissement = (EnumParamEpmsi.StatutEtab)Enum.Parse(typeof(EnumParamEpmsi.StatutEtab), args[5]);
            if (args.Length > 6) param.TypeFichier = (EnumParamEpmsi.TypeFichier)Enum.Parse(typeof(EnumParamEpmsi.TypeFichier), args[6]);

            GetInfoPMSI info;
            // The constructor throws a plain Exception whose message names the missing or invalid
            // parameter, as the tests check, so only that message is shown.
            try
            {
                info = new GetInfoPMSI(param);
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                return;
            }
            Console.WriteLine("URL : " + info.RenseigneUrl());
            Console.WriteLine("SignatureArchive : " + info.SignatureArchive);
            // InfosPMSI is null after a KO answer, and SignatureArchive then reads "KO", as the
            // tests show.
            if (info.InfosPMSI == null)
            {
                Console.WriteLine("InfosPMSI : aucune information");
                return;
            }
            // Hashtable enumerates in no defined order, so the keys are copied to an ArrayList and
            // sorted with the default string comparison to get stable output.
            ArrayList cles = new ArrayList(info.InfosPMSI.Keys);
            cles.Sort();
            foreach (string cle in cles) Console.WriteLine(cle + "=" + info.InfosPMSI[cle]);
        }
    }
}
