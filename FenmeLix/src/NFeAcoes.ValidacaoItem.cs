/*
 * Checks one invoice item and returns every problem found as a single newline-separated message,
 * or an empty string when nothing is missing. ValidarItemNFe is the entry point. In simple mode it
 * checks only the product and commercial fields. In full mode it first rewrites the item's CFOP
 * and may fill its NCM, then runs the product checks and the import-declaration checks, then hands
 * the same accumulating string by ref to the per-tax validators in a fixed order. Because fields
 * are rewritten as it goes, a call changes the item as well as judging it.
 */
using System;
using DraleRio;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.Collections.Generic;
using FentaNia;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows;
using MeldaVik;

namespace FenmeLix
{
    public partial class NFeAcoes
    {      
        #region Validações

        /// <summary>
        /// Returns an empty string when the item passes. Otherwise it returns a block headed by the
        /// item number with one line per problem. A non-empty result is the only failure signal;
        /// nothing is thrown for missing data. The full path writes to item.codigoCFOP and
        /// item.codigoNCM before the checks run.
        /// </summary>
        public static String ValidarItemNFe(DraleRio.Models.ItensNFE item, Boolean validacaoSimples)
        {
            // Every check appends "message\n" to this one string, and the tax validators below
            // extend it through ref, so the order of the calls sets the order of the messages.
            String erros = "";
            // The simple path skips CFOP, NCM, import and all tax checks. Its checks match the
            // product block of the full path.
            if (validacaoSimples)
            {
                if (string.IsNullOrEmpty(item.codigoProduto)) { erros += "Informe o código do produto\n"; }
                if (string.IsNullOrEmpty(item.descricaoProduto)) { erros += "Informe a descrição do produto\n"; }
                // A tipo equal to EnumTipoProduto.Padrao is reported the same way as a null one,
                // so the default value never counts as a chosen product type.
                if ((item.idTipoProduto == null) || ((item.idTipoProduto != null) && ((Int32)item.idTipoProduto == (Int32)EnumTipoProduto.Padrao))) { erros += "Informe o tipo do produto\n"; }
                if (string.IsNullOrEmpty(item.unidadeComercial)) { erros += "Informe a unidade comercial\n"; }
                // Only an exact zero is flagged. Negative quantities or values pass these checks.
                if (item.quantidadeComercial == 0) { erros += "Informe a quantidade comercial\n"; }
                if (item.valorUnitarioComercial == 0) { erros += "Informe o valor unitário comercial\n"; }
                if (item.totalComercial == 0) { erros += "Informe o total comercial\n"; }
                if (string.IsNullOrEmpty(item.unidadeTributada)) { erros += "Informe a unidade tributada\n"; }
                if (item.quantidadeTributada == 0) { erros += "Informe a quantidade tributada\n"; }
                if (item.valorUnitarioTributado == 0) { erros += "Informe o valor unitário tributado\n"; }
                if (item.totalTributado == 0) { erros += "Informe o total tributado\n"; }
                // The EAN codes are optional. They are validated with ValidarEAN13 only when
                // non-empty, so a blank code produces no message.
                if ((!string.IsNullOrEmpty(item.codigoEANComercial)) && (!FentaNia.Helpers.Util.ValidarEAN13(item.codigoEANComercial))) { erros += "Código EAN comercial inválido\n"; }
                if ((!string.IsNullOrEmpty(item.codigoEANTributada)) && (!FentaNia.Helpers.Util.ValidarEAN13(item.codigoEANTributada))) { erros += "Código EAN tributado inválido\n"; }
            }
            else
            {
                //DICIONAR CFOP
                if ((!string.IsNullOrEmpty(item.codigoCFOP)) && (item.NFE != null) && (item.NFE.idTipoDocumentoNFE == ((Int32)FentaNia.Dicionarios.EnumTipoDocumentoNFE.Entrada)))
                {
                    // This branch is reached only for an entry document with a non-empty CFOP, so
                    // CFOP[0] always exists. The first digit is first moved into the entry range:
                    // 5 becomes 1, 6 becomes 2 and 7 becomes 3. Example: "5102" becomes "1102".
                    char[] CFOP = item.codigoCFOP.ToCharArray();
                    if (CFOP[0] == '5') { item.codigoCFOP = "1" + item.codigoCFOP.Substring(1); }
                    else if (CFOP[0] == '6') { item.codigoCFOP = "2" + item.codigoCFOP.Substring(1); }
                    else if (CFOP[0] == '7') { item.codigoCFOP = "3" + item.codigoCFOP.Substring(1); }

                    // The array is rebuilt because the first digit may have just changed. The
                    // destination test below must see the rewritten code, not the original.
                    CFOP = item.codigoCFOP.ToCharArray();
                    // The first digit is then forced to match the destination: 1 for Intranaceual,
                    // 2 for Interestadual, 3 for Exterior. Example: on an Interestadual entry,
                    // "5102" goes to "1102" and then to "2102". When idDestinoNFE is null or
                    // another value, the code keeps only the first rewrite.
                    if ((item.NFE.idDestinoNFE != null) && ((Int32)item.NFE.idDestinoNFE == (Int32)FentaNia.Dicionarios.EnumDestinoNFE.Intranaceual))
                    {
                        if ((CFOP[0] == '2') || (CFOP[0] == '3')) { item.codigoCFOP = "1" + item.codigoCFOP.Substring(1); }
                    }
                    else if ((item.NFE.idDestinoNFE != null) && ((Int32)item.NFE.idDestinoNFE == (Int32)FentaNia.Dicionarios.EnumDestinoNFE.Interestadual))
                    {
                        if ((CFOP[0] == '1') || (CFOP[0] == '3')) { item.codigoCFOP = "2" + item.codigoCFOP.Substring(1); }
                    }
                    else if ((item.NFE.idDestinoNFE != null) && ((Int32)item.NFE.idDestinoNFE == (Int32)FentaNia.Dicionarios.EnumDestinoNFE.Exterior))
                    {
                        if ((CFOP[0] == '1') || (CFOP[0] == '2')) { item.codigoCFOP = "3" + item.codigoCFOP.Substring(1); }
                    }
                }
                else if ((!string.IsNullOrEmpty(item.codigoCFOP)) && (item.NFE != null) && (item.NFE.idTipoDocumentoNFE == ((Int32)FentaNia.Dicionarios.EnumTipoDocumentoNFE.Saida)))
                {
                    // This is the mirror image for an exit document: 1 becomes 5, 2 becomes 6 and
                    // 3 becomes 7, then the destination picks 5, 6 or 7. Example: "1102" on an
                    // Exterior exit goes to "5102" and then to "7102". Only the first character is
                    // ever touched.
                    char[] CFOP = item.codigoCFOP.ToCharArray();
                    if (CFOP[0] == '1') { item.codigoCFOP = "5" + item.codigoCFOP.Substring(1); }
                    else if (CFOP[0] == '2') { item.codigoCFOP = "6" + item.codigoCFOP.Substring(1); }
                    else if (CFOP[0] == '3') { item.codigoCFOP = "7" + item.codigoCFOP.Substring(1); }

                    // The array is rebuilt after the first rewrite, for the same reason as on the
                    // entry path.
                    CFOP = item.codigoCFOP.ToCharArray();
                    if ((item.NFE.idDestinoNFE != null) && ((Int32)item.NFE.idDestinoNFE == (Int32)FentaNia.Dicionarios.EnumDestinoNFE.Intranaceual))
                    {
                        if ((CFOP[0] == '6') || (CFOP[0] == '7')) { item.codigoCFOP = "5" + item.codigoCFOP.Substring(1); }
                    }
                    else if ((item.NFE.idDestinoNFE != null) && ((Int32)item.NFE.idDestinoNFE == (Int32)FentaNia.Dicionarios.EnumDestinoNFE.Interestadual))
                    {
                        if ((CFOP[0] == '5') || (CFOP[0] == '7')) { item.codigoCFOP = "6" + item.codigoCFOP.Substring(1); }
                    }
                    else if ((item.NFE.idDestinoNFE != null) && ((Int32)item.NFE.idDestinoNFE == (Int32)FentaNia.Dicionarios.EnumDestinoNFE.Exterior))
                    {
                        if ((CFOP[0] == '5') || (CFOP[0] == '6')) { item.codigoCFOP = "7" + item.codigoCFOP.Substring(1); }
                    }
                }
                //FIM DICIONARIO CFOP
                if (string.IsNullOrEmpty(item.codigoCFOP)) { erros += "Informe o CFOP\n"; }
                // A missing NCM is filled from the locally held general parameters when they have
                // a non-empty ncmPadrao. The item then passes this check and keeps the filled
                // value. The error is added only when no default is available.
                if (string.IsNullOrEmpty(item.codigoNCM))
                {
                    // This lookup runs only when the item has no NCM of its own.
                    var parametrosPadroes = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                    if ((parametrosPadroes != null) && (!string.IsNullOrEmpty(parametrosPadroes.ncmPadrao)))
                    {
                        item.codigoNCM = parametrosPadroes.ncmPadrao;
                    }
                    else
                    {
                        erros += "Informe o NCM\n";
                    }
                }
                // These checks match the simple path line for line, so a change to one block needs
                // the same change to the other.
                if (string.IsNullOrEmpty(item.codigoProduto)) { erros += "Informe o código do produto\n"; }
                if (string.IsNullOrEmpty(item.descricaoProduto)) { erros += "Informe a descrição do produto\n"; }
                if ((item.idTipoProduto == null) || ((item.idTipoProduto != null) && ((Int32)item.idTipoProduto == (Int32)EnumTipoProduto.Padrao))) { erros += "Informe o tipo do produto\n"; }
                if (string.IsNullOrEmpty(item.unidadeComercial)) { erros += "Informe a unidade comercial\n"; }
                if (item.quantidadeComercial == 0) { erros += "Informe a quantidade comercial\n"; }
                if (item.valorUnitarioComercial == 0) { erros += "Informe o valor unitário comercial\n"; }
                if (item.totalComercial == 0) { erros += "Informe o total comercial\n"; }
                if (string.IsNullOrEmpty(item.unidadeTributada)) { erros += "Informe a unidade tributada\n"; }
                if (item.quantidadeTributada == 0) { erros += "Informe a quantidade tributada\n"; }
                if (item.valorUnitarioTributado == 0) { erros += "Informe o valor unitário tributado\n"; }
                if (item.totalTributado == 0) { erros += "Informe o total tributado\n"; }
                if ((!string.IsNullOrEmpty(item.codigoEANComercial)) && (!FentaNia.Helpers.Util.ValidarEAN13(item.codigoEANComercial))) { erros += "Código EAN comercial inválido\n"; }
                if ((!string.IsNullOrEmpty(item.codigoEANTributada)) && (!FentaNia.Helpers.Util.ValidarEAN13(item.codigoEANTributada))) { erros += "Código EAN tributado inválido\n"; }

                //DECLARAÇÂO DE IMPORTAÇÂO
                if (!string.IsNullOrEmpty(item.importacaoNumeroDI_DSI_DA_DRI))
                {
                    // The declaration fields are required only when a declaration number is
                    // present. With no number, none of them is checked.
                    if (item.importacaoDataRegistro == null) { erros += "(declaração importação) Data Registro precisa ser informada\n"; }
                    if (string.IsNullOrEmpty(item.importacaoCodigoExportador)) { erros += "(declaração importação) Informe Cód. Exportador\n"; }
                    // The type and transport fields are tested only against null. Any id,
                    // including zero, is accepted.
                    if ((item.idTipoImportacao == null)) { erros += "(declaração importação) Selecione Tipo Importação\n"; }
                    if ((item.idTransporteInternacional == null)) { erros += "(declaração importação) Selecione Via de Transporte Internacional\n"; }
                    if (string.IsNullOrEmpty(item.importacaoDesemUF)) { erros += "(declaração importação) Informe UF do Desembaraço Aduaneiro\n"; }
                    if (string.IsNullOrEmpty(item.importacaoDesemLocal)) { erros += "(declaração importação) Informe LOCAL do Desembaraço Aduaneiro\n"; }
                    if (item.importacaoDataEncom == null) { erros += "(declaração importação) Data do Desembaraço Aduaneiro precisa ser informada\n"; }
                    if (string.IsNullOrEmpty(item.importacaoCodFab)) { erros += "(declaração importação) Informe COD. FABRICANTE da Adição\n"; }
                }

                // Each validator appends to the same erros through ref. Their own tests of whether
                // erros is empty therefore see messages from earlier checks too, not just their
                // own.
                ValidarICMS(ref erros, item);
                ValidarISSQN(ref erros, item);
                ValidaPIS(ref erros, item);
                ValidaCOFINS(ref erros, item);
                ValidaIPI(ref erros, item);
                ValidarII(ref erros, item);
            }

            // The "ITEM n" header is added only when something was reported, so a valid item still
            // yields exactly "".
            if (!string.IsNullOrEmpty(erros))
            {
                // item.item is concatenated as it stands. The result is a header line followed by
                // the collected lines, each ending in "\n".
                erros = "ITEM " + item.item + "\n" + erros;
                erros.Remove(erros.Length - 1);
            }
            return erros;
        }

