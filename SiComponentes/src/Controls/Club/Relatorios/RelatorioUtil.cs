using System.Collections.Generic;
using System.Text;
using System.Windows.Browser;
using TallaTro.ClubModels;

namespace SiComponentes.Controls.Club.Relatorios
{
    /// <summary>
    /// Relatórios do clube montados como texto: HTML para o NavegadorWebControl ou, para exportar,
    /// linhas separadas por ponto e vírgula.
    /// </summary>
    public static class RelatorioUtil
    {
        private static string Html(object valor)
        {
            return valor == null ? "" : HttpUtility.HtmlEncode(valor.ToString());
        }

        /// <summary>
        /// A listagem de pagamentos (duplicatas): o título (período e filtros, um por linha), uma
        /// linha por duplicata e o total ao pé.
        /// </summary>
        public static string ImprimirDuplicatas(List<Duplicatas> lista, string titulo, string total, bool exportar)
        {
            StringBuilder sb = new StringBuilder();
            if (exportar)
            {
                sb.AppendLine("MATRÍCULA;NOME;TIPO;CATEGORIA;NÚMERO;VENCIMENTO;PAGAMENTO;VALOR;PAGO");
                foreach (Duplicatas d in lista)
                {
                    sb.AppendLine(string.Join(";", new[] { d.matricula, d.nome, d.tipoPessoa, d.categoria, d.numero,
                        d.dataVencimento.ToString("dd/MM/yyyy"),
                        d.dataPagamento == null ? "" : d.dataPagamento.Value.ToString("dd/MM/yyyy"),
                        d.valor == null ? "" : d.valor.Value.ToString("n2"), d.pago == true ? "SIM" : "NÃO" }));
                }
                return sb.ToString();
            }

            sb.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>PAGAMENTOS</title></head><body>");
            sb.Append("<h1>PAGAMENTOS</h1>");
            sb.Append("<h2>" + Html(titulo).Replace("\n", "<br/>") + "</h2>");
            sb.Append("<table><tr><td><b>MATRÍCULA</b></td><td><b>NOME</b></td><td><b>TIPO</b></td><td><b>CATEGORIA</b></td><td><b>NÚMERO</b></td><td><b>VENCIMENTO</b></td><td><b>PAGAMENTO</b></td><td><b>VALOR</b></td><td><b>PAGO</b></td></tr>");
            foreach (Duplicatas d in lista)
            {
                sb.Append("<tr><td>" + Html(d.matricula) + "</td><td>" + Html(d.nome) + "</td><td>" + Html(d.tipoPessoa) + "</td><td>" + Html(d.categoria) + "</td><td>" + Html(d.numero)
                    + "</td><td>" + d.dataVencimento.ToString("dd/MM/yyyy")
                    + "</td><td>" + (d.dataPagamento == null ? "" : d.dataPagamento.Value.ToString("dd/MM/yyyy"))
                    + "</td><td>" + (d.valor == null ? "" : d.valor.Value.ToString("c2"))
                    + "</td><td>" + (d.pago == true ? "SIM" : "NÃO") + "</td></tr>");
            }
            // O total já vem com os espaços em HTML (&nbsp;) de quem chama.
            sb.Append("</table><br/><strong>" + total + "</strong></body></html>");
            return sb.ToString();
        }
    }
}
