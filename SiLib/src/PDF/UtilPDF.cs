using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using DraleRio.Models;
using DraleRio.ModelDANFE;
using DraleRio.MyModels;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace SiLib.PDF
{
    /// <summary>
    /// DANFE em PDF a partir dos dados de impressão montados por ImpressaoNFeUtil (um cabeçalho por nota, com os
    /// seus produtos e duplicatas pelo IdNota). acao 0 é o DANFE em folha A4; outro valor é o DANFE simplificado
    /// em rolo de 80 mm (NFC-e, CF-e).
    /// </summary>
    public class UtilPDF
    {
        /// <summary>
        /// Sizes are in points. The simulation shrinks descriptions from FonteProduto down to
        /// FonteProdutoMinima in 0.5 pt steps.
        /// </summary>
        private const float FonteProduto = 6f;
        private const float FonteProdutoMinima = 4f;

        /// <summary>
        /// Com simular, só mede: listaContigencias recebe o IdNota das notas emitidas em contingência e minTime o
        /// menor tamanho de fonte em que a maior descrição de produto cabe na sua coluna, e nada é gerado (null).
        /// Sem simular, gera o PDF usando minTime (quando maior que zero) para as descrições e o aviso de
        /// contingência nas notas da lista; com caminho, grava também caminho\nomePDF.pdf.
        /// </summary>
        public MemoryStream GerarDANFE(List<ImpresaoNFeCab> listaCab, List<DuplicatasNFeCAB> listaDuplicatas, List<ProdutosNFeCAB> listaProdutos,
            byte[] logo, string caminho, ref List<int> listaContigencias, ref float minTime, bool simular, int acao, string nomePDF)
        {
            // Null lists are treated as empty. listaContigencias is replaced through ref so the
            // caller always gets a list back.
            listaDuplicatas = listaDuplicatas ?? new List<DuplicatasNFeCAB>();
            listaProdutos = listaProdutos ?? new List<ProdutosNFeCAB>();
            if (listaContigencias == null)
            {
                listaContigencias = new List<int>();
            }

            if (simular)
            {
                // The list is cleared first so that a reused list holds only the contingency notes
                // of this batch.
                listaContigencias.Clear();
                listaContigencias.AddRange(listaCab.Where(it => it.contingencia).Select(it => it.IdNota));
                // Measures with the same Helvetica/CP1252 font that Fonte uses, so the widths
                // match the rendered text.
                BaseFont baseFont = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                // The A4 description column is 26 of the 100 width units in DanfeA4's item table.
                // Example: (595 − 40) × 0.26 − 4 ≈ 140.3 pt, where 4 is the cell padding. The
                // measure always uses this A4 column, whatever acao is.
                float larguraDescricao = (PageSize.A4.Width - 40f) * 0.26f - 4f;
                float tamanho = FonteProduto;
                foreach (var produto in listaProdutos)
                {
                    // Twice the width allows a description to wrap onto two lines. tamanho is
                    // never reset between products, so it ends at the size the longest description
                    // needs, and never goes below 4.
                    while (tamanho > FonteProdutoMinima && baseFont.GetWidthPoint(produto.Desc_Prod ?? "", tamanho) > larguraDescricao * 2)
                    {
                        tamanho -= 0.5f;
                    }
                }
                // With no products, minTime stays at 6.
                minTime = tamanho;
                return null;
            }

            // A minTime of zero or less means no measurement was taken.
            float fonteDescricao = minTime > 0 ? minTime : FonteProduto;
            MemoryStream ms = new MemoryStream();
            // The roll is 227 pt wide, which is about 80 mm. Content longer than 842 pt flows onto
            // further pages.
            Document doc = acao == 0 ? new Document(PageSize.A4, 20, 20, 20, 20) : new Document(new Rectangle(227, 842), 8, 8, 10, 10);
            PdfWriter writer = PdfWriter.GetInstance(doc, ms);
            // Without this, doc.Close would close ms and the stream could not be returned for
            // reading.
            writer.CloseStream = false;
            doc.Open();

            bool primeira = true;
            foreach (var cab in listaCab)
            {
                // Every note after the first starts on a new page, so the document never opens
                // with a blank page.
                if (!primeira)
                {
                    doc.NewPage();
                }
                primeira = false;

                var produtos = listaProdutos.Where(it => it.IdNota == cab.IdNota).ToList();
                var duplicatas = listaDuplicatas.Where(it => it.IdNota == cab.IdNota).ToList();
                bool emContingencia = cab.contingencia || listaContigencias.Contains(cab.IdNota);

                if (acao == 0)
                {
                    DanfeA4(doc, writer, cab, produtos, duplicatas, logo, fonteDescricao);
                }
                else
                {
                    DanfeRolo(doc, writer, cab, produtos, fonteDescricao);
                }

                // Cancelada takes precedence over homologacao, so at most one watermark is drawn.
                string aviso = cab.cancelada ? "CANCELADA" : cab.homologacao ? "SEM VALOR FISCAL" : null;
                if (aviso != null)
                {
                    // Drawn on the page that is current after the note's content, so earlier pages
                    // of a multi-page note carry no mark.
                    MarcaDagua(writer, doc, aviso);
                }
                if (emContingencia)
                {
                    doc.Add(new Paragraph("EMITIDA EM CONTINGÊNCIA", Fonte(8, true)));
                }
            }

            // The PDF is complete only after Close; reading ms before this gives a truncated file.
            doc.Close();

            if (!string.IsNullOrEmpty(caminho))
            {
                // The folder must already exist; ImprimirPDF creates it.
                File.WriteAllBytes(Path.Combine(caminho, (string.IsNullOrEmpty(nomePDF) ? "DANFE" : nomePDF) + ".pdf"), ms.ToArray());
            }
            // Rewinds the stream so the caller reads it from the start.
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Impressão remota de notas (ImpressaoDado tipo 2): monta o DANFE das notas em listaXML, com o logo da
        /// empresa, e grava nomePDF.pdf na pasta temp da configuração (ou na pasta temporária do sistema).
        /// </summary>
        public static void ImprimirPDF(ImpressaoDado entidade, DadosEntities ObjectContext)
        {
            var listaXML = entidade.listaXML ?? new List<string>();
            // Without a cancellation list, every XML counts as not cancelled, one flag per XML.
            var listaCancelada = entidade.listaCancelada ?? listaXML.Select(it => false).ToList();

            byte[] logo = null;
            var figura = ObjectContext.PessoaImagens.FirstOrDefault(it => it.idPessoa == entidade.idEmpresa && it.padrao == true);
            if (figura != null)
            {
                logo = figura.imagemPeq;
            }

            List<ImpresaoNFeCab> lista;
            List<DuplicatasNFeCAB> listaDuplicatas;
            List<ProdutosNFeCAB> listaProdutos;
            // The first XML decides the format for the whole batch. SAT notes have no duplicatas.
            if (listaXML.Any() && listaXML[0].Contains("<CFe>"))
            {
                lista = ImpressaoNFeUtil.GetImpressaoCabXMLSAT(listaXML, listaCancelada, entidade.idCSC, entidade.csc);
                listaDuplicatas = new List<DuplicatasNFeCAB>();
                listaProdutos = ImpressaoNFeUtil.GetListaProdutosXMLSAT(listaXML);
            }
            else
            {
                lista = ImpressaoNFeUtil.GetImpressaoCabXML(listaXML, listaCancelada, entidade.idCSC, entidade.csc);
                listaDuplicatas = ImpressaoNFeUtil.GetListaDuplicatasXML(listaXML);
                listaProdutos = ImpressaoNFeUtil.GetListaProdutosXML(listaXML);
            }

            string pasta = ConfigurationManager.AppSettings["temp"];
            if (string.IsNullOrEmpty(pasta))
            {
                pasta = Path.GetTempPath();
            }
            // Does nothing when the folder already exists.
            Directory.CreateDirectory(pasta);

            UtilPDF up = new UtilPDF();
            List<int> listaContigencias = new List<int>();
            float minTime = 0;
            // The first pass only measures: it returns null and fills listaContigencias and
            // minTime for the second pass.
            up.GerarDANFE(lista, listaDuplicatas, listaProdutos, null, null, ref listaContigencias, ref minTime, true, 0, null);
            // The first note's modelo decides the layout for the whole batch.
            int acao = lista.Any() && lista[0].modelo == "65" ? 1 : 0;
            // Only the written file is wanted, so the returned stream is disposed at once. Without
            // nomePDF, the name gets a timestamp suffix.
            up.GerarDANFE(lista, listaDuplicatas, listaProdutos, logo, pasta, ref listaContigencias, ref minTime, false, acao,
                string.IsNullOrEmpty(entidade.nomePDF) ? "DANFE" + DateTime.Now.ToString("ddMMyyHHmmss") : entidade.nomePDF).Dispose();
        }

        private static void DanfeA4(Document doc, PdfWriter writer, ImpresaoNFeCab cab, List<ProdutosNFeCAB> produtos, List<DuplicatasNFeCAB> duplicatas, byte[] logo, float fonteDescricao)
        {
            // Canhoto
            PdfPTable canhoto = Tabela(new float[] { 80, 20 });
            canhoto.AddCell(Campo("RECEBEMOS DE " + cab.NomeEmpresa + " OS PRODUTOS/SERVIÇOS CONSTANTES DA NOTA FISCAL INDICADA AO LADO", "DATA DE RECEBIMENTO / IDENTIFICAÇÃO E ASSINATURA DO RECEBEDOR"));
            canhoto.AddCell(Campo("NF-e", "Nº " + cab.Numero + "\nSÉRIE " + cab.Nr_serie1, true));
            doc.Add(canhoto);

            // Emitente, identificação do DANFE e chave de acesso
            PdfPTable topo = Tabela(new float[] { 40, 20, 40 });
            PdfPCell emitente = new PdfPCell();
            if (logo != null)
            {
                try
                {
                    // Bytes that are not a readable image throw here and end up in the catch.
                    Image imagem = Image.GetInstance(logo);
                    imagem.ScaleToFit(60, 40);
                    emitente.AddElement(imagem);
                }
                catch
                {
                    // Imagem que não se pode ler: o DANFE sai sem o logo.
                }
            }
            emitente.AddElement(new Paragraph(cab.NomeEmpresa ?? "", Fonte(9, true)));
            emitente.AddElement(new Paragraph(cab.EnderecoEmpresa ?? "", Fonte(7, false)));
            topo.AddCell(emitente);
            topo.AddCell(Campo("DANFE", "Documento Auxiliar da Nota Fiscal Eletrônica\n" + "0 - ENTRADA  1 - SAÍDA: " + cab.Entrada_Saida
                + "\nNº " + cab.Numero + "\nSÉRIE " + cab.Nr_serie1, true));
            PdfPCell chave = new PdfPCell();
            if (!string.IsNullOrEmpty(cab.Chave_acesso_TRIM))
            {
                Barcode128 barras = new Barcode128();
                barras.CodeType = Barcode.CODE128;
                barras.Code = cab.Chave_acesso_TRIM;
                // With no font, no digits are printed under the bars; the key is printed in full
                // just below.
                barras.Font = null;
                barras.BarHeight = 30;
                Image imagemBarras = barras.CreateImageWithBarcode(writer.DirectContent, null, null);
                // ScaleToFit keeps the aspect ratio within 210 × 30 pt.
                imagemBarras.ScaleToFit(210, 30);
                chave.AddElement(imagemBarras);
            }
            chave.AddElement(new Paragraph("CHAVE DE ACESSO", Fonte(6, false)));
            chave.AddElement(new Paragraph(cab.Chave_acesso ?? "", Fonte(8, true)));
            chave.AddElement(new Paragraph("Consulta de autenticidade no portal nacional da NF-e www.nfe.fazenda.gov.br/portal ou no site da Sefaz Autorizadora", Fonte(6, false)));
            topo.AddCell(chave);
            doc.Add(topo);

            PdfPTable natureza = Tabela(new float[] { 60, 40 });
            natureza.AddCell(Campo("NATUREZA DA OPERAÇÃO", cab.Natureza_Operacao1));
            natureza.AddCell(Campo("PROTOCOLO DE AUTORIZAÇÃO DE USO", cab.protocolo));
            doc.Add(natureza);

            PdfPTable inscricoes = Tabela(new float[] { 34, 33, 33 });
            inscricoes.AddCell(Campo("INSCRIÇÃO ESTADUAL", cab.Empresa_Inscricao_estadual));
            inscricoes.AddCell(Campo("INSCRIÇÃO ESTADUAL DO SUBST. TRIB.", cab.iest));
            inscricoes.AddCell(Campo("CNPJ", cab.CNPJEmpresa));
            doc.Add(inscricoes);

            Titulo(doc, "DESTINATÁRIO / REMETENTE");
            PdfPTable destinatario = Tabela(new float[] { 50, 20, 15, 15 });
            destinatario.AddCell(Campo("NOME / RAZÃO SOCIAL", cab.NomeCliente));
            destinatario.AddCell(Campo("CNPJ / CPF", cab.Cpf_cnpj_cliente));
            destinatario.AddCell(Campo("INSCRIÇÃO ESTADUAL", cab.InscEstCli));
            destinatario.AddCell(Campo("DATA DA EMISSÃO", cab.data_emissao_string));
            destinatario.AddCell(Campo("ENDEREÇO", cab.Endereco_cli));
            destinatario.AddCell(Campo("BAIRRO / DISTRITO", cab.Cli_bairro));
            destinatario.AddCell(Campo("CEP", cab.Cli_cep));
            destinatario.AddCell(Campo("DATA DA SAÍDA/ENTRADA", cab.data_e_s));
            destinatario.AddCell(Campo("MUNICÍPIO", cab.MunicipioCli));
            destinatario.AddCell(Campo("FONE / FAX", cab.FoneCli));
            destinatario.AddCell(Campo("UF", cab.Uf_cli));
            destinatario.AddCell(Campo("HORA DA SAÍDA/ENTRADA", cab.hora_e_s));
            doc.Add(destinatario);

            // Cada bloco (campo1 a campo4) traz até cinco parcelas, uma por linha: vencimento | número | valor.
            var blocos = duplicatas.SelectMany(it => new[] { it.campo1, it.campo2, it.campo3, it.campo4 }).Where(it => !string.IsNullOrEmpty(it)).ToList();
            if (blocos.Any())
            {
                Titulo(doc, "FATURA / DUPLICATAS");
                PdfPTable faturas = Tabela(new float[] { 25, 25, 25, 25 });
                foreach (var bloco in blocos)
                {
                    // Drops trailing newlines so that a cell does not end with an empty line.
                    faturas.AddCell(Campo("VENCIMENTO | NÚMERO | VALOR", bloco.TrimEnd('\n')));
                }
                // iText does not render an incomplete last row; CompleteRow pads it with empty
                // cells.
                faturas.CompleteRow();
                doc.Add(faturas);
            }

            Titulo(doc, "CÁLCULO DO IMPOSTO");
            PdfPTable imposto = Tabela(new float[] { 20, 20, 20, 20, 20 });
            imposto.AddCell(Campo("BASE DE CÁLCULO DO ICMS", cab.Base_calc_ICMS));
            imposto.AddCell(Campo("VALOR DO ICMS", cab.Valor_ICMS));
            imposto.AddCell(Campo("BASE DE CÁLC. ICMS S.T.", cab.Valor_bc_ICMS_st));
            imposto.AddCell(Campo("VALOR DO ICMS SUBST.", cab.Valor_ICMS_st1));
            imposto.AddCell(Campo("VALOR TOTAL DOS PRODUTOS", cab.Valor_total_prods));
            imposto.AddCell(Campo("VALOR DO FRETE", cab.Valor_frete));
            imposto.AddCell(Campo("VALOR DO SEGURO", cab.Valor_Seguro1));
            imposto.AddCell(Campo("DESCONTO", cab.Valor_desconto1));
            imposto.AddCell(Campo("OUTRAS DESPESAS", cab.Outras_despesas));
            imposto.AddCell(Campo("VALOR DO IPI", cab.Valor_ipi));
            imposto.AddCell(Campo("VALOR APROX. DOS TRIBUTOS", cab.totTributosNota.ToString("n2")));
            imposto.AddCell(Campo("VALOR TOTAL DA NOTA", cab.Valor_total_nota, true));
            // 12 cells in 5 columns leave a partial third row that must be completed.
            imposto.CompleteRow();
            doc.Add(imposto);

            Titulo(doc, "TRANSPORTADOR / VOLUMES TRANSPORTADOS");
            PdfPTable transporte = Tabela(new float[] { 30, 14, 14, 14, 8, 20 });
            transporte.AddCell(Campo("RAZÃO SOCIAL", cab.Transp_rs));
            transporte.AddCell(Campo("FRETE POR CONTA", cab.Tipo_Frete));
            transporte.AddCell(Campo("CÓDIGO ANTT", cab.Cod_ANTT));
            transporte.AddCell(Campo("PLACA DO VEÍCULO", cab.Placa_veiculo));
            transporte.AddCell(Campo("UF", cab.Transp_Uf));
            transporte.AddCell(Campo("CNPJ / CPF", cab.Transp_Cnpj));
            transporte.AddCell(Campo("ENDEREÇO", cab.Transp_endereco));
            transporte.AddCell(Campo("MUNICÍPIO", cab.Transp_municipio));
            transporte.AddCell(Campo("UF", cab.Transp_end_uf));
            transporte.AddCell(Campo("INSCRIÇÃO ESTADUAL", cab.Transp_Insc_est));
            transporte.AddCell(Campo("QUANTIDADE", cab.Transp_qtd));
            transporte.AddCell(Campo("ESPÉCIE", cab.Transp_Especie));
            transporte.AddCell(Campo("MARCA", cab.Marca));
            transporte.AddCell(Campo("NUMERAÇÃO", cab.Transp_Numeracao));
            transporte.AddCell(Campo("PESO BRUTO", cab.Peso_Bruto));
            transporte.AddCell(Campo("PESO LÍQUIDO", cab.Peso_Liquido));
            // 16 cells in 6 columns leave 4 cells in the last row.
            transporte.CompleteRow();
            doc.Add(transporte);

            Titulo(doc, "DADOS DOS PRODUTOS / SERVIÇOS");
            string[] colunas = { "CÓDIGO", "DESCRIÇÃO DO PRODUTO / SERVIÇO", "NCM/SH", "CST", "CFOP", "UNID", "QUANT", "V.UNIT", "V.TOTAL", "BC ICMS", "V.ICMS", "V.IPI", "ALÍQ ICMS", "ALÍQ IPI" };
            PdfPTable itens = Tabela(new float[] { 8, 26, 6, 4, 4, 4, 6, 7, 7, 7, 6, 5, 5, 5 });
            // The column-title row repeats on every page the item table spans.
            itens.HeaderRows = 1;
            foreach (var coluna in colunas)
            {
                itens.AddCell(Celula(coluna, 5, true));
            }
            foreach (var p in produtos)
            {
                string descricao = p.Desc_Prod + (string.IsNullOrEmpty(p.Info_adicional) ? "" : "\n" + p.Info_adicional);
                string[] valores = { p.Cod_Prod, descricao, p.NCMSH, p.CST, p.CFOP, p.Unidade, p.Quantidade, p.ValUnit.ToString("n2"), p.ValTotal.ToString("n2"),
                    p.BCICMS, p.Valor_ICMS, p.ValorIPI, p.AliqICMS, p.AliqIPI };
                for (int i = 0; i < valores.Length; i++)
                {
                    // Only the description column (index 1) uses the measured size.
                    itens.AddCell(Celula(valores[i], i == 1 ? fonteDescricao : FonteProduto, false));
                }
            }
            doc.Add(itens);

            if (!string.IsNullOrEmpty(cab.ISSQNValor))
            {
                Titulo(doc, "CÁLCULO DO ISSQN");
                PdfPTable issqn = Tabela(new float[] { 25, 25, 25, 25 });
                issqn.AddCell(Campo("INSCRIÇÃO MUNICIPAL", cab.ISSQNInsc_Municip));
                issqn.AddCell(Campo("VALOR TOTAL DOS SERVIÇOS", cab.ISSQNTotais_Servicos));
                issqn.AddCell(Campo("BASE DE CÁLCULO DO ISSQN", cab.ISSQNBase_Calculo));
                issqn.AddCell(Campo("VALOR DO ISSQN", cab.ISSQNValor));
                doc.Add(issqn);
            }

            Titulo(doc, "DADOS ADICIONAIS");
            PdfPTable adicionais = Tabela(new float[] { 65, 35 });
            // obs1 appears only when inf_complementar is empty.
            adicionais.AddCell(Campo("INFORMAÇÕES COMPLEMENTARES", string.IsNullOrEmpty(cab.inf_complementar) ? cab.obs1 : cab.inf_complementar));
            adicionais.AddCell(Campo("RESERVADO AO FISCO", cab.obs2));
            doc.Add(adicionais);
        }

        private static void DanfeRolo(Document doc, PdfWriter writer, ImpresaoNFeCab cab, List<ProdutosNFeCAB> produtos, float fonteDescricao)
        {
            Font normal = Fonte(7, false);
            doc.Add(new Paragraph(cab.NomeEmpresa ?? "", Fonte(8, true)));
            doc.Add(new Paragraph("CNPJ: " + cab.CNPJEmpresa + "  IE: " + cab.Empresa_Inscricao_estadual, normal));
            // The NFC-e address is preferred, falling back to the company address.
            doc.Add(new Paragraph(cab.EnderecoEmpresaNFCe ?? cab.EnderecoEmpresa ?? "", normal));
            doc.Add(new Paragraph("DANFE NFC-e - Documento Auxiliar da Nota Fiscal de Consumidor Eletrônica", Fonte(7, true)));

            PdfPTable itens = Tabela(new float[] { 46, 14, 10, 15, 15 });
            foreach (var coluna in new[] { "DESCRIÇÃO", "QTDE", "UN", "V.UNIT", "V.TOTAL" })
            {
                itens.AddCell(Celula(coluna, 6, true));
            }
            foreach (var p in produtos)
            {
                itens.AddCell(Celula(p.Cod_Prod + " " + p.Desc_Prod, fonteDescricao, false));
                itens.AddCell(Celula(p.Quantidade, FonteProduto, false));
                itens.AddCell(Celula(p.Unidade, FonteProduto, false));
                itens.AddCell(Celula(p.ValUnit.ToString("n2"), FonteProduto, false));
                itens.AddCell(Celula(p.ValTotal.ToString("n2"), FonteProduto, false));
            }
            doc.Add(itens);

            doc.Add(new Paragraph("QTD. TOTAL DE ITENS: " + produtos.Count, normal));
            doc.Add(new Paragraph("VALOR TOTAL R$ " + cab.Valor_total_nota, Fonte(8, true)));
            if (!string.IsNullOrEmpty(cab.Valor_desconto1))
            {
                doc.Add(new Paragraph("DESCONTO R$ " + cab.Valor_desconto1, normal));
            }
            if (cab.listaPag != null)
            {
                foreach (var pag in cab.listaPag)
                {
                    doc.Add(new Paragraph(pag.descricao + "  " + pag.valorPago.ToString("n2"), normal));
                }
            }
            if (cab.troco > 0)
            {
                doc.Add(new Paragraph("TROCO R$ " + cab.troco.ToString("n2"), normal));
            }
            doc.Add(new Paragraph("Nº " + cab.Numero + "  SÉRIE " + cab.Nr_serie1 + "  EMISSÃO " + cab.data_emissao_string, normal));
            if (!string.IsNullOrEmpty(cab.qrCode))
            {
                doc.Add(new Paragraph("Consulte pela chave de acesso em " + cab.qrCode, Fonte(5, false)));
            }
            doc.Add(new Paragraph("CHAVE DE ACESSO " + cab.Chave_acesso, normal));
            doc.Add(new Paragraph(cab.comDestinatario ? "CONSUMIDOR " + cab.Cpf_cnpj_cliente + " " + cab.NomeCliente : "CONSUMIDOR NÃO IDENTIFICADO", normal));
            if (!string.IsNullOrEmpty(cab.protocolo))
            {
                doc.Add(new Paragraph("PROTOCOLO DE AUTORIZAÇÃO " + cab.protocolo, normal));
            }
            if (cab.totTributosNota > 0)
            {
                doc.Add(new Paragraph("Valor aproximado dos tributos R$ " + cab.totTributosNota.ToString("n2"), normal));
            }
            if (!string.IsNullOrEmpty(cab.inf_complementarNFCe))
            {
                doc.Add(new Paragraph(cab.inf_complementarNFCe, normal));
            }
        }

        private static void MarcaDagua(PdfWriter writer, Document doc, string texto)
        {
            // DirectContentUnder draws beneath the page content, so the text stays readable over
            // the watermark.
            PdfContentByte cb = writer.DirectContentUnder;
            // Saving and restoring the state keeps the gray fill from affecting later drawing.
            cb.SaveState();
            cb.BeginText();
            cb.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false), 40);
            cb.SetRgbColorFill(200, 200, 200);
            // Centered on the page and rotated 45 degrees.
            cb.ShowTextAligned(Element.ALIGN_CENTER, texto, doc.PageSize.Width / 2, doc.PageSize.Height / 2, 45);
            cb.EndText();
            cb.RestoreState();
        }

        private static PdfPTable Tabela(float[] larguras)
        {
            PdfPTable tabela = new PdfPTable(larguras);
            // The widths are relative, so the table spans the full text width.
            tabela.WidthPercentage = 100;
            return tabela;
        }

        private static void Titulo(Document doc, string texto)
        {
            Paragraph p = new Paragraph(texto, Fonte(7, true));
            p.SpacingBefore = 4;
            doc.Add(p);
        }

        private static PdfPCell Campo(string rotulo, string valor, bool destaque = false)
        {
            Phrase frase = new Phrase();
            // The label goes on its own line at 5 pt. The value is 7 pt, or 9 pt bold when
            // destaque is set.
            frase.Add(new Chunk(rotulo + "\n", Fonte(5, false)));
            frase.Add(new Chunk(valor ?? "", Fonte(destaque ? 9 : 7, destaque)));
            return new PdfPCell(frase);
        }

        private static PdfPCell Celula(string texto, float tamanho, bool negrito)
        {
            return new PdfPCell(new Phrase(texto ?? "", Fonte(tamanho, negrito)));
        }

        private static Font Fonte(float tamanho, bool negrito)
        {
            // CP1252 covers the Portuguese accented characters; the font is not embedded.
            return FontFactory.GetFont(FontFactory.HELVETICA, BaseFont.CP1252, false, tamanho, negrito ? Font.BOLD : Font.NORMAL);
        }
    }
}
