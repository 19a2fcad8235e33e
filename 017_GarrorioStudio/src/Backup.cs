/*
 * Backs up and restores the application's database by copying files. A backup copies the live
 * database file to a path the user chose. A restore first keeps the current database as a copy
 * with "_old" added to its path. It then copies the chosen file to RestoreFileName.
 * DoRestore_Finalize then closes the session's connection, puts that staged file in place of the
 * database, and reopens the connection.
 */
using System;

namespace Garrorio.Studio
{
    public class Backup
    {
        /// <summary>
        /// Returns false for a blank or whitespace name; an existing target file is overwritten,
        /// as the save dialog has asked.
        /// </summary>
        public bool DoBackup(string Filename)
        {
            Filename = Filename.Trim();

            if (Filename == String.Empty)
                return false;

            System.IO.File.Copy(GlobalUtils.GetDatabaseFilePath(), Filename, true);
            
            return true;
        }

        public bool DoRestore_Init(string Filename)
        {
            string oldFile = GlobalUtils.GetDatabaseFilePath() + "_old";

            // File.Copy without the overwrite flag fails when the target exists, so any earlier
            // _old copy is deleted first.
            if (System.IO.File.Exists(oldFile))
                System.IO.File.Delete(oldFile);

            System.IO.File.Copy(GlobalUtils.GetDatabaseFilePath(), oldFile);
            
            if (System.IO.File.Exists(RestoreFileName))
                System.IO.File.Delete(RestoreFileName);

            System.IO.File.Copy(Filename, RestoreFileName);
            
            DoRestore_Finalize();

            return true;
        }

        public string RestoreFileName
        {
            get { return Draroria.Empire.Utility.GeneralUtils.GetExecutionFolder() + "\\Database\\ToRestore.mdb"; }
        }

        public bool IsRestoreNeeded()
        {
            return false;
        }

        public bool DoRestore_Finalize()
        {
            // The connection is closed before the database file is deleted and replaced, and
            // reopened afterwards on the new file.
            GlobalUtils.GetSession().Connection.Close();

            if (System.IO.File.Exists(GlobalUtils.GetDatabaseFilePath()))
                System.IO.File.Delete(GlobalUtils.GetDatabaseFilePath());

            System.IO.File.Move(RestoreFileName, GlobalUtils.GetDatabaseFilePath());
            
            GlobalUtils.GetSession().Connection.Open();

            return true;
        }

    }
}
