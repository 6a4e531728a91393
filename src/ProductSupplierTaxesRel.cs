/*
 * A link row that pairs a ProductTemplateId with a TaxId. Both are nullable, so a row can be saved
 * with either side empty.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Interfaces;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ProductSupplierTaxesRel : BaseEntity, IBaseEntity, IApplicationEntity,IIdEntity
    {
        [Key]
        public System.Guid Id { get; set; }
        public System.Guid? ProductTemplateId { get; set; }
        public System.Guid? TaxId { get; set; }
    }
}
