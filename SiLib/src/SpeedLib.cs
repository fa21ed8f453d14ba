/*
 * Builds a pipe-delimited fiscal text file for a date range and returns it as one string. Records
 * go into `storeInfo` in file order: block 0 (company, accountant, participants, units, products,
 * natures, messages), block C (one C100 per NF-e with its child records), a fixed E apuração, and
 * fixed empty or near-empty blocks. For every record type written, a `|9900|type|count|` line is
 * added to `fileTxt`, and `fileTxt` is appended after the 9001 record to close the file. Three
 * counters run through the whole method: `linhas` counts body lines, `linhasBloco` counts lines of
 * the current block for the 0990 and C990 totals, and `faltam` counts the trailer lines held in
 * `fileTxt`. The final 9999 total comes from `linhas` plus `faltam`, so any new record must bump
 * the right counters and add its own 9900 line.
 */
using DraleRio.Models;
using DraleRio.MyModels;
using SiLib.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

namespace SiLib
{
    public class SpeedLib
    {
        /// <summary>
        /// Accumulator for one C190 line of a note issued by a third party, keyed by the derived
        /// CFOP plus the ICMS rate. The amounts are running sums over every item of that note that
        /// falls into the same key.
        /// </summary>
        public class SpedCalc
        {
            public string cfop { get; set; }
            public string sitTribIcms { get; set; }
            public decimal aliqIcms { get; set; }
            /// <summary>
            /// Sum per item of commercial total, freight, other expenses, insurance, ICMS ST and
            /// IPI, matching the formula used for C190 lines of the company's own notes.
            /// </summary>
            public decimal tot { get; set; }
            public decimal totIcms { get; set; }
            public decimal bcIcms { get; set; }
            public decimal bcIcmsSt { get; set; }
            public decimal totIcmsSt { get; set; }
            public decimal totRedBc { get; set; }
            public decimal totIpi { get; set; }
        }

        /// <summary>
        /// Returns the complete file text. It throws ValidationException when no accountant is
        /// registered or the accountant lacks CPF, CNPJ, e-mail, or phones of at least ten
        /// characters. When not empty, aguaLuz must be a JSON array of at least two ListaDado
        /// items, used for the two C500 records.
        /// </summary>
        public static string GerarSpeedFiscal(DateTime dI, DateTime dF, int idEmpresa, string aguaLuz, bool codForn, DadosEntities ObjectContext)
        {
            // If idEmpresa matches no company, the first company returned by GetEmpresas is used
            // instead. Later E110 filters still compare against the idEmpresa argument as passed.
            var emp = EmpresasLib.GetEmpresasById(idEmpresa, ObjectContext).FirstOrDefault();

            if (emp == null)
            {
                emp = EmpresasLib.GetEmpresas(ObjectContext).FirstOrDefault();
            }

            IQueryable<NFE> lNFE = null;

            // Only model 55 notes with status 100 or 150 are kept. Status 150 later becomes
            // situation code 02. Pessoa, ItensNFE and ArquivosNFE are eager-loaded because the C
            // block reads them for every note.
            lNFE = ObjectContext.NFE.Include("Pessoa").Include("ItensNFE").Include("ArquivosNFE").Where(it => it.modelo == "55" && (it.idStatusNFE == 100 || it.idStatusNFE == 150));
            // Truncating to midnight makes the range start at the first moment of the first day.
            dI = dI.Date;
            lNFE = lNFE.Where(it => it.dataEmissao >= dI);

            // Moves the end to the last second of the final day. For example, an end value of
            // 14:00 on some day becomes 23:59:59 on that day, so notes issued later that day are
            // still included.
            dF = dF.Date.AddDays(1).AddSeconds(-1);
            lNFE = lNFE.Where(it => it.dataEmissao <= dF);

            // regs is reused as the per-record-type counter for each section and is reset before
            // each one. Its value is written into that section's 9900 line.
            int regs = 0;
            int linhasBloco = 0;


            // Accumulates the 9900 lines in the order the record types are first emitted. It is
            // appended to storeInfo only at the very end.
            var fileTxt = "";
            // Every line appended to fileTxt must be matched by one increment of faltam, because
            // 9990 and 9999 are derived from it.
            int faltam = 0;
            // Counts lines appended to storeInfo. Block-closing records such as 0990 and C990 bump
            // linhas but not linhasBloco.
            int linhas = 0;
            // Counts 0220 unit-conversion records, despite its name.
            int regQ0215 = 0;
            int regC101 = 0;
            int regC110 = 0;
            int regC113 = 0;
            int regC170 = 0;
            int regC190 = 0;
            int regC500 = 0;
            int regC590 = 0;


            // Holds the body of the file. AppendLine uses Environment.NewLine, while fileTxt
            // hard-codes "\r\n".
            var storeInfo = new StringBuilder();
            // The CNPJ is left-padded to 14 digits so that numeric storage that drops leading
            // zeros still yields a fixed-width field.
            storeInfo.AppendLine($"|0000|014|0|{dI.ToString("ddMMyyyy")}|{dF.ToString("ddMMyyyy")}|{emp.Pessoa.nome.ToUpper()}|{emp.Pessoa.PessoaJuridica.cnpj.ToString().PadLeft(14, '0')}||{emp.Pessoa.codigoUF}|{emp.Pessoa.inscricaoEstadual}|{emp.Pessoa.codigoMunicipio}|{emp.Pessoa.PessoaJuridica.inscricaoMunicipal}||B|1|");
            linhas++;
            linhasBloco++;

            // Each record type written exactly once gets a 9900 line with count 1 right after it
            // is written.
            faltam += 1;
            fileTxt += "|9900|0000|" + 1 + "|\r\n";

            // The 0 indicator is written for blocks the method fills (0001, C001, E001, 1001,
            // 9001). The fixed empty blocks B, D, G, H and K get 1.
            storeInfo.AppendLine($"|0001|0|");
            linhas++;
            linhasBloco++;

            faltam += 1;
            fileTxt += "|9900|0001|" + 1 + "|\r\n";

            var pessoaEmp = emp.Pessoa;

            storeInfo.AppendLine($"|0005|{pessoaEmp.PessoaJuridica.nomeFantasia}|{pessoaEmp.cep}|{pessoaEmp.logradouro}|{pessoaEmp.numero}|{pessoaEmp.complemento}|{pessoaEmp.bairro}|{pessoaEmp.telefone}|{pessoaEmp.celular}|{pessoaEmp.email}|");
            linhas++;
            linhasBloco++;

            faltam += 1;
            fileTxt += "|9900|0005|" + 1 + "|\r\n";

            // Takes the first Pessoa that has a Contador row, so only one accountant ever appears,
            // even if several are registered.
            var cont = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").Include("Contador").FirstOrDefault(it => it.Contador != null);

            if (cont != null)
            {
                // The accountant needs both a CPF and a CNPJ. For a natural person the CNPJ comes
                // from Contador.cnpjEmpresa; for a legal person the CPF is taken from that same
                // cnpjEmpresa, padded to 11.
                var cpfCont = "";
                var cnpjCont = "";

                if (cont.PessoaFisica != null)
                {
                    cpfCont = cont.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                    if (cont.Contador.cnpjEmpresa.HasValue)
                        cnpjCont = cont.Contador.cnpjEmpresa.ToString().PadLeft(14, '0');
                }
                else
                {
                    // If the accountant is a legal person with no cnpjEmpresa, cpfCont stays empty
                    // and the CPF check below throws.
                    cnpjCont = cont.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                    if (cont.Contador.cnpjEmpresa.HasValue)
                        cpfCont = cont.Contador.cnpjEmpresa.ToString().PadLeft(11, '0');
                }

                // Each check aborts the whole generation with a message. No partial file is
                // returned.
                if (string.IsNullOrEmpty(cpfCont))
                    throw new ValidationException("CPF DO CONTADOR NÃO INFORMADO");

                if (string.IsNullOrEmpty(cnpjCont))
                    throw new ValidationException("CNPJ DO CONTADOR NÃO INFORMADO");

                if (string.IsNullOrEmpty(cont.email))
                    throw new ValidationException("EMAIL DO CONTADOR NÃO INFORMADO");

                if (string.IsNullOrEmpty(cont.telefone))
                    throw new ValidationException("TELEFONE DO CONTADOR NÃO INFORMADO");

                // The length test only counts characters, so "7999998888" passes and a number
                // without its two-digit area code fails.
                if (cont.telefone.Length < 10)
                    throw new ValidationException("INFORME TELEFONE DO CONTADOR COM DDD");

                if (string.IsNullOrEmpty(cont.celular))
                    throw new ValidationException("CELULAR DO CONTADOR NÃO INFORMADO");

                if (cont.celular.Length < 10)
                    throw new ValidationException("INFORME CELULAR DO CONTADOR COM DDD");

                // The accountant record appears only after all checks pass. The else branch throws
                // when no accountant exists at all.
                storeInfo.AppendLine($"|0100|{cont.nome}|{cpfCont}|{cont.Contador.crc}|{cnpjCont}|{cont.cep}|{cont.logradouro}|{cont.numero}|{cont.complemento}|{cont.bairro}|{cont.telefone}|{cont.celular}|{cont.email}|{cont.codigoMunicipio}|");
                linhas++;
                linhasBloco++;
                faltam += 1;
                fileTxt += "|9900|0100|" + 1 + "|\r\n";
            }
            else
            {
                throw new ValidationException("CADASTRE O CONTADOR");
            }

            // lRet is the participant registry. Id is the Pessoa id, IdInfo is the participant
            // code written to 0150 and C100, Descricao2 is the UF used by C101, and Descricao3 is
            // the CPF or CNPJ that C113 matches against access keys.
            var lRet = new List<ListaDado>();

            // lNFE is an IQueryable, so this and every later enumeration of it runs a new database
            // query. Distinct removes repeated emitters.
            var pessoas = lNFE.Select(it => it.idPessoaEmitente).Distinct();

            regs = 0;

            // First pass over issuers. Destination parties are handled next and skip anyone
            // already added here.
            foreach (var item in pessoas)
            {
                // The company itself never gets a 0150 record. Its own notes use an empty
                // participant field only when the other party is also missing.
                if (item == emp.idEmpresa)
                    continue;

                var pess = ObjectContext.Pessoa.Include("Transportadoras").Include("Fornecedores").Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == item);

                var pessoaId = pess.idPessoa.ToString();

                // Participant code prefix. A supplier with id 42 becomes "FOR42", a carrier
                // becomes "TRANS42", and anyone else keeps the bare id.
                if (pess.Fornecedores != null)
                    pessoaId = "FOR" + pessoaId;
                else if (pess.Transportadoras != null)
                    pessoaId = "TRANS" + pessoaId;

                var ret = new ListaDado()
                {
                    Id = pess.idPessoa,
                    IdInfo = pessoaId,
                    Descricao = pess.nome,
                    Descricao2 = pess.codigoUF
                };
                // When a Pessoa has both a valid CPF and a CNPJ, Descricao3 ends up with the CNPJ
                // because that assignment comes second.
                var pfcpf = "";
                if (pess.PessoaFisica != null && pess.PessoaFisica.cpf > 0)
                {
                    pfcpf = pess.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                    ret.Descricao3 = pfcpf;
                }
                var pjcpf = "";
                if (pess.PessoaJuridica != null && pess.PessoaJuridica.cnpj > 0)
                {
                    pjcpf = pess.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                    ret.Descricao3 = pjcpf;
                }
                // State registration is written as its numeric string, or left empty when null.
                var pliCod = "";
                if (pess.inscricaoEstadual.HasValue)
                {
                    pliCod = pess.inscricaoEstadual.Value.ToString();
                }

                lRet.Add(ret);

                // A missing country code defaults to "01058". The empty field after the
                // municipality code is kept so the column positions stay fixed.
                storeInfo.AppendLine($"|0150|{pessoaId}|{pess.nome}|{pess.codigoPais ?? "01058"}|{pjcpf}|{pfcpf}|{pliCod}|{pess.codigoMunicipio}||{pess.logradouro}|{pess.numero}|{pess.complemento}|{pess.bairro}|");

                linhas++;
                linhasBloco++;
                regs++;

            }

