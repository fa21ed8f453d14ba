/*
 * Keeps a cached list of Instituicao entities and refreshes it from the DadosContext domain
 * service. GetTodasInstituicoes fills ListaTodasInstituicao from application resources or isolated
 * storage, then requests up to 50 rows. The load callback merges those rows by idInstituicao and
 * saves the list through SetTodasInstituicao. The BuscaInstituicao methods copy or filter that
 * list into ListaInstituicao for display, and progress is reported through PropertyChanged names
 * such as loadIniciado, loadErro, temItens and Pronto.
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
    public class InstituicoesCadastradas : INotifyPropertyChanged
    {
        private DadosContext contexto;
        /// <summary>
        /// Full cached list; ListaInstituicao holds only the subset shown after a search.
        /// </summary>
        private ObservableCollection<Instituicao> _listaTodasInstituicao = new ObservableCollection<Instituicao>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local keeps a handler removed between the check and the call
        /// from causing a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public ObservableCollection<Instituicao> ListaTodasInstituicao
        {
            get { return _listaTodasInstituicao; }
            set { _listaTodasInstituicao = value; }
        }
        public ObservableCollection<Instituicao> ListaInstituicao { get; set; }


        public InstituicoesCadastradas()
        {
            try
            {
                this.contexto = new DadosContext();
                this.ListaInstituicao = new ObservableCollection<Instituicao>();
                GetTodasInstituicoes();
            }
            catch
            {
            }


        }

        /// <summary>
        /// With carregarLista false nothing is read, so ListaTodasInstituicao stays empty until
        /// GetTodasInstituicoes runs.
        /// </summary>
        public InstituicoesCadastradas(Boolean carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();
                this.ListaInstituicao = new ObservableCollection<Instituicao>();
                if (carregarLista)
                {
                    GetTodasInstituicoes();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps cached items whose descricao contains the text, ignoring case; null or empty text
        /// matches all of them, and a null descricao counts as empty.
        /// </summary>
        public void BuscaInstituicao(string palavra)
        {
            long inscricao = -1;
            long.TryParse(palavra, out inscricao);
            string valor = (palavra ?? "").ToLower();

            var resultado = from it in ListaTodasInstituicao
                            where ((it.descricao ?? "").ToLower().Contains(valor))
                            select it;
            try
            {
                ListaInstituicao.Clear();
                foreach (Instituicao item in resultado)
                {
                    ListaInstituicao.Add(item);
                }
                // An empty result raises no notification here.
                if (ListaInstituicao.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                // The callback of this load updates only ListaTodasInstituicao, so
                // ListaInstituicao keeps the result computed above.
                EntityQuery<Instituicao> q_instituicao = contexto.GetInstituicaoQuery();
                q_instituicao = q_instituicao.Take(50);
                this.contexto.Load<Instituicao>(q_instituicao, LoadInstituicaoCompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Shows the whole cached list unfiltered, then starts the same 50-row reload.
        /// </summary>
        public void BuscaInstituicao()
        {
            ObservableCollection<Instituicao> resultado = ListaTodasInstituicao;

            try
            {
                ListaInstituicao.Clear();
                foreach (Instituicao item in resultado)
                {
                    ListaInstituicao.Add(item);
                }

                EntityQuery<Instituicao> q_instituicao = contexto.GetInstituicaoQuery();
                q_instituicao = q_instituicao.Take(50);
                this.contexto.Load<Instituicao>(q_instituicao, LoadInstituicaoCompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Performs the same steps as the parameterless BuscaInstituicao.
        /// </summary>
        public void BuscaInstituicaoParcelado()
        {
            ObservableCollection<Instituicao> resultado = ListaTodasInstituicao;
            try
            {

                ListaInstituicao.Clear();
                foreach (Instituicao item in resultado)
                {
                    ListaInstituicao.Add(item);
                }

                EntityQuery<Instituicao> q_instituicao = contexto.GetInstituicaoQuery();
                q_instituicao = q_instituicao.Take(50);
                this.contexto.Load<Instituicao>(q_instituicao, LoadInstituicaoCompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Marking the error handled stops the domain context from throwing it; loadErro or
        /// loadCompleto is raised before the merge, and Pronto after it.
        /// </summary>
        private void LoadInstituicaoCompleto(LoadOperation<Instituicao> lo)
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
            // Merge by idInstituicao: a cached entry with the same id is removed and the server
            // entity appended. With cached ids 1, 2 and a result of 2, 3, the list becomes 1, 2
            // (server copy), 3.
            foreach (var item in lo.Entities)
            {
                var itemRemover = ListaTodasInstituicao.FirstOrDefault(it => it.idInstituicao == item.idInstituicao);
                if (itemRemover != null)
                {
                    ListaTodasInstituicao.Remove(itemRemover);
                }
                ListaTodasInstituicao.Add(item);
            }
            // Saving happens even when the load reported an error.
            this.SetTodasInstituicao();
            if (ListaTodasInstituicao.Count == 0)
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
        /// Removes the listaInstituicoes resource so the next GetTodasInstituicoes reads isolated
        /// storage, empties the context's Instituicaos set and stores the list itself under that
        /// key; returns true on every path.
        /// </summary>
        public Boolean SetTodasInstituicao()
        {
            string strChave = "listaInstituicoes";
            if (Application.Current.Resources.Contains(strChave))
            {
                Application.Current.Resources.Remove(strChave);
            }

            if (contexto != null)
            {
                this.contexto.Instituicaos.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[strChave] = this.ListaTodasInstituicao;

            return true;
        }

        /// <summary>
        /// Reloads ListaTodasInstituicao in place, trying application resources, then isolated
        /// storage settings, then an empty list.
        /// </summary>
        public void GetTodasInstituicoes()
        {
            string strChave = "listaInstituicoes";
            ObservableCollection<Instituicao> lista;
            if (Application.Current.Resources.Contains(strChave))
            {
                lista = (ObservableCollection<Instituicao>)Application.Current.Resources[strChave];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(strChave))
                {
                    lista = (ObservableCollection<Instituicao>)IsolatedStorageSettings.ApplicationSettings[strChave];
                }
                else
                {
                    lista = new ObservableCollection<Instituicao>();
                }
            }
            // The source can be the same instance as ListaTodasInstituicao, because
            // SetTodasInstituicao stores that instance; copying first keeps the Clear below from
            // emptying what is being read.
            List<Instituicao> copia = lista.ToList();
            ListaTodasInstituicao.Clear();
            foreach (Instituicao it in copia)
            {
                ListaTodasInstituicao.Add(it);
            }
            if (ListaTodasInstituicao != null && ListaTodasInstituicao.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            // The server load starts even when cached data exists.
            try
            {
                EntityQuery<Instituicao> q_instituicao = contexto.GetInstituicaoQuery();
                q_instituicao = q_instituicao.Take(50);
                this.contexto.Load<Instituicao>(q_instituicao, LoadInstituicaoCompleto, null);
            }
            catch (Exception)
            {
            }
        }
    }
}
