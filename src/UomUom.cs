/*
 * Defines a stored unit of measure with a conversion factor, rounding step, unit type and measure
 * type, optionally grouped under a UomCategory through CategoryId. It has the only constructor in
 * these files, which sets ApplicationId on every new instance. Metadata is stored as JSON text
 * backed by a non-mapped MetadataValue list.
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

    public class UomUom : BaseEntity, IBaseEntity, IApplicationEntity, IIdEntity, INameEntity, IOrderEntity, IMetadataContent, IMetadataContentObjs, ITypeEntity
    {
        /// <summary>
        /// The initializer runs before the constructor body, so a new unit has Order 0 rather than
        /// null.
        /// </summary>
        public int? Order { get; set; } = 0;

        public UomUom()
        {
            // This runs after the base constructor, so ApplicationId is Guid.Empty on each new
            // instance, whatever the BaseEntity constructor set.
            ApplicationId = Guid.Empty;
        }

        [Key]
        public System.Guid Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public decimal? Factor { get; set; }
        public decimal? Rounding { get; set; }
        public bool Active { get; set; }
        public string UomType { get; set; }
        public string MeasureType { get; set; }
        public System.Guid? CategoryId { get; set; }
        public bool? IsAutoGenerateLine { get; set; }
        public string Type { get; set; }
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

                MetadataContentObjs = JsonSerializer.Deserialize<List<MetadataValue>>(value);
            }
        }
    }
}
