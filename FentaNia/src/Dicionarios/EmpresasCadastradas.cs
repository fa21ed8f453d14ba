/*
 * Keeps one list of company entities shared across the app. GetTodasEmpresas fills
 * ListaTodasEmpresas first from application resources, else from isolated storage, and then asks
 * the domain service for up to 50 companies. LoadConfigTEFCompleto merges the results by idEmpresa
 * and calls SetTodasEmpresas, which publishes the list to resources again and saves it to isolated
 * storage. Its related Pessoa, PessoaJuridica and PessoaFisica entities are saved as parallel
 * lists beside it. Progress is signalled through PropertyChanged with status names such as
 * "loadIniciado", "loadCompleto", "loadErro", "temItens", "semItens" and "Pronto" instead of
 * property names.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using DraleRio.Models;
using System.Linq;
using System.IO.IsolatedStorage;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class EmpresasCadastradas : INotifyPropertyChanged
    {
        //Contexto para gravação
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local means a subscriber that detaches between the null
            // check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// This same instance is what SetTodasEmpresas places in Application resources. The setter
        /// swaps the reference without raising PropertyChanged.
        /// </summary>
        private ObservableCollection<Empresas> _listaTodasEmpresas = new ObservableCollection<Empresas>();
        public ObservableCollection<Empresas> ListaTodasEmpresas
        {
            get { return _listaTodasEmpresas; }
            set { _listaTodasEmpresas = value; }
        }
        /// <summary>
        /// Errors are swallowed, so a failed context creation leaves contexto null and the list
        /// empty with no notification.
        /// </summary>
        public EmpresasCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodasEmpresas();
            }
            catch
            {
            }
        }
        /// <summary>
        /// With carregarLista false nothing is loaded, and the list stays empty until
        /// GetTodasEmpresas is called.
        /// </summary>
        public EmpresasCadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista) GetTodasEmpresas();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Completion callback for the Load started in GetTodasEmpresas. Marking the error handled
        /// keeps the failed operation from being raised as an unhandled exception.
        /// </summary>
        void LoadConfigTEFCompleto(LoadOperation<Empresas> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            // Merge by idEmpresa: an existing entry with the same id is removed and the loaded one
            // is appended. For example, with [1,2,3] and a load returning [2], the list becomes
            // [1,3,2]. Companies absent from the result are kept.
            foreach (Empresas item in lo.Entities)
            {
                var itemExtra = ListaTodasEmpresas.FirstOrDefault(it => it.idEmpresa == item.idEmpresa);
                if (itemExtra != null)
                {
                    ListaTodasEmpresas.Remove(itemExtra);
                }
                ListaTodasEmpresas.Add(item);
            }
            // The list is saved after every completion, including failed ones.
            SetTodasEmpresas();
            if (ListaTodasEmpresas.Count == 0)
            {
                OnPropertyChanged("semItens");

            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }
        /// <summary>
        /// Gravar Resources
        /// </summary>
        public Boolean SetTodasEmpresas()
        {
            string listaEmpresas = "listaEmpresas";

            // The old entry is removed first because adding a key that is already in the resource
            // dictionary fails.
            if (Application.Current.Resources.Contains(listaEmpresas))
            {
                Application.Current.Resources.Remove(listaEmpresas);
            }
            // Empties the context's entity sets, so the stored objects are held only through
            // ListaTodasEmpresas.
            if (contexto != null)
            {
                contexto.Empresas.Clear();
                contexto.Pessoas.Clear();
                contexto.PessoaFisicas.Clear();
                contexto.PessoaJuridicas.Clear();
            }
            Application.Current.Resources.Add(listaEmpresas, ListaTodasEmpresas);
            if (IsolatedStorageSettings.ApplicationSettings.Contains(listaEmpresas))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(listaEmpresas);
            }
            int i = 0;
            ObservableCollection<Pessoa> listaPessoasIs = new ObservableCollection<Pessoa>();
            ObservableCollection<PessoaJuridica> listaPJIs = new ObservableCollection<PessoaJuridica>();
            ObservableCollection<PessoaFisica> listaPFIs = new ObservableCollection<PessoaFisica>();
            // Builds three lists that run in step with the companies, where index k of each
            // belongs to the k-th company. A company without Pessoa gets null in all three. For
            // example, [A with P, B without] gives [P, null], [P.PessoaFisica, null] and
            // [P.PessoaJuridica, null].
            foreach (Empresas item in ListaTodasEmpresas)
            {
                listaPessoasIs.Add(item.Pessoa);
                if (item.Pessoa != null)
                {
                    listaPFIs.Add(item.Pessoa.PessoaFisica);
                    listaPJIs.Add(item.Pessoa.PessoaJuridica);
                }
                else
                {
                    listaPFIs.Add(null);
                    listaPJIs.Add(null);
                }
                i++;
            }
            // Four keys are written: the company list, plus ".Pessoa", ".Pessoa.Juridica" and
            // ".Pessoa.Fisica" for the related entities.
            IsolatedStorageSettings.ApplicationSettings[listaEmpresas] = ListaTodasEmpresas;
            IsolatedStorageSettings.ApplicationSettings[listaEmpresas + ".Pessoa"] = listaPessoasIs;
            IsolatedStorageSettings.ApplicationSettings[listaEmpresas + ".Pessoa.Juridica"] = listaPJIs;
            IsolatedStorageSettings.ApplicationSettings[listaEmpresas + ".Pessoa.Fisica"] = listaPFIs;
            return true;
        }

        /// <summary>
        /// Pegar os Resources ou fazer o pedido para o servidor
        /// </summary>
        public void GetTodasEmpresas()
        {
            string listaEmpresas = "listaEmpresas";
            ObservableCollection<Empresas> empresaCopia;
            // Lookup order: in-memory resource, then isolated storage, then an empty list.
            if (Application.Current.Resources.Contains(listaEmpresas))
            {
                empresaCopia = (ObservableCollection<Empresas>)Application.Current.Resources[listaEmpresas];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(listaEmpresas))
            {
                empresaCopia = (ObservableCollection<Empresas>)IsolatedStorageSettings.ApplicationSettings[listaEmpresas];
                ObservableCollection<Pessoa> pessoaIsa = new ObservableCollection<Pessoa>();

                // If the stored value is not an ObservableCollection, it is read as a List and
                // copied. If that cast also fails, the exception leaves GetTodasEmpresas.
                try
                {
                    pessoaIsa = (ObservableCollection<Pessoa>)IsolatedStorageSettings.ApplicationSettings[listaEmpresas + ".Pessoa"];
                }
                catch
                {
                    List<Pessoa> pessoaIsNInativo = (List<Pessoa>)IsolatedStorageSettings.ApplicationSettings[listaEmpresas + ".Pessoa"];
                    foreach (Pessoa itemPessoa in pessoaIsNInativo)
                    {
                        pessoaIsa.Add(itemPessoa);
                    }
                }

                ObservableCollection<PessoaFisica> pessoaIsFisica = new ObservableCollection<PessoaFisica>();
                try
                {
                    pessoaIsFisica = (ObservableCollection<PessoaFisica>)IsolatedStorageSettings.ApplicationSettings[listaEmpresas + ".Pessoa.Fisica"];
                }
                catch
                {
                    List<PessoaFisica> pessoaIsFisicaNInativo = (List<PessoaFisica>)IsolatedStorageSettings.ApplicationSettings[listaEmpresas + ".Pessoa.Fisica"];

                    foreach (PessoaFisica item in pessoaIsFisicaNInativo)
                    {
                        pessoaIsFisica.Add(item);
                    }
                }
                ObservableCollection<PessoaJuridica> pessoaIsJuridica = new ObservableCollection<PessoaJuridica>();
                try
                {
                    pessoaIsJuridica = (ObservableCollection<PessoaJuridica>)IsolatedStorageSettings.ApplicationSettings[listaEmpresas + ".Pessoa.Juridica"];
                }
                catch
                {
                    List<PessoaJuridica> pessoaIsJuridicaNInativo = (List<PessoaJuridica>)IsolatedStorageSettings.ApplicationSettings[listaEmpresas + ".Pessoa.Juridica"];

                    foreach (PessoaJuridica item in pessoaIsJuridicaNInativo)
                    {
                        pessoaIsJuridica.Add(item);
                    }
                }
                // Reattaches the related entities by position. The companion lists must have at
                // least as many entries as there are companies, which the null padding in
                // SetTodasEmpresas provides.
                int i = 0;
                foreach (Empresas itemO in empresaCopia)
                {
                    itemO.Pessoa = pessoaIsa[i];
                    if (itemO.Pessoa != null)
                    {
                        itemO.Pessoa.PessoaFisica = pessoaIsFisica[i];
                        itemO.Pessoa.PessoaJuridica = pessoaIsJuridica[i];
                    }
                    i++;
                }
            }
            else
            {
                empresaCopia = new ObservableCollection<Empresas>();
            }
            // The copy is taken before Clear because empresaCopia can be the very
            // ListaTodasEmpresas instance stored in resources. Clearing first would then empty the
            // source too.
            List<Empresas> copia = empresaCopia.ToList();
            ListaTodasEmpresas.Clear();
            foreach (var itemW in copia)
            {
                ListaTodasEmpresas.Add(itemW);
            }
            // Only a non-empty cache raises "temItens" here. An empty one signals nothing until
            // the load completes.
            if (ListaTodasEmpresas != null && ListaTodasEmpresas.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            // Any exception is swallowed, such as a null contexto left by a failed constructor. In
            // that case no callback and no "loadIniciado" follow.
            try
            {
                //Administrar conexoes
                EntityQuery<Empresas> contextoEmpresas = contexto.GetEmpresasQuery();
                // At most 50 companies are requested per load.
                contextoEmpresas = contextoEmpresas.Take(50);
                contexto.Load<Empresas>(contextoEmpresas, LoadConfigTEFCompleto, null);
                // The load is asynchronous, so LoadConfigTEFCompleto may run after this
                // notification.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
