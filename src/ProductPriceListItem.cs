/*
 * Holds one pricing rule row. It can reference a template, a product, a category or a customer
 * group, and it carries a minimum quantity, a date window and several price inputs: fixed price,
 * percentage, surcharge, discount, rounding and margins. No logic here chooses among these values;
 * AppliedOn, Base and ComputePrice are plain strings with no checks.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Interfaces;
    using GALREVAN.Framework.Entities.Metadata;
    using System;

    public class ProductPriceListItem : BaseMetadataContentObjsEntity, IBaseEntity, IApplicationEntity, IIdEntity, IMetadataContent, IMetadataContentObjs   
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid Id { get; set; }        
        public System.Guid? ProductTmplId { get; set; }        
        public System.Guid? ProductId { get; set; }        
        public System.Guid? CategId { get; set; }        
        public System.Guid? ResCustomerGroupId { get; set; }        
        public double? DiscountRate { get; set; }        
        public int? MinQuantity { get; set; }        
        public string AppliedOn { get; set; }        
        public string Base { get; set; }        
        /// <summary>
        /// BasePricelistId is separate from PricelistId, so one row can reference two price lists
        /// at once.
        /// </summary>
        public System.Guid? BasePricelistId { get; set; }        
        public System.Guid? PricelistId { get; set; }        
        public double? PriceSurcharge { get; set; }        
        public double? PriceDiscount { get; set; }        
        public double? PriceRound { get; set; }        
        public double? PriceMinMargin { get; set; }        
        public double? PriceMaxMargin { get; set; }      
        public System.Guid? CompanyId { get; set; }
        public System.Guid? CurrencyId { get; set; }        
        public System.DateTime? DateStart { get; set; }        
        public System.DateTime? DateEnd { get; set; }      
        public string ComputePrice { get; set; }
        public double? FixedPrice { get; set; }        
        public float? PercentPrice { get; set; }        
        public string Note { get; set; }
    }
}
