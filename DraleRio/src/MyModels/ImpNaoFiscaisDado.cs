/*
 * Printer configuration record with no key attribute and no logic: port, path and remote address
 * strings, per-document copy counts, font sizes, a wait time, a column width and many on/off
 * flags.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class ImpNaoFiscaisDado
    {
        public int IdImpNaoFiscais { get; set; }
        public string Descricao { get; set; }
        public int IdModelo { get; set; }
        public string PortaCom { get; set; }
        public bool Ativa { get; set; }
        public bool Gaveta { get; set; }
        public bool Autentica { get; set; }
        public int ViasPdv { get; set; }
        /// <summary>
        /// MilisegundosAguarda and TotColunas are plain ints with no range check, so zero or
        /// negative values pass through unchanged to whatever reads them.
        /// </summary>
        public int MilisegundosAguarda { get; set; }
        public int TotColunas { get; set; }
        public int ViasSangriaSuprimento { get; set; }
        public int ViasCozinha { get; set; }
        public int ViasContaCliente { get; set; }
        public bool ImpressaoRemota { get; set; }
        public string EnderecoRemoto { get; set; }
        public bool ImprimirNota55Remota { get; set; }
        public bool ImprimirNota65Remota { get; set; }
        public int ViasOs { get; set; }
        public int ViasOsgenerica { get; set; }
        public bool ImprimirFechamento { get; set; }
        public bool NaoImprimirReciboCredDeb { get; set; }
        /// <summary>
        /// Unlike the int Vias fields around it, ViasDevolucao is a nullable bool, so readers must
        /// treat it as true, false or null, not as a number of copies.
        /// </summary>
        public Nullable<bool> ViasDevolucao { get; set; }
        /// <summary>
        /// ViasPreVenda, ViasDav and ViasEntradaSaida are nullable, so readers must handle null
        /// separately from 0.
        /// </summary>
        public Nullable<int> ViasPreVenda { get; set; }
        public Nullable<int> ViasDav { get; set; }
        public Nullable<int> ViasEntradaSaida { get; set; }
        public int TamFonte { get; set; }
        public int TamFonteCozinha { get; set; }
        public bool ImprimirContaClienteNota { get; set; }
        public bool ImprimirReciboNota { get; set; }
        public int ViasViagem { get; set; }
        public int ViasDelivery { get; set; }
        public bool CozinhaCompozicaoLinha { get; set; }
        public bool AgruparItensIguais { get; set; }
        public string CaminhoImpressora { get; set; }
        public string CaminhoRemoto { get; set; }
        public bool ImprimirCozinhaRemota { get; set; }
    }
}
