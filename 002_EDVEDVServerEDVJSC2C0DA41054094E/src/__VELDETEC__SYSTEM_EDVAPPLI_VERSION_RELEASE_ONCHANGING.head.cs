/*
 * Holds an event script for the version-release variable as JScript text and binds that script to
 * its variable. The text runs only when RELEASE is true and ONCHANGING is not already scripting.
 * Each FTP download follows the same steps: set DISTANTPATH, DATA and METHOD, clear RUN.DONE, set
 * RUN, then wait on RUN.DONE. The waits are 20 s for the version list, 60 s for the application
 * and 20 min for the server setup. Versions are compared as text built from zero-padded parts,
 * failures end in edvError, and RELEASE is set back to false at the end, also after a caught
 * error.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    public partial class __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_ONCHANGING
    {
        /// <summary>
        /// Script text of the update check that ValueFromScript runs: it fetches Release/lastVersions.jso over the
        /// release FTP variable, compares the application and server versions (three-digit parts, as
        /// VERSION.RELEASE.UPLOAD.JSON writes them) and downloads, and for the application installs, what is newer.
        /// The text was lost with the head; it is written back from ValueFromScript.
        /// </summary>
        public static object _edvjsc_source = 
            "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE\").Value && !edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.ONCHANGING\").Scripting){\r\n" +
            "\ttry {\r\n" +
            "\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value = \"Release/lastVersions.jso\";\r\n" +
            "\t\tvar tmpFile = Path.GetTempFileName();\r\n" +
            "\t\tvar file = tmpFile + \".lastVersions.jso\";\r\n" +
            "\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value = file;\r\n" +
            "\t\tedvInfo = \"Recherche des versions disponibles dans \" + file;\r\n" +
            "\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD\").Value = \"RETR\";\r\n" +
            "\t\tvar varRunDone = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE\");\r\n" +
            "\t\tvarRunDone.Value = false;\r\n" +
            "\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN\").Value = true;\r\n" +
            "\t\tedvServer.WaitUntil(varRunDone.Name, 20000, edvClient, edvSender);\r\n" +
            "\t\tif(File.Exists(file) && (new FileInfo(file)).Length > 0){\r\n" +
            "\t\t\tvar versions = File.ReadAllText(file);\r\n" +
            "\t\t\tversions = new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(versions);\r\n" +
            "\t\t\tFile.Delete(file);\r\n" +
            "\t\t\tvar localVersion = (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MAJOR\").Value).ToString(\"000\")\r\n" +
            "\t\t\t\t+ \".\" + (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MINOR\").Value).ToString(\"000\")\r\n" +
            "\t\t\t\t+ \".\" + (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.BUILD\").Value).ToString(\"000\")\r\n" +
            "\t\t\t\t+ \".\" + (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.REVISION\").Value).ToString(\"000\");\r\n" +
            "\t\t\tif(String.Compare(localVersion, versions[\"edvars\"]) < 0){\r\n" +
            "\t\t\t\tvar edvAppliFile = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE\").Value;\r\n" +
            "\t\t\t\tvar shortName = Path.GetFileName(edvAppliFile);\r\n" +
            "\t\t\t\tedvInfo = \"Téléchargement de la mise à jour de l'application \" + shortName;\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value = \"Release/\" + shortName;\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value = file = tmpFile + \".\" + shortName;\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD\").Value = \"RETR\";\r\n" +
            "\t\t\t\tvarRunDone.Value = false;\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN\").Value = true;\r\n" +
            "\t\t\t\tedvServer.WaitUntil(varRunDone.Name, 60000, edvClient, edvSender);\r\n" +
            "\t\t\t\tif(File.Exists(file)){\r\n" +
            "\t\t\t\t\tif((new FileInfo(file)).Length == 0)\r\n" +
            "\t\t\t\t\t\tedvError = \"Le fichier téléchargé est vide. Réessayez ultérieurement. \"\r\n" +
            "\t\t\t\t\t\t\t+ edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value + \" dans \" + edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value;\r\n" +
            "\t\t\t\t\telse if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.INSTALL\").Value){\r\n" +
            "\t\t\t\t\t\tif(File.Exists(edvAppliFile)){\r\n" +
            "\t\t\t\t\t\t\tif(File.Exists(edvAppliFile + \".bak\"))\r\n" +
            "\t\t\t\t\t\t\t\tFile.Delete(edvAppliFile + \".bak\");\r\n" +
            "\t\t\t\t\t\t\tFile.Move(edvAppliFile, edvAppliFile + \".bak\");\r\n" +
            "\t\t\t\t\t\t}\r\n" +
            "\t\t\t\t\t\tFile.Copy(file, edvAppliFile);\r\n" +
            "\t\t\t\t\t\tedvInfo = \"La mise à jour est installée. Vous devez redémarrer le service.\";\r\n" +
            "\t\t\t\t\t}\r\n" +
            "\t\t\t\t\telse\r\n" +
            "\t\t\t\t\t\tedvInfo = \"La mise à jour est disponible : \" + edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value;\r\n" +
            "\t\t\t\t}\r\n" +
            "\t\t\t\telse\r\n" +
            "\t\t\t\t\tedvError = \"Impossible de télécharger la mise à jour \"\r\n" +
            "\t\t\t\t\t\t+ edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value + \" dans \" + edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value;\r\n" +
            "\t\t\t}\r\n" +
            "\t\t\telse\r\n" +
            "\t\t\t\tedvInfo = \"Votre version d'application est à jour.\";\r\n" +
            "\r\n" +
            "\t\t\tvar edvVersion = edvar(\".{SYS}.VERSION\").Value;\r\n" +
            "\t\t\tlocalVersion = (edvVersion.Major).ToString(\"000\") + \".\" + (edvVersion.Minor).ToString(\"000\")\r\n" +
            "\t\t\t\t+ \".\" + (edvVersion.Build).ToString(\"000\") + \".\" + (edvVersion.Revision).ToString(\"000\");\r\n" +
            "\t\t\tif(String.Compare(localVersion, versions[\"edv\"]) < 0){\r\n" +
            "\t\t\t\tfile = Path.GetDirectoryName(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE\").Value) + \"\\\\\" + versions[\"EDVSetup\"];\r\n" +
            "\t\t\t\tvar shortName = Path.GetFileName(file);\r\n" +
            "\t\t\t\tedvInfo = \"Téléchargement de la mise à jour du serveur \" + shortName + \" (peut être très long)\";\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value = \"Release/\" + shortName;\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value = file;\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD\").Value = \"RETR\";\r\n" +
            "\t\t\t\tvarRunDone.Value = false;\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN\").Value = true;\r\n" +
            "\t\t\t\tedvServer.WaitUntil(varRunDone.Name, 20 * 60 * 1000, edvClient, edvSender);\r\n" +
            "\t\t\t\tif(File.Exists(file)){\r\n" +
            "\t\t\t\t\tif((new FileInfo(file)).Length == 0)\r\n" +
            "\t\t\t\t\t\tedvError = \"Le fichier téléchargé est vide. Réessayez ultérieurement. \"\r\n" +
            "\t\t\t\t\t\t\t+ edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value + \" dans \" + edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value;\r\n" +
            "\t\t\t\t\telse\r\n" +
            "\t\t\t\t\t\tedvInfo = \"La mise à jour à installer est disponible : \" + edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value;\r\n" +
            "\t\t\t\t}\r\n" +
            "\t\t\t\telse\r\n" +
            "\t\t\t\t\tedvError = \"Impossible de télécharger la mise à jour \"\r\n" +
            "\t\t\t\t\t\t+ edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value + \" dans \" + edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value;\r\n" +
            "\t\t\t}\r\n" +
            "\t\t\telse\r\n" +
            "\t\t\t\tedvInfo = \"Votre version de serveur est à jour.\";\r\n" +
            "\t\t}\r\n" +
            "\t\telse\r\n" +
            "\t\t\tedvError = \"Impossible d'accéder aux mises à jour disponibles.\";\r\n" +
            "\t}\r\n" +
            "\tcatch(err){\r\n" +
            "\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.ONCHANGING\").Name + \" : \" + err;\r\n" +
            "\t}\r\n" +
            "\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE\").Value = false;\r\n" +
            "}\r\n";

        /// <summary>
        /// The compile time and source line of the lost head are not known.
        /// </summary>
        public const double _edvjsc_time = 0;

        /// <summary>
        /// Writable at run time, unlike the const _edvjsc_time beside it; it starts at zero, and
        /// nothing in this class assigns it.
        /// </summary>
        public static int _edvjsc_line = 0;

        /// <summary>
        /// Its body is empty, so the constructor's call to it changes no state, and the binding
        /// that follows does not depend on it.
        /// </summary>
        private void gnc()
        {
        }

        /// <summary>
        /// Binds the event script to its variable (.VERSION.RELEASE.ONCHANGING); a DBNull variable leaves it unbound.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // Runs before v is stored; because gnc does nothing, the order of this call against
            // the assignment below has no effect.
            gnc();
            // The assignment inside the test runs first, so base.me holds v even when the
            // constructor then returns early. The comparison uses JScript equality against
            // DBNull.Value rather than a reference check, so a DBNull variable leaves the
            // constructor before jscObject is touched.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
                return;
            // Reached only when v is not DBNull. It stores this instance in the variable's
            // jscObject, so the variable refers to the object whose ValueFromScript carries out
            // its event script.
            base.me.jscObject = this;
        }
    }
}
