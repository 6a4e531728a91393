/*
 * Defines a stored grouping for units of measure with a name, code and measure type. UomUom rows
 * can refer to one through CategoryId, and no metadata properties are declared here.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Interfaces;
    using GALREVAN.Framework.Entities.Metadata;
    using System;

    public class UomCategory : BaseMetadataContentObjsEntity, IBaseEntity, IApplicationEntity, IIdEntity, INameEntity, ICodeEntity, IMetadataContent, IMetadataContentObjs
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string MeasureType { get; set; }
    }
}
