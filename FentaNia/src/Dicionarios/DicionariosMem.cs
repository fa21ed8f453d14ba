/*
 * Supplies fixed lookup tables, each from its own static method. Every list method creates a new
 * List<ListaDado>, fills it with object initialisers in a set order and returns it, so no table is
 * cached and a caller may sort, filter or edit its own copy. Each table keeps its key in the
 * numeric Id or in the string IdInfo. The Descricao, Descricao2, Descricao3, IdInfo2 and Id2
 * fields carry labels, codes, colour names, help text or group numbers, and their meaning changes
 * from one table to the next. GetTipoDevolucoes is the only method that reads runtime settings, so
 * its result can differ between calls. Every other table is fixed, and two methods return constant
 * strings instead of lists.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using DraleRio.Models;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// This class is a set of static factory methods. Each call builds a new List, so a caller may
    /// change its copy without affecting later calls.
    /// </summary>
    public class DicionariosMem
    {
        /// <summary>
        /// Every call returns the same constant string.
        /// </summary>
        public static String GetChavePrivadaSoft()
        {
            // The literal is returned as it stands, with no configuration or file read, so a new
            // value means editing this method and rebuilding. Because C# interns string literals,
            // every call hands back the same string instance.
            return "PRIVATE_KEY_PLACEHOLDER";
        }

        /// <summary>
        /// Returns a fixed hex string that the class stores as a constant.
        /// </summary>
        public static String GetChavePublicaSoft()
        {
            // The hex text comes back as one literal with no conversion to bytes. Any parsing,
            // length check or upper/lower-case handling is left to the caller, and every call
            // yields the same interned string.
            return "DAD30B2B922D170A614BD25146D91A6424EFA665639ACD3EC36889404E193EF32DED43275A752216CBE6506F23F456B585D0715B91A7FA0BC0B2BFE267F8A085C97E8CC4C84A757330F977491D62447F0EB6E0A966B2291A33BCDE840E59AF31036802ADCE3FA255EBE01058FAC5A3D9C94FFA44C25C0D28300958A37F1A9229";
        }

        /// <summary>
        /// Permission catalogue. Id is the permission key, and Id values are not contiguous (8, 11,
        /// 12 ... 2088, 20881). Id3 is a module Id from GetModulo: 1 Generico, 2 SiAdm and 5 SiPDV
        /// are the only ones used. Id2 is a running number within the group that shares the same
        /// Id3, so the pair (Id3, Id2) is separate from Id. For example, Id 12 and Id 13 both have
        /// Id2 = 1, but Id3 is 2 for one and 5 for the other.
        /// </summary>
        public static List<ListaDado> GetPermissoes()
        {
            // Entries are added in a fixed order, but the Id values do not follow it (2088, then
            // 20881, then 2084). Any caller that needs a lookup must search by Id and not by list
            // position.
            List<ListaDado> temp = new List<ListaDado>();


            // Descricao and Descricao2 carry the same label in nearly every entry. Where the two
            // differ, each field keeps its own text.
            temp.Add(new ListaDado { Id = 8, Descricao = "LIBERAR AGENDAMENTO DE ORDEM DE SERVIÇO", Id2 = 1, Descricao2 = "LIBERAR AGENDAMENTO DE ORDEM DE SERVIÇO", Id3 = 1 });
            // Module 1 entries are spread through the whole list. This Id2 of 2 follows the Id2 of
            // 1 on Id 8, but the next module 1 entry (Id 25, Id2 3) comes only after several
            // module 2 and module 5 entries. Grouping by Id3 therefore needs a filter, not a slice
            // of the list.
            temp.Add(new ListaDado { Id = 11, Descricao = "REMOVER ORDEM DE SERVIÇO", Id2 = 2, Descricao2 = "REMOVER ORDEM DE SERVIÇO", Id3 = 1 });
            temp.Add(new ListaDado { Id = 12, Descricao = "APAGAR VENDA", Id2 = 1, Descricao2 = "APAGAR VENDA", Id3 = 2 });
            temp.Add(new ListaDado { Id = 13, Descricao = "APAGAR VENDA NO PDV", Id2 = 1, Descricao2 = "APAGAR VENDA NO PDV", Id3 = 5 });
            // From here to Id 22 every entry is SiPDV, and Id2 runs from 2 to 10, so in this
            // stretch Id2 equals Id minus 12 (Id 14 gives 2, Id 22 gives 10). The relation breaks
            // at Id 28, whose Id2 is 11, so Id2 cannot be computed from Id.
            temp.Add(new ListaDado { Id = 14, Descricao = "APLICAR DESCONTO NA VENDA", Id2 = 2, Descricao2 = "APLICAR DESCONTO NA VENDA", Id3 = 5 });
            temp.Add(new ListaDado { Id = 15, Descricao = "APLICAR DESCONTO NO ITEM/PRODUTO", Id2 = 3, Descricao2 = "APLICAR DESCONTO NO ITEM/PRODUTO", Id3 = 5 });
            // Descricao and Descricao2 hold different text in this entry. A search that compares
            // labels gets a different result depending on which field it reads, and matching on Id
            // avoids that.
            temp.Add(new ListaDado { Id = 16, Descricao = "APLICAR ACRESCIMO NA VENDAO", Id2 = 4, Descricao2 = "APLICAR ACRESCIMO NA VENDA", Id3 = 5 });
            temp.Add(new ListaDado { Id = 17, Descricao = "APLICAR ACRESCIMO NO ITEM/PRODUTO", Id2 = 5, Descricao2 = "APLICAR ACRESCIMO NO ITEM/PRODUTO", Id3 = 5 });
            temp.Add(new ListaDado { Id = 18, Descricao = "FAZER PRÉ-VENDA", Id2 = 6, Descricao2 = "FAZER PRÉ-VENDA", Id3 = 5 });
            temp.Add(new ListaDado { Id = 19, Descricao = "FAZER ORÇAMENTO/DAV", Id2 = 7, Descricao2 = "FAZER ORÇAMENTO/DAV", Id3 = 5 });
            temp.Add(new ListaDado { Id = 20, Descricao = "VISUALIZAR PRÉ-VENDAS", Id2 = 8, Descricao2 = "VISUALIZAR PRÉ-VENDAS", Id3 = 5 });
            temp.Add(new ListaDado { Id = 21, Descricao = "VISUALIZAR ORÇAMENTOS/DAV", Id2 = 9, Descricao2 = "VISUALIZAR ORÇAMENTOS/DAV", Id3 = 5 });
            // Id 22 closes the first SiPDV block. The next SiPDV entry is Id 28, so Ids 23 to 27
            // either belong to other modules or, like Id 24, have no entry at all.
            temp.Add(new ListaDado { Id = 22, Descricao = "ABRIR PDV", Id2 = 10, Descricao2 = "ABRIR PDV", Id3 = 5 });
            // No entry has Id 24, so a search for it over this list finds nothing and the caller
            // has to handle the empty result. Id 23 is the second module 2 entry, after Id 12.
            temp.Add(new ListaDado { Id = 23, Descricao = "ALTERAR ESTOQUES MANUALMENTE", Id2 = 2, Descricao2 = "ALTERAR ESTOQUES MANUALMENTE", Id3 = 2 });
            // Module 1 picks up again at Id2 3, one past the Id2 2 of Id 11. Id2 keeps counting
            // within the module in list order, whatever entries of other modules lie in between.
            temp.Add(new ListaDado { Id = 25, Descricao = "NOVO USUARIO", Id2 = 3, Descricao2 = "NOVO USUARIO", Id3 = 1 });
            // The two labels differ here: Descricao is plural and Descricao2 is singular. Text
            // shown from one field may therefore not match text stored from the other.
            temp.Add(new ListaDado { Id = 26, Descricao = "MODIFICAR USUÁRIOS", Id2 = 4, Descricao2 = "MODIFICAR USUÁRIO", Id3 = 1 });
            temp.Add(new ListaDado { Id = 27, Descricao = "REMOVER USUÁRIO", Id2 = 5, Descricao2 = "REMOVER USUÁRIO", Id3 = 1 });
            // SiPDV numbering resumes at Id2 11, one past the Id2 10 of Id 22, and Id 29 continues
            // with 12.
            temp.Add(new ListaDado { Id = 28, Descricao = "ALTERAR VENDA PARA PENDENTE", Id2 = 11, Descricao2 = "ALTERAR VENDA PARA PENDENTE", Id3 = 5 });
            temp.Add(new ListaDado { Id = 29, Descricao = "ALTERAR MOVIMENTO CAIXA COMO PENDENTE", Id2 = 12, Descricao2 = "ALTERAR MOVIMENTO CAIXA COMO PENDENTE", Id3 = 5 });
            // Id 30 has no entry. Module 1 continues here with Id2 6, and Ids 31 to 36 (without
            // 34) form a run of module 1 entries whose labels all concern service orders.
            temp.Add(new ListaDado { Id = 31, Descricao = "ABRIR NOVA ORDEM SERVIÇO", Id2 = 6, Descricao2 = "ABRIR NOVA ORDEM SERVIÇO", Id3 = 1 });
            temp.Add(new ListaDado { Id = 32, Descricao = "SALVAR ORDEM SERVIÇO", Id2 = 7, Descricao2 = "SALVAR ORDEM SERVIÇO", Id3 = 1 });
            temp.Add(new ListaDado { Id = 33, Descricao = "SALVAR SATISFAÇÃO ORDEM SERVIÇO", Id2 = 8, Descricao2 = "SALVAR SATISFAÇÃO ORDEM SERVIÇO", Id3 = 1 });
            // Id 34 is skipped, so Id 35 follows Id 33 while Id2 still steps from 8 to 9 with no
            // gap.
            temp.Add(new ListaDado { Id = 35, Descricao = "DETALHAR ORDEM SERVIÇO", Id2 = 9, Descricao2 = "DETALHAR ORDEM SERVIÇO", Id3 = 1 });
            temp.Add(new ListaDado { Id = 36, Descricao = "MODIFICAR LISTA SERVIÇOS NA ORDEM SERVIÇO", Id2 = 10, Descricao2 = "MODIFICAR LISTA SERVIÇOS NA ORDEM SERVIÇO", Id3 = 1 });
            // Id 37 has no entry. Ids 38 to 41 are a module 2 run with Id2 3 to 6, continuing from
            // the Id2 2 of Id 23.
            temp.Add(new ListaDado { Id = 38, Descricao = "INCLUIR PRODUTOS", Id2 = 3, Descricao2 = "INCLUIR PRODUTOS", Id3 = 2 });
            temp.Add(new ListaDado { Id = 39, Descricao = "MODIFICAR PRODUTOS", Id2 = 4, Descricao2 = "MODIFICAR PRODUTOS", Id3 = 2 });
            temp.Add(new ListaDado { Id = 40, Descricao = "VISUALIZA CUSTOS PRODUTO", Id2 = 5, Descricao2 = "VISUALIZA CUSTOS PRODUTO", Id3 = 2 });
            temp.Add(new ListaDado { Id = 41, Descricao = "ALTERAR CONVERSÃO UNIDADE/QUANTIDADE PRODUTO", Id2 = 6, Descricao2 = "ALTERAR CONVERSÃO UNIDADE/QUANTIDADE PRODUTO", Id3 = 2 });
            // Ids 42 and 43 return to SiPDV with Id2 13 and 14, so module 5 numbering continues
            // from the Id2 12 of Id 29.
            temp.Add(new ListaDado { Id = 42, Descricao = "EXECUTAR REDUÇÃO Z", Id2 = 13, Descricao2 = "EXECUTAR REDUÇÃO Z", Id3 = 5 });
            temp.Add(new ListaDado { Id = 43, Descricao = "MUDAR VENDEDOR DA VENDA DO CAIXA", Id2 = 14, Descricao2 = "MUDAR VENDEDOR DA VENDA DO CAIXA", Id3 = 5 });
            // Ids 44 and 45 have no entries. Ids 46 to 49 are four consecutive SiPDV entries with
            // Id2 15 to 18, so in this block Id2 equals Id minus 31 (Id 46 gives 15, Id 49 gives
            // 18).
            temp.Add(new ListaDado { Id = 46, Descricao = "ACESSAR VENDAS", Id2 = 15, Descricao2 = "ACESSAR VENDAS", Id3 = 5 });
            temp.Add(new ListaDado { Id = 47, Descricao = "ACESSAR SANGRIAS/SUPRIMENTOS", Id2 = 16, Descricao2 = "ACESSAR SANGRIAS/SUPRIMENTOS", Id3 = 5 });
            temp.Add(new ListaDado { Id = 48, Descricao = "ACESSAR RESUMO PORTADORES", Id2 = 17, Descricao2 = "ACESSAR RESUMO PORTADORES", Id3 = 5 });
            temp.Add(new ListaDado { Id = 49, Descricao = "ACESSAR FECHAMENTO CAIXA", Id2 = 18, Descricao2 = "ACESSAR FECHAMENTO CAIXA", Id3 = 5 });
            // Module 2 numbering resumes at Id2 7, one past the Id2 6 of Id 41, and continues
            // without gaps through Id 58.
            temp.Add(new ListaDado { Id = 50, Descricao = "MARCAR PESSOA COMO EMPRESA", Id2 = 7, Descricao2 = "MARCAR PESSOA COMO EMPRESA", Id3 = 2 });
            // Descricao and Descricao2 again hold different text here. Id2 11 continues the module
            // 1 count from the Id2 10 of Id 36.
            temp.Add(new ListaDado { Id = 51, Descricao = "ACESSAR GERENCIADOR DE RECURSOSS", Id2 = 11, Descricao2 = "ACESSAR GERENCIADOR DE RECURSOS", Id3 = 1 });
            temp.Add(new ListaDado { Id = 52, Descricao = "VISUALIZAR ESTOQUE MULTIEMPRESA", Id2 = 8, Descricao2 = "VISUALIZAR ESTOQUE MULTIEMPRESA", Id3 = 2 });
            temp.Add(new ListaDado { Id = 53, Descricao = "FAZER TRANSFERÊNCIA", Id2 = 9, Descricao2 = "FAZER TRANSFERÊNCIA", Id3 = 2 });
            temp.Add(new ListaDado { Id = 54, Descricao = "FAZER DEVOLUÇÃO", Id2 = 10, Descricao2 = "FAZER DEVOLUÇÃO", Id3 = 2 });
            temp.Add(new ListaDado { Id = 55, Descricao = "ACESSAR PRODUTOS DIVERGENTES", Id2 = 11, Descricao2 = "ACESSAR PRODUTOS DIVERGENTES", Id3 = 2 });
            temp.Add(new ListaDado { Id = 56, Descricao = "SALVAR PRODUTOS DIVERGENTES", Id2 = 12, Descricao2 = "SALVAR PRODUTOS DIVERGENTES", Id3 = 2 });
            // Id 57 has no entry, so the list jumps from 56 to 58 while the module 2 Id2 moves
            // from 12 to 13 with no gap.
            temp.Add(new ListaDado { Id = 58, Descricao = "FINALIZAR ENTRADA/SAÍDA MANUAL", Id2 = 13, Descricao2 = "FINALIZAR ENTRADA/SAÍDA MANUAL", Id3 = 2 });
            // Id 59 is the last two-digit Id, and the next entry jumps to 1050. Code that stores
            // permission Ids must hold at least four digits, and five for Id 20881 further down.
            temp.Add(new ListaDado { Id = 59, Descricao = "MODIFICAR VENDA DO CAIXA", Id2 = 19, Descricao2 = "MODIFICAR VENDA DO CAIXA", Id3 = 5 });
            // The Id leaps from 59 to 1050, but the SiPDV Id2 only steps from 19 to 20. Id2
            // follows position within the module, not the size of the Id.
            temp.Add(new ListaDado { Id = 1050, Descricao = "APAGAR ITEM VENDA", Id2 = 20, Descricao2 = "APAGAR ITEM VENDA", Id3 = 5 });
            // Id 1051 has no entry. By their labels, Id 1052 and Id 2050 below both concern bank
            // slips, but they are separate module 2 keys with Id2 14 and 15.
            temp.Add(new ListaDado { Id = 1052, Descricao = "GERAR BOLETO DE COBRANÇA", Id2 = 14, Descricao2 = "GERAR BOLETO DE COBRANÇA", Id3 = 2 });
            // Every Id from 2050 to 2088 has an entry, but Ids 2084 and 2085 sit at the end of the
            // list, not in numeric order.
            temp.Add(new ListaDado { Id = 2050, Descricao = "GERAR BOLETOS", Id2 = 15, Descricao2 = "GERAR BOLETOS", Id3 = 2 });
            temp.Add(new ListaDado { Id = 2051, Descricao = "VISUALIZAR VENDAS - MULTI", Id2 = 16, Descricao2 = "VISUALIZAR VENDAS - MULTI", Id3 = 2 });
            // Ids 2052 and 2053 are a pair of SiPDV entries whose labels differ only by the
            // trailing NFE. Their Id2 values are the consecutive 21 and 22.
            temp.Add(new ListaDado { Id = 2052, Descricao = "VISUALIZAR VENDA DE OUTRO DIA", Id2 = 21, Descricao2 = "VISUALIZAR VENDA DE OUTRO DIA", Id3 = 5 });
            temp.Add(new ListaDado { Id = 2053, Descricao = "VISUALIZAR VENDA DE OUTRO DIA NFE", Id2 = 22, Descricao2 = "VISUALIZAR VENDA DE OUTRO DIA NFE", Id3 = 5 });
            // The label is worded as a prohibition, so a check on this Id reads the opposite way
            // to most entries in this list, which are worded as permissions.
            temp.Add(new ListaDado { Id = 2054, Descricao = "NÃO PERMITIR CONCLUIR VENDA", Id2 = 23, Descricao2 = "NÃO PERMITIR CONCLUIR VENDA", Id3 = 5 });
            // Ids 2055 to 2059 form an unbroken module 2 run with Id2 17 to 21, continuing from
            // the Id2 16 of Id 2051.
            temp.Add(new ListaDado { Id = 2055, Descricao = "ALTERAR DADOS ADMINISTRATIVOS DA PESSOA", Id2 = 17, Descricao2 = "ALTERAR DADOS ADMINISTRATIVOS DA PESSOA", Id3 = 2 });
            temp.Add(new ListaDado { Id = 2056, Descricao = "PERMITIR PESSOA BLOQUEADA", Id2 = 18, Descricao2 = "PERMITIR PESSOA BLOQUEADA", Id3 = 2 });
            temp.Add(new ListaDado { Id = 2057, Descricao = "PERMITIR DEBITO ACIMA DO LIMITE DE CRÉDITO", Id2 = 19, Descricao2 = "PERMITIR DEBITO ACIMA DO LIMITE DE CRÉDITO", Id3 = 2 });
            temp.Add(new ListaDado { Id = 2058, Descricao = "VISUALIZA HISTORICO PRODUTO", Id2 = 20, Descricao2 = "VISUALIZA HISTORICO PRODUTO", Id3 = 2 });
            temp.Add(new ListaDado { Id = 2059, Descricao = "PERMITIR NÃO VERIFICAR SE TEVE A VENDA NO DIA INFORMADO NA DEVOLUÇÃO", Id2 = 21, Descricao2 = "PERMITIR NÃO VERIFICAR SE TEVE A VENDA NO DIA INFORMADO NA DEVOLUÇÃO", Id3 = 2 });
            // Ids 2060 and 2061 pair a service-order action with its GENÉRICA form, on consecutive
            // Ids and consecutive Id2 values (13 and 14). The same pattern holds for 2068/2069,
            // 2070/2071 and 2075/2076, and in each pair the GENÉRICA form takes the higher Id.
            temp.Add(new ListaDado { Id = 2060, Descricao = "RE-ABRIR ORDEM SERVIÇO", Id2 = 13, Descricao2 = "RE-ABRIR ORDEM SERVIÇO", Id3 = 1 });
            temp.Add(new ListaDado { Id = 2061, Descricao = "RE-ABRIR ORDEM SERVIÇO GENÉRICA", Id2 = 14, Descricao2 = "RE-ABRIR ORDEM SERVIÇO GENÉRICA", Id3 = 1 });
            // Module 1 continues with Id2 15 and 16 for Ids 2062 and 2063. Both labels concern a
            // person's account.
            temp.Add(new ListaDado { Id = 2062, Descricao = "MODIFICAR CONTA PESSOA MANUALMENTE", Id2 = 15, Descricao2 = "MODIFICAR CONTA PESSOA MANUALMENTE", Id3 = 1 });
            temp.Add(new ListaDado { Id = 2063, Descricao = "GERAR DUPLICATAS CONTA PESSOA", Id2 = 16, Descricao2 = "GERAR DUPLICATAS CONTA PESSOA", Id3 = 1 });
            // This module 2 entry has Id2 22, continuing from the 21 of Id 2059, while the entries
            // on either side of it belong to module 1 and module 5.
            temp.Add(new ListaDado { Id = 2064, Descricao = "VISUALIZAR TOTAL VENDEDORES/PARCEIROS/CLIENTES", Id2 = 22, Descricao2 = "VISUALIZAR TOTAL VENDEDORES/PARCEIROS/CLIENTES", Id3 = 2 });
            // SiPDV Id2 24 follows the 23 of Id 2054, though entries of other modules sit between
            // them in the list.
            temp.Add(new ListaDado { Id = 2065, Descricao = "DESCONTO NO SUPRIMENTO DE CAIXA", Id2 = 24, Descricao2 = "DESCONTO NO SUPRIMENTO DE CAIXA", Id3 = 5 });
            // Module 2 moves to Id2 23 here. Ids 14, 15 and this one all mention discounts in
            // their labels, yet they belong to different modules (5, 5 and 2) and are separate
            // keys.
            temp.Add(new ListaDado { Id = 2066, Descricao = "APLICAR DESCONTO MÁXIMO NO PRODUTO", Id2 = 23, Descricao2 = "APLICAR DESCONTO MÁXIMO NO PRODUTO", Id3 = 2 });
            // Id2 17 continues module 1 from the 16 of Id 2063, and Ids 2068 to 2071 below carry
            // on with 18 to 21.
            temp.Add(new ListaDado { Id = 2067, Descricao = "LIBERAÇÃO A DISTÂNCIA", Id2 = 17, Descricao2 = "LIBERAÇÃO A DISTÂNCIA", Id3 = 1 });
            temp.Add(new ListaDado { Id = 2068, Descricao = "TOTAIS SOLUÇÕES ANALISTAS O.S.", Id2 = 18, Descricao2 = "TOTAIS SOLUÇÕES ANALISTAS O.S.", Id3 = 1 });
            temp.Add(new ListaDado { Id = 2069, Descricao = "TOTAIS SOLUÇÕES ANALISTAS O.S. GENÉRICA", Id2 = 19, Descricao2 = "TOTAIS SOLUÇÕES ANALISTAS O.S. GENÉRICA", Id3 = 1 });
            temp.Add(new ListaDado { Id = 2070, Descricao = "PERMITIR DESCONTO NA O.S.", Id2 = 20, Descricao2 = "PERMITIR DESCONTO NA O.S.", Id3 = 1 });
            temp.Add(new ListaDado { Id = 2071, Descricao = "PERMITIR DESCONTO NA O.S. GENÉRICA", Id2 = 21, Descricao2 = "PERMITIR DESCONTO NA O.S. GENÉRICA", Id3 = 1 });
            // Ids 2072 to 2074 are module 2 entries with Id2 24 to 26. The labels of 2073 and 2074
            // both cover printing product labels, and only the second is marked AVULSA.
            temp.Add(new ListaDado { Id = 2072, Descricao = "VISUALIZAR BONUS PESSOA", Id2 = 24, Descricao2 = "VISUALIZAR BONUS PESSOA", Id3 = 2 });
            temp.Add(new ListaDado { Id = 2073, Descricao = "IMPRIMIR ETIQUETAS PRODUTOS", Id2 = 25, Descricao2 = "IMPRIMIR ETIQUETAS PRODUTOS", Id3 = 2 });
            temp.Add(new ListaDado { Id = 2074, Descricao = "IMPRIMIR ETIQUETAS PRODUTOS AVULSA", Id2 = 26, Descricao2 = "IMPRIMIR ETIQUETAS PRODUTOS AVULSA", Id3 = 2 });

            // Ids 2075 and 2076 are the service-order viewing pair, with Id2 22 and 23 in module
            // 1. The GENÉRICA form is again on the higher Id.
            temp.Add(new ListaDado { Id = 2075, Descricao = "VISUALIZAR O.S.", Id2 = 22, Descricao2 = "VISUALIZAR O.S.", Id3 = 1 });
            temp.Add(new ListaDado { Id = 2076, Descricao = "VISUALIZAR O.S. GENÉRICA", Id2 = 23, Descricao2 = "VISUALIZAR O.S. GENÉRICA", Id3 = 1 });
            // Id2 27 is the highest module 2 value and matches the 27 module 2 entries in the
            // list, so module 2 runs from 1 to 27 with no gap. Its label pairs with Id 58, which
            // finalises the same kind of movement, but 2077 and 58 are unrelated keys.
            temp.Add(new ListaDado { Id = 2077, Descricao = "FAZER ENTRADA/SAÍDA MANUAL", Id2 = 27, Descricao2 = "FAZER ENTRADA/SAÍDA MANUAL", Id3 = 2 });
            // Ids 2078 and 2079 continue SiPDV with Id2 25 and 26.
            temp.Add(new ListaDado { Id = 2078, Descricao = "REMOVER MOVIMENTO MALOTE", Id2 = 25, Descricao2 = "REMOVER MOVIMENTO MALOTE", Id3 = 5 });
            temp.Add(new ListaDado { Id = 2079, Descricao = "CANCELAR CUPOM VENDA", Id2 = 26, Descricao2 = "CANCELAR CUPOM VENDA", Id3 = 5 });
            // Module 1 reaches Id2 24 here, while the next entry, Id 2081, carries the lower Id2
            // 12.
            temp.Add(new ListaDado { Id = 2080, Descricao = "PAGAMENTO COMISSÃO", Id2 = 24, Descricao2 = "PAGAMENTO COMISSÃO", Id3 = 1 });
            // This Id2 of 12 falls between Id 51 (Id2 11) and Id 2060 (Id2 13) in module 1.
            // Sorting module 1 by Id and sorting it by Id2 therefore give different orders.
            temp.Add(new ListaDado { Id = 2081, Descricao = "MUDAR TABELA DE PREÇO DOS PRODUTOS", Id2 = 12, Descricao2 = "MUDAR TABELA DE PREÇO DOS PRODUTOS", Id3 = 1 });
            // Ids 2082 and 2083 are SiPDV entries with Id2 27 and 28. After 2083 the list skips to
            // 2086 and leaves 2084 and 2085 for the end.
            temp.Add(new ListaDado { Id = 2082, Descricao = "GERAR NOTA DA PRÉ-VENDA", Id2 = 27, Descricao2 = "GERAR NOTA DA PRÉ-VENDA", Id3 = 5 });
            temp.Add(new ListaDado { Id = 2083, Descricao = "PERMITIR LANÇAR SEM ESTOQUE", Id2 = 28, Descricao2 = "PERMITIR LANÇAR SEM ESTOQUE", Id3 = 5 });
            // Ids 2086 to 2088 continue SiPDV with Id2 29 to 31, so module 5 numbering stays
            // unbroken from 1 upward.
            temp.Add(new ListaDado { Id = 2086, Descricao = "ABRIR ORÇAMENTO/DAV BLOQUEADO", Id2 = 29, Descricao2 = "ABRIR ORÇAMENTO/DAV BLOQUEADO", Id3 = 5 });
            temp.Add(new ListaDado { Id = 2087, Descricao = "LANÇAR MÁXIMO DESCONTO PAGAMENTO VENDA", Id2 = 30, Descricao2 = "LANÇAR MÁXIMO DESCONTO PAGAMENTO VENDA", Id3 = 5 });
            // Id 2088 takes Id2 31, and the next SiPDV entry, Id 20881, takes 32, the highest Id2
            // in the list.
            temp.Add(new ListaDado { Id = 2088, Descricao = "PERMITIR LANÇAMENTO VALE", Id2 = 31, Descricao2 = "PERMITIR LANÇAMENTO VALE", Id3 = 5 });
            // This Id has five digits, unlike its neighbours, and it sits between 2088 and 2084 in
            // the list. Any range check on permission Ids has to allow values above 2088.
            temp.Add(new ListaDado { Id = 20881, Descricao = "PERMITIR ALTERAR FORMA PAGAMENTO", Id2 = 32, Descricao2 = "PERMITIR ALTERAR FORMA PAGAMENTO", Id3 = 5 });
            // These last two entries belong to module 1 (Id3 = 1), so their Id2 continues that
            // group's numbering and not the SiPDV group's numbering above.
            temp.Add(new ListaDado { Id = 2084, Descricao = "ALTERAR DATA MOVIMENTO CAIXA", Id2 = 26, Descricao2 = "ALTERAR DATA MOVIMENTO CAIXA", Id3 = 1 });
            // No module 1 entry carries Id2 25, so module 1 runs 1 to 24 and then 26 and 27. A
            // loop over 1 to 27 that expects one entry per value finds 26 entries and one miss.
            temp.Add(new ListaDado { Id = 2085, Descricao = "ZERAR ESTOQUE NEGATIVO", Id2 = 27, Descricao2 = "ZERAR ESTOQUE NEGATIVO", Id3 = 1 });

            // The returned list holds 85 entries in insertion order: 26 in module 1, 27 in module
            // 2 and 32 in module 5.
            return temp;
        }

        /// <summary>
        /// Three import types keyed by Id 1 to 3. Only Id and Descricao are assigned, so Descricao2
        /// and the other fields are never filled here.
        /// </summary>
        public static List<ListaDado> GetTipoImportacao()
        {
            List<ListaDado> temp = new List<ListaDado>();


            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "POR CONTA PRÓPRIA"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "POR CONTA E ORDEM"
            });
            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "POR ENCOMENDA"
            });

            // The Ids come back in ascending order with no gaps, so Id minus one gives the index:
            // Id 2 sits at index 1.
            return temp;
        }

        /// <summary>
        /// Twelve transport modes keyed by Id 1 to 12 in ascending order with no gaps, so an
        /// entry's index in the returned list is its Id minus one. For example, Id 4, AÉREA, sits
        /// at index 3. Inserting or removing an entry in the middle would break that relation for
        /// every later entry.
        /// </summary>
        public static List<ListaDado> GetTransporteInternacional()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "MARÍTIMA"
            });
            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "FLUVIAL"
            });
            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "LACUSTRE"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "AÉREA"
            });
            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "POSTAL"
            });
            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "FERROVIÁRIA"
            });

            temp.Add(new ListaDado
            {
                Id = 7,
                Descricao = "RODOVIÁRIA"
            });
            temp.Add(new ListaDado
            {
                Id = 8,
                Descricao = "CONDUTO / REDE TRANSMISSÃO"
            });
            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "MEIOS PRÓPRIOS"
            });

            // Id 10 is the first two-digit Id, so code that formats these Ids to a fixed width
            // needs two characters for 10 to 12.
            temp.Add(new ListaDado
            {
                Id = 10,
                Descricao = "ENTRADA/SAÍDA FICTA"
            });
            temp.Add(new ListaDado
            {
                Id = 11,
                Descricao = "COURIER"
            });
            temp.Add(new ListaDado
            {
                Id = 12,
                Descricao = "HANDCARRY"
            });

            return temp;
        }

        /// <summary>
        /// Id holds the bank number. The entries are not sorted (33 comes after 399), so a caller
        /// that needs a given order must sort the list itself.
        /// </summary>
        public static List<ListaDado> GetBancos()
        {
            // Each entry sets only Id and Descricao. Id is the bank number as a plain integer, and
            // the list carries no branch, account or check-digit data.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "BANCO DO BRASIL"
            });

            temp.Add(new ListaDado
            {
                Id = 104,
                Descricao = "CAIXA ECONOMICA FEDERAL"
            });

            temp.Add(new ListaDado
            {
                Id = 237,
                Descricao = "BRADESCO"
            });

            temp.Add(new ListaDado
            {
                Id = 341,
                Descricao = "ITAU"
            });

            temp.Add(new ListaDado
            {
                Id = 399,
                Descricao = "HSBC"
            });

            // As a number, 33 has no leading zero, so a three-digit bank code must be padded when
            // formatted. For example, 33.ToString("D3") gives 033, and Id 1 becomes 001 the same
            // way.
            temp.Add(new ListaDado
            {
                Id = 33,
                Descricao = "SANTANDER"
            });

            temp.Add(new ListaDado
            {
                Id = 347,
                Descricao = "SUDAMERIS"
            });

            temp.Add(new ListaDado
            {
                Id = 409,
                Descricao = "UNIBANCO"
            });

            // Eight banks are returned in insertion order, not by Id.
            return temp;
        }

        /// <summary>
        /// IdInfo2 holds a colour name used to show each status. Other lists in this class keep
        /// their colour in Descricao2, so callers must read the field that belongs to each list.
        /// </summary>
        public static List<ListaDado> GetStatusMaloteCuponsFiscais()
        {
            // Ids 1 to 3 are contiguous, and each status has its own colour, so here the colour
            // does identify the status. Descricao uses mixed case, unlike most tables in this
            // class.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Para analise",
                IdInfo2 = "Black"
            });

            // Black, Red and Green are also names defined by System.Windows.Media.Colors, so the
            // WPF colour conversion can turn these strings into colours by name.
            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Com erro",
                IdInfo2 = "Red"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Finalizado",
                IdInfo2 = "Green"
            });

            return temp;
        }

        /// <summary>
        /// Countries are keyed by IdInfo, a five-digit string. The leading zero in "01058" is part
        /// of the key, so it must not be converted to a number.
        /// </summary>
        public static List<ListaDado> GetPaises()
        {
            // Only IdInfo and Descricao are assigned. No country here is given an Id, so lookups
            // must go through IdInfo.
            List<ListaDado> temp = new List<ListaDado>();

            // Brazil comes first, and the other three follow in ascending IdInfo order. For digit
            // strings of equal length this matches numeric order, so the list is sorted by its
            // key.
            temp.Add(new ListaDado
            {
                IdInfo = "01058",
                Descricao = "BRASIL"
            });


            temp.Add(new ListaDado
            {
                IdInfo = "01600",
                Descricao = "CHINA, REPUBLICA POPULAR"
            });


            temp.Add(new ListaDado
            {
                IdInfo = "02496",
                Descricao = "ESTADOS UNIDOS"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "03867",
                Descricao = "ITALIA"
            });

            return temp;
        }

        /// <summary>
        /// The Id values jump (9, then 49, 50–56, 60–67, 70–75, 98, 99). Descricao2 begins with the
        /// two-digit code, so Id 1 is shown as "01".
        /// </summary>
        public static List<ListaDado> GetSituacaoTributariaCOFINS()
        {
            // Each entry ties together three forms of one code: Id as a number, Descricao as the
            // tax name plus two digits, and Descricao2 starting with the same two digits. For Id 9
            // the texts are COFINS 09 and 09 - …, which is what Id.ToString("00") produces.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "COFINS 01",
                Descricao2 = "01 - Operação Tributável - Base cálculo = Valor da Operação Alícota Normal (Cumulativo/Não cumulativo)"
            });

            // Ids 1 to 4 all begin with Operação Tributável. Their wording differs only in how the
            // base is worked out or which rate applies.
            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "COFINS 02",
                Descricao2 = "02 - Operação Tributável - Base cálculo = Valor da Operação (AlÍquota Diferenciada)"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "COFINS 03",
                Descricao2 = "03 - Operação Tributável - Base cálculo = Quantidade Vendida x Alíquota por Unidade de Produto"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "COFINS 04",
                Descricao2 = "04 - Operação Tributável - Operação monofásica - (Alíquota Zero)"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "COFINS 05",
                Descricao2 = "05 - Operação Tributável por Substituição Tributária"
            });

            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "COFINS 06",
                Descricao2 = "06 - Operação Tributável - Alíquota Zero"
            });

            temp.Add(new ListaDado
            {
                Id = 7,
                Descricao = "COFINS 07",
                Descricao2 = "07 - Operação Isenta de Contribuição"
            });

            temp.Add(new ListaDado
            {
                Id = 8,
                Descricao = "COFINS 08",
                Descricao2 = "08 - Operação sem Incidência de Contribuição"
            });

            // Id 9 ends the first block, and the next Id is 49, so Ids 10 to 48 have no entries.
            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "COFINS 09",
                Descricao2 = "09 - Operação com Suspensão da Contribuição"
            });


            temp.Add(new ListaDado
            {
                Id = 49,
                Descricao = "COFINS 49",
                Descricao2 = "49 - Outras Operações de Saída"
            });


            // Ids 50 to 56 form a block of seven consecutive codes whose Descricao2 begins with
            // Operação com Direito a Crédito.
            temp.Add(new ListaDado
            {
                Id = 50,
                Descricao = "COFINS 50",
                Descricao2 = "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 51,
                Descricao = "COFINS 51",
                Descricao2 = "51 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 52,
                Descricao = "COFINS 52",
                Descricao2 = "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 53,
                Descricao = "COFINS 53",
                Descricao2 = "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 54,
                Descricao = "COFINS 54",
                Descricao2 = "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 55,
                Descricao = "COFINS 55",
                Descricao2 = "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 56,
                Descricao = "COFINS 56",
                Descricao2 = "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno e de Exportação"
            });


            // Ids 60 to 67 form the block of eight consecutive codes whose Descricao2 begins with
            // Crédito Presumido.
            temp.Add(new ListaDado
            {
                Id = 60,
                Descricao = "COFINS 60",
                Descricao2 = "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receitas Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 61,
                Descricao = "COFINS 61",
                Descricao2 = "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receitas Não-Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 62,
                Descricao = "COFINS 62",
                Descricao2 = "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receitas de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 63,
                Descricao = "COFINS 63",
                Descricao2 = "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributada e Não-Tributada no Mercado Interno"
            });
            temp.Add(new ListaDado
            {
                Id = 64,
                Descricao = "COFINS 64",
                Descricao2 = "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributada no Mercado Interno e de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 65,
                Descricao = "COFINS 65",
                Descricao2 = "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributada no Mercado Interno e de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 66,
                Descricao = "COFINS 66",
                Descricao2 = "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 67,
                Descricao = "COFINS 67",
                Descricao2 = "67 - Crédito Presumido - Outras Operações"
            });


            // Ids 70 to 75 are six consecutive acquisition codes, after which the list jumps to 98
            // and 99.
            temp.Add(new ListaDado
            {
                Id = 70,
                Descricao = "COFINS 70",
                Descricao2 = "70 - Operação de Aquisição sem Direito a Crédito"
            });

            temp.Add(new ListaDado
            {
                Id = 71,
                Descricao = "COFINS 71",
                Descricao2 = "71 - Operação de Aquisição com Isenção"
            });

            temp.Add(new ListaDado
            {
                Id = 72,
                Descricao = "COFINS 72",
                Descricao2 = "72 - Operação de Aquisição com Suspensão"
            });

            temp.Add(new ListaDado
            {
                Id = 73,
                Descricao = "COFINS 73",
                Descricao2 = "73 - Operação de Aquisição a Alíquota Zero"
            });

            temp.Add(new ListaDado
            {
                Id = 74,
                Descricao = "COFINS 74",
                Descricao2 = "74 - Operação de Aquisição sem Incidência da Contribuição"
            });

            temp.Add(new ListaDado
            {
                Id = 75,
                Descricao = "COFINS 75",
                Descricao2 = "75 - Operação de Aquisição com Substituição Tributária"
            });


            temp.Add(new ListaDado
            {
                Id = 98,
                Descricao = "COFINS 98",
                Descricao2 = "98 - Outras Operações de Entrada"
            });

            temp.Add(new ListaDado
            {
                Id = 99,
                Descricao = "COFINS 99",
                Descricao2 = "99 - Outras Operações"
            });


            // The list has 33 entries in ascending Id order, so a binary search by Id works on it
            // as returned. An index lookup does not work: Id 49 sits at index 9.
            return temp;
        }


        /// <summary>
        /// This has the same structure as the COFINS list, except that there is no Id 5 entry.
        /// </summary>
        public static List<ListaDado> GetSituacaoTributariaPIS()
        {
            // Because there is no Id 5, code that maps a COFINS situation to the PIS one with the
            // same Id finds no PIS entry for 5 and must handle that case. Every other COFINS Id
            // has a PIS entry with the same Id.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "PIS 01",
                Descricao2 = "01 - Operação Tributável - Base cálculo = Valor da Operação Alícota Normal (Cumulativo/Não cumulativo)"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "PIS 02",
                Descricao2 = "02 - Operação Tributável - Base cálculo = Valor da Operação (AlÍquota Diferenciada)"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "PIS 03",
                Descricao2 = "03 - Operação Tributável - Base cálculo = Quantidade Vendida x Alíquota por Unidade de Produto"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "PIS 04",
                Descricao2 = "04 - Operação Tributável - Operação monofásica - (Alíquota Zero)"
            });

            // Id 6 follows Id 4 directly, so from here each PIS entry sits one index earlier than
            // the COFINS entry with the same Id. Id 6 is at index 4 here but at index 5 in the
            // COFINS list.
            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "PIS 06",
                Descricao2 = "06 - Operação Tributável - Alíquota Zero"
            });

            temp.Add(new ListaDado
            {
                Id = 7,
                Descricao = "PIS 07",
                Descricao2 = "07 - Operação Isenta de Contribuição"
            });

            temp.Add(new ListaDado
            {
                Id = 8,
                Descricao = "PIS 08",
                Descricao2 = "08 - Operação sem Incidência de Contribuição"
            });

            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "PIS 09",
                Descricao2 = "09 - Operação com Suspensão da Contribuição"
            });


            // Id 49 sits at index 8 here, one before its COFINS position, for the same reason.
            temp.Add(new ListaDado
            {
                Id = 49,
                Descricao = "PIS 49",
                Descricao2 = "49 - Outras Operações de Saída"
            });


            temp.Add(new ListaDado
            {
                Id = 50,
                Descricao = "PIS 50",
                Descricao2 = "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 51,
                Descricao = "PIS 51",
                Descricao2 = "51 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 52,
                Descricao = "PIS 52",
                Descricao2 = "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 53,
                Descricao = "PIS 53",
                Descricao2 = "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 54,
                Descricao = "PIS 54",
                Descricao2 = "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 55,
                Descricao = "PIS 55",
                Descricao2 = "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 56,
                Descricao = "PIS 56",
                Descricao2 = "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno e de Exportação"
            });


            temp.Add(new ListaDado
            {
                Id = 60,
                Descricao = "PIS 60",
                Descricao2 = "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receitas Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 61,
                Descricao = "PIS 61",
                Descricao2 = "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receitas Não-Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 62,
                Descricao = "PIS 62",
                Descricao2 = "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receitas de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 63,
                Descricao = "PIS 63",
                Descricao2 = "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributada e Não-Tributada no Mercado Interno"
            });
            temp.Add(new ListaDado
            {
                Id = 64,
                Descricao = "PIS 64",
                Descricao2 = "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributada no Mercado Interno e de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 65,
                Descricao = "PIS 65",
                Descricao2 = "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributada no Mercado Interno e de Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 66,
                Descricao = "PIS 66",
                Descricao2 = "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributada no Mercado Interno"
            });

            temp.Add(new ListaDado
            {
                Id = 67,
                Descricao = "PIS 67",
                Descricao2 = "67 - Crédito Presumido - Outras Operações"
            });


            temp.Add(new ListaDado
            {
                Id = 70,
                Descricao = "PIS 70",
                Descricao2 = "70 - Operação de Aquisição sem Direito a Crédito"
            });

            temp.Add(new ListaDado
            {
                Id = 71,
                Descricao = "PIS 71",
                Descricao2 = "71 - Operação de Aquisição com Isenção"
            });

            temp.Add(new ListaDado
            {
                Id = 72,
                Descricao = "PIS 72",
                Descricao2 = "72 - Operação de Aquisição com Suspensão"
            });

            temp.Add(new ListaDado
            {
                Id = 73,
                Descricao = "PIS 73",
                Descricao2 = "73 - Operação de Aquisição a Alíquota Zero"
            });

            temp.Add(new ListaDado
            {
                Id = 74,
                Descricao = "PIS 74",
                Descricao2 = "74 - Operação de Aquisição sem Incidência da Contribuição"
            });

            temp.Add(new ListaDado
            {
                Id = 75,
                Descricao = "PIS 75",
                Descricao2 = "75 - Operação de Aquisição com Substituição Tributária"
            });


            temp.Add(new ListaDado
            {
                Id = 98,
                Descricao = "PIS 98",
                Descricao2 = "98 - Outras Operações de Entrada"
            });

            temp.Add(new ListaDado
            {
                Id = 99,
                Descricao = "PIS 99",
                Descricao2 = "99 - Outras Operações"
            });
            // The returned list has 32 entries, one fewer than COFINS, in ascending Id order.
            return temp;
        }


        /// <summary>
        /// Id -1 heads the list as a blank choice, so "no IPI situation" stays distinct from the
        /// real code 0.
        /// </summary>
        public static List<ListaDado> GetSituacaoTributariaIPI()
        {
            List<ListaDado> temp = new List<ListaDado>();

            // Descricao is a single space and Descricao2 is empty, so a check for an empty
            // Descricao misses this blank row. Testing Id == -1 finds it.
            temp.Add(new ListaDado
            {
                Id = -1,
                Descricao = " ",
                Descricao2 = ""
            });

            // Unlike COFINS and PIS, Descricao here uses the bare number (IPI 0, not IPI 00), and
            // Descricao2 holds only the text, with no leading code.
            temp.Add(new ListaDado
            {
                Id = 0,
                Descricao = "IPI 0",
                Descricao2 = "Entrada com Recuperação de crédito"
            });

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "IPI 1",
                Descricao2 = "Entrada Tributada com Alícota Zero"
            });


            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "IPI 2",
                Descricao2 = "Entrada Isenta"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "IPI 3",
                Descricao2 = "Entrada Não-tributada"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "IPI 4",
                Descricao2 = "Entrada Imune"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "IPI 5",
                Descricao2 = "Entrada com Suspensão"
            });

            temp.Add(new ListaDado
            {
                Id = 49,
                Descricao = "IPI 49",
                Descricao2 = "Outras Entradas"
            });

            // Inbound codes 0 to 5 mirror outbound codes 50 to 55, with the same wording after
            // Entrada or Saída. For example, 2 Entrada Isenta pairs with 52 Saída Isenta, and 49
            // Outras Entradas pairs with 99 Outras Saídas.
            temp.Add(new ListaDado
            {
                Id = 50,
                Descricao = "IPI 50",
                Descricao2 = "Saída Tributada"
            });

            temp.Add(new ListaDado
            {
                Id = 51,
                Descricao = "IPI 51",
                Descricao2 = "Saída Tributada com Alícota Zero"
            });


            temp.Add(new ListaDado
            {
                Id = 52,
                Descricao = "IPI 52",
                Descricao2 = "Saída Isenta"
            });

            temp.Add(new ListaDado
            {
                Id = 53,
                Descricao = "IPI 53",
                Descricao2 = "Saída Não-tributada"
            });

            temp.Add(new ListaDado
            {
                Id = 54,
                Descricao = "IPI 54",
                Descricao2 = "Saída Imune"
            });

            temp.Add(new ListaDado
            {
                Id = 55,
                Descricao = "IPI 55",
                Descricao2 = "Saída com suspensão"
            });

            temp.Add(new ListaDado
            {
                Id = 99,
                Descricao = "IPI 99",
                Descricao2 = "Outras Saídas"
            });


            // Fifteen entries are returned: the blank row first, then the real codes in ascending
            // Id order.
            return temp;
        }

        /// <summary>
        /// These ECF codes are strings of two or three letters, and "00" must stay a string so its
        /// leading zero is kept.
        /// </summary>
        public static List<ListaDado> GetSituacaoTributariaECF()
        {
            // Each entry sets IdInfo and Descricao only, and each Descricao starts with its IdInfo
            // followed by " - ". The key can therefore also be read back from the label as the
            // text before the first space.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                IdInfo = "00",
                Descricao = "00 - Padrão"
            });

            // FF and FS, like NN and NS below, are the ICMS and ISSQN forms of one case, told
            // apart by the second letter. The exempt pair breaks this pattern with II and the
            // three-letter ISS.
            temp.Add(new ListaDado
            {
                IdInfo = "FF",
                Descricao = "FF - ICMS Substituição"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "FS",
                Descricao = "FS - ISSQN Sustituição"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "II",
                Descricao = "II - ICMS Isento"
            });

            // ISS is the only three-character key here, so a column or field sized for two
            // characters would cut it to IS.
            temp.Add(new ListaDado
            {
                IdInfo = "ISS",
                Descricao = "ISS - ISSQN Isento"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "NN",
                Descricao = "NN - ICMS Não tributado"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "NS",
                Descricao = "NS - ISSQN Não tributado"
            });

            // Seven codes are returned in insertion order.
            return temp;
        }

        /// <summary>
        /// ICMS situation codes are keyed by the string IdInfo, not by Id. Id2 separates the two
        /// code families: the three-digit codes (101–900) carry Id2 = 1, and the two-digit codes
        /// (00–90) carry Id2 = 2. Id2 = 1 matches the Simples Nacional Id in GetRegimeTributario,
        /// and Id2 = 2 matches Regime Normal in GetRegimeTributarioProd. Filter on Id2 to show only
        /// the codes for one regime.
        /// </summary>
        public static List<ListaDado> GetSituacaoTributariaICMS()
        {
            // The entries are in ordinal string order of IdInfo, not numeric order, which is why
            // 101 to 103 come after 10* and before 20. Because '*' sorts below every digit, an
            // ordinal sort by IdInfo gives back this same order.
            List<ListaDado> temp = new List<ListaDado>();

            // No entry here is given an Id. Filtering by Id2 2 gives fourteen codes, all two
            // digits with or without an asterisk, and Id2 1 gives ten three-digit codes.
            temp.Add(new ListaDado
            {
                IdInfo = "00",
                Descricao = "00 - Tributada Integralmente",
                Id2 = 2,
            });

            // 10 and 10* are separate keys with related wording. The asterisk form adds the clause
            // about sharing ICMS between states.
            temp.Add(new ListaDado
            {
                IdInfo = "10",
                Descricao = "10 - Tributada com Cobrança de ICMS por ST",
                Id2 = 2,
            });

            // A trailing "*" makes this a separate key from "10", so string comparisons must match
            // the asterisk exactly. The same holds for "41*" and "90*".
            temp.Add(new ListaDado
            {
                IdInfo = "10*",
                Descricao = "10* - Tributada com Cobrança de ICMS por ST (com partilha do ICMS entre a UFS de origem e a UF de destino ou a UF definida na legislação)",
                Id2 = 2,
            });

            // 101 is the first Id2 1 entry. From here the two families alternate in string order,
            // so a screen that shows both cannot assume Id2 changes only once along the list.
            temp.Add(new ListaDado
            {
                IdInfo = "101",
                Descricao = "101 - Tributada com permissão de crédito",
                Id2 = 1,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "102",
                Descricao = "102 - Tributada sem permissão de crédito",
                Id2 = 1,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "103",
                Descricao = "103 - Isenção do ICMS para faixa da receita bruta",
                Id2 = 1,
            });

            // 20 is a two-digit code placed between 103 and 201 only by string order. It has no
            // link to those Simples Nacional codes.
            temp.Add(new ListaDado
            {
                IdInfo = "20",
                Descricao = "20 - Com Redução na Base de Calculo",
                Id2 = 2,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "201",
                Descricao = "201 - Tributação com permissão de crédito e com cobrança do ICMS por ST",
                Id2 = 1,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "202",
                Descricao = "202 - Tributação sem permissão de crédito e com cobrança do ICMS por ST",
                Id2 = 1,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "203",
                Descricao = "203 - Isenção do ICMS para faixa de receita bruta e com cobrança do ICMS por ST",
                Id2 = 1,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "30",
                Descricao = "30 - Isenta ou não tributada e com Cobrança do ICMS por STIsenta ou não tributada e com Cobrança do ICMS por ST",
                Id2 = 2,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "300",
                Descricao = "300 - Imune",
                Id2 = 1,
            });

            // 40 and 400 carry the same label, Não tributada, but belong to different families
            // (Id2 2 and 1). Matching by label would confuse them, and IdInfo keeps them apart.
            temp.Add(new ListaDado
            {
                IdInfo = "40",
                Descricao = "40 - Não tributada",
                Id2 = 2,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "400",
                Descricao = "400 - Não tributada",
                Id2 = 1,
            });


            // 41 and 41* are separate keys that both read Não Tributada. Only the asterisk form
            // carries the longer text about interstate operations.
            temp.Add(new ListaDado
            {
                IdInfo = "41",
                Descricao = "41 - Não Tributada",
                Id2 = 2,
            });



            temp.Add(new ListaDado
            {
                IdInfo = "41*",
                Descricao = "41* - Não Tributada ICMSST devido para UF de destino, nas operações interestaduais de produtos que tiveram retenção antecipada de ICMS por ST na UF do Remetente",
                Id2 = 2,
            });


            temp.Add(new ListaDado
            {
                IdInfo = "50",
                Descricao = "50 - Suspenção",
                Id2 = 2,
            });

            // 500 is a Simples Nacional code that sorts between 50 and 51 only as a string. Its
            // meaning matches 60 in the other family, not 50.
            temp.Add(new ListaDado
            {
                IdInfo = "500",
                Descricao = "500 - ICMS cobrado anteriormente por ST ou por antecipação",
                Id2 = 1,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "51",
                Descricao = "51 - Isenta ou não tributada e com Cobrança do ICMS por ST",
                Id2 = 2,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "60",
                Descricao = "60 - Cobrado anteriormente por ST",
                Id2 = 2,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "70",
                Descricao = "70 - Com redução da base de cálculo e cobrança do ICMS por ST",
                Id2 = 2,
            });

            // Unlike the 10 and 10* pair, the long text about sharing ICMS between states is on
            // the plain 90 key here, and 90* carries the short label Outras.
            temp.Add(new ListaDado
            {
                IdInfo = "90",
                Descricao = "90 - Outras (Com partilha de ICMS entre a UF de origem e a UF de destino ou a UF definida na Legislação)",
                Id2 = 2,
            });

            temp.Add(new ListaDado
            {
                IdInfo = "90*",
                Descricao = "90* - Outras",
                Id2 = 2,
            });

            // 900 is the last Simples Nacional code and ends the list, which holds 24 entries in
            // all.
            temp.Add(new ListaDado
            {
                IdInfo = "900",
                Descricao = "900 - Outros",
                Id2 = 1,
            });

            return temp;
        }

        /// <summary>
        /// Two entries, Id 1 Feminino and Id 2 Masculino. There is no Id 0, so a stored value of 0
        /// matches neither.
        /// </summary>
        public static List<ListaDado> GetSexo()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Feminino"
            });
            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Masculino"
            });
            return temp;
        }

        /// <summary>
        /// Five civil states with contiguous Ids 1 to 5. As in GetSexo, a stored value of 0 has no
        /// matching entry.
        /// </summary>
        public static List<ListaDado> GetEstadoCivil()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Solteiro"
            });
            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Casado"
            });
            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Divorciado"
            });
            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Viúvo"
            });
            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "Separado"
            });
            return temp;
        }

        /// <summary>
        /// Here Id 2 is the Simples Nacional sublimit case and Regime Normal is Id 3, whereas in
        /// GetRegimeTributarioProd Id 2 is Regime Normal. A stored regime Id must be read against
        /// the list it was chosen from.
        /// </summary>
        public static List<ListaDado> GetRegimeTributario()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Simples Nacional"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Simples Nacional - excesso de sublimite de receita bruta"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Regime Normal"
            });

            return temp;
        }

        /// <summary>
        /// Only two entries, with no sublimit option, so a value of 3 taken from
        /// GetRegimeTributario has no match here.
        /// </summary>
        public static List<ListaDado> GetRegimeTributarioProd()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Simples Nacional"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Regime Normal"
            });

            return temp;
        }

        /// <summary>
        /// Ids start at 3. Descricao2 holds the short label, and Descricao holds the long one.
        /// </summary>
        public static List<ListaDado> GetRelatoriosECF()
        {
            // Ids 1 and 2 have no entry, so a lookup for either finds nothing. Id 3 uses the same
            // text in both fields, while Id 4 has different text in each.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "DAV",
                Descricao2 = "DAV"
            });
            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Identificação do PAF ECF",
                Descricao2 = "IDENT PAF-ECF",
            });

            return temp;
        }

        /// <summary>
        /// Descricao2 holds the display colour. The Ids leave gaps (5, then 100, 150, 200, 500,
        /// 600), so a status cannot be used as a list index.
        /// </summary>
        public static List<ListaDado> GetStatusNFE()
        {
            // Several statuses share a colour: Gray covers Ids 1, 3, 4 and 150, and Red covers 5
            // and 500. The colour cannot be mapped back to one status.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Em digitação",
                Descricao2 = "Gray"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Validada",
                Descricao2 = "Blue"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Assinada",
                Descricao2 = "Gray"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Transmitida",
                Descricao2 = "Gray"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "Rejeitada",
                Descricao2 = "Red"
            });

            // The gap from 5 to 100 means Id order is not a count of steps. Rejeitada (5) is lower
            // than Autorizado (100), and Lixeira (500) is higher.
            temp.Add(new ListaDado
            {
                Id = 100,
                Descricao = "Autorizado",
                Descricao2 = "Green"
            });

            temp.Add(new ListaDado
            {
                Id = 150,
                Descricao = "Cancelada",
                Descricao2 = "Gray"
            });

            temp.Add(new ListaDado
            {
                Id = 200,
                Descricao = "Importada",
                Descricao2 = "Black"
            });

            temp.Add(new ListaDado
            {
                Id = 500,
                Descricao = "Lixeira",
                Descricao2 = "Red"
            });

            temp.Add(new ListaDado
            {
                Id = 600,
                Descricao = "Contingência OFF-LINE",
                Descricao2 = "Orange"
            });

            // Ten statuses are returned in ascending Id order.
            return temp;
        }

        /// <summary>
        /// Eight error kinds with contiguous Ids 1 to 8, so Id minus one is the index in the
        /// returned list. Only the label of Id 8 is written in capitals.
        /// </summary>
        public static List<ListaDado> GetTipoErroAlerta()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Erro de Execução"
            });
            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Conflito"
            });
            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Não Encontrado"
            });
            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Não Suportado"
            });
            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "Erro Servidor"
            });
            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "Não autorizado"
            });
            temp.Add(new ListaDado
            {
                Id = 7,
                Descricao = "Erro Validação"
            });
            temp.Add(new ListaDado
            {
                Id = 8,
                Descricao = "ERRO NOTA"
            });

            return temp;
        }

        /// <summary>
        /// The single entry has only an Id, so Descricao is left unset.
        /// </summary>
        public static List<ListaDado> GetTipoAtividade()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
            });

            return temp;
        }

        /// <summary>
        /// Id 0 is a real option ("Não interagir"), so a default int of 0 selects it.
        /// </summary>
        public static List<ListaDado> GetTipoContaCliente()
        {
            // The colours follow the account action: Gray for no change, Blue for credit and Red
            // for debit. As in GetStatusNFE, they are held in Descricao2.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 0,
                Descricao = "Não interagir",
                Descricao2 = "Gray"
            });

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Creditar",
                Descricao2 = "Blue"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Debitar",
                Descricao2 = "Red"
            });

            return temp;
        }

        /// <summary>
        /// Descricao2 holds the document model as a string: "55" for the first three layouts and
        /// "65" for the NFC-e ones. There is no Id 3.
        /// </summary>
        public static List<ListaDado> GetTipoDANFE()
        {
            // Filtering on Descricao2 equal to "65" gives Ids 4 and 5, and filtering on "55" gives
            // Ids 0, 1 and 2. The model is stored as text, so it has to be compared as a string.
            List<ListaDado> temp = new List<ListaDado>();

            // Id 0 is a real layout choice meaning no DANFE, so a stored 0 selects it instead of
            // leaving the choice empty.
            temp.Add(new ListaDado
            {
                Id = 0,
                Descricao = "SEM DANFE",
                Descricao2 = "55"
            });

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Retrato",
                Descricao2 = "55"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Paisagem",
                Descricao2 = "55"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "DANFE NFC-e",
                Descricao2 = "65"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "DANFE NFC-e em mensagem eletrônica",
                Descricao2 = "65"
            });

            return temp;
        }

        /// <summary>
        /// Two types, Id 1 and Id 2, with only Descricao set on each.
        /// </summary>
        public static List<ListaDado> GetTipoDAV()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Orçamento"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Ordem de Serviço",
            });

            return temp;
        }

        public static List<ListaDado> GetTipoDevolucoes()
        {
            // Ids 1 to 3 are added the same way on every call, and only the entries for Id 4 and
            // Id 5 depend on the settings read below. With clienteConecte and clienteRoupa both
            // on, the list has five entries, Ids 1 to 5, and Id 4 means Devolução Mercadoria. With
            // clienteRoupa off, it has four entries, Ids 1 to 4.
            List<ListaDado> temp = new List<ListaDado>();

            // In this list Descricao2 holds a colour name and Descricao3 holds the help text shown
            // for the option.
            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Creditar Cliente",
                Descricao2 = "Green",
                Descricao3 = "Credita a conta cliente"
            });

            // Choosing this option produces a cash withdrawal (sangria) from the till that is
            // currently open, as Descricao3 states.
            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Devolução Dinheiroo",
                Descricao2 = "Red",
                Descricao3 = "Gera sangria do valor no caixa atual"
            });


            // This credit is tied to the sale currently open in the PDV, not to the customer
            // account.
            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Vincular crédito na venda atual",
                Descricao2 = "Gray",
                Descricao3 = "Inclui o crédito da devolução na venda atual do PDV"
            });

            // This is the only list here that depends on runtime settings, so the same call can
            // return different entries in different installations. pdg may be null, and both
            // checks below test for that before reading it.
            ParametrosGerais pdg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            // Id 4 is always present, but its meaning depends on clienteConecte. Code that acts on
            // Id 4 must therefore read the same setting, or it will treat "Devolução Mercadoria"
            // and "Não fazer nada" as one option.
            if (pdg != null && pdg.clienteConecte == true)
            {
                // With clienteConecte on, Id 4 is the goods-return option, and its Descricao3 text
                // reads as a cancelled sale.
                temp.Add(new ListaDado
                {
                    Id = 4,
                    Descricao = "Devolução Mercadoria",
                    Descricao2 = "Black",
                    Descricao3 = "Venda Cancelada"
                });
            }
            else
            {
                // When the settings are missing or clienteConecte is off, Id 4 leaves the return
                // credit alone. Descricao2 stays "Black" in both branches, so the colour cannot
                // tell the two meanings apart.
                temp.Add(new ListaDado
                {
                    Id = 4,
                    Descricao = "Não fazer nada",
                    Descricao2 = "Black",
                    Descricao3 = "Não faz nada com relação ao crédito da devolução"
                });
            }

            // Id 5 is added only when clienteRoupa is on. When the settings are null the list ends
            // at Id 4, so a stored 5 may have no matching entry.
            if (pdg != null && pdg.clienteRoupa == true)
            {
                // This entry is added after Id 4 in either branch, so when it is present it is the
                // last item, at index 4.
                temp.Add(new ListaDado
                {
                    Id = 5,
                    Descricao = "Crédito Roupa",
                    Descricao2 = "Purple",
                    Descricao3 = "Usar para creditar clientes de roupa"
                });

            }


            // Each call asks DicionariosCurrent for the settings again, so if they change between
            // calls the returned list can change too. A caller that keeps an earlier result keeps
            // the earlier options.
            return temp;
        }

        /// <summary>
        /// Id 0 is inbound and Id 1 is outbound, so 0 is a real value here and not an empty choice.
        /// </summary>
        public static List<ListaDado> GetTipoDocumentoNFE()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 0,
                Descricao = "Entrada"
            });

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Saída"
            });

            return temp;
        }

        /// <summary>
        /// The Ids are 1, 2 and 9, with nothing in between.
        /// </summary>
        public static List<ListaDado> GetTipoIE()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "1 - Contribuinte com Inscrição Estadual"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "2 - Contribuinte isento de Inscrição no cadastro de Contribuintes do ICMS"
            });

            // Id 9 sits at index 2, so the Id cannot serve as a list index here, and a search by
            // Id is needed.
            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "9 - Não Contribuinte, que pode ou não possuir Inscrição Estadual no Cadastro de Contribuintes do ICMS"
            });


            return temp;
        }

        /// <summary>
        /// Descricao2 holds the colour shown for each product type.
        /// </summary>
        public static List<ListaDado> GetTipoProduto()
        {
            // Five product types with Ids 1 to 5, each with a different colour, so in this list
            // the colour alone does identify the type.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Produto",
                Descricao2 = "Navy"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Serviço",
                Descricao2 = "Green"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Medicamento",
                Descricao2 = "Orange"
            });


            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Armamento",
                Descricao2 = "Gray"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "Alimento",
                Descricao2 = "Black"
            });

            return temp;
        }

        /// <summary>
        /// Three payment kinds with Ids 1 to 3, with only Descricao set.
        /// </summary>
        public static List<ListaDado> GetTipoPagamentoNFe()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Pagamento à Vista"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Pagamento a prazo"
            });
            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Outros"
            });


            return temp;
        }

        /// <summary>
        /// Keys are single-character strings in IdInfo, mixing digits and letters, so they cannot
        /// be parsed as numbers.
        /// </summary>
        public static List<ListaDado> GetTributacaoISSQN()
        {
            // Ordinal order puts the digit keys 1 to 3 before the letter keys I, N, R and S, which
            // is the order used here, so an ordinal sort by IdInfo keeps it.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                IdInfo = "1",
                Descricao = "TrISQQN"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "2",
                Descricao = "Tributacao ISSQM 2o"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "3",
                Descricao = "Tribo ISSQN 3"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "I",
                Descricao = "Isenta"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "N",
                Descricao = "Normal"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "R",
                Descricao = "Retida"
            });

            temp.Add(new ListaDado
            {
                IdInfo = "S",
                Descricao = "Substituta"
            });

            return temp;
        }

        /// <summary>
        /// Four purposes with contiguous Ids 1 to 4. Id 4 is the goods-return purpose, and no entry
        /// uses 0.
        /// </summary>
        public static List<ListaDado> GetFinalidadeNotaNFE()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "NF-e normal"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "NF-e complementar"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "NF-e de ajuste"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Devolução de mercadoria"
            });

            return temp;
        }

        /// <summary>
        /// This list has one entry, so any picker bound to it offers a single choice.
        /// </summary>
        public static List<ListaDado> GetFinalidadeProduto()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Mercadoria para revenda"
            });

            return temp;
        }

        /// <summary>
        /// The Ids skip 7 and 8. Ids 2 and 6 both carry a contingency label but are separate keys.
        /// </summary>
        public static List<ListaDado> GetFormaEmissaoNFE()
        {
            // Id 9 is placed last, after Id 6, so the list stays in ascending Id order despite the
            // gap.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Normal",
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Contingência",
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Contingência com SCAN"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Contingência via DPEC"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "Contingência FS-DA"
            });

            // The labels of Id 6 and Id 2 are not the same string even though they read alike, so
            // they must be told apart by Id, not by text.
            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "Contingencia"
            });

            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "Contingência off-line da NFC-e"
            });

            return temp;
        }

        /// <summary>
        /// Id 0 is a real origin code, and 8 is the highest.
        /// </summary>
        public static List<ListaDado> GetOrigemICMS()
        {
            // The descriptions refer to other codes in this same list: Id 0 excludes 3 to 5, Id 1
            // excludes 6, and Id 2 excludes 7. Codes 1 and 6 are both direct imports, and codes 2
            // and 7 both cover foreign goods bought at home; in each pair the second adds the
            // CAMEX list condition.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 0,
                Descricao = "Nacional, exceto as indicadas nos códigos 3 a 5"
            });

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Estrangeira – Importação direta, exceto a indicada no código 6"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Estrangeira – Adquirida no mercado interno, exceto a indicada no código 7"
            });

            // Ids 3, 5 and 8 split national goods by the share of imported content named in their
            // text: above 40%, up to 40%, and above 70%.
            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Nacional, mercadoria ou bem com Conteúdo de Importação superior a 40%"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Nacional, cuja produção tenha sido feita em conformidade com os processos produtivos básicos de que tratam o Decreto-Lei nº 288/67, e as Leis nºs 8.248/91, 8.387/91, 10.176/01 e 11.484/07"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "Nacional, mercadoria ou bem com Conteúdo de Importação inferior ou igual a 40%"
            });


            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "Estrangeira – Importação direta, sem similar nacional, constante em lista de Resolução CAMEX"
            });


            temp.Add(new ListaDado
            {
                Id = 7,
                Descricao = "Estrangeira – Adquirida no mercado interno, sem similar nacional, constante em lista de Resolução CAMEX"
            });

            temp.Add(new ListaDado
            {
                Id = 8,
                Descricao = "Nacional, mercadoria ou bem com Conteúdo de Importação superior a 70%"
            });


            // Nine entries with Ids 0 to 8 in order, so here the Id equals the list index.
            return temp;
        }

        /// <summary>
        /// Id -1 is the blank choice here, because 0 is a real modality.
        /// </summary>
        public static List<ListaDado> GetModalidadeBaseCalculoICMS()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = -1,
                Descricao = " "
            });

            temp.Add(new ListaDado
            {
                Id = 0,
                Descricao = "Modalidade ICMS"
            });

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Pauta (valor)"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Preço Tabelado Máximo (valor)"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Valor da Operação"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Preço Tabelado ou Máximo Sugerido"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "Lista Negativo (valor)"
            });

            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "Lista Positiva (valor)"
            });

            temp.Add(new ListaDado
            {
                Id = 7,
                Descricao = "Lista Neutra (valor)"
            });

            temp.Add(new ListaDado
            {
                Id = 8,
                Descricao = "Margem Valor Agregado (%)"
            });

            // Ids 1 and 9 both refer to Pauta in their labels but are separate keys. Only Id 1 has
            // the (valor) suffix, so a match must use the Id, not the text.
            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "Pauta"
            });

            // Eleven entries, the blank row included, so the list index is the Id plus one: Id 0
            // sits at index 1, and Id 9 sits at index 10.
            return temp;
        }

        /// <summary>
        /// Id 9 means no freight, and Ids 5 to 8 are not used.
        /// </summary>
        public static List<ListaDado> GetModalidadeFrete()
        {
            // Ids 0 to 4 are contiguous, so for them the Id equals the list index, and then Id 9
            // sits at index 5.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 0,
                Descricao = "Emitente"
            });

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Destinatário"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Terceiros"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Transporte próprio emitente"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Transporte próprio destinatário"
            });

            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "Sem Frete"
            });

            return temp;
        }

        /// <summary>
        /// These Ids are the values that GetPermissoes stores in Id3.
        /// </summary>
        public static List<ListaDado> GetModulo()
        {
            // Ids 3 (SiApoio) and 4 (SiNFe) have no entry in GetPermissoes, so filtering
            // permissions by Id3 for either returns an empty list.
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Generico"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "SiAdm"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "SiApoio"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "SiNFe"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "SiPDV"
            });

            return temp;
        }

        /// <summary>
        /// In this list the blank choice uses Id 0 instead of -1, and there is no Id 8.
        /// </summary>
        public static List<ListaDado> GetMotivoDesoneracaoICMS()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 0,
                Descricao = " "
            });

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "Desonerei"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "Deficiente Físico"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "Produtor Agropecuário"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "Frotista/Locadora"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "Diplomático/Consular"
            });

            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "Utilit. e Motoc. da Amazônia Ocid. e Áreas de Livre Comércio"
            });

            temp.Add(new ListaDado
            {
                Id = 7,
                Descricao = "SUFRAMA"
            });

            // Id 9 follows Id 7 at index 8, so from Outros on the Id no longer equals the list
            // index.
            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "Outros"
            });

            return temp;
        }

        /// <summary>
        /// Three destinations with Ids 1 to 3, and each Descricao begins with its Id followed by "
        /// - ".
        /// </summary>
        public static List<ListaDado> GetDestinoNFE()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "1 - Operação interna"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "2 - Operação interestadual"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "3 - Operação com exterior"
            });

            return temp;
        }

        /// <summary>
        /// Id 0 ("Não se aplica") is a real choice. Ids 6 to 8 are not used.
        /// </summary>
        public static List<ListaDado> GetIdentificaPresencialNFE()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 0,
                Descricao = "0 - Não se aplica"
            });

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "1 - Operação presencial"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "2 - Operação não presencial, pela Internet"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "3 - Operação não presencial, Teleatendimento"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "4 - NFC-e em operação com entrega em domicílio"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "5 - Operação presencial fora do estabelecimento"
            });


            // Id 9 sits at index 6, right after Id 5, so the list is ordered by Id but cannot be
            // indexed by it.
            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "9 - Operação não presencial, outros"
            });


            return temp;
        }

        /// <summary>
        /// Seven entries with contiguous Ids 1 to 7, and each Descricao is prefixed by its Id.
        /// </summary>
        public static List<ListaDado> GetExigibilidadeISSQN()
        {
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "1 - Exigívell"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "2 - Não incidência"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "3 - Isenção"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "4 - Exportação"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "5 - Imunidade"
            });

            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "6 - Exigibilidade Suspensa por Decisão Judicial"
            });

            temp.Add(new ListaDado
            {
                Id = 7,
                Descricao = "7 - Exigibilidade Suspensa por Processo Administrativo"
            });

            return temp;
        }

        /// <summary>
        /// Descricao2 holds a three-character code for each card brand. Every brand after
        /// Mastercard shares "999", so this code cannot identify a brand by itself.
        /// </summary>
        public static List<ListaDado> GetBandeiraNFCe()
        {
            // Filtering on Descricao2 equal to "999" gives eight entries (Ids 3 to 9 and 99).
            // Mapping a code back to a brand works only for 012 (Id 1) and 025 (Id 2).
            List<ListaDado> temp = new List<ListaDado>();

            temp.Add(new ListaDado
            {
                Id = 1,
                Descricao = "1 - Visa",
                Descricao2 = "012"
            });

            temp.Add(new ListaDado
            {
                Id = 2,
                Descricao = "2 - Mastercard",
                Descricao2 = "025"
            });

            temp.Add(new ListaDado
            {
                Id = 3,
                Descricao = "3 - American Express",
                Descricao2 = "999"
            });

            temp.Add(new ListaDado
            {
                Id = 4,
                Descricao = "4 - Sorocred",
                Descricao2 = "999"
            });

            temp.Add(new ListaDado
            {
                Id = 5,
                Descricao = "5 - Diners Club",
                Descricao2 = "999"
            });

            temp.Add(new ListaDado
            {
                Id = 6,
                Descricao = "6 - Elo",
                Descricao2 = "999"
            });

            temp.Add(new ListaDado
            {
                Id = 7,
                Descricao = "7 - Hipercard",
                Descricao2 = "999"
            });

            temp.Add(new ListaDado
            {
                Id = 8,
                Descricao = "8 - Aura",
                Descricao2 = "999"
            });

            temp.Add(new ListaDado
            {
                Id = 9,
                Descricao = "9 - Cabal",
                Descricao2 = "999"
            });

            // Id 99 jumps up from 9, so the list holds ten entries while its largest Id is 99.
            temp.Add(new ListaDado
            {
                Id = 99,
                Descricao = "99 - Outros",
                Descricao2 = "999"
            });


            return temp;
        }

        /// <summary>
        /// This method always returns an empty list, so callers must handle having no entries.
        /// </summary>
        public static List<ListaDado> GetCNAE()
        {
            // Count is zero here, so reading index 0 of the result throws
            // ArgumentOutOfRangeException, and code that picks a first entry must check Count
            // before it does.
            return new List<ListaDado>();
        }
    }
}
