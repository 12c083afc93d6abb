using System;

namespace torneTec.HostCoreServer.Translation
{
    /// <summary>
    /// List of properties of a translatable runtime entities which can be translated.
    /// </summary>
    public enum TranslatableProperty
    {
        /// <summary>
        /// Specifies the Name property of a DataObjectEntity, RateEntity or MethodEntity.
        /// </summary>
        Name,
        /// <summary>
        /// Specifies the Description property of a DataObjectEntity, RateEntity or MethodEntity.
        /// </summary>
        Description,
        /// <summary>
        /// Specifies the Icon property of a DataObjectEntity, RateEntity or MethodEntity.
        /// </summary>
        Icon,
        /// <summary>
        /// Specifies the Value property of a DataObjectEntity. This is used for Enumeration data object elements which representent variable value labels.
        /// </summary>
        Value,
        /// <summary>
        /// Specifies the AllValues property of a DataObjectEntity. This is used for Enumeration data objects representing variables containing the variable value labels as comma seperated list.
        /// </summary>
        AllValues,
        /// <summary>
        /// Specifies the VariableRange property of a DataObjectEntity. This is used for data objects representing variables with min and max values.
        /// </summary>
        Range,
        /// <summary>
        /// Specifies the Unit property of a DataObjectEntity. This is used for data objects representing analog or physical variables with a display unit.
        /// </summary>
        Unit,
        /// <summary>
        /// Specifies the LongName property of a DataObjectEntity, RateEntity or MethodEntity.
        /// </summary>
        LongName,
        /// <summary>
        /// Specifies the Runtime entity type property of a DataObjectEntity, RateEntity or MethodEntity.
        /// </summary>
        EntityType,
    };
}
