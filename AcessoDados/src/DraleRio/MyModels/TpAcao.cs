namespace DraleRio.MyModels {
    
    
    /// <summary>
    /// Tipo de uma AcaoDado, como o servidor o lê em InsertAcaoDado: 5 importa o XML de NF-e que vem em conteudo.
    /// </summary>
    public enum TpAcao {
        
        a5_ImportarXMLManualmente = 5,
    }
}
