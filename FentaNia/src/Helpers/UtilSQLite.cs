/*
 * Connects the app's entity models to a COM automation object, which does the real lookup and
 * storage of people and products. This class and that object exchange data as JSON strings. The
 * object is created from a fixed ProgID through the Silverlight AutomationFactory. Each data
 * method first calls VerificarPathApp, then creates a fresh automation object and passes it plain
 * arguments or serialized JSON. Returned JSON is read into flat ProdutosLocal or PessoaLocal
 * records. Paired converters map those flat records to and from the nested Pessoa and Produtos
 * graphs, splitting or merging sub-objects such as PessoaFisica, ProdutosBase and ProdutosICMS.
 * Write methods return false when the automation object answers with error text, and log that text
 * first.
 */
using ImageTools;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Erros;
using FentaNia.Helpers;
using FentaNia.MyModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices.Automation;
using System.Windows;
using Newtonsoft.Json;

namespace FentaNia.Helpers
{
    /// <summary>
    /// Every member is static, so the directory check flag is shared by the whole process and by
    /// every caller of these helpers.
    /// </summary>
    public class UtilSQLite
    {
        public static bool limpar = false;
        /// <summary>
        /// Becomes true after the first run of VerificarPathApp, whatever that run found, so the
        /// directory comparison happens at most once per process.
        /// </summary>
        private static bool verificado = false;

        /// <summary>
        /// Compares this process's current directory with pathApp from
        /// DicionariosCurrent.GetPontoVendaCurrent. When the two differ, it passes pathApp to the
        /// automation object's MudaDirCurrent. Most methods below call this first.
        /// </summary>
        public static void VerificarPathApp()
        {
            if (!verificado)
            {
                var local = DicionariosCurrent.GetPontoVendaCurrent();
                if (local != null)
                {
                    var pathApp = local.pathApp;

                    var diratual = System.IO.Directory.GetCurrentDirectory();
                    // This is a plain ordinal string comparison. A difference only in letter case
                    // or in a trailing separator still counts as different and triggers the
                    // MudaDirCurrent call.
                    if (diratual != pathApp)
                    {
                        // A separate automation object is created just for this call. Every method
                        // in this class that talks to the automation object creates its own
                        // instance instead of sharing one. The braces after each CreateObject are
                        // only a scope block around the calls.
                        dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                        {
                            siutil.MudaDirCurrent(pathApp);
                        }
                    }
                }

                // Set outside the null check. If no current record exists on the first call, the
                // directory is never switched later, even after a record becomes available.
                verificado = true;
            }
        }

