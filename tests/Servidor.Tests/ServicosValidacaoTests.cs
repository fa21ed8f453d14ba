using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using Xunit;
using ZenviRix.Services;

namespace Servidor.Tests
{
    /// <summary>
    /// As regras [CustomValidation] que o DadosService põe nas suas operações de gravação, pelo SubmitChanges do
    /// serviço: uma entidade que não passa não chega à operação (nem ao banco) e volta com as mensagens.
    /// </summary>
    public class ServicosValidacaoTests
    {
        /// <summary>
        /// Submits the entity as a single insert through the DomainService factory, so the
        /// [CustomValidation] rules run as they do under the host. Submit must return false, so
        /// every entity passed here is expected to be refused. The entry is returned so its
        /// ValidationErrors can be read.
        /// </summary>
        private static ChangeSetEntry Submeter(object entidade)
        {
            ChangeSetEntry entrada = new ChangeSetEntry(1, entidade, null, DomainOperation.Insert);
            // The context needs a principal, which comes from ServicosProvedorDoHost. The service
            // is disposed right after the submit.
            using (DadosService servico = (DadosService)DomainService.Factory.CreateDomainService(typeof(DadosService),
                new DomainServiceContext(new ServicosProvedorDoHost(new GenericPrincipal(new GenericIdentity("ana", "Forms"), new string[0])), DomainOperationType.Submit)))
            {
                Assert.False(servico.Submit(new ChangeSet(new[] { entrada })));
            }
            return entrada;
        }

        [Fact]
        public void Dav_com_desconto_maior_que_o_bruto_sem_total_e_sem_cliente_volta_com_as_tres_mensagens()
        {
            DAV dav = new DAV { subtotal = 10, desconto = 15, valorTotalLiquido = 0, tipoDesconto = "V", tipoAcrescimo = "V" };

            ChangeSetEntry entrada = Submeter(dav);

            // The three failures arrive as one ValidationError whose parts are joined by '\n', so
            // both their order and the separator are part of the contract.
            Assert.Equal("Desconto tem que ser menor que o Valor Bruto\nValor total tem que ser maior que zero\nSelecione um cliente para o DAV",
                entrada.ValidationErrors.Single().ErrorMessage);
            // The rule fills dataInicioEmissao even though it then refuses the entity.
            Assert.NotEqual(default(DateTime), dav.dataInicioEmissao);
        }

        [Fact]
        public void Item_de_cupom_ativo_sem_unidade_e_sem_descricao_e_recusado_com_o_numero_do_item()
        {
            ItensCupomFiscal item = new ItensCupomFiscal
            {
                numeroItem = 3, idSituacoesItens = 1, codigoProduto = "789", IAT = "A", IPPT = "T",
                valorUnitario = 2, quantidade = 1, valorTotalLiquido = 2, idProdutos = 5
            };

            ChangeSetEntry entrada = Submeter(item);

            // Here the item's failures come back as separate errors. Only the unit-of-measure
            // message carries the "ITEM n:" prefix.
            string[] mensagens = entrada.ValidationErrors.Select(e => e.ErrorMessage).ToArray();
            Assert.Contains("ITEM 3:\nItem sem unidade de medida", mensagens);
            Assert.Contains("Descrição é Obrigatório", mensagens);
            // The rule sets totalizadorParcial before refusing. With IAT "A" the value expected is
            // "A".
            Assert.Equal("A", item.totalizadorParcial);
        }

        [Fact]
        public void Icms_cst_10_sem_aliquotas_e_recusado_e_as_modalidades_ficam_na_3()
        {
            ProdutosICMS icms = new ProdutosICMS { idOrigemICMS = 0, codigoRegimeTributarioProd = 2, codigoSituacaoTributariaICMS = "10" };

            ChangeSetEntry entrada = Submeter(icms);

            Assert.Equal("Informe a alíquota ICMS\nInforme a alíquota ICMS ST", entrada.ValidationErrors.Single().ErrorMessage);
            // Both base-calculation modalities are set to 3 even when the entity is refused.
            Assert.Equal(3, icms.codigoModalidadeBaseCalculoICMS);
            Assert.Equal(3, icms.codigoModalidadeBaseCalculoICMSST);
        }

        [Fact]
        public void Sitef_sem_parcelas_vira_uma_e_a_data_da_transacao_vem_do_texto_ou_da_data_fiscal()
        {
            // These entities are expected to pass, so the rule is read from InsertSITEF and called
            // directly instead of going through Submeter, which asserts a refusal.
            CustomValidationAttribute regra = typeof(DadosService).GetMethod("InsertSITEF").GetCustomAttribute<CustomValidationAttribute>();
            SITEF lida = new SITEF { parcelas = 0, dataTransacaoStr = "20240131153000" };
            SITEF semTexto = new SITEF { parcelas = 3, dataFiscal = new DateTime(2024, 2, 1) };

            Assert.Equal(ValidationResult.Success, regra.GetValidationResult(lida, new ValidationContext(lida, null, null)));
            Assert.Equal(ValidationResult.Success, regra.GetValidationResult(semTexto, new ValidationContext(semTexto, null, null)));

            Assert.Equal(1, lida.parcelas);
            // The text is read as a 14-digit year, month, day, hour, minute, second value. When no
            // text is given, the fiscal date is used as is.
            Assert.Equal(new DateTime(2024, 1, 31, 15, 30, 0), lida.dataTransacao);
            Assert.Equal(3, semTexto.parcelas);
            Assert.Equal(new DateTime(2024, 2, 1), semTexto.dataTransacao);
        }
    }

    // O que o host dá a cada chamada de serviço: o usuário.
    internal sealed class ServicosProvedorDoHost : IServiceProvider
    {
        private readonly IPrincipal usuario;

        public ServicosProvedorDoHost(IPrincipal usuario)
        {
            this.usuario = usuario;
        }

        public object GetService(Type serviceType)
        {
            // Only IPrincipal is served. Any other service type gets null.
            return serviceType == typeof(IPrincipal) ? usuario : null;
        }
    }
}
