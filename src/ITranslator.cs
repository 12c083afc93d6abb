using System.Collections.Generic;

namespace torneTec.HostCoreServer.Translation
{
    /// <summary>
    /// Interface for the Translator singleton acts as a factory for translation contexts and serves the singleton of the registry.
    /// </summary>
    public interface ITranslator
    {
        /// <summary>
        /// Return an ITranslationContext instance for the sepcified language code.
        /// </summary>
        /// <param name="languageCode">The language code to be used for the new translation context instance.</param>
        /// <returns>A new translation context for the specified language.</returns>
        ITranslationContext GetTranslationContext(string languageCode);

        /// <summary>
        /// Gets the register as a dictionary. Keys are the qualified names of entity types and Values are a list of available
        /// properties. The first one in the list is the preferred one.
        /// </summary>
        /// <example>
        /// For a DataObjectEntity the key is "EntityType.Channel" and the typical property List ["LongName", "Name", "Description"].
        /// </example>
        Dictionary<string, IList<string>> Registry { get; }

        /// <summary>
        /// Translate the value of a specific property from a specific entity (any ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity).
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">A TranslatableProperty instance specifiying the property to be translated, e.g. TranslatableProperty.Description.</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <returns>Returns the translated property value or null.</returns>
        object Translate(object entity, TranslatableProperty property, ITranslationContext tc);
        /// <summary>
        /// Translate the value of a specific property from a specific entity (any ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity),
        /// preferring resources from a specific domain.
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">A TranslatableProperty instance specifiying the property to be translated, e.g. TranslatableProperty.Description.</param>
        /// <param name="domain"> Specifies the name of the domain from which the property should preferrably be adapted, e.g. MAS, VEOS</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <returns>Returns the translated property value or null.</returns>
        object Translate(object entity, TranslatableProperty property, string domain, ITranslationContext tc);
        /// <summary>
        /// Translate the value of a specific property from a specific entity (any ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity).
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">A TranslatableProperty instance specifiying the property to be translated, e.g. TranslatableProperty.Description.</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <param name="translation">Returns a translated value if the method retruns true. Otherwise the value is null.</param>
        /// <returns>Returns true if a translated value is available, otherwise false.</returns>
        bool Translate(object entity, TranslatableProperty property, ITranslationContext tc, out object translation);
        /// <summary>
        /// Translate the value of a specific property from a specific entity (any ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity),
        /// preferring resources from a specific domain.
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">A TranslatableProperty instance specifiying the property to be translated, e.g. TranslatableProperty.Description.</param>
        /// <param name="domain"> Specifies the name of the domain from which the property should preferrably be adapted, e.g. MAS, VEOS</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <param name="translation">Returns a translated value if the method retruns true. Otherwise the value is null.</param>
        /// <returns>Returns true if a translated value is available, otherwise false.</returns>
        bool Translate(object entity, TranslatableProperty property, string domain, ITranslationContext tc, out object translation);

        /// <summary>
        /// Checks wether the given entity is translatable or not.
        /// </summary>
        /// <param name="entity">An ITranslatable instance. E.g. DataObjectEntity, MethodEntity or RateEntity.</param>
        /// <param name="property">A TranslatableProperty instance specifiying the property to be checked, e.g. TranslatableProperty.Description.</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <returns>Returns true if a translated value is available, otherwise false.</returns>
        bool IsPropertySupported(object entity, TranslatableProperty property, ITranslationContext tc);
        /// <summary>
        /// Checks wether the given entity is translatable or not.
        /// </summary>
        /// <param name="entity">An ITranslatable instance. E.g. DataObjectEntity, MethodEntity or RateEntity.</param>
        /// <param name="property">A TranslatableProperty instance specifiying the property to be checked, e.g. TranslatableProperty.Description.</param>
        /// <param name="domain">Specifies the name of the domain which should contain the property, e.g. MAS, VEOS</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <returns>Returns true if a translated value is available, otherwise false.</returns>
        bool IsPropertySupported(object entity, TranslatableProperty property, string domain, ITranslationContext tc);
    }
}
