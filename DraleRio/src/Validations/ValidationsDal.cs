using System;
using System.ComponentModel.DataAnnotations;
using DraleRio.Models;

namespace DraleRio.Validations
{
    /// <summary>
    /// Validações nomeadas pelos [CustomValidation] das classes de metadados (PessoaFisica, PessoaJuridica,
    /// Pessoa, InfoSoftware): dígitos verificadores de CPF, CNPJ e Inscrição Estadual.
    /// </summary>
    public static class ValidationsDal
    {
        /// <summary>
        /// The number arrives as a long, so leading zeros are lost and PadLeft restores them, e.g.
        /// 1234567890 becomes 01234567890. More than 11 digits fails the length check.
        /// </summary>
        public static ValidationResult ValidarCPF(long cpf, ValidationContext contexto)
        {
            if (CPFValido(cpf.ToString().PadLeft(11, '0')))
                return ValidationResult.Success;
            return Erro("CPF inválido", contexto);
        }

        public static ValidationResult ValidarCNPJ(long? cnpj, ValidationContext contexto)
        {
            // A null CNPJ passes, so the field is optional. A value of 0 pads to fourteen zeros
            // and fails the repeated-digit check.
            if (cnpj == null || CNPJValido(cnpj.Value.ToString().PadLeft(14, '0')))
                return ValidationResult.Success;
            return Erro("CNPJ inválido", contexto);
        }

        /// <summary>
        /// A regra é a da UF da pessoa; sem UF conhecida (InfoSoftware), basta a regra de alguma UF.
        /// </summary>
        public static ValidationResult ValidarInscricaoEstadual(long? inscricaoEstadual, ValidationContext contexto)
        {
            // Null and 0 both count as absent and pass.
            if (inscricaoEstadual == null || inscricaoEstadual == 0)
                return ValidationResult.Success;

            // Objects that are not Pessoa, or that have no codigoUF, fall through to the any-UF
            // loop below.
            var pessoa = contexto == null ? null : contexto.ObjectInstance as Pessoa;
            var uf = pessoa == null ? null : pessoa.codigoUF;
            var ie = inscricaoEstadual.Value.ToString();
            if (!string.IsNullOrEmpty(uf))
            {
                // Trim and ToUpper let values like "rj " match the case labels. A code that is not
                // listed makes IEValida return false.
                if (IEValida(ie, uf.Trim().ToUpper()))
                    return ValidationResult.Success;
            }
            else
            {
                // Passes if the number satisfies the rule of any one UF.
                foreach (var sigla in UFs)
                {
                    if (IEValida(ie, sigla))
                        return ValidationResult.Success;
                }
            }
            return Erro("Inscrição Estadual inválida", contexto);
        }

        private static readonly string[] UFs = { "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA", "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO" };

        private static ValidationResult Erro(string mensagem, ValidationContext contexto)
        {
            // MemberName ties the error to the validated field. Without it the error is
            // object-level.
            if (contexto != null && contexto.MemberName != null)
                return new ValidationResult(mensagem, new[] { contexto.MemberName });
            return new ValidationResult(mensagem);
        }

        private static bool CPFValido(string cpf)
        {
            // Repeated digits such as 11111111111 satisfy the check-digit math, so they are
            // rejected first.
            if (cpf.Length != 11 || new string(cpf[0], 11) == cpf)
                return false;
            // Example: 111444777 gives a weighted sum of 162, remainder 8, first digit 3. With the
            // 3 appended the sum is 204, remainder 6, second digit 5, so 11144477735 is valid.
            var d1 = Modulo11(cpf.Substring(0, 9), 10, 9, 8, 7, 6, 5, 4, 3, 2);
            var d2 = Modulo11(cpf.Substring(0, 9) + d1, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2);
            return cpf.EndsWith(d1.ToString() + d2);
        }

