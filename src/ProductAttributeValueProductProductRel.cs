/*
 * A plain link row with no base class or interfaces that joins a ProductProduct id to a
 * ProductAttributeValue id, tagged with a template id.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities.Interfaces;
    using System;
    using System.ComponentModel.DataAnnotations;
    using GALREVAN.Framework.Entities;

    public class ProductAttributeValueProductProductRel
    {
        [Key]
        public Guid Id { get; set; }
        public Guid? ProductProductId { get; set; }
        public Guid? ProductAttributeValueId { get; set; }
        /// <summary>
        /// This id is not nullable, unlike the two ids above, so an unset value is stored as
        /// Guid.Empty rather than null.
        /// </summary>
        public Guid ProductTmpId { get; set; }
    }
}
