/*
 * Keeps the client's current user, timestamps, flags and settings under fixed string keys.
 * Application.Current.Resources serves as an in-memory cache and
 * IsolatedStorageSettings.ApplicationSettings as the persisted copy, and some settings are also
 * written through UtilSQLite. Getters read resources first, then fall back to isolated storage
 * and, where present, UtilSQLite, and cache whatever they find in resources so later reads stay in
 * memory. Setters remove the key from both stores before adding it again, because Add on either
 * store throws for a key that already exists. The "55" and "65" number getters also start a server
 * query through DadosContext, and its callback feeds the results back through setters that only
 * ever raise the stored number, while two flags live only in memory and are lost on restart.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Erros;
using FentaNia.Helpers;

namespace FentaNia.Dicionarios
{
    public partial class DicionariosCurrent
    {
        /// <summary>
        /// Returns the user from resources when present; otherwise it loads the user from isolated
        /// storage and caches it in resources. It returns null when neither store has the key, and
        /// the cast throws InvalidCastException if something other than a Usuario was stored under
        /// "usuarioCurrent".
        /// </summary>
        public static Usuario GetUsuarioCurrent()
        {
            Usuario usuario = null;
            if (Application.Current.Resources.Contains("usuarioCurrent"))
            {
                usuario = (Usuario)Application.Current.Resources["usuarioCurrent"];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("usuarioCurrent"))
                {
                    usuario = (Usuario)IsolatedStorageSettings.ApplicationSettings["usuarioCurrent"];
                    // This caching step makes the resources branch the path taken on every later
                    // call; without it, each call would read isolated storage again.
                    Application.Current.Resources.Add("usuarioCurrent", usuario);
                }
            }
            return usuario;
        }

        /// <summary>
        /// Removes only the in-memory copy and leaves the isolated storage entry in place, so the
        /// next GetUsuarioCurrent call finds the stored user there and puts it back into resources.
        /// </summary>
        public static void RemoveUsuarioCurrent()
        {
            if (Application.Current.Resources.Contains("usuarioCurrent"))
            {
                Application.Current.Resources.Remove("usuarioCurrent");
            }
        }

        /// <summary>
        /// Writes the user to both stores, so GetUsuarioCurrent sees it at once through resources
        /// and it is still in isolated storage after a restart.
        /// </summary>
        public static void SetUsuarioCurrent(Usuario usuario)
        {
            // Each Remove must run before its Add: Add on an existing key throws, so a second
            // SetUsuarioCurrent call would fail without these checks.
            if (Application.Current.Resources.Contains("usuarioCurrent"))
            {
                Application.Current.Resources.Remove("usuarioCurrent");
            }
            Application.Current.Resources.Add("usuarioCurrent", usuario);

            if (IsolatedStorageSettings.ApplicationSettings.Contains("usuarioCurrent"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("usuarioCurrent");
            }
            IsolatedStorageSettings.ApplicationSettings.Add("usuarioCurrent", usuario);
        }

        /// <summary>
        /// Returns the cached list when resources hold one. Otherwise it copies the stored sequence
        /// into a new List and caches that copy. When neither store has the key, it returns a fresh
        /// empty list and caches nothing, so each such call gets a different empty instance.
        /// </summary>
        public static List<Usuario> GetListaUsuarios()
        {
            const string listaUsuarios = "listaUsuarios";
            List<Usuario> usuarios = new List<Usuario>();
            if (Application.Current.Resources.Contains(listaUsuarios))
            {
                usuarios = (List<Usuario>) Application.Current.Resources[listaUsuarios];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(listaUsuarios))
                {
                    // The stored value is cast to IEnumerable<Usuario>, not List, so any stored
                    // sequence of Usuario is accepted. The new List copies its items, which makes
                    // the list cached in resources a separate object from the one in isolated
                    // storage.
                    usuarios = new List<Usuario>((IEnumerable<Usuario>) IsolatedStorageSettings.ApplicationSettings[listaUsuarios]);
                    // This caches the stored list under the key, so later calls return that
                    // same instance from resources.
                    Application.Current.Resources.Add(listaUsuarios, usuarios);
                }
            }
            return usuarios;
        }

        /// <summary>
        /// Clears the last-check timestamp from both stores, so GetUltimaVerificacaoDll returns
        /// null until SetUltimaVerificacaoDll runs again. Both removals are guarded, so calling
        /// this with nothing stored does nothing.
        /// </summary>
        public static void RemoveUltimaVerificacaoDLL()
        {
            if (Application.Current.Resources.Contains("ultimaVerificacaoDll"))
            {
                Application.Current.Resources.Remove("ultimaVerificacaoDll");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaVerificacaoDll"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultimaVerificacaoDll");
            }
        }

        /// <summary>
        /// Uses the same resources-then-isolated-storage lookup as the user getter, but converts
        /// the value to DateTime. It returns null when neither store has the key, so callers can
        /// tell "never recorded" from a real date.
        /// </summary>
        public static DateTime? GetUltimaVerificacaoDll()
        {
            DateTime? ultimaAtualizacao = null;
            if (Application.Current.Resources.Contains("ultimaVerificacaoDll"))
            {
                ultimaAtualizacao = Convert.ToDateTime(Application.Current.Resources["ultimaVerificacaoDll"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaVerificacaoDll"))
                {
                    ultimaAtualizacao = Convert.ToDateTime(IsolatedStorageSettings.ApplicationSettings["ultimaVerificacaoDll"]);
                    // The value added is the DateTime? just read. Boxing a nullable that has a
                    // value stores a plain DateTime, which Convert.ToDateTime reads back on the
                    // resources branch.
                    Application.Current.Resources.Add("ultimaVerificacaoDll", ultimaAtualizacao);
                }
            }
            return ultimaAtualizacao;
        }

        /// <summary>
        /// Both removals run before both additions, so neither Add meets an existing key. The
        /// method always returns true.
        /// </summary>
        public static Boolean SetUltimaVerificacaoDll(DateTime valor)
        {
            if (Application.Current.Resources.Contains("ultimaVerificacaoDll"))
            {
                Application.Current.Resources.Remove("ultimaVerificacaoDll");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaVerificacaoDll"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultimaVerificacaoDll");
            }
            Application.Current.Resources.Add("ultimaVerificacaoDll", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("ultimaVerificacaoDll", valor);
            return true;
        }

        /// <summary>
        /// Clears the products timestamp from both stores; afterwards GetUltimaAtualizacaoProdutos
        /// returns null.
        /// </summary>
        public static void RemoveUltimaAtualizacaoProdutos()
        {
            if (Application.Current.Resources.Contains("ultimaAtualizacaoProdutos"))
            {
                Application.Current.Resources.Remove("ultimaAtualizacaoProdutos");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaAtualizacaoProdutos"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultimaAtualizacaoProdutos");
            }
        }

        /// <summary>
        /// Returns null when no products timestamp has been recorded. Otherwise it returns the
        /// value from resources, or from isolated storage after caching it in resources.
        /// </summary>
        public static DateTime? GetUltimaAtualizacaoProdutos()
        {
            DateTime? ultimaAtualizacao = null;
            if (Application.Current.Resources.Contains("ultimaAtualizacaoProdutos"))
            {
                ultimaAtualizacao = Convert.ToDateTime(Application.Current.Resources["ultimaAtualizacaoProdutos"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaAtualizacaoProdutos"))
                {
                    ultimaAtualizacao = Convert.ToDateTime(IsolatedStorageSettings.ApplicationSettings["ultimaAtualizacaoProdutos"]);
                    Application.Current.Resources.Add("ultimaAtualizacaoProdutos", ultimaAtualizacao);
                }
            }
            return ultimaAtualizacao;
        }

        /// <summary>
        /// Overwrites the products timestamp in both stores and always returns true. It makes no
        /// comparison with the previous value, so an earlier date replaces a later one.
        /// </summary>
        public static Boolean SetUltimaAtualizacaoProdutos(DateTime valor)
        {
            if (Application.Current.Resources.Contains("ultimaAtualizacaoProdutos"))
            {
                Application.Current.Resources.Remove("ultimaAtualizacaoProdutos");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaAtualizacaoProdutos"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultimaAtualizacaoProdutos");
            }
            Application.Current.Resources.Add("ultimaAtualizacaoProdutos", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("ultimaAtualizacaoProdutos", valor);
            return true;
        }

        /// <summary>
        /// Reads the system-update timestamp in the same order, resources then isolated storage,
        /// and returns null when neither holds it.
        /// </summary>
        public static DateTime? GetUltimaAtualizacaoSistema()
        {
            DateTime? ultimaAtualizacao = null;
            if (Application.Current.Resources.Contains("ultimaAtualizacaoSistema"))
            {
                ultimaAtualizacao = Convert.ToDateTime(Application.Current.Resources["ultimaAtualizacaoSistema"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaAtualizacaoSistema"))
                {
                    ultimaAtualizacao = Convert.ToDateTime(IsolatedStorageSettings.ApplicationSettings["ultimaAtualizacaoSistema"]);
                    Application.Current.Resources.Add("ultimaAtualizacaoSistema", ultimaAtualizacao);
                }
            }
            return ultimaAtualizacao;
        }

        /// <summary>
        /// Replaces the system-update timestamp in both stores and always returns true, whatever
        /// value was held before.
        /// </summary>
        public static Boolean SetUltimaAtualizacaoSistema(DateTime valor)
        {
            if (Application.Current.Resources.Contains("ultimaAtualizacaoSistema"))
            {
                Application.Current.Resources.Remove("ultimaAtualizacaoSistema");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaAtualizacaoSistema"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultimaAtualizacaoSistema");
            }
            Application.Current.Resources.Add("ultimaAtualizacaoSistema", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("ultimaAtualizacaoSistema", valor);
            return true;
        }

        /// <summary>
        /// Only the presence of "baixandoVersao" matters here; the value 1 is never read. The
        /// Contains check makes repeated calls do nothing, since a second Add would throw. The flag
        /// lives only in resources, so it is gone after a restart.
        /// </summary>
        public static void IndicaBaixandoVersao()
        {
            if (!Application.Current.Resources.Contains("baixandoVersao")) Application.Current.Resources.Add("baixandoVersao", 1); 
        }

        /// <summary>
        /// Clears the flag, after which VerificaBaixandoVersao returns false. Calling this when the
        /// flag is not set does nothing.
        /// </summary>
        public static void IndicaVersaoBaixada()
        {
            if (Application.Current.Resources.Contains("baixandoVersao")) Application.Current.Resources.Remove("baixandoVersao"); 
        }

        /// <summary>
        /// Returns true only if IndicaBaixandoVersao has run in this session without a later
        /// IndicaVersaoBaixada.
        /// </summary>
        public static Boolean VerificaBaixandoVersao()
        {
            if (Application.Current.Resources.Contains("baixandoVersao")) return true; else return false;
        }

        /// <summary>
        /// Uses the same presence-only, in-memory flag pattern as IndicaBaixandoVersao, under
        /// "versaoCritica". The flag is not persisted, so a restart clears it.
        /// </summary>
        public static void IndicaVersaoCritica()
        {
            if (!Application.Current.Resources.Contains("versaoCritica")) Application.Current.Resources.Add("versaoCritica", 1);
        }

        public static void RemoveIndicaVersaoCritica()
        {
            // The removal is guarded, so nothing happens when the flag was never set.
            if (Application.Current.Resources.Contains("versaoCritica")) Application.Current.Resources.Remove("versaoCritica"); 
        }

        /// <summary>
        /// Returns true only between IndicaVersaoCritica and RemoveIndicaVersaoCritica in the
        /// current session.
        /// </summary>
        public static Boolean VerificaVersaoCritica()
        {
            if (Application.Current.Resources.Contains("versaoCritica")) return true; else return false;
        }

        /// <summary>
        /// Writes a new last number only when it is greater than the one already held, so the
        /// stored value never goes down. Example: with 120 stored, valor 118 leaves 120 and valor
        /// 125 replaces it. Both cases return true, so the result does not show whether anything
        /// changed.
        /// </summary>
        public static Boolean SetUltNumeroNFe55(int valor)
        {
            // Reading the local value also copies a number kept only in isolated storage into
            // resources, which is why the Remove below finds the key in that case too.
            int valorLocal = GetUltNumeroNFe55Local();
            // With nothing stored, the local value is 0, so a valor of 0 or below is never written
            // while any positive value is.
            if (valorLocal >= valor) return true;
            if (Application.Current.Resources.Contains("ultNumeroNFe55"))
            {
                Application.Current.Resources.Remove("ultNumeroNFe55");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultNumeroNFe55"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultNumeroNFe55");
            }
            Application.Current.Resources.Add("ultNumeroNFe55", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("ultNumeroNFe55", valor);
            return true;

        }

        /// <summary>
        /// Returns the locally known number right away, or 0 when nothing is stored. When a current
        /// company exists, it also starts an asynchronous server query for the "55" code and that
        /// company's series. The reply reaches LoadProximoNumero55Completo, which raises the stored
        /// number through SetUltNumeroNFe55, so only a later call sees the refreshed value.
        /// </summary>
        public static int GetUltNumeroNFe55()
        {
            int serieNF = 0;
            if (Application.Current.Resources.Contains("ultNumeroNFe55"))
            {
                serieNF = Convert.ToInt32(Application.Current.Resources["ultNumeroNFe55"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ultNumeroNFe55"))
                {
                    serieNF = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["ultNumeroNFe55"]);
                    Application.Current.Resources.Add("ultNumeroNFe55", serieNF);
                }
            }
            // When there is no current company, the query is skipped and only the local value is
            // returned.
            Empresas emp = GetEmpresaCurrent();
            if (emp != null)
            {
                int serieNFe55 = Util.GetSerieNF("55");
                // Each call creates a new DadosContext, so repeated calls start independent loads,
                // and each load can raise the stored number when it completes.
                ZenviRix.Services.DadosContext dadosContext = new ZenviRix.Services.DadosContext();
                var proximoNumero55 =
                        dadosContext.GetProximoNumeroNFEQuery("55", serieNFe55, emp.idEmpresa);
                // Load returns at once and the callback runs when the server answers; this method
                // never waits for it.
                dadosContext.Load(proximoNumero55, LoadProximoNumero55Completo, null);
            }
            return serieNF;
        }

        /// <summary>
        /// Reads the number from resources or isolated storage without contacting the server.
        /// SetUltNumeroNFe55 uses it for its comparison; calling GetUltNumeroNFe55 there instead
        /// would start a query on every set, and each reply would set again.
        /// </summary>
        public static int GetUltNumeroNFe55Local()
        {
            int serieNF = 0;
            if (Application.Current.Resources.Contains("ultNumeroNFe55"))
            {
                serieNF = Convert.ToInt32(Application.Current.Resources["ultNumeroNFe55"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ultNumeroNFe55"))
                {
                    serieNF = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["ultNumeroNFe55"]);
                    Application.Current.Resources.Add("ultNumeroNFe55", serieNF);
                }
            }
            return serieNF;
        }

        /// <summary>
        /// On error, the callback records the error through TrataErros.GravaErroLocal and marks it
        /// handled, which stops the load operation from raising it as an unhandled exception. The
        /// stored number then stays as it was.
        /// </summary>
        static private void LoadProximoNumero55Completo(LoadOperation<ListaDado> lo)
        {
            if (lo.HasError)
            {
                TrataErros.GravaErroLocal(lo.Error);
                lo.MarkErrorAsHandled();
            }
            else
            {
                // Each returned entity goes through SetUltNumeroNFe55, which only raises the
                // value, so the stored number ends as the largest of the local value and all
                // returned values. Example: local 40 with results 42 and 41 leaves 42. An empty
                // result changes nothing.
                foreach (var dado in lo.Entities)
                {
                    // Convert.ToInt32 throws if Valor holds text that is not a whole number, and
                    // nothing here catches that exception.
                    SetUltNumeroNFe55(Convert.ToInt32(dado.Valor));
                }
                
            }
        }

        /// <summary>
        /// Applies the same only-raise rule as SetUltNumeroNFe55 to "ultNumeroNFe65": a valor not
        /// greater than the local number returns true without writing.
        /// </summary>
        public static Boolean SetUltNumeroNFe65(int valor)
        {
            int valorLocal = GetUltNumeroNFe65Local();
            if (valorLocal >= valor) return true; 

            if (Application.Current.Resources.Contains("ultNumeroNFe65"))
            {
                Application.Current.Resources.Remove("ultNumeroNFe65");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultNumeroNFe65"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultNumeroNFe65");
            }
            Application.Current.Resources.Add("ultNumeroNFe65", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("ultNumeroNFe65", valor);
            return true;

        }

        /// <summary>
        /// Mirrors GetUltNumeroNFe55 for the "65" code. It returns the local number now and lets
        /// LoadProximoNumero65Completo raise it when the server replies.
        /// </summary>
        public static int GetUltNumeroNFe65()
        {
            int serieNF = 0;
            if (Application.Current.Resources.Contains("ultNumeroNFe65"))
            {
                serieNF = Convert.ToInt32(Application.Current.Resources["ultNumeroNFe65"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ultNumeroNFe65"))
                {
                    serieNF = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["ultNumeroNFe65"]);
                    Application.Current.Resources.Add("ultNumeroNFe65", serieNF);
                }
            }
            Empresas emp = GetEmpresaCurrent();
            if (emp != null)
            {
                // The series comes from Util.GetSerieNF for the "65" code, so the number fetched
                // belongs to that series and to the current company.
                int serieNFe65 = Util.GetSerieNF("65");
                ZenviRix.Services.DadosContext dadosContext = new ZenviRix.Services.DadosContext();
                var proximoNumero65 =
                        dadosContext.GetProximoNumeroNFEQuery("65", serieNFe65, emp.idEmpresa);
                dadosContext.Load(proximoNumero65, LoadProximoNumero65Completo, null);
            }
            return serieNF;
        }

        /// <summary>
        /// Local-only read used by SetUltNumeroNFe65, so neither the setter nor the callback starts
        /// another server query.
        /// </summary>
        public static int GetUltNumeroNFe65Local()
        {
            int serieNF = 0;
            if (Application.Current.Resources.Contains("ultNumeroNFe65"))
            {
                serieNF = Convert.ToInt32(Application.Current.Resources["ultNumeroNFe65"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ultNumeroNFe65"))
                {
                    serieNF = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["ultNumeroNFe65"]);
                    Application.Current.Resources.Add("ultNumeroNFe65", serieNF);
                }
            }
            return serieNF;
        }

        /// <summary>
        /// On error, the "65" callback logs the error locally and marks it handled. On success, it
        /// offers each returned value to SetUltNumeroNFe65, which leaves the largest in place.
        /// </summary>
        static private void LoadProximoNumero65Completo(LoadOperation<ListaDado> lo)
        {
            if (lo.HasError)
            {
                TrataErros.GravaErroLocal(lo.Error);
                lo.MarkErrorAsHandled();
            }
            else
            {
                foreach (var dado in lo.Entities)
                {
                    SetUltNumeroNFe65(Convert.ToInt32(dado.Valor));
                }                
            }
        }
       
        /// <summary>
        /// Clears both last numbers from both stores. Since the setters compare against the local
        /// value, this is how a number can go down: afterwards the local value reads 0, so
        /// SetUltNumeroNFe65(5) stores 5 even if 300 was held before.
        /// </summary>
        public static void LimparUltimosNumerosNFENFCE()
        {
            if (Application.Current.Resources.Contains("ultNumeroNFe65"))
            {
                Application.Current.Resources.Remove("ultNumeroNFe65");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultNumeroNFe65"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultNumeroNFe65");
            }
            if (Application.Current.Resources.Contains("ultNumeroNFe55"))
            {
                Application.Current.Resources.Remove("ultNumeroNFe55");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultNumeroNFe55"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultNumeroNFe55");
            }
        }

        /// <summary>
        /// Writes the flag to three places: UtilSQLite as the text "True" or "False", resources,
        /// and isolated storage. GetPrintResumoPreVenda falls back to the SQLite copy when isolated
        /// storage lacks the key.
        /// </summary>
        public static Boolean SetPrintResumoPreVenda(Boolean valor)
        {
            if (Application.Current.Resources.Contains("printResumoPreVenda"))
            {
                Application.Current.Resources.Remove("printResumoPreVenda");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("printResumoPreVenda"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("printResumoPreVenda");
            }
            UtilSQLite.SetObjeto("printResumoPreVenda", valor.ToString());
            Application.Current.Resources.Add("printResumoPreVenda", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("printResumoPreVenda", valor);
            return true;
        }

        /// <summary>
        /// Looks in resources, then isolated storage, then UtilSQLite, and caches the first hit in
        /// resources. It defaults to true when no store holds a value, so the result is true unless
        /// false was stored.
        /// </summary>
        public static Boolean GetPrintResumoPreVenda()
        {
            Boolean printResumoPreVenda = true;
            if (Application.Current.Resources.Contains("printResumoPreVenda"))
            {
                printResumoPreVenda = Convert.ToBoolean(Application.Current.Resources["printResumoPreVenda"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("printResumoPreVenda"))
                {
                    printResumoPreVenda = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["printResumoPreVenda"]);
                    Application.Current.Resources.Add("printResumoPreVenda", printResumoPreVenda);
                }
                else
                {
                    // A value found only in SQLite is cached in resources but not copied into
                    // isolated storage, so a new session with empty isolated storage reads SQLite
                    // again.
                    string busca = UtilSQLite.GetObjeto("printResumoPreVenda");
                    // A null or empty result keeps the default and caches nothing, so SQLite is
                    // queried again on the next call. Convert.ToBoolean accepts "True" or "False"
                    // in any letter case but throws FormatException on other text.
                    if (!String.IsNullOrEmpty(busca))
                    {
                        printResumoPreVenda = Convert.ToBoolean(busca);
                        Application.Current.Resources.Add("printResumoPreVenda", printResumoPreVenda);
                    }
                }
            }
            return printResumoPreVenda;
        }

        /// <summary>
        /// Performs the same three-store write as SetPrintResumoPreVenda, under
        /// "buscaInteligenteEntrega", and always returns true.
        /// </summary>
        public static Boolean SetBuscaInteligenteEntrega(Boolean valor)
        {
            if (Application.Current.Resources.Contains("buscaInteligenteEntrega"))
            {
                Application.Current.Resources.Remove("buscaInteligenteEntrega");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("buscaInteligenteEntrega"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("buscaInteligenteEntrega");
            }
            UtilSQLite.SetObjeto("buscaInteligenteEntrega", valor.ToString());
            Application.Current.Resources.Add("buscaInteligenteEntrega", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("buscaInteligenteEntrega", valor);
            return true;
        }

        /// <summary>
        /// Uses the same three-tier lookup and also defaults to true; only a stored false, or the
        /// text "False" in SQLite, makes it return false.
        /// </summary>
        public static Boolean GetBuscaInteligenteEntrega()
        {
            Boolean buscaInteligente = true;
            if (Application.Current.Resources.Contains("buscaInteligenteEntrega"))
            {
                buscaInteligente = Convert.ToBoolean(Application.Current.Resources["buscaInteligenteEntrega"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("buscaInteligenteEntrega"))
                {
                    buscaInteligente = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["buscaInteligenteEntrega"]);
                    Application.Current.Resources.Add("buscaInteligenteEntrega", buscaInteligente);
                }
                else
                {
                    string busca = UtilSQLite.GetObjeto("buscaInteligenteEntrega");
                    if (!String.IsNullOrEmpty(busca))
                    {
                        buscaInteligente = Convert.ToBoolean(busca);
                        Application.Current.Resources.Add("buscaInteligenteEntrega", buscaInteligente);
                    }
                }
            }
            return buscaInteligente;
        }


        /// <summary>
        /// Performs a three-store write. valor.ToString() gives "True" or "False", which
        /// GetOrdenaCodigoPreVenda parses back with Convert.ToBoolean.
        /// </summary>
        public static Boolean SetOrdenaCodigoPreVenda(Boolean valor)
        {
            if (Application.Current.Resources.Contains("ordenaCodigoPreVenda"))
            {
                Application.Current.Resources.Remove("ordenaCodigoPreVenda");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("ordenaCodigoPreVenda"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ordenaCodigoPreVenda");
            }
            UtilSQLite.SetObjeto("ordenaCodigoPreVenda", valor.ToString()); 
            Application.Current.Resources.Add("ordenaCodigoPreVenda", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("ordenaCodigoPreVenda", valor);
            return true;
        }

        /// <summary>
        /// Unlike the two flags above, this one defaults to false when no store, SQLite included,
        /// holds a value.
        /// </summary>
        public static Boolean GetOrdenaCodigoPreVenda()
        {
            Boolean ordenaCodigo = false;
            if (Application.Current.Resources.Contains("ordenaCodigoPreVenda"))
            {
                ordenaCodigo = Convert.ToBoolean(Application.Current.Resources["ordenaCodigoPreVenda"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ordenaCodigoPreVenda"))
                {
                    ordenaCodigo = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["ordenaCodigoPreVenda"]);
                    Application.Current.Resources.Add("ordenaCodigoPreVenda", ordenaCodigo);
                }
                else
                {
                    string busca = UtilSQLite.GetObjeto("ordenaCodigoPreVenda");
                    if (!String.IsNullOrEmpty(busca))
                    {
                        ordenaCodigo = Convert.ToBoolean(busca);
                        Application.Current.Resources.Add("ordenaCodigoPreVenda", ordenaCodigo);
                    }
                }
            }
            return ordenaCodigo;
        }


        /// <summary>
        /// Kept only in resources and isolated storage, with no SQLite copy, so once isolated
        /// storage lacks the key the getter falls back to false.
        /// </summary>
        public static Boolean SetTipoDescPreVendaAgil(Boolean valor)
        {
            if (Application.Current.Resources.Contains("tipoDescPreVendaAgil"))
            {
                Application.Current.Resources.Remove("tipoDescPreVendaAgil");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("tipoDescPreVendaAgil"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("tipoDescPreVendaAgil");
            }
            Application.Current.Resources.Add("tipoDescPreVendaAgil", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("tipoDescPreVendaAgil", valor);
            return true;


        }

        /// <summary>
        /// Uses a two-tier lookup with a false default. The local variable ordenaCodigo holds the
        /// "tipoDescPreVendaAgil" value, not the ordering flag.
        /// </summary>
        public static Boolean GetTipoDescPreVendaAgil()
        {
            Boolean ordenaCodigo = false;
            if (Application.Current.Resources.Contains("tipoDescPreVendaAgil"))
            {
                ordenaCodigo = Convert.ToBoolean(Application.Current.Resources["tipoDescPreVendaAgil"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("tipoDescPreVendaAgil"))
                {
                    ordenaCodigo = Convert.ToBoolean(IsolatedStorageSettings.ApplicationSettings["tipoDescPreVendaAgil"]);
                    Application.Current.Resources.Add("tipoDescPreVendaAgil", ordenaCodigo);
                }
            }
            return ordenaCodigo;
        }

        /// <summary>
        /// Rejects null by returning false and leaves the stored name untouched. An empty string is
        /// accepted and stored, and GetNomeDept returns "" for it just as it does when nothing is
        /// stored.
        /// </summary>
        public static Boolean SetNomeDept(string valor)
        {
            if (valor == null) return false;

            if (Application.Current.Resources.Contains("nomeDeptPreVenda"))
            {
                Application.Current.Resources.Remove("nomeDeptPreVenda");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("nomeDeptPreVenda"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("nomeDeptPreVenda");
            }
            Application.Current.Resources.Add("nomeDeptPreVenda", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("nomeDeptPreVenda", valor);
            return true;

        }

        /// <summary>
        /// Returns "" when no name is stored, so callers cannot tell an unset name from a stored
        /// empty one.
        /// </summary>
        public static string GetNomeDept()
        {
            string nomeDept = "";
            if (Application.Current.Resources.Contains("nomeDeptPreVenda"))
            {
                nomeDept = Convert.ToString(Application.Current.Resources["nomeDeptPreVenda"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("nomeDeptPreVenda"))
                {
                    nomeDept = Convert.ToString(IsolatedStorageSettings.ApplicationSettings["nomeDeptPreVenda"]);
                    Application.Current.Resources.Add("nomeDeptPreVenda", nomeDept);
                }
            }
            return nomeDept;
        }

        /// <summary>
        /// Stores the model number in SQLite as text, in resources and in isolated storage. The
        /// text comes from int.ToString(), so 3 becomes "3", which GetModeloBalanca turns back into
        /// 3 with Convert.ToInt32.
        /// </summary>
        public static Boolean SetModeloBalanca(int valor)
        {
            if (Application.Current.Resources.Contains("modeloBalanca"))
            {
                Application.Current.Resources.Remove("modeloBalanca");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("modeloBalanca"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("modeloBalanca");
            }
            UtilSQLite.SetObjeto("modeloBalanca", valor.ToString());
            Application.Current.Resources.Add("modeloBalanca", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("modeloBalanca", valor);
            return true;
        }

        /// <summary>
        /// Uses a three-tier lookup and returns 0 when nothing is stored anywhere. The SQLite text
        /// is parsed with Convert.ToInt32, which throws FormatException on text that is not a whole
        /// number.
        /// </summary>
        public static int GetModeloBalanca()
        {
            int modeloBalanca = 0;
            if (Application.Current.Resources.Contains("modeloBalanca"))
            {
                modeloBalanca = Convert.ToInt32(Application.Current.Resources["modeloBalanca"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("modeloBalanca"))
                {
                    modeloBalanca = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["modeloBalanca"]);
                    Application.Current.Resources.Add("modeloBalanca", modeloBalanca);
                }
                else
                {
                    string busca =  UtilSQLite.GetObjeto("modeloBalanca");
                    if (!String.IsNullOrEmpty(busca))
                    {
                        modeloBalanca = Convert.ToInt32(busca);
                        Application.Current.Resources.Add("modeloBalanca", modeloBalanca);
                    }

                }
            }
            return modeloBalanca;
        }

        /// <summary>
        /// Performs the same three-store write as SetModeloBalanca under its own key
        /// "modeloBalancaUrano", so the two settings never overwrite each other.
        /// </summary>
        public static Boolean SetModeloBalancaUrano(int valor)
        {
            if (Application.Current.Resources.Contains("modeloBalancaUrano"))
            {
                Application.Current.Resources.Remove("modeloBalancaUrano");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("modeloBalancaUrano"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("modeloBalancaUrano");
            }
            UtilSQLite.SetObjeto("modeloBalancaUrano", valor.ToString());
            Application.Current.Resources.Add("modeloBalancaUrano", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("modeloBalancaUrano", valor);
            return true;
        }

        /// <summary>
        /// Uses the same lookup order and 0 default as GetModeloBalanca for the separate
        /// "modeloBalancaUrano" key. A SQLite hit is cached in resources only, not in isolated
        /// storage.
        /// </summary>
        public static int GetModeloBalancaUrano()
        {
            int modeloBalancaUrano = 0;
            if (Application.Current.Resources.Contains("modeloBalancaUrano"))
            {
                modeloBalancaUrano = Convert.ToInt32(Application.Current.Resources["modeloBalancaUrano"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("modeloBalancaUrano"))
                {
                    modeloBalancaUrano = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["modeloBalancaUrano"]);
                    Application.Current.Resources.Add("modeloBalancaUrano", modeloBalancaUrano);
                }
                else
                {
                    string busca = UtilSQLite.GetObjeto("modeloBalancaUrano");
                    if (!String.IsNullOrEmpty(busca))
                    {
                        modeloBalancaUrano = Convert.ToInt32(busca);
                        Application.Current.Resources.Add("modeloBalancaUrano", modeloBalancaUrano);
                    }

                }
            }
            return modeloBalancaUrano;
        }

    }
}
