/*
 * Defines a stored price list header: a required name, a voucher number and date, a validity
 * window, currency, company, discount policy text, and workflow state and status strings.
 * ProductPriceListItem has a PricelistId field that can refer to it. No metadata properties are
 * declared here.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Interfaces;
    using GALREVAN.Framework.Entities.Metadata;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json;

    public class ProductPriceList : BaseMetadataContentObjsEntity, IBaseEntity, IApplicationEntity, IIdEntity, INameEntity, IMetadataContent, IMetadataContentObjs
    {
        [Key]
        public System.Guid Id { get; set; }        
        public string VoucherNo { get; set; }
        public DateTime? VoucherDate { get; set; }
        [Required]
        public string Name { get; set; }        
        /// <summary>
        /// Both bounds are optional, and nothing here checks that DateStart comes before DateEnd.
        /// </summary>
        public DateTime? DateStart { get; set; }       
        public DateTime? DateEnd { get; set; }       
        public string Note { get; set; }       
        public string AttachFileUrl { get; set; }        
        /// <summary>
        /// Active has no initializer, so a new list starts inactive, unlike ProductAttributeValue.
        /// </summary>
        public bool Active { get; set; }      
        public System.Guid? CurrencyId { get; set; }        
        public System.Guid? CompanyId { get; set; }        
        public int? Sequence { get; set; }       
        public string DiscountPolicy { get; set; }       
        public string WorkflowState { get; set; }        
        public string WorkflowStatus { get; set; }
    }
}
