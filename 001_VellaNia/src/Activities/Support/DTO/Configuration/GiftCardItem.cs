using System.Xml.Serialization;
using VellaNia.Activities.Support.Enums.Configuration;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.Support.DTO.Configuration
{
    /// <summary>
    /// This class defines the DTO object for a gift card item in the configuration object.
    /// Any properties that can be synchronized with an item entity are defined for the semantic convenience with comments.
    /// </summary>
    [XmlRoot(ElementName = "GiftCardItem")]
    public class GiftCardItem
    {
        /// <summary>
        /// The primary key for an item entity. Synchronize with the item entity.
        /// </summary>
        [XmlElement(ElementName = "ItemId")]
        public int ItemId { get; set; }

        /// <summary>
        /// The retail price for an item entity (note that this does not mean that the gift card value itself is a tenderable amount, it is just that the item acts as a "gift card").
        /// Synchronize with the item entity.
        /// </summary>
        [XmlElement(ElementName = "Value")]
        public decimal Value { get; set; }
        
        /// <summary>
        /// A flat or percentage defining what the gift card entails when purchased by a customer.
        /// This property helps synchronize this POS right away with information it may not yet have.
        /// </summary>
        [XmlElement(ElementName = "Type")]
        public GiftCardType Type { get; set; }

        /// <summary>
        /// A description for the gift card item. Synchronize with the item entity.
        /// </summary>
        [XmlElement(ElementName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// A code (this is rarely the item's Code) to help synchronize this POS right away when setting up the gift card in it. 
        /// Synchronize with the item entity.
        /// </summary>
        [XmlElement(ElementName = "ItemLookupCode")]
        public string ItemLookupCode { get; set; }
        
        /// <summary>
        /// This method copies properties of the gift card DTO into the item entity.
        /// </summary>
        /// <param name="itemEntity">The item entity to copy into.</param>
        /// <returns>The item entity populated with the copy.</returns>
        public ItemEntity SynchronizeEntity(ItemEntity itemEntity)
        {
            // Only price, description and lookup code are copied. ItemId and Type are never
            // written to the entity, so the caller must pick the matching entity by ItemId first.
            itemEntity.Price = Value;
            itemEntity.Description = Description;
            itemEntity.ItemLookupCode = ItemLookupCode;

            // The same instance that was passed in is changed and returned. A null entity throws
            // on the first assignment, before anything is copied.
            return itemEntity;
        }
    }
}