        /// <summary>
        /// Checks the PIS fields for the item. Which fields are required depends on
        /// codigoSituacaoTributariaPIS, tipoCalculoPIS and tipoCalculoPISST.
        /// </summary>
        private static void ValidaPIS(ref String erros, DraleRio.Models.ItensNFE _itemCurrent)
        {
            // A situação of 0 counts as not selected. In that case none of the other PIS or PIS ST
            // checks run.
            if (_itemCurrent.codigoSituacaoTributariaPIS == 0) { erros += "Selecione a situação tributária PIS\n"; }
            else
            {
                // tipoCalculoPIS 0 requires rate, base and value. Value 1 requires quantity, rate
                // in reais and value. Any other value falls to the last branch.
                if (_itemCurrent.tipoCalculoPIS == 0)
                {
                    // Codes 4 to 9 inclusive skip the field checks. Example: a code of 6 with
                    // tipoCalculoPIS 0 adds nothing here, while a code of 1 requires all three
                    // fields.
                    if ((_itemCurrent.codigoSituacaoTributariaPIS < 4) || (_itemCurrent.codigoSituacaoTributariaPIS > 9))
                    {
                        if ((_itemCurrent.aliquotaPIS == null)) { erros += "Informe a alíquota PIS\n"; }
                        if ((_itemCurrent.baseCalculoPIS == null)) { erros += "Informe a base de calculo do PIS\n"; }
                        if ((_itemCurrent.valorPIS == null)) { erros += "Informe o valor do PIS\n"; }
                    }
                }
                else if (_itemCurrent.tipoCalculoPIS == 1)
                {
                    // This uses the same 4 to 9 exemption as the rate-based branch, applied to the
                    // quantity-based fields.
                    if ((_itemCurrent.codigoSituacaoTributariaPIS < 4) || (_itemCurrent.codigoSituacaoTributariaPIS > 9))
                    {
                        if ((_itemCurrent.quantidadeVendidaPIS == null)) { erros += "Informe a quantidade vendida PIS\n"; }
                        if ((_itemCurrent.aliquotaReiasPIS == null)) { erros += "Informe a aliquota em reais do PIS\n"; }
                        if ((_itemCurrent.valorPIS == null)) { erros += "Informe o valor do PIS\n"; }
                    }
                }
                else
                {
                    // Without a 0 or 1 calculation type, only codes 4, 6, 7, 8 and 9 are accepted.
                    // Code 5 is not in this list, so it gets the message here even though the
                    // branches above exempt it.
                    if ((_itemCurrent.codigoSituacaoTributariaPIS != 4) &&
                        (_itemCurrent.codigoSituacaoTributariaPIS != 6) &&
                        (_itemCurrent.codigoSituacaoTributariaPIS != 7) &&
                        (_itemCurrent.codigoSituacaoTributariaPIS != 8) &&
                        (_itemCurrent.codigoSituacaoTributariaPIS != 9))
                    {
                        erros += "Selecione um tipo de calculo para o PIS\n";
                    }
                }

                // The PIS ST fields are checked only when the ST type equals Aliquota or
                // ValorMonetario. Any other ST value adds no message.
                if (_itemCurrent.tipoCalculoPISST == (Int32)EnumTipoCalculoPISCOFINS.Aliquota)
                {
                    if ((_itemCurrent.aliquotaPISST == null)) { erros += "Informe a alíquota PIS ST\n"; }
                    if ((_itemCurrent.baseCalculoPISST == null)) { erros += "Informe a base de calculo do PIS ST\n"; }
                    if ((_itemCurrent.valorPISST == null)) { erros += "Informe o valor do PIS ST\n"; }
                }
                else if (_itemCurrent.tipoCalculoPISST == (Int32)EnumTipoCalculoPISCOFINS.ValorMonetario)
                {
                    if ((_itemCurrent.quantidadeVendidaPISST == null)) { erros += "Informe a quantidade vendida PIS ST\n"; }
                    if ((_itemCurrent.aliquotaReiasPISST == null)) { erros += "Informe a aliquota em reais do PIS ST\n"; }
                    if ((_itemCurrent.valorPISST == null)) { erros += "Informe o valor do PIS ST\n"; }
                }

                if (!string.IsNullOrEmpty(erros)) erros.Remove(erros.Length - 1);
            }
        }