        /// <summary>
        /// Replaces the contents of the caller's collection with the first page of search results.
        /// valor, valorCompatibilidade, valorInt and tipoBusca go to BuscarProduto unchanged, and
        /// the page size comes from DicionariosCurrent.GetTamanhoPaginas.
        /// </summary>
        public static void GetBuscaProdutosWinndow(string valor, string valorCompatibilidade, int valorInt, int tipoBusca, ref ObservableCollection<DraleRio.Models.Produtos> listaProdutos)
        {
            VerificarPathApp();

            // The collection is cleared before the search. When the automation object returns null
            // or empty JSON, the caller is left with an empty collection rather than the previous
            // results. The collection is passed by ref but only changed in place, so views bound
            // to that same instance see the clear and every later Add.
            listaProdutos.Clear();

            int quantidadePaginas = DicionariosCurrent.GetTamanhoPaginas();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                // The page index is fixed at 0. With a page size of 50, for example, the call asks
                // for page 0 with size 50, and no later pages are ever requested from here.
                string strJson = siutil.BuscarProduto(valor, valorCompatibilidade, valorInt, tipoBusca, 0, quantidadePaginas);

                if (!string.IsNullOrEmpty(strJson))
                {
                    var listaProdutosLocal = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FentaNia.MyModels.ProdutosLocal>>(strJson);

                    // Each local record is expanded through GetProdutoByProdutoLocal and added one
                    // at a time, so an ObservableCollection raises one change notification per
                    // product rather than one for the batch.
                    if (listaProdutosLocal.Any())
                    {
                        foreach (var p in listaProdutosLocal)
                        {
                            var x = GetProdutoByProdutoLocal(p);
                            listaProdutos.Add(x);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a Pessoa graph from a flat PessoaLocal. Shared fields are copied directly, then
        /// boolean flags on the local record decide which role sub-objects are created. Null input
        /// returns null.
        /// </summary>
        public static Pessoa GetPessoaByPessoaLocal(PessoaLocal item)
        {
            if (item == null)
                return null;

            // Copies the shared fields one to one, including the role flags forn, func, transp,
            // cont and empEmit. The same flags then decide below which sub-objects exist.
            Pessoa p = new Pessoa()
            {
                acreDescAutomatico = item.acreDescAutomatico,
                apelido = item.apelido,
                bairro = item.bairro,
                celular = item.celular,
                cep = item.cep,
                cnaeFiscal = item.cnaeFiscal,
                codigoMunicipio = item.codigoMunicipio,
                codigoPais = item.codigoPais,
                codigoProdutoPadrao = item.codigoProdutoPadrao,
                codigoRegimeTributario = item.codigoRegimeTributario,
                codigoUF = item.codigoUF,
                codProd1 = item.codProd1,
                codProd2 = item.codProd2,
                codProd3 = item.codProd3,
                codProd4 = item.codProd4,
                codProd5 = item.codProd5,
                codProd6 = item.codProd6,
                complemento = item.complemento,
                cont = item.cont,
                creditarPessoa = item.creditarPessoa,
                dataCadastro = item.dataCadastro,
                dataUltUpdate = item.dataUltUpdate,
                diaVencimento = item.diaVencimento,
                email = item.email,
                empEmit = item.empEmit,
                facebook = item.facebook,
                fax = item.fax,
                filiacao = item.filiacao,
                forn = item.forn,
                func = item.func,
                idEstrangeiro = item.idEstrangeiro,
                idPessoa = item.idPessoa,
                idSituacao = item.idSituacao,
                iest = item.iest,
                importada = item.importada,
                inscricaoEstadual = item.inscricaoEstadual,
                isentaContribuicao = item.isentaContribuicao,
                limiteCredito = item.limiteCredito,
                logradouro = item.logradouro,
                messenger = item.messenger,
                nome = item.nome,
                numero = item.numero,
                observacao = item.observacao,
                obsMotivo = item.obsMotivo,
                operador = item.operador,
                pontoReferencia = item.pontoReferencia,
                recebeMerchan = item.recebeMerchan,
                telefone = item.telefone,
                telefone2 = item.telefone2,
                tipoAcreDesc = item.tipoAcreDesc,
                transp = item.transp,
                valorProd1 = item.valorProd1,
                valorProd2 = item.valorProd2,
                valorProd3 = item.valorProd3,
                valorProd4 = item.valorProd4,
                valorProd5 = item.valorProd5,
                valorProd6 = item.valorProd6,
                whatsMessenger = item.whatsMessenger,
                idTipoIE = item.idTipoIE,
                cartaoAcesso = item.cartaoAcesso,
                usuarioAcesso = item.usuarioAcesso,
                senhaAcesso = item.senhaAcesso,
                pessoaRMA = item.pessoaRMA
            };

            // Exactly one of PessoaFisica or PessoaJuridica is created, chosen by fisica. A record
            // with fisica false always gets a PessoaJuridica, even when its cnpj and other
            // legal-entity fields are empty.
            if (item.fisica)
            {
                // The PessoaFisica id is taken from idPessoa, so the sub-record carries the same
                // key as its parent person.
                p.PessoaFisica = new PessoaFisica()
                {
                    codigoEstadoCivil = item.codigoEstadoCivil,
                    codigoSexo = item.codigoSexo,
                    cpf = item.cpf,
                    dataNascimento = item.dataNascimento,
                    dataUltUpdate = item.dataUltUpdate,
                    diaNascimento = item.diaNascimento,
                    idPessoaFisica = item.idPessoa,
                    mesNascimento = item.mesNascimento,
                    rg = item.rg,
                    tipoRG = item.tipoRG
                };
            }
            else
            {
                p.PessoaJuridica = new PessoaJuridica()
                {
                    cnpj = item.cnpj,
                    dataUltUpdate = item.dataUltUpdate,
                    inscricaoMunicipal = item.inscricaoMunicipal,
                    nomeFantasia = item.nomeFantasia,
                    pessoaContato = item.pessoaContato
                };
            }

            // Role sub-objects are created only for flags that are true. func also carries vend
            // into Funcionarios.vendedor, which is where GetPessoaLocalByPessoa reads it back.
            if (item.func)
            {
                p.Funcionarios = new Funcionarios();
                p.Funcionarios.vendedor = item.vend;
            }

            if (item.transp)
            {
                p.Transportadoras = new Transportadoras();
            }

            if (item.forn)
            {
                p.Fornecedores = new Fornecedores();
                p.Fornecedores.padrao = item.padrao;
            }

            if (item.cli)
            {
                p.Clientes = new Clientes();
            }

            if (item.cont)
            {
                p.Contador = new Contador();
            }

            // empEmit carries the NF-e and NFC-e series, XML version, environment and certificate
            // fields into Empresas. When the flag is false, those values on the local record are
            // not carried into the graph.
            if (item.empEmit)
            {
                p.Empresas = new Empresas();
                p.Empresas.serieNFE = item.serieNFE;
                p.Empresas.serieNFCE = item.serieNFCE;
                p.Empresas.versaoXMLNFe = item.versaoXMLNFe;
                p.Empresas.tipoAmbienteNFe = item.tipoAmbienteNFe;
                p.Empresas.certificadoDigital = item.certificadoDigital;
                p.Empresas.senhaCertificado = item.senhaCertificado;
            }

            // Municipios and UF are attached only when their codes are non-empty. For a record
            // with an empty codigoMunicipio, Municipios stays unset and nomeMunicipio is not
            // carried over.
            if (!string.IsNullOrEmpty(item.codigoMunicipio))
            {
                p.Municipios = new Municipios();
                p.Municipios.codigoMunicipio = item.codigoMunicipio;
                p.Municipios.nome = item.nomeMunicipio;
                p.codigoMunicipio = item.codigoMunicipio;
            }

            if (!string.IsNullOrEmpty(item.codigoUF))
            {
                p.UF = new UF();
                p.UF.codigoUF = item.codigoUF;
                p.UF.nome = item.nomeUF;
                p.codigoUF = item.codigoUF;
            }

            if (!string.IsNullOrEmpty(item.codigoPais))
            {
                p.codigoPais = item.codigoPais;
            }


            // Each local price entry becomes a PessoaProdutos row with the same ids and values. A
            // null or empty listaProdutos adds nothing.
            if (item.listaProdutos != null && item.listaProdutos.Count > 0)
            {
                foreach (var w in item.listaProdutos)
                {
                    p.PessoaProdutos.Add(new PessoaProdutos()
                    {
                        codigoProduto = w.codigoProduto,
                        dataUltUpdate = w.dataUltUpdate,
                        descricao = w.descricao,
                        idPessoa = w.idPessoa,
                        idPessoaProdutos = w.idPessoaProdutos,
                        idProdutos = w.idProdutos,
                        operador = w.operador,
                        valorAtacado = w.valorAtacado,
                        valorPromocional = w.valorPromocional,
                        valorVenda = w.valorVenda
                    });
                }
            }

            return p;
        }

        /// <summary>
        /// Converts a whole list through the single-record overload and keeps the order. A null
        /// element produces a null entry, because that overload returns null for it. The list
        /// itself must not be null, since it is enumerated directly.
        /// </summary>
        public static List<PessoaLocal> GetPessoaLocalByPessoa(List<Pessoa> lista)
        {
            List<PessoaLocal> novaLista = new List<PessoaLocal>();

            foreach (var item in lista)
            {
                novaLista.Add(GetPessoaLocalByPessoa(item));
            }

            return novaLista;
        }

        /// <summary>
        /// Flattens a Pessoa graph into one PessoaLocal, the reverse of GetPessoaByPessoaLocal. The
        /// flag fields copied in the initializer keep the entity's own values. The sub-object
        /// checks below can only turn them on, never off.
        /// </summary>
        public static PessoaLocal GetPessoaLocalByPessoa(Pessoa item)
        {
            if (item == null)
                return null;

            PessoaLocal p = new PessoaLocal()
            {
                acreDescAutomatico = item.acreDescAutomatico,
                apelido = item.apelido,
                bairro = item.bairro,
                celular = item.celular,
                cep = item.cep,
                cnaeFiscal = item.cnaeFiscal,
                codigoMunicipio = item.codigoMunicipio,
                codigoPais = item.codigoPais,
                codigoProdutoPadrao = item.codigoProdutoPadrao,
                codigoRegimeTributario = item.codigoRegimeTributario,
                codigoUF = item.codigoUF,
                codProd1 = item.codProd1,
                codProd2 = item.codProd2,
                codProd3 = item.codProd3,
                codProd4 = item.codProd4,
                codProd5 = item.codProd5,
                codProd6 = item.codProd6,
                complemento = item.complemento,
                cont = item.cont,
                creditarPessoa = item.creditarPessoa,
                dataCadastro = item.dataCadastro,
                dataUltUpdate = item.dataUltUpdate,
                diaVencimento = item.diaVencimento,
                email = item.email,
                empEmit = item.empEmit,
                facebook = item.facebook,
                fax = item.fax,
                filiacao = item.filiacao,
                forn = item.forn,
                func = item.func,
                idEstrangeiro = item.idEstrangeiro,
                idPessoa = item.idPessoa,
                idSituacao = item.idSituacao,
                iest = item.iest,
                importada = item.importada,
                inscricaoEstadual = item.inscricaoEstadual,
                isentaContribuicao = item.isentaContribuicao,
                limiteCredito = item.limiteCredito,
                logradouro = item.logradouro,
                messenger = item.messenger,
                nome = item.nome,
                numero = item.numero,
                observacao = item.observacao,
                obsMotivo = item.obsMotivo,
                operador = item.operador,
                pontoReferencia = item.pontoReferencia,
                recebeMerchan = item.recebeMerchan,
                telefone = item.telefone,
                telefone2 = item.telefone2,
                tipoAcreDesc = item.tipoAcreDesc,
                transp = item.transp,
                valorProd1 = item.valorProd1,
                valorProd2 = item.valorProd2,
                valorProd3 = item.valorProd3,
                valorProd4 = item.valorProd4,
                valorProd5 = item.valorProd5,
                valorProd6 = item.valorProd6,
                whatsMessenger = item.whatsMessenger,
                idTipoIE = item.idTipoIE,
                cartaoAcesso = item.cartaoAcesso,
                usuarioAcesso = item.usuarioAcesso,
                senhaAcesso = item.senhaAcesso,
                pessoaRMA = item.pessoaRMA
            };

            // fisica is set only when PessoaFisica exists; otherwise it keeps the PessoaLocal
            // default. PessoaJuridica is read only when there is no PessoaFisica, so if both are
            // present the legal-entity fields are not copied.
            if (item.PessoaFisica != null)
            {
                p.fisica = true;
                p.codigoEstadoCivil = item.PessoaFisica.codigoEstadoCivil;
                p.codigoSexo = item.PessoaFisica.codigoSexo;
                p.cpf = item.PessoaFisica.cpf;
                p.dataNascimento = item.PessoaFisica.dataNascimento;
                // The sub-object's dataUltUpdate overwrites the value already copied from the
                // Pessoa itself.
                p.dataUltUpdate = item.PessoaFisica.dataUltUpdate;
                p.diaNascimento = item.PessoaFisica.diaNascimento;
                p.mesNascimento = item.PessoaFisica.mesNascimento;
                p.rg = item.PessoaFisica.rg;
                p.tipoRG = item.PessoaFisica.tipoRG;
            }
            else if (item.PessoaJuridica != null)
            {
                p.cnpj = item.PessoaJuridica.cnpj;
                p.dataUltUpdate = item.PessoaJuridica.dataUltUpdate;
                p.inscricaoMunicipal = item.PessoaJuridica.inscricaoMunicipal;
                p.nomeFantasia = item.PessoaJuridica.nomeFantasia;
                p.pessoaContato = item.PessoaJuridica.pessoaContato;
            }

            // vend needs both a Funcionarios object and vendedor true. This matches how
            // GetPessoaByPessoaLocal writes vend into Funcionarios.vendedor.
            if (item.Funcionarios != null && item.Funcionarios.vendedor)
            {
                p.vend = true;
            }

            // cli, vend and fisica are not in the initializer above. They are set only from the
            // presence of their sub-objects.
            if (item.Clientes != null)
            {
                p.cli = true;
            }

            if (item.Fornecedores != null)
            {
                p.forn = true;
                p.padrao = item.Fornecedores.padrao;
            }

            // A present Empresas forces empEmit to true and copies the document series and
            // certificate fields back onto the flat record.
            if (item.Empresas != null)
            {
                p.empEmit = true;
                p.serieNFE = item.Empresas.serieNFE;
                p.serieNFCE = item.Empresas.serieNFCE;
                p.versaoXMLNFe = item.Empresas.versaoXMLNFe;
                p.tipoAmbienteNFe = item.Empresas.tipoAmbienteNFe;
                p.certificadoDigital = item.Empresas.certificadoDigital;
                p.senhaCertificado = item.Empresas.senhaCertificado;
            }

            if (item.Transportadoras != null)
            {
                p.transp = true;
            }

            if (item.Contador != null)
            {
                p.cont = true;
            }

            if (item.Funcionarios != null)
            {
                p.func = true;
            }

            // Only the names are taken from Municipios and UF. The codes were already copied from
            // the Pessoa's own codigoMunicipio and codigoUF.
            if (item.Municipios != null)
            {
                p.nomeMunicipio = item.Municipios.nome;
            }

            if (item.UF != null)
            {
                p.nomeUF = item.UF.nome;
            }

            // Matches the PessoaProdutos loop in GetPessoaByPessoaLocal field for field, so a
            // round trip keeps every copied price entry.
            if (item.PessoaProdutos != null && item.PessoaProdutos.Count > 0)
            {
                foreach (var w in item.PessoaProdutos)
                {
                    p.listaProdutos.Add(new PessoaProdutosLocal()
                    {
                        codigoProduto = w.codigoProduto,
                        dataUltUpdate = w.dataUltUpdate,
                        descricao = w.descricao,
                        idPessoa = w.idPessoa,
                        idPessoaProdutos = w.idPessoaProdutos,
                        idProdutos = w.idProdutos,
                        operador = w.operador,
                        valorAtacado = w.valorAtacado,
                        valorPromocional = w.valorPromocional,
                        valorVenda = w.valorVenda
                    });
                }
            }

            return p;
        }

        /// <summary>
        /// Looks up one person by id. A null or empty answer yields null; otherwise the JSON is
        /// read as one PessoaLocal and expanded into a Pessoa graph.
        /// </summary>
        public static Pessoa GetPessoaById(int id)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strJson = siutil.GetPessoaById(id);

                if (!string.IsNullOrEmpty(strJson))
                {
                    // A JSON literal null deserializes to null, which GetPessoaByPessoaLocal in
                    // turn returns as null.
                    var pl = Newtonsoft.Json.JsonConvert.DeserializeObject<PessoaLocal>(strJson);
                    return GetPessoaByPessoaLocal(pl);
                }
            }

            return null;
        }

        /// <summary>
        /// Same flow as GetPessoaById, but GetPessoaByPadrao takes no argument, so the automation
        /// object alone chooses which record comes back.
        /// </summary>
        public static Pessoa GetPessoaByPadrao()
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strJson = siutil.GetPessoaByPadrao();

                if (!string.IsNullOrEmpty(strJson))
                {
                    var pl = Newtonsoft.Json.JsonConvert.DeserializeObject<PessoaLocal>(strJson);
                    return GetPessoaByPessoaLocal(pl);
                }
            }

            return null;
        }

