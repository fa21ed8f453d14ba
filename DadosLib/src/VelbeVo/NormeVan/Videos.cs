namespace DadosLib.VelbeVo.NormeVan {
    /// <summary>
    /// Single entity wrapper for type DadosLib.VelbeVo.NormeVan.Videos
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("VideosSingle")]
    public class VideosSingle : Microsoft.OData.Client.DataServiceQuerySingle<Videos>
    {
        /// <summary>
        /// Initialize a new VideosSingle object.
        /// </summary>
        public VideosSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VideosSingle object.
        /// </summary>
        public VideosSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VideosSingle object.
        /// </summary>
        public VideosSingle(Microsoft.OData.Client.DataServiceQuerySingle<Videos> query)
            : base(query)
        {
        }
    }
    /// <summary>
    /// Extension methods for DadosLib.VelbeVo.NormeVan.Videos
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Returns the entity with the specified key values.
        /// </summary>
        /// <param name="source">source query.</param>
        /// <param name="keys">Key values to use for the query.</param>
        /// <returns>A single value of type DadosLib.VelbeVo.NormeVan.Videos.</returns>
        public static global::DadosLib.VelbeVo.NormeVan.VideosSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<global::DadosLib.VelbeVo.NormeVan.Videos> source, global::System.Collections.Generic.Dictionary<string, object> keys)

        {
            // The key dictionary is serialized into the key segment of the URL and appended to the
            // source path; no request is sent until the returned single query is executed, so an
            // unknown key surfaces only then.
            return new global::DadosLib.VelbeVo.NormeVan.VideosSingle(source.Context, source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(source.Context, keys)));
        }
        /// <summary>
        /// Returns the entity with the specified key values.
        /// </summary>
        /// <param name="source">source query.</param>
        /// <param name="idVideos">Value for idVideos.</param>
        /// <returns>A single value of type DadosLib.VelbeVo.NormeVan.Videos.</returns>
        public static global::DadosLib.VelbeVo.NormeVan.VideosSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<global::DadosLib.VelbeVo.NormeVan.Videos> source, int idVideos)

        {
            // The name "idVideos" must match the key property name in the service model, or the
            // built key path will not address the entity.
            global::System.Collections.Generic.Dictionary<string, object> keyValues = new global::System.Collections.Generic.Dictionary<string, object>();
            keyValues.Add("idVideos", idVideos);
            // Delegates to the dictionary overload so both overloads build the key path the same
            // way.
            return source.ByKey(keyValues);
        }
    }
}
