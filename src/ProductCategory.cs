/*
 * Defines a stored category node. ParentId refers to a parent row, and ParentPath and CompleteName
 * are separate text fields that nothing here keeps in step with ParentId. The class declares no
 * metadata properties of its own, unlike the entities that derive from BaseEntity directly.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Interfaces;
    using GALREVAN.Framework.Entities.Metadata;
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class ProductCategory : BaseMetadataContentObjsEntity, IBaseEntity, IApplicationEntity, IIdEntity, INameEntity, ITypeEntity, IMetadataContent, IMetadataContentObjs
    {
        public string Type { get; set; }
        [Key]
        public System.Guid Id { get; set; }
        public string ParentPath { get; set; }
        [Required]
        public string Name { get; set; }
        public string CompleteName { get; set; }
        public System.Guid? ParentId { get; set; }
        public System.Guid? RemovalStrategyId { get; set; }
    }
}
