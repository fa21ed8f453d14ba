using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DraleRio.Models;
using Xunit;

namespace Servidor.Tests
{
    /// <summary>
    /// Os documentos da pessoa são validados pelos [CustomValidation] das classes de metadados, que apontam
    /// para DraleRio.Validations.ValidationsDal (o serviço aplica os metadados às entidades antes de validar).
    /// </summary>
    public class ValidationsDalTests
    {
        static ValidationsDalTests()
        {
            foreach (var tipo in new[] { typeof(PessoaFisica), typeof(PessoaJuridica), typeof(Pessoa), typeof(InfoSoftware) })
                TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(tipo), tipo);
        }

        private static bool Valido(object entidade, string membro, object valor)
        {
            var contexto = new ValidationContext(entidade, null, null) { MemberName = membro };
            return Validator.TryValidateProperty(valor, contexto, new List<ValidationResult>());
        }

        [Fact]
        public void CpfCnpjEInscricaoEstadual_DigitosVerificadores()
        {
            var fisica = new PessoaFisica();
            Assert.True(Valido(fisica, "cpf", 52998224725L));
            Assert.False(Valido(fisica, "cpf", 52998224724L));

            var juridica = new PessoaJuridica();
            Assert.True(Valido(juridica, "cnpj", 11222333000181L));
            Assert.False(Valido(juridica, "cnpj", 11222333000182L));

            var pessoa = new Pessoa { codigoUF = "SP" };
            Assert.True(Valido(pessoa, "inscricaoEstadual", (long?)110042490114L));
            Assert.False(Valido(pessoa, "inscricaoEstadual", (long?)110042490115L));
        }

        [Fact]
        public void InscricaoEstadual_SegueARegraDaUFDaPessoa()
        {
            // 062.307.904/0081 é válida em MG (13 dígitos, com o zero à esquerda perdido no número).
            long? ieMG = 623079040081L;
            Assert.True(Valido(new Pessoa { codigoUF = "MG" }, "inscricaoEstadual", ieMG));
            Assert.False(Valido(new Pessoa { codigoUF = "SP" }, "inscricaoEstadual", ieMG));
            // InfoSoftware não tem UF: vale a regra de alguma UF.
            Assert.True(Valido(new InfoSoftware(), "inscricaoEstadual", ieMG));
        }
    }
}
