/*
 * Defines the user object that the authentication service returns to clients. It adds, to the name
 * and roles that UserBase already holds, profile fields that GetAuthenticatedUser copies in one by
 * one from the employee lookup at sign-in.
 */
using System;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace SiNFe.Web.Servicos
{
    public class User : UserBase
    {
        public int idFuncionario { get; set; }
        public int tamanhoPaginas { get; set; }
        public string senhaHash { get; set; }
        public bool obrigaMudaSenha { get; set; }
        public int tempoExpiraSenha { get; set; }
        public DateTime ultimaMudancaSenha { get; set; }
        public string ModuloSiApoio { get; set; }
        public string ModuloSiPDV { get; set; }
        public string ModuloSiADM { get; set; }
        public string ModuloSiNFe { get; set; }
        public string ModuloGenerico { get; set; }
    }
}
