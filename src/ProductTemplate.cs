/*
 * Defines a stored product template that carries catalogue, sales, purchase, logistics and
 * shelf-life settings; ProductProduct rows can refer to it through ProductTmplId. Most fields are
 * nullable or free-text strings, and the class checks none of them beyond MaxLength on ImageUrl.
 * Metadata uses the same JSON string and non-mapped list pairing as ProductProduct.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Interfaces;
    using GALREVAN.Framework.Entities.Metadata;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json;

    public class ProductTemplate : BaseEntity, IBaseEntity, IApplicationEntity, IIdEntity, INameEntity, ITypeEntity, IDescriptionEntity, IImageEntity, IMetadataContent, IMetadataContentObjs, IOrderEntity
    {
        [Key]
        public System.Guid Id { get; set; }
        public string Name { get; set; }
        public string ProductSubCat { get; set; }
        public string ProductIndustry { get; set; }
        public int? Sequence { get; set; }
        public string Description { get; set; }
        public string DescriptionPurchase { get; set; }     
        public string DescriptionSale { get; set; }
        public string Type { get; set; }
        public bool Rental { get; set; }
        /// <summary>
        /// CategId and CategoryId are separate nullable columns, and CategoryName is a separate
        /// text field. Nothing in this class keeps the three consistent.
        /// </summary>
        public System.Guid? CategId { get; set; }
        public decimal? ListPrice { get; set; }
        public float? Volume { get; set; }
        public decimal? Length { get; set; }
        public decimal? Depth { get; set; }    
        public decimal? Weight { get; set; }
        public decimal? ConvertToKg { get; set; }
        /// <summary>
        /// SaleOk, PurchaseOk, Rental, LandedCostOk and ServiceToPurchase are plain bools, so each
        /// defaults to false on a new instance.
        /// </summary>
        public bool SaleOk { get; set; }
        public bool PurchaseOk { get; set; }
        public System.Guid? UomId { get; set; }
        public System.Guid? UomPoId { get; set; }
        public System.Guid? CompanyId { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Color is an int? rather than a colour string, unlike ProductAttributeValue.HtmlColor.
        /// </summary>
        public int? Color { get; set; }
        public string DefaultCode { get; set; }
        public string ProductThick { get; set; }
        public string ProductClass { get; set; }
        /// <summary>
        /// The Obsolete attribute flags every use of this field and of MessageMainAttachmentPath
        /// with a warning.
        /// </summary>
        [Obsolete("Will be remove soon")]
        public System.Guid? MessageMainAttachmentId { get; set; }
        [Obsolete("Will be remove soon")]
        public string MessageMainAttachmentPath { get; set; }
        public System.Guid? ResponsibleId { get; set; }
        public float? SaleDelay { get; set; }
        public string Tracking { get; set; }
        public string DescriptionPicking { get; set; }
        public string DescriptionPickingout { get; set; }
        public string DescriptionPickingin { get; set; }
        public float? ProduceDelay { get; set; }
        public string ServiceType { get; set; }
        public string SaleLineWarn { get; set; }
        public string SaleLineWarnMsg { get; set; }
        public string ExpensePolicy { get; set; }
        public string InvoicePolicy { get; set; }
        public string PurchaseMethod { get; set; }   
        public string PurchaseLineWarn { get; set; }
        public string PurchaseLineWarnMsg { get; set; }
        public bool ServiceToPurchase { get; set; }
        /// <summary>
        /// LifeTime, UseTime, RemovalTime and AlertTime are nullable ints with no unit recorded
        /// here. Null means unset, which is distinct from zero.
        /// </summary>
        public int? LifeTime { get; set; }
        public int? UseTime { get; set; }
        public int? RemovalTime { get; set; }
        public int? AlertTime { get; set; }
        public bool LandedCostOk { get; set; }
        public string SplitMethod { get; set; }
        public System.Guid? EmailTemplateId { get; set; }
        public string QuotationOnlyDescription { get; set; }
        public string HsCode { get; set; }
        public string PurchaseRequisition { get; set; }
        /// <summary>
        /// IsSynchronized is an int? rather than a bool, so it can hold null or any integer, not
        /// just two states.
        /// </summary>
        public int? IsSynchronized { get; set; }
        public bool IsDeleted { get; set; }
        public Guid? CategoryId { get; set; }
        public string CategoryName { get; set; }
        public Guid? ProductTypeId { get; set; }
        public string ProductTypeName { get; set; }
        public string MetaContentType { get; set; }
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
        public string MetadataContent
        {
            get
            {
                // Because this serializes on each read, edits made directly to the list appear in
                // MetadataContent the next time it is read, with no separate sync step.
                return JsonSerializer.Serialize(MetadataContentObjs);
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }

                MetadataContentObjs = JsonSerializer.Deserialize<List<MetadataValue>>(value);
            }
        }
        /// <summary>
        /// Order is nullable with no default, unlike UomUom.Order, which starts at 0.
        /// </summary>
        public int? Order { get; set; }
        [MaxLength(500)]
        public string ImageUrl { get; set; }
    }
}
