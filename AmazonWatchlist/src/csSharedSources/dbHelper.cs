/*
 * Resolves the folder and file path an application stores data in and opens access to them.
 * GetPath chooses a base folder by store code and, when it must create the app subfolder, tries to
 * grant the built-in Users group full control; GetFileName joins a file name to that folder. The
 * Try variants of the access methods swallow any exception.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace csSharedSources
{
    public static class dbHelper
    {
        #region File and Directory
        public static string GetPath(int store, string path, string app)
        {
            string filePath;
            // Store 1 uses common application data, 2 local application data, 3 returns path
            // unchanged and ignores app; any other code returns an empty string.
            switch (store)
            {
                case 1:
                    filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), app);
                    if (Directory.Exists(filePath) == false)
                    {
                        Directory.CreateDirectory(filePath);
                        // Access is added only when this call created the folder; an existing
                        // folder keeps its rules.
                        TryAddDirAccess(filePath);
                    }
                    return filePath;
                case 2:
                    filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), app);
                    if (Directory.Exists(filePath) == false)
                    {
                        Directory.CreateDirectory(filePath);
                        TryAddDirAccess(filePath);
                    }
                    return filePath;
                case 3:
                    return path;
                default:
                    return "";
            }
        }
        public static string GetFileName(int store, string path, string filename, string app)
        {
            // With an unknown store the base is empty, so for filename "a.db" the result is just
            // "a.db".
            return Path.Combine(GetPath(store, path, app), filename);
        }
        public static void AddFileAccess(string filename)
        {
            // add the corresponding access right
            FileSecurity fileSecurity = File.GetAccessControl(filename);
            SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
            FileSystemAccessRule fsRule = new FileSystemAccessRule(sid, FileSystemRights.FullControl,
                AccessControlType.Allow);
            // The rule is added only to the in-memory security object; SetAccessControl writes it
            // back to the file.
            fileSecurity.AddAccessRule(fsRule);
            File.SetAccessControl(filename, fileSecurity);
        }
        public static void TryAddFileAccess(string filename)
        {
            try
            {
                AddFileAccess(filename);
            }
            catch { }
        }
        public static void AddDirAccess(string pathname)
        {
            // add the corresponding access right
            DirectoryInfo dInfo = new DirectoryInfo(pathname);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
            dSecurity.AddAccessRule(new FileSystemAccessRule(sid, FileSystemRights.FullControl,
                AccessControlType.Allow));
            Directory.SetAccessControl(pathname, dSecurity);
        }
        public static void TryAddDirAccess(string pathname)
        {
            try
            {
                AddDirAccess(pathname);
            }
            catch { }
        }
        #endregion
    }
}
