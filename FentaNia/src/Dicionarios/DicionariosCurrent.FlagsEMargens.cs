/*
 * Each setting is kept under one string key in up to three stores: Application.Current.Resources
 * as the in-process cache, IsolatedStorageSettings.ApplicationSettings as the per-user store, and,
 * for the scale port, scale flag and scale divisor, the SQLite store behind UtilSQLite. A setter
 * removes the key from the two dictionaries, writes the new value to SQLite first where it uses
 * SQLite, then adds the value to resources and isolated storage. A getter reads resources first,
 * then isolated storage, then SQLite where it uses it, and copies whatever it finds back into
 * resources so later calls stop at the first lookup. When no store has the key, a getter returns a
 * fixed default. Setter and getter in a pair must use the identical key string, or reads fall
 * through to the default.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using DraleRio.Models;
using FentaNia.Helpers;
using System.Collections.ObjectModel;

namespace FentaNia.Dicionarios
{
    public partial class DicionariosCurrent
    {
        #region Acesso ao Current

        #region Porta Balança Urano

        /// <summary>
        /// Registra o valor do porta da balança Urano
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetPortaUrano(string valor)
        {
            // A null port is rejected before any store is touched, so the previous value stays in
            // all three stores and false is the only signal.
            if (valor == null) return false;

            // Both dictionaries throw when Add is given a key they already hold, so the old entry
            // is removed from each store first. Without these removals, a second call to the
            // setter would fail at the Add lines below.
            if (Application.Current.Resources.Contains("portaBalancaUrano"))
                Application.Current.Resources.Remove("portaBalancaUrano");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("portaBalancaUrano"))
                IsolatedStorageSettings.ApplicationSettings.Remove("portaBalancaUrano");

            // SQLite gets its copy before the two dictionaries. If SetObjeto throws here, the
            // removals above have already run, so resources and isolated storage hold no port
            // until a later call succeeds, and the getter then falls through to SQLite or "COM4".
            UtilSQLite.SetObjeto("portaBalancaUrano", valor.ToString());
            // The resources entry is what every later GetPortaUrano call reads first, so after
            // this line the new port takes effect at once in this process.
            Application.Current.Resources.Add("portaBalancaUrano", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("portaBalancaUrano", valor);
            

            // True is returned for any non-null string, including an empty one, which
            // GetPortaUrano would then return from resources as is.
            return true;
        }

        /// <summary>
        /// Recupera o valor do porta da balança Urano
        /// </summary>
        /// <returns></returns>
        public static string GetPortaUrano()
        {
            // "COM4" is returned only when none of the three stores holds the key, for example on
            // a first run before SetPortaUrano has been called.
            var config = "COM4";

            // A hit in resources ends the lookup, so a value cached here hides any different value
            // later found in isolated storage or SQLite.
            if (Application.Current.Resources.Contains("portaBalancaUrano"))
            {
                config = Convert.ToString(Application.Current.Resources["portaBalancaUrano"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("portaBalancaUrano"))
                {
                    config = Convert.ToString(IsolatedStorageSettings.ApplicationSettings["portaBalancaUrano"]);
                    // Only resources gets the cached copy; isolated storage already holds the
                    // value, and SQLite is not consulted on this path.
                    Application.Current.Resources.Add("portaBalancaUrano", config);
                }
                else
                {
                    // SQLite is queried only when neither dictionary has the key. A null or empty
                    // result counts as absent: the default "COM4" is kept, nothing is cached, and
                    // the next call queries SQLite again.
                    var cfg = UtilSQLite.GetObjeto("portaBalancaUrano");
                    if (!string.IsNullOrEmpty(cfg))
                    {
                        config = cfg;
                        // Caching the SQLite value only in resources means isolated storage still
                        // lacks the key, so after a restart this path runs again until
                        // SetPortaUrano writes all three stores.
                        Application.Current.Resources.Add("portaBalancaUrano", config);
                    }
                }
            }

            return config;
        }

        #endregion
        #region Flag que indica se o ECF não está conectado

        /// <summary>
        /// Registra a Flag sobre se o ECF não está conectado
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetSemECF(bool valor)
        {
            var config = false;

            // This flag is written only to resources and isolated storage, not SQLite, so
            // GetSemECF has no third fallback and returns false when both dictionaries lack the
            // key.
            if (Application.Current.Resources.Contains("semECF"))
                Application.Current.Resources.Remove("semECF");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("semECF"))
                IsolatedStorageSettings.ApplicationSettings.Remove("semECF");

            // The value is stored as a boxed bool, which the Convert.ToBoolean calls in GetSemECF
            // read back unchanged.
            Application.Current.Resources.Add("semECF", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("semECF", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Flag sobre se o ECF não está conectado
        /// </summary>
        /// <returns></returns>
        public static bool GetSemECF()
        {
            // False is the result when neither store has "semECF", so the meaning of the flag
            // before any SetSemECF call is the same as an explicit false.
            var config = false;

            if (Application.Current.Resources.Contains("semECF"))
            {
                // Convert.ToBoolean turns the boxed bool from SetSemECF back into a bool; a value
                // of another type stored under this key elsewhere would go through its own
                // conversion or throw.
                config = Convert.ToBoolean(Application.Current.Resources["semECF"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("semECF"))
                {
                    config = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["semECF"]);
                    // Caching the isolated-storage value in resources means later calls take the
                    // first branch and never read isolated storage again in this process.
                    Application.Current.Resources.Add("semECF", config);
                }
            }

            return config;
        }

        #endregion

        #region Flag que indica se o Sistema irá adotar o RomaneioVenda ou Venda

        /// <summary>
        /// Registra a Flag sobre se o Sistema irá adotar o RomaneioVenda
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetRomaneioVenda(bool valor)
        {
            var config = false;

            // The same remove-then-add pattern as SetSemECF applies, and again there is no SQLite
            // copy, so the flag lives only as long as isolated storage keeps it.
            if (Application.Current.Resources.Contains("romaneioVenda"))
                Application.Current.Resources.Remove("romaneioVenda");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("romaneioVenda"))
                IsolatedStorageSettings.ApplicationSettings.Remove("romaneioVenda");

            Application.Current.Resources.Add("romaneioVenda", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("romaneioVenda", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Flag sobre se o Sistema irá adotar o RomaneioVenda
        /// </summary>
        /// <returns></returns>
        public static bool GetRomaneioVenda()
        {
            // Without a stored value the getter answers false.
            var config = false;

            if (Application.Current.Resources.Contains("romaneioVenda"))
            {
                config = Convert.ToBoolean(Application.Current.Resources["romaneioVenda"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("romaneioVenda"))
                {
                    config = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["romaneioVenda"]);
                    // After this Add, the key exists in resources, so a following SetRomaneioVenda
                    // relies on its own Remove to avoid a duplicate-key exception.
                    Application.Current.Resources.Add("romaneioVenda", config);
                }
            }

            return config;
        }

        #endregion

        #region Flag que indica se o Sistema irá emitir nota com XML

        /// <summary>
        /// Registra a Flag sobre se o Sistema irá emitir nota com XML
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetComXMLNota(bool valor)
        {
            var config = false;

            // The old entry must leave both dictionaries first because both throw on a duplicate
            // key in Add.
            if (Application.Current.Resources.Contains("comXMLNota"))
                Application.Current.Resources.Remove("comXMLNota");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("comXMLNota"))
                IsolatedStorageSettings.ApplicationSettings.Remove("comXMLNota");

            Application.Current.Resources.Add("comXMLNota", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("comXMLNota", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Flag sobre se o Sistema irá emitir nota com XML
        /// </summary>
        /// <returns></returns>
        public static bool GetComXMLNota()
        {
            // False is returned when the key is absent from both dictionaries; there is no SQLite
            // lookup for this flag.
            var config = false;

            if (Application.Current.Resources.Contains("comXMLNota"))
            {
                config = Convert.ToBoolean(Application.Current.Resources["comXMLNota"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("comXMLNota"))
                {
                    config = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["comXMLNota"]);
                    // Only the first read after start-up, when resources is empty for this key,
                    // reaches this branch and fills the cache.
                    Application.Current.Resources.Add("comXMLNota", config);
                }
            }

            return config;
        }

        #endregion

        #region Flag que indica se o Sistema não executa encerrar a sessão

        /// <summary>
        /// Registra a Flag sobre se o Sistema não executa encerrar a sessão
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetNaoEncerrarSessao(bool valor)
        {
            var config = false;

            // This flag, like the other bool flags without SQLite, is kept only in resources and
            // isolated storage.
            if (Application.Current.Resources.Contains("naoEncerrarSessao"))
                Application.Current.Resources.Remove("naoEncerrarSessao");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("naoEncerrarSessao"))
                IsolatedStorageSettings.ApplicationSettings.Remove("naoEncerrarSessao");

            Application.Current.Resources.Add("naoEncerrarSessao", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("naoEncerrarSessao", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Flag sobre se o Sistema não executa encerrar a sessão
        /// </summary>
        /// <returns></returns>
        public static bool GetNaoEncerrarSessao()
        {
            // With nothing stored, false is returned.
            var config = false;

            if (Application.Current.Resources.Contains("naoEncerrarSessao"))
            {
                config = Convert.ToBoolean(Application.Current.Resources["naoEncerrarSessao"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("naoEncerrarSessao"))
                {
                    config = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["naoEncerrarSessao"]);
                    // The value just read is copied into resources so later calls return from the
                    // first branch.
                    Application.Current.Resources.Add("naoEncerrarSessao", config);
                }
            }

            return config;
        }

        #endregion

        #region Flag que indica se o Sistema deve usar o plano descritivo

        #region Use o plano 2 - ML

        /// <summary>
        /// Registra a Flag sobre se o Sistema deve usar o plano de gravação 2
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetUsarForma2Balanca(bool valor)
        {
            var config = false;

            // The setter and GetUsarForma2Balanca both use the key "usarForma2Balanca"; a change
            // to one string must be made in both places.
            if (Application.Current.Resources.Contains("usarForma2Balanca"))
                Application.Current.Resources.Remove("usarForma2Balanca");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("usarForma2Balanca"))
                IsolatedStorageSettings.ApplicationSettings.Remove("usarForma2Balanca");

            Application.Current.Resources.Add("usarForma2Balanca", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("usarForma2Balanca", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Flag sobre se o Sistema deve usar o plano de gravação 2
        /// </summary>
        /// <returns></returns>
        public static bool GetUsarForma2Balanca()
        {
            // False is the default when neither dictionary holds the key.
            var config = false;

            if (Application.Current.Resources.Contains("usarForma2Balanca"))
            {
                config = Convert.ToBoolean(Application.Current.Resources["usarForma2Balanca"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("usarForma2Balanca"))
                {
                    config = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["usarForma2Balanca"]);
                    // Resources is filled from isolated storage here; isolated storage itself is
                    // left as it is.
                    Application.Current.Resources.Add("usarForma2Balanca", config);
                }
            }

            return config;
        }

        #endregion

        #endregion

        #region Flag que indica se o Sistema deve Não Imprimir na Cozinha

        /// <summary>
        /// Registra a Flag sobre se o Sistema deve usar o plano Não Imprimir na Cozinha
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetNaoImprimirCozinha(bool valor)
        {
            var config = false;

            // Removal from both dictionaries comes before the Adds so that repeated calls do not
            // throw on an existing key.
            if (Application.Current.Resources.Contains("naoImprimirCozinha"))
                Application.Current.Resources.Remove("naoImprimirCozinha");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("naoImprimirCozinha"))
                IsolatedStorageSettings.ApplicationSettings.Remove("naoImprimirCozinha");

            Application.Current.Resources.Add("naoImprimirCozinha", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("naoImprimirCozinha", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Flag sobre se o Sistema deve usar o plano Não Imprimir na Cozinha
        /// </summary>
        /// <returns></returns>
        public static bool GetNaoImprimirCozinha()
        {
            // When nothing has been stored, false is returned.
            var config = false;

            if (Application.Current.Resources.Contains("naoImprimirCozinha"))
            {
                config = Convert.ToBoolean(Application.Current.Resources["naoImprimirCozinha"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("naoImprimirCozinha"))
                {
                    config = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["naoImprimirCozinha"]);
                    // After this line, reads come from resources for the rest of the process.
                    Application.Current.Resources.Add("naoImprimirCozinha", config);
                }
            }

            return config;
        }

        #endregion

        #region Flag que indica se o Sistema deve Não Exibir Mesas

        /// <summary>
        /// Registra a Flag sobre se o Sistema deve usar o plano Não Exibir Mesas
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetNaoExibirMesas(bool valor)
        {
            var config = false;

            // Both stores are cleared of the old value before the new one is added, because Add
            // rejects an existing key.
            if (Application.Current.Resources.Contains("naoExibirMesas"))
                Application.Current.Resources.Remove("naoExibirMesas");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("naoExibirMesas"))
                IsolatedStorageSettings.ApplicationSettings.Remove("naoExibirMesas");

            Application.Current.Resources.Add("naoExibirMesas", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("naoExibirMesas", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Flag sobre se o Sistema deve usar o plano Não Exibir Mesas
        /// </summary>
        /// <returns></returns>
        public static bool GetNaoExibirMesas()
        {
            // With no stored value this getter returns false.
            var config = false;

            if (Application.Current.Resources.Contains("naoExibirMesas"))
            {
                config = Convert.ToBoolean(Application.Current.Resources["naoExibirMesas"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("naoExibirMesas"))
                {
                    config = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["naoExibirMesas"]);
                    // The isolated-storage value is cached in resources so that later reads skip
                    // isolated storage.
                    Application.Current.Resources.Add("naoExibirMesas", config);
                }
            }

            return config;
        }

        #endregion

        #region Flag que indica se utiliza balança

        /// <summary>
        /// Registra a Flag sobre se o Sistema deve usar balança
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetUsaBalanca(bool valor)
        {
            bool config = false;

            // The key is "usarBalanca", shared with GetUsarBalanca even though this method is
            // named SetUsaBalanca.
            if (Application.Current.Resources.Contains("usarBalanca"))
                Application.Current.Resources.Remove("usarBalanca");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("usarBalanca"))
                IsolatedStorageSettings.ApplicationSettings.Remove("usarBalanca");

            // bool.ToString() writes "True" or "False" to SQLite, text that Convert.ToBoolean in
            // GetUsarBalanca parses back to the same bool.
            UtilSQLite.SetObjeto("usarBalanca", valor.ToString());
            Application.Current.Resources.Add("usarBalanca", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("usarBalanca", valor);

            // True is returned for both true and false inputs; the result does not report the
            // flag's value.
            return true;
        }

        /// <summary>
        /// Recuperae a Flag sobre se o Sistema deve usar balança
        /// </summary>
        /// <returns></returns>
        public static bool GetUsarBalanca()
        {
            // False is returned only when resources, isolated storage and SQLite all lack a usable
            // value.
            bool config = false;

            if (Application.Current.Resources.Contains("usarBalanca"))
            {
                config = Convert.ToBoolean(Application.Current.Resources["usarBalanca"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("usarBalanca"))
                {
                    config = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["usarBalanca"]);
                    Application.Current.Resources.Add("usarBalanca", config);
                }
                else
                {
                    // SQLite is the last fallback, reached only when both dictionaries lack the
                    // key. For example, a stored "True" becomes true and is cached in resources,
                    // while text that is not "True" or "False" makes Convert.ToBoolean throw a
                    // FormatException.
                    var cfg = UtilSQLite.GetObjeto("usarBalanca");
                    if (!string.IsNullOrEmpty(cfg))
                    {
                        config = Convert.ToBoolean(cfg);
                        // Only resources receives the SQLite value, so isolated storage stays
                        // without the key until SetUsaBalanca runs again.
                        Application.Current.Resources.Add("usarBalanca", config);
                    }
                }
            }

            return config;
        }

        #endregion

        #region Número de mesas

        /// <summary>
        /// Registra a quantidade de mesas que serão exibidas
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetNumeroMesas(int valor)
        {
            var config = false;

            // The table count is kept as a boxed int in resources and isolated storage only, with
            // no SQLite copy.
            if (Application.Current.Resources.Contains("numeroMesas"))
                Application.Current.Resources.Remove("numeroMesas");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("numeroMesas"))
                IsolatedStorageSettings.ApplicationSettings.Remove("numeroMesas");

            Application.Current.Resources.Add("numeroMesas", valor);
            // No range check is made, so zero or negative counts are stored and returned by
            // GetNumeroMesas exactly as given.
            IsolatedStorageSettings.ApplicationSettings.Add("numeroMesas", valor);

            return true;
        }

        /// <summary>
        /// Recupera a quantidade de mesas que serão exibidas
        /// </summary>
        /// <returns></returns>
        public static int GetNumeroMesas()
        {
            // 100 is returned when no count has been stored, so callers see 100 tables before
            // SetNumeroMesas is ever called.
            var config = 100;

            if (Application.Current.Resources.Contains("numeroMesas"))
            {
                // Convert.ToInt32 unboxes the int written by SetNumeroMesas; a stored value too
                // large for an int would throw an OverflowException here.
                config = Convert.ToInt32(Application.Current.Resources["numeroMesas"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("numeroMesas"))
                {
                    config = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["numeroMesas"]);
                    // The value from isolated storage is cached in resources, so later calls
                    // return from the first branch.
                    Application.Current.Resources.Add("numeroMesas", config);
                }
            }

            return config;
        }

        #endregion

        #region Dispositivos

        /// <summary>
        /// Registra o Dispositivo
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetDispositivo(Devices valor)
        {
            // A null device is rejected with false before any store is changed, so the previous
            // device and its id remain.
            if (valor == null) return false;

            if (Application.Current.Resources.Contains("device"))
                Application.Current.Resources.Remove("device");

            // "deviceId" is cleared together with "device" so the two keys always describe the
            // same device after a successful call.
            if (Application.Current.Resources.Contains("deviceId"))
                Application.Current.Resources.Remove("deviceId");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("device"))
                IsolatedStorageSettings.ApplicationSettings.Remove("device");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("deviceId"))
                IsolatedStorageSettings.ApplicationSettings.Remove("deviceId");

            // The Devices object goes into both dictionaries; isolated storage can only persist it
            // if the type can be serialized by the settings store.
            Application.Current.Resources.Add("device", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("device", valor);

            if (valor != null)
            {
                // The id is stored under its own key so that GetDispositivoId can return it
                // without reading the whole Devices object.
                Application.Current.Resources.Add("deviceId", valor.idDevices);
                IsolatedStorageSettings.ApplicationSettings.Add("deviceId", valor.idDevices);
            }

            return true;
        }

        /// <summary>
        /// Recupera o Dispositivo
        /// </summary>
        /// <returns></returns>
        public static Devices GetDispositivo()
        {
            // Null is returned when neither dictionary has a device, for example before
            // SetDispositivo has run.
            Devices config = null;

            if (Application.Current.Resources.Contains("device"))
            {
                // The direct cast throws InvalidCastException if something other than a Devices
                // object was stored under "device".
                config = (Devices)Application.Current.Resources["device"];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("device"))
                {
                    config = (Devices)IsolatedStorageSettings.ApplicationSettings["device"];
                    // The object read from isolated storage is cached in resources, so later calls
                    // return that same instance.
                    Application.Current.Resources.Add("device", config);
                }
            }

            return config;
        }

        /// <summary>
        /// Recupera o Dispositivo Id
        /// </summary>
        /// <returns></returns>
        public static int? GetDispositivoId()
        {
            // A null result means no id has been stored; a stored id is returned as a value, never
            // as null.
            int? config = null;

            if (Application.Current.Resources.Contains("deviceId"))
            {
                // Convert.ToInt32 reads the id stored by SetDispositivo from resources.
                config = Convert.ToInt32(Application.Current.Resources["deviceId"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("deviceId"))
                {
                    config = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["deviceId"]);
                    // Only the id is cached here; "device" is filled separately by GetDispositivo
                    // when it is called.
                    Application.Current.Resources.Add("deviceId", config);
                }
            }

            return config;
        }

        #endregion

        #region Tamanho Produto Window

        /// <summary>
        /// Tamanho do ProdWindow
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetTamanhoProdWindow(int valor)
        {
            var config = false;

            // The size is kept in resources and isolated storage only; the setter accepts any int
            // without a range check.
            if (Application.Current.Resources.Contains("tamanhoProdWindow"))
                Application.Current.Resources.Remove("tamanhoProdWindow");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("tamanhoProdWindow"))
                IsolatedStorageSettings.ApplicationSettings.Remove("tamanhoProdWindow");

            Application.Current.Resources.Add("tamanhoProdWindow", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("tamanhoProdWindow", valor);

            return true;
        }

        /// <summary>
        /// Retorna o tamanho do ProdWindow
        /// </summary>
        /// <returns></returns>
        public static int GetTamanhoProdWindow()
        {
            // 3000 is returned when no size has been stored.
            var config = 3000;

            if (Application.Current.Resources.Contains("tamanhoProdWindow"))
            {
                // The value from resources is converted with Convert.ToInt32; the boxed int
                // written by the setter converts unchanged.
                config = Convert.ToInt32(Application.Current.Resources["tamanhoProdWindow"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("tamanhoProdWindow"))
                {
                    config = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["tamanhoProdWindow"]);
                    // After the first read from isolated storage, the value is served from
                    // resources.
                    Application.Current.Resources.Add("tamanhoProdWindow", config);
                }
            }

            return config;
        }

        #endregion

        #region buscaLocalWindow

        /// <summary>
        /// Registra a flag daq ProdWindow
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetBuscaLocalWindow(bool valor)
        {
            var config = false;

            // This flag follows the same two-store pattern as the other flags and has no SQLite
            // copy.
            if (Application.Current.Resources.Contains("buscaLocalWindow"))
                Application.Current.Resources.Remove("buscaLocalWindow");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("buscaLocalWindow"))
                IsolatedStorageSettings.ApplicationSettings.Remove("buscaLocalWindow");

            Application.Current.Resources.Add("buscaLocalWindow", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("buscaLocalWindow", valor);

            return true;
        }

        /// <summary>
        /// Retorna o flag do ProdWindow
        /// </summary>
        /// <returns></returns>
        public static bool GetBuscaLocalWindow()
        {
            // False is the answer while nothing is stored under "buscaLocalWindow".
            var config = false;

            if (Application.Current.Resources.Contains("buscaLocalWindow"))
            {
                config = Convert.ToBoolean(Application.Current.Resources["buscaLocalWindow"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("buscaLocalWindow"))
                {
                    config = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["buscaLocalWindow"]);
                    // The isolated-storage value is cached in resources so that later reads skip
                    // isolated storage.
                    Application.Current.Resources.Add("buscaLocalWindow", config);
                }
            }

            return config;
        }

        #endregion
        #region Marcas de OS

        /// <summary>
        /// Registra as Marcas de OS
        /// </summary>
        /// <param name="lista"></param>
        /// <returns></returns>
        public static bool SetMarcasOS(ObservableCollection<string> lista)
        {
            // A null list is refused with false and the stored list is kept; an empty list is
            // accepted and stored.
            if (lista == null) return false;

            if (Application.Current.Resources.Contains("listaMarcasOSGenerica"))
                Application.Current.Resources.Remove("listaMarcasOSGenerica");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaMarcasOSGenerica"))
                IsolatedStorageSettings.ApplicationSettings.Remove("listaMarcasOSGenerica");

            // Both dictionaries receive the same collection object passed in by the caller.
            Application.Current.Resources.Add("listaMarcasOSGenerica", lista);
            IsolatedStorageSettings.ApplicationSettings.Add("listaMarcasOSGenerica", lista);

            return true;
        }

        /// <summary>
        /// Recupera as Marcas de OS
        /// </summary>
        /// <returns></returns>
        public static ObservableCollection<string> GetMarcasOS()
        {
            // An empty collection is returned when neither dictionary holds the key, so callers
            // get an empty list rather than null in that case.
            var config = new ObservableCollection<string>();

            if (Application.Current.Resources.Contains("listaMarcasOSGenerica"))
            {
                // The "as" cast replaces the empty default with null when the entry under this key
                // is not an ObservableCollection<string>, so callers can receive null from this
                // path.
                config = Application.Current.Resources["listaMarcasOSGenerica"] as ObservableCollection<string>;
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaMarcasOSGenerica"))
                {
                    config = IsolatedStorageSettings.ApplicationSettings["listaMarcasOSGenerica"] as ObservableCollection<string>;
                    // Whatever the cast produced, including null, is cached in resources, and
                    // later calls return it from the first branch.
                    Application.Current.Resources.Add("listaMarcasOSGenerica", config);
                }
            }

            return config;
        }

        #endregion
        
        #region Margem Etiqueta

        #region Topo30
        /// <summary>
        /// Registra a Margem Topo30 da Etiqueta
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetMargemEtiquetaTopo30(float valor)
        {
            var config = false;

            if (Application.Current.Resources.Contains("margemEtiquetaTopo30"))
                Application.Current.Resources.Remove("margemEtiquetaTopo30");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("margemEtiquetaTopo30"))
                IsolatedStorageSettings.ApplicationSettings.Remove("margemEtiquetaTopo30");

            // The margin is stored as a boxed float in both dictionaries, with no SQLite copy.
            Application.Current.Resources.Add("margemEtiquetaTopo30", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("margemEtiquetaTopo30", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Margem Topo30 da Etiqueta
        /// </summary>
        /// <returns></returns>
        public static float GetMargemEtiquetaTopo30()
        {
            // Zero is the margin used when nothing has been stored.
            float config = 0;

            if (Application.Current.Resources.Contains("margemEtiquetaTopo30"))
            {
                // The boxed float goes through decimal before being cast back to float. For
                // example 2.5f becomes 2.5m and then 2.5f again. Convert.ToDecimal keeps at most
                // seven significant digits of a float, so values already within that precision
                // come back unchanged.
                config = (float)Convert.ToDecimal(Application.Current.Resources["margemEtiquetaTopo30"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("margemEtiquetaTopo30"))
                {
                    config = (float)Convert.ToDecimal(IsolatedStorageSettings.ApplicationSettings["margemEtiquetaTopo30"]);
                    // The converted float is cached in resources, so later reads skip both
                    // isolated storage and the decimal round trip from that store.
                    Application.Current.Resources.Add("margemEtiquetaTopo30", config);
                }
            }

            return config;
        }
        #endregion

        #region Esquerda80
        /// <summary>
        /// Registra a Margem Esquerda80 da Etiqueta
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetMargemEtiquetaEsquerda80(float valor)
        {
            // Each margin has its own key, so the four margins are set and read independently of
            // one another.
            var config = false;

            if (Application.Current.Resources.Contains("margemEtiquetaEsquerda80"))
                Application.Current.Resources.Remove("margemEtiquetaEsquerda80");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("margemEtiquetaEsquerda80"))
                IsolatedStorageSettings.ApplicationSettings.Remove("margemEtiquetaEsquerda80");

            Application.Current.Resources.Add("margemEtiquetaEsquerda80", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("margemEtiquetaEsquerda80", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Margem Esquerda80 da Etiqueta
        /// </summary>
        /// <returns></returns>
        public static float GetMargemEtiquetaEsquerda80()
        {
            // A zero margin is returned when neither dictionary has "margemEtiquetaEsquerda80".
            float config = 0;

            if (Application.Current.Resources.Contains("margemEtiquetaEsquerda80"))
            {
                // The float to decimal to float conversion is the same as in
                // GetMargemEtiquetaTopo30.
                config = (float)Convert.ToDecimal(Application.Current.Resources["margemEtiquetaEsquerda80"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("margemEtiquetaEsquerda80"))
                {
                    config = (float)Convert.ToDecimal(IsolatedStorageSettings.ApplicationSettings["margemEtiquetaEsquerda80"]);
                    // Only resources is filled on this path; isolated storage already holds the
                    // value.
                    Application.Current.Resources.Add("margemEtiquetaEsquerda80", config);
                }
            }

            return config;
        }
        #endregion

        #region Topo80
        /// <summary>
        /// Registra a Margem Topo80 da Etiqueta
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetMargemEtiquetaTopo80(float valor)
        {
            var config = false;

            // The old value is removed from both dictionaries first, because Add on an existing
            // key throws.
            if (Application.Current.Resources.Contains("margemEtiquetaTopo80"))
                Application.Current.Resources.Remove("margemEtiquetaTopo80");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("margemEtiquetaTopo80"))
                IsolatedStorageSettings.ApplicationSettings.Remove("margemEtiquetaTopo80");

            Application.Current.Resources.Add("margemEtiquetaTopo80", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("margemEtiquetaTopo80", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Margem Topo80 da Etiqueta
        /// </summary>
        /// <returns></returns>
        public static float GetMargemEtiquetaTopo80()
        {
            // Without a stored value the top margin is 0.
            float config = 0;

            if (Application.Current.Resources.Contains("margemEtiquetaTopo80"))
            {
                // The value passes through decimal in the same way as the other margins before it
                // is returned as a float.
                config = (float)Convert.ToDecimal(Application.Current.Resources["margemEtiquetaTopo80"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("margemEtiquetaTopo80"))
                {
                    config = (float)Convert.ToDecimal(IsolatedStorageSettings.ApplicationSettings["margemEtiquetaTopo80"]);
                    Application.Current.Resources.Add("margemEtiquetaTopo80", config);
                }
            }

            return config;
        }
        #endregion

        #region Esquerda30
        /// <summary>
        /// Registra a Margem Esquerda30 da Etiqueta
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetMargemEtiquetaEsquerda30(float valor)
        {
            var config = false;

            // Removal before Add keeps repeated calls from throwing on the existing key.
            if (Application.Current.Resources.Contains("margemEtiquetaEsquerda30"))
                Application.Current.Resources.Remove("margemEtiquetaEsquerda30");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("margemEtiquetaEsquerda30"))
                IsolatedStorageSettings.ApplicationSettings.Remove("margemEtiquetaEsquerda30");

            Application.Current.Resources.Add("margemEtiquetaEsquerda30", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("margemEtiquetaEsquerda30", valor);

            return true;
        }

        /// <summary>
        /// Recupera a Margem Esquerda30 da Etiqueta
        /// </summary>
        /// <returns></returns>
        public static float GetMargemEtiquetaEsquerda30()
        {
            // Zero is returned until a margin is stored under "margemEtiquetaEsquerda30".
            float config = 0;

            if (Application.Current.Resources.Contains("margemEtiquetaEsquerda30"))
            {
                config = (float)Convert.ToDecimal(Application.Current.Resources["margemEtiquetaEsquerda30"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("margemEtiquetaEsquerda30"))
                {
                    config = (float)Convert.ToDecimal(IsolatedStorageSettings.ApplicationSettings["margemEtiquetaEsquerda30"]);
                    // The margin read from isolated storage is cached in resources for later
                    // calls.
                    Application.Current.Resources.Add("margemEtiquetaEsquerda30", config);
                }
            }

            return config;
        }
        #endregion

        #endregion

        #region Fator divide balança

        /// <summary>
        /// Registra o Fator divide balanca
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetFatorDivideBalanca(int valor)
        {
            var config = false;

            // The divisor is kept in all three stores, like the scale port and scale flag.
            if (Application.Current.Resources.Contains("fatorDivideBalanca"))
                Application.Current.Resources.Remove("fatorDivideBalanca");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("fatorDivideBalanca"))
                IsolatedStorageSettings.ApplicationSettings.Remove("fatorDivideBalanca");

            // The int is written to SQLite as decimal text, for example "1000", which
            // GetFatorDivideBalanca reads back with Convert.ToInt32. No check against zero is made
            // here.
            UtilSQLite.SetObjeto("fatorDivideBalanca", valor.ToString());
            Application.Current.Resources.Add("fatorDivideBalanca", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("fatorDivideBalanca", valor);

            return true;
        }

        /// <summary>
        /// Recupera o Fator divide balanca
        /// </summary>
        /// <returns></returns>
        public static int GetFatorDivideBalanca()
        {
            // 1000 is the divisor used when none of the three stores has a value.
            var config = 1000;
            if (Application.Current.Resources.Contains("fatorDivideBalanca"))
            {
                // The value from resources is converted with Convert.ToInt32, which unboxes the
                // int stored by the setter.
                config = Convert.ToInt32(Application.Current.Resources["fatorDivideBalanca"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("fatorDivideBalanca"))
                {
                    config = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["fatorDivideBalanca"]);
                    // The isolated-storage value is cached in resources only, so the SQLite branch
                    // below is never reached once resources has the key.
                    Application.Current.Resources.Add("fatorDivideBalanca", config);
                }
                else
                {
                    // SQLite is read only when both dictionaries lack the key. A null or empty
                    // result keeps the default 1000 and caches nothing.
                    var cfg = UtilSQLite.GetObjeto("fatorDivideBalanca");
                    if (!string.IsNullOrEmpty(cfg))
                    {
                        // Convert.ToInt32 parses the stored text, so "500" gives 500. Text that is
                        // not a number throws a FormatException, and a number outside the int
                        // range throws an OverflowException.
                        config = Convert.ToInt32(cfg);
                        Application.Current.Resources.Add("fatorDivideBalanca", config);
                    }
                }
            }

            return config;
        }

        #endregion

        #region Acesso ao Tara Fixa Balança

        /// <summary>
        /// Registra o valor da Tara Fixa da balança
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SetTaraFixaBalanca(decimal valor)
        {
            var config = false;

            // Only resources and isolated storage hold the tare; nothing is written to SQLite for
            // this key.
            if (Application.Current.Resources.Contains("taraFixaBalanca"))
                Application.Current.Resources.Remove("taraFixaBalanca");

            if (IsolatedStorageSettings.ApplicationSettings.Contains("taraFixaBalanca"))
                IsolatedStorageSettings.ApplicationSettings.Remove("taraFixaBalanca");

            // The tare is stored as a boxed decimal under "taraFixaBalanca", so code reading this
            // key receives a decimal object.
            Application.Current.Resources.Add("taraFixaBalanca", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("taraFixaBalanca", valor);

            return true;
        }

        #endregion
        #endregion


    }
}