        /// <summary>
        /// Follows the same rules as ValidaPIS, applied to the COFINS and COFINS ST fields, with
        /// the same 4 to 9 exemption and the same list of accepted codes when no calculation type
        /// is set.
        /// </summary>
        private static void ValidaCOFINS(ref String erros, DraleRio.Models.ItensNFE _itemCurrent)
        {
            if (_itemCurrent.codigoSituacaoTributariaCOFINS == 0) { erros += "Selecione a situação tributária COFINS\n"; }
            else
            {
                // tipoCalculoCOFINS 0 selects the rate-based fields and 1 selects the
                // quantity-based fields. Any other value is handled like the PIS case.
                if (_itemCurrent.tipoCalculoCOFINS == 0)
                {
                    if ((_itemCurrent.codigoSituacaoTributariaCOFINS < 4) || (_itemCurrent.codigoSituacaoTributariaCOFINS > 9))
                    {
                        if ((_itemCurrent.aliquotaCOFINS == null)) { erros += "Informe a alíquota COFINS\n"; }
                        if ((_itemCurrent.baseCalculoCOFINS == null)) { erros += "Informe a base de calculo do COFINS\n"; }
                        if ((_itemCurrent.valorCOFINS == null)) { erros += "Informe o valor do COFINS\n"; }
                    }
                }
                else if (_itemCurrent.tipoCalculoCOFINS == 1)
                {
                    if ((_itemCurrent.codigoSituacaoTributariaCOFINS < 4) || (_itemCurrent.codigoSituacaoTributariaCOFINS > 9))
                    {
                        if ((_itemCurrent.quantidadeVendidaCOFINS == null)) { erros += "Informe a quantidade vendida COFINS\n"; }
                        if ((_itemCurrent.aliquotaReiasCOFINS == null)) { erros += "Informe a aliquota em reais do COFINS\n"; }
                        if ((_itemCurrent.valorCOFINS == null)) { erros += "Informe o valor do COFINS\n"; }
                    }
                }
                else
                {
                    if ((_itemCurrent.codigoSituacaoTributariaCOFINS != 4) &&
                        (_itemCurrent.codigoSituacaoTributariaCOFINS != 6) &&
                        (_itemCurrent.codigoSituacaoTributariaCOFINS != 7) &&
                        (_itemCurrent.codigoSituacaoTributariaCOFINS != 8) &&
                        (_itemCurrent.codigoSituacaoTributariaCOFINS != 9))
                    {
                        erros += "Selecione um tipo de calculo para o COFINS\n";
                    }
                }

                // As with PIS ST, only the Aliquota and ValorMonetario types trigger any COFINS ST
                // check.
                if (_itemCurrent.tipoCalculoCOFINSST == (Int32)EnumTipoCalculoPISCOFINS.Aliquota)
                {
                    if ((_itemCurrent.aliquotaCOFINSST == null)) { erros += "Informe a alíquota COFINS ST\n"; }
                    if ((_itemCurrent.baseCalculoCOFINSST == null)) { erros += "Informe a base de calculo do COFINS ST\n"; }
                    if ((_itemCurrent.valorCOFINSST == null)) { erros += "Informe o valor do COFINS ST\n"; }
                }
                else if (_itemCurrent.tipoCalculoCOFINSST == (Int32)EnumTipoCalculoPISCOFINS.ValorMonetario)
                {
                    if ((_itemCurrent.quantidadeVendidaCOFINSST == null)) { erros += "Informe a quantidade vendida COFINS ST\n"; }
                    if ((_itemCurrent.aliquotaReiasCOFINSST == null)) { erros += "Informe a aliquota em reais do COFINS ST\n"; }
                    if ((_itemCurrent.valorCOFINSST == null)) { erros += "Informe o valor do COFINS ST\n"; }
                }
                if (!string.IsNullOrEmpty(erros)) erros.Remove(erros.Length - 1);
            }
        }

