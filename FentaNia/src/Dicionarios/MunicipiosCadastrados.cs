/*
 * Maintains one shared cache of Municipios and refreshes it from the DadosContext domain service.
 * GetTodosMunicipios points ListaTodosMunicipios at the collection registered in application
 * resources under listaMunicipios, loading it from isolated storage or creating it when absent, so
 * instances that load share one collection. The server is queried by UF, by several UFs, by
 * municipality code, or for the first 150 rows when the cache is empty. LoadMunicipiosCompleto
 * merges each reply by codigoMunicipio and saves it. Results are signalled through PropertyChanged
 * names such as loadIniciado, temItens and Pronto.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using ZenviRix.Services;
using DraleRio.Models;
using System;
using System.IO.IsolatedStorage;


namespace FentaNia.Dicionarios
{
    public class MunicipiosCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Assigned only by GetTodosMunicipios, so with the carregarLista false constructor it
        /// stays null until that method runs.
        /// </summary>
        public ObservableCollection<Municipios> ListaTodosMunicipios;
        public ObservableCollection<Municipios> ListaMunicipios { get; set; }

        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Loads or creates the shared cache at once; exceptions during construction are swallowed.
        /// </summary>
        public MunicipiosCadastrados()
        {
            try
            {
                this.contexto = new DadosContext();
                this.ListaMunicipios = new ObservableCollection<Municipios>();
                GetTodosMunicipios();
            }
            catch
            {
            }
        }

        public MunicipiosCadastrados(Boolean carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();
                this.ListaMunicipios = new ObservableCollection<Municipios>();
                if (carregarLista)
                {
                    GetTodosMunicipios();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Filters the cache to one UF, then asks the server for every municipality of that UF; the
        /// reply is merged into ListaTodosMunicipios only, not into ListaMunicipios.
        /// </summary>
        public void BuscaMunicipios(string palavra, string uf)
        {
            long inscricao = -1;
            long.TryParse(palavra, out inscricao);
            string valor = (palavra ?? "").ToLower();

            // An item matches when its lowercased code equals the lowercased text or its name
            // contains it, and its codigoUF equals uf exactly; "camp" matches a name "Campinas"
            // only when that item's codigoUF equals uf.
            var resultado = from it in ListaTodosMunicipios
                            where (
                                    ((it.codigoMunicipio ?? "").ToLower() == valor || (it.nome ?? "").ToLower().Contains(valor)) &&
                                    it.codigoUF == uf
                                )
                            select it;
            try
            {
                ListaMunicipios.Clear();
                foreach (Municipios item in resultado)
                {
                    ListaMunicipios.Add(item);
                }

                EntityQuery<Municipios> q_municipios = contexto.GetMunicipiosByUFQuery(uf);
                this.contexto.Load<Municipios>(q_municipios, LoadMunicipiosCompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Joins the UFs with a semicolon after each one, so ["SP", "RJ"] becomes "SP;RJ;".
        /// </summary>
        public void BuscaVariasUFs(List<String> listaUFs)
        {
            try
            {
                string valores = "";
                foreach (string item in listaUFs)
                {
                    valores = valores + item + ";";
                }
                EntityQuery<Municipios> q_municipios = contexto.GetMunicipiosByVariasUFQuery(valores);
                this.contexto.Load<Municipios>(q_municipios, LoadMunicipiosCompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A null or empty code does nothing. Otherwise the stored code, lowercased, is compared
        /// with the argument as passed, and the server is queried only when no cached item matches.
        /// </summary>
        public void BuscaMunicipios(string codigoMunicipio)
        {
            if (string.IsNullOrEmpty(codigoMunicipio))
            {
            }
            else
            {

                var resultado = from it in ListaTodosMunicipios
                                where ((it.codigoMunicipio ?? "").ToLower() == codigoMunicipio)
                                select it;
                try
                {
                    ListaMunicipios.Clear();
                    foreach (Municipios item in resultado)
                    {
                        ListaMunicipios.Add(item);
                    }

                    if (ListaMunicipios.Count > 0)
                    {
                        OnPropertyChanged("temItens");
                    }
                    else
                    {
                        EntityQuery<Municipios> q_municipios = contexto.GetMunicipiosByCodigoMunicipioQuery(codigoMunicipio);
                        this.contexto.Load<Municipios>(q_municipios, LoadMunicipiosCompleto, null);

                        OnPropertyChanged("loadIniciado");
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Same merge as the other dictionaries, keyed by codigoMunicipio: a cached entry with that
        /// code is replaced by the server entity, placed at the end.
        /// </summary>
        private void LoadMunicipiosCompleto(LoadOperation<Municipios> lo)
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
            foreach (var item in lo.Entities)
            {
                Municipios itemRemover = ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == item.codigoMunicipio);
                if (itemRemover != null)
                {
                    ListaTodosMunicipios.Remove(itemRemover);
                }
                // Detaching takes the entity out of the context's tracking before it is kept in
                // the shared cache.
                contexto.Municipios.Detach(item);
                ListaTodosMunicipios.Add(item);
            }
            this.SetTodosMunicipios();
            if (ListaTodosMunicipios.Count == 0)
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
        /// Re-registers the same collection under listaMunicipios in application resources, so
        /// other instances keep sharing it, and stores it in isolated storage settings; returns
        /// true.
        /// </summary>
        public Boolean SetTodosMunicipios()
        {
            string strChave = "listaMunicipios";
            if (Application.Current.Resources.Contains(strChave))
            {
                Application.Current.Resources.Remove(strChave);
            }

            Application.Current.Resources.Add(strChave, ListaTodosMunicipios);
            IsolatedStorageSettings.ApplicationSettings[strChave] = this.ListaTodosMunicipios;

            return true;
        }

        /// <summary>
        /// Replaces the ListaTodosMunicipios reference rather than filling it, so it becomes the
        /// shared instance; when taken from settings or created new, it is also added to the
        /// resources.
        /// </summary>
        public void GetTodosMunicipios()
        {
            string strChave = "listaMunicipios";
            if (Application.Current.Resources.Contains(strChave))
            {
                ListaTodosMunicipios = (ObservableCollection<Municipios>)Application.Current.Resources[strChave];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(strChave))
                {
                    ListaTodosMunicipios = (ObservableCollection<Municipios>)IsolatedStorageSettings.ApplicationSettings[strChave];
                    Application.Current.Resources.Add(strChave, ListaTodosMunicipios);
                }
                else
                {
                    ListaTodosMunicipios = new ObservableCollection<Municipios>();
                    Application.Current.Resources.Add(strChave, ListaTodosMunicipios);
                }
            }

            // In this method the server is contacted only when the cache is empty, and then for at
            // most 150 rows; a non-empty cache raises temItens instead.
            if (ListaTodosMunicipios != null && ListaTodosMunicipios.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            else
            {
                try
                {
                    EntityQuery<Municipios> q_municipios = contexto.GetMunicipiosQuery();
                    q_municipios = q_municipios.Take(150);
                    this.contexto.Load<Municipios>(q_municipios, LoadMunicipiosCompleto, null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
