namespace torneTec.HostCoreServer.Translation
{
    /// <summary>
    /// Interface for translatable runtime entities (e.g. DataObjectEntity, RateEntity, MethodEntity).
    /// </summary>
    public interface ITranslatable
    {
        /// <summary>
        /// Gets the qualified name of the real type as used in the registry.
        /// 
        /// E.g. EntityType.RecorderProvider for a RecorderProvider type.
        /// </summary>
        string QualifiedName { get; }
        /// <summary>
        /// Gets and sets the entity type to be used in the registry.
        ///
        /// Normally this is ITranslatable.QualifiedName, but in rare cases this is not the same.
        ///
        /// E.g. the EntityType for a DataObjectEntity is EntityType.Channel.
        /// </summary>
        string EntityIdentifier { get; set; }
    }
}