            // Second pass over destination parties. The lRet check prevents a Pessoa who was both
            // issuer and destination from getting two 0150 records.
            pessoas = lNFE.Select(it => it.idPessoaDestinatario).Distinct();

            foreach (var item in pessoas)
            {
                if (item == emp.idEmpresa)
                    continue;

                if (lRet.Any(it => it.Id == item))
                    continue;

                var pess = ObjectContext.Pessoa.Include("Transportadoras").Include("Fornecedores").Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == item);

                var pessoaId = pess.idPessoa.ToString();
                if (pess.Fornecedores != null)
                    pessoaId = "FOR" + pessoaId;
                else if (pess.Transportadoras != null)
                    pessoaId = "TRANS" + pessoaId;

                var ret = new ListaDado()
                {
                    Id = pess.idPessoa,
                    IdInfo = pessoaId,
                    Descricao = pess.nome,
                    Descricao2 = pess.codigoUF
                };
                var pfcpf = "";
                if (pess.PessoaFisica != null && pess.PessoaFisica.cpf > 0)
                {
                    pfcpf = pess.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                    ret.Descricao3 = pfcpf;
                }
                var pjcpf = "";
                if (pess.PessoaJuridica != null && pess.PessoaJuridica.cnpj > 0)
                {
                    pjcpf = pess.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                    ret.Descricao3 = pjcpf;
                }
                var pliCod = "";
                if (pess.inscricaoEstadual.HasValue)
                {
                    pliCod = pess.inscricaoEstadual.Value.ToString();
                }

                lRet.Add(ret);

                // Same layout as the issuer 0150 record, so both passes produce interchangeable
                // rows.
                storeInfo.AppendLine($"|0150|{pessoaId}|{pess.nome}|{pess.codigoPais ?? "01058"}|{pjcpf}|{pfcpf}|{pliCod}|{pess.codigoMunicipio}||{pess.logradouro}|{pess.numero}|{pess.complemento}|{pess.bairro}|");

                linhas++;
                linhasBloco++;
                regs++;

            }

            // With aguaLuz present, two more suppliers are found by fixed name substrings and
            // always get the "FOR" prefix. The C500 section later finds them again in lRet by
            // name.
            if (!string.IsNullOrEmpty(aguaLuz))
            {
                // The first match is taken. If no Pessoa matches, pessI is null and the next line
                // throws.
                var pessI = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.nome.Contains("companhia de saneamento de sergipe deso"));

                var pessoaId = pessI.idPessoa.ToString();
                pessoaId = "FOR" + pessoaId;

                var ret = new ListaDado()
                {
                    Id = pessI.idPessoa,
                    IdInfo = pessoaId,
                    Descricao = pessI.nome,
                    Descricao2 = pessI.codigoUF
                };
                var pfcpf = "";
                if (pessI.PessoaFisica != null && pessI.PessoaFisica.cpf > 0)
                {
                    pfcpf = pessI.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                    ret.Descricao3 = pfcpf;
                }
                var pjcpf = "";
                if (pessI.PessoaJuridica != null && pessI.PessoaJuridica.cnpj > 0)
                {
                    pjcpf = pessI.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                    ret.Descricao3 = pjcpf;
                }
                var pliCod = "";
                if (pessI.inscricaoEstadual.HasValue)
                {
                    pliCod = pessI.inscricaoEstadual.Value.ToString();
                }

                lRet.Add(ret);

                // This record adds to the same regs count as the two participant loops, so the
                // single 0150 9900 line covers all of them.
                storeInfo.AppendLine($"|0150|{pessoaId}|{pessI.nome}|{pessI.codigoPais ?? "01058"}|{pjcpf}|{pfcpf}|{pliCod}|{pessI.codigoMunicipio}||{pessI.logradouro}|{pessI.numero}|{pessI.complemento}|{pessI.bairro}|");

                linhas++;
                linhasBloco++;
                regs++;

