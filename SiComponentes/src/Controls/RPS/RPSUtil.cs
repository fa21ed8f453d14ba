/*
 * Builds the XML for a Brazilian NFS-e RPS (service invoice receipt) from an RPS model, and
 * forwards signing, sending, queries and cancellation to a COM automation object. GerarXML_NFSe
 * calls getInfRps. That method reads the current company, looks up the emitter, the recipient and
 * an optional intermediary, and fills a tcRps through the get* helpers; the result is serialized
 * with Util.Serializar. The remote operations all go through ObterInstanciaRPS. Its first call
 * creates the automation object and caches it in Application.Current.Resources, and later calls
 * reuse it. Each wrapper passes its arguments through dynamic dispatch and returns the object's
 * string result.
 */
using System;
using System.Runtime.InteropServices.Automation;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using System.Linq;
using FentaNia.Dicionarios;
using FenmeLix.Helpers;
using notaNFSE;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace SiComponentes.Controls.RPS
{
    /// <summary>
    /// Only static members; the one piece of shared state is the automation object cached in the
    /// application resources.
    /// </summary>
    public class RPSUtil
    {
        /// <summary>
        /// Also changes the model: getInfRps writes the generated Id back into rps.id, so callers
        /// can read it after this returns.
        /// </summary>
        public static string GerarXML_NFSe(DraleRio.Models.RPS rps)
        {
            tcRps infRps = getInfRps(rps);
            string xml = Util.Serializar(infRps);
            // Parsing again and printing with DisableFormatting gives the XML on one line with no
            // indentation. XDocument.ToString also leaves out the XML declaration, so the string
            // starts at the root element.
            XDocument xDoc = XDocument.Parse(xml);
            xml = xDoc.ToString(SaveOptions.DisableFormatting);
            return xml;
        }

        /// <summary>
        /// A single PessoasCadastradas instance serves all three person lookups (emitter,
        /// recipient, intermediary).
        /// </summary>
        private static tcRps getInfRps(DraleRio.Models.RPS nRps)
        {
            DraleRio.Models.Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            // A null tipo defaults to 1; this same value goes into both the Id and
            // IdentificacaoRps.Tipo.
            sbyte tipoRPS = (sbyte)(nRps.tipo ?? 1);
            PessoasCadastradas pc = new PessoasCadastradas();

            tcRps rps = new tcRps();
            rps.InfRps = new tcInfRps();

            rps.InfRps.DataEmissao = nRps.dataEmissao;
            // Id joins number, series and type with no separators: numero 15, serie 1, tipo 1
            // gives "Rps1511". Reading .Value throws InvalidOperationException if numero or serie
            // is null.
            rps.InfRps.Id = string.Format("Rps{0}{1}{2}", nRps.numero.Value, nRps.serie.Value, tipoRPS);
            nRps.id = rps.InfRps.Id;
            // The company flag is mapped to the code pair 1 (true) and 2 (false).
            if (empresa.insentivadora_cultural)
            {
                rps.InfRps.IncentivadorCultural = 1;
            }
            else
            {
                rps.InfRps.IncentivadorCultural = 2;
            }
            rps.InfRps.NaturezaOperacao = (sbyte)(nRps.naturezaOperacao ?? 1);

            // Only regime code 3 gives 2 (not opting in); every other regime code, including 1 and
            // 2, gives 1.
            if (empresa.Pessoa.codigoRegimeTributario != 3)
            {
                rps.InfRps.OptanteSimplesNacional = 1;
            }
            else
            {
                rps.InfRps.OptanteSimplesNacional = 2;
            }

            // With no special regime on the model, the field keeps its default.
            if (nRps.regimeEspecialTributacao != null)
            {
                rps.InfRps.RegimeEspecialTributacao = (sbyte)(nRps.regimeEspecialTributacao ?? 6);
            }
            rps.InfRps.Status = (sbyte)nRps.idStatusRPS;

            // The emitter is used twice: here for the Prestador identification, and in getServico
            // for the service municipality code.
            DraleRio.Models.Pessoa pessoaEmit = pc.BuscaPessoaByIdLocal(nRps.idPessoaEmitente);

            rps.InfRps.Prestador = getPrestador(pessoaEmit);

            rps.InfRps.IdentificacaoRps = new tcIdentificacaoRps();
            rps.InfRps.IdentificacaoRps.Numero = nRps.numero.ToString();
            rps.InfRps.IdentificacaoRps.Serie = nRps.serie.Value.ToString();
            rps.InfRps.IdentificacaoRps.Tipo = tipoRPS;

            rps.InfRps.NaturezaOperacao = (sbyte)nRps.idNaturezaOperacaoRPS;

            DraleRio.Models.Pessoa pessoaDest = pc.BuscaPessoaByIdLocal(nRps.idPessoaDestinatario);
            rps.InfRps.Tomador = getTomador(pessoaDest);

            // The intermediary is looked up and filled in only when its id is set; otherwise the
            // element stays null and is not serialized.
            if (nRps.idPessoaIntermediaria != null)
            {
                DraleRio.Models.Pessoa pInter = pc.BuscaPessoaByIdLocal(nRps.idPessoaIntermediaria);
                rps.InfRps.IntermediarioServico = getIntermediaria(pInter);
            }
            else
            {
                rps.InfRps.IntermediarioServico = null;
            }

            // The construction block is created only when ART or CEI has a value, and each field
            // is copied only when its own source is non-empty.
            if (!string.IsNullOrEmpty(nRps.cei) || !string.IsNullOrEmpty(nRps.art))
            {
                if (rps.InfRps.ConstrucaoCivil == null)
                {
                    rps.InfRps.ConstrucaoCivil = new tcDadosConstrucaoCivil();
                }
                if (!string.IsNullOrEmpty(nRps.art))
                {
                    rps.InfRps.ConstrucaoCivil.Art = nRps.art;
                }
                if (!string.IsNullOrEmpty(nRps.cei))
                {
                    rps.InfRps.ConstrucaoCivil.CodigoObra = nRps.cei;
                }
            }

            rps.InfRps.Servico = getServico(nRps, pessoaEmit);

            return rps;
        }

        /// <summary>
        /// Takes the municipality from the emitter, not from the recipient, and converts it with
        /// Convert.ToInt32.
        /// </summary>
        private static tcDadosServico getServico(DraleRio.Models.RPS nRps, DraleRio.Models.Pessoa pessoaEmit)
        {
            ServicosISSQNCadastrados ssis = new ServicosISSQNCadastrados();

            tcDadosServico serv = new tcDadosServico();
            serv.CodigoMunicipio = Convert.ToInt32(pessoaEmit.codigoMunicipio);
            serv.Discriminacao = nRps.descriminacao;
            // Both service codes are catalog keys: each is looked up in ListaTodosServicosISSQN,
            // and the matching entry's codigo is written. A key must exist in the catalog;
            // otherwise FirstOrDefault returns null and reading codigo throws.
            if (nRps.codigoServico != null)
            {
                DraleRio.Models.ServicosISSQN itemLista = ssis.ListaTodosServicosISSQN.FirstOrDefault(it => it.codigoServicosISSQN == nRps.codigoServico.Value);
                serv.ItemListaServico = itemLista.codigo;
            }
            if (nRps.codigoServicoTributado != null)
            {
                DraleRio.Models.ServicosISSQN itemListaS = ssis.ListaTodosServicosISSQN.FirstOrDefault(it => it.codigoServicosISSQN == nRps.codigoServicoTributado.Value);
                serv.CodigoTributacaoMunicipio = itemListaS.codigo;
            }
            serv.Valores = getValores(nRps);

            return serv;
        }

        /// <summary>
        /// Each optional amount has a matching XxxSpecified flag. The assignment inside each if
        /// sets the flag and tests it in one step, so XmlSerializer writes the element only when
        /// the model value is non-null. Null values are left out rather than written as zero.
        /// </summary>
        private static tcValores getValores(DraleRio.Models.RPS nRps)
        {
            tcValores val = new tcValores();

            // The model stores the rate as a percentage, so it is divided by 100 here: 5 becomes
            // 0.05.
            if (val.AliquotaSpecified = (nRps.aliquota != null)) { val.Aliquota = ((decimal)nRps.aliquota) / 100; }
            if (val.BaseCalculoSpecified = (nRps.baseCalculo != null))
            { val.BaseCalculo = (decimal)nRps.baseCalculo; }
            if (
            val.DescontoCondicionadoSpecified = (nRps.descontoCondicionado != null))
            { val.DescontoCondicionado = (decimal)nRps.descontoCondicionado; }
            if (val.DescontoIncondicionadoSpecified = (nRps.descontoIncondicionado != null))
            { val.DescontoIncondicionado = (decimal)nRps.descontoIncondicionado; }

            if (val.OutrasRetencoesSpecified = (nRps.outrasRetencoes != null))
            { val.OutrasRetencoes = (decimal)nRps.outrasRetencoes; }
            if (val.ValorCofinsSpecified = (nRps.valorCOFINS != null))
            { val.ValorCofins = (decimal)nRps.valorCOFINS; }
            if (val.ValorCsllSpecified = (nRps.valorCSLL != null))
            { val.ValorCsll = (decimal)nRps.valorCSLL; }

            if (val.ValorDeducoesSpecified = (nRps.valorDeducoes != null))
            { val.ValorDeducoes = (decimal)nRps.valorDeducoes; }
            if (val.ValorInssSpecified = (nRps.valorINSS != null))
            { val.ValorInss = (decimal)nRps.valorINSS; }
            if (val.ValorIrSpecified = (nRps.valorIR != null))
            { val.ValorIr = (decimal)nRps.valorIR; }



            if (val.ValorIssRetidoSpecified = (nRps.valorISSRetido != null))
            { val.ValorIssRetido = (decimal)nRps.valorISSRetido; }
            if (val.ValorIssSpecified = (nRps.valorISSQN != null))
            { val.ValorIss = (decimal)nRps.valorISSQN; }
            if (val.ValorLiquidoNfseSpecified = (nRps.valorLiguido != null))
            { val.ValorLiquidoNfse = (decimal)nRps.valorLiguido; }

            if (val.ValorPisSpecified = (nRps.valorPIS != null))
            { val.ValorPis = (decimal)nRps.valorPIS; }
            // ValorServicos has no Specified flag, so it is always assigned and written.
            val.ValorServicos = nRps.valorServico;

            // Any non-null issRetido gives 1, whatever its value; only null gives 2.
            if (nRps.issRetido != null)
            {
                val.IssRetido = 1;
            }
            else
            {
                val.IssRetido = 2;
            }

            return val;
        }

        /// <summary>
        /// Fills only legal entities. For a natural person the returned identification stays empty.
        /// </summary>
        private static tcIdentificacaoPrestador getPrestador(DraleRio.Models.Pessoa p)
        {
            tcIdentificacaoPrestador pestador = new tcIdentificacaoPrestador();
            if (p.PessoaJuridica != null)
            {
                // Left-pads the CNPJ to 14 digits, because a numeric value loses its leading
                // zeros: 1234567000195 becomes "01234567000195".
                pestador.Cnpj = p.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                pestador.InscricaoMunicipal = p.PessoaJuridica.inscricaoMunicipal;
            }
            return pestador;
        }

        /// <summary>
        /// The CPF branch is checked first, so a person with both records is sent as a natural
        /// person. ItemElementName tells the serializer which choice element, Cpf or Cnpj, to write
        /// for Item.
        /// </summary>
        private static tcDadosTomador getTomador(DraleRio.Models.Pessoa p)
        {
            tcDadosTomador tomador = new tcDadosTomador();
            tomador.IdentificacaoTomador = new tcIdentificacaoTomador();
            tomador.IdentificacaoTomador.CpfCnpj = new tcCpfCnpj();

            if (p.PessoaFisica != null)
            {
                // Left-pads the CPF to 11 digits: 1234567890 becomes "01234567890".
                tomador.IdentificacaoTomador.CpfCnpj.Item = p.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                tomador.IdentificacaoTomador.CpfCnpj.ItemElementName = ItemChoiceType.Cpf;
            }
            else if (p.PessoaJuridica != null)
            {
                tomador.IdentificacaoTomador.CpfCnpj.Item = p.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                tomador.IdentificacaoTomador.CpfCnpj.ItemElementName = ItemChoiceType.Cnpj;
                // The municipal registration is written only when it has a value, so an empty
                // string produces no element.
                if (!string.IsNullOrEmpty(p.PessoaJuridica.inscricaoMunicipal))
                {
                    tomador.IdentificacaoTomador.InscricaoMunicipal = p.PessoaJuridica.inscricaoMunicipal;
                }
            }
            tomador.RazaoSocial = p.nome;
            tomador.Contato = getContato(p);
            tomador.Endereco = getEndereco(p);

            return tomador;
        }

        /// <summary>
        /// Uses the same CPF/CNPJ rules as getTomador, but the intermediary carries no address or
        /// contact.
        /// </summary>
        private static tcIdentificacaoIntermediarioServico getIntermediaria(DraleRio.Models.Pessoa p)
        {
            tcIdentificacaoIntermediarioServico interm = new tcIdentificacaoIntermediarioServico();
            interm.CpfCnpj = new tcCpfCnpj();

            if (p.PessoaFisica != null)
            {
                interm.CpfCnpj.Item = p.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                interm.CpfCnpj.ItemElementName = ItemChoiceType.Cpf;
            }
            else if (p.PessoaJuridica != null)
            {
                interm.CpfCnpj.Item = p.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                interm.CpfCnpj.ItemElementName = ItemChoiceType.Cnpj;
                if (!string.IsNullOrEmpty(p.PessoaJuridica.inscricaoMunicipal))
                {
                    interm.InscricaoMunicipal = p.PessoaJuridica.inscricaoMunicipal;
                }
            }
            interm.RazaoSocial = p.nome;
            return interm;
        }

        /// <summary>
        /// Both Specified flags start false, so a missing CEP leaves that element out.
        /// </summary>
        private static tcEndereco getEndereco(DraleRio.Models.Pessoa p)
        {
            tcEndereco endereco = new tcEndereco();

            endereco.CepSpecified = false;
            endereco.CodigoMunicipioSpecified = false;

            endereco.Bairro = p.bairro;
            if (!string.IsNullOrEmpty(p.cep))
            {
                // CEP becomes an integer, so leading zeros are dropped: "01310100" becomes
                // 1310100. Convert.ToInt32 throws if the text is not numeric.
                endereco.Cep = Convert.ToInt32(p.cep);
                endereco.CepSpecified = true;
            }

            // The municipality code is always converted and always marked as specified, whatever
            // its value.
            endereco.CodigoMunicipio = Convert.ToInt32(p.codigoMunicipio);
            endereco.CodigoMunicipioSpecified = true;
            if (!string.IsNullOrEmpty(p.complemento))
            {
                endereco.Complemento = p.complemento;
            }
            endereco.Endereco = p.logradouro;
            endereco.Numero = p.numero;
            endereco.Uf = p.codigoUF;

            return endereco;
        }

        /// <summary>
        /// An empty or null email or phone stays unset, so no element is written for it.
        /// </summary>
        private static tcContato getContato(DraleRio.Models.Pessoa p)
        {
            tcContato cont = new tcContato();
            if (!string.IsNullOrEmpty(p.email))
            {
                cont.Email = p.email;
            }
            if (!string.IsNullOrEmpty(p.telefone))
            {
                cont.Telefone = p.telefone;
            }
            return cont;
        }

        /// <summary>
        /// The resource key "instanciaRPS" acts as a per-application cache. The COM object is
        /// created through AutomationFactory only when the key is missing, and that creation
        /// depends on COM automation being available to the application.
        /// </summary>
        public static object ObterInstanciaRPS()
        {
            dynamic rpsCallBack = null;
            if (!Application.Current.Resources.Contains("instanciaRPS"))
            {
                rpsCallBack = AutomationFactory.CreateObject("SellaLor.IxbeZa.NotaFiscalNFE");
                Application.Current.Resources.Add("instanciaRPS", rpsCallBack);
            }
            else
            {
                rpsCallBack = Application.Current.Resources["instanciaRPS"];
            }
            return rpsCallBack;
        }

        /// <summary>
        /// Hands the certificate bytes, the password, the XML and the access key to the COM
        /// object's AssinarXMLNFSe and returns the string it produces.
        /// </summary>
        public static string AssinarXML(byte[] oX509Cert, string senhaCertificado, string xmlNota, string chaveAcesso)
        {
            dynamic rpsCallBack = ObterInstanciaRPS();
            return rpsCallBack.AssinarXMLNFSe(oX509Cert, senhaCertificado, xmlNota, chaveAcesso);
        }

        /// <summary>
        /// lote is passed by ref, so the COM method can write a batch value back into the caller's
        /// variable.
        /// </summary>
        public static string TransmitirXML(byte[] certificado, string senhaCertificado, string[] listaXMLNotas, int tipoAmbiente, int codigoMunicipio, string versaoXML, string doc, string inscricaoMunicipal, ref string lote)
        {
            dynamic rpsCallBack = ObterInstanciaRPS();
            return rpsCallBack.TransmitirNFSe(certificado, senhaCertificado, listaXMLNotas, tipoAmbiente, codigoMunicipio, versaoXML, doc, inscricaoMunicipal, ref lote);
        }

        /// <summary>
        /// Queries the invoices of a submitted batch, identified by the protocol returned on
        /// transmission.
        /// </summary>
        public static string ConsultarNFSeByLote(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, string protocolo, int codigoMunicipio, string doc, string inscricaoMunicipal)
        {
            dynamic rpsCallBack = ObterInstanciaRPS();
            return rpsCallBack.ConsultarNFSeByLote(certificado, senhaCertificado, tipoAmbiente, versaoXML, protocolo, codigoMunicipio, doc, inscricaoMunicipal);
        }

        /// <summary>
        /// Same arguments as ConsultarNFSeByLote, but calls the batch-status operation instead.
        /// </summary>
        public static string ConsultarSituacaoLoteRps(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, string protocolo, int codigoMunicipio, string doc, string inscricaoMunicipal)
        {
            dynamic rpsCallBack = ObterInstanciaRPS();
            return rpsCallBack.ConsultarSituacaoLoteRps(certificado, senhaCertificado, tipoAmbiente, versaoXML, protocolo, codigoMunicipio, doc, inscricaoMunicipal);
        }

        /// <summary>
        /// Finds an invoice by its RPS number, series and type, the same three values used in
        /// IdentificacaoRps.
        /// </summary>
        public static string ConsultarNFSe(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, int codigoMunicipio, string doc, string inscricaoMunicipal, string numero, string serie, sbyte tipo)
        {
            dynamic rpsCallBack = ObterInstanciaRPS();
            return rpsCallBack.ConsultarNFSe(certificado, senhaCertificado, tipoAmbiente, versaoXML, codigoMunicipio, doc, inscricaoMunicipal, numero, serie, tipo);
        }

        /// <summary>
        /// Unlike the query calls, cancellation takes the access key and invoice number instead of
        /// the municipal registration.
        /// </summary>
        public static string CancelarNFSe(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, int codigoMunicipio, string doc, string chaveAcesso, string numero)
        {
            dynamic rpsCallBack = ObterInstanciaRPS();
            return rpsCallBack.CancelarNFSe(certificado, senhaCertificado, tipoAmbiente, versaoXML, codigoMunicipio, doc, chaveAcesso, numero);
        }
    }
}
