/*
 * Validation callbacks in the static (object, ValidationContext) signature that fill in derived
 * fields on the instance being validated. Each one turns a parcelas of 0 into 1 and builds
 * dataTransacao from the record's text fields, falling back when parsing fails.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DraleRio.Models;

namespace SiLib
{
    public class TefLib
    {

        //validador da propriedade TefDial do Orcamento que faz total ou nenhum campo ser preenchido
        public static ValidationResult ValidarSITEF(object property, ValidationContext context)
        {
            var sitef = context.ObjectInstance as SITEF;
            string erro = "";

            if (sitef.parcelas == 0)
                sitef.parcelas = 1;

            try
            {
                // The single string is split as 8 date characters followed by 6 time characters.
                // For example, a 14-character value gives Substring(0,8) and Substring(8,6). A
                // null or shorter string throws, and the catch uses dataFiscal instead.
                sitef.dataTransacao = SiLibUtil.Helpers.Util.GetDataFiscal(sitef.dataTransacaoStr.Substring(0, 8), sitef.dataTransacaoStr.Substring(8, 6));
            }
            catch
            {
                sitef.dataTransacao = sitef.dataFiscal;
            }

            if (erro != "")
            {
                erro = erro.Substring(0, erro.Length - 1);
                return new ValidationResult(erro);
            }

            return ValidationResult.Success;
        }


        public static ValidationResult ValidarTefDial(object property, ValidationContext context)
        {
            var tefDial = context.ObjectInstance as TEFDial;
            string erro = "";

            if (tefDial.parcelas == 0)
                tefDial.parcelas = 1;

            try
            {
                tefDial.dataTransacao = SiLibUtil.Helpers.Util.GetDataFiscal(tefDial.dataTransacaoStr, tefDial.horaTransacaoStr);
            }
            catch
            {
                // Date and time come from two separate strings here. On any failure, the value
                // falls back to the current local time rather than to a stored date.
                tefDial.dataTransacao = DateTime.Now;
            }

            if (erro != "")
            {
                erro = erro.Substring(0, erro.Length - 1);
                return new ValidationResult(erro);
            }

            return ValidationResult.Success;
        }
    }
}