        /// <summary>
        /// ISSQN data is required only for service items.
        /// </summary>
        private static void ValidarISSQN(ref String erros, DraleRio.Models.ItensNFE _itemCurrent)
        {
            // The empty branch skips every check when the product type is null or is anything
            // other than EnumTipoProduto.Servico.
            if ((_itemCurrent.idTipoProduto == null) || ((_itemCurrent.idTipoProduto != null) && ((Int32)_itemCurrent.idTipoProduto != (Int32)EnumTipoProduto.Servico))) { }
            else
            {
                if (string.IsNullOrEmpty(_itemCurrent.codigoTributacaoISSQN)) { erros += "Selecione a tributação ISSQN\n"; }
                if ((_itemCurrent.baseCalculoISSQN == null)) { erros += "Informe a base de calculo ISSQN\n"; }
                if ((_itemCurrent.aliquotaISSQN == null)) { erros += "Informe a alíquota ISSQN\n"; }
                if ((_itemCurrent.valorISSQN == null)) { erros += "Informe o valor ISSQN\n"; }
                // codigoServicosISSQN is tested for null, not emptiness, unlike the string fields
                // around it.
                if ((_itemCurrent.codigoServicosISSQN == null)) { erros += "Selecione o serviço ISSQN\n"; }
                if (string.IsNullOrEmpty(_itemCurrent.codigoMunicipio)) { erros += "Informe o município/cidade ISSQN\n"; }
                // The UF is read from codigoUFICMS, so that field is required for service items as
                // well.
                if (string.IsNullOrEmpty(_itemCurrent.codigoUFICMS)) { erros += "Informe o UF/estado ISSQN\n"; }
                if (!string.IsNullOrEmpty(erros)) erros.Remove(erros.Length - 1);
            }
        }

