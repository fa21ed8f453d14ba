/*
 * Records a user as the current operator. A null user is ignored. Otherwise any saved user with
 * the same name, compared case-insensitively, is replaced by the given one. The whole list is then
 * written back to isolated storage settings under "listaUsuarios", and the user is made current
 * through DicionariosCurrent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.MyModels;
using System.IO.IsolatedStorage;
using FentaNia.Dicionarios;
using System.Collections.ObjectModel;
using DraleRio.Models;
using ZenviRix;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using FentaNia.CoreModels;
using FentaNia.Erros;
using ZenviRix.Services;

namespace FentaNia.Autenticacao
{
    /// <summary>
    /// Classe que contém ações de gerenciamento de autenticação
    /// </summary>
    public class AutenticacaoAcoes
    {
        /// <summary>
        /// Se um novo operador foi cadastrado
        /// atualiza a configuração e sua lista
        /// estabelecendo como atual
        /// </summary>
        /// <param name="usuarioLocal"></param>
        public static void VerificaAtualizaListaUsuarios(Usuario usuarioLocal)
        {
            if (usuarioLocal == null)
            {
                return;
            }

            UsuariosCadastrados lista = new UsuariosCadastrados();
            ObservableCollection<Usuario> listaTodosUsuario = lista.ListaTodosUsuario;

            // Names are compared lower-cased, so "ADMIN" replaces a saved "admin" instead of
            // adding a second entry.
            Usuario it = listaTodosUsuario.FirstOrDefault(delegate(Usuario it1) { return it1.Nome.ToLower() == usuarioLocal.Nome.ToLower(); });
            if (it != null)
            {
                listaTodosUsuario.Remove(it);
            }

            listaTodosUsuario.Add(usuarioLocal);

            // The old entry is dropped before the updated collection is stored under the same key.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaUsuarios"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaUsuarios");
            }
            IsolatedStorageSettings.ApplicationSettings["listaUsuarios"] = listaTodosUsuario;
            DicionariosCurrent.SetUsuarioCurrent(usuarioLocal);
        }
    }
}
