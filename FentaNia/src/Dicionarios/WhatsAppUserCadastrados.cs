/*
 * Keeps a list of WhatsApp users that lasts between sessions. GetTodosWhatsAppUser fills
 * ListaTodosWhatsAppUser from the application resource "listaWhatsAppUser" or from isolated
 * storage, then asks the server for up to 50 entries. When the load finishes,
 * LoadWhatsAppUserCompleto merges them by idWhatsAppUser, and SetTodosWhatsAppUser writes the list
 * back to both caches. Status reaches listeners as PropertyChanged events with names like
 * "loadIniciado", "loadCompleto", "temItens" and "Pronto".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;
using System.IO.IsolatedStorage;
using System.ComponentModel;

namespace FentaNia.Dicionarios
{
    public class WhatsAppUserCadastrados : INotifyPropertyChanged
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
        public ObservableCollection<WhatsAppUser> ListaTodosWhatsAppUser
        {
            get { return _listaTodosWhatsAppUser; }
            set { _listaTodosWhatsAppUser = value; }
        }
        private ObservableCollection<WhatsAppUser> _listaTodosWhatsAppUser = new ObservableCollection<WhatsAppUser>();

        /// <summary>
        /// Exceptions during construction are swallowed, so contexto may be null afterwards.
        /// </summary>
        public WhatsAppUserCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosWhatsAppUser();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Passing false leaves the list empty and makes no server request.
        /// </summary>
        public WhatsAppUserCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista == true)
                {
                    GetTodosWhatsAppUser();
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Entries already in the list are replaced by id, and entries the server did not return
        /// are kept. On an error, the error is marked handled so it is not rethrown, and any
        /// returned entities are still merged.
        /// </summary>
        void LoadWhatsAppUserCompleto(LoadOperation<WhatsAppUser> lo)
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
                var idWhatsAppUserItem = ListaTodosWhatsAppUser.FirstOrDefault(it => it.idWhatsAppUser == item.idWhatsAppUser);
                if (idWhatsAppUserItem != null)
                {
                    ListaTodosWhatsAppUser.Remove(idWhatsAppUserItem);
                }
                // Each entity is detached from the context's WhatsAppUsers set before it joins the
                // list.
                contexto.WhatsAppUsers.Detach(item);
                ListaTodosWhatsAppUser.Add(item);
            }
            SetTodosWhatsAppUser();
            if (ListaTodosWhatsAppUser.Count == 0)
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
        /// Re-registers the list under "listaWhatsAppUser" in the application resources and
        /// isolated storage, and empties the context's entity set. The old resource is removed
        /// first because adding a duplicate key throws. The method returns true on every path.
        /// </summary>
        public bool SetTodosWhatsAppUser()
        {
            string nomeLista = "listaWhatsAppUser";
            if (Application.Current.Resources.Contains(nomeLista))
            {
                Application.Current.Resources.Remove(nomeLista);
            }
            if (contexto != null)
            {
                contexto.WhatsAppUsers.Clear();
            }

            Application.Current.Resources.Add(nomeLista, ListaTodosWhatsAppUser);
            IsolatedStorageSettings.ApplicationSettings[nomeLista] = ListaTodosWhatsAppUser;
            return true;
        }
        public void GetTodosWhatsAppUser()
        {
            string nomeLista = "listaWhatsAppUser";
            ObservableCollection<WhatsAppUser> lista = new ObservableCollection<WhatsAppUser>();
            // Application resources take priority over isolated storage. If neither has the key,
            // lista stays empty.
            if (Application.Current.Resources.Contains(nomeLista))
            {
                lista = (ObservableCollection<WhatsAppUser>)Application.Current.Resources[nomeLista];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeLista))
                {
                    lista = (ObservableCollection<WhatsAppUser>)IsolatedStorageSettings.ApplicationSettings[nomeLista];
                }
            }

            // The list is copied first because lista may be ListaTodosWhatsAppUser itself, stored
            // there by SetTodosWhatsAppUser. Clearing it would otherwise lose every entry.
            List<WhatsAppUser> copia = lista.ToList();
            ListaTodosWhatsAppUser.Clear();
            foreach (var item in copia)
            {
                ListaTodosWhatsAppUser.Add(item);
            }
            if (ListaTodosWhatsAppUser != null && ListaTodosWhatsAppUser.Count > 0)
            {
                OnPropertyChanged("temItens");
            }


            try
            {
                var query = contexto.GetWhatsAppUserQuery();
                // The request is capped at 50 entries. Because the merge never removes entries,
                // any extra entries cached earlier stay in the list.
                query = query.Take(50);
                // The load is asynchronous, and "loadIniciado" is raised before any result
                // arrives. If the query throws, the exception is swallowed and no status event is
                // raised.
                contexto.Load<WhatsAppUser>(query, (e) => LoadWhatsAppUserCompleto(e), null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex)
            {
            }
        }
    }
}
