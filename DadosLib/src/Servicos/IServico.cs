/*
 * Declares a generic contract exposing a settable PaginacaoDado, an observable collection of T
 * items and an asynchronous query taking one string.
 */
#nullable enable
using DadosLib.MyModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace DadosLib.Servicos {
    public interface IServico<T> {
        PaginacaoDado Paginacao { get; set; }        

        ObservableCollection<T> Lista { get; set; }

        Task<IEnumerable<T>> GetAsync(string valor);
    }
}
