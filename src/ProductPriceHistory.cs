/*
 * Records one cost entry for a product and company at a point in time, with metadata stored as
 * JSON text plus a non-mapped MetadataValue list. Every reference, date and cost field is
 * nullable, so a row can lack any of them.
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

    public class ProductPriceHistory : BaseEntity, IBaseEntity, IApplicationEntity, IIdEntity, IMetadataContent, IMetadataContentObjs
    {
        [Key]
        public System.Guid Id { get; set; }
        public System.Guid? CompanyId { get; set; }
        public System.Guid? ProductId { get; set; }
        public DateTime? Datetime { get; set; }
        public double? Cost { get; set; }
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
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }

                // Malformed JSON makes Deserialize throw at assignment time, not later when
                // MetadataContentObjs is read.
                MetadataContentObjs = JsonSerializer.Deserialize<List<MetadataValue>>(value);
            }
        }
    }
}
