/*
 * Keeps an observable list of COFINS tax situation records for a screen, filled first from a local
 * cache and then refreshed from the data service. GetTodasSituacaoTributariaCOFINS copies the
 * cached list into the list through SetLista, then starts an asynchronous load of up to 50
 * records. The load callback merges the results by code and calls SetTodasSituacaoTributariaCOFINS
 * to write the list back to isolated storage. Progress is reported through PropertyChanged with
 * status names such as loadIniciado, loadErro, loadCompleto, temItens, semItens and Pronto rather
 * than property names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.IO.IsolatedStorage;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.Net.NetworkInformation;


namespace FentaNia.Dicionarios
{
    public class SituacaoTributariaCOFINSCadastradas : INotifyPropertyChanged
    {
        #region Variaveis da classe

        private ZenviRix.Services.DadosContext contexto = null;  //Contexto com possíveis alterações pendentes no banco.

        #endregion

        #region Construtores da classe

        /// <summary>Cria a classe e carrega a lista</summary>        
        public SituacaoTributariaCOFINSCadastradas()
        {
            try
            {
                // Any exception here, including a failed cast of the cached list inside the load
                // call, is swallowed; if the context itself fails, contexto stays null, which
                // SetTodasSituacaoTributariaCOFINS checks for.
                contexto = new ZenviRix.Services.DadosContext();
                GetTodasSituacaoTributariaCOFINS();
            }
            catch { }
        }

        /// <summary>Cria a classe e carrega a lista se solicitado</summary>   
        public SituacaoTributariaCOFINSCadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new ZenviRix.Services.DadosContext();
                if (carregarLista) GetTodasSituacaoTributariaCOFINS();
            }
            catch { }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento padrão para propriedades
        /// </summary>
        protected void OnPropertyChanged(String name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Propriedades da Classe

        /// <summary>
        /// Lista exibida na tela, sincronizado com a entidade do ria.
        /// </summary>
        public ObservableCollection<DraleRio.Models.SituacaoTributariaCOFINS> ListaTodosSituacaoTributariaCOFINS
        {
            get { return _listaTodosSituacaoTributariaCOFINS; }
            set
            {
                _listaTodosSituacaoTributariaCOFINS = value;
            }
        }
        private ObservableCollection<DraleRio.Models.SituacaoTributariaCOFINS> _listaTodosSituacaoTributariaCOFINS = new ObservableCollection<DraleRio.Models.SituacaoTributariaCOFINS>();

        #region Notificações de Propriedade Changed

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #endregion

        #region Métodos Load/Set RESTORE STORE

        /// <summary>
        /// Carrega a lista da fonte de dados e Monitora as alterações no conjunto.
        /// </summary>
        private void LoadSituacaoTributariaCOFINSCompleto(LoadOperation<DraleRio.Models.SituacaoTributariaCOFINS> lo)
        {
            // MarkErrorAsHandled stops the failed load from being rethrown; the merge, save and
            // count notices below still run with whatever entities the operation holds.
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
                // Entities are matched by codigoSituacaoTributariaCOFINS, and a match is removed
                // before the fresh entity is appended. For example, a cached list 01, 02 and a
                // result 02, 03 ends as 01, 02, 03, with 02 now the server copy.
                var registro = ListaTodosSituacaoTributariaCOFINS.FirstOrDefault(it => it.codigoSituacaoTributariaCOFINS == item.codigoSituacaoTributariaCOFINS);

                if (registro != null) ListaTodosSituacaoTributariaCOFINS.Remove(registro);

                ListaTodosSituacaoTributariaCOFINS.Add(item);
            }

            SetTodasSituacaoTributariaCOFINS();

            if (ListaTodosSituacaoTributariaCOFINS.Count == 0)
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
        /// Salva a lista na armazenagem isolada do silverlight.
        /// </summary>
        public Boolean SetTodasSituacaoTributariaCOFINS()
        {
            const String chave = "listaSituacaoTributariaCOFINS";

            if (Application.Current.Resources.Contains(chave))
            {
                // Removing the resources entry makes the next GetTodasSituacaoTributariaCOFINS
                // fall through to isolated storage, which holds the list stored below.
                Application.Current.Resources.Remove(chave);
            }

            if (contexto != null)
            {
                // Clearing the context's entity set detaches the loaded entities from the context
                // while the list keeps its references to them.
                contexto.SituacaoTributariaCOFINS.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }

            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosSituacaoTributariaCOFINS;

            return true;
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Cria uma nova lista de SituacaoTributariaCOFINS
        /// </summary>
        public void GetTodasSituacaoTributariaCOFINS()
        {
            const String chave = "listaSituacaoTributariaCOFINS";

            ObservableCollection<DraleRio.Models.SituacaoTributariaCOFINS> l;

            // Application resources are checked before isolated storage; if neither holds the key,
            // an empty list is used and the screen starts blank until the load ends.
            if (Application.Current.Resources.Contains(chave))
            {
                l = (ObservableCollection<DraleRio.Models.SituacaoTributariaCOFINS>)Application.Current.Resources[chave];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    l = (ObservableCollection<DraleRio.Models.SituacaoTributariaCOFINS>)IsolatedStorageSettings.ApplicationSettings[chave];
                }
                else
                {
                    l = new ObservableCollection<DraleRio.Models.SituacaoTributariaCOFINS>();
                }
            }

            SetLista(l);

            try
            {
                // Cria a query para ser usada pelas funções
                var cq = contexto.GetSituacaoTributariaCOFINSQuery();

                cq = cq.Take(50);

                // The load runs asynchronously, so the callback merges into the list that SetLista
                // has just filled.
                contexto.Load(cq, LoadSituacaoTributariaCOFINSCompleto, null);

                // If building or starting the query throws, the exception is swallowed and
                // loadIniciado is not raised.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copia a lista para alimentar a fonte de dados da Grade
        /// </summary>
        private void SetLista(ObservableCollection<DraleRio.Models.SituacaoTributariaCOFINS> l)
        {
            // The copy is taken before Clear because l can be this same collection, for instance
            // when isolated storage returns the list this instance saved; clearing first would
            // leave nothing to copy.
            List<DraleRio.Models.SituacaoTributariaCOFINS> copia = l.ToList();
            ListaTodosSituacaoTributariaCOFINS.Clear();

            foreach (var item in copia)
            {
                ListaTodosSituacaoTributariaCOFINS.Add(item);
            }

            // Only temItens is raised here; an empty cache raises nothing until the load callback
            // reports semItens.
            if (ListaTodosSituacaoTributariaCOFINS != null && ListaTodosSituacaoTributariaCOFINS.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }

        #endregion
    }
}
