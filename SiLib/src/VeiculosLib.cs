/*
 * Checks a Veiculos entity: name, plate and UF must be filled in and the manufacture year must be
 * above 1500. It also checks the plate format and looks in the database for another vehicle with
 * the same plate and UF. All problems are joined into one newline-separated message, and on
 * success the plate is normalized and uppercased on the entity itself.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

using DraleRio.Models;
using SiLibUtil.Helpers;

namespace SiLib
{
    public class VeiculosLib
    {

        public static ValidationResult Valida_Veiculo(object property, ValidationContext context)
        {
            Veiculos _veiculo = context.ObjectInstance as Veiculos;
            string msg = "";
            if (String.IsNullOrEmpty(_veiculo.nome)) msg = msg + "Informe o nome do VEICULO\n";
            if (String.IsNullOrEmpty(_veiculo.placa))
            {
                msg += "Informe o placa do VEICULO\n";
            }
            else
            {
                // A seven-character plate gets a hyphen after its third character, e.g. "ABC1234"
                // becomes "ABC-1234". This happens before Util.ValidaPlaca checks the plate and
                // before the duplicate lookup uses it.
                if (_veiculo.placa.Length == 7) _veiculo.placa = _veiculo.placa.Substring(0, 3) + "-" + _veiculo.placa.Substring(3, 4);
                if (!Util.ValidaPlaca(_veiculo.placa))
                    msg = msg + "Placa " + _veiculo.placa + " Inválida\n";
            }


            if (String.IsNullOrEmpty(_veiculo.codigoUF)) msg = msg + "Informe o uf do VEICULO\n";
            if (_veiculo.anoFabricacao <= 1500) msg += "Informe um ano maior que 1500\n";

            DadosEntities ObjectContext = new DadosEntities();
            // The idVeiculos condition leaves out the record being validated, so saving an
            // existing vehicle again is not reported as a duplicate of itself.
            var v = ObjectContext.Veiculos.FirstOrDefault(it => it.placa == _veiculo.placa && it.codigoUF == _veiculo.codigoUF && it.idVeiculos != _veiculo.idVeiculos);
            if (v != null)
            {
                msg = msg + "Veiculo já cadastrado:\n\n" + v.nome + "\n";
            }
            if (msg != "")
            {
                // Drops the final newline so the message does not end with an empty line.
                msg = msg.Substring(0, msg.Length - 1);
                return new ValidationResult(msg);
            }
            // Reached only when placa is non-empty, because an empty plate always adds a message
            // above.
            _veiculo.placa = _veiculo.placa.ToUpper();
            return ValidationResult.Success;
        }
    }
}
