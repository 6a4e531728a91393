/*
 * Defines a stored supplier offer for a product or a template. It holds the supplier-side product
 * name and code, minimum quantity, price, currency, validity dates and delay, and it can be tied
 * to a purchase requisition line. No metadata properties are declared here.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Interfaces;
    using GALREVAN.Framework.Entities.Metadata;
    using System;

    public class ProductSupplierInfo : BaseMetadataContentObjsEntity, IBaseEntity, IApplicationEntity, IIdEntity, INameEntity, IMetadataContent, IMetadataContentObjs  
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid Id { get; set; }        
        public string Name { get; set; }        
        public string ProductName { get; set; }      
        public string ProductCode { get; set; }        
        public int? Sequence { get; set; }
        public float? MinQty { get; set; }
        /// <summary>
        /// Price is the only non-nullable amount here, so an unset price is 0 rather than null,
        /// while MinQty and Delay can stay null.
        /// </summary>
        public decimal Price { get; set; }      
        public System.Guid? CompanyId { get; set; }      
        public System.Guid? CurrencyId { get; set; }        
        public System.DateTime? DateStart { get; set; }        
        public System.DateTime? DateEnd { get; set; }      
        public System.Guid? ProductId { get; set; }       
        public System.Guid? ProductTmplId { get; set; }        
        public int? Delay { get; set; }        
        public Guid? PurchaseRequisitionLineId { get; set; }
    }
}
