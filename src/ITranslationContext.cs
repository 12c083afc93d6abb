using System.Collections.Generic;

namespace torneTec.HostCoreServer.Translation
{
    /// <summary>
    /// Interface for translation contexts which keeps the translation specific data and offers methods for translating and checking.
    /// </summary>
    public interface ITranslationContext
    {
        /// <summary>
        /// Gets and sets the language code of the current translation context.
        /// </summary>
        string LanguageCode { get; set; }
        /// <summary>
        /// Gets and sets the default language code of the current translation context.
        /// </summary>
        string DefaultLanguageCode { get; set; }
        /// <summary>
        /// Gets and sets the resoucre directories to be uded for loading the ResourcePackage.
        /// </summary>
        List<string> ResourceDirectories { get; set; }

        /// <summary>
        /// Tries to get a translated value to the given ITranslatable instance for the sepcified property and domain.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <param name="domain">The name of the domain, e.g. MAS, VEOS.</param>
        /// <returns>A translated value if found, otherwise null.</returns>
        object Translate(object entity, TranslatableProperty property, string domain);
        /// <summary>
        /// Tries to get a translated value to the given ITranslatable instance for the sepcified property.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <returns>A translated value if found, otherwise null.</returns>
        object Translate(object entity, TranslatableProperty property);

        /// <summary>
        /// Tries to get a translated value to the given ITranslatable instance for the sepcified property and domain. Additionally a type cast to the given type parameter will be performed.
        /// </summary>
        /// <typeparam name="T">The target type of the cast, when a value will be returned by the method.</typeparam>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <param name="domain">The name of the domain, e.g. MAS, VEOS.</param>
        /// <returns>A translated value if found, otherwise the default value for the type parameter T.</returns>
        T Translate<T>(object entity, TranslatableProperty property, string domain);
        /// <summary>
        /// Tries to get a translated value to the given ITranslatable instance for the sepcified property. Additionally a type cast to the given type parameter will be performed.
        /// </summary>
        /// <typeparam name="T">The target type of the cast, when a value will be returned by the method.</typeparam>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <returns>A translated value if found, otherwise the default value for the type parameter T.</returns>
        T Translate<T>(object entity, TranslatableProperty property);

        /// <summary>
        /// Tries to get a translated value to the given ITranslatable instance for the sepcified property and domain. Additionally a type cast to the given type parameter will be performed.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <param name="domain">The name of the domain, e.g. MAS, VEOS.</param>
        /// <param name="translation">Out parameter for the translated value, when the method returns true, otherwise it is null.</param>
        /// <returns>True if a translated value is available, otherwise false.</returns>
        bool Translate(object entity, TranslatableProperty property, string domain, out object translation);
        /// <summary>
        /// Tries to get a translated value to the given ITranslatable instance for the sepcified property. Additionally a type cast to the given type parameter will be performed.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <param name="translation">Out parameter for the translated value, when the method returns true, otherwise it is null.</param>
        /// <returns>True if a translated value is available, otherwise false.</returns>
        bool Translate(object entity, TranslatableProperty property, out object translation);

        /// <summary>
        /// Tries to get a translated value to the given ITranslatable instance for the sepcified property and domain. Additionally a type cast to the given type parameter will be performed.
        /// </summary>
        /// <typeparam name="T">The target type of the cast, when a value will be returned by the method.</typeparam>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <param name="domain">The name of the domain, e.g. MAS, VEOS.</param>
        /// <param name="translation">Out parameter for the translated value, when the method returns true, otherwise it is null.</param>
        /// <returns>True if a translated value and a successful type cast is available, otherwise false.</returns>
        bool Translate<T>(object entity, TranslatableProperty property, string domain, out T translation);
        /// <summary>
        /// Tries to get a translated value to the given ITranslatable instance for the sepcified property. Additionally a type cast to the given type parameter will be performed.
        /// </summary>
        /// <typeparam name="T">The target type of the cast, when a value will be returned by the method.</typeparam>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <param name="translation">Out parameter for the translated value, when the method returns true, otherwise it is null.</param>
        /// <returns>True if a translated value and a successful type cast is available, otherwise false.</returns>
        bool Translate<T>(object entity, TranslatableProperty property, out T translation);

        /// <summary>
        /// Checks whether a translation for the given ITranslatable instance for the sepcified property is available.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <returns>True if a translated value is available, otherwise false.</returns>
        bool IsPropertySupported(object entity, TranslatableProperty property);
        /// <summary>
        /// Checks whether a translation for the given ITranslatable instance for the sepcified property and domain is available.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type, e.g. DataObjectEntity, RateEntity or MethodEntity.</param>
        /// <param name="property">The TranslatableProperty instance, e.g. TranslatableProperty.Name.</param>
        /// <param name="domain">The name of the domain, e.g. MAS, VEOS.</param>
        /// <returns>True if a translated value is available, otherwise false.</returns>
        bool IsPropertySupported(object entity, TranslatableProperty property, string domain);
    }
}
