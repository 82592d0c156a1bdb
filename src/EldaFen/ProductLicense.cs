namespace EldaFen
{
    /// <summary>
    /// Provides basic information about content that can be purchased from the Windows Phone Store.
    /// </summary>
    public class ProductLicense
    {
        #region Public properties
        /// <summary>
        /// Specifies whether the product has been activated.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Specifies whether the product is consumable. Consumable products are no longer available from the Windows Phone Store after the user purchases them. Consumable products must have a product type of Durable.
        /// </summary>
        public bool IsConsumable { get; set; }
        /// <summary>
        /// Gets the ID that the app uses to reference the license.
        /// </summary>
        public string ProductId { get; set; }
        #endregion
    }
}
