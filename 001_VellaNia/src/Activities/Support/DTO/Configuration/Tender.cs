using System;
using System.Xml.Serialization;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.Support.DTO.Configuration
{
    /// <summary>
    /// This class defines the DTO object for a tender in the configuration object.
    /// Any properties that can be synchronized with a tender entity are defined for the semantic convenience with comments.
    /// </summary>
    [XmlRoot(ElementName = "Tender")]
    public class Tender
    {
        [XmlElement(ElementName = "Code")]
        public string Code { get; set; }

        /// <summary>
        /// The primary key for a tender entity. Synchronize with the tender entity.
        /// </summary>
        [XmlElement(ElementName = "TenderId")]
        public int TenderId { get; set; }

        /// <summary>
        /// The typing of the tender. Synchronize with the tender entity.
        /// </summary>
        [XmlElement(ElementName = "Type")]
        public TenderType Type { get; set; }

        /// <summary>
        /// The position that this tender appears among other tenders in a tender-selection UI's list.
        /// </summary>
        [XmlElement(ElementName = "DisplayOrder")]
        public int DisplayOrder { get; set; }

        /// <summary>
        /// The name of the tender.
        /// </summary>
        [XmlElement(ElementName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// The type of card to -verify and then- tender.
        /// </summary>
        [XmlElement(ElementName = "CardType")]
        public ObdatorCardType CardType { get; set; }

        /// <summary>
        /// Minimum amount that is allowed to be tendered (e.g. to support DCC base decline rate).
        /// </summary>
        [XmlElement(ElementName = "MinimumPrice")]
        public decimal MinimumPrice { get; set; }

        public Tender()
        {
        }

        /// <summary>
        /// The store's tender as the register's settings keep it.
        /// </summary>
        public Tender(TenderEntity tenderEntity)
        {
            TenderId = tenderEntity.Id;
            Code = tenderEntity.Code;
            Type = tenderEntity.AdditionalDetailType;
            DisplayOrder = tenderEntity.DisplayOrder;
            Description = tenderEntity.Description;
            decimal minimumPrice;
            MinimumPrice = decimal.TryParse(tenderEntity.MinimumPrice, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out minimumPrice) ? minimumPrice : 0m;
        }

        /// <summary>
        /// This method copies properties of the tender DTO into the tender entity.
        /// </summary>
        /// <param name="tenderEntity">The tender entity to copy into.</param>
        /// <returns>The tender entity populated with the copy.</returns>
        public TenderEntity SynchronizeEntity(TenderEntity tenderEntity)
        {
            // Only description, minimum price and display order are copied. TenderId, Code, Type
            // and CardType are not written, so the caller must pick the entity by TenderId.
            tenderEntity.Description = this.Description;
            // The decimal becomes text in the invariant culture, as the constructor reads it.
            tenderEntity.MinimumPrice = Convert.ToString(this.MinimumPrice, System.Globalization.CultureInfo.InvariantCulture);
            tenderEntity.DisplayOrder = this.DisplayOrder;

            return tenderEntity;
        }
    }
}
