namespace Importador.BelriTor
{
    /// <summary>
    /// One row per product and language.
    /// </summary>
    public  class aj_product_description
    {
        /// <summary>
        /// A row is identified by product_id and language_id together, not by product_id alone.
        /// </summary>
        public int product_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string tag { get; set; }
        /// <summary>
        /// This field has no counterpart in oc_product_description.
        /// </summary>
        public string meta_title { get; set; }
        public string meta_description { get; set; }
        public string meta_keyword { get; set; }
    }
}
