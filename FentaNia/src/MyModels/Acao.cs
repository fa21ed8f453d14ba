namespace FentaNia.MyModels
{
    /// <summary>
    /// A operação em que um erro aconteceu, guardada em ErroDado.Acao para decidir como tratá-lo.
    /// </summary>
    public enum Acao
    {
        Load,
        SubmitChanges,
        LoadDomainDataSource,
        SubmitChangesDomainDataSource,
        OperationComplete
    }
}
