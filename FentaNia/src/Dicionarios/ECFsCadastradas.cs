using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Guarda as impressoras fiscais (ECF): primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaECF"), depois a resposta do servidor juntada a ela. Avisa o andamento por
    /// PropertyChanged ("loadIniciado", "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class ECFsCadastradas : INotifyPropertyChanged
    {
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

        private ObservableCollection<ECF> _lista = new ObservableCollection<ECF>();

        public ObservableCollection<ECF> ListaTodosECF
        {
            get { return _lista; }
            set { _lista = value; }
        }

        public ECFsCadastradas()
        {
            // This constructor always loads. Use the bool overload to defer loading.
            try
            {
                contexto = new DadosContext();
                GetTodasECF();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Com false só cria o contexto; quem chama decide quando carregar.
        /// </summary>
        public ECFsCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodasECF();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This runs on error too. The error is marked handled and any returned Entities are still
        /// merged.
        /// </summary>
        private void LoadECFCompleto(LoadOperation<ECF> lo)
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
                var item1 = item;
                // An entity with the same idECF replaces the cached one and moves to the end.
                var obj = ListaTodosECF.FirstOrDefault(it => it.idECF == item1.idECF);
                if (obj != null)
                    ListaTodosECF.Remove(obj);
                ListaTodosECF.Add(item);
            }
            // The merged list is stored and the context's ECFs set emptied before the count
            // events.
            SetTodosECF();
            if (ListaTodosECF.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosECF()
        {
            // The key is "listaECF", not "listaECFs". GetTodasECF must read the same key.
            string s = "listaECF";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.ECFs.Clear();

            // The live collection is stored, not a copy.
            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosECF;
            return true;
        }

        public void GetTodasECF()
        {
            string s = "listaECF";

            // Resources takes priority over isolated storage, and with neither the list starts
            // empty.
            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<ECF>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<ECF>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<ECF>();

            // Take a copy before Clear, because the cached collection may be this same
            // ListaTodosECF.
            List<ECF> copia = listTmp.ToList();
            ListaTodosECF.Clear();
            foreach (var item in copia)
            {
                ListaTodosECF.Add(item);
            }

            if (ListaTodosECF.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var query = contexto.GetECFQuery();
                contexto.Load(query, LoadECFCompleto, null);
                // This is raised only after Load was issued. If the query throws, nothing is
                // raised.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
