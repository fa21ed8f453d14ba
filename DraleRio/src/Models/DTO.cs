using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models
{
    // The MetadataTypeAttribute identifies BonusPessoaMetadata as the class
    // that carries additional metadata for the BonusPessoa class.
    [MetadataTypeAttribute(typeof(BonusPessoa.BonusPessoaMetadata))]
    public partial class BonusPessoa
    {
        /// <summary>
        /// Attributes here attach to BonusPessoa properties by matching name; nome has no entry, so
        /// it gets none.
        /// </summary>
        internal sealed class BonusPessoaMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private BonusPessoaMetadata()
            {
            }

            public Nullable<global::System.Int64> cnpj { get; set; }

            public Nullable<global::System.Int64> cpf { get; set; }

            public global::System.Int32 idBonusPessoa { get; set; }

            /// <summary>
            /// [Include] makes RIA Services send the movements the query loaded along with each
            /// BonusPessoa; without it the client collection stays empty.
            /// </summary>
            [Include]
            public EntityCollection<MovimentoBonusPessoa> MovimentoBonusPessoa { get; set; }

            public global::System.String obs { get; set; }

            public global::System.Decimal saldo { get; set; }

            public global::System.Decimal totalCreditos { get; set; }

            public global::System.Decimal totalDebitos { get; set; }
        }
    }

    // The MetadataTypeAttribute identifies CarteirasCedentesMetadata as the class
    // that carries additional metadata for the CarteirasCedentes class.
    [MetadataTypeAttribute(typeof(CarteirasCedentes.CarteirasCedentesMetadata))]
    public partial class CarteirasCedentes
    {
        /// <summary>
        /// Adds no attributes, so Bancos and Cedentes are not sent along with a CarteirasCedentes.
        /// </summary>
        internal sealed class CarteirasCedentesMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private CarteirasCedentesMetadata()
            {
            }
        }
    }

    // The MetadataTypeAttribute identifies CategoriaPagamentoMetadata as the class
    // that carries additional metadata for the CategoriaPagamento class.
    [MetadataTypeAttribute(typeof(CategoriaPagamento.CategoriaPagamentoMetadata))]
    public partial class CategoriaPagamento
    {
        internal sealed class CategoriaPagamentoMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private CategoriaPagamentoMetadata()
            {
            }

            /// <summary>
            /// Required also rejects an empty string, which the entity setter accepts; this message
            /// is what the user sees.
            /// </summary>
            [Required(ErrorMessage = "Informe a Descrição")]
            public string descricao { get; set; }

            [Required(ErrorMessage = "Informe o ID")]
            public int idCategoriasPagamento { get; set; }

            /// <summary>
            /// Without [Include], Produtos is never sent to the client, unlike ProdutosINFO on
            /// Categorias.
            /// </summary>
            public EntityCollection<Produtos> Produtos { get; set; }

            public decimal descontoMaximo { get; set; }

            public decimal descontoMedio { get; set; }

            public decimal descontoMinimo { get; set; }

            public decimal valorParcelaMinima { get; set; }
        }
    }

    // The MetadataTypeAttribute identifies CategoriasMetadata as the class
    // that carries additional metadata for the Categorias class.
    [MetadataTypeAttribute(typeof(Categorias.CategoriasMetadata))]
    public partial class Categorias
    {
        internal sealed class CategoriasMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private CategoriasMetadata()
            {
            }

            /// <summary>
            /// Same rule as CategoriaPagamento.descricao.
            /// </summary>
            [Required(ErrorMessage = "Informe a Descrição")]
            public string descricao { get; set; }

            public int idCategorias { get; set; }

            [Include]
            public EntityCollection<ProdutosINFO> ProdutosINFO { get; set; }
        }
    }
}
