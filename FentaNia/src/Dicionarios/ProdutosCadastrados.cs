using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using FentaNia.Dicionarios.ProdAbstract;
using FentaNia.Erros;
using FentaNia.Helpers;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Produtos para consulta nas telas. O catálogo comercializável é o que o ProdGerenciaMem grava
    /// ("listaProdutos" nos Resources e, com as entidades relacionadas, no armazenamento isolado); no
    /// modo SQLite os produtos vêm do banco local por ids ou códigos; ObterListaProdutos pede ao
    /// servidor só os códigos pedidos. Avisa o andamento por PropertyChanged ("loadIniciado",
    /// "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class ProdutosCadastrados : INotifyPropertyChanged
    {
        private const string chave = "listaProdutos";

        private DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<Produtos> _listaTodosProdutos = new ObservableCollection<Produtos>();

        public ObservableCollection<Produtos> ListaTodosProdutos
        {
            get { return _listaTodosProdutos; }
            set { _listaTodosProdutos = value; }
        }

        /// <summary>
        /// Resultado da última busca ou da última lista pedida ao servidor.
        /// </summary>
        public ObservableCollection<Produtos> ListaProdutos { get; set; }

        private int? formaBuscaProd;

        /// <summary>
        /// Onde e como os produtos são procurados (Empresas.buscaProdPdv no PDV, buscaProdAdm fora dele; 4 é o banco
        /// local SQLite). Sem valor dado, vem da empresa corrente; sem empresa, 0.
        /// </summary>
        public int FormaBuscaProd
        {
            get
            {
                if (formaBuscaProd.HasValue)
                    return formaBuscaProd.Value;
                Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
                if (empresa == null)
                    return 0;
                return Application.Current.Resources.Contains("pdv") ? empresa.buscaProdPdv : empresa.buscaProdAdm;
            }
            set { formaBuscaProd = value; }
        }

        public ProdutosCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                ListaProdutos = new ObservableCollection<Produtos>();
                GetTodosProdutos();
            }
            catch
            {
            }
        }

        public ProdutosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                ListaProdutos = new ObservableCollection<Produtos>();
                if (carregarLista)
                {
                    GetTodosProdutos();
                }
            }
            catch
            {
            }
        }

        public bool UsandoSQLite()
        {
            return DicionariosCurrent.GetUsandoSQLite() == 1;
        }

        /// <summary>
        /// Carrega o catálogo na hora, sem avisos: primeiro dos Resources, senão do armazenamento
        /// isolado (remontando as entidades relacionadas como o ProdGerenciaMem as gravou), e deixa
        /// a lista nos Resources para as próximas telas.
        /// </summary>
        public void GetTodosProdutosSeq()
        {
            ObservableCollection<Produtos> lista;
            if (Application.Current.Resources.Contains(chave))
            {
                lista = (ObservableCollection<Produtos>)Application.Current.Resources[chave];
            }
            else
            {
                ProdGerenciaMem gerencia = new ProdGerenciaMem();
                gerencia.CarregaDoHDAsync().Wait();
                lista = gerencia.ListaTodosProdutos;
                if (lista.Count > 0)
                {
                    Application.Current.Resources.Add(chave, lista);
                }
            }

            ListaTodosProdutos.Clear();
            foreach (var item in lista)
            {
                ListaTodosProdutos.Add(item);
            }
        }

        public void GetTodosProdutos()
        {
            GetTodosProdutosSeq();
            OnPropertyChanged("loadCompleto");
            OnPropertyChanged(ListaTodosProdutos.Count == 0 ? "semItens" : "temItens");
            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Procura no catálogo pelo código, código EAN ou descrição (tipo 0) e, com tipo diferente
        /// de 0, só pelo código; o resultado fica em ListaProdutos.
        /// </summary>
        public void BuscaProduto(string palavra, int tipo)
        {
            var valor = (palavra ?? "").ToLower();
            var listaDados = ListaTodosProdutos.Where(it => it.ProdutosBase != null &&
                ((it.ProdutosBase.codigo ?? "").ToLower() == valor ||
                 (tipo == 0 && ((it.ProdutosBase.codigoEAN ?? "").ToLower() == valor ||
                                (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor))))).ToList();
            ListaProdutos.Clear();
            foreach (var item in listaDados)
            {
                ListaProdutos.Add(item);
            }
            OnPropertyChanged(ListaProdutos.Count == 0 ? "semItens" : "temItens");
        }

        public void GetProdutosByIdsSQLite(List<int> ids)
        {
            PreencheListas(UtilSQLite.GetProdutosByIds(ids));
        }

        public void GetProdutosByCodigosSQLite(List<string> codigos, List<int> idsFornecedor, List<int> idsDestinatario, List<int> idsEmitente, List<int> origens, int tipo)
        {
            PreencheListas(UtilSQLite.GetProdutosByCodigos(codigos, idsFornecedor, idsEmitente, idsDestinatario, origens, tipo));
        }

        /// <summary>
        /// Pede ao servidor os produtos dos códigos, cada um com a sua origem de cadastro (0 código
        /// próprio, 1 código do fornecedor), separados por ";" como o serviço os lê.
        /// </summary>
        public void ObterListaProdutos(List<string> codigos, List<int> origens)
        {
            var query = contexto.GetListaProdutosOrigemQuery(string.Join(";", codigos), string.Join(";", origens), "");
            Carrega(query);
        }

        /// <summary>
        /// Pede ao servidor os produtos dos itens das notas.
        /// </summary>
        public void ObterListaProdutosByNFe(List<NFE> notas)
        {
            var query = contexto.GetListaProdutosByNFeQuery(string.Join(";", notas.Select(it => it.idNFE)));
            Carrega(query);
        }

        private void Carrega(EntityQuery<Produtos> query)
        {
            ListaTodosProdutos.Clear();
            ListaProdutos.Clear();
            contexto.Load(query, LoadProdutosCompleto, null);
            OnPropertyChanged("loadIniciado");
        }

        private void LoadProdutosCompleto(LoadOperation<Produtos> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                TrataErros.GravaErroLocal(lo.Error);
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            PreencheListas(lo.Entities.ToList());
            OnPropertyChanged("Pronto");
        }

        private void PreencheListas(List<Produtos> lista)
        {
            ListaTodosProdutos.Clear();
            ListaProdutos.Clear();
            if (lista == null) return;
            foreach (var item in lista)
            {
                ListaTodosProdutos.Add(item);
                ListaProdutos.Add(item);
            }
        }
    }
}
