/*
 * Holds one module update record from the OData AtualizacaoModulos feed. idAtualizacaoModulos is
 * the key the request sorts on, descending, and the objects go into the list unchanged.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Browser;
namespace FentaNia.ApoioWelreRenModels
{
    public class AtualizacaoModulos
    {
        public int idAtualizacaoModulos { get; set; }
        public DateTimeOffset dataAtualizacao { get; set; }
        public string descricao { get; set; }
        public string detalhes { get; set; }
        public string equipe { get; set; }
        public string versao { get; set; }
        public Nullable<int> idModulos { get; set; }
        public string obs { get; set; }
        public string corFonte { get; set; }
    }
}