        /// <summary>
        /// Treats the four import-tax fields as a group: either all four are left null, or all four
        /// must be filled.
        /// </summary>
        private static void ValidarII(ref String erros, DraleRio.Models.ItensNFE _itemCurrent)
        {
            // With every field null the item is taken as having no import tax and nothing is
            // added. If, for example, only valorImportacao is set, the other three messages are
            // added below.
            if ((_itemCurrent.baseCalculoImportacao == null) && (_itemCurrent.despesasAduaneirasImportacao == null) && (_itemCurrent.iofImportacao == null) && (_itemCurrent.valorImportacao == null)) { }
            else
            {
                // Each of the four fields gets its own message, so a partly filled group lists
                // exactly the fields still missing.
                if ((_itemCurrent.baseCalculoImportacao == null)) { erros += "Informe a base de calculo Importação\n"; }
                if ((_itemCurrent.despesasAduaneirasImportacao == null)) { erros += "Informe o valor das despesas aduaneiras Importação\n"; }
                if ((_itemCurrent.iofImportacao == null)) { erros += "Informe o IOF Importação\n"; }
                if ((_itemCurrent.valorImportacao == null)) { erros += "Informe o valor Importação\n"; }
                if (!string.IsNullOrEmpty(erros)) erros.Remove(erros.Length - 1);
            }
        }