                // Second fixed supplier, found by name in the same way as the first. It is later
                // used as energ by the second C500.
                var pessE = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.nome.Contains("energisa"));

                var pessoaEId = pessE.idPessoa.ToString();
                pessoaEId = "FOR" + pessoaEId;

                var retE = new ListaDado()
                {
                    Id = pessE.idPessoa,
                    IdInfo = pessoaEId,
                    Descricao = pessE.nome,
                    Descricao2 = pessE.codigoUF
                };
                var pessCpf = "";
                if (pessE.PessoaFisica != null && pessE.PessoaFisica.cpf > 0)
                {
                    pessCpf = pessE.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                    retE.Descricao3 = pessCpf;
                }
                var pessCnpj = "";
                if (pessE.PessoaJuridica != null && pessE.PessoaJuridica.cnpj > 0)
                {
                    pessCnpj = pessE.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                    retE.Descricao3 = pessCnpj;
                }
                var pessIE = "";
                if (pessE.inscricaoEstadual.HasValue)
                {
                    pessIE = pessE.inscricaoEstadual.Value.ToString();
                }

                lRet.Add(retE);

                storeInfo.AppendLine($"|0150|{pessoaEId}|{pessE.nome}|{pessE.codigoPais ?? "01058"}|{pessCnpj}|{pessCpf}|{pessIE}|{pessE.codigoMunicipio}||{pessE.logradouro}|{pessE.numero}|{pessE.complemento}|{pessE.bairro}|");

                linhas++;
                linhasBloco++;
                regs++;


            }

            // One 9900 line covers every 0150 written, including the two extra suppliers when
            // aguaLuz is given.
            faltam += 1;
            fileTxt += "|9900|0150|" + regs + "|\r\n";

            // Unit registry: Id is the sequential code written to 0190, 0200, 0220 and C170, and
            // IdInfo is the unit text as it appears on the item.
            var lUnid = new List<ListaDado>();
            var unidCod = 1;
            regs = 0;

            // Only notes issued by third parties contribute units, products and natures, because
            // only they get C170 item lines.
            foreach (var nfe in lNFE.Where(it => it.idPessoaEmitente != emp.idEmpresa))
            {
                foreach (var itProd in nfe.ItensNFE)
                {

                    // Commercial and taxable units are registered separately in the order first
                    // seen. For example, items with "UN" then "CX" give UN=1 and CX=2, and a later
                    // "UN" reuses code 1.
                    if (!lUnid.Any(it => it.IdInfo == itProd.unidadeComercial))
                    {
                        // The code and the description are the same unit text.
                        storeInfo.AppendLine($"|0190|{unidCod}|{itProd.unidadeComercial}|");
                        linhas++;
                        linhasBloco++;
                        regs++;

                        lUnid.Add(new ListaDado() { Id = unidCod, IdInfo = itProd.unidadeComercial, Descricao = itProd.unidadeComercial });
                        unidCod++;
                    }

                    if (!lUnid.Any(it => it.IdInfo == itProd.unidadeTributada))
                    {
                        storeInfo.AppendLine($"|0190|{unidCod}|{itProd.unidadeTributada}|");
                        linhas++;
                        linhasBloco++;
                        regs++;

                        lUnid.Add(new ListaDado() { Id = unidCod, IdInfo = itProd.unidadeTributada, Descricao = itProd.unidadeTributada });
                        unidCod++;

                    }
                }
            }

            faltam += 1;
            fileTxt += "|9900|0190|" + regs + "|\r\n";

            // Product registry: IdInfo is the product code, IdInfo2 the product's own unit, and
            // Descricao3 a space-wrapped list of unit codes already given a 0220 record.
            var lProd = new List<ListaDado>();

            regs = 0;

            foreach (var item in lNFE.Where(it => it.idPessoaEmitente != emp.idEmpresa))
            {
                foreach (var itProd in item.ItensNFE)
                {

                    // Resolves the catalogue product id from the item. It uses idProdutos when
                    // set; otherwise it looks up by internal code when origemCadastro is 0, or by
                    // supplier code limited to products of the note's issuer or destination. If no
                    // product is found, the lookup returns null and reading idProdutos throws.
                    int id = 0;

                    if (itProd.idProdutos.HasValue)
                        id = itProd.idProdutos.Value;
                    else
                    {
                        if (itProd.origemCadastro == 0)
                        {
                            var produto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == itProd.codigoProduto);
                            id = produto.idProdutos;
                        }
                        else
                        {
                            var produto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == itProd.codigoProduto && (it.ProdutosBase.idFornecedores == item.idPessoaEmitente || it.ProdutosBase.idFornecedores == item.idPessoaDestinatario));
                            id = produto.idProdutos;
                        }
                    }

                    // Reloaded with ProdutosICMS because the tax rate on the 0200 record comes
                    // from the catalogue, not from the note item.
                    Produtos p = ObjectContext.Produtos.Include("ProdutosICMS").Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == id);

                    // A product appears in 0200 once per file, keyed by its internal code, no
                    // matter how many notes or items carry it.
                    if (!lProd.Any(it => it.IdInfo == p.ProdutosBase.codigo))
                    {
                        var pBase = p.ProdutosBase;

                        // The unit code prefers the product's registered unit. If that unit never
                        // appeared on a third-party item, the item's commercial unit is used
                        // instead.
                        var lUn = lUnid.FirstOrDefault(it => it.IdInfo == pBase.codigoUnidade);

                        if (lUn == null)
                            lUn = lUnid.FirstOrDefault(it => it.IdInfo == itProd.unidadeComercial);

                        // picms stays "0,00" for CST 30, 41, 41*, 50, 60 and 900. Any other CST
                        // writes the catalogue rate formatted with "n2", which uses the current
                        // culture's separators.
                        var picms = "0,00";

                        if (!(p.ProdutosICMS.codigoSituacaoTributariaICMS == "30" ||
                           p.ProdutosICMS.codigoSituacaoTributariaICMS == "41" ||
                           p.ProdutosICMS.codigoSituacaoTributariaICMS == "41*" ||
                           p.ProdutosICMS.codigoSituacaoTributariaICMS == "50" ||
                           p.ProdutosICMS.codigoSituacaoTributariaICMS == "60"))
                        {
                            if (!(p.ProdutosICMS.codigoSituacaoTributariaICMS.Length >= 3 && p.ProdutosICMS.codigoSituacaoTributariaICMS == "900"))
                            {
                                picms = (p.ProdutosICMS.aliquota ?? 0).ToString("n2");
                            }
                        }

                        // The first two characters of the NCM go into the genre field, so an NCM
                        // shorter than two characters throws here.
                        storeInfo.AppendLine($"|0200|{pBase.codigo}|{pBase.descricao}|{pBase.codigoEAN}||{lUn.Id}|00|{pBase.codigoNCM}||{pBase.codigoNCM.Substring(0, 2)}||{picms}|{p.cest}|");
                        linhas++;
                        linhasBloco++;
                        regs++;

                        // Storing the product's unit in IdInfo2 lets later occurrences detect
                        // items sold in a different unit.
                        lProd.Add(new ListaDado() { Id = id, IdInfo = p.ProdutosBase.codigo, IdInfo2 = p.ProdutosBase.codigoUnidade, Descricao = p.ProdutosBase.descricao });

                    }
                    else
                    {
                        // A repeat occurrence of a product may add 0220 records for units that
                        // differ from the product's own unit. Each is written with conversion
                        // factor 1,000000.
                        var prod = lProd.FirstOrDefault(it => it.IdInfo == p.ProdutosBase.codigo);
                        var regInsert = 0;

                        if (prod.IdInfo2 != itProd.unidadeComercial)
                        {
                            var uni = lUnid.FirstOrDefault(it => it.IdInfo == itProd.unidadeComercial);
                            // Unit codes are wrapped in spaces so that " 3 " does not match inside
                            // " 13 ". For example, Descricao3 " 13 " followed by unit 3 still adds
                            // a 0220 record for 3.
                            if (!(prod.Descricao3 ?? "").Contains($" {uni.Id} "))
                            {
                                regInsert = uni.Id;
                                prod.Descricao3 += $" {uni.Id} ";
                                storeInfo.AppendLine($"|0220|{uni.Id}|1,000000|");
                                linhas++;
                                linhasBloco++;
                                regQ0215++;
                            }
                        }
                        // The taxable unit is checked the same way as the commercial unit. If it
                        // equals the unit just inserted, continue skips straight to the next item.
                        if (prod.IdInfo2 != itProd.unidadeTributada)
                        {
                            var uni = lUnid.FirstOrDefault(it => it.IdInfo == itProd.unidadeTributada);
                            if (regInsert == uni.Id)
                                continue;
                            else
                            {
                                if (!(prod.Descricao3 ?? "").Contains($" {uni.Id} "))
                                {
                                    prod.Descricao3 += $" {uni.Id} ";
                                    storeInfo.AppendLine($"|0220|{uni.Id}|1,000000|");
                                    linhas++;
                                    linhasBloco++;
                                    regQ0215++;
                                }
                            }
                        }



                    }
                }
            }

            // The 0200 and 0220 lines in 9900 are written only when at least one such record
            // exists.
            if (regs > 0)
            {
                faltam += 1;
                fileTxt += "|9900|0200|" + regs + "|\r\n";
            }
            if (regQ0215 > 0)
            {
                faltam += 1;
                fileTxt += "|9900|0220|" + regQ0215 + "|\r\n";
            }


            // Nature registry: sequential Id per distinct nature description of a third-party
            // note. C170 looks it up case-insensitively.
            var lNatu = new List<ListaDado>();

            regs = 0;
            var natuCod = 1;

            // Distinct runs in the database, so its comparison rules decide whether two
            // descriptions differing only in case become one or two 0400 records.
            foreach (var item in lNFE.Where(it => it.idPessoaEmitente != emp.idEmpresa).Select(it => it.descricaoNatureza).Distinct())
            {
                storeInfo.AppendLine($"|0400|{natuCod}|{item}|");
                linhas++;
                linhasBloco++;
                regs++;

                lNatu.Add(new ListaDado() { Id = natuCod, Descricao = item });
                natuCod++;
            }

            faltam += 1;
            fileTxt += "|9900|0400|" + regs + "|\r\n";

            var lMenContrib = new List<ListaDado>();

            var contCod = 1;

            regs = 0;


            // Message registry for 0450 and C110. Taxpayer texts are numbered first and fiscal
            // texts continue the same sequence. Both come from all notes in the range, not only
            // third-party ones.
            if (lNFE.Any(it => (it.informacoesContribuinte != null && it.informacoesContribuinte != "")))
            {
                foreach (var item in lNFE.Where(it => (it.informacoesContribuinte != null && it.informacoesContribuinte != "")).Select(it => it.informacoesContribuinte).Distinct())
                {
                    // Pipes are replaced with spaces because they would otherwise split the field.
                    // The result then goes through Util.RemoverSped.
                    storeInfo.AppendLine($"|0450|{contCod}|{SiLib.Helpers.Util.RemoverSped(item.Replace("|", " "))}|");
                    linhas++;
                    linhasBloco++;
                    regs++;

                    // Stores the raw text, not the cleaned one, because C110 finds the code by
                    // comparing against the note's original field.
                    lMenContrib.Add(new ListaDado() { Id = contCod, Descricao = item });
                    contCod++;

                }
            }

            // A text used both as a taxpayer and a fiscal message gets two codes. C110 then
            // resolves both occurrences to the first one.
            if (lNFE.Any(it => it.informacoesFisco != null && it.informacoesFisco != ""))
            {
                foreach (var item in lNFE.Where(it => it.informacoesFisco != null && it.informacoesFisco != "").Select(it => it.informacoesFisco).Distinct())
                {
                    storeInfo.AppendLine($"|0450|{contCod}|{SiLib.Helpers.Util.RemoverSped(item.Replace("|", " "))}|");
                    linhas++;
                    linhasBloco++;
                    regs++;

                    lMenContrib.Add(new ListaDado() { Id = contCod, Descricao = item });
                    contCod++;
                }

            }

            // The 0450 9900 line is always written, with count 0 when no note carries any message.
            faltam += 1;
            fileTxt += "|9900|0450|" + regs + "|\r\n";


            // The +1 counts the 0990 record itself. For example, 0000, 0001, 0005, 0100, three
            // 0150, two 0190, one 0200 and one 0400 make 11 lines, so 0990 carries 12.
            var cod = string.Format("|0990|{0}|", linhasBloco + 1);
            storeInfo.AppendLine(cod);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|0990|" + 1 + "|\r\n";

            // Reset so that the C block total starts from C001. B001 and B990 are not counted
            // because they sit between the two counted blocks.
            linhasBloco = 0;

            // Block B is written as empty with a hard-coded closing count of 2 (B001 plus B990).
            var nfcod = $"|B001|1|";
            storeInfo.AppendLine(nfcod);
            linhas++;
            faltam += 1;
            fileTxt += "|9900|B001|" + 1 + "|\r\n";

            var ncod = $"|B990|2|";
            storeInfo.AppendLine(ncod);
            linhas++;
            faltam += 1;
            fileTxt += "|9900|B990|" + 1 + "|\r\n";


            // The C block count starts here with C001.
            var nfgCod = $"|C001|0|";
            storeInfo.AppendLine(nfgCod);
            linhas++;
            linhasBloco++;
            faltam += 1;
            fileTxt += "|9900|C001|" + 1 + "|\r\n";


            // regs now counts C100 records. The child record counters are reset alongside it.
            regs = 0;
            regC101 = 0;
            regC110 = 0;
            regC113 = 0;
            regC170 = 0;
            regC190 = 0;

            // exportacao is recomputed for every note. It is true when the note's linked Pessoa is
            // in a different UF from the company.
            var exportacao = false;

            foreach (var item in lNFE)
            {
                int pessoaPart = 0;

                // The participant is whichever side is not the company. A note where the company
                // is neither party keeps pessoaPart 0 and gets an empty participant code.
                if (item.idPessoaEmitente == emp.idEmpresa)
                {
                    if (item.idPessoaDestinatario != null)
                        pessoaPart = item.idPessoaDestinatario.Value;
                }
                else if (item.idPessoaDestinatario == emp.idEmpresa)
                {
                    pessoaPart = item.idPessoaEmitente.Value;
                }


                if (item.Pessoa.codigoUF != emp.Pessoa.codigoUF)
                {
                    exportacao = true;
                }
                else
                {
                    exportacao = false;
                }

                // part stays null when pessoaPart is 0, which also disables C101 below.
                var codPart = "";
                ListaDado part = null;
                if (pessoaPart != 0)
                {
                    part = lRet.FirstOrDefault(it => it.Id == pessoaPart);
                    codPart = part.IdInfo;
                }

                // Third-party notes are always written as operation "0" with issuer indicator "1".
                // The company's own notes use idTipoDocumentoNFE as the operation type.
                var tipoOp = "0";

                var indEmit = "0";

                if (item.idPessoaEmitente != emp.idEmpresa)
                {
                    indEmit = "1";
                    tipoOp = "0";
                }
                else
                {
                    tipoOp = item.idTipoDocumentoNFE.ToString();
                }

                // Status 150 becomes situation 02 and takes the short C100 branch at the end of
                // the loop. Every other status kept by the query gives 00.
                var codSit = "00";

                if (item.idStatusNFE == 150)
                    codSit = "02";

                // The second date uses dataHora only when it falls within the period. Any dataHora
                // after dF falls back to dataEmissao, either through the else-if branch or through
                // the empty-string check below.
                var emissaoHora = "";

                if (item.dataHora != null)
                {
                    if (item.dataHora <= dF)
                        emissaoHora = item.dataHora.Value.ToString("ddMMyyyy");
                    else if (item.dataHora > item.dataEmissao && item.dataHora > dF)
                        emissaoHora = item.dataEmissao.ToString("ddMMyyyy");
                }

                if (string.IsNullOrEmpty(emissaoHora))
                    emissaoHora = item.dataEmissao.ToString("ddMMyyyy");

                // Decimal fields use "f2" with the current culture, while fixed zero fields are
                // written as the literal "0,00".
                var cofinsVal = item.totalCOFINS.ToString("f2");
                var pisVal = item.totalPIS.ToString("f2");
                var stCof = (item.ItensNFE.Sum(it => it.valorCOFINSST) ?? 0).ToString("f2");
                var stPis = (item.ItensNFE.Sum(it => it.valorPISST) ?? 0).ToString("f2");

                // "2" is written for notes with finalidade 4 and "1" for all others.
                var tipoFrete = "";
                if (item.idFinalidadeNotaNFE != 4)
                    tipoFrete = "1";
                else
                    tipoFrete = "2";

                // Full C100 with note totals. The discount field after the total is the note
                // discount, and the field after it is fixed at "0,00".
                if (codSit == "00")
                {
                    storeInfo.AppendLine($"|C100|{tipoOp}|{indEmit}|{codPart}|{item.modelo}|{codSit}|{item.serie.ToString("000")}|{item.numero}|{item.chaveAcesso}|{item.dataEmissao.ToString("ddMMyyyy")}|{emissaoHora}|" +
                    $"{item.totalNota.ToString("f2")}|{tipoFrete}|{item.totalDesconto.ToString("f2")}|0,00|{item.totalProdutosServicos.ToString("f2")}|{item.codigoModalidadeFrete}|" +
                    $"{item.totalFrete.ToString("f2")}|{item.totalSeguro.ToString("f2")}|" +
                            $"{item.totalOutrasDespesas.ToString("f2")}|" +
                            $"{item.totalBaseCalculo.ToString("f2")}|{item.totalICMS.ToString("f2")}|{item.totalBaseCalculoST.ToString("f2")}|{item.totalICMSST.ToString("f2")}|" +
                            $"{item.totalIPI.ToString("f2")}|{pisVal}|{cofinsVal}|{stPis}|{stCof}|");
                    linhas++;
                    linhasBloco++;
                    regs++;

                    // C101 is written only for model 55 final-consumer notes whose participant has
                    // a UF different from the company's. It carries the summed destination FCP,
                    // destination ICMS and sender ICMS of the items.
                    if (part != null && !string.IsNullOrEmpty(part.Descricao2) && item.modelo == "55" && item.indFinal == true && part.Descricao2 != emp.Pessoa.codigoUF)
                    {

                        // Each nullable sum is null only when every item value is null, and then
                        // it becomes 0.
                        var vFCPUFDest = (item.ItensNFE.Sum(it => it.vFCPUFDest) ?? 0).ToString("f2");
                        var vICMSUFDest = (item.ItensNFE.Sum(it => it.vICMSUFDest) ?? 0).ToString("f2");
                        var vICMSUFRemet = (item.ItensNFE.Sum(it => it.vICMSUFRemet) ?? 0).ToString("f2");

                        storeInfo.AppendLine($"|C101|{vFCPUFDest}|{vICMSUFDest}|{vICMSUFRemet}|");
                        linhas++;
                        linhasBloco++;
                        regC101++;
                    }

                    // The code comes from the registry built for 0450. Every non-empty text was
                    // registered there, so the lookup finds a match.
                    if (!string.IsNullOrEmpty(item.informacoesContribuinte))
                    {
                        var inf = lMenContrib.FirstOrDefault(it => it.Descricao == item.informacoesContribuinte);

                        storeInfo.AppendLine($"|C110|{inf.Id}|{SiLib.Helpers.Util.RemoverSped(inf.Descricao.Replace("|", " "))}|");
                        linhas++;
                        linhasBloco++;
                        regC110++;
                    }
                    if (!string.IsNullOrEmpty(item.informacoesFisco))
                    {
                        var inf = lMenContrib.FirstOrDefault(it => it.Descricao == item.informacoesFisco);

                        storeInfo.AppendLine($"|C110|{inf.Id}|{SiLib.Helpers.Util.RemoverSped(inf.Descricao)}|");
                        linhas++;
                        linhasBloco++;
                        regC110++;
                    }

                    // One C113 per referenced access key that also exists as a stored NF-e. Keys
                    // with no stored note are skipped silently.
                    foreach (var itemRef in item.ArquivosNFE)
                    {
                        if (!string.IsNullOrEmpty(itemRef.chaveAcessoNFe))
                        {
                            var nfeRef = ObjectContext.NFE.FirstOrDefault(it => it.chaveAcesso == itemRef.chaveAcessoNFe);

                            if (nfeRef != null)
                            {
                                // Fixed offsets of the 44-character access key: 14 digits of CNPJ
                                // from index 6, then 2 of model, 3 of series and 9 of number.
                                var cnpjRef = itemRef.chaveAcessoNFe.Substring(6, 14);
                                var modRef = itemRef.chaveAcessoNFe.Substring(20, 2);
                                var serieRef = itemRef.chaveAcessoNFe.Substring(22, 3);
                                var numRef = itemRef.chaveAcessoNFe.Substring(25, 9);

                                var sit = "";
                                var tipoOpRef = "";
                                // The company's CNPJ is compared without padding using Contains,
                                // so a CNPJ stored without leading zeros still matches the
                                // zero-padded digits in the key.
                                if (cnpjRef.Contains(emp.Pessoa.PessoaJuridica.cnpj.ToString()))
                                {
                                    sit = "0";
                                    tipoOpRef = nfeRef.idTipoDocumentoNFE.ToString();
                                }
                                else
                                {
                                    sit = "1";
                                    tipoOpRef = "0";
                                }

                                // When the emitter of the referenced invoice is not a participant
                                // of this period, the participant field is left empty.
                                var emisPart = lRet.FirstOrDefault(it => it.Descricao3 != null && cnpjRef.Contains(it.Descricao3));

                                storeInfo.AppendLine($"|C113|{tipoOpRef}|{sit}|{emisPart?.IdInfo}|{modRef}||{serieRef}|{numRef}|{nfeRef.dataEmissao.ToString("ddMMyyyy")}|{itemRef.chaveAcessoNFe}|");
                                linhas++;
                                linhasBloco++;
                                regC113++;
                            }
                        }
                    }

                    // C170 item lines are written only for third-party notes. The company's own
                    // notes get C190 summaries but no C170.
                    if (item.idPessoaEmitente != emp.idEmpresa)
                    {
                        foreach (var itProd in item.ItensNFE)
                        {
                            int id = 0;

                            // Same product resolution as in the 0200 pass, so each item maps to
                            // the product already written there.
                            if (itProd.idProdutos.HasValue)
                                id = itProd.idProdutos.Value;
                            else
                            {
                                if (itProd.origemCadastro == 0)
                                {
                                    var produto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == itProd.codigoProduto);
                                    id = produto.idProdutos;
                                }
                                else
                                {
                                    var produto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == itProd.codigoProduto && (it.ProdutosBase.idFornecedores == item.idPessoaEmitente || it.ProdutosBase.idFornecedores == item.idPessoaDestinatario));
                                    id = produto.idProdutos;
                                }
                            }

                            // unidItem and natuItem come from registries built from third-party
                            // notes, which are exactly the notes this branch handles.
                            var prodItem = ObjectContext.Produtos.Include("ProdutosICMS").Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == id);
                            var unidItem = lUnid.FirstOrDefault(it => it.IdInfo == itProd.unidadeComercial);
                            var natuItem = lNatu.FirstOrDefault(it => it.Descricao.ToLower() == item.descricaoNatureza.ToLower());

                            var cfopItem = itProd.codigoCFOP;

                            // The issuer's CFOP is rewritten from the buyer's side. A 5 with the
                            // same UF becomes 1xxx, and a 6 or any other-UF note becomes 2xxx.
                            // Same-UF CFOPs starting with any other digit pass through unchanged.
                            if (indEmit == "1")
                            {
                                // For example, "5102" from a same-state supplier without
                                // usoConsumo ends as "1102". With usoConsumo it ends as "1556", or
                                // "1653" when any item of the note has an ANP code or is flagged
                                // as fuel.
                                if (cfopItem[0] == '5' && !exportacao)
                                {
                                    cfopItem = "1" + cfopItem.Substring(1);

                                    if (cfopItem == "1929")
                                        cfopItem = "1949";

                                    // The fuel test looks at every item of the note, so one fuel
                                    // item sends all the note's items to 1653 or 2653 in C170.
                                    if (item.usoConsumo)
                                    {
                                        if (item.ItensNFE.Any(it => (it.codProdAnp != null && it.codProdAnp != "") || it.combustivel == true))
                                        {
                                            cfopItem = "1653";
                                        }
                                        else
                                        {
                                            cfopItem = "1556";
                                        }
                                    }
                                    else
                                    {
                                        cfopItem = "1102";
                                    }
                                }
                                else if (cfopItem[0] == '6' || exportacao)
                                {
                                    // Other-UF notes take this branch whatever the first digit is,
                                    // because exportacao alone is enough.
                                    cfopItem = "2" + cfopItem.Substring(1);

                                    if (cfopItem == "2929")
                                        cfopItem = "2949";

                                    if (item.usoConsumo)
                                    {
                                        if (item.ItensNFE.Any(it => (it.codProdAnp != null && it.codProdAnp != "") || it.combustivel == true))
                                        {
                                            cfopItem = "2653";
                                        }
                                        else
                                        {
                                            cfopItem = "2556";
                                        }
                                    }
                                    else
                                    {
                                        cfopItem = "2102";
                                    }
                                }
                            }

                            // The CST defaults to "090" when null, is passed through
                            // Util.ExtraiNumeros and is left-padded to three characters. Notes
                            // flagged usoConsumo always get "090".
                            var cstItem = SiLib.Helpers.Util.ExtraiNumeros(itProd.codigoSituacaoTributariaICMS ?? "090").PadLeft(3, '0');

                            if (item.usoConsumo)
                                cstItem = "090";

                            // Quantities use four decimals and PIS/COFINS rates four. The COFINS
                            // quantity field reads quantidadeVendidaPIS, and the last two fields
                            // are fixed at "2000" and "0,00".
                            storeInfo.AppendLine($"|C170|{itProd.item}|{prodItem.ProdutosBase.codigo}||{itProd.quantidadeComercial.ToString("f4")}|{unidItem.Id}|{itProd.totalComercial.ToString("f2")}|" +
                                $"{itProd.totalDesconto.ToString("f2")}|0|{cstItem}|{cfopItem}|" +
                                $"{natuItem.Id}|{(itProd.baseCalculoICMS ?? 0).ToString("f2")}|{(itProd.aliquotaICMS ?? 0).ToString("f2")}|{(itProd.valorICMS ?? 0).ToString("f2")}|{(itProd.baseCalculoICMSST ?? 0).ToString("f2")}|{(itProd.aliquotaICMSST ?? 0).ToString("f2")}|{(itProd.valorICMSST ?? 0).ToString("f2")}|" +
                                $"|||{(itProd.baseCalculoIPI ?? 0).ToString("f2")}|{(itProd.aliquotaIPI ?? 0).ToString("f2")}|{(itProd.valorIPI ?? 0).ToString("f2")}|" +
                                $"|{(itProd.baseCalculoPIS ?? 0).ToString("f2")}|{(itProd.aliquotaPIS ?? 0).ToString("f4")}|{(itProd.quantidadeVendidaPIS ?? 0).ToString("f3")}|{(itProd.aliquotaReiasPIS ?? 0).ToString("f4")}|{(itProd.valorPIS ?? 0).ToString("f2")}|" +
                                $"|{(itProd.baseCalculoCOFINS ?? 0).ToString("f2")}|{(itProd.aliquotaCOFINS ?? 0).ToString("f4")}|{(itProd.quantidadeVendidaPIS ?? 0).ToString("f3")}|{(itProd.aliquotaReiasCOFINS ?? 0).ToString("f4")}|{(itProd.valorCOFINS ?? 0).ToString("f2")}|2000|0,00|");
                            linhas++;
                            linhasBloco++;
                            regC170++;
                        }
                    }

                    // For third-party notes, C190 groups by the derived CFOP and the ICMS rate,
                    // not by the issuer's CST and CFOP.
                    if (item.idPessoaEmitente != emp.idEmpresa)
                    {
                        // ICMS
                        List<SpedCalc> lSped = new List<SpedCalc>();

                        // The CFOP derivation here tests fuel per item, while C170 tests the whole
                        // note. For example, a same-state note with one fuel item and one other
                        // item under usoConsumo gives C190 keys 1653 and 1556.
                        foreach (var itemCalc in item.ItensNFE)
                        {
                            string codCfop = "";
                            if (item.usoConsumo)
                            {
                                if (!string.IsNullOrEmpty(itemCalc.codProdAnp) || itemCalc.combustivel == true)
                                {
                                    // This CFOP is derived from the first digit of the issuer
                                    // code and exportacao: 5 from the same state gives the
                                    // in-state code and anything else the out-of-state code, as
                                    // in C170.
                                    if (itemCalc.codigoCFOP[0] == '5' && !exportacao)
                                        codCfop = "1653";
                                    else
                                        codCfop = "2653";
                                }
                                else
                                {
                                    if (itemCalc.codigoCFOP[0] == '5' && !exportacao)
                                        codCfop = "1556";
                                    else
                                        codCfop = "2556";

                                }
                            }
                            else
                            {
                                if (itemCalc.codigoCFOP[0] == '5' && !exportacao)
                                    codCfop = "1102";
                                else
                                    codCfop = "2102";
                            }

                            // A null rate is treated as 0, so null-rate and zero-rate items share
                            // the same group.
                            var spedCalc = lSped.FirstOrDefault(it => it.cfop == codCfop && it.aliqIcms == (itemCalc.aliquotaICMS ?? 0));

                            // The CST of a group is fixed by the first item that creates it: "090"
                            // for usoConsumo notes, otherwise that item's CST padded to three
                            // characters. Later items with other CSTs are added to the same group.
                            if (spedCalc == null)
                            {
                                spedCalc = new SpedCalc()
                                {
                                    cfop = codCfop,
                                    aliqIcms = (itemCalc.aliquotaICMS ?? 0),
                                    sitTribIcms = "090"
                                };

                                if (!item.usoConsumo)
                                {
                                    spedCalc.sitTribIcms = (itemCalc.codigoSituacaoTributariaICMS ?? "090").PadLeft(3, '0');
                                }
                                lSped.Add(spedCalc);
                            }

                            // For example, items of 100 and 50 with freight 10, ICMS ST 5 and IPI
                            // 3 on the first item give tot = 100+10+5+3 + 50 = 168.
                            if ((itemCalc.aliquotaICMS ?? 0) == 0)
                            {

                                spedCalc.tot += itemCalc.totalComercial + itemCalc.totalFrete + itemCalc.totalOutrasDespesas + itemCalc.totalSeguro +
                                    (itemCalc.valorICMSST ?? 0) +
                                    (itemCalc.valorIPI ?? 0);

                                spedCalc.totIcms += itemCalc.valorICMS ?? 0;
                                spedCalc.bcIcms += itemCalc.baseCalculoICMS ?? 0;
                                spedCalc.bcIcmsSt += itemCalc.baseCalculoICMSST ?? 0;
                                spedCalc.totIcmsSt += itemCalc.valorICMSST ?? 0;
                                spedCalc.totRedBc += itemCalc.reducaoBaseCalcICMS ?? 0;
                                spedCalc.totIpi += itemCalc.valorIPI ?? 0;


                            }
                            else
                            {
                                spedCalc.tot += itemCalc.totalComercial + itemCalc.totalFrete + itemCalc.totalOutrasDespesas + itemCalc.totalSeguro +
                                            (itemCalc.valorICMSST ?? 0) +
                                            (itemCalc.valorIPI ?? 0);

                                spedCalc.totIcms += itemCalc.valorICMS ?? 0;
                                spedCalc.bcIcms += itemCalc.baseCalculoICMS ?? 0;
                                spedCalc.bcIcmsSt += itemCalc.baseCalculoICMSST ?? 0;
                                spedCalc.totIcmsSt += itemCalc.valorICMSST ?? 0;
                                spedCalc.totRedBc += itemCalc.reducaoBaseCalcICMS ?? 0;
                                spedCalc.totIpi += itemCalc.valorIPI ?? 0;


                            }

                        }

                        // One C190 per key, in the order the keys were first met among the note's
                        // items.
                        foreach (var itemCalc in lSped)
                        {

                            storeInfo.AppendLine($"|C190|{itemCalc.sitTribIcms.PadLeft(3, '0')}|{itemCalc.cfop}|{itemCalc.aliqIcms.ToString("f2")}|" +
                                $"{itemCalc.tot.ToString("f2")}|{itemCalc.bcIcms.ToString("f2")}|{itemCalc.totIcms.ToString("f2")}|{itemCalc.bcIcmsSt.ToString("f2")}|{itemCalc.totIcmsSt.ToString("f2")}|" +
                                $"{itemCalc.totRedBc.ToString("f2")}|{itemCalc.totIpi.ToString("F2")}||");
                            linhas++;
                            linhasBloco++;
                            regC190++;
                        }
                    }
                    else
                    {
                        // For the company's own notes, C190 uses the items' CST, CFOP and rate as
                        // stored, without rewriting.
                        var itemSitTribIcms = item.ItensNFE.Select(it => it.codigoSituacaoTributariaICMS).Distinct();
                        var itemCfop = item.ItensNFE.Select(it => it.codigoCFOP).Distinct();
                        var itemAliq = item.ItensNFE.Select(it => (it.aliquotaICMS ?? 0)).Distinct();

                        // Every combination of distinct CST, CFOP and rate is tried, and only
                        // combinations actually present on some item produce a line. For example,
                        // CSTs {00,60}, CFOP {5102} and rates {18,0} are four candidates, and
                        // usually only two exist.
                        foreach (var itemCodIcms in itemSitTribIcms)
                        {
                            foreach (var itemCfopB in itemCfop)
                            {
                                foreach (var itemAliqIcms in itemAliq)
                                {
                                    var codCfop = itemCfopB;

                                    // The existence check uses the same "?? 0" as itemAliq, so a
                                    // group of null-rate items is found through the zero-rate
                                    // candidate.
                                    if ((item.ItensNFE.Any(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && (it.aliquotaICMS ?? 0) == itemAliqIcms)))
                                    {
                                        if (itemAliqIcms == 0)
                                        {
                                            // In the zero-rate branch, items with a null rate are
                                            // also included, matching the "??
                                            // 0" used to build itemAliq.
                                            var tot = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && (it.aliquotaICMS == itemAliqIcms || it.aliquotaICMS == null)).Sum(it => it.totalComercial + it.totalFrete + it.totalOutrasDespesas + it.totalSeguro + (it.valorICMSST ?? 0) + (it.valorIPI ?? 0));
                                            var tBcIcms = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && (it.aliquotaICMS == itemAliqIcms || it.aliquotaICMS == null)).Sum(it => (it.baseCalculoICMS ?? 0));
                                            var totAlqIcms = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && (it.aliquotaICMS == itemAliqIcms || it.aliquotaICMS == null)).Sum(it => (it.valorICMS ?? 0));
                                            var tBcIcmsSt = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && (it.aliquotaICMS == itemAliqIcms || it.aliquotaICMS == null)).Sum(it => (it.baseCalculoICMSST ?? 0));
                                            var tIcmsSt = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && (it.aliquotaICMS == itemAliqIcms || it.aliquotaICMS == null)).Sum(it => it.valorICMSST ?? 0);
                                            var totRed = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && (it.aliquotaICMS == itemAliqIcms || it.aliquotaICMS == null)).Sum(it => (it.reducaoBaseCalcICMS ?? 0));
                                            var totIpi = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && (it.aliquotaICMS == itemAliqIcms || it.aliquotaICMS == null)).Sum(it => it.valorIPI ?? 0);
                                            var sitTribIcms = itemCodIcms;

                                            storeInfo.AppendLine($"|C190|{SiLib.Helpers.Util.ExtraiNumeros(sitTribIcms).PadLeft(3, '0')}|{codCfop}|{itemAliqIcms.ToString("f2")}|" +
                                            $"{tot.ToString("f2")}|{tBcIcms.ToString("f2")}|{totAlqIcms.ToString("f2")}|{tBcIcmsSt.ToString("f2")}|{tIcmsSt.ToString("f2")}|" +
                                            $"{totRed.ToString("f2")}|{totIpi.ToString("F2")}||");

                                            linhas++;
                                            linhasBloco++;
                                            regC190++;
                                        }
                                        else
                                        {
                                            var tot = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && it.aliquotaICMS == itemAliqIcms).Sum(it => it.totalComercial + it.totalFrete + it.totalOutrasDespesas + it.totalSeguro + (it.valorICMSST ?? 0) + (it.valorIPI ?? 0));
                                            var tBcIcms = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && it.aliquotaICMS == itemAliqIcms).Sum(it => (it.baseCalculoICMS ?? 0));
                                            var totAlqIcms = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && it.aliquotaICMS == itemAliqIcms).Sum(it => (it.valorICMS ?? 0));
                                            var tBcIcmsSt = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && it.aliquotaICMS == itemAliqIcms).Sum(it => (it.baseCalculoICMSST ?? 0));
                                            var tIcmsSt = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && it.aliquotaICMS == itemAliqIcms).Sum(it => it.valorICMSST ?? 0);
                                            var totRed = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && it.aliquotaICMS == itemAliqIcms).Sum(it => (it.reducaoBaseCalcICMS ?? 0));
                                            var totIpi = item.ItensNFE.Where(it => it.codigoSituacaoTributariaICMS == itemCodIcms && it.codigoCFOP == itemCfopB && it.aliquotaICMS == itemAliqIcms).Sum(it => it.valorIPI ?? 0);
                                            var sitTribIcms = itemCodIcms;

                                            storeInfo.AppendLine($"|C190|{SiLib.Helpers.Util.ExtraiNumeros(sitTribIcms).PadLeft(3, '0')}|{codCfop}|{itemAliqIcms.ToString("f2")}|" +
                                            $"{tot.ToString("f2")}|{tBcIcms.ToString("f2")}|{totAlqIcms.ToString("f2")}|{tBcIcmsSt.ToString("f2")}|{tIcmsSt.ToString("f2")}|" +
                                            $"{totRed.ToString("f2")}|{totIpi.ToString("F2")}||");

                                            linhas++;
                                            linhasBloco++;
                                            regC190++;

                                        }
                                    }
                                }
                            }
                        }

                    }

                }
                else if (codSit == "02")
                {

                    // Notes with situation 02 get a C100 with only type, issuer indicator, model,
                    // situation, series, number and key. All other fields stay empty and no child
                    // records are written.
                    storeInfo.AppendLine($"|C100|{item.idTipoDocumentoNFE}|{indEmit}||{item.modelo}|{codSit}|{item.serie.ToString("000")}|{item.numero}|{item.chaveAcesso}|||||||||||||||||||||");
                    linhas++;
                    linhasBloco++;
                    regs++;

                }

            }

            // C100 and each child type get a 9900 line only when at least one such record was
            // written.
            if (regs > 0)
            {
                faltam += 1;
                fileTxt += "|9900|C100|" + regs + "|\r\n";
            }
            if (regC101 > 0)
            {
                faltam += 1;
                fileTxt += "|9900|C101|" + regC101 + "|\r\n";
            }
            if (regC110 > 0)
            {
                faltam += 1;
                fileTxt += "|9900|C110|" + regC110 + "|\r\n";
            }
            if (regC113 > 0)
            {
                faltam += 1;
                fileTxt += "|9900|C113|" + regC113 + "|\r\n";
            }
            if (regC170 > 0)
            {
                faltam += 1;
                fileTxt += "|9900|C170|" + regC170 + "|\r\n";
            }
            if (regC190 > 0)
            {
                faltam += 1;
                fileTxt += "|9900|C190|" + regC190 + "|\r\n";
            }

            // The first aguaLuz entry is paired with the deso participant and the second with
            // energ. Both lookups match lowercased names in lRet, so they depend on the two
            // suppliers added in the 0150 section.
            if (!string.IsNullOrEmpty(aguaLuz))
            {
                var deso = lRet.FirstOrDefault(it => it.Descricao.ToLower().Contains("companhia de saneamento de sergipe deso"));
                var energ = lRet.FirstOrDefault(it => it.Descricao.ToLower().Contains("energisa"));

                // The JSON must hold at least two elements. ElementAt throws on a shorter list,
                // and deserializing a non-array string throws too.
                var itens = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ListaDado>>(aguaLuz);

                var item = itens.ElementAt(0);
                item = itens.ElementAt(0);
                // Descricao3 is written as the document total and repeated in two later value
                // fields. All tax fields are fixed at zero and data fills both date fields.
                var nfgCod2 = $"|C500|0|{item.Descricao}|{deso.IdInfo}|29|00|||01|{item.Descricao2}|{item.data.ToString("ddMMyyyy")}|{item.data.ToString("ddMMyyyy")}|{item.Descricao3}|0,00|{item.Descricao3}|{item.Descricao3}|0,00|0,00|0,00|0,00|0,00|0,00||0,00|0,00|||";
                storeInfo.AppendLine(nfgCod2);
                linhas++;
                linhasBloco++;
                regC500++;

                // Each C500 is followed by one C590 with fixed CST and CFOP, carrying the same
                // Descricao3 amount.
                var itemC590 = $"|C590|000|1949|0,00|{item.Descricao3}|0,00|0,00|0,00|0,00|0,00||";
                storeInfo.AppendLine(itemC590);
                linhas++;
                linhasBloco++;
                regC590++;

                // The energy record uses a different fixed model code and ends with two extra
                // fixed fields.
                item = itens.ElementAt(1);

                var nfgCod3 = $"|C500|0|{item.Descricao}|{energ.IdInfo}|06|00|||01|{item.Descricao2}|{item.data.ToString("ddMMyyyy")}|{item.data.ToString("ddMMyyyy")}|{item.Descricao3}|0,00|{item.Descricao3}|{item.Descricao3}|0,00|0,00|0,00|0,00|0,00|0,00||0,00|0,00|3|12|";
                storeInfo.AppendLine(nfgCod3);
                linhas++;
                linhasBloco++;
                regC500++;

                var itemC5903 = $"|C590|090|1253|0,00|{item.Descricao3}|0,00|0,00|0,00|0,00|0,00||";
                storeInfo.AppendLine(itemC5903);
                linhas++;
                linhasBloco++;
                regC590++;

                // These 9900 lines are written only inside the aguaLuz branch, so without aguaLuz
                // no C500 or C590 appears in 9900.
                if (regC500 > 0)
                {
                    faltam += 1;
                    fileTxt += "|9900|C500|" + regC500 + "|\r\n";
                }
                if (regC590 > 0)
                {
                    faltam += 1;
                    fileTxt += "|9900|C590|" + regC590 + "|\r\n";
                }
            }

            // Counts every line from C001 to C990 inclusive. For example, C001, two C100, one C170
            // and two C190 make 6, so C990 carries 7.
            var cod9 = string.Format("|C990|{0}|", linhasBloco + 1);
            storeInfo.AppendLine(cod9);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|C990|" + 1 + "|\r\n";

            // Block D is written empty with a hard-coded closing count of 2.
            var n3 = $"|D001|1|";
            storeInfo.AppendLine(n3);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|D001|" + 1 + "|\r\n";

            var n4 = $"|D990|2|";
            storeInfo.AppendLine(n4);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|D990|" + 1 + "|\r\n";

            // Block E holds exactly four records before E990, which is why E990 is hard-coded to
            // 5.
            var n5 = $"|E001|0|";
            storeInfo.AppendLine(n5);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|E001|" + 1 + "|\r\n";

            var item1 = "";

            // The period is written from the normalized dI and dF, so time parts do not affect it.
            item1 = $"|E100|{dI.ToString("ddMMyyyy")}|{dF.ToString("ddMMyyyy")}|";

            storeInfo.AppendLine(item1);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|E100|" + 1 + "|\r\n";

            // The debit is the ICMS total of the company's own outgoing notes (type 1). It
            // compares against the idEmpresa argument, not emp.idEmpresa.
            var totDebito = 0.0M;

            if (lNFE.Any(it => it.idTipoDocumentoNFE == 1 && it.idPessoaEmitente == idEmpresa))
                totDebito = lNFE.Where(it => it.idTipoDocumentoNFE == 1 && it.idPessoaEmitente == idEmpresa).Sum(it => it.totalICMS);

            var totAjDebito = 0.0M;
            var ivaAjDebito = 0.0M;
            var totEstAnt = 0.0M;
            var totCredito = 0.0M;

            // The credit is the ICMS total of incoming-type notes and third-party notes, but only
            // authorized ones (status 100).
            if (lNFE.Any(it => (it.idTipoDocumentoNFE == 0 || it.idPessoaEmitente != idEmpresa) && it.idStatusNFE == 100))
                totCredito = lNFE.Where(it => (it.idTipoDocumentoNFE == 0 || it.idPessoaEmitente != idEmpresa) && it.idStatusNFE == 100).Sum(it => it.totalICMS);

            var totAjCredito = 0.0M;
            var ivaAjCredito = 0.0M;
            var totEstAtual = 0.0M;
            var saldoCredAnterior = 0.0M;
            // A negative balance becomes a credit carried forward, with nothing to pay. For
            // example, debit 1000 and credit 1500 give a carried credit of 500 and zero to pay.
            // Debit 1500 and credit 1000 give 500 to pay.
            var saldoApurado = totDebito - totCredito;
            var totRecolher = saldoApurado;
            var saldoCredActual = 0.0M;

            // All other E110 fields stay zero because the method computes no adjustments, prior
            // credit or deductions.
            if (saldoApurado < 0)
            {
                saldoCredActual = (saldoApurado * -1);
                saldoApurado = 0;
                totRecolher = 0;
            }

            var totDedutivel = 0.0M;
            var debEspecial = 0.0M;

            var item2 = $"|E110|{totDebito.ToString("f2")}|{totAjDebito.ToString("f2")}|{ivaAjDebito.ToString("f2")}|" +
                $"{totEstAnt.ToString("f2")}|{totCredito.ToString("f2")}|{totAjCredito.ToString("f2")}|{ivaAjCredito.ToString("f2")}|" +
                $"{totEstAtual.ToString("f2")}|{saldoCredAnterior.ToString("f2")}|{saldoApurado.ToString("f2")}|{totDedutivel.ToString("f2")}|{totRecolher.ToString("f2")}|" +
                $"{saldoCredActual.ToString("f2")}|{debEspecial.ToString("f2")}|";
            storeInfo.AppendLine(item2);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|E110|" + 1 + "|\r\n";

            // The day after dF falls in the following month when dF is a month's last day. That
            // month and year form the due date.
            var dateFinal = dF.AddDays(1);

            // The due date is day 09 of that following month, written as ddMMyyyy from month and
            // year without a culture-specific format. The reference period is the month of dI
            // padded to two digits followed by its year. The code fields "000" and "0101" are
            // fixed.
            var itemE116 = $"|E116|{"000"}|{totRecolher.ToString("f2")}|{"09" + dateFinal.Month.ToString().PadLeft(2, '0') + dateFinal.Year}|0101|||||{dI.Month.ToString().PadLeft(2, '0') + dI.Year}|";

            storeInfo.AppendLine(itemE116);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|E116|" + 1 + "|\r\n";

            // Hard-coded E990 of 5: E001, E100, E110, E116 and E990 itself. Adding an E record
            // requires changing this number.
            var N26 = $"|E990|5|";
            storeInfo.AppendLine(N26);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|E990|" + 1 + "|\r\n";

            // Blocks G, H and K are each written empty with a fixed closing count of 2.
            var N27 = $"|G001|1|";
            storeInfo.AppendLine(N27);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|G001|" + 1 + "|\r\n";

            var N28 = $"|G990|2|";
            storeInfo.AppendLine(N28);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|G990|" + 1 + "|\r\n";

            var N29 = $"|H001|1|";
            storeInfo.AppendLine(N29);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|H001|" + 1 + "|\r\n";

            var N210 = $"|H990|2|";
            storeInfo.AppendLine(N210);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|H990|" + 1 + "|\r\n";

            var N31 = $"|K001|1|";
            storeInfo.AppendLine(N31);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|K001|" + 1 + "|\r\n";

            var N211 = $"|K990|2|";
            storeInfo.AppendLine(N211);
            linhas++;

            faltam += 1;
            fileTxt += "|9900|K990|" + 1 + "|\r\n";

            // Block 1 has 1001, 1010 and 1990, matching the hard-coded 1990 value of 3.
            var N33 = $"|1001|0|";
            storeInfo.AppendLine(N33);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|1001|" + 1 + "|\r\n";

            // The 1010 record answers N to every indicator, so no other block 1 records are
            // expected.
            var itemN1010 = $"|1010|N|N|N|N|N|N|N|N|N|N|N|N|N|";

            storeInfo.AppendLine(itemN1010);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|1010|" + 1 + "|\r\n";

            // Any block 1 record added between 1010 and 1990 requires raising this fixed count.
            var N35 = $"|1990|3|";
            storeInfo.AppendLine(N35);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|1990|" + 1 + "|\r\n";

            // 9001 goes into storeInfo, while the 9900, 9990 and 9999 lines stay in fileTxt and
            // are appended after it.
            var N36 = $"|9001|0|";
            storeInfo.AppendLine(N36);

            linhas++;
            faltam += 1;
            fileTxt += "|9900|9001|" + 1 + "|\r\n";

            // The 9990 and 9999 records are declared in 9900 before they are written. Each of them
            // appears once.
            faltam += 1;
            fileTxt += "|9900|9990|" + 1 + "|\r\n";

            faltam += 1;
            fileTxt += "|9900|9999|" + 1 + "|\r\n";

            // fileTxt ends with "\r\n", so splitting on '\n' yields one more element than the
            // number of lines so far. That extra element counts this 9900 line itself. For
            // example, 40 lines already present give a value of 41.
            faltam += 1;
            fileTxt += "|9900|9900|" + fileTxt.Split('\n').Count() + "|\r\n";


            faltam += 1;
            // faltam counts every 9900 line plus one for this record. For example, 41 lines of
            // 9900 give faltam 42 and a 9990 value of 44. Any record added to or removed from
            // block 9 must be reflected in this offset.
            fileTxt += "|9990|" + (faltam + 2) + "|\r\n";


            faltam += 1;
            // The total line count is linhas (records written to storeInfo) plus faltam (the
            // trailer lines in fileTxt). A new record must bump linhas or
            // faltam, or this total drifts.
            fileTxt += "|9999|" + (linhas + faltam) + "|\r\n";
            faltam += 1;

            // The 9900 list is written after 9001 in the order the record types were emitted,
            // followed by 9990 and 9999.
            storeInfo.Append($"{fileTxt}");

            // The whole file is built in memory and returned as text. Nothing is written to disk
            // here.
            return storeInfo.ToString();

        }

    }
}
