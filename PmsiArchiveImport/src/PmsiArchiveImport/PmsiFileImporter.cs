/*
 * Fetches an archive for a given finess, year and period, unzips it into a work folder and keeps
 * only the files whose names match two patterns built from those three values. ImportPmsiFile asks
 * an ImporterSrv for an archive path and unzips it through the shared Archive instance. It then
 * recreates a subfolder under WorkFolder, copies each matching file to a destination built from
 * the same values and deletes every other top-level file. Every method catches all exceptions and
 * reports failure only as false or null. WorkFolder and BackupFolder should be set before
 * importing, since UnzipFile hands them to the archive on each call.
 */
using System;
using Quatevia.Common.ePmsiInfo;

namespace PmsiArchiveImport
{
    internal class PmsiFileImporter
    {
        /// <summary>
        /// Fills a ParamSgnDatim with the caller's year, finess and period plus three fixed
        /// string-table values, then returns SignatureDatim from a GetSgnDatim built on it; any
        /// exception yields null, so null stands for both failure and an absent signature.
        /// </summary>
        private string GetDatimSignature(string finess, string year, string period)
        {
            try
            {
                ParamSgnDatim paramSgnDatim = new ParamSgnDatim();
                paramSgnDatim.Annee = year;
                paramSgnDatim.Finess = finess;
                paramSgnDatim.Periode = period;
                paramSgnDatim.ChampDuPMSI = StringTable.HI2KmriuK(16622);
                paramSgnDatim.StatutEtablissement = StringTable.HI2KmriuK(16632);
                paramSgnDatim.TypeFichier = StringTable.HI2KmriuK(16642);
                GetSgnDatim getSgnDatim = new GetSgnDatim(paramSgnDatim);
                return getSgnDatim.SignatureDatim;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Delegates the lookup to the shared Archive; any exception is turned into null, so
        /// callers cannot tell a failed search from a file that was not found.
        /// </summary>
        private string SearchBackupFile(string finess, string year, string period, string fileType)
        {
            try
            {
                return this.archive.SearchBackUpFile(finess, year, period, fileType);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Copies WorkFolder and BackupFolder into the archive just before unzipping, so changes
        /// made to those properties after construction still take effect; any exception becomes
        /// false.
        /// </summary>
        private bool UnzipFile(string zipPath)
        {
            try
            {
                this.archive.RepertoireTmp = this.WorkFolder;
                this.archive.DossierSauvegarde = this.BackupFolder;
                return this.archive.DezipperFichier(zipPath);
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns true only if every step completes; the exceptions thrown inside are caught by
        /// this method's own catch, so callers only ever see false and never the messages.
        /// </summary>
        public bool ImportPmsiFile(string finess, string year, string period)
        {
            try
            {
                VisuValoConsole.ImporterSrv importerSrv = new VisuValoConsole.ImporterSrv();
                importerSrv.RepTrav = this.WorkFolder;
                // A null or empty path from the service means nothing was fetched, and the method
                // stops before touching WorkFolder.
                string archivePath = importerSrv.RecupereFichierValiderEPmsi(finess, year, period, this.BackupFolder);
                if (string.IsNullOrEmpty(archivePath))
                {
                    return false;
                }
                // A string-table suffix is appended to the returned path before it is unzipped.
                if (!this.UnzipFile(archivePath + StringTable.HI2KmriuK(16652)))
                {
                    throw new Exception(StringTable.HI2KmriuK(16670));
                }
                // Only top-level files are listed, and they are captured before the subfolder
                // below is recreated, so the subfolder's contents never enter the loop.
                string[] files = System.IO.Directory.GetFiles(this.WorkFolder);
                if (files.Length == 0)
                {
                    throw new Exception(StringTable.HI2KmriuK(16762));
                }
                // Order matters because when two listed files map to the same destination, the
                // later one's copy replaces the earlier one.
                Array.Sort<string>(files);
                // Clears any previous subfolder under WorkFolder so that it is recreated empty
                // further down. Paths are plain concatenations, not Path.Combine, so the
                // separators come from WorkFolder and the string-table entries.
                if (System.IO.Directory.Exists(this.WorkFolder + StringTable.HI2KmriuK(16790)))
                {
                    foreach (string path in System.IO.Directory.GetFiles(this.WorkFolder + StringTable.HI2KmriuK(16802)))
                    {
                        System.IO.File.Delete(path);
                    }
                    System.IO.Directory.Delete(this.WorkFolder + StringTable.HI2KmriuK(16814), true);
                }
                System.IO.Directory.CreateDirectory(this.WorkFolder + StringTable.HI2KmriuK(16826));
                foreach (string filePath in files)
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
                    string name = fileInfo.Name;
                    // First pattern, compared with ignoreCase true: a file whose name differs from
                    // the built name only in letter case still matches.
                    if (string.Compare(name, string.Concat(
                        finess,
                        StringTable.HI2KmriuK(16838),
                        year,
                        StringTable.HI2KmriuK(16844),
                        period,
                        StringTable.HI2KmriuK(16850)
                        ), true) == 0)
                    {
                        // File.Copy without overwrite throws if the destination exists, so the old
                        // destination is deleted first.
                        if (System.IO.File.Exists(string.Concat(
                            this.WorkFolder,
                            StringTable.HI2KmriuK(16862),
                            finess,
                            StringTable.HI2KmriuK(16874),
                            year,
                            StringTable.HI2KmriuK(16880),
                            period,
                            StringTable.HI2KmriuK(16886)
                            )))
                        {
                            System.IO.File.Delete(string.Concat(
                                this.WorkFolder,
                                StringTable.HI2KmriuK(16898),
                                finess,
                                StringTable.HI2KmriuK(16910),
                                year,
                                StringTable.HI2KmriuK(16916),
                                period,
                                StringTable.HI2KmriuK(16922)
                                ));
                        }
                        // The source is copied, not moved, so the matched file also stays in
                        // WorkFolder beside its copy.
                        System.IO.File.Copy(filePath, string.Concat(
                            this.WorkFolder,
                            StringTable.HI2KmriuK(16934),
                            finess,
                            StringTable.HI2KmriuK(16946),
                            year,
                            StringTable.HI2KmriuK(16952),
                            period,
                            StringTable.HI2KmriuK(16958)
                            ));
                    }
                    else
                    {
                        // The second pattern uses ==, an exact case-sensitive ordinal match,
                        // unlike the first.
                        if (name == string.Concat(
                            finess,
                            StringTable.HI2KmriuK(16970),
                            year,
                            StringTable.HI2KmriuK(16976),
                            period,
                            StringTable.HI2KmriuK(16982)
                            ))
                        {
                            if (System.IO.File.Exists(string.Concat(
                                this.WorkFolder,
                                StringTable.HI2KmriuK(17002),
                                finess,
                                StringTable.HI2KmriuK(17014),
                                year,
                                StringTable.HI2KmriuK(17020),
                                period,
                                StringTable.HI2KmriuK(17026)
                                )))
                            {
                                System.IO.File.Delete(string.Concat(
                                    this.WorkFolder,
                                    StringTable.HI2KmriuK(17046),
                                    finess,
                                    StringTable.HI2KmriuK(17058),
                                    year,
                                    StringTable.HI2KmriuK(17064),
                                    period,
                                    StringTable.HI2KmriuK(17070)
                                    ));
                            }
                            System.IO.File.Copy(filePath, string.Concat(
                                this.WorkFolder,
                                StringTable.HI2KmriuK(17090),
                                finess,
                                StringTable.HI2KmriuK(17102),
                                year,
                                StringTable.HI2KmriuK(17108),
                                period,
                                StringTable.HI2KmriuK(17114)
                                ));
                        }
                        else
                        {
                            // A listed file that matches neither pattern is deleted, so of the
                            // files listed only the two matched kinds survive.
                            System.IO.File.Delete(filePath);
                        }
                    }
                }
                return true;
            }
            catch
            {
            }
            return false;
        }

        public string BackupFolder
        {
            get { return this.backupFolder; }
            set { this.backupFolder = value; }
        }

        public string WorkFolder
        {
            get { return this.workFolder; }
            set { this.workFolder = value; }
        }

        /// <summary>
        /// Creates the single Archive instance that SearchBackupFile and UnzipFile share for the
        /// object's lifetime.
        /// </summary>
        public PmsiFileImporter()
        {
            this.archive = new Archive();
        }

        private Archive archive;

        private string backupFolder;

        private string workFolder;
    }
}
