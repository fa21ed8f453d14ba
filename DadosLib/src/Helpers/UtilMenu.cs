/*
 * Builds the application menu as a flat list whose order follows the Add calls below. Entries with
 * an upper-case titulo and no tipoObjeto separate the groups, and the entries after each one
 * belong to it. Each tipoObjeto holds a fully qualified page type name as a plain string. The
 * compiler never checks these names, so renaming or moving a page class needs a matching edit
 * here.
 */
using DadosLib.MyModels;
using System.Collections.Generic;

namespace DadosLib.Helpers
{
    public class UtilMenu
    {
        /// <summary>
        /// Creates a new list on each call, so a caller can change the list it gets without
        /// affecting anyone else.
        /// </summary>
        public static List<MenuDado> GetMenuDado()
        {
            List<MenuDado> listaMenu = new List<MenuDado>();
            // This entry has no tipoObjeto, so any code that builds a page from an entry must
            // handle a null type name.
            listaMenu.Add(new MenuDado { titulo = "SISTEMAS" });
            //Sistemas
            listaMenu.Add(new MenuDado { titulo = "Suporte", tipoObjeto = "LantaRel.Controls.Core.SuportePage" });
            listaMenu.Add(new MenuDado { titulo = "NCM/EAN", tipoObjeto = "LantaRel.Controls.Core.NCMEANPage" });
            listaMenu.Add(new MenuDado { titulo = "Demandas", tipoObjeto = "LantaRel.Controls.Core.DemandasSistemaPage" });
            listaMenu.Add(new MenuDado { titulo = "Log Erros", tipoObjeto = "LantaRel.Controls.Core.LogErrosSistemaPage" });
            listaMenu.Add(new MenuDado { titulo = "Liberação", tipoObjeto = "LantaRel.Controls.Core.LiberacaoPage" });
            listaMenu.Add(new MenuDado { titulo = "Licenças", tipoObjeto = "LantaRel.Controls.Core.LicencasPage" });
            listaMenu.Add(new MenuDado { titulo = "Mensagens", tipoObjeto = "LantaRel.Controls.Core.MensagensPage" });
            listaMenu.Add(new MenuDado { titulo = "Atividades", tipoObjeto = "LantaRel.Controls.Core.AtividadesPage" });
            listaMenu.Add(new MenuDado { titulo = "Atualização Módulos", tipoObjeto = "LantaRel.Controls.Core.AtualizacaoModulosPage" });
            listaMenu.Add(new MenuDado { titulo = "Ajudas", tipoObjeto = "LantaRel.Controls.Core.AjudasPage" });
            listaMenu.Add(new MenuDado { titulo = "Vídeos Desenhos", tipoObjeto = "LantaRel.Controls.Core.VideosPage" });
            //Suporte
            listaMenu.Add(new MenuDado { titulo = "SUPORTE" });
            listaMenu.Add(new MenuDado { titulo = "Acesso Remoto", tipoObjeto = "LantaRel.Controls.Core.AcessoRemotoPage" });
            listaMenu.Add(new MenuDado { titulo = "Scripts de Suporte", tipoObjeto = "LantaRel.Controls.Core.ScriptSuportesPage" });
            // Ocorrencias
            listaMenu.Add(new MenuDado { titulo = "OCORRÊNCIAS", tipoObjeto = "LantaRel.Controls.Core.OSPage" });
            //Configurações
            listaMenu.Add(new MenuDado { titulo = "CONFIGURAÇÕES" });
            // This is the only page here taken from the Home namespace rather than Core, so keep
            // that namespace if the entry is copied or moved.
            listaMenu.Add(new MenuDado { titulo = "Usuários", tipoObjeto = "LantaRel.Controls.Home.UsuariosPage" });
            listaMenu.Add(new MenuDado { titulo = "Módulos", tipoObjeto = "LantaRel.Controls.Core.ModulosPage" });
            listaMenu.Add(new MenuDado { titulo = "Telas", tipoObjeto = "LantaRel.Controls.Core.TelasPage" });
            return listaMenu;
        }
    }
}
