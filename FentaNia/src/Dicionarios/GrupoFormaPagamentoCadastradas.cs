using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Guarda os grupos de formas de pagamento: primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaGrupoFormaPagamento"), depois a resposta do servidor juntada a ela.
    /// </summary>
    public class GrupoFormaPagamentoCadastradas
    {
        private DadosContext contexto;

        private ObservableCollection<GrupoFormaPagamento> _lista = new ObservableCollection<GrupoFormaPagamento>();

        public ObservableCollection<GrupoFormaPagamento> ListaTodosGrupoFormaPagamento
        {
            get { return _lista; }
            set { _lista = value; }
        }

        /// <summary>
        /// Loads cache then server on construction. This class raises no events, so callers only
        /// see the list change.
        /// </summary>
        public GrupoFormaPagamentoCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosGrupoFormaPagamento();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A server error is marked handled and otherwise ignored. lo.Entities is still merged and
        /// the list is stored.
        /// </summary>
        private void LoadGrupoFormaPagamentoCompleto(LoadOperation<GrupoFormaPagamento> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }

            // Merged by idGrupoFormaPagamento: same id replaces, anything else already cached
            // stays.
            foreach (var item in lo.Entities)
            {
                var item1 = item;
                var obj = ListaTodosGrupoFormaPagamento.FirstOrDefault(it => it.idGrupoFormaPagamento == item1.idGrupoFormaPagamento);
                if (obj != null)
                    ListaTodosGrupoFormaPagamento.Remove(obj);
                ListaTodosGrupoFormaPagamento.Add(item);
            }
            SetTodosGrupoFormaPagamento();
        }

        /// <summary>
        /// The stored value is the live list object. The Resources copy is dropped so the next Get
        /// reads this one. No Save() is called here.
        /// </summary>
        public bool SetTodosGrupoFormaPagamento()
        {
            string s = "listaGrupoFormaPagamento";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.GrupoFormaPagamentos.Clear();

            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosGrupoFormaPagamento;
            return true;
        }

        public void GetTodosGrupoFormaPagamento()
        {
            string s = "listaGrupoFormaPagamento";

            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<GrupoFormaPagamento>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<GrupoFormaPagamento>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<GrupoFormaPagamento>();

            // listTmp can be _lista itself after SetTodos..., so it is copied before Clear.
            List<GrupoFormaPagamento> copia = listTmp.ToList();
            ListaTodosGrupoFormaPagamento.Clear();
            foreach (var item in copia)
            {
                ListaTodosGrupoFormaPagamento.Add(item);
            }

            try
            {
                var query = contexto.GetGrupoFormaPagamentoQuery();
                contexto.Load(query, LoadGrupoFormaPagamentoCompleto, null);
            }
            catch (Exception)
            {
            }
        }
    }
}