        /// <summary>
        /// Deletes by id without checking any result. A failure reaches the caller only as an
        /// exception from the automation call.
        /// </summary>
        public static void RemovePessoa(int id)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                siutil.RemovePessoa(id);
            }
        }

        public static void RemoverTodasPessoas()
        {
            VerificarPathApp();

            // Unlike RemoverTodosProdutos, this method catches failures and shows them in a
            // message box instead of passing them to the caller. The caller therefore cannot tell
            // from the return whether the removal worked.
            try
            {
                dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                {
                    siutil.RemoverTodasPessoas();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("DIFICULDADE AO LIMPAR PESSOA\n\n" + e.Message);
            }
        }

        /// <summary>
        /// Sends one person serialized as JSON. A null or empty error string means success and
        /// returns true. Any other text is logged through TrataErros.GravaErroLocal and returns
        /// false.
        /// </summary>
        public static bool InsertPessoa(PessoaLocal p)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strPessoa = JsonConvert.SerializeObject(p);
                // The second argument is false for a single object; the list overload passes true
                // together with a JSON array.
                string erro = siutil.InsertPessoa(strPessoa, false);
                if (!string.IsNullOrEmpty(erro))
                {
                    FentaNia.Erros.TrataErros.GravaErroLocal(new Exception(erro));
                }
                if (string.IsNullOrEmpty(erro))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends the whole list as one JSON array in a single call, with no batching, unlike the
        /// InsertProduto list overload. The success rule is the same as for a single person.
        /// </summary>
        public static bool InsertPessoa(List<PessoaLocal> p)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strPessoa = JsonConvert.SerializeObject(p);
                string erro = siutil.InsertPessoa(strPessoa, true);
                if (!string.IsNullOrEmpty(erro))
                {
                    FentaNia.Erros.TrataErros.GravaErroLocal(new Exception(erro));
                }
                if (string.IsNullOrEmpty(erro))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Expands a flat ProdutosLocal into a Produtos graph with ProdutosBase, ProdutosINFO,
        /// stock, ICMS, IPI, ISSQN and serial sub-objects. Null input returns null.
        /// </summary>
        public static Produtos GetProdutoByProdutoLocal(ProdutosLocal item)
        {
            if (item == null)
                return null;

            // The explicit cast narrows the local record's id to the entity's int idProdutos.
            Produtos p = new Produtos()
            {
                idProdutos = (int)item.idProdutos,
                idCategoriasPagamento = item.idCategoriasPagamento,
                impostoIBPT = item.impostoIBPT,
                valorCusto = item.valorCusto,
                comissao = item.comissao,
                descontoMaximo = item.descontoMaximo,
                idTipoProduto = item.idTipoProduto,
                codigoSituacaoTributariaECF = item.codigoSituacaoTributariaECF,
                padraoComposicao = item.padraoComposicao,
                impNaoFiscal = item.impNaoFiscal,
                naoImprimirCupom = item.naoImprimirCupom,
                permiteAlterarPreco = item.permiteAlterarPreco,
                naoMudarPrecoProd = item.naoMudarPrecoProd,
                usaBalanca = item.usaBalanca,
                valorVenda = item.valorVenda,
                valorAtacado = item.valorAtacado,
                valorPromocional = item.valorPromocional,
                dataUltUpdate = item.dataUltUpdate,
                descricaoAlternativa = item.descricaoAlternativa,
                gerarEtiqueta = item.gerarEtiqueta,
                gerarICMSST = item.gerarICMSST,
                usaIDU = item.usaIDU,
                idPlanos = item.idPlanos,
                pedirValidade = item.pedirValidade,
                comNota = item.comNota,
                pedirComposicao = item.pedirComposicao,
                precoB = item.precoB,
                precoP = item.precoP,
                precoM = item.precoM,
                precoG = item.precoG,
                precoF = item.precoF,
                precoGG = item.precoGG,
                precoMini = item.precoMini,
                diasUsaProd = item.diasUsaProd,
                codigoProdutoEstoque = item.codigoProdutoEstoque,
                idGarantiasProd = item.idGarantiasProd,
                cest = item.cest,
                infoForn = item.infoForn,
                materiaPrima = item.materiaPrima,
                idDepartamentos = item.idDepartamentos,
                idCategorias = item.idCategorias,
                idTamanhos = item.idTamanhos,
                idCores = item.idCores,
                naoContabilizarNoAcrescimo = item.naoContabilizarNoAcrescimo
            };

            try
            {
                // ProdutosBase is still unset at this point, so this branch does not run for a
                // freshly built product. The bar codes are copied to the new ProdutosBase
                // below.
                if (p.ProdutosBase != null)
                {
                    p.ProdutosBase.codigosBarras = item.codigosBarras;
                }

                p.promoQuant = item.promoQuant;
                p.promoValor = item.promoValor;
                p.promoInfo = item.promoInfo;
                p.promoDataLimite = item.promoDataLimite;
                p.usaPromo = item.usaPromo;
                p.balancaUnitaria = item.balancaUnitaria;
                // A nullable cfopPadrao is stored in estoqueReservadoN, with zero when it has no
                // value. GetProdutoLocalByProduto copies estoqueReservadoN back into cfopPadrao,
                // so the two converters must keep this pairing. A missing cfopPadrao comes back as
                // 0 after a round trip.
                p.estoqueReservadoN = item.cfopPadrao.HasValue ? item.cfopPadrao.Value : decimal.Zero;
            }
            catch (Exception ex)
            {
            }

            // Only the inactive case sets idSituacoesProduto. GetProdutoLocalByProduto treats any
            // value other than 1 as inactive, so this 0 round-trips to inativo true.
            if (item.inativo)
            {
                p.idSituacoesProduto = 0;
            }

            // Holds the code, EAN, description, unit, supplier and decimal-place data.
            // GetProdutoLocalByProduto reads these same fields back from ProdutosBase.
            p.ProdutosBase = new ProdutosBase()
            {
                codigo = item.codigo,
                codigoEAN = item.codigoEAN,
                codigoEANTributado = item.codigoEANTributado,
                descricao = item.descricao,
                codigoUnidade = item.codigoUnidade,
                unidadeEstoque = item.unidadeEstoque,
                codigoUnidadeTributada = item.codigoUnidadeTributada,
                codigoFornecedor = item.codigoFornecedor,
                descricaoFornecedor = item.descricaoFornecedor,
                codigoNCM = item.codigoNCM,
                idFornecedores = item.idFornecedores,
                quantidadeUnidadeEstoque = item.quantidadeUnidadeEstoque,
                quantidadeUnidadeEntrada = item.quantidadeUnidadeEntrada,
                idPontoVenda = item.idPontoVenda,
                codigoRef = item.codigoRef,
                iat = item.iat,
                ippt = item.ippt,
                casasDecimaisQuantidade = item.casasDecimaisQuantidade,
                casasDecimaisValor = item.casasDecimaisValor,
                codigosBarras = item.codigosBarras
            };

            // Department and category ids are written both on Produtos and on ProdutosINFO. The
            // reverse conversion prefers the ProdutosINFO values whenever that object exists.
            p.ProdutosBase.ProdutosINFO = new ProdutosINFO()
            {
                idDepartamentos = item.idDepartamentos,
                idCategorias = item.idCategorias
            };

            // The local record carries no stock, so every product built here reports zero stock
            // and zero fiscal stock.
            p.ProdutosEstoque = new ProdutosEstoque()
            {
                estoque = 0,
                estoqueFiscal = 0
            };

            // The ICMS fields map one to one with the flat record's ICMS properties.
            // GetProdutoLocalByProduto copies them back only when ProdutosICMS is set.
            p.ProdutosICMS = new ProdutosICMS()
            {
                aliquota = item.aliquotaICMS,
                aliquotaST = item.aliquotaICMSST,
                aliquotaAplicadaCalcCred = item.aliquotaAplicadaCalcCred,
                aliuqotaNFEntrada = item.aliuqotaNFEntrada,
                idOrigemICMS = item.idOrigemICMS,
                codigoModalidadeBaseCalculoICMS = item.codigoModalidadeBaseCalculoICMS,
                codigoModalidadeBaseCalculoICMSST = item.codigoModalidadeBaseCalculoICMSST,
                reducaoBaseCalculo = item.reducaoBaseCalculo,
                reducaoBaseCalculoST = item.reducaoBaseCalculoST,
                margemValorAdicICMSST = item.margemValorAdicICMSST,
                baseCalculoOperacaoPropria = item.baseCalculoOperacaoPropria,
                codigoRegimeTributarioProd = item.codigoRegimeTributarioProd,
                codigoSituacaoTributariaICMS = item.codigoSituacaoTributariaICMS,
                codigoMotivoDesoneracao = item.codigoMotivoDesoneracao
            };

            // ProdutosIPI is left with its defaults. The IPI rate and classification go to
            // ProdutosFornecedorIPI, which is also where the reverse conversion reads them.
            p.ProdutosIPI = new ProdutosIPI();

            p.ProdutosISSQN = new ProdutosISSQN()
            {
                aliquota = item.aliquotaISSQN,
                codigoServicosISSQN = item.codigoServicosISSQN,
                codigoTributacaoISSQN = item.codigoTributacaoISSQN
            };

            p.ProdutosFornecedorIPI = new ProdutosFornecedorIPI()
            {
                aliquota = item.aliquotaIPI,
                idSituacaoTributariaIPI = item.idSituacaoTributariaIPI,
                classeEnquadramento = item.classeEnquadramento,
                codigoEnquadramentoLegal = item.codigoEnquadramentoLegal,
                codigoSeloControle = item.codigoSeloControle
            };

            // Each serial number becomes a ProdutosSeriais row with the same ids, flags and marks.
            // A null or empty list adds none.
            if (item.listaProdutosSeriais != null && item.listaProdutosSeriais.Count > 0)
            {
                foreach (var w in item.listaProdutosSeriais)
                {
                    p.ProdutosSeriais.Add(new ProdutosSeriais()
                    {
                        idProdutosSeriais = w.idProdutosSeriais,
                        dataUltUpdate = w.dataUltUpdate,
                        dataCadastro = w.dataCadastro,
                        idProdutos = w.idProdutos,
                        EANSistema = w.EANSistema,
                        serial = w.serial,
                        obs = w.obs,
                        disponivel = w.disponivel,
                        marca1 = w.marca1,
                        marca2 = w.marca2,
                        idItensCupomFiscal = w.idItensCupomFiscal,
                        idDevolucoesProdutos = w.idDevolucoesProdutos
                    });
                }
            }

            return p;
        }

        /// <summary>
        /// Flattens a Produtos graph into one ProdutosLocal, the reverse of
        /// GetProdutoByProdutoLocal. item.ProdutosBase must be set, because the initializer reads
        /// its fields directly before any null check.
        /// </summary>
        public static ProdutosLocal GetProdutoLocalByProduto(Produtos item)
        {
            if (item == null)
                return null;

            ProdutosLocal p = new ProdutosLocal()
            {
                idProdutos = item.idProdutos,
                idCategoriasPagamento = item.idCategoriasPagamento,
                impostoIBPT = item.impostoIBPT,
                valorCusto = item.valorCusto,
                comissao = item.comissao,
                descontoMaximo = item.descontoMaximo,
                idTipoProduto = item.idTipoProduto,
                codigoSituacaoTributariaECF = item.codigoSituacaoTributariaECF,
                padraoComposicao = item.padraoComposicao,
                impNaoFiscal = item.impNaoFiscal,
                naoImprimirCupom = item.naoImprimirCupom,
                permiteAlterarPreco = item.permiteAlterarPreco,
                naoMudarPrecoProd = item.naoMudarPrecoProd,
                usaBalanca = item.usaBalanca,
                valorVenda = item.valorVenda,
                valorAtacado = item.valorAtacado,
                valorPromocional = item.valorPromocional,
                dataUltUpdate = item.dataUltUpdate,
                descricaoAlternativa = item.descricaoAlternativa,
                usaIDU = item.usaIDU,
                codigo = item.ProdutosBase.codigo,
                codigoEAN = item.ProdutosBase.codigoEAN,
                codigoEANTributado = item.ProdutosBase.codigoEANTributado,
                descricao = item.ProdutosBase.descricao,
                codigoUnidade = item.ProdutosBase.codigoUnidade,
                unidadeEstoque = item.ProdutosBase.unidadeEstoque,
                codigoUnidadeTributada = item.ProdutosBase.codigoUnidadeTributada,
                codigoFornecedor = item.ProdutosBase.codigoFornecedor,
                descricaoFornecedor = item.ProdutosBase.descricaoFornecedor,
                codigoNCM = item.ProdutosBase.codigoNCM,
                idFornecedores = item.ProdutosBase.idFornecedores,
                quantidadeUnidadeEstoque = item.ProdutosBase.quantidadeUnidadeEstoque,
                quantidadeUnidadeEntrada = item.ProdutosBase.quantidadeUnidadeEntrada,
                iat = item.ProdutosBase.iat,
                ippt = item.ProdutosBase.ippt,
                casasDecimaisQuantidade = item.ProdutosBase.casasDecimaisQuantidade,
                casasDecimaisValor = item.ProdutosBase.casasDecimaisValor,
                gerarICMSST = item.gerarICMSST,
                gerarEtiqueta = item.gerarEtiqueta,
                idPlanos = item.idPlanos,
                pedirValidade = item.pedirValidade,
                comNota = item.comNota,
                pedirComposicao = item.pedirComposicao,
                precoB = item.precoB,
                precoP = item.precoP,
                precoM = item.precoM,
                precoG = item.precoG,
                precoF = item.precoF,
                precoGG = item.precoGG,
                precoMini = item.precoMini,
                diasUsaProd = item.diasUsaProd,
                codigoProdutoEstoque = item.codigoProdutoEstoque,
                idGarantiasProd = item.idGarantiasProd,
                idPontoVenda = item.ProdutosBase.idPontoVenda,
                codigoRef = item.ProdutosBase.codigoRef,
                cest = item.cest,
                infoForn = item.infoForn,
                materiaPrima = item.materiaPrima,
                idDepartamentos = item.idDepartamentos,
                idCategorias = item.idCategorias,
                idTamanhos = item.idTamanhos,
                idCores = item.idCores,
                naoContabilizarNoAcrescimo = item.naoContabilizarNoAcrescimo
            };

            try
            {
                // Bar codes come only from ProdutosBase; the Produtos object itself supplies none.
                if (item.ProdutosBase != null)
                {
                    p.codigosBarras = item.ProdutosBase.codigosBarras;
                }

                p.promoQuant = item.promoQuant;
                p.promoValor = item.promoValor;
                p.promoInfo = item.promoInfo;
                p.promoDataLimite = item.promoDataLimite;
                p.usaPromo = item.usaPromo;
                p.balancaUnitaria = item.balancaUnitaria;
                // Reverses the cfopPadrao to estoqueReservadoN mapping in
                // GetProdutoByProdutoLocal.
                p.cfopPadrao = item.estoqueReservadoN;
            }
            catch (Exception ex)
            {
            }

            // Any situation id other than 1, such as 0 or 2, counts as inactive. Only 1 leaves
            // inativo at its default.
            if (!(item.idSituacoesProduto == 1))
            {
                p.inativo = true;
            }

            // Whenever ProdutosINFO exists, its values override the department and category ids
            // copied from Produtos itself.
            if (item.ProdutosBase != null && item.ProdutosBase.ProdutosINFO != null)
            {
                p.idDepartamentos = item.ProdutosBase.ProdutosINFO.idDepartamentos;
                p.idCategorias = item.ProdutosBase.ProdutosINFO.idCategorias;
            }

            // Each tax sub-object is optional here. When one is null, the matching flat fields
            // keep their ProdutosLocal defaults.
            if (item.ProdutosICMS != null)
            {
                p.aliquotaICMS = item.ProdutosICMS.aliquota;
                p.aliquotaICMSST = item.ProdutosICMS.aliquotaST;
                p.aliquotaAplicadaCalcCred = item.ProdutosICMS.aliquotaAplicadaCalcCred;
                p.aliuqotaNFEntrada = item.ProdutosICMS.aliuqotaNFEntrada;
                p.idOrigemICMS = item.ProdutosICMS.idOrigemICMS;
                p.codigoModalidadeBaseCalculoICMS = item.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                p.codigoModalidadeBaseCalculoICMSST = item.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                p.reducaoBaseCalculo = item.ProdutosICMS.reducaoBaseCalculo;
                p.reducaoBaseCalculoST = item.ProdutosICMS.reducaoBaseCalculoST;
                p.margemValorAdicICMSST = item.ProdutosICMS.margemValorAdicICMSST;
                p.baseCalculoOperacaoPropria = item.ProdutosICMS.baseCalculoOperacaoPropria;
                p.codigoRegimeTributarioProd = item.ProdutosICMS.codigoRegimeTributarioProd;
                p.codigoSituacaoTributariaICMS = item.ProdutosICMS.codigoSituacaoTributariaICMS;
                p.codigoMotivoDesoneracao = item.ProdutosICMS.codigoMotivoDesoneracao;
            }

            if (item.ProdutosFornecedorIPI != null)
            {
                p.aliquotaIPI = item.ProdutosFornecedorIPI.aliquota;
                p.idSituacaoTributariaIPI = item.ProdutosFornecedorIPI.idSituacaoTributariaIPI;
                p.classeEnquadramento = item.ProdutosFornecedorIPI.classeEnquadramento;
                p.codigoEnquadramentoLegal = item.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
                p.codigoSeloControle = item.ProdutosFornecedorIPI.codigoSeloControle;
            }

            if (item.ProdutosISSQN != null)
            {
                p.aliquotaISSQN = item.ProdutosISSQN.aliquota;
                p.codigoServicosISSQN = item.ProdutosISSQN.codigoServicosISSQN;
                p.codigoTributacaoISSQN = item.ProdutosISSQN.codigoTributacaoISSQN;
            }

            // Matches the serial loop in GetProdutoByProdutoLocal, so a round trip keeps every
            // serial entry with the same fields.
            if (item.ProdutosSeriais != null && item.ProdutosSeriais.Count > 0)
            {
                foreach (var w in item.ProdutosSeriais)
                {
                    p.listaProdutosSeriais.Add(new ProdutosSeriaisLocal()
                    {
                        idProdutosSeriais = w.idProdutosSeriais,
                        dataUltUpdate = w.dataUltUpdate,
                        dataCadastro = w.dataCadastro,
                        idProdutos = w.idProdutos,
                        EANSistema = w.EANSistema,
                        serial = w.serial,
                        obs = w.obs,
                        disponivel = w.disponivel,
                        marca1 = w.marca1,
                        marca2 = w.marca2,
                        idItensCupomFiscal = w.idItensCupomFiscal,
                        idDevolucoesProdutos = w.idDevolucoesProdutos
                    });
                }
            }

            return p;
        }

        /// <summary>
        /// Keeps the order. A null element gives a null entry, since the single overload returns
        /// null for it. The list itself must not be null.
        /// </summary>
        public static List<ProdutosLocal> GetProdutoLocalByProduto(List<Produtos> lista)
        {
            List<ProdutosLocal> novaLista = new List<ProdutosLocal>();

            foreach (var item in lista)
            {
                novaLista.Add(GetProdutoLocalByProduto(item));
            }

            return novaLista;
        }

        /// <summary>
        /// Looks up a single product by its code string. Null or empty JSON gives null; otherwise
        /// the record is expanded through GetProdutoByProdutoLocal.
        /// </summary>
        public static DraleRio.Models.Produtos GetProdutoByCodigo(String codigo)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strJson = siutil.GetProdutoByCodigo(codigo);

                if (!string.IsNullOrEmpty(strJson))
                {
                    var pl = Newtonsoft.Json.JsonConvert.DeserializeObject<ProdutosLocal>(strJson);
                    return GetProdutoByProdutoLocal(pl);
                }
            }

            return null;
        }

        /// <summary>
        /// Same flow as GetProdutoByCodigo, but keyed by the numeric product id.
        /// </summary>
        public static DraleRio.Models.Produtos GetProdutoById(int id)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strJson = siutil.GetProdutoById(id);

                if (!string.IsNullOrEmpty(strJson))
                {
                    var pl = Newtonsoft.Json.JsonConvert.DeserializeObject<ProdutosLocal>(strJson);
                    return GetProdutoByProdutoLocal(pl);
                }
            }

            return null;
        }

        /// <summary>
        /// The dynamic return value is converted to int when the method returns, so a non-numeric
        /// answer from the automation object throws at run time.
        /// </summary>
        public static int GetTotalProdutos()
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                return siutil.GetTotalProdutos();
            }
        }

        /// <summary>
        /// Paged query by idPlanos; pagina and tamPag pass straight through. The result is null
        /// rather than an empty list when the automation object returns nothing, so callers must
        /// check for null.
        /// </summary>
        public static List<Produtos> GetProdutosByIdPlanos(int idPlanos, int pagina, int tamPag)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strJson = siutil.GetProdutosByIdPlanos(idPlanos, pagina, tamPag);

                if (!string.IsNullOrEmpty(strJson))
                {
                    var lista = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProdutosLocal>>(strJson);
                    List<Produtos> listaProdutos = new List<Produtos>();
                    foreach (var item in lista)
                    {
                        listaProdutos.Add(GetProdutoByProdutoLocal(item));
                    }
                    return listaProdutos;
                }
            }

            return null;
        }

        /// <summary>
        /// Same paging and null-result rule as GetProdutosByIdPlanos, filtered by the alternative
        /// description.
        /// </summary>
        public static List<Produtos> GetProdutosByDescricaoAlternativa(string descricao, int pagina, int tamPag)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strJson = siutil.GetProdutosByDescricaoAlternativa(descricao, pagina, tamPag);

                if (!string.IsNullOrEmpty(strJson))
                {
                    var lista = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProdutosLocal>>(strJson);
                    List<Produtos> listaProdutos = new List<Produtos>();
                    foreach (var item in lista)
                    {
                        listaProdutos.Add(GetProdutoByProdutoLocal(item));
                    }
                    return listaProdutos;
                }
            }

            return null;
        }

        /// <summary>
        /// Same paging and null-result rule as GetProdutosByIdPlanos, filtered by department id.
        /// </summary>
        public static List<Produtos> GetProdutosByIdDept(int idDept, int pagina, int tamPag)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strJson = siutil.GetProdutosByIdDept(idDept, pagina, tamPag);

                if (!string.IsNullOrEmpty(strJson))
                {
                    var lista = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProdutosLocal>>(strJson);
                    List<Produtos> listaProdutos = new List<Produtos>();
                    foreach (var item in lista)
                    {
                        listaProdutos.Add(GetProdutoByProdutoLocal(item));
                    }
                    return listaProdutos;
                }
            }

            return null;
        }

        /// <summary>
        /// Same paging and null-result rule as GetProdutosByIdPlanos, filtered by description.
        /// </summary>
        public static List<Produtos> GetProdutosByDescricao(string descricao, int pagina, int tamPag)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strJson = siutil.GetProdutosByDescricao(descricao, pagina, tamPag);

                if (!string.IsNullOrEmpty(strJson))
                {
                    var lista = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProdutosLocal>>(strJson);
                    List<Produtos> listaProdutos = new List<Produtos>();
                    foreach (var item in lista)
                    {
                        listaProdutos.Add(GetProdutoByProdutoLocal(item));
                    }
                    return listaProdutos;
                }
            }

            return null;
        }

        /// <summary>
        /// Passes only tamPag, with no page index, alongside the code and description filters. A
        /// null or empty answer gives null.
        /// </summary>
        public static List<Produtos> GetProdutosByCodigoDescricao(string codigo, string descricao, int tamPag)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strJson = siutil.GetProdutosByCodigoDescricao(codigo, descricao, tamPag);

                if (!string.IsNullOrEmpty(strJson))
                {
                    var lista = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProdutosLocal>>(strJson);
                    List<Produtos> listaProdutos = new List<Produtos>();
                    foreach (var item in lista)
                    {
                        listaProdutos.Add(GetProdutoByProdutoLocal(item));
                    }
                    return listaProdutos;
                }
            }

            return null;
        }

        /// <summary>
        /// Sends the ids as one ';'-separated string. A null or empty list returns null without
        /// calling the query, although the automation object has already been created by then.
        /// </summary>
        public static List<Produtos> GetProdutosByIds(List<int> ids)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                if (ids != null && ids.Any())
                {
                    string strIds = "";
                    foreach (var i in ids)
                    {
                        // Each id is appended with a trailing ';', which the Substring below
                        // trims. For example, ids 4 and 7 give "4;7;" and then "4;7".
                        strIds += i + ";";
                    }
                    // The Any check above guarantees at least one character, so the Substring
                    // length is never negative.
                    strIds = strIds.Substring(0, strIds.Length - 1);

                    string strJson = siutil.GetProdutosByIds(strIds);

                    if (!string.IsNullOrEmpty(strJson))
                    {
                        var lista = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProdutosLocal>>(strJson);
                        List<Produtos> listaProdutos = new List<Produtos>();
                        foreach (var item in lista)
                        {
                            listaProdutos.Add(GetProdutoByProdutoLocal(item));
                        }
                        return (listaProdutos);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Needs at least one code. The supplier, emitter, recipient and origin id lists are
        /// optional and are sent as empty strings when null or empty. Each list is joined with ';'
        /// as in GetProdutosByIds, and tipo is passed through unchanged.
        /// </summary>
        public static List<Produtos> GetProdutosByCodigos(List<string> codigos, List<int> idsForn, List<int> idsEmitente, List<int> idsDestinatario, List<int> origemCadastro, int tipo)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                // With no codes, the method returns null and none of the other filters are sent.
                if (codigos != null && codigos.Any())
                {
                    string strCodigos = "";
                    foreach (var i in codigos)
                    {
                        // Nothing escapes a ';' inside a code, so such a code ends up split across
                        // the joined string.
                        strCodigos += i + ";";
                    }

                    strCodigos = strCodigos.Substring(0, strCodigos.Length - 1);

                    // Each filter string starts empty and is trimmed only after values were added,
                    // so Substring never runs on an empty string.
                    string strIdsForn = "";
                    if (idsForn != null && idsForn.Any())
                    {
                        foreach (var i in idsForn)
                        {
                            strIdsForn += i + ";";
                        }

                        strIdsForn = strIdsForn.Substring(0, strIdsForn.Length - 1);
                    }

                    string strIdsEmitente = "";
                    if (idsEmitente != null && idsEmitente.Any())
                    {
                        foreach (var i in idsEmitente)
                        {
                            strIdsEmitente += i + ";";
                        }

                        strIdsEmitente = strIdsEmitente.Substring(0, strIdsEmitente.Length - 1);
                    }

                    string strIdsDestinatario = "";
                    if (idsDestinatario != null && idsDestinatario.Any())
                    {
                        foreach (var i in idsDestinatario)
                        {
                            strIdsDestinatario += i + ";";
                        }

                        strIdsDestinatario = strIdsDestinatario.Substring(0, strIdsDestinatario.Length - 1);
                    }

                    string strOrigemCadastro = "";
                    if (origemCadastro != null && origemCadastro.Any())
                    {
                        foreach (var i in origemCadastro)
                        {
                            strOrigemCadastro += i + ";";
                        }

                        strOrigemCadastro = strOrigemCadastro.Substring(0, strOrigemCadastro.Length - 1);
                    }

                    string strJson = siutil.GetProdutosByCodigos(strCodigos, strIdsForn, strIdsEmitente, strIdsDestinatario, strOrigemCadastro, tipo);

                    if (!string.IsNullOrEmpty(strJson))
                    {
                        var lista = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProdutosLocal>>(strJson);
                        List<Produtos> listaProdutos = new List<Produtos>();
                        foreach (var item in lista)
                        {
                            listaProdutos.Add(GetProdutoByProdutoLocal(item));
                        }
                        return (listaProdutos);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Deletes one product by id without checking any result. Exceptions from the automation
        /// call reach the caller.
        /// </summary>
        public static void RemoveProduto(int id)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                siutil.RemoveProduto(id);
            }
        }

        /// <summary>
        /// Unlike RemoverTodasPessoas, this method has no try block, so a failure here reaches the
        /// caller as an exception.
        /// </summary>
        public static void RemoverTodosProdutos()
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                siutil.RemoverTodosProdutos();
            }
        }

        /// <summary>
        /// Single-product insert with the same rule as InsertPessoa. A null or empty error string
        /// returns true; anything else is logged and returns false.
        /// </summary>
        public static bool InsertProduto(ProdutosLocal p)
        {
            VerificarPathApp();

            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                string strProduto = JsonConvert.SerializeObject(p);
                string erro = siutil.InsertProduto(strProduto, false);
                if (!string.IsNullOrEmpty(erro))
                {
                    FentaNia.Erros.TrataErros.GravaErroLocal(new Exception(erro));
                }
                if (string.IsNullOrEmpty(erro))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Inserts a list in batches of tam items, so no single JSON string sent to the automation
        /// object holds more than 5000 products. p must not be null, since its Count is read first.
        /// </summary>
        public static bool InsertProduto(List<ProdutosLocal> p)
        {
            VerificarPathApp();

            string erro = "";
            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            int tam = 5000;
            
            // Batching starts only above 5000 items. A list of 5000 or fewer, including an empty
            // one serialized as an empty array, goes out in one call.
            if (p.Count > tam)
            {
                // Integer division gives the number of full batches. For example, 12,345 items
                // give 2 full batches, covering items 0 to 4,999 and 5,000 to 9,999.
                int total = Convert.ToInt32(p.Count / tam);
                // i is declared outside the loop because the remainder batch below uses its final
                // value, which equals total.
                int i = 0;
                for (i = 0; i < total; i++)
                {
                    var listaProduto = p.Skip(i * tam).Take(tam);
                    // Skip and Take run lazily when JsonConvert enumerates them, producing a JSON
                    // array of at most 5000 items.
                    string strProduto = JsonConvert.SerializeObject(listaProduto);
                    erro = siutil.InsertProduto(strProduto, true);
                    if (!string.IsNullOrEmpty(erro))
                    {
                        FentaNia.Erros.TrataErros.GravaErroLocal(new Exception(erro));
                        // Stops at the first failing batch. Batches already sent are not undone
                        // here, and the remaining ones are not sent.
                        return false;
                    }
                }
                // Sends the leftover items. For 12,345 items the remainder is 2,345, taken with
                // Skip of 10,000. For exactly 10,000 items the remainder is 0, so no extra call is
                // made.
                if (p.Count % tam > 0)
                {
                    var listaProduto = p.Skip(i * tam).Take(tam);
                    string strProduto = JsonConvert.SerializeObject(listaProduto);
                    erro = siutil.InsertProduto(strProduto, true);
                    if (!string.IsNullOrEmpty(erro))
                    {
                        FentaNia.Erros.TrataErros.GravaErroLocal(new Exception(erro));
                        return false;
                    }
                }
            }
            else
            {
                // In this single-call path, erro may stay non-empty; the shared check below logs
                // it and returns false.
                string strProduto = JsonConvert.SerializeObject(p);
                erro = siutil.InsertProduto(strProduto, true);
            }

            // Only the single-call path can reach here with a non-empty error, since every batch
            // failure has already returned false.
            if (!string.IsNullOrEmpty(erro))
            {
                FentaNia.Erros.TrataErros.GravaErroLocal(new Exception(erro));
            }
            if (string.IsNullOrEmpty(erro))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Asks for serial numbers of product p by its code, description and id, plus the requested
        /// quantidade. p and p.ProdutosBase must be non-null. Only a null answer returns null; an
        /// empty string still goes to the deserializer.
        /// </summary>
        public static List<ProdutosSeriaisLocal> BuscaProdutosSeriais(Produtos p, decimal quantidade)
        {
            VerificarPathApp();
            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                var sujson = siutil.BuscaProdutosSeriais(p.ProdutosBase.codigo, p.ProdutosBase.descricao, p.idProdutos, quantidade);
                if (sujson != null)
                {
                    var lista = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProdutosSeriaisLocal>>(sujson);
                    return lista;
                }
            }

            return null;
        }


        /// <summary>
        /// Stores a string under idObjeto through the automation object. Unlike the data methods,
        /// SetObjeto and GetObjeto do not call VerificarPathApp first.
        /// </summary>
        public static void SetObjeto(string idObjeto, string objeto)
        {
            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                siutil.SetObjeto(idObjeto, objeto);
            }
        }

        /// <summary>
        /// Returns whatever string the automation object answers for idObjeto, passed through
        /// without any JSON conversion.
        /// </summary>
        public static string GetObjeto(string idObjeto)
        {
            dynamic siutil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            {
                return siutil.GetObjeto(idObjeto);
            }
        }
    }
}
