/*
 * A link row that pairs a ProductId with a TaxId, shaped like ProductSupplierTaxesRel but keyed on
 * a product instead of a template.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Interfaces;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ProductTaxesRel : BaseEntity, IBaseEntity, IApplicationEntity, IIdEntity
    {
        [Key]
        public System.Guid Id { get; set; }
        public System.Guid? ProductId { get; set; }
        public System.Guid? TaxId { get; set; }
    }
}
