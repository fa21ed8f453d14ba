namespace FentaNia.Dicionarios
{
    #region Using support
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.IO.IsolatedStorage;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;

    using DraleRio.Models;
    using ZenviRix.Services;
    #endregion
    /// <summary>
    /// Cache of freight modes. PropertyChanged names raised here are load-state signals for bound
    /// screens, not property names.
    /// </summary>
    public class ModalidadeFreteCadastradas : INotifyPropertyChanged
    {
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #region "Declaração de Listas"
        private ObservableCollection<ModalidadeFrete> _listaTodosModalidadeFrete = new ObservableCollection<ModalidadeFrete>();
        public ObservableCollection<ModalidadeFrete> ListaTodosModalidadeFrete
        {
            get { return _listaTodosModalidadeFrete; }
            set
            {
                // No notification is raised, so assigning a new collection leaves bindings on the
                // old instance.
                _listaTodosModalidadeFrete = value;
            }
        }
        #endregion
        public ModalidadeFreteCadastradas()
        {
            // Failures are swallowed. If DadosContext cannot be built, contexto stays null and no
            // load starts.
            try
            {
                contexto = new DadosContext();
                //carrega as todas as informações que estão no DB e armazena 
                //essas informações na lista Todas que  local
                this.GetTodasModalidadeFrete();
            }
            catch
            {

            }
        }

        /// <summary>
        /// With false nothing is loaded until GetTodasModalidadeFrete is called.
        /// </summary>
        public ModalidadeFreteCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                //carrega as todas as informações que estão no DB e armazena 
                //essas informações na lista Todas que  local
                if (carregarLista)
                {
                    this.GetTodasModalidadeFrete();
                }
            }
            catch
            {

            }
        }

        private void LoadModalidadeFreteCompleto(LoadOperation<ModalidadeFrete> lo)
        {
            // loadErro or loadCompleto precedes the merge, so handlers see the old list. Pronto
            // comes last.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // varre os itens vindo do banco 
            // e substitui ou adiciona o item na lista
            foreach (var item in lo.Entities)
            {
                // Matched on codigoModalidadeFrete. A replaced entry moves to the end, and entries
                // missing from the server result stay. Example: cache 1,2,3 and server 2,4 give
                // 1,3,2,4.
                ModalidadeFrete item2 = ListaTodosModalidadeFrete.FirstOrDefault(it => it.codigoModalidadeFrete == item.codigoModalidadeFrete);
                if (item2 != null)
                {
                    ListaTodosModalidadeFrete.Remove(item2);
                }
                ListaTodosModalidadeFrete.Add(item);

            }
            //Atualiza a lista gravada no armazenamento local
            SetTodasModalidadeFrete();
            // Runs after saving, also after a failed load.
            if (ListaTodosModalidadeFrete.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodasModalidadeFrete()
        {
            // Must match the key read in GetTodasModalidadeFrete. The Resources entry is removed
            // here and not re-added.
            string v_chave = "listaModalidadeFrete";

            // limpa lista antiga do appResources
            if (Application.Current.Resources.Contains(v_chave)) { Application.Current.Resources.Remove(v_chave); }

            //limpa lista antiga do contexto
            if (contexto != null)
            {
                // Detaches entities from the context's set; the list still references them.
                contexto.ModalidadeFretes.Clear();
            }

            // limpa lista antiga do settings
            if (IsolatedStorageSettings.ApplicationSettings.Contains(v_chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(v_chave);
            }

            // adiciona a lista atual no settings
            IsolatedStorageSettings.ApplicationSettings[v_chave] = ListaTodosModalidadeFrete;
            // Settings keep this same collection instance and reach disk only on Save or at
            // application exit.
            return true;
        }

        public void GetTodasModalidadeFrete()
        {

            // Pega a atualizacao mais nova das listas e substitue na lista atual 
            string v_chave = "listaModalidadeFrete";

            ObservableCollection<ModalidadeFrete> v_ListaTodosModalidadeFrete;
            // Verifica se existe a lista no Resource
            if (Application.Current.Resources.Contains(v_chave))
            {
                // A different type under this key throws InvalidCastException outside the try.
                v_ListaTodosModalidadeFrete = (ObservableCollection<ModalidadeFrete>)Application.Current.Resources[v_chave];
            }
            else
                // Caso ela não exista cria uma nova, e verifica se existe a informação no Settings
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(v_chave))
                {
                    v_ListaTodosModalidadeFrete = (ObservableCollection<ModalidadeFrete>)IsolatedStorageSettings.ApplicationSettings[v_chave];
                }
                else
                {
                    v_ListaTodosModalidadeFrete = new ObservableCollection<ModalidadeFrete>();
                }
            }
            // Resources first, then settings, else empty. Cached entries are shown before the
            // server request.
            SetLista(v_ListaTodosModalidadeFrete);

            // A null contexto or failing query is swallowed, and no loadIniciado or Pronto
            // follows.
            try
            {
                // At most 50 rows per request. The merged list can hold more, since nothing is
                // removed.
                var consulta = contexto.GetModalidadeFreteQuery().Take(50);
                // Asynchronous; loadIniciado is raised before the callback runs.
                contexto.Load<ModalidadeFrete>(consulta, LoadModalidadeFreteCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SetLista(ObservableCollection<ModalidadeFrete> l)
        {
            List<ModalidadeFrete> copia = l.ToList();
            // Fills the existing collection so bindings to it keep working.
            ListaTodosModalidadeFrete.Clear();
            foreach (ModalidadeFrete arq in copia)
            {
                ListaTodosModalidadeFrete.Add(arq);
            }
            // An empty source raises nothing here; semItens comes only from load completion.
            if (ListaTodosModalidadeFrete != null && ListaTodosModalidadeFrete.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
