namespace Importador.BelriTor
{
    using System;

    /// <summary>
    /// The catalogue row of a product; its names and texts live per language in
    /// aj_product_description.
    /// </summary>
    public  class aj_product
    {
        /// <summary>
        /// This key joins aj_product_description.product_id, where each product has one row per
        /// language.
        /// </summary>
        public int product_id { get; set; }
        public string model { get; set; }
        public string sku { get; set; }
        public string upc { get; set; }
        public string ean { get; set; }
        public string jan { get; set; }
        public string isbn { get; set; }
        public string mpn { get; set; }
        public string location { get; set; }
        public int quantity { get; set; }
        public int stock_status_id { get; set; }
        public string image { get; set; }
        public bool shipping { get; set; }
        /// <summary>
        /// The prices and measures are decimal, so they keep their exact values.
        /// </summary>
        public decimal price { get; set; }
        public decimal weight { get; set; }
        public int weight_class_id { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public bool subtract { get; set; }
        public int minimum { get; set; }
        public bool status { get; set; }
        /// <summary>
        /// DateTime is not nullable, so every row must hold both dates.
        /// </summary>
        public DateTime date_added { get; set; }
        public DateTime date_modified { get; set; }
    }
}
