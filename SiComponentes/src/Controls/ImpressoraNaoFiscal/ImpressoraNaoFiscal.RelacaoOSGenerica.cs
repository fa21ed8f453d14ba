using System;
using System.Collections.Generic;
using System.Linq;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
    using DraleRio.Models;

    public partial class ImpressoraNaoFiscal
    {
        #region relacao de ordens de servico genericas

        // Os 29 campos que a tela de impressão da relação de O.S. (ImprimirRelOSGenericaWindow) marca, na mesma
        // ordem da relação em HTML (FentaNia UtilImpressao.GetListaOSGenerica).
        private static readonly string[] rotulosRelacaoOS =
        {
            "STATUS", "ID", "TIPO", "IDENT.MANUAL", "F.PAGAMENTO", "ABERTURA", "AGENDAMENTO", "CONCLUÍDA", "ENTREGUE",
            "VALOR", "OBJETO", "MARCA", "MODELO", "NºSÉRIE", "ANALISTA", "VENDEDOR", "VEÍCULO", "CLIENTE", "TELEFONE",
            "ENDEREÇO", "BAIRRO", "OCORRÊNCIA", "OBSERVAÇÕES", "ASSINATURA", "CONF.LOCAL", "MONTAGEM", "VISTORIA",
            "PRODUTOS", "SERVIÇOS",
        };

        /// <summary>
        /// A relação de ordens de serviço na impressora não fiscal: agrupar 0 = sem grupos, 1 = por tipo, 2 = por
        /// veículo (grupos na ordem em que aparecem; sem tipo/veículo num grupo só). Cada O.S. sai como um bloco de
        /// linhas "CAMPO: valor" com os campos marcados em opcoes (a mesma lista da relação em HTML); produtos e
        /// serviços saem um por linha.
        /// </summary>
        public static void ImprimirRelacaoOSGenerica(List<OrdemServicoGenerica> lista, List<bool> opcoes, int agrupar)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            Imprimir(MontaRelacaoOSGenerica(lista, opcoes, agrupar, GetColunas(impNF)));
        }

        /// <summary>O texto da relação de ordens de serviço (ImprimirRelacaoOSGenerica), com toCol colunas.</summary>
        public static string MontaRelacaoOSGenerica(List<OrdemServicoGenerica> lista, List<bool> opcoes, int agrupar, int toCol)
        {
            // Null lists are treated as empty, so the receipt still prints its header and totals
            // of 0 O.S. and zero value.
            lista = lista ?? new List<OrdemServicoGenerica>();
            opcoes = opcoes ?? new List<bool>();
            // Separator line of exactly toCol dashes, used under group titles and after each O.S.
            // block.
            string stC = "".PadRight(toCol, '-');
            string txt = GetCabecalhoComprovante("RELAÇÃO DE ORDENS DE SERVIÇO", toCol);

            if (agrupar == 1)
            {
                // GroupBy keeps groups in the order their keys first appear in lista. All O.S.
                // with a null idTipoOS form one group.
                foreach (var grupo in lista.GroupBy(os => os.idTipoOS))
                {
                    // The title uses the first loaded TipoOS in the group. If none is loaded, it
                    // falls back to "TIPO " plus the id, or "SEM TIPO" for the null key.
                    TipoOS tipo = grupo.Select(os => os.TipoOS).FirstOrDefault(t => t != null);
                    txt += "\n" + centralizaTexto(tipo != null ? tipo.descricao : (grupo.Key.HasValue ? "TIPO " + grupo.Key : "SEM TIPO"), toCol) + "\n" + stC + "\n";
                    txt += BlocosRelacaoOS(grupo.ToList(), opcoes, stC);
                }
            }
            else if (agrupar == 2)
            {
                // Same rules as the grouping by type, keyed on idVeiculos.
                foreach (var grupo in lista.GroupBy(os => os.idVeiculos))
                {
                    Veiculos veiculo = grupo.Select(os => os.Veiculos).FirstOrDefault(v => v != null);
                    txt += "\n" + centralizaTexto(veiculo != null ? veiculo.nome + "(" + veiculo.placa + ")" : (grupo.Key.HasValue ? "VEÍCULO " + grupo.Key : "SEM VEÍCULO"), toCol) + "\n" + stC + "\n";
                    txt += BlocosRelacaoOS(grupo.ToList(), opcoes, stC);
                }
            }
            else
            {
                txt += BlocosRelacaoOS(lista, opcoes, stC);
            }

            // Count and value total cover the whole list, not the last group, whatever the
            // grouping.
            txt += "TOTAL DE O.S.: " + lista.Count + "\n";
            txt += "VALOR TOTAL: " + lista.Sum(os => os.valor).ToString("c2") + "\n";
            txt += "\nimpresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";
            return txt;
        }

        private static string BlocosRelacaoOS(List<OrdemServicoGenerica> lista, List<bool> opcoes, string stC)
        {
            string txt = "";
            foreach (OrdemServicoGenerica os in lista)
            {
                txt += "O.S. Nº " + os.idOrdemServicoGenerica + "\n";
                // Bounded by both lengths. A shorter opcoes leaves the remaining fields unprinted,
                // and extra entries are ignored. opcoes[i] must mean the same field as
                // rotulosRelacaoOS[i].
                for (int i = 0; i < rotulosRelacaoOS.Length && i < opcoes.Count; i++)
                {
                    if (!opcoes[i])
                        continue;
                    // 27 and 28 are the positions of "PRODUTOS" and "SERVIÇOS" in
                    // rotulosRelacaoOS. Reordering the array means changing these indexes and the
                    // cases in ValorRelacaoOS.
                    if (i == 27)
                    {
                        txt += "PRODUTOS:\n";
                        // One line per item: code, description, quantity with three decimals, and
                        // total as currency, all in the current culture.
                        foreach (ProdutosOrdemServicoGenerica p in os.ProdutosOrdemServicoGenerica)
                            txt += " " + p.codigoProduto + " " + p.descricaoProduto + " " + p.quantidade.ToString("n3") + " " + p.valorTotal.ToString("c2") + "\n";
                    }
                    else if (i == 28)
                    {
                        txt += "SERVIÇOS:\n";
                        foreach (ServicosOrdemServicoGenerica s in os.ServicosOrdemServicoGenerica)
                            txt += " " + s.idServicosOS + " " + s.descricao + " " + s.quantidade.ToString("n3") + " " + s.valorTotal.ToString("c2") + "\n";
                    }
                    else
                    {
                        txt += rotulosRelacaoOS[i] + ": " + ValorRelacaoOS(os, i) + "\n";
                    }
                }
                txt += stC + "\n";
            }
            return txt;
        }

        private static string DataRelacaoOS(DateTime? data, string formato)
        {
            return data.HasValue ? data.Value.ToString(formato) : "";
        }

        /// <summary>
        /// campo is an index into rotulosRelacaoOS. Products and services (27, 28) are printed by
        /// BlocosRelacaoOS, so they fall through to "" here, as does any index out of range.
        /// </summary>
        private static string ValorRelacaoOS(OrdemServicoGenerica os, int campo)
        {
            switch (campo)
            {
                // When the status entity isn't loaded, the raw status id is printed instead of
                // leaving the field blank.
                case 0: return os.StatusOrdemServico != null ? os.StatusOrdemServico.descricao : os.idStatusOrdemServico.ToString();
                case 1: return os.idOrdemServicoGenerica.ToString();
                case 2: return os.TipoOS != null ? os.TipoOS.descricao : "";
                case 3: return os.identManual ?? "";
                case 4: return os.FormaPagamento != null ? os.FormaPagamento.descricao : "";
                case 5: return DataRelacaoOS(os.dataAbertura, "dd/MM/yy HH:mm");
                case 6: return DataRelacaoOS(os.dataAgendamento, "dd/MM/yy HH:mm");
                case 7: return DataRelacaoOS(os.dataConcluido, "dd/MM/yy HH:mm");
                case 8: return DataRelacaoOS(os.dataEntregue, "dd/MM/yy HH:mm");
                case 9: return os.valor.ToString("c2");
                case 10: return os.ObjetosProd != null ? os.ObjetosProd.descricao : "";
                case 11: return os.marca ?? "";
                case 12: return os.modelo ?? "";
                case 13: return os.numeroSerie ?? "";
                case 14: return os.Pessoa2 != null ? os.Pessoa2.nome : "";
                case 15: return os.Funcionarios != null && os.Funcionarios.Pessoa != null ? os.Funcionarios.Pessoa.nome : "";
                case 16: return os.Veiculos != null ? os.Veiculos.nome + " (" + os.Veiculos.placa + ")" : "";
                case 17: return os.pessoaContato ?? "";
                case 18: return os.telefone ?? "";
                case 19:
                    // The O.S.'s own address wins when its street is filled. Otherwise the
                    // client's (Pessoa) address is used, and it is blank when no Pessoa is loaded.
                    if (!string.IsNullOrEmpty(os.logradouro))
                        return os.logradouro + " - " + os.numero + " - " + os.complemento;
                    return os.Pessoa != null ? os.Pessoa.logradouro + " - " + os.Pessoa.numero + " - " + os.Pessoa.complemento : "";
                case 20:
                    if (!string.IsNullOrEmpty(os.bairro))
                        return os.bairro;
                    return os.Pessoa != null ? os.Pessoa.bairro ?? "" : "";
                case 21: return os.descricaoOcorrencia ?? "";
                case 22: return os.observacao ?? "";
                // ASSINATURA prints the opening date without time. Fields 24–26 print dataRef1–3
                // in the same short form.
                case 23: return DataRelacaoOS(os.dataAbertura, "dd/MM/yy");
                case 24: return DataRelacaoOS(os.dataRef1, "dd/MM/yy");
                case 25: return DataRelacaoOS(os.dataRef2, "dd/MM/yy");
                case 26: return DataRelacaoOS(os.dataRef3, "dd/MM/yy");
            }
            return "";
        }

        #endregion
    }
}
