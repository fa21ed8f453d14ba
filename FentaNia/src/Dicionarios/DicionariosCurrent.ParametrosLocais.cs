/*
 * Keeps local parameters in two tiers: Application.Current.Resources works as an in-memory cache,
 * and IsolatedStorageSettings.ApplicationSettings holds the persisted copy. Every getter looks in
 * Resources first and falls back to the settings store. When the settings store has the key, the
 * getter copies the converted value into Resources, so later reads stay in memory. When neither
 * store has the key, the getter returns a hard-coded default and writes it nowhere. Setters clear
 * the key from both stores and then add the new value to both, because Add on either dictionary
 * rejects a key that is already present. Each getter and setter pair must spell its string key the
 * same way.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Windows;

namespace FentaNia.Dicionarios
{
    public partial class DicionariosCurrent
    {
        /// <summary>
        /// Confere se o dicionario contem o objeto taraFixaBalanca
        /// e devolve o valor
        /// </summary>
        public static decimal GetTaraFixaBalanca()
        {
            // Zero is the result when neither store holds the key. The default is not written
            // back, so every such call repeats both lookups.
            decimal retorno = 0;

            // Resources wins: if it has the key, the settings store is not read at all. A value
            // placed in Resources therefore takes precedence over the persisted one until it is
            // removed.
            if (Application.Current.Resources.Contains("taraFixaBalanca"))
            {
                // Convert.ToDecimal accepts any convertible stored type, so a boxed int or double
                // saved under this key still reads as decimal. A non-numeric string would throw
                // FormatException.
                retorno = Convert.ToDecimal(Application.Current.Resources["taraFixaBalanca"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("taraFixaBalanca"))
                {
                    retorno = Convert.ToDecimal(IsolatedStorageSettings.ApplicationSettings["taraFixaBalanca"]);
                    // The converted decimal is cached so later calls skip the settings store. Add
                    // cannot collide here because Resources.Contains just returned false for this
                    // key.
                    Application.Current.Resources.Add("taraFixaBalanca", retorno);
                }
            }
            return retorno;
        }
        /// <summary>
        /// Replaces the size discount in both stores and returns true for any decimal, including
        /// zero and negative amounts.
        /// </summary>
        public static bool SetDescontoTamanho(decimal valor)
        {
            var retorno = false;
            // Both removals are needed because Add on a ResourceDictionary and on
            // IsolatedStorageSettings throws ArgumentException for an existing key. Without them,
            // a second call to this setter would fail at the Add below.
            if (Application.Current.Resources.Contains("descontoTamanho"))
            {
                Application.Current.Resources.Remove("descontoTamanho");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("descontoTamanho"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("descontoTamanho");
            }

            Application.Current.Resources.Add("descontoTamanho", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("descontoTamanho", valor);
            return true;
        }

        /// <summary>
        /// Follows the same order as GetTaraFixaBalanca: Resources first, then the settings store
        /// with promotion into Resources, and 0 when neither has the key.
        /// </summary>
        public static decimal GetDescontoTamanho()
        {
            decimal retorno = 0;

            if (Application.Current.Resources.Contains("descontoTamanho"))
            {
                retorno = Convert.ToDecimal(Application.Current.Resources["descontoTamanho"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("descontoTamanho"))
                {
                    retorno = Convert.ToDecimal(IsolatedStorageSettings.ApplicationSettings["descontoTamanho"]);
                    Application.Current.Resources.Add("descontoTamanho", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Stores the int as given, so Convert.ToInt32 in the getter reads it back unchanged. No
        /// range is enforced, so zero and negative numbers are kept too.
        /// </summary>
        public static bool SetCrescerFaltaMesa(int valor)
        {
            var retorno = false;
            if (Application.Current.Resources.Contains("crescerFaltaMesa"))
            {
                Application.Current.Resources.Remove("crescerFaltaMesa");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("crescerFaltaMesa"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("crescerFaltaMesa");
            }

            Application.Current.Resources.Add("crescerFaltaMesa", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("crescerFaltaMesa", valor);
            return true;
        }

        public static int GetCrescerFaltaMesa()
        {
            // 20 is the fallback when the key was never set. On a fresh install this returns 20;
            // after SetCrescerFaltaMesa(35) it returns 35 from Resources without touching the
            // settings store.
            int retorno = 20;

            if (Application.Current.Resources.Contains("crescerFaltaMesa"))
            {
                retorno = Convert.ToInt32(Application.Current.Resources["crescerFaltaMesa"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("crescerFaltaMesa"))
                {
                    retorno = Convert.ToInt32(
                        IsolatedStorageSettings.ApplicationSettings["crescerFaltaMesa"]);
                    Application.Current.Resources.Add("crescerFaltaMesa", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Same remove-then-add sequence as SetCrescerFaltaMesa, under its own key; it always
        /// returns true.
        /// </summary>
        public static bool SetCrescerMesaEm(int valor)
        {
            var retorno = false;
            if (Application.Current.Resources.Contains("crescerMesaEm"))
            {
                Application.Current.Resources.Remove("crescerMesaEm");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("crescerMesaEm"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("crescerMesaEm");
            }

            Application.Current.Resources.Add("crescerMesaEm", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("crescerMesaEm", valor);
            return true;
        }

        public static int GetCrescerMesaEm()
        {
            // 50 is returned only while neither store has the key. Because the default is never
            // stored, SetCrescerMesaEm has to be called for a value to persist.
            int retorno = 50;

            if (Application.Current.Resources.Contains("crescerMesaEm"))
            {
                retorno = Convert.ToInt32(Application.Current.Resources["crescerMesaEm"]);
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("crescerMesaEm"))
                {
                    retorno = Convert.ToInt32(
                        IsolatedStorageSettings.ApplicationSettings["crescerMesaEm"]);
                    Application.Current.Resources.Add("crescerMesaEm", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// The seven-element list is used only when nothing is stored. A stored list keeps the
        /// length it was saved with, since the setter does not check how many elements it receives.
        /// </summary>
        public static List<float> GetParametrosImpressaoEtiquetaIdent()
        {

            // A new default list is built on every call that misses both stores, so a caller's
            // changes to it are not kept anywhere.
            List<float> retorno = new List<float>() { 9f, 9f, 8f, 8f, 8f, 35f, 20f };

            if (Application.Current.Resources.Contains("ParametrosImpressaoEtiquetaIdent"))
            {
                // This is a direct cast, not a Convert call. Anything other than a List<float>
                // under this key raises InvalidCastException here and at the matching cast in the
                // settings branch.
                retorno = (List<float>)Application.Current.Resources["ParametrosImpressaoEtiquetaIdent"];

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ParametrosImpressaoEtiquetaIdent"))
                {
                    retorno = (List<float>)IsolatedStorageSettings.ApplicationSettings["ParametrosImpressaoEtiquetaIdent"];
                    Application.Current.Resources.Add("ParametrosImpressaoEtiquetaIdent", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Null is refused with false and both stores are left as they were. An empty list is
        /// accepted and stored like any other.
        /// </summary>
        public static bool SetParametrosImpressaoEtiquetaIdent(List<float> lista)
        {
            if (lista == null)
            {
                return false;
            }
            else
            {
                if (Application.Current.Resources.Contains("ParametrosImpressaoEtiquetaIdent"))
                {
                    Application.Current.Resources.Remove("ParametrosImpressaoEtiquetaIdent");
                }
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ParametrosImpressaoEtiquetaIdent"))
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove("ParametrosImpressaoEtiquetaIdent");
                }

                Application.Current.Resources.Add("ParametrosImpressaoEtiquetaIdent", lista);
                IsolatedStorageSettings.ApplicationSettings.Add("ParametrosImpressaoEtiquetaIdent", lista);
                return true;
            }
        }

        /// <summary>
        /// The (string) cast throws if a non-string value sits under this key. When nothing is
        /// stored, the empty literal is returned and nothing is cached.
        /// </summary>
        public static string GetNomeEmpresaEtiquetaIdent()
        {

            string retorno = "";

            if (Application.Current.Resources.Contains("NomeEmpresaEtiquetaIdent"))
            {
                retorno = (string)Application.Current.Resources["NomeEmpresaEtiquetaIdent"];

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("NomeEmpresaEtiquetaIdent"))
                {
                    retorno = (string)IsolatedStorageSettings.ApplicationSettings["NomeEmpresaEtiquetaIdent"];
                    Application.Current.Resources.Add("NomeEmpresaEtiquetaIdent", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Only null is rejected. An empty or blank string passes and replaces the stored company
        /// name in both stores.
        /// </summary>
        public static bool SetNomeEmpresaEtiquetaIdent(string nomeEmpresa)
        {
            if (nomeEmpresa == null)
            {
                return false;
            }
            else
            {
                if (Application.Current.Resources.Contains("NomeEmpresaEtiquetaIdent"))
                {
                    Application.Current.Resources.Remove("NomeEmpresaEtiquetaIdent");
                }
                if (IsolatedStorageSettings.ApplicationSettings.Contains("NomeEmpresaEtiquetaIdent"))
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove("NomeEmpresaEtiquetaIdent");
                }

                Application.Current.Resources.Add("NomeEmpresaEtiquetaIdent", nomeEmpresa);
                IsolatedStorageSettings.ApplicationSettings.Add("NomeEmpresaEtiquetaIdent", nomeEmpresa);
                return true;
            }
        }

        /// <summary>
        /// Same lookup as GetNomeEmpresaEtiquetaIdent under its own key. The value is read back
        /// exactly as stored, with no formatting applied.
        /// </summary>
        public static string GetTelEmpresaEtiquetaIdent()
        {

            string retorno = "";

            if (Application.Current.Resources.Contains("TelEmpresaEtiquetaIdent"))
            {
                retorno = (string)Application.Current.Resources["TelEmpresaEtiquetaIdent"];

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("TelEmpresaEtiquetaIdent"))
                {
                    retorno = (string)IsolatedStorageSettings.ApplicationSettings["TelEmpresaEtiquetaIdent"];
                    Application.Current.Resources.Add("TelEmpresaEtiquetaIdent", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Null returns false without touching either store. Any other string, including an empty
        /// one, overwrites both copies.
        /// </summary>
        public static bool SetTelEmpresaEtiquetaIdent(string telEmpresa)
        {
            if (telEmpresa == null)
            {
                return false;
            }
            else
            {
                if (Application.Current.Resources.Contains("TelEmpresaEtiquetaIdent"))
                {
                    Application.Current.Resources.Remove("TelEmpresaEtiquetaIdent");
                }
                if (IsolatedStorageSettings.ApplicationSettings.Contains("TelEmpresaEtiquetaIdent"))
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove("TelEmpresaEtiquetaIdent");
                }

                Application.Current.Resources.Add("TelEmpresaEtiquetaIdent", telEmpresa);
                IsolatedStorageSettings.ApplicationSettings.Add("TelEmpresaEtiquetaIdent", telEmpresa);
                return true;
            }
        }

        /// <summary>
        /// The setter only ever stores 1, so this returns 1 after SetUsaNaoFiscalHTML(1) and 0 in
        /// every other case, including when the key was never set.
        /// </summary>
        public static int GetUsaNaoFiscalHTML()
        {
            int retorno = 0;

            if (Application.Current.Resources.Contains("impNaoFiscalHTML"))
            {
                retorno = Convert.ToInt32(Application.Current.Resources["impNaoFiscalHTML"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("impNaoFiscalHTML"))
                {
                    retorno = Convert.ToInt32(
                        IsolatedStorageSettings.ApplicationSettings["impNaoFiscalHTML"]);
                    Application.Current.Resources.Add("impNaoFiscalHTML", retorno);
                }
            }
            return retorno;
        }

        public static bool SetUsaNaoFiscalHTML(int valor)
        {
            var retorno = false;
            if (Application.Current.Resources.Contains("impNaoFiscalHTML"))
            {
                Application.Current.Resources.Remove("impNaoFiscalHTML");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("impNaoFiscalHTML"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("impNaoFiscalHTML");
            }

            // Only 1 is kept. Any other argument leaves the key absent from both stores after the
            // removals above, so SetUsaNaoFiscalHTML(0) and SetUsaNaoFiscalHTML(2) both turn the
            // flag off and the getter falls back to 0.
            if (valor == 1)
            {
                Application.Current.Resources.Add("impNaoFiscalHTML", valor);
                IsolatedStorageSettings.ApplicationSettings.Add("impNaoFiscalHTML", valor);
            }
            // True is returned for every argument, including values that only clear the flag.
            return true;
        }

        /// <summary>
        /// Works as an on/off flag: 1 when SetNaoImprimirRemota(1) was the last call, otherwise 0
        /// from the default.
        /// </summary>
        public static int GetNaoImprimirRemota()
        {
            int retorno = 0;

            if (Application.Current.Resources.Contains("naoImprimirRemota"))
            {
                retorno = Convert.ToInt32(Application.Current.Resources["naoImprimirRemota"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("naoImprimirRemota"))
                {
                    retorno = Convert.ToInt32(
                        IsolatedStorageSettings.ApplicationSettings["naoImprimirRemota"]);
                    Application.Current.Resources.Add("naoImprimirRemota", retorno);
                }
            }
            return retorno;
        }

        public static bool SetNaoImprimirRemota(int valor)
        {
            var retorno = false;
            if (Application.Current.Resources.Contains("naoImprimirRemota"))
            {
                Application.Current.Resources.Remove("naoImprimirRemota");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("naoImprimirRemota"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("naoImprimirRemota");
            }

            // As with the other int flags, the key exists only while the value is 1; every other
            // argument just clears it.
            if (valor == 1)
            {
                Application.Current.Resources.Add("naoImprimirRemota", valor);
                IsolatedStorageSettings.ApplicationSettings.Add("naoImprimirRemota", valor);
            }
            return true;
        }

        /// <summary>
        /// The fallback holds seven zero entries, while GetListaVisiveisOSGenerica falls back to
        /// eight. The two lists use different keys and different default lengths.
        /// </summary>
        public static List<int> GetListaVisiveisOS()
        {

            List<int> retorno = new List<int>();
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);

            if (Application.Current.Resources.Contains("listaVisiveisOS"))
            {
                // The cast requires a List<int> under this key. Any other stored type throws
                // instead of falling back to the zero list.
                retorno = (List<int>)Application.Current.Resources["listaVisiveisOS"];

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaVisiveisOS"))
                {
                    retorno = (List<int>)IsolatedStorageSettings.ApplicationSettings["listaVisiveisOS"];
                    Application.Current.Resources.Add("listaVisiveisOS", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Null is refused with false. The list's length is not checked, so a later get returns
        /// exactly the count that was stored here.
        /// </summary>
        public static bool SetListaVisiveisOS(List<int> valor)
        {
            if (valor == null)
            {
                return false;
            }
            else
            {
                if (Application.Current.Resources.Contains("listaVisiveisOS"))
                {
                    Application.Current.Resources.Remove("listaVisiveisOS");
                }
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaVisiveisOS"))
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove("listaVisiveisOS");
                }

                Application.Current.Resources.Add("listaVisiveisOS", valor);
                IsolatedStorageSettings.ApplicationSettings.Add("listaVisiveisOS", valor);
                return true;
            }
        }

        /// <summary>
        /// Eight zero entries form the fallback, built anew on each miss and never written to
        /// either store.
        /// </summary>
        public static List<int> GetListaVisiveisOSGenerica()
        {

            List<int> retorno = new List<int>();
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);
            retorno.Add(0);

            if (Application.Current.Resources.Contains("listaVisiveisOSGenerica"))
            {
                // The same cast rule applies: only a List<int> is accepted from either store under
                // this key.
                retorno = (List<int>)Application.Current.Resources["listaVisiveisOSGenerica"];

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaVisiveisOSGenerica"))
                {
                    retorno = (List<int>)IsolatedStorageSettings.ApplicationSettings["listaVisiveisOSGenerica"];
                    Application.Current.Resources.Add("listaVisiveisOSGenerica", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Null returns false and leaves any previous suggestions in place. An empty list is stored
        /// and later read back as empty.
        /// </summary>
        public static bool SetListaSugestoesComposicao(List<string> valor)
        {
            if (valor == null)
            {
                return false;
            }
            else
            {
                if (Application.Current.Resources.Contains("listaSugestoesComposicao"))
                {
                    Application.Current.Resources.Remove("listaSugestoesComposicao");
                }
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaSugestoesComposicao"))
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove("listaSugestoesComposicao");
                }

                Application.Current.Resources.Add("listaSugestoesComposicao", valor);
                IsolatedStorageSettings.ApplicationSettings.Add("listaSugestoesComposicao", valor);
                return true;
            }
        }

        /// <summary>
        /// An empty list is returned when nothing is stored. It is a new instance each time and is
        /// not cached in Resources.
        /// </summary>
        public static List<string> GetListaSugestoesComposicao()
        {

            List<string> retorno = new List<string>();

            if (Application.Current.Resources.Contains("listaSugestoesComposicao"))
            {
                retorno = (List<string>)Application.Current.Resources["listaSugestoesComposicao"];

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaSugestoesComposicao"))
                {
                    retorno = (List<string>)IsolatedStorageSettings.ApplicationSettings["listaSugestoesComposicao"];
                    Application.Current.Resources.Add("listaSugestoesComposicao", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Mirrors SetListaVisiveisOS for the generic list's own key. There is no check that the
        /// list has the eight entries the getter's default has.
        /// </summary>
        public static bool SetListaVisiveisOSGenerica(List<int> valor)
        {
            if (valor == null)
            {
                return false;
            }
            else
            {
                if (Application.Current.Resources.Contains("listaVisiveisOSGenerica"))
                {
                    Application.Current.Resources.Remove("listaVisiveisOSGenerica");
                }
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaVisiveisOSGenerica"))
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove("listaVisiveisOSGenerica");
                }

                Application.Current.Resources.Add("listaVisiveisOSGenerica", valor);
                IsolatedStorageSettings.ApplicationSettings.Add("listaVisiveisOSGenerica", valor);
                return true;
            }
        }

        /// <summary>
        /// Clears the timestamp from both stores, so GetUltimaAtualizacaoPessoas returns null until
        /// SetUltimaAtualizacaoPessoas runs again. When the key is absent from both stores, this
        /// does nothing.
        /// </summary>
        public static void RemoveUltimaAtualizacaoPessoas()
        {
            DateTime? retorno = null;

            if (Application.Current.Resources.Contains("ultimaAtualizacaoPessoas"))
            {
                Application.Current.Resources.Remove("ultimaAtualizacaoPessoas");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaAtualizacaoPessoas"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultimaAtualizacaoPessoas");
            }
        }

        /// <summary>
        /// Null means neither store has a timestamp, which lets callers tell "never set" apart from
        /// any real DateTime.
        /// </summary>
        public static DateTime? GetUltimaAtualizacaoPessoas()
        {
            DateTime? retorno = null;

            if (Application.Current.Resources.Contains("ultimaAtualizacaoPessoas"))
            {
                // Convert.ToDateTime also accepts a stored string, parsing it with the current
                // culture. A value that is neither a date nor a parsable string would throw.
                retorno = Convert.ToDateTime(Application.Current.Resources["ultimaAtualizacaoPessoas"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaAtualizacaoPessoas"))
                {
                    retorno = Convert.ToDateTime(
                        IsolatedStorageSettings.ApplicationSettings["ultimaAtualizacaoPessoas"]);
                    // Here retorno always has a value, so Resources receives a boxed DateTime,
                    // which the Resources branch converts back on later calls.
                    Application.Current.Resources.Add("ultimaAtualizacaoPessoas", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Stores a non-nullable DateTime, so null can only come back from the getter after
        /// RemoveUltimaAtualizacaoPessoas or before the first set.
        /// </summary>
        public static bool SetUltimaAtualizacaoPessoas(DateTime valor)
        {
            var retorno = false;
            if (Application.Current.Resources.Contains("ultimaAtualizacaoPessoas"))
            {
                Application.Current.Resources.Remove("ultimaAtualizacaoPessoas");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("ultimaAtualizacaoPessoas"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("ultimaAtualizacaoPessoas");
            }

            Application.Current.Resources.Add("ultimaAtualizacaoPessoas", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("ultimaAtualizacaoPessoas", valor);
            return true;
        }

        /// <summary>
        /// Answers only whether the key exists, not what it holds. Because SetNovaBuscaPessoa
        /// stores the key only for 1, a true result here matches GetNovaBuscaPessoa returning 1 as
        /// long as the key is written only through that setter.
        /// </summary>
        public static bool VerificaNovaBuscaPessoa()
        {
            int retorno = 0;

            if (Application.Current.Resources.Contains("novaBuscaPessoa"))
            {
                return true;
            }
            else
            {
                // This branch is reached only when Resources lacks the key. Unlike the getters,
                // this check does not promote anything into Resources.
                if (IsolatedStorageSettings.ApplicationSettings.Contains("novaBuscaPessoa"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns 1 while the flag is on and the 0 default otherwise, through the same
        /// Resources-then-settings lookup.
        /// </summary>
        public static int GetNovaBuscaPessoa()
        {
            int retorno = 0;

            if (Application.Current.Resources.Contains("novaBuscaPessoa"))
            {
                retorno = Convert.ToInt32(Application.Current.Resources["novaBuscaPessoa"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("novaBuscaPessoa"))
                {
                    retorno = Convert.ToInt32(
                        IsolatedStorageSettings.ApplicationSettings["novaBuscaPessoa"]);
                    Application.Current.Resources.Add("novaBuscaPessoa", retorno);
                }
            }
            return retorno;
        }

        public static bool SetNovaBuscaPessoa(int valor)
        {
            var retorno = false;
            if (Application.Current.Resources.Contains("novaBuscaPessoa"))
            {
                Application.Current.Resources.Remove("novaBuscaPessoa");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("novaBuscaPessoa"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("novaBuscaPessoa");
            }

            // Any value other than 1 turns the flag off. After the removals above, nothing is
            // added, so VerificaNovaBuscaPessoa then returns false.
            if (valor == 1)
            {
                Application.Current.Resources.Add("novaBuscaPessoa", valor);
                IsolatedStorageSettings.ApplicationSettings.Add("novaBuscaPessoa", valor);
            }
            return true;
        }

        /// <summary>
        /// Same rule as the other int flags: 1 stores the key in both stores, and every other value
        /// leaves it absent.
        /// </summary>
        public static bool SetUsandoSQLite(int valor)
        {
            var retorno = false;
            if (Application.Current.Resources.Contains("usandoSQLite"))
            {
                Application.Current.Resources.Remove("usandoSQLite");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("usandoSQLite"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("usandoSQLite");
            }

            if (valor == 1)
            {
                Application.Current.Resources.Add("usandoSQLite", valor);
                IsolatedStorageSettings.ApplicationSettings.Add("usandoSQLite", valor);
            }
            return true;
        }

        /// <summary>
        /// 0 means the flag is off or was never set; the setter never stores any other non-1 value
        /// under this key.
        /// </summary>
        public static int GetUsandoSQLite()
        {
            int retorno = 0;

            if (Application.Current.Resources.Contains("usandoSQLite"))
            {
                retorno = Convert.ToInt32(Application.Current.Resources["usandoSQLite"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("usandoSQLite"))
                {
                    retorno = Convert.ToInt32(
                        IsolatedStorageSettings.ApplicationSettings["usandoSQLite"]);
                    Application.Current.Resources.Add("usandoSQLite", retorno);
                }
            }
            return retorno;
        }


        /// <summary>
        /// Returns 0 until a sequence has been stored. IncrementaSeqSeguranca builds its next
        /// number on this value.
        /// </summary>
        public static int GetSeqSeguranca()
        {

            int retorno = 0;
            if (Application.Current.Resources.Contains("seqSeg"))
            {
                retorno = Convert.ToInt32(Application.Current.Resources["seqSeg"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("seqSeg"))
                {
                    retorno = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings["seqSeg"]);
                    Application.Current.Resources.Add("seqSeg", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Overwrites the counter with any int, including zero or a negative number. The next
        /// IncrementaSeqSeguranca continues from valor + 1.
        /// </summary>
        public static bool SetSeqSeguranca(int valor)
        {
            if (Application.Current.Resources.Contains("seqSeg"))
            {
                Application.Current.Resources.Remove("seqSeg");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("seqSeg"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("seqSeg");
            }

            Application.Current.Resources.Add("seqSeg", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("seqSeg", valor);
            return true;
        }

        /// <summary>
        /// Reads through GetSeqSeguranca, so a value found only in the settings store is first
        /// promoted into Resources and then removed again below before the new number is added.
        /// </summary>
        public static int IncrementaSeqSeguranca()
        {
            int seq = GetSeqSeguranca();
            // For example, a stored 41 becomes 42, which is written to both stores and returned;
            // with nothing stored, the first call returns 1. In the default unchecked context,
            // int.MaxValue wraps to int.MinValue here.
            seq++;
            if (Application.Current.Resources.Contains("seqSeg"))
            {
                Application.Current.Resources.Remove("seqSeg");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("seqSeg"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("seqSeg");
            }

            // The new number goes into both stores in the same order SetSeqSeguranca uses, so a
            // later GetSeqSeguranca returns it from Resources.
            Application.Current.Resources.Add("seqSeg", seq);
            IsolatedStorageSettings.ApplicationSettings.Add("seqSeg", seq);
            return seq;
        }

        /// <summary>
        /// 0 is returned when no id was stored, so an unset id reads the same as a stored id of 0.
        /// </summary>
        public static int GetIdFuncionario()
        {
            int retorno = 0;

            if (Application.Current.Resources.Contains("idFuncionario"))
            {
                retorno = Convert.ToInt32(Application.Current.Resources["idFuncionario"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("idFuncionario"))
                {
                    retorno = Convert.ToInt32(
                        IsolatedStorageSettings.ApplicationSettings["idFuncionario"]);
                    Application.Current.Resources.Add("idFuncionario", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Accepts any int and always returns true. Storing 0 makes the result the same as never
        /// having set the id.
        /// </summary>
        public static bool SetIdFuncionario(int valor)
        {
            var retorno = false;
            if (Application.Current.Resources.Contains("idFuncionario"))
            {
                Application.Current.Resources.Remove("idFuncionario");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("idFuncionario"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("idFuncionario");
            }

            Application.Current.Resources.Add("idFuncionario", valor);
            IsolatedStorageSettings.ApplicationSettings.Add("idFuncionario", valor);
            return true;
        }

        /// <summary>
        /// Null returns false. Any other string is stored as given, without checking that it forms
        /// a usable path.
        /// </summary>
        public static bool SetCaminhoNotas(string valor)
        {
            if (valor == null)
            {
                return false;
            }
            else
            {
                if (Application.Current.Resources.Contains("caminhoNotas"))
                {
                    Application.Current.Resources.Remove("caminhoNotas");
                }
                if (IsolatedStorageSettings.ApplicationSettings.Contains("caminhoNotas"))
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove("caminhoNotas");
                }

                Application.Current.Resources.Add("caminhoNotas", valor);
                IsolatedStorageSettings.ApplicationSettings.Add("caminhoNotas", valor);
                return true;
            }
        }

        /// <summary>
        /// Convert.ToString turns a non-string stored value into its string form instead of
        /// throwing, unlike the (string) casts in the company-name getters.
        /// </summary>
        public static string GetCaminhoNotas()
        {
            string retorno = "";

            if (Application.Current.Resources.Contains("caminhoNotas"))
            {
                retorno = Convert.ToString(Application.Current.Resources["caminhoNotas"]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("caminhoNotas"))
                {
                    retorno = Convert.ToString(
                        IsolatedStorageSettings.ApplicationSettings["caminhoNotas"]);
                    Application.Current.Resources.Add("caminhoNotas", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// The key is kept in a local variable so the Contains, indexer and Add calls below share
        /// one spelling. 200 is the fallback when the size was never set.
        /// </summary>
        public static int GetTamanhoPaginas()
        {
            string chave = "tamanhoPaginas";
            int retorno = 200;

            if (Application.Current.Resources.Contains(chave))
            {
                retorno = Convert.ToInt32(Application.Current.Resources[chave]);

            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    retorno = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings[chave]);
                    Application.Current.Resources.Add(chave, retorno);
                }
            }
            return retorno;
        }

        public static bool SetTamanhoPaginas(int valor)
        {
            string chave = "tamanhoPaginas";
            // Zero is refused with false, and the stored size stays as it was. Negative numbers
            // are not checked: SetTamanhoPaginas(0) keeps a previous 500, while
            // SetTamanhoPaginas(-5) replaces it with -5.
            if (valor == 0)
            {
                return false;
            }
            else
            {
                if (Application.Current.Resources.Contains(chave))
                {
                    Application.Current.Resources.Remove(chave);
                }
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove(chave);
                }

                Application.Current.Resources.Add(chave, valor);
                IsolatedStorageSettings.ApplicationSettings.Add(chave, valor);
                return true;
            }
        }
    }
}
