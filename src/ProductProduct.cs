/*
 * Defines a stored item record that may refer to a ProductTemplate through ProductTmplId. It
 * carries default code, barcode and QR code strings, physical measures, classification strings,
 * cost, an image URL and a deletion flag. Metadata is kept as JSON text in MetadataContent,
 * converted to and from the non-mapped MetadataContentObjs list on each read and write. The two
 * attachment fields are marked Obsolete, so every use of them produces a warning.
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

    public class ProductProduct : BaseEntity, IBaseEntity, IApplicationEntity, IIdEntity, ITypeEntity, IImageEntity, IMetadataContent, IMetadataContentObjs
    {
        public string Type { get; set; }
        [Key]
        public System.Guid Id { get; set; }    
        public string DefaultCode { get; set; }
        public bool Active { get; set; }        
        public System.Guid? ProductTmplId { get; set; }        
        public string Barcode { get; set; }        
        public string Qrcode { get; set; }        
        public float? Volume { get; set; }        
        public decimal? Weight { get; set; }        
        public string ProductSubCat { get; set; }        
        public string ProductIndustry { get; set; }        
        public string ProductThick { get; set; }        
        public string ProductClass { get; set; }  
        public decimal? Length { get; set; }        
        public decimal? Depth { get; set; }       
        /// <summary>
        /// The decimal(18,5) column type keeps five places after the point and up to thirteen
        /// before it, so 2.1234567 is stored to five decimals.
        /// </summary>
        [Column(TypeName = "decimal(18,5)")]
        public decimal? ConvertToKg { get; set; } 
        [Obsolete("Will be remove soon")]
        public System.Guid? MessageMainAttachmentId { get; set; }        
        [Obsolete("Will be remove soon")]
        public string MessageMainAttachmentPath { get; set; }        
        public double? Cost { get; set; }        
        public string VariantFullName { get; set; }        
        /// <summary>
        /// IsDeleted is only a flag on the row; setting it does not remove the record.
        /// </summary>
        public bool IsDeleted { get; set; }    
        public string MetaContentType { get; set; }
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
        public string MetadataContent
        {
            get
            {
                return JsonSerializer.Serialize(MetadataContentObjs);
            }
            set
            {
                // Whitespace-only text counts as empty, so a value of two spaces clears the list
                // to null, the same as null or the empty string.
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }

                MetadataContentObjs = JsonSerializer.Deserialize<List<MetadataValue>>(value);
            }
        }
        /// <summary>
        /// MaxLength(500) caps ImageUrl at 500 characters for validation and column sizing.
        /// </summary>
        [MaxLength(500)]
        public string ImageUrl { get; set; }
        public string Description { get; set; }
    }
}
