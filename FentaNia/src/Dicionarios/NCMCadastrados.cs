using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.IO.IsolatedStorage;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Classe que controla o dicion\u00E1rio de NCM do SiGesp. Ele mant\u00E9m uma lista local com os NCM
    /// cadastrados na sess\u00E3o e uma lista no banco com todos os NCM j\u00E1 aplicados ao projeto
    /// o sistema mant\u00E9m um dicion\u00E1rio com todos os NCM que j\u00E1 usamos no sistema e chama
    /// a lista do webservice quando n\u00E3o encontra as informa\u00E7\u00F5es l\u00E1.
    /// </summary>
    public class NCMCadastrados : INotifyPropertyChanged
    {
        //Contexto de conex\u00E3o com o webservice
        private DadosContext contexto;

        //Carga da pesquisa mais recente iniciada em BuscaNCM
        private LoadOperation<NCM> _buscaAtual;

        #region Notifica\u00E7\u00F5es

        /// <summary>
        /// Implementa\u00E7\u00E3o de interface
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Implementa\u00E7\u00E3o de interface
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local first, so a listener unsubscribing between the null
            // check and the call cannot cause a null call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Atributos e getters/setters

        /// <summary>
        /// Lista com todos os NCM cadastrados.
        /// </summary>
        private ObservableCollection<NCM> _listaTodosNcm = new ObservableCollection<NCM>();
        /// <summary>
        /// Lista com todos os NCM cadastrados.
        /// </summary>
        public ObservableCollection<NCM> ListaTodosNCM
        {
            get { return _listaTodosNcm; }
            set { _listaTodosNcm = value; }
        }

        /// <summary>
        /// Lista com os NCMs cadastrados apenas no projeto corrente
        /// </summary>
        public ObservableCollection<NCM> ListaNCM { get; set; }

        #endregion

        #region Init

        /// <summary>
        /// Construtor comum do NCM. Ele se encarrega de obter a lista de NCMs da sess\u00E3o de aplica\u00E7\u00E3o,
        /// e a lista de NCMs cadastrados.
        /// </summary>
        public NCMCadastrados()
        {
            try
            {
                // Any exception is swallowed, so if DadosContext fails here, contexto and ListaNCM
                // stay null.
                contexto = new DadosContext();
                ListaNCM = new ObservableCollection<NCM>();

                //Checa se a lista de NCM est\u00E1 em resources
                GetTodosNCM();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Construtor do dicion\u00E1rio NCM que permite escolher se vai carregar ou n\u00E3o a lista.
        /// Usado para eliminar a chamada ao GetTodosNCM quando n\u00E3o se precisa buscar esta lista. Tamb\u00E9m
        /// tem o objetivo de incializar o dicion\u00E1rio sem checar se precisa baixar mais dados. Usar nestes
        /// casos o GetTodosNCM() depois de efetuado um SetTodosNCM();
        /// </summary>
        /// <param name="carregarLista">Se false, n\u00E3o efetua nenhuma leitura de lista e inicializa apenas as listas
        /// sem carregar mais nada</param>
        public NCMCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                ListaNCM = new ObservableCollection<NCM>();

                //Checa se a lista de NCM est\u00E1 em resources
                if (carregarLista)
                {
                    // With carregarLista false, ListaTodosNCM stays empty until GetTodosNCM is
                    // called.
                    GetTodosNCM();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Permite a execu\u00E7\u00E3o de nova pesquisa de NCM caso j\u00E1 n\u00E3o exista o que pesquisamos
        /// primeiramente na lista reduzida ListaTodosNCM e depois em toda a base de dados
        /// atrav\u00E9s de um webservice. Este m\u00E9todo deve ser lan\u00E7ado ap\u00F3s a inicializa\u00E7\u00E3o do NCMCadastrados.
        /// </summary>
        /// <param name="palavra">Palavra que estamos pesquisando</param>
        public void BuscaNCM(string palavra)
        {
            //Rotina de busca do NCM, na tabela pesquisada, ou no web se for necess\u00E1rio
            long valorNumerico = -1;
            long.TryParse(palavra, out valorNumerico);
            // A null search word is matched as empty text. Both sides are lowercased, so the match
            // ignores case.
            var valor = (palavra??"").ToLower();
            // This query is deferred and runs in the foreach below. It reads ListaTodosNCM, so
            // clearing ListaNCM does not affect it.
            var valoresParaRetorno = ListaTodosNCM.Where(it => (it.codigoNCM??"").ToLower().Contains(valor) ||
                                                               (it.descricao ?? "").ToLower().Contains(valor)
                ).OrderBy(it => it.codigoNCM);

            //Alimentando os dados recebidos imediatamente
            try
            {
                //Preenchendo os dados iniciailmente
                ListaNCM.Clear();
                foreach (var it in valoresParaRetorno)
                {
                    ListaNCM.Add(it);
                }
                //Se tem mais de itens, marcamos para visualiza\u00E7\u00E3o
                if (ListaNCM.Count > 0)
                {
                    // This is raised only when local matches exist. The server search below runs
                    // either way.
                    OnPropertyChanged("temItens");
                }

                //Iniciando busca nas designa\u00E7\u00F5es do dicion\u00E1rio do webservices
                var loadOp = contexto.GetNCMByValorQuery(palavra).Take(200);
                // The load is asynchronous, and results arrive in LoadNCMCompleto. The raw word
                // goes to the server, and results are capped at 200.
                LoadOperation<NCM> lo = contexto.Load(loadOp, LoadNCMCompleto, null);
                _buscaAtual = lo;
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Carrega os NCMs obtidos da base de dados online
        /// </summary>
        /// <param name="lo">Objeto recebido do webservice com os NCM</param>
        private void LoadNCMCompleto(LoadOperation<NCM> lo)
        {
            // Marking the error as handled keeps RIA Services from throwing it as an exception.
            // Listeners get "loadErro" instead.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            //Apenas a pesquisa mais recente alimenta a lista de resultados
            bool buscaVigente = _buscaAtual == null || lo == _buscaAtual;
            // This loop runs whether or not the load failed, so whatever entities came back are
            // merged in both cases.
            foreach (NCM item in lo.Entities)
            {
                //Removendo da lista completa antes de adicionar
                var jaExiste = ListaTodosNCM.FirstOrDefault(it => it.codigoNCM == item.codigoNCM);
                // Entries are matched by codigoNCM, so each code appears only once. The server
                // copy replaces the local one and moves to the end of the list, so ListaTodosNCM
                // is not kept sorted.
                if (jaExiste != null)
                {
                    ListaTodosNCM.Remove(jaExiste);
                }
                ListaTodosNCM.Add(item);
                if (!buscaVigente)
                {
                    continue;
                }
                //Removendo tamb\u00E9m da lista dos projetos, para n\u00E3o duplicar o error
                var jaExisteExtras = ListaNCM.FirstOrDefault(it => it.codigoNCM == item.codigoNCM);
                // Server results are added after the local matches without repeating a code that
                // was already found locally.
                if (jaExisteExtras != null)
                {
                    ListaNCM.Remove(jaExisteExtras);
                }
                ListaNCM.Add(item);
            }
            //Salvando na sess\u00E3o todos os NCMs que encontramos
            SetTodosNCM();
            // This counts the whole dictionary, not the search results in ListaNCM.
            if (ListaTodosNCM.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            // "Pronto" is raised last, after the merged list has been saved.
            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Salva a lista de NCM no dicion\u00E1rio do SiGesp, para futuras consultas
        /// </summary>
        /// <returns>Se conseguiu salvar corretamente no dicion\u00E1rio</returns>
        public bool SetTodosNCM()
        {
            string nomeDicionario = "listaNCM";

            //Checa se a lista de NCM est\u00E1 em resources
            if (Application.Current.Resources.Contains(nomeDicionario))
            {
                // Removing the in-memory copy makes the next GetTodosNCM read the list just
                // written to isolated storage.
                Application.Current.Resources.Remove(nomeDicionario);
            }

            if (contexto != null)
            {
                //Limpo tudo na cole\u00E7\u00E3o de NCM tamb\u00E9m
                contexto.NCMs.Clear();
            }

            // This stores the ListaTodosNCM instance itself. ApplicationSettings writes to disk
            // when Save is called or the application exits.
            IsolatedStorageSettings.ApplicationSettings[nomeDicionario] = ListaTodosNCM;

            // This always returns true.
            return true;
        }

        /// <summary>
        /// Obt\u00E9m a lista com os mais NCM procurados na base de dados
        /// </summary>
        public void GetTodosNCM()
        {
            ObservableCollection<NCM> listaNCM;

            string nomeDicionario = "listaNCM";

            //Checa se a lista de NCM est\u00E1 em resources
            if (Application.Current.Resources.Contains(nomeDicionario))
            {
                // Lookup order is application resources, then isolated storage, then an empty
                // list. The cast throws if another type is stored under this key.
                listaNCM = (ObservableCollection<NCM>)Application.Current.Resources[nomeDicionario];
            }
            //checa se a lista de NCM est\u00E1 no isolatedStorage
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeDicionario))
            {
                //Descongela o dicion\u00E1rio que est\u00E1 armazenado
                listaNCM =
                (ObservableCollection<NCM>)IsolatedStorageSettings.ApplicationSettings[nomeDicionario];
            }
            else
            {
                listaNCM = new ObservableCollection<NCM>();
            }

            List<NCM> copia = listaNCM.ToList();
            //Copia o que encontrar para a lista principal
            ListaTodosNCM.Clear();
            // Items are copied one by one rather than assigning the list, so ListaTodosNCM stays
            // the same instance for anything bound to it.
            foreach (var it in copia)
            {
                ListaTodosNCM.Add(it);
            }

            //Caso n\u00E3o tenha na lista, preenche com o NCM cadastrado na base de dados do SiGesp
            if (ListaTodosNCM != null && ListaTodosNCM.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            else
            {
                //Chama a lista de dicion\u00E1rio de NCM, com uma lista devidamente preenchida durante a
                //inicializa\u00E7\u00E3o do projeto SiGesp ou caso tenha sido salvo ap\u00F3s o load
                try
                {
                    //Busca apenas os primeiros 50 itens para preenchimento inicial
                    var loadOp = contexto.GetNCMQuery().Take(50);
                    LoadOperation<NCM> lo = contexto.Load(loadOp, LoadNCMCompleto, null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception ex)
                {
                }
            }

        }

        #endregion
    }
}
