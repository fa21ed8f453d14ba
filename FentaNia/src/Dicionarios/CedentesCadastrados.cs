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
    /// Guarda os cedentes de boletos: primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaCedentes"), depois a resposta do servidor juntada a ela.
    /// </summary>
    public class CedentesCadastrados
    {
        private DadosContext contexto;

        private ObservableCollection<Cedentes> _lista = new ObservableCollection<Cedentes>();

        public ObservableCollection<Cedentes> ListaTodosCedentes
        {
            get { return _lista; }
            set { _lista = value; }
        }

        public CedentesCadastrados()
        {
            try
            {
                // Exceptions from the context or the first load are dropped, leaving only the
                // cached list, if any.
                contexto = new DadosContext();
                GetTodosCedentes();
            }
            catch
            {
            }
        }

        private void LoadCedentesCompleto(LoadOperation<Cedentes> lo)
        {
            // This class has no events, so a server error is only marked handled. The cached list
            // stays, and any returned entities are still merged.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }

            foreach (var item in lo.Entities)
            {
                var item1 = item;
                // An entity with the same idCedentes replaces the cached one and moves to the end.
                var obj = ListaTodosCedentes.FirstOrDefault(it => it.idCedentes == item1.idCedentes);
                if (obj != null)
                    ListaTodosCedentes.Remove(obj);
                ListaTodosCedentes.Add(item);
            }
            SetTodosCedentes();
        }

        public bool SetTodosCedentes()
        {
            string s = "listaCedentes";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.Cedentes.Clear();

            // The live collection is stored under "listaCedentes", replacing the earlier value.
            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosCedentes;
            return true;
        }

        public void GetTodosCedentes()
        {
            string s = "listaCedentes";

            // Resources takes priority over isolated storage, and with neither the list starts
            // empty.
            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<Cedentes>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<Cedentes>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<Cedentes>();

            // Take a copy before Clear, because the cached collection may be this same
            // ListaTodosCedentes.
            List<Cedentes> copia = listTmp.ToList();
            ListaTodosCedentes.Clear();
            foreach (var item in copia)
            {
                ListaTodosCedentes.Add(item);
            }

            try
            {
                var query = contexto.GetCedentesQuery();
                contexto.Load(query, LoadCedentesCompleto, null);
            }
            catch (Exception)
            {
            }
        }
    }
}
