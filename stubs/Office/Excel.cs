// Substituto do servidor de automação "Excel.Application" (Microsoft Excel), como o programa o usa para exportar
// listas: uma pasta de trabalho nova (workbooks.add) com uma planilha ativa cujas células guardam o valor, o negrito,
// a cor do fundo e a largura da coluna. Não há Excel nem tela; o programa não salva a planilha. Os nomes "workbooks"
// e "add" estão em minúsculas porque é assim que o programa os chama (o COM não diferencia maiúsculas).
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Excel
{
    [ProgId("Excel.Application")]
    public class Application
    {
        public Application()
        {
            workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }

        public Workbooks workbooks { get; private set; }

        /// <summary>A primeira planilha da última pasta aberta; null antes de abrir uma.</summary>
        public Worksheet ActiveSheet { get; internal set; }
    }

    public class Workbooks : List<Workbook>
    {
        private readonly Application aplicacao;

        internal Workbooks(Application aplicacao)
        {
            this.aplicacao = aplicacao;
        }

        public Workbook add()
        {
            var pasta = new Workbook();
            Add(pasta);
            aplicacao.ActiveSheet = pasta.Worksheet;
            return pasta;
        }
    }

    public class Workbook
    {
        public Worksheet Worksheet { get; } = new Worksheet();
    }

    public class Worksheet
    {
        public Cells Cells { get; } = new Cells();
    }

    /// <summary>As células pela linha e coluna (a partir de 1); cada uma é criada quando usada.</summary>
    public class Cells
    {
        private readonly Dictionary<long, Range> celulas = new Dictionary<long, Range>();

        public Range this[int linha, int coluna]
        {
            get
            {
                long chave = (long)linha << 20 | (uint)coluna;
                Range celula;
                if (!celulas.TryGetValue(chave, out celula))
                    celulas[chave] = celula = new Range();
                return celula;
            }
        }
    }

    public class Range
    {
        public object Value { get; set; }
        public double ColumnWidth { get; set; }
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();
    }

    public class Font
    {
        public bool Bold { get; set; }
    }

    public class Interior
    {
        /// <summary>A cor em BGR (azul * 65536 + verde * 256 + vermelho).</summary>
        public double Color { get; set; }
    }
}