        private static bool CNPJValido(string cnpj)
        {
            if (cnpj.Length != 14 || new string(cnpj[0], 14) == cnpj)
                return false;
            // Same two-step scheme over 12 digits, with weights running 5 to 2 and then 9 to 2.
            var d1 = Modulo11(cnpj.Substring(0, 12), 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2);
            var d2 = Modulo11(cnpj.Substring(0, 12) + d1, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2);
            return cnpj.EndsWith(d1.ToString() + d2);
        }

        private static int Soma(string digitos, params int[] pesos)
        {
            var soma = 0;
            for (int i = 0; i < pesos.Length; i++)
                soma += (digitos[i] - '0') * pesos[i];
            return soma;
        }

        /// <summary>Resto 0 ou 1 dá dígito 0; senão 11 - resto.</summary>
        private static int Modulo11(string digitos, params int[] pesos)
        {
            var resto = Soma(digitos, pesos) % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        /// <summary>11 - resto; 10 ou 11 dão dígito 0.</summary>
        private static int Complemento11(string digitos, params int[] pesos)
        {
            // Gives the same digit as Modulo11 for every remainder: 0 and 1 map to 0, and the
            // others map to 11 - remainder.
            var d = 11 - Soma(digitos, pesos) % 11;
            return d >= 10 ? 0 : d;
        }

        private static int Digito(string ie, int posicao)
        {
            return ie[posicao] - '0';
        }

        private static readonly int[] Pesos9a2 = { 9, 8, 7, 6, 5, 4, 3, 2 };

        /// <summary>
        /// Regras de cada UF (tamanho, prefixo e dígitos verificadores). O valor vem como número, sem os
        /// zeros à esquerda, que são repostos pelo tamanho da UF.
        /// </summary>
        private static bool IEValida(string numero, string uf)
        {
            string ie;
            switch (uf)
            {
                case "AC":
                case "DF":
                    // AC and DF use 13 digits with a fixed prefix. The second check digit is
                    // computed over the first 12 digits, including the first check digit.
                    ie = numero.PadLeft(13, '0');
                    if (ie.Length != 13 || !ie.StartsWith(uf == "AC" ? "01" : "07"))
                        return false;
                    return Digito(ie, 11) == Complemento11(ie, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2)
                        && Digito(ie, 12) == Complemento11(ie, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2);
                case "AL":
                    ie = numero.PadLeft(9, '0');
                    if (ie.Length != 9 || !ie.StartsWith("24"))
                        return false;
                    // A remainder of 10 becomes 0 through the final % 10.
                    return Digito(ie, 8) == Soma(ie, Pesos9a2) * 10 % 11 % 10;
                case "AP":
                    {
                        ie = numero.PadLeft(9, '0');
                        if (ie.Length != 9 || !ie.StartsWith("03"))
                            return false;
                        // The first eight digits pick the constants. Up to 3017000 adds 5 and maps
                        // 11 to 0, up to 3019022 adds 9 and maps 11 to 1, and above both the
                        // constants are 0.
                        var faixa = long.Parse(ie.Substring(0, 8));
                        int p = 0, d = 0;
                        if (faixa <= 3017000) { p = 5; d = 0; }
                        else if (faixa <= 3019022) { p = 9; d = 1; }
                        var dv = 11 - (p + Soma(ie, Pesos9a2)) % 11;
                        if (dv == 10) dv = 0;
                        else if (dv == 11) dv = d;
                        return Digito(ie, 8) == dv;
                    }
                case "AM":
                    {
                        ie = numero.PadLeft(9, '0');
                        if (ie.Length != 9)
                            return false;
                        var soma = Soma(ie, Pesos9a2);
                        var dv = soma < 11 ? 11 - soma : (soma % 11 < 2 ? 0 : 11 - soma % 11);
                        return Digito(ie, 8) == dv;
                    }
                case "BA":
                    {
                        // BA has 8 or 9 digits. The last check digit is computed first, then the
                        // one before it over the base plus that digit. A 6, 7 or 9 in the first
                        // place (8 digits) or second place (9 digits) selects modulus 11; any
                        // other digit selects 10.
                        ie = numero.Length <= 8 ? numero.PadLeft(8, '0') : numero.PadLeft(9, '0');
                        if (ie.Length > 9)
                            return false;
                        var n = ie.Length - 2;
                        var modulo = "679".IndexOf(ie[ie.Length == 8 ? 0 : 1]) >= 0 ? 11 : 10;
                        var pesos2 = new int[n];
                        var pesos1 = new int[n + 1];
                        for (int i = 0; i < n; i++) pesos2[i] = n + 1 - i;
                        for (int i = 0; i <= n; i++) pesos1[i] = n + 2 - i;
                        var base2 = ie.Substring(0, n);
                        var dv2 = DigitoBA(Soma(base2, pesos2), modulo);
                        var dv1 = DigitoBA(Soma(base2 + dv2, pesos1), modulo);
                        return Digito(ie, n) == dv1 && Digito(ie, n + 1) == dv2;
                    }
                case "CE":
                case "PI":
                case "SE":
                case "PB":
                    ie = numero.PadLeft(9, '0');
                    if (ie.Length != 9)
                        return false;
                    return Digito(ie, 8) == Complemento11(ie, Pesos9a2);
                case "ES":
                case "SC":
                case "MA":
                case "PA":
                    ie = numero.PadLeft(9, '0');
                    if (ie.Length != 9 || (uf == "MA" && !ie.StartsWith("12")) || (uf == "PA" && !ie.StartsWith("15")))
                        return false;
                    return Digito(ie, 8) == Modulo11(ie, Pesos9a2);
                case "GO":
                    {
                        ie = numero.PadLeft(9, '0');
                        if (ie.Length != 9 || Array.IndexOf(new[] { "10", "11", "15", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29" }, ie.Substring(0, 2)) < 0)
                            return false;
                        var resto = Soma(ie, Pesos9a2) % 11;
                        var faixa = long.Parse(ie.Substring(0, 8));
                        // Remainder 1 gives 1 only inside the 10103105 to 10119997 range. Base
                        // 11094402 accepts 0 or 1 as its digit.
                        var dv = resto == 0 ? 0 : resto == 1 ? (faixa >= 10103105 && faixa <= 10119997 ? 1 : 0) : 11 - resto;
                        return Digito(ie, 8) == dv || (faixa == 11094402 && Digito(ie, 8) <= 1);
                    }
                case "MT":
                    ie = numero.PadLeft(11, '0');
                    if (ie.Length != 11)
                        return false;
                    return Digito(ie, 10) == Modulo11(ie, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2);
                case "MS":
                    {
                        ie = numero.PadLeft(9, '0');
                        if (ie.Length != 9 || !(ie.StartsWith("28") || ie.StartsWith("50")))
                            return false;
                        var resto = Soma(ie, Pesos9a2) % 11;
                        // Remainder 1 would give 10, so it becomes 0 like remainder 0.
                        var dv = resto == 0 || 11 - resto > 9 ? 0 : 11 - resto;
                        return Digito(ie, 8) == dv;
                    }
                case "MG":
                    {
                        ie = numero.PadLeft(13, '0');
                        if (ie.Length != 13)
                            return false;
                        // A 0 is inserted after the third digit, and alternate weights 1 and 2 are
                        // applied. Two-digit products add their digits, e.g. 2 × 8 = 16 counts as
                        // 7, and a total of 37 gives dv1 = 3.
                        var comZero = ie.Substring(0, 3) + "0" + ie.Substring(3, 8);
                        var soma = 0;
                        for (int i = 0; i < 12; i++)
                        {
                            var produto = (comZero[i] - '0') * (i % 2 == 0 ? 1 : 2);
                            soma += produto / 10 + produto % 10;
                        }
                        var dv1 = (10 - soma % 10) % 10;
                        var dv2 = Modulo11(ie.Substring(0, 11) + dv1, 3, 2, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2);
                        return Digito(ie, 11) == dv1 && Digito(ie, 12) == dv2;
                    }
                case "PR":
                    ie = numero.PadLeft(10, '0');
                    if (ie.Length != 10)
                        return false;
                    return Digito(ie, 8) == Modulo11(ie, 3, 2, 7, 6, 5, 4, 3, 2)
                        && Digito(ie, 9) == Modulo11(ie, 4, 3, 2, 7, 6, 5, 4, 3, 2);
                case "PE":
                    ie = numero.PadLeft(9, '0');
                    if (ie.Length != 9)
                        return false;
                    return Digito(ie, 7) == Modulo11(ie, 8, 7, 6, 5, 4, 3, 2)
                        && Digito(ie, 8) == Modulo11(ie, Pesos9a2);
                case "RJ":
                    ie = numero.PadLeft(8, '0');
                    if (ie.Length != 8)
                        return false;
                    return Digito(ie, 7) == Modulo11(ie, 2, 7, 6, 5, 4, 3, 2);
                case "RN":
                    // Ten-digit numbers are used as given; only shorter ones are padded to 9.
                    ie = numero.Length <= 9 ? numero.PadLeft(9, '0') : numero;
                    if (ie.Length > 10 || !ie.StartsWith("20"))
                        return false;
                    return ie.Length == 9
                        ? Digito(ie, 8) == Soma(ie, Pesos9a2) * 10 % 11 % 10
                        : Digito(ie, 9) == Soma(ie, 10, 9, 8, 7, 6, 5, 4, 3, 2) * 10 % 11 % 10;
                case "RS":
                    ie = numero.PadLeft(10, '0');
                    if (ie.Length != 10)
                        return false;
                    return Digito(ie, 9) == Complemento11(ie, 2, 9, 8, 7, 6, 5, 4, 3, 2);
                case "RO":
                    {
                        ie = numero.PadLeft(14, '0');
                        if (ie.Length != 14)
                            return false;
                        var dv = 11 - Soma(ie, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2) % 11;
                        // Results 10 and 11 become 0 and 1.
                        return Digito(ie, 13) == (dv >= 10 ? dv - 10 : dv);
                    }
                case "RR":
                    ie = numero.PadLeft(9, '0');
                    if (ie.Length != 9 || !ie.StartsWith("24"))
                        return false;
                    return Digito(ie, 8) == Soma(ie, 1, 2, 3, 4, 5, 6, 7, 8) % 9;
                case "SP":
                    ie = numero.PadLeft(12, '0');
                    if (ie.Length != 12)
                        return false;
                    // The first check digit, at position 8, uses the first 8 digits. The second,
                    // at position 11, uses the first 11 digits, including the first check digit.
                    return Digito(ie, 8) == Soma(ie, 1, 3, 4, 5, 6, 7, 8, 10) % 11 % 10
                        && Digito(ie, 11) == Soma(ie, 3, 2, 10, 9, 8, 7, 6, 5, 4, 3, 2) % 11 % 10;
                case "TO":
                    if (numero.Length > 9)
                    {
                        ie = numero.PadLeft(11, '0');
                        // In the 11-digit form, positions 2–3 must be 01, 02, 03 or 99. They are
                        // dropped, leaving 9 digits for the usual check.
                        if (ie.Length != 11 || Array.IndexOf(new[] { "01", "02", "03", "99" }, ie.Substring(2, 2)) < 0)
                            return false;
                        ie = ie.Substring(0, 2) + ie.Substring(4);
                    }
                    else
                        ie = numero.PadLeft(9, '0');
                    return Digito(ie, 8) == Modulo11(ie, Pesos9a2);
            }
            return false;
        }

        private static int DigitoBA(int soma, int modulo)
        {
            var resto = soma % modulo;
            if (modulo == 10)
                return resto == 0 ? 0 : 10 - resto;
            return resto < 2 ? 0 : 11 - resto;
        }
    }
}
