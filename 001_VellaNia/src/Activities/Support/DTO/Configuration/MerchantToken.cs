namespace VellaNia.Activities.Support.DTO.Configuration
{
    /// <summary>
    /// The DTO object that contains merchant token metadata.
    /// </summary>
    public class MerchantToken
    {
        /// <summary>
        /// Both values are plain strings with no checks, so either may be null or empty when the
        /// token comes from a configuration source.
        /// </summary>
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
