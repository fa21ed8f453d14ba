/*
 * Holds a home-screen message from the OData Mensagens feed, filtered on the server by ativo,
 * idModulos and origem. When it becomes a MensagemHome, corMensagem sets the font color, obs
 * becomes pessoa, and a null dataFim turns into the current time.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Browser;
namespace FentaNia.ApoioWelreRenModels
{
    public class Mensagens
    {
        public int idMensagens { get; set; }
        public string mensagem { get; set; }
        public string corMensagem { get; set; }
        public string origem { get; set; }
        public DateTimeOffset dataInicio { get; set; }
        public Nullable<DateTimeOffset> dataFim { get; set; }
        public string obs { get; set; }
        public bool ativo { get; set; }
        public string versao { get; set; }
        public Nullable<int> idModulos { get; set; }
    }
}
