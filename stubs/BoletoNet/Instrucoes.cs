// Substituto do BoletoNet: instruções ao caixa e espécies de documento de cada banco. Uma instrução guarda o código,
// o valor ou o número de dias e o texto; a espécie guarda o código do banco.
namespace BoletoNet
{
    public interface IInstrucao
    {
        string Descricao { get; set; }
    }

    public abstract class AbstractInstrucao : IInstrucao
    {
        protected AbstractInstrucao()
        {
        }

        /// <summary>
        /// No constructor here sets Descricao, so it stays null unless assigned. BoletoNet's bank
        /// classes fill it in from the code and the days or value.
        /// </summary>
        protected AbstractInstrucao(int codigo)
        {
            Codigo = codigo;
        }

        protected AbstractInstrucao(int codigo, int dias)
            : this(codigo)
        {
            QuantidadeDias = dias;
        }

        protected AbstractInstrucao(int codigo, decimal valor)
            : this(codigo)
        {
            Valor = valor;
        }

        public int Codigo { get; set; }

        public string Descricao { get; set; }

        public int QuantidadeDias { get; set; }

        public decimal Valor { get; set; }
    }

    public class Instrucao_BancoBrasil : AbstractInstrucao
    {
        public Instrucao_BancoBrasil() { }
        public Instrucao_BancoBrasil(int codigo) : base(codigo) { }
        public Instrucao_BancoBrasil(int codigo, int dias) : base(codigo, dias) { }
        public Instrucao_BancoBrasil(int codigo, double valor) : base(codigo, (decimal)valor) { }
    }

    public class Instrucao_Caixa : AbstractInstrucao
    {
        public Instrucao_Caixa() { }
        public Instrucao_Caixa(int codigo) : base(codigo) { }
        public Instrucao_Caixa(int codigo, int dias) : base(codigo, dias) { }
        public Instrucao_Caixa(int codigo, decimal valor) : base(codigo, valor) { }
    }

    public class Instrucao_Bradesco : AbstractInstrucao
    {
        public Instrucao_Bradesco() { }
        public Instrucao_Bradesco(int codigo) : base(codigo) { }
        public Instrucao_Bradesco(int codigo, int dias) : base(codigo, dias) { }
        public Instrucao_Bradesco(int codigo, double valor) : base(codigo, (decimal)valor) { }
    }

    public class Instrucao_Itau : AbstractInstrucao
    {
        public Instrucao_Itau() { }
        public Instrucao_Itau(int codigo) : base(codigo) { }
        public Instrucao_Itau(int codigo, int dias) : base(codigo, dias) { }
        public Instrucao_Itau(int codigo, double valor) : base(codigo, (decimal)valor) { }
    }

    public class Instrucao_HSBC : AbstractInstrucao
    {
        public Instrucao_HSBC() { }
        public Instrucao_HSBC(int codigo) : base(codigo) { }
        public Instrucao_HSBC(int codigo, int dias) : base(codigo, dias) { }
    }

    public class Instrucao_Santander : AbstractInstrucao
    {
        public Instrucao_Santander() { }
        public Instrucao_Santander(int codigo) : base(codigo) { }
        public Instrucao_Santander(int codigo, int dias) : base(codigo, dias) { }
    }

    public class Instrucao_Sudameris : AbstractInstrucao
    {
        public Instrucao_Sudameris() { }
        public Instrucao_Sudameris(int codigo) : base(codigo) { }
        public Instrucao_Sudameris(int codigo, int dias) : base(codigo, dias) { }
    }

    public interface IEspecieDocumento
    {
        string Codigo { get; set; }
    }

    public abstract class AbstractEspecieDocumento : IEspecieDocumento
    {
        protected AbstractEspecieDocumento(string codigo)
        {
            Codigo = codigo;
        }

        public string Codigo { get; set; }
    }

    public class EspecieDocumento_BancoBrasil : AbstractEspecieDocumento { public EspecieDocumento_BancoBrasil(string codigo) : base(codigo) { } }

    public class EspecieDocumento_Caixa : AbstractEspecieDocumento { public EspecieDocumento_Caixa(string codigo) : base(codigo) { } }

    public class EspecieDocumento_Bradesco : AbstractEspecieDocumento { public EspecieDocumento_Bradesco(string codigo) : base(codigo) { } }

    public class EspecieDocumento_Itau : AbstractEspecieDocumento { public EspecieDocumento_Itau(string codigo) : base(codigo) { } }

    public class EspecieDocumento_HSBC : AbstractEspecieDocumento { public EspecieDocumento_HSBC(string codigo) : base(codigo) { } }

    public class EspecieDocumento_Santander : AbstractEspecieDocumento { public EspecieDocumento_Santander(string codigo) : base(codigo) { } }

    public class EspecieDocumento_Sudameris : AbstractEspecieDocumento { public EspecieDocumento_Sudameris(string codigo) : base(codigo) { } }
}
