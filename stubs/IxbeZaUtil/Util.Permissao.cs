// Parte do substituto de "SellaLor.IxbeZa.Util": a liberação em tempo real de uma ação que o usuário não tem
// permissão de fazer. O componente real mostra o pedido numa janela (e o manda ao WhatsApp do responsável) para que um
// dos usuários permitidos o libere com a sua senha. Aqui não há quem responda: o pedido é escrito no console e não é
// liberado.
using System;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        /// <summary>true só quando um dos usuários permitidos libera a ação.</summary>
        public bool PermissaoTempoReal(string[] usuarios, string[] senhas, string mensagem, int numeroEmpresa, string razao, string usuarioWhatsApp, string complemento)
        {
            return PermissaoTempoRealQuem(usuarios, senhas, mensagem, numeroEmpresa, razao, usuarioWhatsApp, complemento) != "";
        }

        /// <summary>O usuário que liberou a ação; vazio quando ninguém liberou.</summary>
        public string PermissaoTempoRealQuem(string[] usuarios, string[] senhas, string mensagem, int numeroEmpresa, string razao, string usuarioWhatsApp, string complemento)
        {
            Console.WriteLine("[Liberação] " + mensagem + " (" + razao + "): sem resposta de " + string.Join(", ", usuarios ?? new string[0]));
            return "";
        }
    }
}
