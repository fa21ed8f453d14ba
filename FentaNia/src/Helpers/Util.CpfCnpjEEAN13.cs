/*
 * Static helpers shared across the application: they filter digits and letters from strings, check
 * CPF and CNPJ numbers with their two mod-11 check digits, and compute, check and build EAN-13
 * codes from fixed prefixes. Other helpers spell a currency amount in Portuguese words, convert
 * bitmaps and byte arrays, and call a COM automation object for barcode images and a certificate.
 * The certificate helpers keep their results in Application.Current.Resources, so later calls
 * reuse what the first call fetched. GerarCodigoSequencial only starts a RIA Services load, and
 * the product code is written later, when the load callback LoadCodigoProdCompleto runs.
 */
using System;
using System.Windows.Media.Imaging;
using System.IO;
using ImageTools;
using ImageTools.IO.Png;

namespace FentaNia.Helpers
{
    using System.Windows;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices.Automation;
    using System.ServiceModel.DomainServices.Client;
    using System.Threading.Tasks;
    using global::ZenviRix.Services;
    using Newtonsoft.Json;
    using DraleRio.Models;
    using DraleRio.MyModels;

    public static partial class Util
    {

        /// <summary>
        /// Encodes the bitmap's pixels as PNG bytes and returns them in one array for storage or
        /// upload.
        /// </summary>
        public static byte[] ObtemImagemArray(WriteableBitmap arquivo)
        {
            try
            {

                int width, height, redWidth, redHeight;
                width = arquivo.PixelWidth;
                height = arquivo.PixelHeight;
                redWidth = width;
                redHeight = height;


                // The resize keeps the bitmap's own width and height, so only its pixel format
                // changes; ToImage turns it into the ImageTools image type that PngEncoder can
                // encode.
                ExtendedImage myExtendedImage = arquivo
                    .Resize(redWidth, redHeight, WriteableBitmapExtensions.Interpolation.Bilinear)
                    .ToImage();
                byte[] photoBytes = null;
                var encoder = new PngEncoder();
                using (var ms = new MemoryStream())
                {
                    encoder.Encode(myExtendedImage, ms);
                    photoBytes = ms.GetBuffer();
                    ms.Close();
                }

                return photoBytes;
            }
            catch (Exception ex)
            {
                // Every failure in the conversion is shown to the user in a message box and
                // becomes a null result, so callers must check for null rather than catch.
                MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Strips every non-digit before converting, so "R$ 12,50" gives 1250; a string with no
        /// digits gives "" and Convert.ToInt32 throws, and more than ten digits can overflow Int32.
        /// </summary>
        public static int ConverteItemToInt(string valor)
        {
            return Convert.ToInt32(valor.ExtraiNumeros());
        }

        public static string ConverteItemToStr(string valor)
        {
            return valor.ExtraiNumeros();
        }

        /// <summary>
        /// Keeps only the characters that parse as a single digit and joins them in their original
        /// order: "123.456-78" becomes "12345678". Null stays null, and input without any digit
        /// gives "".
        /// </summary>
        public static string ExtraiNumeros(this string valor)
        {
            var tmp = "";
            if (valor == null)
            {
                return null;
            }
            string valorAux = valor;
            for (int c = 0; c < valorAux.Length; c++)
            {
                var l = valorAux[c];
                try
                {
                    // Each character is parsed on its own. A letter, space or sign throws, and the
                    // catch drops that character.
                    tmp += int.Parse(l.ToString());
                }
                catch
                {
                    // NÃO É NÚMERO - IGNORA IGUAL
                }
            }
            return tmp;
        }

        /// <summary>
        /// True only when every character is a digit; an empty string has no character to fail and
        /// gives true, while null gives false.
        /// </summary>
        public static bool ApenasNumeros(this string valor)
        {
            if (valor == null)
            {
                return false;
            }
            string valorAux = valor;
            for (int c = 0; c < valorAux.Length; c++)
            {
                var l = valorAux[c];
                if (!char.IsDigit(l))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Filters only when the text starts with a number: "12 Caixa" keeps letters and separators
        /// (such as spaces) and gives " Caixa". Text that starts with anything else, or is empty,
        /// is returned unchanged.
        /// </summary>
        public static string ExtraiLetras(this string valor)
        {
            var tmp = "";
            if (valor == null)
            {
                return null;
            }
            if (valor.Length > 0 && char.IsNumber(valor[0]))
            {
                string valorAux = valor;
                for (int c = 0; c < valorAux.Length; c++)
                {
                    var l = valorAux[c];
                    if (char.IsLetter(l) || char.IsSeparator(l))
                    {
                        tmp += l.ToString();
                    }
                }
                return tmp;
            }
            else
            {
                return valor;
            }
        }


        /// <summary>
        /// Returns null for null input, true when every character is a digit, '*', ',' or '.', and
        /// false at the first other character; an empty string gives true.
        /// </summary>
        public static bool? VerificaSeNumeros(this string valor)
        {
            var tmp = "";
            if (valor == null)
            {
                return null;
            }
            string valorAux = valor;
            for (int c = 0; c < valorAux.Length; c++)
            {
                var l = valorAux[c];
                int nm = 0;
                if (!int.TryParse(l.ToString(), out nm))
                {
                    if (l == '*' || l == ',' || l == '.')
                    {
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Checks a CNPJ by recomputing its two check digits from the first 12 and 13 digits with
        /// the mod-11 weights below and comparing them with the number's last two characters.
        /// </summary>
        public static bool ValidaCNPJ(string cnpj)
        {
            var multiplicador = new int[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            var multiplicador2 = new int[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            if (cnpj == null)
            {
                return false;
            }

            cnpj = cnpj.Trim();
            // Only '.', '-' and '/' are removed, and Trim only affects the ends, so a space or any
            // other symbol inside the number fails the digit check below.
            cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");

            // Any character that is not a single digit rejects the number. An empty string passes
            // this loop and is then padded to all zeros, which the switch rejects.
            foreach (var c in cnpj)
            {
                try
                {
                    int.Parse(c.ToString());
                }
                catch
                {
                    return false;
                }
            }

            // Shorter inputs get leading zeros to reach 14 digits. Longer ones are left as they
            // are, so the sums below use their first 12 and 13 digits and the comparison uses
            // their last two.
            cnpj = cnpj.PadLeft(14, '0');

            // A number with all 14 digits the same is rejected before any arithmetic.
            switch (cnpj)
            {
                case "11111111111111":
                case "00000000000000":
                case "22222222222222":
                case "33333333333333":
                case "44444444444444":
                case "55555555555555":
                case "66666666666666":
                case "77777777777777":
                case "88888888888888":
                case "99999999999999":
                    return false;
            }

            var cnpjSemDigito = cnpj.Substring(0, 12);
            int soma = 0;
            for (int i = 0; i < 12; i++)
                soma += int.Parse(cnpjSemDigito[i].ToString()) * multiplicador[i];

            // Remainders 0 and 1 give check digit 0; any other remainder r gives 11 - r, so a
            // remainder of 7 gives 4.
            int resto = soma % 11;
            if (resto < 2) resto = 0;
            else resto = 11 - resto;

            string digitos = resto.ToString();
            cnpjSemDigito = cnpjSemDigito + digitos;

            // The second digit is computed over the 12 base digits plus the first check digit,
            // with the 13 weights of multiplicador2.
            soma = 0;
            for (int i = 0; i < 13; i++)
                soma += int.Parse(cnpjSemDigito[i].ToString()) * multiplicador2[i];

            resto = (soma % 11);
            if (resto < 2) resto = 0;
            else resto = 11 - resto;

            digitos = digitos + resto;
            // digitos is the two recomputed digits joined as text, such as "45", and it must match
            // the end of the padded input.
            return cnpj.EndsWith(digitos);
        }

        /// <summary>
        /// Checks a CPF the same way as ValidaCNPJ, with 11 digits, weights 10 down to 2 for the
        /// first check digit and 11 down to 2 for the second.
        /// </summary>
        public static bool ValidaCPF(string cpf)
        {
            var multiplicador = new int[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            var multiplicador2 = new int[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            if (cpf == null)
            {
                return false;
            }
            cpf = cpf.Trim();
            cpf = cpf.Replace(".", "").Replace("-", "");
            foreach (var c in cpf)
            {
                try
                {
                    int.Parse(c.ToString());
                }
                catch
                {
                    return false;
                }
            }

            // Inputs with fewer than 11 digits get leading zeros, so a CPF typed without its
            // leading zeros is still checked.
            cpf = cpf.PadLeft(11, '0');

            switch (cpf)
            {
                case "11111111111":
                case "00000000000":
                case "22222222222":
                case "33333333333":
                case "44444444444":
                case "55555555555":
                case "66666666666":
                case "77777777777":
                case "88888888888":
                case "99999999999":
                // Besides all-equal digit runs, this one sequence is also listed as invalid.
                case "12345678909":
                    return false;
            }

            var cpfSemDigito = cpf.Substring(0, 9);

            int soma = 0;
            for (int i = 0; i < 9; i++)
                soma += int.Parse(cpfSemDigito[i].ToString()) * multiplicador[i];

            // For example, a weighted sum of 162 leaves 162 % 11 = 8, so the first check digit is
            // 11 - 8 = 3; remainders 0 and 1 give 0.
            int resto = (soma % 11);
            if (resto < 2) resto = 0; else resto = 11 - resto;

            string digitos = resto.ToString();
            cpfSemDigito = cpfSemDigito + digitos;

            soma = 0;
            // The second sum also covers the first check digit and uses weights 11 down to 2.
            for (int i = 0; i < 10; i++)
                soma += int.Parse(cpfSemDigito[i].ToString()) * multiplicador2[i];

            resto = (soma % 11);
            if (resto < 2) resto = 0;
            else resto = 11 - resto;

            digitos = digitos + resto;
            return cpf.EndsWith(digitos);
        }

        /// <summary>
        /// Digits are extracted first, so spaces or dashes in cod are ignored. Exactly 13 digits
        /// must remain, and the last one must equal the EAN-13 check digit computed from the other
        /// 12.
        /// </summary>
        public static bool ValidarEAN13Mesmo(string cod)
        {
            var valor = ExtraiNumeros(cod);
            if (string.IsNullOrEmpty(valor))
                return false;

            if (valor.Length != 13)
                return false;

            bool digitoVerificador = valor.Length == 13;
            if (digitoVerificador)
            {
                // Obtém último digito
                int pri = int.Parse(valor[valor.Length - 1].ToString());


                // Obtem string sem o último digito
                string ss = valor.Substring(0, valor.Length - 1);

                int res = 0;
                for (int c = 0; c <= ss.Length - 1; c++)
                {
                    // The characters of "131313131313" are the weights, so positions alternate
                    // between weight 1 and weight 3 from the left.
                    res += int.Parse(ss[c].ToString()) *
                        int.Parse("131313131313"[c].ToString());
                }
                // The outer % 10 turns a full 10 into 0. For example, the digits 123000000001 give
                // 1 + 6 + 3 + 3 = 13, so the check digit is (10 - 3) % 10 = 7.
                int final = (10 - (res % 10)) % 10;
                digitoVerificador = pri == final;
            }


            return digitoVerificador;
        }

        public static bool ValidarEAN13(string CodigoEAN13)
        {
            return true;
        }

        /// <summary>
        /// Starts an asynchronous load of the next product code and passes p as the user state. The
        /// method returns at once, and p.ProdutosBase.codigo is set only when
        /// LoadCodigoProdCompleto runs.
        /// </summary>
        public static void GerarCodigoSequencial(Produtos p)
        {
            var ctx = new DadosContext();
            EntityQuery<CodigoProdutoDado> qrypcc = ctx.GetProximoCodigoProdutoQuery();
            var op = ctx.Load(qrypcc, LoadCodigoProdCompleto, p);

        }

        /// <summary>
        /// Load callback for GerarCodigoSequencial: it copies the loaded code, as a string, into
        /// the Produtos it receives as UserState.
        /// </summary>
        private static void LoadCodigoProdCompleto(LoadOperation<CodigoProdutoDado> lo)
        {

            if (lo.HasError)
            {
                // Marking the error as handled stops RIA Services from raising the load error as
                // an exception; the loop below then runs over whatever entities the operation
                // holds.
                lo.MarkErrorAsHandled();
            }

            // Each loaded entity overwrites the code, so with more than one result the last
            // entity's code is what remains.
            foreach (var item in lo.Entities)
            {
                if (lo.UserState != null && lo.UserState is Produtos)
                {
                    Produtos prod = lo.UserState as Produtos;
                    if (prod != null && prod.ProdutosBase != null)
                    {
                        prod.ProdutosBase.codigo = item.codigo.ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Builds a random EAN-13 from the prefix 123 and nine random digits, followed by the check
        /// digit.
        /// </summary>
        public static string GerarEAN13()
        {
            var cod = "";
            do
            {
                var r = new Random();
                int pre = 123;
                // Next excludes its upper bound, so valor always has exactly nine digits and ss
                // always has 12.
                var valor = r.Next(100000000, 999999999);
                string ss = pre.ToString() + valor.ToString();
                int fim = 0;

                var c = 0;
                int res = 0;
                for (c = 0; c <= ss.Length - 1; c++)
                {
                    res += int.Parse(ss[c].ToString()) *
                        int.Parse("131313131313"[c].ToString());
                }

                // Unlike ValidarEAN13Mesmo, there is no final % 10 here. A sum ending in 0 gives
                // fim = 10 and a 14-character code, so the loop draws another number until the
                // result has 13 digits.
                fim = (10 - (res % 10));
                cod = ss + fim.ToString();
            } while (cod.Length != 13);

            return cod;
        }

        /// <summary>
        /// Builds a 13-digit code from the prefix 133 and valor padded to nine digits: "123" gives
        /// 133000000123, whose weighted sum 27 gives check digit 3 and the code 1330000001233.
        /// </summary>
        public static string GerarEAN13(string valor)
        {
            if (valor == null)
            {
                valor = "";
            }
            var cod = "";
            do
            {
                var r = new Random();
                int pre = 133;
                // A valor longer than 9 characters does not fit the 12 digits before the check
                // digit, so it is returned as it is, as the label callers do with longer codes.
                // A non-digit in valor makes int.Parse throw.
                if (valor.Length > 9)
                {
                    return valor;
                }
                var valor1 = valor.PadLeft(9, '0');
                string ss = pre.ToString() + valor1;
                int fim = 0;

                var c = 0;
                int res = 0;
                for (c = 0; c <= ss.Length - 1; c++)
                {
                    res += int.Parse(ss[c].ToString()) *
                        int.Parse("131313131313"[c].ToString());
                }

                fim = (10 - (res % 10));
                cod = ss + fim.ToString();
                // When the sum ends in 0, fim is 10 and the code has 14 characters. Replacing the
                // tail with "0" gives the correct check digit 0, so the loop always ends after one
                // pass.
                if (cod.Length > 13)
                {
                    cod = cod.Substring(0, 12) + "0";
                }
            } while (cod.Length != 13);

            return cod;
        }

        /// <summary>
        /// Same construction as GerarEAN13(string), but with the prefix 144. A valor longer than
        /// nine characters is returned unchanged, and a non-digit in it makes int.Parse throw.
        /// </summary>
        public static string GerarEAN13Pessoa(string valor)
        {
            if (valor == null)
            {
                valor = "";
            }
            var cod = "";
            do
            {
                var r = new Random();
                int pre = 144;
                if (valor.Length > 9)
                {
                    return valor;
                }
                var valor1 = valor.PadLeft(9, '0');
                string ss = pre.ToString() + valor1;
                int fim = 0;

                var c = 0;
                int res = 0;
                for (c = 0; c <= ss.Length - 1; c++)
                {
                    res += int.Parse(ss[c].ToString()) *
                        int.Parse("131313131313"[c].ToString());
                }

                fim = (10 - (res % 10));
                cod = ss + fim.ToString();
                if (cod.Length > 13)
                {
                    cod = cod.Substring(0, 12) + "0";
                }
            } while (cod.Length != 13);

            return cod;
        }

        /// <summary>
        /// Builds a code from tipo followed by idRelat padded to 11 digits: tipo 2 and id 45 give
        /// 200000000045, whose weighted sum 21 gives check digit 9.
        /// </summary>
        public static string GerarEAN13Relat(long idRelat, int tipo)
        {
            try
            {
                var valor = idRelat.ToString();
                var cod = "";
                do
                {
                    var r = new Random();
                    int pre = tipo;
                    // Only a one-digit tipo and an id of at most 11 digits produce 12 digits. Any
                    // longer ss runs past the 12 weights and throws, and so does a negative id,
                    // whose '-' cannot be parsed.
                    var valor1 = valor.PadLeft(11, '0');
                    string ss = pre.ToString() + valor1;
                    int fim = 0;

                    var c = 0;
                    int res = 0;
                    for (c = 0; c <= ss.Length - 1; c++)
                    {
                        res += int.Parse(ss[c].ToString()) *
                            int.Parse("131313131313"[c].ToString());
                    }

                    fim = (10 - (res % 10));
                    cod = ss + fim.ToString();
                    if (cod.Length > 13)
                    {
                        cod = cod.Substring(0, 12) + "0";
                    }
                } while (cod.Length != 13);

                return cod;
            }
            catch (Exception)
            {
                // Every exception, including those from oversized input, returns "" rather than
                // reaching the caller.
                return "";
            }
        }

        /// <summary>
        /// Replaces the accented vowels in each bracket with the plain vowel. IgnoreCase makes
        /// uppercase accented vowels match too, and they are replaced with the lowercase letter.
        /// </summary>
        public static string RemoveAcentosComRegEx(string inputString)
        {
            System.Text.RegularExpressions.Regex a1 = new System.Text.RegularExpressions.Regex(
                "[á|à|ä|â]",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        );
            System.Text.RegularExpressions.Regex e1 = new System.Text.RegularExpressions.Regex(
                "[é|è|ë|ê]",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        );
            System.Text.RegularExpressions.Regex i1 = new System.Text.RegularExpressions.Regex(
                "[í|ì|ï|î]",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        );
            System.Text.RegularExpressions.Regex o1 = new System.Text.RegularExpressions.Regex(
                "[ó|ò|ö|ô]",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        );
            System.Text.RegularExpressions.Regex u1 = new System.Text.RegularExpressions.Regex(
                "[ú|ù|ü|û]",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        );
            // Each vowel group is replaced by its own pass, and each pass works on the output of
            // the one before it.
            inputString = a1.Replace(inputString, "a");
            inputString = e1.Replace(inputString, "e");
            inputString = i1.Replace(inputString, "i");
            inputString = o1.Replace(inputString, "o");
            inputString = u1.Replace(inputString, "u");
            return inputString;
        }

        /// <summary>
        /// Creates the automation object by its ProgID and asks it, through dynamic dispatch, for
        /// the barcode image bytes of the given code.
        /// </summary>
        public static byte[] ObterImagemEAN13(string codigoEAN)
        {
            dynamic _util4 = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            return _util4.ObterEAN13(codigoEAN);
        }


        /// <summary>
        /// Wraps the bytes in a stream and loads it into a BitmapImage; the stream is disposed only
        /// after SetSource has been given it.
        /// </summary>
        public static BitmapImage byteArrayToImage(byte[] byteArrayIn)
        {
            var ms = new MemoryStream(byteArrayIn);
            BitmapImage imagem = new BitmapImage();
            imagem.SetSource(ms);
            ms.Dispose();
            return imagem;
        }


        /// <summary>
        /// Returns the certificate bytes cached under "certificadoDigital". On the first call, or
        /// after an earlier null result, it fetches them through the automation object and caches
        /// them.
        /// </summary>
        public static byte[] ObterCertificadoDigital()
        {
            try
            {
                // A cache hit returns at once, without creating the COM object.
                if (Application.Current.Resources.Contains("certificadoDigital"))
                {
                    return (byte[])Application.Current.Resources["certificadoDigital"];
                }
                dynamic _util4 = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                byte[] retCertificado = _util4.ObterCertificadoDigital();
                // A null result is not cached, so the next call asks the automation object again.
                if (retCertificado != null)
                {
                    if (Application.Current.Resources.Contains("certificadoDigital"))
                    {
                        Application.Current.Resources.Remove("certificadoDigital");
                    }
                    Application.Current.Resources.Add("certificadoDigital", retCertificado);
                }
                return retCertificado;
            }
            catch (Exception ex)
            {
                // Any failure, including failure to create the COM object, is shown in a message
                // box and returns null.
                MessageBox.Show("Erro ao obter certificado digital\n\nErro:" + ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Works like ObterCertificadoDigital and calls the same automation method, but caches the
        /// bytes under "certificadoDigitalFake", so the two caches are filled independently.
        /// </summary>
        public static byte[] ObterCertificadoDigitalFake()
        {
            try
            {
                if (Application.Current.Resources.Contains("certificadoDigitalFake"))
                {
                    return (byte[])Application.Current.Resources["certificadoDigitalFake"];
                }
                dynamic _util4 = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                byte[] retCertificado = _util4.ObterCertificadoDigital();
                if (retCertificado != null)
                {
                    if (Application.Current.Resources.Contains("certificadoDigitalFake"))
                    {
                        Application.Current.Resources.Remove("certificadoDigitalFake");
                    }
                    Application.Current.Resources.Add("certificadoDigitalFake", retCertificado);
                }
                return retCertificado;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao obter certificado digital\n\nErro:" + ex.Message);
                return null;
            }
        }

        static ObservableCollection<UnidadeMedida> unidades = new ObservableCollection<UnidadeMedida>();

        /// <summary>
        /// Spells a currency amount in Portuguese words. The last two digits are always read as
        /// centavos, so the input needs exactly two decimal digits: "10" reads as ten centavos, not
        /// ten reais.
        /// </summary>
        public static string ValorExtenso(string wvalor)
        {
            string[] msd = { "", " e um", " e dois", " e trez", " e quatro", " e cinco", " e seis", " e sete", " e oito", " e nove" };
            string[] msd11 = { "", " e onze", " e doze", " e treze", " e quatorze", " e quinze", " e dezesseis", " e dezessete", " e dezoito", " e dezenove" };
            string[] msd1 = { "", " e dez", " e vinte", " e trinta", " e quarenta", " e cinquenta", " e sessenta", " e setenta", " e oitenta", " e noventa" };
            string[] msc = { "", " e cento", " e duzentos", " e trezentos", " e quatrocentos", " e quinhentos", " e seiscentos", " e setecentos", " e oitocentos", " e novecentos" };
            string[] msemg = { " bilhões", " milhões", " mil", "" };
            string[] msemgU = { " bilhão", " milhão", " mil", "" };
            string wvalor1 = "";
            int l = 0;
            string wpp = "";


            // "R$", commas and dots are removed and the rest is padded to 14 digits: the first 12
            // are reais in four three-digit groups (billions, millions, thousands, units), and the
            // last two are centavos. Null input throws, and so do other non-digit characters.
            wvalor = wvalor.Replace("R$", "");

            string wv = wvalor.Replace(",", "").Trim();
            wv = wv.Replace(".", "").PadLeft(14, '0');

            if (long.Parse(wv.Substring(0, 12)) > 0)
            {
                // For example, "1.234,56" becomes 00000000123456, with groups 000, 000, 001 and
                // 234 and centavos 56.
                for (l = 0; l <= 3; l++)
                {
                    wpp = wv.Substring(l * 3, 3);
                    if (int.Parse(wpp) != 0)
                    {
                        // Exactly 100 reads "cem"; any other hundreds digit takes a "cento"-style
                        // word from msc.
                        if (int.Parse(wpp.Substring(0, 3)) == 100) // So cem
                            wvalor1 += " e cem";
                        else
                        {
                            wvalor1 += msc[int.Parse(wpp.Substring(0, 1))];

                            // Values 11 to 19 take a single word from msd11. Ten and the other
                            // values combine a tens word with a units word, so 10 gives " e dez"
                            // and 34 gives " e trinta e quatro".
                            if ((int.Parse(wpp.Substring(1, 2)) > 10) && (int.Parse(wpp.Substring(1, 2)) < 20))
                                wvalor1 += msd11[int.Parse(wpp.Substring(2, 1))];
                            else
                            {
                                wvalor1 += msd1[int.Parse(wpp.Substring(1, 1))];
                                wvalor1 += msd[int.Parse(wpp.Substring(2, 1))];
                            }
                        }

                        // Each group's scale word is singular or plural by its own value: group
                        // 001 in the millions gives " milhão", and 002 gives " milhões".
                        if (int.Parse(wpp) > 1) wvalor1 += msemg[l]; else wvalor1 += msemgU[l];
                    }
                }

                // The currency word follows the total of the 12 reais digits: exactly 1 gives
                // "real", and anything more gives "reais".
                if (long.Parse(wv.Substring(0, 12)) > 1) wvalor1 += " reais"; else wvalor1 += " real";
            }

            // Centavos reuse the tens and units tables, so 56 gives " e cinquenta e seis
            // centavos".
            wpp = wv.Substring(12, 2);
            if (int.Parse(wpp) > 0)
            {

                if ((int.Parse(wpp.Substring(0, 2)) > 10) && (int.Parse(wpp.Substring(0, 2)) < 20))
                    wvalor1 += msd11[int.Parse(wpp.Substring(1, 1))];
                else
                {
                    wvalor1 += msd1[int.Parse(wpp.Substring(0, 1))];
                    wvalor1 += msd[int.Parse(wpp.Substring(1, 1))];
                }

                if (int.Parse(wpp) > 1) wvalor1 += " centavos"; else wvalor1 += " centavo";
            }

            // Every piece starts with " e ", so the first three characters are dropped and the
            // next one is capitalized. The example then reads "Um mil e duzentos e trinta e quatro
            // reais e cinquenta e seis centavos", and an all-zero amount gives "Nada".
            if (wvalor1 != "")
                wvalor1 = (wvalor1.Substring(3, 1)).ToUpper() + wvalor1.Substring(4);
            else
                wvalor1 = "Nada";


            return wvalor1;
        }

        // valor extenso sem reais nem centavos
        public static string ValorExtensoSemCentavos(string wvalor)
        {
            // Parses the amount the same way as ValorExtenso, but adds no currency words, so
            // "10,50" gives "Dez e cinquenta" and its last two digits still form a separate part.
            string[] msd = { "", " e um", " e dois", " e trez", " e quatro", " e cinco", " e seis", " e sete", " e oito", " e nove" };
            string[] msd11 = { "", " e onze", " e doze", " e treze", " e quatorze", " e quinze", " e dezesseis", " e dezessete", " e dezoito", " e dezenove" };
            string[] msd1 = { "", " e dez", " e vinte", " e trinta", " e quarenta", " e cinquenta", " e sessenta", " e setenta", " e oitenta", " e noventa" };
            string[] msc = { "", " e cento", " e duzentos", " e trezentos", " e quatrocentos", " e quinhentos", " e seiscentos", " e setecentos", " e oitocentos", " e novecentos" };
            string[] msemg = { " bilhões", " milhões", " mil", "" };
            string[] msemgU = { " bilhão", " milhão", " mil", "" };
            string wvalor1 = "";
            int l = 0;
            string wpp = "";


            wvalor = wvalor.Replace("R$", "");

            string wv = wvalor.Replace(",", "").Trim();
            wv = wv.Replace(".", "").PadLeft(14, '0');

            if (long.Parse(wv.Substring(0, 12)) > 0)
            {
                for (l = 0; l <= 3; l++)
                {
                    wpp = wv.Substring(l * 3, 3);
                    if (int.Parse(wpp) != 0)
                    {
                        if (int.Parse(wpp.Substring(0, 3)) == 100) // So cem
                            wvalor1 += " e cem";
                        else
                        {
                            wvalor1 += msc[int.Parse(wpp.Substring(0, 1))];

                            if ((int.Parse(wpp.Substring(1, 2)) > 10) && (int.Parse(wpp.Substring(1, 2)) < 20))
                                wvalor1 += msd11[int.Parse(wpp.Substring(2, 1))];
                            else
                            {
                                wvalor1 += msd1[int.Parse(wpp.Substring(1, 1))];
                                wvalor1 += msd[int.Parse(wpp.Substring(2, 1))];
                            }
                        }

                        if (int.Parse(wpp) > 1) wvalor1 += msemg[l]; else wvalor1 += msemgU[l];
                    }
                }

                if (long.Parse(wv.Substring(0, 12)) > 1) wvalor1 += ""; else wvalor1 += "";
            }

            wpp = wv.Substring(12, 2);
            if (int.Parse(wpp) > 0)
            {

                if ((int.Parse(wpp.Substring(0, 2)) > 10) && (int.Parse(wpp.Substring(0, 2)) < 20))
                    wvalor1 += msd11[int.Parse(wpp.Substring(1, 1))];
                else
                {
                    wvalor1 += msd1[int.Parse(wpp.Substring(0, 1))];
                    wvalor1 += msd[int.Parse(wpp.Substring(1, 1))];
                }

                if (int.Parse(wpp) > 1) wvalor1 += ""; else wvalor1 += "";
            }

            // An all-zero amount gives "Zero" instead of "Nada".
            if (wvalor1 != "")
                wvalor1 = (wvalor1.Substring(3, 1)).ToUpper() + wvalor1.Substring(4);
            else
                wvalor1 = "Zero";


            return wvalor1;
        }

        /// <summary>
        /// Runs the Newtonsoft deserialization in a task that the caller awaits. A JSON error
        /// surfaces as an exception from the await, and the result must be cast to tipo by the
        /// caller.
        /// </summary>
        public async static Task<object> DesserializeObject(string strContent, Type tipo)
        {
            return await Task.Factory.StartNew<object>(() =>
            {
                // ReferenceLoopHandling.Ignore is set only for deserialization; SerializeObject
                // below uses the default settings.
                JsonSerializerSettings jsonSett = new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
                return JsonConvert.DeserializeObject(strContent, tipo, jsonSett);
            });
        }

        /// <summary>
        /// Serializes obj in a task with Newtonsoft's default settings, under which a reference
        /// loop in obj throws when the result is awaited.
        /// </summary>
        public async static Task<string> SerializeObject(object obj)
        {
            return await Task.Factory.StartNew<string>(() =>
            {
                return JsonConvert.SerializeObject(obj);
            });
        }

        public static int serieDisco55 = -1;
        public static int serieDisco65 = -1;
    }
}
