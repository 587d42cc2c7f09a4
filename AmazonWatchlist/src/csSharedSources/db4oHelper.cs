using Db4objects.Db4o;

namespace csSharedSources
{
    public static class db4oHelper
    {
        /// <summary>
        /// Opens the db4o file at dbHelper.GetFileName(store, path, filename, app); db4o creates it when
        /// it does not exist yet.
        /// </summary>
        public static IObjectContainer OpenDatabase(int store, string path, string filename, string app)
        {
            return Db4oFactory.OpenFile(dbHelper.GetFileName(store, path, filename, app));
        }
    }
}