        /// <summary>
        /// Checks the IPI fields, but only when an IPI situação has been chosen.
        /// </summary>
        private static void ValidaIPI(ref String erros, DraleRio.Models.ItensNFE _itemCurrent)
        {
            // A null id and an id of -1 both skip every IPI check.
            if ((_itemCurrent.idSituacaoTributariaIPI == null) || (_itemCurrent.idSituacaoTributariaIPI != null && _itemCurrent.idSituacaoTributariaIPI == -1)) { }
            else
            {
                // The producer CNPJ is optional. It is checked with ValidaCNPJ only when
                // non-empty.
                if (!string.IsNullOrEmpty(_itemCurrent.cnpjProdutorIPI))
                {
                    if (!FentaNia.Helpers.Util.ValidaCNPJ(_itemCurrent.cnpjProdutorIPI))
                        erros += "CNPJ do produtor do IPI inválido\n";
                }

                // The Aliquota type requires rate, base and value, and the ValorMonetario type
                // requires quantity, rate in reais and value. Any other tipoCalculoIPI checks
                // neither group.
                if (_itemCurrent.tipoCalculoIPI == (Int32)EnumTipoCalculoIPI.Aliquota)
                {
                    if ((_itemCurrent.aliquotaIPI == null)) { erros += "Informe a alíquota IPI\n"; }
                    if ((_itemCurrent.baseCalculoIPI == null)) { erros += "Informe a base de calculo do IPI\n"; }
                    if ((_itemCurrent.valorIPI == null)) { erros += "Informe o valor do IPI\n"; }

                }
                else if (_itemCurrent.tipoCalculoIPI == (Int32)EnumTipoCalculoIPI.ValorMonetario)
                {
                    if ((_itemCurrent.quantidadeVendidaIPI == null)) { erros += "Informe a quantidade vendida IPI\n"; }
                    if ((_itemCurrent.aliquotaReaisIPI == null)) { erros += "Informe a aliquota em reais do IPI\n"; }
                    if ((_itemCurrent.valorIPI == null)) { erros += "Informe o valor do IPI\n"; }
                }

                // Unlike the calculation fields, the enquadramento code is required for every
                // chosen IPI situação, whatever tipoCalculoIPI holds.
                if (string.IsNullOrEmpty(_itemCurrent.codigoEnquadramentoLegalIPI)) { erros += "Informe o código de enquadramento legal do IPI\n"; }
                if (!string.IsNullOrEmpty(erros)) erros.Remove(erros.Length - 1);
            }
        }

        #endregion
    }
}
