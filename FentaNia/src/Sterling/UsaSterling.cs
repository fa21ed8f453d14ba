/*
 * Owns the application's Sterling engine and database. The constructor activates the engine,
 * registers ItemsDatabaseInstance on isolated storage, and publishes the database and this object
 * in Application.Current.Resources under "database" and "usaSterling", where other code retrieves
 * them. Destruir detaches the logger and disposes the engine. ZerarBase purges the stored data but
 * keeps the engine. The static ApagarSterling deletes the stored files directly from isolated
 * storage: it walks the numbered record folders, then removes the index files named after
 * ItemsDatabaseInstance's indexes and the keys.dat file.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using Wintellect.Sterling;
using Wintellect.Sterling.Database;
using Wintellect.Sterling.IsolatedStorage;
using Wintellect.Sterling.Logging;

namespace FentaNia.Sterling
{
    /// <summary>
    /// Sets up and releases the Sterling database used by the application
    /// </summary>
    public class UsaSterling 
    {
        /// <summary>
        /// Access to the SterlingEngine running underneath
        /// </summary>
        private SterlingEngine _engine;

        /// <summary>
        /// Set only by SetupTheDatabase and cleared by Destruir. It stays null on an instance whose
        /// constructor returned early.
        /// </summary>
        private ISterlingDatabaseInstance _database;
        public ISterlingDatabaseInstance Database
        {
            get { return _database; }
            set { _database = value; }
        }
        /// <summary>
        /// Default no-argument constructor
        /// </summary>
        public UsaSterling()
        {
            SetupTheDatabase();
        }

        public static void ApagarSterling()
        {
            IsolatedStorageFile fileStorage = FentaNia.Helpers.LojaIsolada.DaAplicacao();

            //pega o 1o diretorio
            string[] directories = fileStorage.GetDirectoryNames("Sterling/");
            // Requires at least one subfolder under Sterling/. Only the first folder returned is
            // cleared, and only inside its 0 subfolder.
            string final = "Sterling\\" + directories[0] + "\\0\\";
            int bufferAtual = 0;
            int pastaAtual = 0;
            int bufferMax = 0;
            //Apaga o buffer inicial
            while (fileStorage.FileExists(final + bufferAtual + "/" + pastaAtual))
            {
                fileStorage.DeleteFile(final + bufferAtual + "/" + pastaAtual);
                pastaAtual++;
                bufferMax++;
                if (bufferMax > 99)
                {
                    fileStorage.DeleteDirectory(final + bufferAtual);
                    bufferMax = 0;
                    bufferAtual++;
                }
            }
            //Deleta toda a pasta
            try
            {
                // Removes the last, partly filled folder. The empty catch ignores a folder that is
                // missing or not empty.
                fileStorage.DeleteDirectory(final + bufferAtual);
            }
            catch { }
            //Deleta os Indices
            if (fileStorage.FileExists(final + "codDescFornIndex.idx")) fileStorage.DeleteFile(final + "codDescFornIndex.idx");
            if (fileStorage.FileExists(final + "codigoEANIndex.idx")) fileStorage.DeleteFile(final + "codigoEANIndex.idx");
            if (fileStorage.FileExists(final + "descricaoIndex.idx")) fileStorage.DeleteFile(final + "descricaoIndex.idx");
            if (fileStorage.FileExists(final + "eanDescIndex.idx")) fileStorage.DeleteFile(final + "eanDescIndex.idx");
            if (fileStorage.FileExists(final + "idFornCodEANIndex.idx")) fileStorage.DeleteFile(final + "idFornCodEANIndex.idx");
            if (fileStorage.FileExists(final + "idFornCodProdFornIndex.idx")) fileStorage.DeleteFile(final + "idFornCodProdFornIndex.idx");
            if (fileStorage.FileExists(final + "idFornCodProdIndex.idx")) fileStorage.DeleteFile(final + "idFornCodProdIndex.idx");
            if (fileStorage.FileExists(final + "idFornDescProdFornIndex.idx")) fileStorage.DeleteFile(final + "idFornDescProdFornIndex.idx");
            if (fileStorage.FileExists(final + "idFornDescProdIndex.idx")) fileStorage.DeleteFile(final + "idFornDescProdIndex.idx");
            //Deleta Chaves de registro
            if (fileStorage.FileExists(final + "keys.dat")) fileStorage.DeleteFile(final + "keys.dat");
        }

        /// <summary>
        /// Static, so every instance shares it and each full setup replaces it. Destruir detaches
        /// whichever logger was created last.
        /// </summary>
        private static SterlingDefaultLogger _logger;

        /// <summary>
        /// Initialize sterling database components
        /// </summary>
        private void SetupTheDatabase()
        {
            // If a database is already published in the resources this method does nothing, and
            // _engine and Database stay null on this instance.
            if (Application.Current.Resources.Contains("database")) return;
            _engine = new SterlingEngine();

            _logger = new SterlingDefaultLogger(SterlingLogLevel.Verbose);
            // Activate the database engine
            // This can take a second or two due to 
            // introspection scanning types in the installed
            // service pack
            try
            {
                // Any exception from activation is swallowed, and registration below runs
                // regardless.
                _engine.Activate();
            }
            catch { }

            // Create the database instance that will create the storage and serializing
            // drivers and monitor dirty objects
            IsolatedStorageDriver driver = new IsolatedStorageDriver();
            // Registering ItemsDatabaseInstance makes Sterling call its RegisterTables, which sets
            // up the Produtos table and its indexes.
            Database = _engine.SterlingDatabase
                .RegisterDatabase<ItemsDatabaseInstance>(driver);

            // Both keys are removed before Add, because ResourceDictionary.Add throws on a
            // duplicate key.
            if (Application.Current.Resources.Contains("database"))
            { 
                Application.Current.Resources.Remove("database"); 
            }

            if (Application.Current.Resources.Contains("usaSterling"))
            {
                Application.Current.Resources.Remove("usaSterling");
            }

            // Registering resources
            Application.Current.Resources.Add("database", Database);
            Application.Current.Resources.Add("usaSterling", this);
        }

        /// <summary>
        /// Help with disposing the database
        /// </summary>
        public void Destruir()
        {
            // The "database" and "usaSterling" resources are left in place, so any UsaSterling
            // created after this still returns early at the resource check in SetupTheDatabase.
            if (_logger != null)
            {
                _logger.Detach();
            }
            if (_engine != null)
            {
                _engine.Dispose();
            }
            Database = null;
            _engine = null;
        }


        public void ZerarBase()
        {
            // Every Purge error is swallowed, including the null reference after Destruir or after
            // an early-returning constructor, so this call can silently do nothing.
            try { Database.Purge(); }
            catch { }
        }
    }   
}
