// Pré-vendas e D.A.V.s alterados no caixa (convertidos em cupom, impressos na ECF) que precisam ir para o servidor.
// SalvaPreVenda guarda a mudança (os valores de antes e os de agora) numa fila deste processo; PersistePreVendasLocais
// manda a fila ao servidor, cada pré-venda num DadosContext próprio, e tira da fila as que foram gravadas (as que
// falham ficam para a próxima chamada), avisando "sucesso"/"erro" por PropertyChanged como os outros envios locais.
// SalvaDav manda na hora a mudança do D.A.V. Este arquivo também torna a classe partial com INotifyPropertyChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public partial class Dicionarios : INotifyPropertyChanged
    {
        /// <summary>
        /// Resultado dos envios dos documentos locais (Persiste...Locais): "sucesso", ou "erro" com a mensagem no recurso
        /// da aplicação "erroSubmitDadosLocais".
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Avisa "sucesso", ou "erro" guardando a mensagem em Resources["erroSubmitDadosLocais"].</summary>
        protected void AvisaEnvio(Exception erro)
        {
            if (erro != null)
            {
                if (Application.Current.Resources.Contains("erroSubmitDadosLocais"))
                    Application.Current.Resources.Remove("erroSubmitDadosLocais");
                Application.Current.Resources.Add("erroSubmitDadosLocais", erro.Message);
            }
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(erro == null ? "sucesso" : "erro"));
        }

        /// <summary>Uma mudança a gravar: a entidade com os valores de antes e a com os de agora (desanexadas).</summary>
        private sealed class MudancaPendente
        {
            public Entity Original;
            public Entity Atual;
        }

        private static readonly object travaPreVendas = new object();
        private static readonly List<MudancaPendente> preVendasPendentes = new List<MudancaPendente>();

        /// <summary>Quantas pré-vendas estão na fila esperando o servidor.</summary>
        public static int PreVendasPendentes
        {
            get { lock (travaPreVendas) { return preVendasPendentes.Count; } }
        }

        /// <summary>
        /// Põe na fila a mudança da pré-venda (uma por pré-venda: a mais nova substitui a anterior). Pré-venda sem
        /// mudança não entra.
        /// </summary>
        public static void SalvaPreVenda(PreVendas preVenda)
        {
            MudancaPendente mudanca = Mudanca(preVenda);
            if (mudanca == null)
                return;
            lock (travaPreVendas)
            {
                preVendasPendentes.RemoveAll(it => ((PreVendas)it.Atual).idPreVendas == preVenda.idPreVendas);
                preVendasPendentes.Add(mudanca);
            }
        }

        /// <summary>Manda ao servidor as pré-vendas da fila; as gravadas saem dela.</summary>
        public void PersistePreVendasLocais()
        {
            List<MudancaPendente> fila;
            lock (travaPreVendas)
            {
                fila = preVendasPendentes.ToList();
            }
            foreach (MudancaPendente mudanca in fila)
            {
                MudancaPendente atual = mudanca;
                DadosContext contexto = new DadosContext();
                try
                {
                    Anexa(contexto.PreVendas, (PreVendas)atual.Original, (PreVendas)atual.Atual);
                    contexto.SubmitChanges(op =>
                    {
                        if (op.HasError)
                        {
                            op.MarkErrorAsHandled();
                            AvisaEnvio(op.Error);
                            return;
                        }
                        lock (travaPreVendas)
                        {
                            preVendasPendentes.Remove(atual);
                        }
                        AvisaEnvio(null);
                    }, null);
                }
                catch (Exception ex)
                {
                    // Fica na fila para a próxima vez.
                    AvisaEnvio(ex);
                }
            }
        }

        /// <summary>
        /// Grava no servidor a mudança do D.A.V. (ex. situação 3 depois de impresso na ECF). Sem mudança, nada é enviado.
        /// Um erro do servidor é avisado numa mensagem.
        /// </summary>
        public static void SalvaDav(DAV dav)
        {
            MudancaPendente mudanca = Mudanca(dav);
            if (mudanca == null)
                return;
            DadosContext contexto = new DadosContext();
            Anexa(contexto.DAVs, (DAV)mudanca.Original, (DAV)mudanca.Atual);
            contexto.SubmitChanges(op =>
            {
                if (op.HasError)
                {
                    op.MarkErrorAsHandled();
                    MessageBox.Show("Dificuldade ao gravar o D.A.V. " + dav.idDAV + "\n\n" + op.Error.Message);
                }
            }, null);
        }

        /// <summary>A mudança da entidade (null quando ela não tem mudança).</summary>
        private static MudancaPendente Mudanca<T>(T entidade) where T : Entity, new()
        {
            if (entidade == null || !entidade.HasChanges)
                return null;
            Entity original = entidade.GetOriginal();
            if (original == null)
                return null;
            T atual = new T();
            CopiaValores(entidade, atual);
            return new MudancaPendente { Original = original, Atual = atual };
        }

        /// <summary>
        /// Anexa ao conjunto a entidade com os valores de antes e põe nela os de agora: o envio leva os dois, como o
        /// servidor espera numa alteração.
        /// </summary>
        private static void Anexa<T>(EntitySet<T> conjunto, T original, T atual) where T : Entity, new()
        {
            T copia = new T();
            CopiaValores(original, copia);
            conjunto.Attach(copia);
            CopiaValores(atual, copia);
        }

        /// <summary>Copia os valores simples ([DataMember] com set) de uma entidade para outra do mesmo tipo.</summary>
        private static void CopiaValores(Entity origem, Entity destino)
        {
            foreach (PropertyInfo propriedade in origem.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!propriedade.CanRead || !propriedade.CanWrite || propriedade.GetIndexParameters().Length > 0)
                    continue;
                if (!Attribute.IsDefined(propriedade, typeof(DataMemberAttribute)))
                    continue;
                object valor = propriedade.GetValue(origem, null);
                if (Equals(propriedade.GetValue(destino, null), valor))
                    continue;
                try
                {
                    propriedade.SetValue(destino, valor, null);
                }
                catch (TargetInvocationException)
                {
                    // Valor que a validação da propriedade recusa (veio assim do servidor): fica o que estava.
                }
            }
        }
    }
}
