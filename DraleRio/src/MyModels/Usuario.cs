/*
 * Holds a system user's account data, keyed by the Nome string rather than a number, with role
 * names, password fields, expiry settings and per-module strings.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    /// <summary>
    /// Classe que retorna os valores necessários para um usuário do sistema
    /// </summary>
    public class Usuario
    {
        /// <summary>
        /// New instances start approved and stamp ultimaMudancaSenha with local DateTime.Now, not
        /// UTC; any later assignment, such as an object initializer, replaces both.
        /// </summary>
        public Usuario()
        {
            IsApproved = true;
            ultimaMudancaSenha = DateTime.Now;
        }

        [Key]
        public string Nome { get; set; }
        /// <summary>
        /// The constructor does not set Roles, so it stays null until assigned.
        /// </summary>
        public IEnumerable<string> Roles {get; set;}
        public int idFuncionario { get; set; }
        public int tamanhoPaginas { get; set; }
        public string senhaHash { get; set; }
        public string senhaNormal { get; set; }
        public string email { get; set; }
        public bool obrigaMudaSenha { get; set; }
        /// <summary>
        /// Em dias
        /// </summary>
        public int tempoExpiraSenha { get; set; }
        public DateTime ultimaMudancaSenha { get; set; }
        public string ModuloSiApoio { get; set; }
        public string ModuloSiPDV { get; set; }
        public string ModuloSiADM { get; set; }
        public string ModuloSiNFe { get; set; }
        public string ModuloGenerico { get; set; }
        public bool IsApproved { get; set; }

    }
}
