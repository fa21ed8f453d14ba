namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    
    
    public sealed partial class DadosContext : DomainContext
    {
        
        /// <summary>
        /// Contains the <see cref="EntityContainer"/> implementation for the <see cref="DadosContext"/>.
        /// </summary>
        internal sealed class DadosContextEntityContainer : EntityContainer
        {
            public DadosContextEntityContainer()
            {
                this.CreateEntitySet<DraleRio.Models.AcessoCuponsAju>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Animais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ArquivoContasPagar>(EntitySetOperations.Add);
                this.CreateEntitySet<DraleRio.Models.ArquivosNFE>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ArquivosXML>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.AuditoriaExterna>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Bairros>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Balancos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Bancos>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.BandeiraNFCe>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.BonusPessoa>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.CEST>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.CFOP>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.CNAE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.CarteirasCedentes>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.CategoriaPagamento>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Categorias>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Cedentes>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.CedentesInstrucoes>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.CertificadosDigitais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ClienteExcursao>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.Clientes>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Composicao>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ComposicaoProdutos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ConfigTef>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Contador>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Contas>(EntitySetOperations.Add | EntitySetOperations.Edit);
                this.CreateEntitySet<DraleRio.Models.ContasPagar>(EntitySetOperations.Add | EntitySetOperations.Edit);
                this.CreateEntitySet<DraleRio.Models.Cores>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.CreditosPessoa>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Cte>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.CupomFiscalVenda>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DAV>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DFe>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Departamentos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DespesasFuncionarios>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DespesasVeiculos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DestinoNFE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.DetalhesReducaoZ>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Devices>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Devolucoes>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DevolucoesProdutos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DevolucoesProdutosSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DicasHome>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.DinheiroCupomControle>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DuplicatasNFE>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.DuplicatasRecebimento>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ECF>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.EmailContas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.EmaisEnviados>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.EmpresaSinc>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Empresas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Enderecos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.EntradaSaida>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.EspecieDocumentoCedentes>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.EspecificaGruposProd>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.EspecificaProdutos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.EspecificacaoContas>(EntitySetOperations.Add);
                this.CreateEntitySet<DraleRio.Models.EstadoCivil>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.EventosAnimais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ExigibilidadeISSQN>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.Fabricantes>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.FeedBack>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.Feriados>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.FinalidadeNotaNFE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.FormaEmissaoNFE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.FormaPagamento>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.FormaPagamentoNFCe>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.FormasPagamentoOrdemServico>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Fornecedores>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Funcionarios>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.GarantiasProd>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.GradeProdutos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.GrupoContas>(EntitySetOperations.Add);
                this.CreateEntitySet<DraleRio.Models.GrupoFormaPagamento>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.GruposPessoa>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.HistoricoSinc>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.IdentificaPresencialNFE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.ImagensAnimais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ImagensOS>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ImpNaoFiscais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.InfoSoftware>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Instituicao>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.InsumosPessoa>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensBalancos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensCupomFiscal>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensCupomFiscalSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensDAV>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensDAVSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensDespesasFuncionarios>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensDinheiroCupomControle>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensEntradaSaidaSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensGradeProdutos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensMultiTransf>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensMultiTransfSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensNFE>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensNFESeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensNotaMultiTransf>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensPreVenda>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensPreVendaSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensTransferencia>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ItensTransferenciaSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.LivroVisitas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.LogAtividades>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.LogErrosAlertas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.MaloteCuponsFiscais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.MaloteMovimentos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.MaloteValoresInformados>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ManifestacaoNFE>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Marcas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.MensagemHome>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.MensagensPessoaConta>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Menu>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ModalidadeBaseCalculoICMS>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.ModalidadeFrete>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.ModalidadePagamento>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Modelos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Modulo>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.MotivoDesoneracaoICMS>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.Motoristas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.MovimentoBonusPessoa>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.MovimentoContaPessoa>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.MovimentoInsumosPessoa>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.MultiTransf>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Municipios>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.NCM>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.NFE>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.NFEImportadas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.NFEInutilizadas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.NaturezaOperacaoNFE>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.NaturezaOperacaoRPS>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.NomeContas>(EntitySetOperations.Add);
                this.CreateEntitySet<DraleRio.Models.ObjetosProd>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ObjetosRemovidos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.OrdemServico>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.OrdemServicoGenerica>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.OrigemICMS>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.PagamentoExcursao>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.PagamentoOrdemServico>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PagamentoOrdemServicoGenerica>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PagamentosCupomFiscal>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PagamentosNFCe>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Paises>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.ParametrizacaoPreco>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ParametrosGerais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PedidosApp>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PedidosAuditoriaExterna>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Perfil>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Permissoes>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.Pessoa>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PessoaConta>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PessoaFisica>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PessoaImagens>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PessoaJuridica>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PessoaPerfil>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PessoaProdutos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PessoasOrdemServicoGenerica>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Planos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PlanosPessoa>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PontoVenda>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.PreVendas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Produtos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosBase>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosEstoque>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosFornecedorIPI>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosFornecedores>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosHistMudanca>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosICMS>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosINFO>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosIPI>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosISSQN>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosImagens>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosOrdemServico>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosOrdemServicoGenerica>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosOrdemServicoGenericaSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosOrdemServicoSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosReservados>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosSeriais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ProdutosVideos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Publicidade>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.RPS>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Racas>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Recorrencia>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.RegimeEspecialTributacao>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.RegimeTributario>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.RegimeTributarioProd>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.RegistroImportacao>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.RelatoriosECF>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.SITEF>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ServicosISSQN>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.ServicosOS>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ServicosOrdemServico>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.ServicosOrdemServicoGenerica>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Setores>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Sexo>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.Sitef_Erro>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.Situacao>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.SituacaoTributariaCOFINS>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.SituacaoTributariaECF>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.SituacaoTributariaICMS>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.SituacaoTributariaIPI>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.SituacaoTributariaPIS>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.SituacoesItens>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.SituacoesProdutos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.SolucoesOrdemServico>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.SolucoesOrdemServicoGenerica>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.StatusContasPagar>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.StatusDuplicata>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.StatusMaloteCuponsFiscais>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.StatusNFE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.StatusOrdemServico>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Suporte>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TEFDial>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Tamanhos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoCartao>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoContaCliente>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoDANFE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoDAV>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoDespesaVeiculo>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoDespesasFuncionarios>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoDevolucoes>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoDocumentoNFE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoDuplicata>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoErroAlerta>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoEventosAnimais>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoExcursao>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoIE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoImportacao>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoInstrucoesCedentes>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoMovimento>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoNFE>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoOS>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TipoPagamentoNFE>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TipoProduto>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.Transacao>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Transferencias>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TransmiteAuditoriaExterna>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TransmiteNFE>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TransmiteRPS>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.Transportadoras>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.TransporteInternacional>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.TributacaoISSQN>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.UF>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.UnidadeMedida>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.VeiculoExcursao>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.Models.Veiculos>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.VolumesNFE>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.WhatsAppUser>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.Models.itensEntradaSaida>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.MyModels.AcaoDado>(EntitySetOperations.Add);
                this.CreateEntitySet<DraleRio.MyModels.AtuEstoqueConversaoDado>(EntitySetOperations.Add);
                this.CreateEntitySet<DraleRio.MyModels.AtuPessoaDado>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.MyModels.BalancoComparaDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.BonusDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.CodigoProdutoDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.ComissaoDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.ComissaoVendaDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.ComissaoVendaItemDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.CupomIntegra>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.MyModels.EMailDado>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.MyModels.EstoqueInfoDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.EstoqueReservadoDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.GerenciaNFeDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.GradeProdutoDado>(EntitySetOperations.Add | EntitySetOperations.Edit);
                this.CreateEntitySet<DraleRio.MyModels.ImpressaoDado>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.MyModels.InicializacaoDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.JuntarMesasDado>(EntitySetOperations.Add);
                this.CreateEntitySet<DraleRio.MyModels.ListaDado>(EntitySetOperations.Edit);
                this.CreateEntitySet<DraleRio.MyModels.MultiTransfDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.NumeroPrevendaDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.ProdEstoqueDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.ProdutoNotaDado>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.MyModels.RelatVendaDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.RelatVendasQV>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.RelatorioCartaoDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.ResumoMalotesDados>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.RolesDados>(EntitySetOperations.Add | EntitySetOperations.Remove);
                this.CreateEntitySet<DraleRio.MyModels.SiTefTefDialDados>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.TotNFeInfoDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.TotaisProdutosDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.TotalVendedorDado>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.MyModels.TotalizaProdDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.UltimosProdPedDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.Usuario>(EntitySetOperations.All);
                this.CreateEntitySet<DraleRio.MyModels.ValoresUnitarioClienteDado>(EntitySetOperations.None);
                this.CreateEntitySet<DraleRio.MyModels.WhatsAppDado>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// The service interface for the 'DadosService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public partial interface IDadosServiceContract
        {
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GerarNFEFromES", ReplyAction = "http://tempuri.org/DadosService/GerarNFEFromESResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GerarNFEFromESDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGerarNFEFromES(int idEmpresa, int documento, int tipoDoc, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGerarNFEFromES(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAbrirOS", ReplyAction = "http://tempuri.org/DadosService/GetAbrirOSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAbrirOSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAbrirOS(string idsPessoa, string identManual, int idOperador, int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetAbrirOS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAbrirOSUsuario", ReplyAction = "http://tempuri.org/DadosService/GetAbrirOSUsuarioResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAbrirOSUsuarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAbrirOSUsuario(string idsPessoa, string identManual, int idOperador, int idECF, string usuario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetAbrirOSUsuario(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAbrirOSUsuarioNova", ReplyAction = "http://tempuri.org/DadosService/GetAbrirOSUsuarioNovaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAbrirOSUsuarioNovaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAbrirOSUsuarioNova(string idsPessoa, string identManual, int idOperador, int idECF, string usuario, int quantidade, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetAbrirOSUsuarioNova(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAcaoDado", ReplyAction = "http://tempuri.org/DadosService/GetAcaoDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAcaoDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAcaoDado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.AcaoDado> EndGetAcaoDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAcessoCuponsAju", ReplyAction = "http://tempuri.org/DadosService/GetAcessoCuponsAjuResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAcessoCuponsAjuDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAcessoCuponsAju(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.AcessoCuponsAju> EndGetAcessoCuponsAju(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAddDic", ReplyAction = "http://tempuri.org/DadosService/GetAddDicResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAddDicDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAddDic(int tipo, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetAddDic(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAjustarProdutosFornIPI", ReplyAction = "http://tempuri.org/DadosService/GetAjustarProdutosFornIPIResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAjustarProdutosFornIPIDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAjustarProdutosFornIPI(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAjustarProdutosFornIPI(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAlterarCreditoPessoa", ReplyAction = "http://tempuri.org/DadosService/GetAlterarCreditoPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAlterarCreditoPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAlterarCreditoPessoa(int idPessoa, decimal valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CreditosPessoa> EndGetAlterarCreditoPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAlterarCupomMaloteCuponsFiscais", ReplyAction = "http://tempuri.org/DadosService/GetAlterarCupomMaloteCuponsFiscaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAlterarCupomMaloteCuponsFiscaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAlterarCupomMaloteCuponsFiscais(int idCupom, int idMalote, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteCuponsFiscais> EndGetAlterarCupomMaloteCuponsFiscais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAlterarDataMalote", ReplyAction = "http://tempuri.org/DadosService/GetAlterarDataMaloteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAlterarDataMaloteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAlterarDataMalote(int idMalote, System.DateTime dataMovimento, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.AcaoDado> EndGetAlterarDataMalote(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAlterarFormaPagVenda", ReplyAction = "http://tempuri.org/DadosService/GetAlterarFormaPagVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAlterarFormaPagVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAlterarFormaPagVenda(int idCupom, string conteudo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetAlterarFormaPagVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAlterarSenhaPessoa", ReplyAction = "http://tempuri.org/DadosService/GetAlterarSenhaPessoaResponse")]
            [WebInvoke()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAlterarSenhaPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAlterarSenhaPessoa(int idPessoa, string email, string usuario, string senha, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetAlterarSenhaPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAnaTransfDado", ReplyAction = "http://tempuri.org/DadosService/GetAnaTransfDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAnaTransfDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAnaTransfDado(string codigoProduto, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ProdEstoqueDado> EndGetAnaTransfDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAnalise", ReplyAction = "http://tempuri.org/DadosService/GetAnaliseResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAnaliseDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAnalise(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, string codUF, int tipo, decimal quantidade, decimal valorUnitario, decimal valorPautaProduto, string valores, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.TotNFeInfoDado> EndGetAnalise(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAnaliseDatas", ReplyAction = "http://tempuri.org/DadosService/GetAnaliseDatasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAnaliseDatasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAnaliseDatas(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, string codUF, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ValoresUnitarioClienteDado> EndGetAnaliseDatas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAnaliseImportarXML", ReplyAction = "http://tempuri.org/DadosService/GetAnaliseImportarXMLResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAnaliseImportarXMLDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAnaliseImportarXML(long docForneecdor, string codigos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetAnaliseImportarXML(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAnaliseNaturezas", ReplyAction = "http://tempuri.org/DadosService/GetAnaliseNaturezasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAnaliseNaturezasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAnaliseNaturezas(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, string codUF, int tipo, string natureza, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.TotNFeInfoDado> EndGetAnaliseNaturezas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAnaliseValoresUnitarios", ReplyAction = "http://tempuri.org/DadosService/GetAnaliseValoresUnitariosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAnaliseValoresUnitariosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAnaliseValoresUnitarios(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, string codUF, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ValoresUnitarioClienteDado> EndGetAnaliseValoresUnitarios(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAnimais", ReplyAction = "http://tempuri.org/DadosService/GetAnimaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAnimaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAnimais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Animais> EndGetAnimais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAnimaisByValor", ReplyAction = "http://tempuri.org/DadosService/GetAnimaisByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAnimaisByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAnimaisByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Animais> EndGetAnimaisByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAniverssariosPessoa", ReplyAction = "http://tempuri.org/DadosService/GetAniverssariosPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAniverssariosPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAniverssariosPessoa(System.DateTime dataI, System.DateTime dataF, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Pessoa> EndGetAniverssariosPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetApagarGradeProdutos", ReplyAction = "http://tempuri.org/DadosService/GetApagarGradeProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetApagarGradeProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetApagarGradeProdutos(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.GradeProdutos> EndGetApagarGradeProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAplicaPrecoVarejoNoAtacado", ReplyAction = "http://tempuri.org/DadosService/GetAplicaPrecoVarejoNoAtacadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAplicaPrecoVarejoNoAtacadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAplicaPrecoVarejoNoAtacado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAplicaPrecoVarejoNoAtacado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAplicarAcaoPessoa", ReplyAction = "http://tempuri.org/DadosService/GetAplicarAcaoPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAplicarAcaoPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAplicarAcaoPessoa(int idPessoa, int acao, string motivo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Pessoa> EndGetAplicarAcaoPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAplicarGrupoPessoas", ReplyAction = "http://tempuri.org/DadosService/GetAplicarGrupoPessoasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAplicarGrupoPessoasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAplicarGrupoPessoas(int idGrupo, string idsPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.GruposPessoa> EndGetAplicarGrupoPessoas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAplicarPrecoDataProd", ReplyAction = "http://tempuri.org/DadosService/GetAplicarPrecoDataProdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAplicarPrecoDataProdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAplicarPrecoDataProd(System.DateTime data, int campo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAplicarPrecoDataProd(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetArquivosNFE", ReplyAction = "http://tempuri.org/DadosService/GetArquivosNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetArquivosNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetArquivosNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ArquivosNFE> EndGetArquivosNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetArquivosXML", ReplyAction = "http://tempuri.org/DadosService/GetArquivosXMLResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetArquivosXMLDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetArquivosXML(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ArquivosXML> EndGetArquivosXML(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetArrumaCustoProdVendTranfDev", ReplyAction = "http://tempuri.org/DadosService/GetArrumaCustoProdVendTranfDevResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetArrumaCustoProdVendTranfDevDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetArrumaCustoProdVendTranfDev(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetArrumaCustoProdVendTranfDev(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetArrumaCustoTransf", ReplyAction = "http://tempuri.org/DadosService/GetArrumaCustoTransfResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetArrumaCustoTransfDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetArrumaCustoTransf(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetArrumaCustoTransf(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetArrumaCustosBalanco", ReplyAction = "http://tempuri.org/DadosService/GetArrumaCustosBalancoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetArrumaCustosBalancoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetArrumaCustosBalanco(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetArrumaCustosBalanco(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuCEST", ReplyAction = "http://tempuri.org/DadosService/GetAtuCESTResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuCESTDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuCEST(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtuCEST(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuCESTNFE", ReplyAction = "http://tempuri.org/DadosService/GetAtuCESTNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuCESTNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuCESTNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtuCESTNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuComSemNotaProdVenda", ReplyAction = "http://tempuri.org/DadosService/GetAtuComSemNotaProdVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuComSemNotaProdVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuComSemNotaProdVenda(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtuComSemNotaProdVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuCustosComposicoes", ReplyAction = "http://tempuri.org/DadosService/GetAtuCustosComposicoesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuCustosComposicoesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuCustosComposicoes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtuCustosComposicoes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuCustosPagsVenda", ReplyAction = "http://tempuri.org/DadosService/GetAtuCustosPagsVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuCustosPagsVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuCustosPagsVenda(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtuCustosPagsVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuEstoqueConversaoDado", ReplyAction = "http://tempuri.org/DadosService/GetAtuEstoqueConversaoDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuEstoqueConversaoDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuEstoqueConversaoDado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.AtuEstoqueConversaoDado> EndGetAtuEstoqueConversaoDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuICMSCFOP", ReplyAction = "http://tempuri.org/DadosService/GetAtuICMSCFOPResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuICMSCFOPDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuICMSCFOP(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtuICMSCFOP(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuPessoaDado", ReplyAction = "http://tempuri.org/DadosService/GetAtuPessoaDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuPessoaDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuPessoaDado(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.AtuPessoaDado> EndGetAtuPessoaDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuProdDeptCateg", ReplyAction = "http://tempuri.org/DadosService/GetAtuProdDeptCategResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuProdDeptCategDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuProdDeptCateg(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtuProdDeptCateg(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuProdDescricaoMultiTodas", ReplyAction = "http://tempuri.org/DadosService/GetAtuProdDescricaoMultiTodasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuProdDescricaoMultiTodasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuProdDescricaoMultiTodas(string codigosProdutos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtuProdDescricaoMultiTodas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuTotRelatResumoMeses", ReplyAction = "http://tempuri.org/DadosService/GetAtuTotRelatResumoMesesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuTotRelatResumoMesesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuTotRelatResumoMeses(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.EMailDado> EndGetAtuTotRelatResumoMeses(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuTotRelatResumoMesesByMeses", ReplyAction = "http://tempuri.org/DadosService/GetAtuTotRelatResumoMesesByMesesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuTotRelatResumoMesesByMesesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuTotRelatResumoMesesByMeses(int meses, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.EMailDado> EndGetAtuTotRelatResumoMesesByMeses(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuVendPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetAtuVendPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuVendPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuVendPreVenda(long idPreVenda, int idVend, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetAtuVendPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtuVendaPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetAtuVendaPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtuVendaPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtuVendaPreVenda(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtuVendaPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaAniverssarios", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaAniverssariosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaAniverssariosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaAniverssarios(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Pessoa> EndGetAtualizaAniverssarios(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaContaPessoa", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaContaPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaContaPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaContaPessoa(int idPessoa, decimal valor, string motivo, string operador, int operacao, bool fechar, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PessoaConta> EndGetAtualizaContaPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaDatasNotas", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaDatasNotasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaDatasNotasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaDatasNotas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetAtualizaDatasNotas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaDuplicatasPagas", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaDuplicatasPagasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaDuplicatasPagasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaDuplicatasPagas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtualizaDuplicatasPagas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaEstoque", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaEstoqueResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaEstoqueDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaEstoque(int idProduto, bool incrementa, decimal quantidade, string motivo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosEstoque> EndGetAtualizaEstoque(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaEstoqueFiscal", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaEstoqueFiscalResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaEstoqueFiscalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaEstoqueFiscal(int idProduto, bool incrementa, decimal quantidade, string motivo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosEstoque> EndGetAtualizaEstoqueFiscal(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaIBPT", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaIBPTResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaIBPTDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaIBPT(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtualizaIBPT(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaICMSSTProdutos", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaICMSSTProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaICMSSTProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaICMSSTProdutos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtualizaICMSSTProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaLimiteTurnoDinheiroControle", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaLimiteTurnoDinheiroControleResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaLimiteTurnoDinheiroControleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaLimiteTurnoDinheiroControle(decimal limite, int turno1, int turno2, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DinheiroCupomControle> EndGetAtualizaLimiteTurnoDinheiroControle(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaMeiaNota", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaMeiaNotaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaMeiaNotaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaMeiaNota(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetAtualizaMeiaNota(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaNFENaoContablizar", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaNFENaoContablizarResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaNFENaoContablizarDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaNFENaoContablizar(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetAtualizaNFENaoContablizar(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizaValoresDinheiroControle", ReplyAction = "http://tempuri.org/DadosService/GetAtualizaValoresDinheiroControleResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizaValoresDinheiroControleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizaValoresDinheiroControle(decimal dinheiroCupom, decimal cartaoCupom, decimal semCupomDinheiro, decimal semCupomCartao, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DinheiroCupomControle> EndGetAtualizaValoresDinheiroControle(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizarEstoqueMinimo", ReplyAction = "http://tempuri.org/DadosService/GetAtualizarEstoqueMinimoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizarEstoqueMinimoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizarEstoqueMinimo(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetAtualizarEstoqueMinimo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizarLicencaLocal", ReplyAction = "http://tempuri.org/DadosService/GetAtualizarLicencaLocalResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizarLicencaLocalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizarLicencaLocal(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ParametrosGerais> EndGetAtualizarLicencaLocal(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAtualizarObsTransf", ReplyAction = "http://tempuri.org/DadosService/GetAtualizarObsTransfResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAtualizarObsTransfDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAtualizarObsTransf(string obs, int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetAtualizarObsTransf(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetAuditoriaExterna", ReplyAction = "http://tempuri.org/DadosService/GetAuditoriaExternaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetAuditoriaExternaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAuditoriaExterna(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.AuditoriaExterna> EndGetAuditoriaExterna(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBDE", ReplyAction = "http://tempuri.org/DadosService/GetBDEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBDEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBDE(System.DateTime dataI, System.DateTime dataF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.EMailDado> EndGetBDE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBairros", ReplyAction = "http://tempuri.org/DadosService/GetBairrosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBairrosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBairros(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Bairros> EndGetBairros(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBairrosByNome", ReplyAction = "http://tempuri.org/DadosService/GetBairrosByNomeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBairrosByNomeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBairrosByNome(string nome, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Bairros> EndGetBairrosByNome(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBalancoComparaDado", ReplyAction = "http://tempuri.org/DadosService/GetBalancoComparaDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBalancoComparaDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBalancoComparaDado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.BalancoComparaDado> EndGetBalancoComparaDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBalancoComparaDadoByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetBalancoComparaDadoByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBalancoComparaDadoByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBalancoComparaDadoByFiltro(string valorBusca, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.BalancoComparaDado> EndGetBalancoComparaDadoByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBalancos", ReplyAction = "http://tempuri.org/DadosService/GetBalancosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBalancosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBalancos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Balancos> EndGetBalancos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBalancosAtualizaDiferencas", ReplyAction = "http://tempuri.org/DadosService/GetBalancosAtualizaDiferencasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBalancosAtualizaDiferencasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBalancosAtualizaDiferencas(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Balancos> EndGetBalancosAtualizaDiferencas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBalancosByBusca", ReplyAction = "http://tempuri.org/DadosService/GetBalancosByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBalancosByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBalancosByBusca(System.DateTime DataI, System.DateTime DataF, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Balancos> EndGetBalancosByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBalancosById", ReplyAction = "http://tempuri.org/DadosService/GetBalancosByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBalancosByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBalancosById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Balancos> EndGetBalancosById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBancos", ReplyAction = "http://tempuri.org/DadosService/GetBancosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBancosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBancos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Bancos> EndGetBancos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBandeiraNFCe", ReplyAction = "http://tempuri.org/DadosService/GetBandeiraNFCeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBandeiraNFCeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBandeiraNFCe(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.BandeiraNFCe> EndGetBandeiraNFCe(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBlockLiberaPessoas", ReplyAction = "http://tempuri.org/DadosService/GetBlockLiberaPessoasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBlockLiberaPessoasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBlockLiberaPessoas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Pessoa> EndGetBlockLiberaPessoas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBonusDado", ReplyAction = "http://tempuri.org/DadosService/GetBonusDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBonusDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBonusDado(long documento, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.BonusDado> EndGetBonusDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBonusPessoa", ReplyAction = "http://tempuri.org/DadosService/GetBonusPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBonusPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBonusPessoa(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.BonusPessoa> EndGetBonusPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetBonusPessoaByPessoa", ReplyAction = "http://tempuri.org/DadosService/GetBonusPessoaByPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetBonusPessoaByPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBonusPessoaByPessoa(int idPessoa, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.BonusPessoa> EndGetBonusPessoaByPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCEST", ReplyAction = "http://tempuri.org/DadosService/GetCESTResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCESTDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCEST(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CEST> EndGetCEST(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCFOP", ReplyAction = "http://tempuri.org/DadosService/GetCFOPResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCFOPDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCFOP(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CFOP> EndGetCFOP(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCFOPByValor", ReplyAction = "http://tempuri.org/DadosService/GetCFOPByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCFOPByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCFOPByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CFOP> EndGetCFOPByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCNAE", ReplyAction = "http://tempuri.org/DadosService/GetCNAEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCNAEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCNAE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CNAE> EndGetCNAE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCancelarOSGenerica", ReplyAction = "http://tempuri.org/DadosService/GetCancelarOSGenericaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCancelarOSGenericaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCancelarOSGenerica(int id, string motivo, string usuario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServicoGenerica> EndGetCancelarOSGenerica(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCarteirasCedentes", ReplyAction = "http://tempuri.org/DadosService/GetCarteirasCedentesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCarteirasCedentesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCarteirasCedentes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CarteirasCedentes> EndGetCarteirasCedentes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCategoriaPagamento", ReplyAction = "http://tempuri.org/DadosService/GetCategoriaPagamentoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCategoriaPagamentoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCategoriaPagamento(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CategoriaPagamento> EndGetCategoriaPagamento(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCategorias", ReplyAction = "http://tempuri.org/DadosService/GetCategoriasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCategoriasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCategorias(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Categorias> EndGetCategorias(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCedentes", ReplyAction = "http://tempuri.org/DadosService/GetCedentesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCedentesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCedentes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Cedentes> EndGetCedentes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCedentesInstrucoes", ReplyAction = "http://tempuri.org/DadosService/GetCedentesInstrucoesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCedentesInstrucoesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCedentesInstrucoes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CedentesInstrucoes> EndGetCedentesInstrucoes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCertificadosDigitais", ReplyAction = "http://tempuri.org/DadosService/GetCertificadosDigitaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCertificadosDigitaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCertificadosDigitais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CertificadosDigitais> EndGetCertificadosDigitais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetClientes", ReplyAction = "http://tempuri.org/DadosService/GetClientesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetClientesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetClientes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Clientes> EndGetClientes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetClientesByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetClientesByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetClientesByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetClientesByFiltro(int idParam, string valor, bool lixeira, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Clientes> EndGetClientesByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetClientesById", ReplyAction = "http://tempuri.org/DadosService/GetClientesByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetClientesByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetClientesById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Clientes> EndGetClientesById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetClientesComEmail", ReplyAction = "http://tempuri.org/DadosService/GetClientesComEmailResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetClientesComEmailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetClientesComEmail(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Clientes> EndGetClientesComEmail(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetClientesPessoaById", ReplyAction = "http://tempuri.org/DadosService/GetClientesPessoaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetClientesPessoaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetClientesPessoaById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Clientes> EndGetClientesPessoaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCodForn", ReplyAction = "http://tempuri.org/DadosService/GetCodFornResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCodFornDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCodForn(int idFornecedor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetCodForn(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCodigoParaCodigoEAN", ReplyAction = "http://tempuri.org/DadosService/GetCodigoParaCodigoEANResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCodigoParaCodigoEANDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCodigoParaCodigoEAN(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetCodigoParaCodigoEAN(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetComissaoDado", ReplyAction = "http://tempuri.org/DadosService/GetComissaoDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetComissaoDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetComissaoDado(int idPessoa, int tipo, System.DateTime dataI, System.DateTime dataF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ComissaoDado> EndGetComissaoDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetComissaoVendaDadoBy", ReplyAction = "http://tempuri.org/DadosService/GetComissaoVendaDadoByResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetComissaoVendaDadoByDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetComissaoVendaDadoBy(System.DateTime dataI, System.DateTime dataF, int idVend, int idCli, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ComissaoVendaDado> EndGetComissaoVendaDadoBy(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetComissaoVendaItemDado", ReplyAction = "http://tempuri.org/DadosService/GetComissaoVendaItemDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetComissaoVendaItemDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetComissaoVendaItemDado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ComissaoVendaItemDado> EndGetComissaoVendaItemDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetComparaEstoquesByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetComparaEstoquesByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetComparaEstoquesByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetComparaEstoquesByFiltro(string valorBusca, bool apenasNegativos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.BalancoComparaDado> EndGetComparaEstoquesByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetComposicao", ReplyAction = "http://tempuri.org/DadosService/GetComposicaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetComposicaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetComposicao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Composicao> EndGetComposicao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetComposicaoProdutos", ReplyAction = "http://tempuri.org/DadosService/GetComposicaoProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetComposicaoProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetComposicaoProdutos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ComposicaoProdutos> EndGetComposicaoProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCompradoVendidoItemBalanco", ReplyAction = "http://tempuri.org/DadosService/GetCompradoVendidoItemBalancoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCompradoVendidoItemBalancoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCompradoVendidoItemBalanco(string codigo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.BalancoComparaDado> EndGetCompradoVendidoItemBalanco(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetConcluirCupons", ReplyAction = "http://tempuri.org/DadosService/GetConcluirCuponsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetConcluirCuponsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetConcluirCupons(int id, string idsCupons, string idsFideliza, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetConcluirCupons(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetConcluirCuponsValor", ReplyAction = "http://tempuri.org/DadosService/GetConcluirCuponsValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetConcluirCuponsValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetConcluirCuponsValor(int id, string idsCupons, string idsFideliza, decimal descontoUsado, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetConcluirCuponsValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetConcluirPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetConcluirPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetConcluirPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetConcluirPreVenda(long idPreVenda, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetConcluirPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetConfigTef", ReplyAction = "http://tempuri.org/DadosService/GetConfigTefResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetConfigTefDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetConfigTef(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ConfigTef> EndGetConfigTef(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetConfigTefFormaPagamentoAtiva", ReplyAction = "http://tempuri.org/DadosService/GetConfigTefFormaPagamentoAtivaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetConfigTefFormaPagamentoAtivaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetConfigTefFormaPagamentoAtiva(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ConfigTef> EndGetConfigTefFormaPagamentoAtiva(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetContaPessoa", ReplyAction = "http://tempuri.org/DadosService/GetContaPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetContaPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetContaPessoa(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PessoaConta> EndGetContaPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetContador", ReplyAction = "http://tempuri.org/DadosService/GetContadorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetContadorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetContador(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Contador> EndGetContador(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetConvertDevolucaoEmSaida", ReplyAction = "http://tempuri.org/DadosService/GetConvertDevolucaoEmSaidaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetConvertDevolucaoEmSaidaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetConvertDevolucaoEmSaida(int idDevolucao, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Devolucoes> EndGetConvertDevolucaoEmSaida(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetConvertPFPJ", ReplyAction = "http://tempuri.org/DadosService/GetConvertPFPJResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetConvertPFPJDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetConvertPFPJ(int idPessoa, long doc, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetConvertPFPJ(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCores", ReplyAction = "http://tempuri.org/DadosService/GetCoresResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCoresDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCores(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Cores> EndGetCores(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCorrigeCustoPelaMargem", ReplyAction = "http://tempuri.org/DadosService/GetCorrigeCustoPelaMargemResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCorrigeCustoPelaMargemDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCorrigeCustoPelaMargem(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetCorrigeCustoPelaMargem(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCorrigeItensDuplicadosBalanco", ReplyAction = "http://tempuri.org/DadosService/GetCorrigeItensDuplicadosBalancoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCorrigeItensDuplicadosBalancoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCorrigeItensDuplicadosBalanco(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.AcaoDado> EndGetCorrigeItensDuplicadosBalanco(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCorrigeSemNumero", ReplyAction = "http://tempuri.org/DadosService/GetCorrigeSemNumeroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCorrigeSemNumeroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCorrigeSemNumero(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetCorrigeSemNumero(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCreditosPessoa", ReplyAction = "http://tempuri.org/DadosService/GetCreditosPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCreditosPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCreditosPessoa(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CreditosPessoa> EndGetCreditosPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCreditosPessoaByBusca", ReplyAction = "http://tempuri.org/DadosService/GetCreditosPessoaByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCreditosPessoaByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCreditosPessoaByBusca(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CreditosPessoa> EndGetCreditosPessoaByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCreditosPessoaById", ReplyAction = "http://tempuri.org/DadosService/GetCreditosPessoaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCreditosPessoaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCreditosPessoaById(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CreditosPessoa> EndGetCreditosPessoaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCte", ReplyAction = "http://tempuri.org/DadosService/GetCteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCte(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Cte> EndGetCte(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCteByData", ReplyAction = "http://tempuri.org/DadosService/GetCteByDataResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCteByDataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCteByData(System.DateTime inicio, System.DateTime fim, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Cte> EndGetCteByData(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVenda", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVenda(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetCupomFiscalVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByBusca", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVendaByBusca(Nullable<int> idVendedor, Nullable<int> idECF, Nullable<int> idCliente, System.DateTime dataInicio, System.DateTime dataFim, string valorBusca, string valorBuscaProduto, int tipoBusca, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetCupomFiscalVendaByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByBuscaResumoCartoes", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaByBuscaResumoCartoesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByBuscaResumoCartoesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVendaByBuscaResumoCartoes(System.DateTime dataInicio, System.DateTime dataFim, int idModalidadePagamento, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetCupomFiscalVendaByBuscaResumoCartoes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByCaixa", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaByCaixaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByCaixaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVendaByCaixa(int tipoBusca, int idECF, Nullable<System.DateTime> data, Nullable<int> caixa, string valorBusca, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetCupomFiscalVendaByCaixa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByCliente", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaByClienteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByClienteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVendaByCliente(int idCliente, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetCupomFiscalVendaByCliente(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByConferencia", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaByConferenciaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByConferenciaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVendaByConferencia(Nullable<int> idVendedor, Nullable<int> idECF, Nullable<int> idCliente, System.DateTime dataInicio, System.DateTime dataFim, string valorBusca, string valorBuscaProduto, int tipoBusca, int idSituacaoItens, string operador, int idEmpresa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetCupomFiscalVendaByConferencia(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByIDU", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaByIDUResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByIDUDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVendaByIDU(string iduCupomFiscalVenda, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetCupomFiscalVendaByIDU(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaById", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVendaById(int idCupomFiscalVenda, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetCupomFiscalVendaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByResumoCartoes", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaByResumoCartoesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaByResumoCartoesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVendaByResumoCartoes(int idECF, System.DateTime dIni, System.DateTime dFim, string idModalidadePagamento, string NumParcelas, string idInstituicao, int agrupamento, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.RelatorioCartaoDado> EndGetCupomFiscalVendaByResumoCartoes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaDeHoje", ReplyAction = "http://tempuri.org/DadosService/GetCupomFiscalVendaDeHojeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCupomFiscalVendaDeHojeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupomFiscalVendaDeHoje(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetCupomFiscalVendaDeHoje(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCupons", ReplyAction = "http://tempuri.org/DadosService/GetCuponsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCuponsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCupons(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.CupomIntegra> EndGetCupons(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCuponsById", ReplyAction = "http://tempuri.org/DadosService/GetCuponsByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCuponsByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCuponsById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.CupomIntegra> EndGetCuponsById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetCustoMedio", ReplyAction = "http://tempuri.org/DadosService/GetCustoMedioResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetCustoMedioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCustoMedio(int idProduto, decimal quantidadeEntrando, decimal valorEntrando, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetCustoMedio(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDAV", ReplyAction = "http://tempuri.org/DadosService/GetDAVResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDAVDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDAV(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DAV> EndGetDAV(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDAVByFuncionario", ReplyAction = "http://tempuri.org/DadosService/GetDAVByFuncionarioResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDAVByFuncionarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDAVByFuncionario(int idVendedor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DAV> EndGetDAVByFuncionario(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDAVByFuncionarioByBusca", ReplyAction = "http://tempuri.org/DadosService/GetDAVByFuncionarioByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDAVByFuncionarioByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDAVByFuncionarioByBusca(int idVendedor, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DAV> EndGetDAVByFuncionarioByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDFe", ReplyAction = "http://tempuri.org/DadosService/GetDFeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDFeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDFe(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DFe> EndGetDFe(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDelChaveNFCupomFiscalVenda", ReplyAction = "http://tempuri.org/DadosService/GetDelChaveNFCupomFiscalVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDelChaveNFCupomFiscalVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDelChaveNFCupomFiscalVenda(int idVenda, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetDelChaveNFCupomFiscalVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDelEmpresa", ReplyAction = "http://tempuri.org/DadosService/GetDelEmpresaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDelEmpresaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDelEmpresa(int idEmpresa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetDelEmpresa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDeleteItemPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetDeleteItemPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDeleteItemPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDeleteItemPreVenda(long idPreVenda, int idItensPreVenda, string motivo, string usuario, Nullable<int> idDisp, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensPreVenda> EndGetDeleteItemPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDepartamentos", ReplyAction = "http://tempuri.org/DadosService/GetDepartamentosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDepartamentosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDepartamentos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Departamentos> EndGetDepartamentos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDesativaProdNaoTools", ReplyAction = "http://tempuri.org/DadosService/GetDesativaProdNaoToolsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDesativaProdNaoToolsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDesativaProdNaoTools(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetDesativaProdNaoTools(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDesbloquearUsuario", ReplyAction = "http://tempuri.org/DadosService/GetDesbloquearUsuarioResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDesbloquearUsuarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDesbloquearUsuario(string usuario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Funcionarios> EndGetDesbloquearUsuario(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDescProdMaiuscula", ReplyAction = "http://tempuri.org/DadosService/GetDescProdMaiusculaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDescProdMaiusculaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDescProdMaiuscula(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetDescProdMaiuscula(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDesfazerBalanco", ReplyAction = "http://tempuri.org/DadosService/GetDesfazerBalancoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDesfazerBalancoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDesfazerBalanco(System.DateTime data, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetDesfazerBalanco(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDesfazerEnviaRecebe", ReplyAction = "http://tempuri.org/DadosService/GetDesfazerEnviaRecebeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDesfazerEnviaRecebeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDesfazerEnviaRecebe(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetDesfazerEnviaRecebe(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDespesasFuncionarios", ReplyAction = "http://tempuri.org/DadosService/GetDespesasFuncionariosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDespesasFuncionariosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDespesasFuncionarios(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DespesasFuncionarios> EndGetDespesasFuncionarios(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDespesasFuncionariosByBusca", ReplyAction = "http://tempuri.org/DadosService/GetDespesasFuncionariosByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDespesasFuncionariosByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDespesasFuncionariosByBusca(System.DateTime DataI, System.DateTime DataF, int idCliente, int idFuncionario, int idTipo, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DespesasFuncionarios> EndGetDespesasFuncionariosByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDespesasFuncionariosById", ReplyAction = "http://tempuri.org/DadosService/GetDespesasFuncionariosByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDespesasFuncionariosByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDespesasFuncionariosById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DespesasFuncionarios> EndGetDespesasFuncionariosById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDespesasVeiculos", ReplyAction = "http://tempuri.org/DadosService/GetDespesasVeiculosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDespesasVeiculosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDespesasVeiculos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DespesasVeiculos> EndGetDespesasVeiculos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDespesasVeiculosByBusca", ReplyAction = "http://tempuri.org/DadosService/GetDespesasVeiculosByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDespesasVeiculosByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDespesasVeiculosByBusca(System.DateTime DataI, System.DateTime DataF, string valor, int idVeiculos, int idPessoa, int idTipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DespesasVeiculos> EndGetDespesasVeiculosByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDespesasVeiculosById", ReplyAction = "http://tempuri.org/DadosService/GetDespesasVeiculosByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDespesasVeiculosByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDespesasVeiculosById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DespesasVeiculos> EndGetDespesasVeiculosById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDestinoNFE", ReplyAction = "http://tempuri.org/DadosService/GetDestinoNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDestinoNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDestinoNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DestinoNFE> EndGetDestinoNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDetalhesReducaoZ", ReplyAction = "http://tempuri.org/DadosService/GetDetalhesReducaoZResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDetalhesReducaoZDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDetalhesReducaoZ(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DetalhesReducaoZ> EndGetDetalhesReducaoZ(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDevices", ReplyAction = "http://tempuri.org/DadosService/GetDevicesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDevicesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDevices(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Devices> EndGetDevices(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDevicesInicializar", ReplyAction = "http://tempuri.org/DadosService/GetDevicesInicializarResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDevicesInicializarDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDevicesInicializar(string nomeMaquina, string cpu, string hd, string os, string usuario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Devices> EndGetDevicesInicializar(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDevicesInicializarTesteDll", ReplyAction = "http://tempuri.org/DadosService/GetDevicesInicializarTesteDllResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDevicesInicializarTesteDllDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDevicesInicializarTesteDll(string nomeMaquina, string cpu, string hd, string os, string usuario, string versaoTesteDll, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Devices> EndGetDevicesInicializarTesteDll(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDevolucoes", ReplyAction = "http://tempuri.org/DadosService/GetDevolucoesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDevolucoesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDevolucoes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Devolucoes> EndGetDevolucoes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDevolucoesByBusca", ReplyAction = "http://tempuri.org/DadosService/GetDevolucoesByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDevolucoesByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDevolucoesByBusca(System.DateTime DataI, System.DateTime DataF, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Devolucoes> EndGetDevolucoesByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDevolucoesByIDU", ReplyAction = "http://tempuri.org/DadosService/GetDevolucoesByIDUResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDevolucoesByIDUDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDevolucoesByIDU(string id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Devolucoes> EndGetDevolucoesByIDU(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDevolucoesById", ReplyAction = "http://tempuri.org/DadosService/GetDevolucoesByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDevolucoesByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDevolucoesById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Devolucoes> EndGetDevolucoesById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDevolucoesProdutos", ReplyAction = "http://tempuri.org/DadosService/GetDevolucoesProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDevolucoesProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDevolucoesProdutos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DevolucoesProdutos> EndGetDevolucoesProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDevolucoesProdutosSeriais", ReplyAction = "http://tempuri.org/DadosService/GetDevolucoesProdutosSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDevolucoesProdutosSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDevolucoesProdutosSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DevolucoesProdutosSeriais> EndGetDevolucoesProdutosSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDicasHome", ReplyAction = "http://tempuri.org/DadosService/GetDicasHomeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDicasHomeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDicasHome(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DicasHome> EndGetDicasHome(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDiferencaContaPessoaDuplicata", ReplyAction = "http://tempuri.org/DadosService/GetDiferencaContaPessoaDuplicataResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDiferencaContaPessoaDuplicataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDiferencaContaPessoaDuplicata(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetDiferencaContaPessoaDuplicata(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDinheiroCupomControle", ReplyAction = "http://tempuri.org/DadosService/GetDinheiroCupomControleResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDinheiroCupomControleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDinheiroCupomControle(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DinheiroCupomControle> EndGetDinheiroCupomControle(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDuplicatasNFE", ReplyAction = "http://tempuri.org/DadosService/GetDuplicatasNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDuplicatasNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDuplicatasNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DuplicatasNFE> EndGetDuplicatasNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDuplicatasNFEByBusca", ReplyAction = "http://tempuri.org/DadosService/GetDuplicatasNFEByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDuplicatasNFEByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDuplicatasNFEByBusca(System.DateTime dataInicio, System.DateTime dataFim, string valor, string valorLocal, int idStatus, int tipoData, bool naoLocal, int tipo, bool tipoTodos, int particular, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DuplicatasNFE> EndGetDuplicatasNFEByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDuplicatasRecebeByBusca", ReplyAction = "http://tempuri.org/DadosService/GetDuplicatasRecebeByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDuplicatasRecebeByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDuplicatasRecebeByBusca(System.DateTime dataInicio, System.DateTime dataFim, string valor, int idStatus, int tipoData, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DuplicatasRecebimento> EndGetDuplicatasRecebeByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDuplicatasRecebimento", ReplyAction = "http://tempuri.org/DadosService/GetDuplicatasRecebimentoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDuplicatasRecebimentoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDuplicatasRecebimento(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DuplicatasRecebimento> EndGetDuplicatasRecebimento(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDuplicatasRecebimentoPendentesByIdPessoa", ReplyAction = "http://tempuri.org/DadosService/GetDuplicatasRecebimentoPendentesByIdPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDuplicatasRecebimentoPendentesByIdPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDuplicatasRecebimentoPendentesByIdPessoa(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DuplicatasRecebimento> EndGetDuplicatasRecebimentoPendentesByIdPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetDuplicatasVenda", ReplyAction = "http://tempuri.org/DadosService/GetDuplicatasVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetDuplicatasVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDuplicatasVenda(string idu, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DuplicatasRecebimento> EndGetDuplicatasVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetECF", ReplyAction = "http://tempuri.org/DadosService/GetECFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetECFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetECF(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ECF> EndGetECF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEMailDado", ReplyAction = "http://tempuri.org/DadosService/GetEMailDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEMailDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEMailDado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.EMailDado> EndGetEMailDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEmailContas", ReplyAction = "http://tempuri.org/DadosService/GetEmailContasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEmailContasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEmailContas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EmailContas> EndGetEmailContas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEmaisEnviados", ReplyAction = "http://tempuri.org/DadosService/GetEmaisEnviadosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEmaisEnviadosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEmaisEnviados(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EmaisEnviados> EndGetEmaisEnviados(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEmpresaSinc", ReplyAction = "http://tempuri.org/DadosService/GetEmpresaSincResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEmpresaSincDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEmpresaSinc(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EmpresaSinc> EndGetEmpresaSinc(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEmpresas", ReplyAction = "http://tempuri.org/DadosService/GetEmpresasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEmpresasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEmpresas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Empresas> EndGetEmpresas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEmpresasById", ReplyAction = "http://tempuri.org/DadosService/GetEmpresasByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEmpresasByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEmpresasById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Empresas> EndGetEmpresasById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEnderecos", ReplyAction = "http://tempuri.org/DadosService/GetEnderecosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEnderecosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEnderecos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Enderecos> EndGetEnderecos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEnderecosByIdPessoa", ReplyAction = "http://tempuri.org/DadosService/GetEnderecosByIdPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEnderecosByIdPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEnderecosByIdPessoa(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Enderecos> EndGetEnderecosByIdPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEntradaSaida", ReplyAction = "http://tempuri.org/DadosService/GetEntradaSaidaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEntradaSaidaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEntradaSaida(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EntradaSaida> EndGetEntradaSaida(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEntradaSaidaByBusca", ReplyAction = "http://tempuri.org/DadosService/GetEntradaSaidaByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEntradaSaidaByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEntradaSaidaByBusca(System.DateTime DataI, System.DateTime DataF, string valor, int idPessoa, int tipo, int idFornProd, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EntradaSaida> EndGetEntradaSaidaByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEntradaSaidaById", ReplyAction = "http://tempuri.org/DadosService/GetEntradaSaidaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEntradaSaidaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEntradaSaidaById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EntradaSaida> EndGetEntradaSaidaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEntrarSairContingenciaNFCe", ReplyAction = "http://tempuri.org/DadosService/GetEntrarSairContingenciaNFCeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEntrarSairContingenciaNFCeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEntrarSairContingenciaNFCe(string mensagem, int idEmpresa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.AtuPessoaDado> EndGetEntrarSairContingenciaNFCe(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEspecieDocumentoCedentes", ReplyAction = "http://tempuri.org/DadosService/GetEspecieDocumentoCedentesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEspecieDocumentoCedentesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEspecieDocumentoCedentes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EspecieDocumentoCedentes> EndGetEspecieDocumentoCedentes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEspecificaGruposProd", ReplyAction = "http://tempuri.org/DadosService/GetEspecificaGruposProdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEspecificaGruposProdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEspecificaGruposProd(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EspecificaGruposProd> EndGetEspecificaGruposProd(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEspecificaProdutos", ReplyAction = "http://tempuri.org/DadosService/GetEspecificaProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEspecificaProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEspecificaProdutos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EspecificaProdutos> EndGetEspecificaProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEspecificacaoContas", ReplyAction = "http://tempuri.org/DadosService/GetEspecificacaoContasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEspecificacaoContasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEspecificacaoContas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EspecificacaoContas> EndGetEspecificacaoContas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEspecificacaoContasByBusca", ReplyAction = "http://tempuri.org/DadosService/GetEspecificacaoContasByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEspecificacaoContasByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEspecificacaoContasByBusca(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EspecificacaoContas> EndGetEspecificacaoContasByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEstadoCivil", ReplyAction = "http://tempuri.org/DadosService/GetEstadoCivilResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEstadoCivilDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEstadoCivil(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EstadoCivil> EndGetEstadoCivil(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEstoqueByCodigoImg", ReplyAction = "http://tempuri.org/DadosService/GetEstoqueByCodigoImgResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEstoqueByCodigoImgDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEstoqueByCodigoImg(string valor, bool comImg, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.EstoqueInfoDado> EndGetEstoqueByCodigoImg(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEstoqueGradeByCodigo", ReplyAction = "http://tempuri.org/DadosService/GetEstoqueGradeByCodigoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEstoqueGradeByCodigoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEstoqueGradeByCodigo(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.GradeProdutoDado> EndGetEstoqueGradeByCodigo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEstoqueReservado", ReplyAction = "http://tempuri.org/DadosService/GetEstoqueReservadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEstoqueReservadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEstoqueReservado(int idCliente, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.EstoqueReservadoDado> EndGetEstoqueReservado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEventosAnimais", ReplyAction = "http://tempuri.org/DadosService/GetEventosAnimaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEventosAnimaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEventosAnimais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EventosAnimais> EndGetEventosAnimais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEventosAnimaisByBusca", ReplyAction = "http://tempuri.org/DadosService/GetEventosAnimaisByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEventosAnimaisByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEventosAnimaisByBusca(System.DateTime dataI, System.DateTime dataF, int idTipoEvento, int idAnimal, string descricao, Nullable<bool> avisar, Nullable<bool> concluida, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EventosAnimais> EndGetEventosAnimaisByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetEventosAnimaisById", ReplyAction = "http://tempuri.org/DadosService/GetEventosAnimaisByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetEventosAnimaisByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetEventosAnimaisById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.EventosAnimais> EndGetEventosAnimaisById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetExcluirEANBarrasDuplicado", ReplyAction = "http://tempuri.org/DadosService/GetExcluirEANBarrasDuplicadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetExcluirEANBarrasDuplicadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetExcluirEANBarrasDuplicado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetExcluirEANBarrasDuplicado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetExcluirOSAgua", ReplyAction = "http://tempuri.org/DadosService/GetExcluirOSAguaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetExcluirOSAguaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetExcluirOSAgua(string ids, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetExcluirOSAgua(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetExcluirPreVendaAgua", ReplyAction = "http://tempuri.org/DadosService/GetExcluirPreVendaAguaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetExcluirPreVendaAguaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetExcluirPreVendaAgua(string ids, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetExcluirPreVendaAgua(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetExigibilidadeISSQN", ReplyAction = "http://tempuri.org/DadosService/GetExigibilidadeISSQNResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetExigibilidadeISSQNDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetExigibilidadeISSQN(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ExigibilidadeISSQN> EndGetExigibilidadeISSQN(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFabricantes", ReplyAction = "http://tempuri.org/DadosService/GetFabricantesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFabricantesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFabricantes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Fabricantes> EndGetFabricantes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFazerBackupAgora", ReplyAction = "http://tempuri.org/DadosService/GetFazerBackupAgoraResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFazerBackupAgoraDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFazerBackupAgora(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.InicializacaoDado> EndGetFazerBackupAgora(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFazerBackupDiario", ReplyAction = "http://tempuri.org/DadosService/GetFazerBackupDiarioResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFazerBackupDiarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFazerBackupDiario(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.InicializacaoDado> EndGetFazerBackupDiario(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFinalidadeNotaNFE", ReplyAction = "http://tempuri.org/DadosService/GetFinalidadeNotaNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFinalidadeNotaNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFinalidadeNotaNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.FinalidadeNotaNFE> EndGetFinalidadeNotaNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFormaEmissaoNFE", ReplyAction = "http://tempuri.org/DadosService/GetFormaEmissaoNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFormaEmissaoNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFormaEmissaoNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.FormaEmissaoNFE> EndGetFormaEmissaoNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFormaPagamento", ReplyAction = "http://tempuri.org/DadosService/GetFormaPagamentoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFormaPagamentoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFormaPagamento(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.FormaPagamento> EndGetFormaPagamento(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFormaPagamentoByFilter", ReplyAction = "http://tempuri.org/DadosService/GetFormaPagamentoByFilterResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFormaPagamentoByFilterDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFormaPagamentoByFilter(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.FormaPagamento> EndGetFormaPagamentoByFilter(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFormaPagamentoByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetFormaPagamentoByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFormaPagamentoByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFormaPagamentoByFiltro(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.FormaPagamento> EndGetFormaPagamentoByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFormaPagamentoNFCe", ReplyAction = "http://tempuri.org/DadosService/GetFormaPagamentoNFCeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFormaPagamentoNFCeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFormaPagamentoNFCe(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.FormaPagamentoNFCe> EndGetFormaPagamentoNFCe(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFormaPagamentoUltimasVendas", ReplyAction = "http://tempuri.org/DadosService/GetFormaPagamentoUltimasVendasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFormaPagamentoUltimasVendasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFormaPagamentoUltimasVendas(int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.FormaPagamento> EndGetFormaPagamentoUltimasVendas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFormaPagamentoUltimasVendasSemECF", ReplyAction = "http://tempuri.org/DadosService/GetFormaPagamentoUltimasVendasSemECFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFormaPagamentoUltimasVendasSemECFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFormaPagamentoUltimasVendasSemECF(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.FormaPagamento> EndGetFormaPagamentoUltimasVendasSemECF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFormasPagamentoOrdemServico", ReplyAction = "http://tempuri.org/DadosService/GetFormasPagamentoOrdemServicoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFormasPagamentoOrdemServicoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFormasPagamentoOrdemServico(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.FormasPagamentoOrdemServico> EndGetFormasPagamentoOrdemServico(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFornecedores", ReplyAction = "http://tempuri.org/DadosService/GetFornecedoresResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFornecedoresDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFornecedores(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Fornecedores> EndGetFornecedores(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFornecedoresByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetFornecedoresByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFornecedoresByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFornecedoresByFiltro(int idParam, string valor, bool lixeira, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Fornecedores> EndGetFornecedoresByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFuncionarios", ReplyAction = "http://tempuri.org/DadosService/GetFuncionariosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFuncionariosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFuncionarios(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Funcionarios> EndGetFuncionarios(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetFuncionariosByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetFuncionariosByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetFuncionariosByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetFuncionariosByFiltro(int idParam, string valor, bool lixeira, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Funcionarios> EndGetFuncionariosByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGarantiasProd", ReplyAction = "http://tempuri.org/DadosService/GetGarantiasProdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGarantiasProdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGarantiasProd(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.GarantiasProd> EndGetGarantiasProd(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGerarCodigoSeqProd", ReplyAction = "http://tempuri.org/DadosService/GetGerarCodigoSeqProdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGerarCodigoSeqProdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGerarCodigoSeqProd(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetGerarCodigoSeqProd(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGerarPreVendaOS", ReplyAction = "http://tempuri.org/DadosService/GetGerarPreVendaOSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGerarPreVendaOSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGerarPreVendaOS(string id, bool usarValor2, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetGerarPreVendaOS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGerarPreVendaOSGenerica", ReplyAction = "http://tempuri.org/DadosService/GetGerarPreVendaOSGenericaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGerarPreVendaOSGenericaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGerarPreVendaOSGenerica(string id, bool usarValor2, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetGerarPreVendaOSGenerica(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGerarSpeedByPeriodo", ReplyAction = "http://tempuri.org/DadosService/GetGerarSpeedByPeriodoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGerarSpeedByPeriodoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGerarSpeedByPeriodo(System.DateTime dataI, System.DateTime dataF, int idEmpresa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetGerarSpeedByPeriodo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGerarSpeedByPeriodoAguaLuz", ReplyAction = "http://tempuri.org/DadosService/GetGerarSpeedByPeriodoAguaLuzResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGerarSpeedByPeriodoAguaLuzDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGerarSpeedByPeriodoAguaLuz(System.DateTime dataI, System.DateTime dataF, int idEmpresa, string aguaLuz, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetGerarSpeedByPeriodoAguaLuz(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGerenciaNFeDado", ReplyAction = "http://tempuri.org/DadosService/GetGerenciaNFeDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGerenciaNFeDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGerenciaNFeDado(System.DateTime DataI, System.DateTime DataF, int idEmpresas, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.GerenciaNFeDado> EndGetGerenciaNFeDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGerenciaNFeDadoNovo", ReplyAction = "http://tempuri.org/DadosService/GetGerenciaNFeDadoNovoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGerenciaNFeDadoNovoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGerenciaNFeDadoNovo(System.DateTime DataI, System.DateTime DataF, int idEmpresas, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.GerenciaNFeDado> EndGetGerenciaNFeDadoNovo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGradeProdutoDado", ReplyAction = "http://tempuri.org/DadosService/GetGradeProdutoDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGradeProdutoDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGradeProdutoDado(string codigo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.GradeProdutoDado> EndGetGradeProdutoDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGradeProdutos", ReplyAction = "http://tempuri.org/DadosService/GetGradeProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGradeProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGradeProdutos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.GradeProdutos> EndGetGradeProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGravarEANNCMWelreRen", ReplyAction = "http://tempuri.org/DadosService/GetGravarEANNCMWelreRenResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGravarEANNCMWelreRenDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGravarEANNCMWelreRen(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetGravarEANNCMWelreRen(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGrupoFormaPagamento", ReplyAction = "http://tempuri.org/DadosService/GetGrupoFormaPagamentoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGrupoFormaPagamentoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGrupoFormaPagamento(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.GrupoFormaPagamento> EndGetGrupoFormaPagamento(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGruposPessoa", ReplyAction = "http://tempuri.org/DadosService/GetGruposPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGruposPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGruposPessoa(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.GruposPessoa> EndGetGruposPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetGruposPessoaByValor", ReplyAction = "http://tempuri.org/DadosService/GetGruposPessoaByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetGruposPessoaByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetGruposPessoaByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.GruposPessoa> EndGetGruposPessoaByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetHistoricoSinc", ReplyAction = "http://tempuri.org/DadosService/GetHistoricoSincResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetHistoricoSincDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetHistoricoSinc(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.HistoricoSinc> EndGetHistoricoSinc(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPessoaSinc", ReplyAction = "http://tempuri.org/DadosService/GetPessoaSincResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPessoaSincDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPessoaSinc(DateTime data, DateTime dataAgoraRef, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Pessoa> EndGetPessoaSinc(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPontoVenda", ReplyAction = "http://tempuri.org/DadosService/GetPontoVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPontoVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPontoVenda(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PontoVenda> EndGetPontoVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetIdentificaPresencialNFE", ReplyAction = "http://tempuri.org/DadosService/GetIdentificaPresencialNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetIdentificaPresencialNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetIdentificaPresencialNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.IdentificaPresencialNFE> EndGetIdentificaPresencialNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetImagensAnimais", ReplyAction = "http://tempuri.org/DadosService/GetImagensAnimaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetImagensAnimaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetImagensAnimais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ImagensAnimais> EndGetImagensAnimais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetImagensAnimaisById", ReplyAction = "http://tempuri.org/DadosService/GetImagensAnimaisByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetImagensAnimaisByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetImagensAnimaisById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ImagensAnimais> EndGetImagensAnimaisById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetImagensOS", ReplyAction = "http://tempuri.org/DadosService/GetImagensOSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetImagensOSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetImagensOS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ImagensOS> EndGetImagensOS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetImagensOSByIDU", ReplyAction = "http://tempuri.org/DadosService/GetImagensOSByIDUResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetImagensOSByIDUDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetImagensOSByIDU(string idu, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ImagensOS> EndGetImagensOSByIDU(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetImpNaoFiscais", ReplyAction = "http://tempuri.org/DadosService/GetImpNaoFiscaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetImpNaoFiscaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetImpNaoFiscais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ImpNaoFiscais> EndGetImpNaoFiscais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetImpressaoDado", ReplyAction = "http://tempuri.org/DadosService/GetImpressaoDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetImpressaoDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetImpressaoDado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ImpressaoDado> EndGetImpressaoDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetIncluiCriacaoProduto", ReplyAction = "http://tempuri.org/DadosService/GetIncluiCriacaoProdutoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetIncluiCriacaoProdutoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetIncluiCriacaoProduto(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetIncluiCriacaoProduto(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetIncluiProdutosEstoque", ReplyAction = "http://tempuri.org/DadosService/GetIncluiProdutosEstoqueResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetIncluiProdutosEstoqueDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetIncluiProdutosEstoque(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetIncluiProdutosEstoque(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetIncluiQuantNoHist", ReplyAction = "http://tempuri.org/DadosService/GetIncluiQuantNoHistResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetIncluiQuantNoHistDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetIncluiQuantNoHist(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetIncluiQuantNoHist(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetIncluirProdMultiTodas", ReplyAction = "http://tempuri.org/DadosService/GetIncluirProdMultiTodasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetIncluirProdMultiTodasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetIncluirProdMultiTodas(string codigosProdutos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetIncluirProdMultiTodas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetIncluirProdutosFornecedores", ReplyAction = "http://tempuri.org/DadosService/GetIncluirProdutosFornecedoresResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetIncluirProdutosFornecedoresDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetIncluirProdutosFornecedores(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetIncluirProdutosFornecedores(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetIncrementaPrecoVenda", ReplyAction = "http://tempuri.org/DadosService/GetIncrementaPrecoVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetIncrementaPrecoVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetIncrementaPrecoVenda(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetIncrementaPrecoVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInfoVenda", ReplyAction = "http://tempuri.org/DadosService/GetInfoVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInfoVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInfoVenda(string codigo1, string codigo2, string tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetInfoVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInicializacaoDado", ReplyAction = "http://tempuri.org/DadosService/GetInicializacaoDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInicializacaoDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInicializacaoDado(int modulo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.InicializacaoDado> EndGetInicializacaoDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInsertItemPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetInsertItemPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInsertItemPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInsertItemPreVenda(long idPreVenda, decimal totLiquidoPreVenda, int idProdutos, decimal quant, decimal valorUnit, decimal desconto, decimal acrescimo, decimal totalLiquido, string tabela, string referencia, int idVendedor, string composicaoStr, int impNaoFiscal, string idu, string tam, System.Nullable<int> idDisp, int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetInsertItemPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInstituicao", ReplyAction = "http://tempuri.org/DadosService/GetInstituicaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInstituicaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInstituicao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Instituicao> EndGetInstituicao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInsumosPessoa", ReplyAction = "http://tempuri.org/DadosService/GetInsumosPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInsumosPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInsumosPessoa(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.InsumosPessoa> EndGetInsumosPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInsumosPessoaByIdCliente", ReplyAction = "http://tempuri.org/DadosService/GetInsumosPessoaByIdClienteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInsumosPessoaByIdClienteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInsumosPessoaByIdCliente(int idCliente, int tipo, int tipoPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.InsumosPessoa> EndGetInsumosPessoaByIdCliente(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInsumosPessoaByIdPessoa", ReplyAction = "http://tempuri.org/DadosService/GetInsumosPessoaByIdPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInsumosPessoaByIdPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInsumosPessoaByIdPessoa(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.InsumosPessoa> EndGetInsumosPessoaByIdPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInventario", ReplyAction = "http://tempuri.org/DadosService/GetInventarioResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInventarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInventario(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetInventario(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetInverterEANCodigo2", ReplyAction = "http://tempuri.org/DadosService/GetInverterEANCodigo2Response")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetInverterEANCodigo2DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetInverterEANCodigo2(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetInverterEANCodigo2(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensBalancos", ReplyAction = "http://tempuri.org/DadosService/GetItensBalancosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensBalancosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensBalancos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensBalancos> EndGetItensBalancos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensBalancosByBalancos", ReplyAction = "http://tempuri.org/DadosService/GetItensBalancosByBalancosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensBalancosByBalancosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensBalancosByBalancos(int idBalancos, string valor, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensBalancos> EndGetItensBalancosByBalancos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensCupomFiscal", ReplyAction = "http://tempuri.org/DadosService/GetItensCupomFiscalResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensCupomFiscalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensCupomFiscal(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensCupomFiscal> EndGetItensCupomFiscal(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensCupomFiscalParaBalanco", ReplyAction = "http://tempuri.org/DadosService/GetItensCupomFiscalParaBalancoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensCupomFiscalParaBalancoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensCupomFiscalParaBalanco(int idBalanco, int apenasPendentes, int idProdutos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensCupomFiscal> EndGetItensCupomFiscalParaBalanco(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensCupomFiscalSeriais", ReplyAction = "http://tempuri.org/DadosService/GetItensCupomFiscalSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensCupomFiscalSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensCupomFiscalSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensCupomFiscalSeriais> EndGetItensCupomFiscalSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensDAV", ReplyAction = "http://tempuri.org/DadosService/GetItensDAVResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensDAVDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensDAV(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensDAV> EndGetItensDAV(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensDAVSeriais", ReplyAction = "http://tempuri.org/DadosService/GetItensDAVSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensDAVSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensDAVSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensDAVSeriais> EndGetItensDAVSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensDespesasFuncionarios", ReplyAction = "http://tempuri.org/DadosService/GetItensDespesasFuncionariosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensDespesasFuncionariosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensDespesasFuncionarios(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensDespesasFuncionarios> EndGetItensDespesasFuncionarios(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensDinheiroCupomControle", ReplyAction = "http://tempuri.org/DadosService/GetItensDinheiroCupomControleResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensDinheiroCupomControleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensDinheiroCupomControle(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensDinheiroCupomControle> EndGetItensDinheiroCupomControle(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensEntradaSaida", ReplyAction = "http://tempuri.org/DadosService/GetItensEntradaSaidaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensEntradaSaidaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensEntradaSaida(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.itensEntradaSaida> EndGetItensEntradaSaida(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensEntradaSaidaByBusca", ReplyAction = "http://tempuri.org/DadosService/GetItensEntradaSaidaByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensEntradaSaidaByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensEntradaSaidaByBusca(System.DateTime DataI, System.DateTime DataF, string valor, int idPessoa, int tipo, int idFornProd, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.itensEntradaSaida> EndGetItensEntradaSaidaByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensEntradaSaidaSeriais", ReplyAction = "http://tempuri.org/DadosService/GetItensEntradaSaidaSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensEntradaSaidaSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensEntradaSaidaSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensEntradaSaidaSeriais> EndGetItensEntradaSaidaSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensGradeProdutos", ReplyAction = "http://tempuri.org/DadosService/GetItensGradeProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensGradeProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensGradeProdutos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensGradeProdutos> EndGetItensGradeProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensMultiTransf", ReplyAction = "http://tempuri.org/DadosService/GetItensMultiTransfResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensMultiTransfDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensMultiTransf(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensMultiTransf> EndGetItensMultiTransf(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensMultiTransfSeriais", ReplyAction = "http://tempuri.org/DadosService/GetItensMultiTransfSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensMultiTransfSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensMultiTransfSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensMultiTransfSeriais> EndGetItensMultiTransfSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensNFE", ReplyAction = "http://tempuri.org/DadosService/GetItensNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensNFE> EndGetItensNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensNFEByNumeroAndProduto", ReplyAction = "http://tempuri.org/DadosService/GetItensNFEByNumeroAndProdutoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensNFEByNumeroAndProdutoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensNFEByNumeroAndProduto(int numero, string produto, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensNFE> EndGetItensNFEByNumeroAndProduto(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensNFEByProduto", ReplyAction = "http://tempuri.org/DadosService/GetItensNFEByProdutoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensNFEByProdutoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensNFEByProduto(string codigoProdForn, int idFornecedor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensNFE> EndGetItensNFEByProduto(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensNFESeriais", ReplyAction = "http://tempuri.org/DadosService/GetItensNFESeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensNFESeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensNFESeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensNFESeriais> EndGetItensNFESeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensNotaMultiTransf", ReplyAction = "http://tempuri.org/DadosService/GetItensNotaMultiTransfResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensNotaMultiTransfDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensNotaMultiTransf(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensNotaMultiTransf> EndGetItensNotaMultiTransf(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetItensPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensPreVenda(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensPreVenda> EndGetItensPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensPreVendaSeriais", ReplyAction = "http://tempuri.org/DadosService/GetItensPreVendaSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensPreVendaSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensPreVendaSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensPreVendaSeriais> EndGetItensPreVendaSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensTransferencia", ReplyAction = "http://tempuri.org/DadosService/GetItensTransferenciaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensTransferenciaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensTransferencia(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensTransferencia> EndGetItensTransferencia(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetItensTransferenciaSeriais", ReplyAction = "http://tempuri.org/DadosService/GetItensTransferenciaSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetItensTransferenciaSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetItensTransferenciaSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensTransferenciaSeriais> EndGetItensTransferenciaSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetJuntarMesas", ReplyAction = "http://tempuri.org/DadosService/GetJuntarMesasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetJuntarMesasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJuntarMesas(string listaStr, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetJuntarMesas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetJuntarMesasDado", ReplyAction = "http://tempuri.org/DadosService/GetJuntarMesasDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetJuntarMesasDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJuntarMesasDado(string listaStr, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.JuntarMesasDado> EndGetJuntarMesasDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetListaDeptCupomFiscalVendaByCaixa", ReplyAction = "http://tempuri.org/DadosService/GetListaDeptCupomFiscalVendaByCaixaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetListaDeptCupomFiscalVendaByCaixaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetListaDeptCupomFiscalVendaByCaixa(int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetListaDeptCupomFiscalVendaByCaixa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetListaDeptProdCupomFiscalVendaByCaixa", ReplyAction = "http://tempuri.org/DadosService/GetListaDeptProdCupomFiscalVendaByCaixaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetListaDeptProdCupomFiscalVendaByCaixaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetListaDeptProdCupomFiscalVendaByCaixa(int tipo, int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetListaDeptProdCupomFiscalVendaByCaixa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetListaImagensEmpresas", ReplyAction = "http://tempuri.org/DadosService/GetListaImagensEmpresasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetListaImagensEmpresasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetListaImagensEmpresas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetListaImagensEmpresas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetListaProdutos", ReplyAction = "http://tempuri.org/DadosService/GetListaProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetListaProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetListaProdutos(string listaProdutos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetListaProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetListaProdutosByNFe", ReplyAction = "http://tempuri.org/DadosService/GetListaProdutosByNFeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetListaProdutosByNFeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetListaProdutosByNFe(string listaIdsNFe, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetListaProdutosByNFe(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetListaProdutosOrigem", ReplyAction = "http://tempuri.org/DadosService/GetListaProdutosOrigemResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetListaProdutosOrigemDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetListaProdutosOrigem(string listaProdutos, string origem, string listaIdsNFE, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetListaProdutosOrigem(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetLivroVisitas", ReplyAction = "http://tempuri.org/DadosService/GetLivroVisitasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetLivroVisitasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLivroVisitas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.LivroVisitas> EndGetLivroVisitas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetLivroVisitasByPeriodo", ReplyAction = "http://tempuri.org/DadosService/GetLivroVisitasByPeriodoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetLivroVisitasByPeriodoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLivroVisitasByPeriodo(System.DateTime dataI, System.DateTime dataF, string busca, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.LivroVisitas> EndGetLivroVisitasByPeriodo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetLogAtividades", ReplyAction = "http://tempuri.org/DadosService/GetLogAtividadesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetLogAtividadesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLogAtividades(string idu, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.LogAtividades> EndGetLogAtividades(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetLogErrosAlertas", ReplyAction = "http://tempuri.org/DadosService/GetLogErrosAlertasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetLogErrosAlertasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLogErrosAlertas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.LogErrosAlertas> EndGetLogErrosAlertas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetLogErrosAlertasByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetLogErrosAlertasByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetLogErrosAlertasByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLogErrosAlertasByFiltro(System.DateTime inicio, System.DateTime fim, string valor, int idTipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.LogErrosAlertas> EndGetLogErrosAlertasByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteCaixa", ReplyAction = "http://tempuri.org/DadosService/GetMaloteCaixaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteCaixaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteCaixa(System.DateTime data, int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteCuponsFiscais> EndGetMaloteCaixa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscais", ReplyAction = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteCuponsFiscais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteCuponsFiscais> EndGetMaloteCuponsFiscais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisById", ReplyAction = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteCuponsFiscaisById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteCuponsFiscais> EndGetMaloteCuponsFiscaisById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisByUltimo", ReplyAction = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisByUltimoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisByUltimoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteCuponsFiscaisByUltimo(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteCuponsFiscais> EndGetMaloteCuponsFiscaisByUltimo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisResulmo", ReplyAction = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisResulmoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisResulmoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteCuponsFiscaisResulmo(System.DateTime dtInicio, System.DateTime dtFim, int numero, int idEmpresa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ResumoMalotesDados> EndGetMaloteCuponsFiscaisResulmo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisUltimos", ReplyAction = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisUltimosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscaisUltimosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteCuponsFiscaisUltimos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteCuponsFiscais> EndGetMaloteCuponsFiscaisUltimos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscais_Numeros", ReplyAction = "http://tempuri.org/DadosService/GetMaloteCuponsFiscais_NumerosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteCuponsFiscais_NumerosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteCuponsFiscais_Numeros(string dtInicio, string dtFim, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ResumoMalotesDados> EndGetMaloteCuponsFiscais_Numeros(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteMovimentos", ReplyAction = "http://tempuri.org/DadosService/GetMaloteMovimentosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteMovimentosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteMovimentos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteMovimentos> EndGetMaloteMovimentos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteMovimentosByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetMaloteMovimentosByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteMovimentosByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteMovimentosByFiltro(System.DateTime dataInicio, System.DateTime dataFim, int tipo, int tipoMovimento, int idPessoa, string valor, string usuario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteMovimentos> EndGetMaloteMovimentosByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteMovimentosNaoFinalizados", ReplyAction = "http://tempuri.org/DadosService/GetMaloteMovimentosNaoFinalizadosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteMovimentosNaoFinalizadosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteMovimentosNaoFinalizados(int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteMovimentos> EndGetMaloteMovimentosNaoFinalizados(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMaloteValoresInformados", ReplyAction = "http://tempuri.org/DadosService/GetMaloteValoresInformadosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMaloteValoresInformadosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMaloteValoresInformados(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteValoresInformados> EndGetMaloteValoresInformados(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetManifestacaoNFE", ReplyAction = "http://tempuri.org/DadosService/GetManifestacaoNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetManifestacaoNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetManifestacaoNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ManifestacaoNFE> EndGetManifestacaoNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMarcas", ReplyAction = "http://tempuri.org/DadosService/GetMarcasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMarcasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMarcas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Marcas> EndGetMarcas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMensagemHome", ReplyAction = "http://tempuri.org/DadosService/GetMensagemHomeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMensagemHomeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMensagemHome(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MensagemHome> EndGetMensagemHome(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMensagemHomeByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetMensagemHomeByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMensagemHomeByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMensagemHomeByFiltro(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MensagemHome> EndGetMensagemHomeByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMensagemHomeByUser", ReplyAction = "http://tempuri.org/DadosService/GetMensagemHomeByUserResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMensagemHomeByUserDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMensagemHomeByUser(int idFuncionario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MensagemHome> EndGetMensagemHomeByUser(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMensagensPessoaConta", ReplyAction = "http://tempuri.org/DadosService/GetMensagensPessoaContaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMensagensPessoaContaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMensagensPessoaConta(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MensagensPessoaConta> EndGetMensagensPessoaConta(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMensagensPessoaContaById", ReplyAction = "http://tempuri.org/DadosService/GetMensagensPessoaContaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMensagensPessoaContaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMensagensPessoaContaById(int idPessoaConta, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MensagensPessoaConta> EndGetMensagensPessoaContaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMenu", ReplyAction = "http://tempuri.org/DadosService/GetMenuResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMenuDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMenu(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Menu> EndGetMenu(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMigrarImagensS3", ReplyAction = "http://tempuri.org/DadosService/GetMigrarImagensS3Response")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMigrarImagensS3DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMigrarImagensS3(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetMigrarImagensS3(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetModalidadeBaseCalculoICMS", ReplyAction = "http://tempuri.org/DadosService/GetModalidadeBaseCalculoICMSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetModalidadeBaseCalculoICMSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetModalidadeBaseCalculoICMS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ModalidadeBaseCalculoICMS> EndGetModalidadeBaseCalculoICMS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetModalidadeFrete", ReplyAction = "http://tempuri.org/DadosService/GetModalidadeFreteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetModalidadeFreteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetModalidadeFrete(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ModalidadeFrete> EndGetModalidadeFrete(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetModalidadePagamento", ReplyAction = "http://tempuri.org/DadosService/GetModalidadePagamentoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetModalidadePagamentoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetModalidadePagamento(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ModalidadePagamento> EndGetModalidadePagamento(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetModelos", ReplyAction = "http://tempuri.org/DadosService/GetModelosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetModelosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetModelos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Modelos> EndGetModelos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetModificarInsumosPessoa", ReplyAction = "http://tempuri.org/DadosService/GetModificarInsumosPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetModificarInsumosPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetModificarInsumosPessoa(int idPessoa, decimal insumo, decimal credito, string obs, string operador, bool opCredito, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.InsumosPessoa> EndGetModificarInsumosPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetModificarVenda", ReplyAction = "http://tempuri.org/DadosService/GetModificarVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetModificarVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetModificarVenda(string idu, string novoIDU, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.CupomFiscalVenda> EndGetModificarVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetModulo", ReplyAction = "http://tempuri.org/DadosService/GetModuloResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetModuloDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetModulo(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Modulo> EndGetModulo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMotivoDesoneracaoICMS", ReplyAction = "http://tempuri.org/DadosService/GetMotivoDesoneracaoICMSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMotivoDesoneracaoICMSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMotivoDesoneracaoICMS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MotivoDesoneracaoICMS> EndGetMotivoDesoneracaoICMS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMotoristas", ReplyAction = "http://tempuri.org/DadosService/GetMotoristasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMotoristasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMotoristas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Motoristas> EndGetMotoristas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMotoristasByValor", ReplyAction = "http://tempuri.org/DadosService/GetMotoristasByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMotoristasByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMotoristasByValor(string palavra, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Motoristas> EndGetMotoristasByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMovimentacoesPessoa", ReplyAction = "http://tempuri.org/DadosService/GetMovimentacoesPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMovimentacoesPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMovimentacoesPessoa(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetMovimentacoesPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMovimentacoesSistema", ReplyAction = "http://tempuri.org/DadosService/GetMovimentacoesSistemaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMovimentacoesSistemaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMovimentacoesSistema(System.DateTime dtI, System.DateTime dtF, bool log, bool pessoa, bool produto, bool vendas, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetMovimentacoesSistema(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMovimentoBonusPessoa", ReplyAction = "http://tempuri.org/DadosService/GetMovimentoBonusPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMovimentoBonusPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMovimentoBonusPessoa(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MovimentoBonusPessoa> EndGetMovimentoBonusPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMovimentoContaPessoa", ReplyAction = "http://tempuri.org/DadosService/GetMovimentoContaPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMovimentoContaPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMovimentoContaPessoa(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MovimentoContaPessoa> EndGetMovimentoContaPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMovimentoContaPessoaByIdPessoa", ReplyAction = "http://tempuri.org/DadosService/GetMovimentoContaPessoaByIdPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMovimentoContaPessoaByIdPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMovimentoContaPessoaByIdPessoa(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MovimentoContaPessoa> EndGetMovimentoContaPessoaByIdPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMovimentoInsumosPessoa", ReplyAction = "http://tempuri.org/DadosService/GetMovimentoInsumosPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMovimentoInsumosPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMovimentoInsumosPessoa(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MovimentoInsumosPessoa> EndGetMovimentoInsumosPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMudaOSPagoAgua", ReplyAction = "http://tempuri.org/DadosService/GetMudaOSPagoAguaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMudaOSPagoAguaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMudaOSPagoAgua(string ids, int acao, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetMudaOSPagoAgua(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMudaStatusListaOSGenericaPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetMudaStatusListaOSGenericaPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMudaStatusListaOSGenericaPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMudaStatusListaOSGenericaPreVenda(string listaIdsOS, int idStatus, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetMudaStatusListaOSGenericaPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMudaStatusListaOSPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetMudaStatusListaOSPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMudaStatusListaOSPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMudaStatusListaOSPreVenda(string listaIdsOS, int idStatus, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetMudaStatusListaOSPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMudaStatusOS", ReplyAction = "http://tempuri.org/DadosService/GetMudaStatusOSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMudaStatusOSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMudaStatusOS(int idOS, int idStatus, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetMudaStatusOS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMudaStatusOSGenerica", ReplyAction = "http://tempuri.org/DadosService/GetMudaStatusOSGenericaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMudaStatusOSGenericaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMudaStatusOSGenerica(int idOS, int idStatus, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetMudaStatusOSGenerica(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMudaStatusOSGenericaPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetMudaStatusOSGenericaPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMudaStatusOSGenericaPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMudaStatusOSGenericaPreVenda(int idOS, int idStatus, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetMudaStatusOSGenericaPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMudaStatusOSPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetMudaStatusOSPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMudaStatusOSPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMudaStatusOSPreVenda(int idOS, int idStatus, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetMudaStatusOSPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMultiTransf", ReplyAction = "http://tempuri.org/DadosService/GetMultiTransfResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMultiTransfDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMultiTransf(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MultiTransf> EndGetMultiTransf(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMultiTransfByBusca", ReplyAction = "http://tempuri.org/DadosService/GetMultiTransfByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMultiTransfByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMultiTransfByBusca(System.DateTime DataI, System.DateTime DataF, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MultiTransf> EndGetMultiTransfByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMultiTransfDado", ReplyAction = "http://tempuri.org/DadosService/GetMultiTransfDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMultiTransfDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMultiTransfDado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.MultiTransfDado> EndGetMultiTransfDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMunicipios", ReplyAction = "http://tempuri.org/DadosService/GetMunicipiosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMunicipiosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMunicipios(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Municipios> EndGetMunicipios(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMunicipiosByCodigoMunicipio", ReplyAction = "http://tempuri.org/DadosService/GetMunicipiosByCodigoMunicipioResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMunicipiosByCodigoMunicipioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMunicipiosByCodigoMunicipio(string codigoMunicipio, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Municipios> EndGetMunicipiosByCodigoMunicipio(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMunicipiosByUF", ReplyAction = "http://tempuri.org/DadosService/GetMunicipiosByUFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMunicipiosByUFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMunicipiosByUF(string codigoUF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Municipios> EndGetMunicipiosByUF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetMunicipiosByVariasUF", ReplyAction = "http://tempuri.org/DadosService/GetMunicipiosByVariasUFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetMunicipiosByVariasUFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMunicipiosByVariasUF(string variasUFs, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Municipios> EndGetMunicipiosByVariasUF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNCM", ReplyAction = "http://tempuri.org/DadosService/GetNCMResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNCMDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNCM(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NCM> EndGetNCM(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNCMByValor", ReplyAction = "http://tempuri.org/DadosService/GetNCMByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNCMByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNCMByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NCM> EndGetNCMByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFE", ReplyAction = "http://tempuri.org/DadosService/GetNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEArrumaNatureza", ReplyAction = "http://tempuri.org/DadosService/GetNFEArrumaNaturezaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEArrumaNaturezaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEArrumaNatureza(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEArrumaNatureza(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByBusca", ReplyAction = "http://tempuri.org/DadosService/GetNFEByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByBusca(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, System.Nullable<System.DateTime> dataHora, System.Nullable<int> idFormaEmissao, System.Nullable<int> idStatusNFe, System.Nullable<int> idTipoDocumento, string codUF, string serie, string numeroInicio, string numeroFim, int paramPesquisa, string valorPesquisa, int modeloPesq, int finalizada, int tipoPessoa, int idPessoa, bool semXML, bool porFinalizacao, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByChave", ReplyAction = "http://tempuri.org/DadosService/GetNFEByChaveResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByChaveDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByChave(string idu, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByChave(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByContingencia", ReplyAction = "http://tempuri.org/DadosService/GetNFEByContingenciaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByContingenciaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByContingencia(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByContingencia(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByCupom", ReplyAction = "http://tempuri.org/DadosService/GetNFEByCupomResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByCupomDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByCupom(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByCupom(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByCupomNew", ReplyAction = "http://tempuri.org/DadosService/GetNFEByCupomNewResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByCupomNewDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByCupomNew(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, long docConsumidor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByCupomNew(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByDevolucao", ReplyAction = "http://tempuri.org/DadosService/GetNFEByDevolucaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByDevolucaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByDevolucao(int idDevolucao, int idNaturezaOperacao, int idEmpresa, int idDestinatario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByDevolucao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByEntradaSaida", ReplyAction = "http://tempuri.org/DadosService/GetNFEByEntradaSaidaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByEntradaSaidaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByEntradaSaida(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem, int tipo, long docConsumidor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByEntradaSaida(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByEntradaSaidaComPag", ReplyAction = "http://tempuri.org/DadosService/GetNFEByEntradaSaidaComPagResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByEntradaSaidaComPagDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByEntradaSaidaComPag(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem, int tipo, long docConsumidor, int idFormaPag, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByEntradaSaidaComPag(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEById", ReplyAction = "http://tempuri.org/DadosService/GetNFEByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByListaTransf", ReplyAction = "http://tempuri.org/DadosService/GetNFEByListaTransfResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByListaTransfDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByListaTransf(string idsTransf, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByListaTransf(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetNFEByPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByPreVenda(int idPreVenda, int idNaturezaOperacao, int idEmpresa, int idDestinatario, string modelo, int idFormaPag, long docConsumidor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByQuantAgua", ReplyAction = "http://tempuri.org/DadosService/GetNFEByQuantAguaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByQuantAguaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByQuantAgua(int quantAgua, int idProd, decimal valorUnitProd, int idNaturezaOperacao, int idEmpresa, int idDestinatario, string modelo, int idFormaPag, bool consumidorFinal, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByQuantAgua(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEByTransferencias", ReplyAction = "http://tempuri.org/DadosService/GetNFEByTransferenciasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEByTransferenciasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEByTransferencias(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEByTransferencias(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFECompletaGerencial", ReplyAction = "http://tempuri.org/DadosService/GetNFECompletaGerencialResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFECompletaGerencialDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFECompletaGerencial(System.DateTime DataI, System.DateTime DataF, int idEmpresas, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFECompletaGerencial(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFECompletaGerencialTake", ReplyAction = "http://tempuri.org/DadosService/GetNFECompletaGerencialTakeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFECompletaGerencialTakeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFECompletaGerencialTake(System.DateTime DataI, System.DateTime DataF, int idEmpresas, int tipo, int skip, int take, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFECompletaGerencialTake(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEFornByNumero", ReplyAction = "http://tempuri.org/DadosService/GetNFEFornByNumeroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEFornByNumeroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEFornByNumero(string numero, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetNFEFornByNumero(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEImportadas", ReplyAction = "http://tempuri.org/DadosService/GetNFEImportadasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEImportadasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEImportadas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFEImportadas> EndGetNFEImportadas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEImportadasByOpcao", ReplyAction = "http://tempuri.org/DadosService/GetNFEImportadasByOpcaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEImportadasByOpcaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEImportadasByOpcao(int opcao, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFEImportadas> EndGetNFEImportadasByOpcao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEInutilizadas", ReplyAction = "http://tempuri.org/DadosService/GetNFEInutilizadasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEInutilizadasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEInutilizadas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFEInutilizadas> EndGetNFEInutilizadas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFENaoFinalizada", ReplyAction = "http://tempuri.org/DadosService/GetNFENaoFinalizadaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFENaoFinalizadaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFENaoFinalizada(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFENaoFinalizada(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFEUnica", ReplyAction = "http://tempuri.org/DadosService/GetNFEUnicaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFEUnicaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFEUnica(string modelo, int serie, int numero, int idEmitente, int idNota, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetNFEUnica(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNFeHoje", ReplyAction = "http://tempuri.org/DadosService/GetNFeHojeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNFeHojeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNFeHoje(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetNFeHoje(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNaturezaOperacaoNFE", ReplyAction = "http://tempuri.org/DadosService/GetNaturezaOperacaoNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNaturezaOperacaoNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNaturezaOperacaoNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NaturezaOperacaoNFE> EndGetNaturezaOperacaoNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNaturezaOperacaoNFEByValor", ReplyAction = "http://tempuri.org/DadosService/GetNaturezaOperacaoNFEByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNaturezaOperacaoNFEByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNaturezaOperacaoNFEByValor(string busca, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NaturezaOperacaoNFE> EndGetNaturezaOperacaoNFEByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNaturezaOperacaoRPS", ReplyAction = "http://tempuri.org/DadosService/GetNaturezaOperacaoRPSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNaturezaOperacaoRPSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNaturezaOperacaoRPS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NaturezaOperacaoRPS> EndGetNaturezaOperacaoRPS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNomeContas", ReplyAction = "http://tempuri.org/DadosService/GetNomeContasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNomeContasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNomeContas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NomeContas> EndGetNomeContas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNomeContasByBusca", ReplyAction = "http://tempuri.org/DadosService/GetNomeContasByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNomeContasByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNomeContasByBusca(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NomeContas> EndGetNomeContasByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNumeroPrevendaDado", ReplyAction = "http://tempuri.org/DadosService/GetNumeroPrevendaDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNumeroPrevendaDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNumeroPrevendaDado(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.NumeroPrevendaDado> EndGetNumeroPrevendaDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetNumeroPrevendaDadoECF", ReplyAction = "http://tempuri.org/DadosService/GetNumeroPrevendaDadoECFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetNumeroPrevendaDadoECFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetNumeroPrevendaDadoECF(int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.NumeroPrevendaDado> EndGetNumeroPrevendaDadoECF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetObjetosProd", ReplyAction = "http://tempuri.org/DadosService/GetObjetosProdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetObjetosProdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetObjetosProd(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ObjetosProd> EndGetObjetosProd(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetObjetosProdByValor", ReplyAction = "http://tempuri.org/DadosService/GetObjetosProdByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetObjetosProdByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetObjetosProdByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ObjetosProd> EndGetObjetosProdByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetObjetosRemovidos", ReplyAction = "http://tempuri.org/DadosService/GetObjetosRemovidosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetObjetosRemovidosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetObjetosRemovidos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ObjetosRemovidos> EndGetObjetosRemovidos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetObterChaveNota", ReplyAction = "http://tempuri.org/DadosService/GetObterChaveNotaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetObterChaveNotaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetObterChaveNota(int idEmpresa, string modelo, int serie, int numero, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.AtuPessoaDado> EndGetObterChaveNota(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetObterEANNCMWelreRen", ReplyAction = "http://tempuri.org/DadosService/GetObterEANNCMWelreRenResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetObterEANNCMWelreRenDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetObterEANNCMWelreRen(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetObterEANNCMWelreRen(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetOrdemServico", ReplyAction = "http://tempuri.org/DadosService/GetOrdemServicoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetOrdemServicoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetOrdemServico(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetOrdemServico(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetOrdemServicoByBusca", ReplyAction = "http://tempuri.org/DadosService/GetOrdemServicoByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetOrdemServicoByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetOrdemServicoByBusca(int tipoBuscaData, System.Nullable<System.DateTime> dataInicioAbertura, System.Nullable<System.DateTime> dataFimAbertura, int idStatusOrdem, int idFormaPagamento, int tipoPessoa, int idPessoa, int tipo, int tipoBusca, string busca, bool manutencao, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetOrdemServicoByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetOrdemServicoByBuscaAddOS", ReplyAction = "http://tempuri.org/DadosService/GetOrdemServicoByBuscaAddOSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetOrdemServicoByBuscaAddOSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetOrdemServicoByBuscaAddOS(bool todas, string cliente, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServico> EndGetOrdemServicoByBuscaAddOS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetOrdemServicoGenericaPorData", ReplyAction = "http://tempuri.org/DadosService/GetOrdemServicoGenericaPorDataResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetOrdemServicoGenericaPorDataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetOrdemServicoGenericaPorData(System.DateTime dataReferencia, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServicoGenerica> EndGetOrdemServicoGenericaPorData(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetOrdemServicoGenericaSatisfacao", ReplyAction = "http://tempuri.org/DadosService/GetOrdemServicoGenericaSatisfacaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetOrdemServicoGenericaSatisfacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetOrdemServicoGenericaSatisfacao(int idOS, int satisfacao, string obsSatisfacao, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrdemServicoGenerica> EndGetOrdemServicoGenericaSatisfacao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetOrigemICMS", ReplyAction = "http://tempuri.org/DadosService/GetOrigemICMSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetOrigemICMSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetOrigemICMS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.OrigemICMS> EndGetOrigemICMS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPagamentoOrdemServico", ReplyAction = "http://tempuri.org/DadosService/GetPagamentoOrdemServicoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPagamentoOrdemServicoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPagamentoOrdemServico(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PagamentoOrdemServico> EndGetPagamentoOrdemServico(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPaises", ReplyAction = "http://tempuri.org/DadosService/GetPaisesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPaisesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPaises(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Paises> EndGetPaises(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetParametrizacaoPreco", ReplyAction = "http://tempuri.org/DadosService/GetParametrizacaoPrecoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetParametrizacaoPrecoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetParametrizacaoPreco(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ParametrizacaoPreco> EndGetParametrizacaoPreco(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetParametrosGerais", ReplyAction = "http://tempuri.org/DadosService/GetParametrosGeraisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetParametrosGeraisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetParametrosGerais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ParametrosGerais> EndGetParametrosGerais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPedidosAppByIDU", ReplyAction = "http://tempuri.org/DadosService/GetPedidosAppByIDUResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPedidosAppByIDUDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPedidosAppByIDU(string idu, string origem, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PedidosApp> EndGetPedidosAppByIDU(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPedidosAuditoriaExternaById", ReplyAction = "http://tempuri.org/DadosService/GetPedidosAuditoriaExternaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPedidosAuditoriaExternaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPedidosAuditoriaExternaById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PedidosAuditoriaExterna> EndGetPedidosAuditoriaExternaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPerfil", ReplyAction = "http://tempuri.org/DadosService/GetPerfilResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPerfilDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPerfil(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Perfil> EndGetPerfil(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPermissoes", ReplyAction = "http://tempuri.org/DadosService/GetPermissoesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPermissoesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPermissoes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Permissoes> EndGetPermissoes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPessoaByAniverssario", ReplyAction = "http://tempuri.org/DadosService/GetPessoaByAniverssarioResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPessoaByAniverssarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPessoaByAniverssario(int tipoPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Pessoa> EndGetPessoaByAniverssario(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPessoaById", ReplyAction = "http://tempuri.org/DadosService/GetPessoaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPessoaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPessoaById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Pessoa> EndGetPessoaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPessoaContaPendente", ReplyAction = "http://tempuri.org/DadosService/GetPessoaContaPendenteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPessoaContaPendenteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPessoaContaPendente(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PessoaConta> EndGetPessoaContaPendente(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPessoaImagensByIdPadrao", ReplyAction = "http://tempuri.org/DadosService/GetPessoaImagensByIdPadraoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPessoaImagensByIdPadraoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPessoaImagensByIdPadrao(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PessoaImagens> EndGetPessoaImagensByIdPadrao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPessoaPerfil", ReplyAction = "http://tempuri.org/DadosService/GetPessoaPerfilResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPessoaPerfilDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPessoaPerfil(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PessoaPerfil> EndGetPessoaPerfil(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPessoaProdutosByIdPessoa", ReplyAction = "http://tempuri.org/DadosService/GetPessoaProdutosByIdPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPessoaProdutosByIdPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPessoaProdutosByIdPessoa(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PessoaProdutos> EndGetPessoaProdutosByIdPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPessoasByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetPessoasByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPessoasByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPessoasByFiltro(int idParam, string valor, bool lixeira, int tipoBusca, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Pessoa> EndGetPessoasByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPlanos", ReplyAction = "http://tempuri.org/DadosService/GetPlanosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPlanosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPlanos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Planos> EndGetPlanos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPlanosPessoaById", ReplyAction = "http://tempuri.org/DadosService/GetPlanosPessoaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPlanosPessoaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPlanosPessoaById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PlanosPessoa> EndGetPlanosPessoaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPontoVendaById", ReplyAction = "http://tempuri.org/DadosService/GetPontoVendaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPontoVendaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPontoVendaById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PontoVenda> EndGetPontoVendaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPreVendasAbrirItens", ReplyAction = "http://tempuri.org/DadosService/GetPreVendasAbrirItensResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPreVendasAbrirItensDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPreVendasAbrirItens(long idPreVenda, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetPreVendasAbrirItens(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPreVendasByBusca", ReplyAction = "http://tempuri.org/DadosService/GetPreVendasByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPreVendasByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPreVendasByBusca(System.Nullable<int> idVendedor, System.Nullable<int> idCliente, DateTime dataInicio, DateTime dataFim, string valorBusca, string valorBuscaProduto, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetPreVendasByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPreVendasById", ReplyAction = "http://tempuri.org/DadosService/GetPreVendasByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPreVendasByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPreVendasById(long idPreVendas, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetPreVendasById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPreVendasByNomeReferenciaUlt", ReplyAction = "http://tempuri.org/DadosService/GetPreVendasByNomeReferenciaUltResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPreVendasByNomeReferenciaUltDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPreVendasByNomeReferenciaUlt(string nomeReferencia, long idPreVendas, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetPreVendasByNomeReferenciaUlt(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPreVendasByQuadro", ReplyAction = "http://tempuri.org/DadosService/GetPreVendasByQuadroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPreVendasByQuadroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPreVendasByQuadro(int idVendedor, string valor, int tipo, int status, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ItensPreVenda> EndGetPreVendasByQuadro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPreVendasByReferenciaECF", ReplyAction = "http://tempuri.org/DadosService/GetPreVendasByReferenciaECFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPreVendasByReferenciaECFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPreVendasByReferenciaECF(string referencia, int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetPreVendasByReferenciaECF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPreVendasExcluirPreVenda", ReplyAction = "http://tempuri.org/DadosService/GetPreVendasExcluirPreVendaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPreVendasExcluirPreVendaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPreVendasExcluirPreVenda(long idPreVenda, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetPreVendasExcluirPreVenda(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPreVendasIncluirPrefixo", ReplyAction = "http://tempuri.org/DadosService/GetPreVendasIncluirPrefixoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPreVendasIncluirPrefixoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPreVendasIncluirPrefixo(string prefixo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetPreVendasIncluirPrefixo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPreVendasJuntar", ReplyAction = "http://tempuri.org/DadosService/GetPreVendasJuntarResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPreVendasJuntarDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPreVendasJuntar(string ids, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.PreVendas> EndGetPreVendasJuntar(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdEstoqueInsta2", ReplyAction = "http://tempuri.org/DadosService/GetProdEstoqueInsta2Response")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdEstoqueInsta2DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdEstoqueInsta2(System.DateTime dataI, System.DateTime dataF, int idForn, int idProd, bool comEstoque, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProdEstoqueInsta2(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdForn", ReplyAction = "http://tempuri.org/DadosService/GetProdFornResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdFornDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdForn(string codigoForn, int idFornecedor, int idProduto, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdForn(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosArrumaCustoICMSST", ReplyAction = "http://tempuri.org/DadosService/GetProdutosArrumaCustoICMSSTResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosArrumaCustoICMSSTDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosArrumaCustoICMSST(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosArrumaCustoICMSST(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosArrumaCustoParam", ReplyAction = "http://tempuri.org/DadosService/GetProdutosArrumaCustoParamResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosArrumaCustoParamDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosArrumaCustoParam(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosArrumaCustoParam(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosAtualizaAliquotaST", ReplyAction = "http://tempuri.org/DadosService/GetProdutosAtualizaAliquotaSTResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosAtualizaAliquotaSTDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosAtualizaAliquotaST(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosAtualizaAliquotaST(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosAtualizaDescricaoFornProd", ReplyAction = "http://tempuri.org/DadosService/GetProdutosAtualizaDescricaoFornProdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosAtualizaDescricaoFornProdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosAtualizaDescricaoFornProd(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosAtualizaDescricaoFornProd(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosBalancaGeraArq", ReplyAction = "http://tempuri.org/DadosService/GetProdutosBalancaGeraArqResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosBalancaGeraArqDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosBalancaGeraArq(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProdutosBalancaGeraArq(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosBaseNCMSimilares", ReplyAction = "http://tempuri.org/DadosService/GetProdutosBaseNCMSimilaresResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosBaseNCMSimilaresDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosBaseNCMSimilares(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosBase> EndGetProdutosBaseNCMSimilares(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosByCod", ReplyAction = "http://tempuri.org/DadosService/GetProdutosByCodResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosByCodDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosByCod(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosByCod(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosByCodigo", ReplyAction = "http://tempuri.org/DadosService/GetProdutosByCodigoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosByCodigoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosByCodigo(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosByCodigo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosByCodigoEAN", ReplyAction = "http://tempuri.org/DadosService/GetProdutosByCodigoEANResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosByCodigoEANDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosByCodigoEAN(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosByCodigoEAN(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosByCodigoEANInfo", ReplyAction = "http://tempuri.org/DadosService/GetProdutosByCodigoEANInfoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosByCodigoEANInfoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosByCodigoEANInfo(string valor, string codigo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosByCodigoEANInfo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosByEstoque", ReplyAction = "http://tempuri.org/DadosService/GetProdutosByEstoqueResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosByEstoqueDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosByEstoque(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosByEstoque(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetProdutosByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosByFiltro(int idParam, string valor, int idSituacao, int idDepartamento, int idCategoria, string codigoNCM, int idFiltros, int idFornecedor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosByFiltroAutoComplete", ReplyAction = "http://tempuri.org/DadosService/GetProdutosByFiltroAutoCompleteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosByFiltroAutoCompleteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosByFiltroAutoComplete(int IdParam, string valor, bool lixeira, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosByFiltroAutoComplete(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosByFiltroNovo", ReplyAction = "http://tempuri.org/DadosService/GetProdutosByFiltroNovoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosByFiltroNovoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosByFiltroNovo(int idParam, string valor, int idSituacao, int idDepartamento, int idCategoria, string codigoNCM, int idFiltros, int idFornecedor, int idFab, int idMarca, int idMenu, int idModelo, bool site, bool novo, bool popular, bool desconto, bool semana, bool oportunidade, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosByFiltroNovo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosById", ReplyAction = "http://tempuri.org/DadosService/GetProdutosByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosComposicao", ReplyAction = "http://tempuri.org/DadosService/GetProdutosComposicaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosComposicaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosComposicao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosComposicao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosEstoque", ReplyAction = "http://tempuri.org/DadosService/GetProdutosEstoqueResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosEstoqueDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosEstoque(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosEstoque> EndGetProdutosEstoque(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosFornByFiltroAutoComplete", ReplyAction = "http://tempuri.org/DadosService/GetProdutosFornByFiltroAutoCompleteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosFornByFiltroAutoCompleteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosFornByFiltroAutoComplete(int IdParam, string valor, int idFornecedor, bool lixeira, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosFornByFiltroAutoComplete(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosFornecedorIPI", ReplyAction = "http://tempuri.org/DadosService/GetProdutosFornecedorIPIResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosFornecedorIPIDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosFornecedorIPI(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosFornecedorIPI> EndGetProdutosFornecedorIPI(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosFornecedores", ReplyAction = "http://tempuri.org/DadosService/GetProdutosFornecedoresResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosFornecedoresDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosFornecedores(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosFornecedores> EndGetProdutosFornecedores(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosFornecedoresByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetProdutosFornecedoresByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosFornecedoresByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosFornecedoresByFiltro(int idFornecedor, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosFornecedores> EndGetProdutosFornecedoresByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosGradeByCodigoPai", ReplyAction = "http://tempuri.org/DadosService/GetProdutosGradeByCodigoPaiResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosGradeByCodigoPaiDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosGradeByCodigoPai(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosGradeByCodigoPai(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosHistMudanca", ReplyAction = "http://tempuri.org/DadosService/GetProdutosHistMudancaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosHistMudancaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosHistMudanca(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosHistMudanca> EndGetProdutosHistMudanca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosHistMudancaByIdProd", ReplyAction = "http://tempuri.org/DadosService/GetProdutosHistMudancaByIdProdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosHistMudancaByIdProdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosHistMudancaByIdProd(int idProd, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosHistMudanca> EndGetProdutosHistMudancaByIdProd(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosHistMudancaByIdProdBusca", ReplyAction = "http://tempuri.org/DadosService/GetProdutosHistMudancaByIdProdBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosHistMudancaByIdProdBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosHistMudancaByIdProdBusca(int idProd, int tipo, int modo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosHistMudanca> EndGetProdutosHistMudancaByIdProdBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosICMS", ReplyAction = "http://tempuri.org/DadosService/GetProdutosICMSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosICMSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosICMS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosICMS> EndGetProdutosICMS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosINFO", ReplyAction = "http://tempuri.org/DadosService/GetProdutosINFOResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosINFODomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosINFO(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosINFO> EndGetProdutosINFO(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosIPI", ReplyAction = "http://tempuri.org/DadosService/GetProdutosIPIResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosIPIDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosIPI(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosIPI> EndGetProdutosIPI(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosISSQN", ReplyAction = "http://tempuri.org/DadosService/GetProdutosISSQNResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosISSQNDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosISSQN(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosISSQN> EndGetProdutosISSQN(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosImagens", ReplyAction = "http://tempuri.org/DadosService/GetProdutosImagensResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosImagensDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosImagens(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosImagens> EndGetProdutosImagens(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosImagensByCodigoPadrao", ReplyAction = "http://tempuri.org/DadosService/GetProdutosImagensByCodigoPadraoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosImagensByCodigoPadraoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosImagensByCodigoPadrao(string codigo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosImagens> EndGetProdutosImagensByCodigoPadrao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosImagensById", ReplyAction = "http://tempuri.org/DadosService/GetProdutosImagensByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosImagensByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosImagensById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosImagens> EndGetProdutosImagensById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosImagensByIdPadrao", ReplyAction = "http://tempuri.org/DadosService/GetProdutosImagensByIdPadraoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosImagensByIdPadraoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosImagensByIdPadrao(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosImagens> EndGetProdutosImagensByIdPadrao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosIncluiCustoPrecoAtual", ReplyAction = "http://tempuri.org/DadosService/GetProdutosIncluiCustoPrecoAtualResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosIncluiCustoPrecoAtualDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosIncluiCustoPrecoAtual(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosIncluiCustoPrecoAtual(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosMudouSinc", ReplyAction = "http://tempuri.org/DadosService/GetProdutosMudouSincResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosMudouSincDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosMudouSinc(System.DateTime data, string codigo, decimal custo, decimal venda, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosMudouSinc(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosNota", ReplyAction = "http://tempuri.org/DadosService/GetProdutosNotaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosNotaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosNota(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ProdutoNotaDado> EndGetProdutosNota(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosOSByPeriodo", ReplyAction = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosOSByPeriodo(System.DateTime dataI, System.DateTime dataF, int idCliente, int idProd, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProdutosOSByPeriodo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoDatas", ReplyAction = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoDatasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoDatasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosOSByPeriodoDatas(System.DateTime dataI, System.DateTime dataF, int idCliente, int idProd, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProdutosOSByPeriodoDatas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoDatasNova", ReplyAction = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoDatasNovaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoDatasNovaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosOSByPeriodoDatasNova(System.DateTime dataI, System.DateTime dataF, int idCliente, int idProd, bool vendas, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProdutosOSByPeriodoDatasNova(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoNova", ReplyAction = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoNovaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosOSByPeriodoNovaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosOSByPeriodoNova(System.DateTime dataI, System.DateTime dataF, int idCliente, int idProd, bool vendas, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProdutosOSByPeriodoNova(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosOrdemServico", ReplyAction = "http://tempuri.org/DadosService/GetProdutosOrdemServicoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosOrdemServicoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosOrdemServico(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosOrdemServico> EndGetProdutosOrdemServico(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosOrdemServicoGenerica", ReplyAction = "http://tempuri.org/DadosService/GetProdutosOrdemServicoGenericaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosOrdemServicoGenericaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosOrdemServicoGenerica(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosOrdemServicoGenerica> EndGetProdutosOrdemServicoGenerica(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosOrdemServicoGenericaSeriais", ReplyAction = "http://tempuri.org/DadosService/GetProdutosOrdemServicoGenericaSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosOrdemServicoGenericaSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosOrdemServicoGenericaSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosOrdemServicoGenericaSeriais> EndGetProdutosOrdemServicoGenericaSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosOrdemServicoSeriais", ReplyAction = "http://tempuri.org/DadosService/GetProdutosOrdemServicoSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosOrdemServicoSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosOrdemServicoSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosOrdemServicoSeriais> EndGetProdutosOrdemServicoSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosReservado", ReplyAction = "http://tempuri.org/DadosService/GetProdutosReservadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosReservadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosReservado(int idCliente, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.EstoqueReservadoDado> EndGetProdutosReservado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosReservados", ReplyAction = "http://tempuri.org/DadosService/GetProdutosReservadosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosReservadosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosReservados(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosReservados> EndGetProdutosReservados(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosSeriais", ReplyAction = "http://tempuri.org/DadosService/GetProdutosSeriaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosSeriaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosSeriais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosSeriais> EndGetProdutosSeriais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosSeriaisByBusca", ReplyAction = "http://tempuri.org/DadosService/GetProdutosSeriaisByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosSeriaisByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosSeriaisByBusca(string texto, bool disponivel, int idProdutos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosSeriais> EndGetProdutosSeriaisByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosSeriaisByIdProduto", ReplyAction = "http://tempuri.org/DadosService/GetProdutosSeriaisByIdProdutoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosSeriaisByIdProdutoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosSeriaisByIdProduto(int idProdutos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosSeriais> EndGetProdutosSeriaisByIdProduto(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosSinc", ReplyAction = "http://tempuri.org/DadosService/GetProdutosSincResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosSincDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosSinc(System.DateTime data, System.DateTime dataAgoraRef, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosSinc(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosTotaisProdutos", ReplyAction = "http://tempuri.org/DadosService/GetProdutosTotaisProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosTotaisProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosTotaisProdutos(long documento, string valor, int tipoBusca, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosTotaisProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosVendidos", ReplyAction = "http://tempuri.org/DadosService/GetProdutosVendidosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosVendidosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosVendidos(System.DateTime dataI, System.DateTime dataF, int idFornecedor, string valor, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetProdutosVendidos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProdutosVideos", ReplyAction = "http://tempuri.org/DadosService/GetProdutosVideosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProdutosVideosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProdutosVideos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ProdutosVideos> EndGetProdutosVideos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProximaComposicao", ReplyAction = "http://tempuri.org/DadosService/GetProximaComposicaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProximaComposicaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximaComposicao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProximaComposicao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProximaSenhaRestaurante", ReplyAction = "http://tempuri.org/DadosService/GetProximaSenhaRestauranteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProximaSenhaRestauranteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximaSenhaRestaurante(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProximaSenhaRestaurante(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProximaSenhaRestauranteECF", ReplyAction = "http://tempuri.org/DadosService/GetProximaSenhaRestauranteECFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProximaSenhaRestauranteECFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximaSenhaRestauranteECF(int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProximaSenhaRestauranteECF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProximoCodigoFornecedor", ReplyAction = "http://tempuri.org/DadosService/GetProximoCodigoFornecedorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProximoCodigoFornecedorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximoCodigoFornecedor(int idFornecedor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProximoCodigoFornecedor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProximoCodigoProduto", ReplyAction = "http://tempuri.org/DadosService/GetProximoCodigoProdutoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProximoCodigoProdutoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximoCodigoProduto(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.CodigoProdutoDado> EndGetProximoCodigoProduto(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProximoNumeroMDFe", ReplyAction = "http://tempuri.org/DadosService/GetProximoNumeroMDFeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProximoNumeroMDFeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximoNumeroMDFe(string modelo, int serie, int idEmitente, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProximoNumeroMDFe(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProximoNumeroNFE", ReplyAction = "http://tempuri.org/DadosService/GetProximoNumeroNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProximoNumeroNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximoNumeroNFE(string modelo, int serie, int idEmitente, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProximoNumeroNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetProximoNumeroRPS", ReplyAction = "http://tempuri.org/DadosService/GetProximoNumeroRPSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetProximoNumeroRPSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximoNumeroRPS(int serie, int idEmitente, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetProximoNumeroRPS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetPublicidade", ReplyAction = "http://tempuri.org/DadosService/GetPublicidadeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetPublicidadeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPublicidade(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Publicidade> EndGetPublicidade(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRPS", ReplyAction = "http://tempuri.org/DadosService/GetRPSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRPSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRPS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RPS> EndGetRPS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRPSByBusca", ReplyAction = "http://tempuri.org/DadosService/GetRPSByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRPSByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRPSByBusca(DateTime dtI, DateTime dtF, int tipoPessoa, int idPessoa, int serie, int numero, int tipo, string valorBusca, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RPS> EndGetRPSByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRPSById", ReplyAction = "http://tempuri.org/DadosService/GetRPSByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRPSByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRPSById(string id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RPS> EndGetRPSById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRPSUnica", ReplyAction = "http://tempuri.org/DadosService/GetRPSUnicaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRPSUnicaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRPSUnica(int serie, int numero, int idEmitente, int idNota, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RPS> EndGetRPSUnica(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRacas", ReplyAction = "http://tempuri.org/DadosService/GetRacasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRacasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRacas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Racas> EndGetRacas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRegimeEspecialTributacao", ReplyAction = "http://tempuri.org/DadosService/GetRegimeEspecialTributacaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRegimeEspecialTributacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRegimeEspecialTributacao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegimeEspecialTributacao> EndGetRegimeEspecialTributacao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRegimeTributario", ReplyAction = "http://tempuri.org/DadosService/GetRegimeTributarioResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRegimeTributarioDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRegimeTributario(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegimeTributario> EndGetRegimeTributario(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRegimeTributarioProd", ReplyAction = "http://tempuri.org/DadosService/GetRegimeTributarioProdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRegimeTributarioProdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRegimeTributarioProd(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegimeTributarioProd> EndGetRegimeTributarioProd(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRegistroImportacao", ReplyAction = "http://tempuri.org/DadosService/GetRegistroImportacaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRegistroImportacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRegistroImportacao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegistroImportacao> EndGetRegistroImportacao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRelatEstoqueManual", ReplyAction = "http://tempuri.org/DadosService/GetRelatEstoqueManualResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRelatEstoqueManualDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatEstoqueManual(DateTime dataI, DateTime dataF, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetRelatEstoqueManual(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRelatPessoaByInfo", ReplyAction = "http://tempuri.org/DadosService/GetRelatPessoaByInfoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRelatPessoaByInfoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatPessoaByInfo(DateTime dataRefI, DateTime dataRefF, DateTime dataI, DateTime dataF, int tipo, string pesquisa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Pessoa> EndGetRelatPessoaByInfo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRelatVendaDado", ReplyAction = "http://tempuri.org/DadosService/GetRelatVendaDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRelatVendaDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatVendaDado(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, string filtro, int apenasDescontos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.RelatVendaDado> EndGetRelatVendaDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRelatVendaDadoMulti", ReplyAction = "http://tempuri.org/DadosService/GetRelatVendaDadoMultiResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRelatVendaDadoMultiDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatVendaDadoMulti(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, int idEmpresaMulti, string filtro, int apenasDescontos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.RelatVendaDado> EndGetRelatVendaDadoMulti(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRelatVendasQV", ReplyAction = "http://tempuri.org/DadosService/GetRelatVendasQVResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRelatVendasQVDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatVendasQV(DateTime dataI, DateTime dataF, int tipo, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.RelatVendasQV> EndGetRelatVendasQV(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRelatorioDinheiroCupomControle", ReplyAction = "http://tempuri.org/DadosService/GetRelatorioDinheiroCupomControleResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRelatorioDinheiroCupomControleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatorioDinheiroCupomControle(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.DinheiroCupomControle> EndGetRelatorioDinheiroCupomControle(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRelatoriosECF", ReplyAction = "http://tempuri.org/DadosService/GetRelatoriosECFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRelatoriosECFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatoriosECF(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RelatoriosECF> EndGetRelatoriosECF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRemoveAcentos", ReplyAction = "http://tempuri.org/DadosService/GetRemoveAcentosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRemoveAcentosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRemoveAcentos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetRemoveAcentos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRemoveLetrasCodForn", ReplyAction = "http://tempuri.org/DadosService/GetRemoveLetrasCodFornResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRemoveLetrasCodFornDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRemoveLetrasCodForn(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetRemoveLetrasCodForn(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRemoveSinalizaPessoa", ReplyAction = "http://tempuri.org/DadosService/GetRemoveSinalizaPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRemoveSinalizaPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRemoveSinalizaPessoa(string ids, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetRemoveSinalizaPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRemoverQuebraLinhasProdutos", ReplyAction = "http://tempuri.org/DadosService/GetRemoverQuebraLinhasProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRemoverQuebraLinhasProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRemoverQuebraLinhasProdutos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetRemoverQuebraLinhasProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetResumoCartoesDetalhesCupom", ReplyAction = "http://tempuri.org/DadosService/GetResumoCartoesDetalhesCupomResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetResumoCartoesDetalhesCupomDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetResumoCartoesDetalhesCupom(int idCupomFiscalVenda, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.SiTefTefDialDados> EndGetResumoCartoesDetalhesCupom(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetResumoCartoesDetalhesCupomIDU", ReplyAction = "http://tempuri.org/DadosService/GetResumoCartoesDetalhesCupomIDUResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetResumoCartoesDetalhesCupomIDUDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetResumoCartoesDetalhesCupomIDU(string iduCupomFiscalVenda, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.SiTefTefDialDados> EndGetResumoCartoesDetalhesCupomIDU(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetResumoRapido", ReplyAction = "http://tempuri.org/DadosService/GetResumoRapidoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetResumoRapidoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetResumoRapido(DateTime dInicio, DateTime dFim, int idEmpresa, int idResumoDesejado, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetResumoRapido(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRoles", ReplyAction = "http://tempuri.org/DadosService/GetRolesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRolesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRoles(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.RolesDados> EndGetRoles(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetRolesByUser", ReplyAction = "http://tempuri.org/DadosService/GetRolesByUserResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetRolesByUserDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRolesByUser(string usuario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.RolesDados> EndGetRolesByUser(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSITEF", ReplyAction = "http://tempuri.org/DadosService/GetSITEFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSITEFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSITEF(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SITEF> EndGetSITEF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetServicosISSQN", ReplyAction = "http://tempuri.org/DadosService/GetServicosISSQNResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetServicosISSQNDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetServicosISSQN(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ServicosISSQN> EndGetServicosISSQN(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetServicosISSQNByValor", ReplyAction = "http://tempuri.org/DadosService/GetServicosISSQNByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetServicosISSQNByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetServicosISSQNByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ServicosISSQN> EndGetServicosISSQNByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetServicosOS", ReplyAction = "http://tempuri.org/DadosService/GetServicosOSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetServicosOSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetServicosOS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ServicosOS> EndGetServicosOS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetServicosOSByValor", ReplyAction = "http://tempuri.org/DadosService/GetServicosOSByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetServicosOSByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetServicosOSByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ServicosOS> EndGetServicosOSByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetServicosOrdemServico", ReplyAction = "http://tempuri.org/DadosService/GetServicosOrdemServicoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetServicosOrdemServicoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetServicosOrdemServico(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ServicosOrdemServico> EndGetServicosOrdemServico(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetServicosOrdemServicoGenerica", ReplyAction = "http://tempuri.org/DadosService/GetServicosOrdemServicoGenericaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetServicosOrdemServicoGenericaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetServicosOrdemServicoGenerica(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.ServicosOrdemServicoGenerica> EndGetServicosOrdemServicoGenerica(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSetores", ReplyAction = "http://tempuri.org/DadosService/GetSetoresResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSetoresDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSetores(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Setores> EndGetSetores(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSexo", ReplyAction = "http://tempuri.org/DadosService/GetSexoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSexoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSexo(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Sexo> EndGetSexo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetShowSaldoPagContaCli", ReplyAction = "http://tempuri.org/DadosService/GetShowSaldoPagContaCliResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetShowSaldoPagContaCliDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetShowSaldoPagContaCli(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetShowSaldoPagContaCli(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSincNCMCEST", ReplyAction = "http://tempuri.org/DadosService/GetSincNCMCESTResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSincNCMCESTDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSincNCMCEST(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetSincNCMCEST(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSincNCMMulti", ReplyAction = "http://tempuri.org/DadosService/GetSincNCMMultiResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSincNCMMultiDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSincNCMMulti(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetSincNCMMulti(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSincOC", ReplyAction = "http://tempuri.org/DadosService/GetSincOCResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSincOCDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSincOC(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetSincOC(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSitef_Erro", ReplyAction = "http://tempuri.org/DadosService/GetSitef_ErroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSitef_ErroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSitef_Erro(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Sitef_Erro> EndGetSitef_Erro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSituacao", ReplyAction = "http://tempuri.org/DadosService/GetSituacaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSituacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSituacao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Situacao> EndGetSituacao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSituacaoTributariaCOFINS", ReplyAction = "http://tempuri.org/DadosService/GetSituacaoTributariaCOFINSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSituacaoTributariaCOFINSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSituacaoTributariaCOFINS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SituacaoTributariaCOFINS> EndGetSituacaoTributariaCOFINS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSituacaoTributariaECF", ReplyAction = "http://tempuri.org/DadosService/GetSituacaoTributariaECFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSituacaoTributariaECFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSituacaoTributariaECF(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SituacaoTributariaECF> EndGetSituacaoTributariaECF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSituacaoTributariaICMS", ReplyAction = "http://tempuri.org/DadosService/GetSituacaoTributariaICMSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSituacaoTributariaICMSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSituacaoTributariaICMS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SituacaoTributariaICMS> EndGetSituacaoTributariaICMS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSituacaoTributariaIPI", ReplyAction = "http://tempuri.org/DadosService/GetSituacaoTributariaIPIResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSituacaoTributariaIPIDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSituacaoTributariaIPI(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SituacaoTributariaIPI> EndGetSituacaoTributariaIPI(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSituacaoTributariaPIS", ReplyAction = "http://tempuri.org/DadosService/GetSituacaoTributariaPISResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSituacaoTributariaPISDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSituacaoTributariaPIS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SituacaoTributariaPIS> EndGetSituacaoTributariaPIS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSituacoesItens", ReplyAction = "http://tempuri.org/DadosService/GetSituacoesItensResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSituacoesItensDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSituacoesItens(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SituacoesItens> EndGetSituacoesItens(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSituacoesItensEstoque", ReplyAction = "http://tempuri.org/DadosService/GetSituacoesItensEstoqueResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSituacoesItensEstoqueDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSituacoesItensEstoque(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SituacoesItens> EndGetSituacoesItensEstoque(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSituacoesProdutos", ReplyAction = "http://tempuri.org/DadosService/GetSituacoesProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSituacoesProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSituacoesProdutos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SituacoesProdutos> EndGetSituacoesProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSolucoesOrdemServico", ReplyAction = "http://tempuri.org/DadosService/GetSolucoesOrdemServicoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSolucoesOrdemServicoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSolucoesOrdemServico(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SolucoesOrdemServico> EndGetSolucoesOrdemServico(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSolucoesOrdemServicoGenerica", ReplyAction = "http://tempuri.org/DadosService/GetSolucoesOrdemServicoGenericaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSolucoesOrdemServicoGenericaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSolucoesOrdemServicoGenerica(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.SolucoesOrdemServicoGenerica> EndGetSolucoesOrdemServicoGenerica(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetStatusContasPagar", ReplyAction = "http://tempuri.org/DadosService/GetStatusContasPagarResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetStatusContasPagarDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetStatusContasPagar(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.StatusContasPagar> EndGetStatusContasPagar(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetStatusDuplicata", ReplyAction = "http://tempuri.org/DadosService/GetStatusDuplicataResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetStatusDuplicataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetStatusDuplicata(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.StatusDuplicata> EndGetStatusDuplicata(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetStatusMaloteCuponsFiscais", ReplyAction = "http://tempuri.org/DadosService/GetStatusMaloteCuponsFiscaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetStatusMaloteCuponsFiscaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetStatusMaloteCuponsFiscais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.StatusMaloteCuponsFiscais> EndGetStatusMaloteCuponsFiscais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetStatusNFE", ReplyAction = "http://tempuri.org/DadosService/GetStatusNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetStatusNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetStatusNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.StatusNFE> EndGetStatusNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetStatusOrdemServico", ReplyAction = "http://tempuri.org/DadosService/GetStatusOrdemServicoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetStatusOrdemServicoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetStatusOrdemServico(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.StatusOrdemServico> EndGetStatusOrdemServico(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSuporte", ReplyAction = "http://tempuri.org/DadosService/GetSuporteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSuporteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSuporte(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Suporte> EndGetSuporte(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetSuporteByBusca", ReplyAction = "http://tempuri.org/DadosService/GetSuporteByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetSuporteByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSuporteByBusca(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Suporte> EndGetSuporteByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTEFDial", ReplyAction = "http://tempuri.org/DadosService/GetTEFDialResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTEFDialDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTEFDial(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TEFDial> EndGetTEFDial(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTamanhos", ReplyAction = "http://tempuri.org/DadosService/GetTamanhosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTamanhosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTamanhos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Tamanhos> EndGetTamanhos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTelefoneExiste", ReplyAction = "http://tempuri.org/DadosService/GetTelefoneExisteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTelefoneExisteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTelefoneExiste(string telefone, int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.AtuPessoaDado> EndGetTelefoneExiste(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTelefoneExisteById", ReplyAction = "http://tempuri.org/DadosService/GetTelefoneExisteByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTelefoneExisteByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTelefoneExisteById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.AtuPessoaDado> EndGetTelefoneExisteById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTemNFEByContingencia", ReplyAction = "http://tempuri.org/DadosService/GetTemNFEByContingenciaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTemNFEByContingenciaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTemNFEByContingencia(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetTemNFEByContingencia(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoCartao", ReplyAction = "http://tempuri.org/DadosService/GetTipoCartaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoCartaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoCartao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoCartao> EndGetTipoCartao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoContaCliente", ReplyAction = "http://tempuri.org/DadosService/GetTipoContaClienteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoContaClienteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoContaCliente(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoContaCliente> EndGetTipoContaCliente(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoDANFE", ReplyAction = "http://tempuri.org/DadosService/GetTipoDANFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoDANFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoDANFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoDANFE> EndGetTipoDANFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoDAVAtivos", ReplyAction = "http://tempuri.org/DadosService/GetTipoDAVAtivosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoDAVAtivosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoDAVAtivos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoDAV> EndGetTipoDAVAtivos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoDespesaVeiculo", ReplyAction = "http://tempuri.org/DadosService/GetTipoDespesaVeiculoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoDespesaVeiculoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoDespesaVeiculo(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoDespesaVeiculo> EndGetTipoDespesaVeiculo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoDespesasFuncionarios", ReplyAction = "http://tempuri.org/DadosService/GetTipoDespesasFuncionariosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoDespesasFuncionariosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoDespesasFuncionarios(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoDespesasFuncionarios> EndGetTipoDespesasFuncionarios(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoDevolucoes", ReplyAction = "http://tempuri.org/DadosService/GetTipoDevolucoesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoDevolucoesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoDevolucoes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoDevolucoes> EndGetTipoDevolucoes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoDocumentoNFE", ReplyAction = "http://tempuri.org/DadosService/GetTipoDocumentoNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoDocumentoNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoDocumentoNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoDocumentoNFE> EndGetTipoDocumentoNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoDuplicata", ReplyAction = "http://tempuri.org/DadosService/GetTipoDuplicataResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoDuplicataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoDuplicata(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoDuplicata> EndGetTipoDuplicata(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoDuplicataByValor", ReplyAction = "http://tempuri.org/DadosService/GetTipoDuplicataByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoDuplicataByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoDuplicataByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoDuplicata> EndGetTipoDuplicataByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoErroAlerta", ReplyAction = "http://tempuri.org/DadosService/GetTipoErroAlertaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoErroAlertaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoErroAlerta(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoErroAlerta> EndGetTipoErroAlerta(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoEventosAnimais", ReplyAction = "http://tempuri.org/DadosService/GetTipoEventosAnimaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoEventosAnimaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoEventosAnimais(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoEventosAnimais> EndGetTipoEventosAnimais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoExcursao", ReplyAction = "http://tempuri.org/DadosService/GetTipoExcursaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoExcursaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoExcursao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoExcursao> EndGetTipoExcursao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoIE", ReplyAction = "http://tempuri.org/DadosService/GetTipoIEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoIEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoIE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoIE> EndGetTipoIE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoImportacao", ReplyAction = "http://tempuri.org/DadosService/GetTipoImportacaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoImportacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoImportacao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoImportacao> EndGetTipoImportacao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoInstrucoesCedentes", ReplyAction = "http://tempuri.org/DadosService/GetTipoInstrucoesCedentesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoInstrucoesCedentesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoInstrucoesCedentes(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoInstrucoesCedentes> EndGetTipoInstrucoesCedentes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoMovimento", ReplyAction = "http://tempuri.org/DadosService/GetTipoMovimentoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoMovimentoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoMovimento(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoMovimento> EndGetTipoMovimento(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoMovimentoByBusca", ReplyAction = "http://tempuri.org/DadosService/GetTipoMovimentoByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoMovimentoByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoMovimentoByBusca(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoMovimento> EndGetTipoMovimentoByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoMovimentoBySuprimento", ReplyAction = "http://tempuri.org/DadosService/GetTipoMovimentoBySuprimentoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoMovimentoBySuprimentoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoMovimentoBySuprimento(bool isSuprimento, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoMovimento> EndGetTipoMovimentoBySuprimento(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoNFE", ReplyAction = "http://tempuri.org/DadosService/GetTipoNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoNFE> EndGetTipoNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoOS", ReplyAction = "http://tempuri.org/DadosService/GetTipoOSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoOSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoOS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoOS> EndGetTipoOS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoPagamentoNFE", ReplyAction = "http://tempuri.org/DadosService/GetTipoPagamentoNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoPagamentoNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoPagamentoNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoPagamentoNFE> EndGetTipoPagamentoNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTipoProduto", ReplyAction = "http://tempuri.org/DadosService/GetTipoProdutoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTipoProdutoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTipoProduto(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TipoProduto> EndGetTipoProduto(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotNFeInfoDado", ReplyAction = "http://tempuri.org/DadosService/GetTotNFeInfoDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotNFeInfoDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotNFeInfoDado(DateTime dataInicioEmissao, DateTime dataFinalEmissao, Nullable<DateTime> dataHora, Nullable<int> idFormaEmissao, Nullable<int> idStatusNFe, Nullable<int> idTipoDocumento, string codUF, string serie, string numeroInicio, string numeroFim, int paramPesquisa, string valorPesquisa, int modeloPesq, int finalizada, int tipoPessoa, int idPessoa, bool semXML, bool porFinalizacao, decimal valorPautaProduto, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.TotNFeInfoDado> EndGetTotNFeInfoDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistema", ReplyAction = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotaisFormaPagamentoSistema(int idECF, decimal trocoQueFica, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetTotaisFormaPagamentoSistema(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaByMaloteId", ReplyAction = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaByMaloteIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaByMaloteIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotaisFormaPagamentoSistemaByMaloteId(int idMaloteCupom, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetTotaisFormaPagamentoSistemaByMaloteId(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaCruzar", ReplyAction = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaCruzarResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaCruzarDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotaisFormaPagamentoSistemaCruzar(int idECF, decimal trocoQueFica, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetTotaisFormaPagamentoSistemaCruzar(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaResumo", ReplyAction = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaResumoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaResumoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotaisFormaPagamentoSistemaResumo(int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetTotaisFormaPagamentoSistemaResumo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaResumoByMalote", ReplyAction = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaResumoByMaloteResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotaisFormaPagamentoSistemaResumoByMaloteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotaisFormaPagamentoSistemaResumoByMalote(int idMalote, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetTotaisFormaPagamentoSistemaResumoByMalote(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotaisProdutos", ReplyAction = "http://tempuri.org/DadosService/GetTotaisProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotaisProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotaisProdutos(DateTime dataInicio, DateTime dataFim, string codigoProduto, int idEmpresaSinc, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.TotaisProdutosDado> EndGetTotaisProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotaisProdutosBy", ReplyAction = "http://tempuri.org/DadosService/GetTotaisProdutosByResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotaisProdutosByDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotaisProdutosBy(DateTime dataInicio, DateTime dataFim, long documento, string valor, int tipoBusca, int idEmpresaSinc, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.TotaisProdutosDado> EndGetTotaisProdutosBy(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotalVendedorDado", ReplyAction = "http://tempuri.org/DadosService/GetTotalVendedorDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotalVendedorDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotalVendedorDado(int tipo, Nullable<DateTime> dataI, Nullable<DateTime> dataF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.TotalVendedorDado> EndGetTotalVendedorDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotalVendedoresUltimoCaixa", ReplyAction = "http://tempuri.org/DadosService/GetTotalVendedoresUltimoCaixaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotalVendedoresUltimoCaixaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotalVendedoresUltimoCaixa(int idECF, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetTotalVendedoresUltimoCaixa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotalizaProdDado", ReplyAction = "http://tempuri.org/DadosService/GetTotalizaProdDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotalizaProdDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotalizaProdDado(long documento, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.TotalizaProdDado> EndGetTotalizaProdDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTotalizaProdIdFornDado", ReplyAction = "http://tempuri.org/DadosService/GetTotalizaProdIdFornDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTotalizaProdIdFornDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTotalizaProdIdFornDado(long documento, int idForn, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.TotalizaProdDado> EndGetTotalizaProdIdFornDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransacao", ReplyAction = "http://tempuri.org/DadosService/GetTransacaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransacao(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Transacao> EndGetTransacao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransferencias", ReplyAction = "http://tempuri.org/DadosService/GetTransferenciasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransferenciasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransferencias(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Transferencias> EndGetTransferencias(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransferenciasByBusca", ReplyAction = "http://tempuri.org/DadosService/GetTransferenciasByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransferenciasByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransferenciasByBusca(System.DateTime DataI, System.DateTime DataF, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Transferencias> EndGetTransferenciasByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransferenciasById", ReplyAction = "http://tempuri.org/DadosService/GetTransferenciasByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransferenciasByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransferenciasById(string id, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Transferencias> EndGetTransferenciasById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransferenciasMultiById", ReplyAction = "http://tempuri.org/DadosService/GetTransferenciasMultiByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransferenciasMultiByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransferenciasMultiById(string listaIds, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Transferencias> EndGetTransferenciasMultiById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransmiteAuditoriaExterna", ReplyAction = "http://tempuri.org/DadosService/GetTransmiteAuditoriaExternaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransmiteAuditoriaExternaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransmiteAuditoriaExterna(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TransmiteAuditoriaExterna> EndGetTransmiteAuditoriaExterna(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransmiteNFE", ReplyAction = "http://tempuri.org/DadosService/GetTransmiteNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransmiteNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransmiteNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TransmiteNFE> EndGetTransmiteNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransmiteRPS", ReplyAction = "http://tempuri.org/DadosService/GetTransmiteRPSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransmiteRPSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransmiteRPS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TransmiteRPS> EndGetTransmiteRPS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransportadoras", ReplyAction = "http://tempuri.org/DadosService/GetTransportadorasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransportadorasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransportadoras(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Transportadoras> EndGetTransportadoras(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransportadorasByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetTransportadorasByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransportadorasByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransportadorasByFiltro(int idParam, string valor, bool lixeira, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Transportadoras> EndGetTransportadorasByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTransporteInternacional", ReplyAction = "http://tempuri.org/DadosService/GetTransporteInternacionalResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTransporteInternacionalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTransporteInternacional(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TransporteInternacional> EndGetTransporteInternacional(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetTributacaoISSQN", ReplyAction = "http://tempuri.org/DadosService/GetTributacaoISSQNResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetTributacaoISSQNDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTributacaoISSQN(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.TributacaoISSQN> EndGetTributacaoISSQN(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUF", ReplyAction = "http://tempuri.org/DadosService/GetUFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUF(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.UF> EndGetUF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUltMaloteInfo", ReplyAction = "http://tempuri.org/DadosService/GetUltMaloteInfoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUltMaloteInfoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUltMaloteInfo(string usuario, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetUltMaloteInfo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUltimasMultiTransf", ReplyAction = "http://tempuri.org/DadosService/GetUltimasMultiTransfResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUltimasMultiTransfDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUltimasMultiTransf(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MultiTransf> EndGetUltimasMultiTransf(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUltimasNotasEntrada", ReplyAction = "http://tempuri.org/DadosService/GetUltimasNotasEntradaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUltimasNotasEntradaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUltimasNotasEntrada(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.NFE> EndGetUltimasNotasEntrada(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUltimoMaloteCuponsFiscais", ReplyAction = "http://tempuri.org/DadosService/GetUltimoMaloteCuponsFiscaisResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUltimoMaloteCuponsFiscaisDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUltimoMaloteCuponsFiscais(int idEcf, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteCuponsFiscais> EndGetUltimoMaloteCuponsFiscais(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUltimoMaloteCuponsFiscaisSemECF", ReplyAction = "http://tempuri.org/DadosService/GetUltimoMaloteCuponsFiscaisSemECFResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUltimoMaloteCuponsFiscaisSemECFDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUltimoMaloteCuponsFiscaisSemECF(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteCuponsFiscais> EndGetUltimoMaloteCuponsFiscaisSemECF(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUltimosProdPedDado", ReplyAction = "http://tempuri.org/DadosService/GetUltimosProdPedDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUltimosProdPedDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUltimosProdPedDado(int idPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.UltimosProdPedDado> EndGetUltimosProdPedDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUnidadeMedida", ReplyAction = "http://tempuri.org/DadosService/GetUnidadeMedidaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUnidadeMedidaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUnidadeMedida(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.UnidadeMedida> EndGetUnidadeMedida(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUsersInRoles", ReplyAction = "http://tempuri.org/DadosService/GetUsersInRolesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUsersInRolesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUsersInRoles(string regra, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.RolesDados> EndGetUsersInRoles(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUsuarios", ReplyAction = "http://tempuri.org/DadosService/GetUsuariosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUsuariosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUsuarios(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.Usuario> EndGetUsuarios(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetUsuariosByName", ReplyAction = "http://tempuri.org/DadosService/GetUsuariosByNameResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetUsuariosByNameDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetUsuariosByName(string name, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.Usuario> EndGetUsuariosByName(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetValoresOutrasNaturezas", ReplyAction = "http://tempuri.org/DadosService/GetValoresOutrasNaturezasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetValoresOutrasNaturezasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetValoresOutrasNaturezas(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ValoresUnitarioClienteDado> EndGetValoresOutrasNaturezas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetVeiculos", ReplyAction = "http://tempuri.org/DadosService/GetVeiculosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetVeiculosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVeiculos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Veiculos> EndGetVeiculos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetVeiculosByValor", ReplyAction = "http://tempuri.org/DadosService/GetVeiculosByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetVeiculosByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVeiculosByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Veiculos> EndGetVeiculosByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetVendaByDevolucao", ReplyAction = "http://tempuri.org/DadosService/GetVendaByDevolucaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetVendaByDevolucaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVendaByDevolucao(int idDevolucao, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.ListaDado> EndGetVendaByDevolucao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetVendedoresByFiltro", ReplyAction = "http://tempuri.org/DadosService/GetVendedoresByFiltroResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetVendedoresByFiltroDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVendedoresByFiltro(int idParam, string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Funcionarios> EndGetVendedoresByFiltro(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetVerifiXMLNotas", ReplyAction = "http://tempuri.org/DadosService/GetVerifiXMLNotasResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetVerifiXMLNotasDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVerifiXMLNotas(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetVerifiXMLNotas(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetVerificarProdutosICMS", ReplyAction = "http://tempuri.org/DadosService/GetVerificarProdutosICMSResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetVerificarProdutosICMSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVerificarProdutosICMS(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetVerificarProdutosICMS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetVoltaSituacaoBalanco", ReplyAction = "http://tempuri.org/DadosService/GetVoltaSituacaoBalancoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetVoltaSituacaoBalancoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVoltaSituacaoBalanco(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetVoltaSituacaoBalanco(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetVolumesNFE", ReplyAction = "http://tempuri.org/DadosService/GetVolumesNFEResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetVolumesNFEDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVolumesNFE(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.VolumesNFE> EndGetVolumesNFE(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetWhatsAppDado", ReplyAction = "http://tempuri.org/DadosService/GetWhatsAppDadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetWhatsAppDadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetWhatsAppDado(string telefone, string mensagem, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.MyModels.WhatsAppDado> EndGetWhatsAppDado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetWhatsAppUser", ReplyAction = "http://tempuri.org/DadosService/GetWhatsAppUserResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetWhatsAppUserDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetWhatsAppUser(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.WhatsAppUser> EndGetWhatsAppUser(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/GetZerarEstoqueNegativo", ReplyAction = "http://tempuri.org/DadosService/GetZerarEstoqueNegativoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/GetZerarEstoqueNegativoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetZerarEstoqueNegativo(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndGetZerarEstoqueNegativo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/IniciarAtualizaEstoquesTools", ReplyAction = "http://tempuri.org/DadosService/IniciarAtualizaEstoquesToolsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/IniciarAtualizaEstoquesToolsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginIniciarAtualizaEstoquesTools(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegistroImportacao> EndIniciarAtualizaEstoquesTools(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/IniciarImportacaoPessoa", ReplyAction = "http://tempuri.org/DadosService/IniciarImportacaoPessoaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/IniciarImportacaoPessoaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginIniciarImportacaoPessoa(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegistroImportacao> EndIniciarImportacaoPessoa(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/IniciarImportacaoProdutos", ReplyAction = "http://tempuri.org/DadosService/IniciarImportacaoProdutosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/IniciarImportacaoProdutosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginIniciarImportacaoProdutos(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegistroImportacao> EndIniciarImportacaoProdutos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/IniciarImportacaoProdutosNCM", ReplyAction = "http://tempuri.org/DadosService/IniciarImportacaoProdutosNCMResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/IniciarImportacaoProdutosNCMDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginIniciarImportacaoProdutosNCM(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegistroImportacao> EndIniciarImportacaoProdutosNCM(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/IniciarImportacaoProdutosNEW", ReplyAction = "http://tempuri.org/DadosService/IniciarImportacaoProdutosNEWResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/IniciarImportacaoProdutosNEWDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginIniciarImportacaoProdutosNEW(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegistroImportacao> EndIniciarImportacaoProdutosNEW(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/IniciarImportacaoProdutosSimplesNascional", ReplyAction = "http://tempuri.org/DadosService/IniciarImportacaoProdutosSimplesNascionalResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/IniciarImportacaoProdutosSimplesNascionalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginIniciarImportacaoProdutosSimplesNascional(AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.RegistroImportacao> EndIniciarImportacaoProdutosSimplesNascional(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/MudarSenha", ReplyAction = "http://tempuri.org/DadosService/MudarSenhaResponse")]
            [WebInvoke()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/MudarSenhaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginMudarSenha(string nome, string senhaAntiga, string senha, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Funcionarios> EndMudarSenha(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/RecuperarSenha", ReplyAction = "http://tempuri.org/DadosService/RecuperarSenhaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/RecuperarSenhaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginRecuperarSenha(string login, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Funcionarios> EndRecuperarSenha(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/RemoveMaloteMovimentos", ReplyAction = "http://tempuri.org/DadosService/RemoveMaloteMovimentosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/RemoveMaloteMovimentosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginRemoveMaloteMovimentos(int idMaloteMovimentos, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.MaloteMovimentos> EndRemoveMaloteMovimentos(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/SetEANNoProd", ReplyAction = "http://tempuri.org/DadosService/SetEANNoProdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/SetEANNoProdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginSetEANNoProd(int idProdutos, string codigoEAN, AsyncCallback callback, object asyncState);
            
            QueryResult<DraleRio.Models.Produtos> EndSetEANNoProd(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DadosService/SubmitChanges", ReplyAction = "http://tempuri.org/DadosService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DadosService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
