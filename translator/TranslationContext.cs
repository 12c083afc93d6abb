using System.Collections.Generic;

namespace torneTec.HostCoreServer.Translation
{
    /// <summary>
    /// The (internal) TranslationContext implementation: keeps the language codes and resource directories and hands every translation on to the Translator singleton.
    /// </summary>
    internal class TranslationContext : ITranslationContext
    {
        /// <summary>
        /// Creates a new translation context for the given language code, with no resource directories.
        /// </summary>
        /// <param name="languageCode">The language code of the translation context.</param>
        public TranslationContext(string languageCode)
        {
            LanguageCode = languageCode;
            ResourceDirectories = new List<string>();
        }

        /// <summary>
        /// Gets and sets the language code of the current translation context.
        /// </summary>
        public string LanguageCode { get; set; }

        /// <summary>
        /// Gets and sets the default language code, used when the language has no translation.
        /// </summary>
        public string DefaultLanguageCode { get; set; }

        /// <summary>
        /// Gets and sets the resource directories to be used for loading the ResourcePackage.
        /// </summary>
        public List<string> ResourceDirectories { get; set; }

        /// <summary>
        /// Tries to get a translated value for the specified property, preferring the given domain.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="domain">The name of the preferred domain.</param>
        /// <returns>A translated value if found, otherwise null.</returns>
        public object Translate(object entity, TranslatableProperty property, string domain)
        {
            return Translator.Instance.Translate(entity, property, domain, this);
        }

        /// <summary>
        /// Tries to get a translated value for the specified property.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be translated.</param>
        /// <returns>A translated value if found, otherwise null.</returns>
        public object Translate(object entity, TranslatableProperty property)
        {
            return Translator.Instance.Translate(entity, property, this);
        }

        /// <summary>
        /// Tries to get a translated value of type T for the specified property, preferring the given domain.
        /// </summary>
        /// <typeparam name="T">The target type of the cast.</typeparam>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="domain">The name of the preferred domain.</param>
        /// <returns>A translated value if found, otherwise the default value for T.</returns>
        public T Translate<T>(object entity, TranslatableProperty property, string domain)
        {
            T translation;
            Translate<T>(entity, property, domain, out translation);
            return translation;
        }

        /// <summary>
        /// Tries to get a translated value of type T for the specified property.
        /// </summary>
        /// <typeparam name="T">The target type of the cast.</typeparam>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be translated.</param>
        /// <returns>A translated value if found, otherwise the default value for T.</returns>
        public T Translate<T>(object entity, TranslatableProperty property)
        {
            return Translate<T>(entity, property, null);
        }

        /// <summary>
        /// Tries to get a translated value for the specified property, preferring the given domain.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="domain">The name of the preferred domain.</param>
        /// <param name="translation">The translated value when the method returns true, otherwise null.</param>
        /// <returns>True if a translated value is available, otherwise false.</returns>
        public bool Translate(object entity, TranslatableProperty property, string domain, out object translation)
        {
            return Translator.Instance.Translate(entity, property, domain, this, out translation);
        }

        /// <summary>
        /// Tries to get a translated value for the specified property.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="translation">The translated value when the method returns true, otherwise null.</param>
        /// <returns>True if a translated value is available, otherwise false.</returns>
        public bool Translate(object entity, TranslatableProperty property, out object translation)
        {
            return Translator.Instance.Translate(entity, property, this, out translation);
        }

        /// <summary>
        /// Tries to get a translated value of type T for the specified property, preferring the given domain.
        /// </summary>
        /// <typeparam name="T">The target type of the cast.</typeparam>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="domain">The name of the preferred domain.</param>
        /// <param name="translation">The translated value when the method returns true, otherwise the default value for T.</param>
        /// <returns>True if a translated value of type T is available, otherwise false.</returns>
        public bool Translate<T>(object entity, TranslatableProperty property, string domain, out T translation)
        {
            object value = Translator.Instance.Translate(entity, property, domain, this);
            if (value is T)
            {
                translation = (T)value;
                return true;
            }
            translation = default(T);
            return false;
        }

        /// <summary>
        /// Tries to get a translated value of type T for the specified property.
        /// </summary>
        /// <typeparam name="T">The target type of the cast.</typeparam>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="translation">The translated value when the method returns true, otherwise the default value for T.</param>
        /// <returns>True if a translated value of type T is available, otherwise false.</returns>
        public bool Translate<T>(object entity, TranslatableProperty property, out T translation)
        {
            return Translate<T>(entity, property, null, out translation);
        }

        /// <summary>
        /// Checks whether a translation for the specified property is available.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be checked.</param>
        /// <returns>True if a translated value is available, otherwise false.</returns>
        public bool IsPropertySupported(object entity, TranslatableProperty property)
        {
            return Translator.Instance.IsPropertySupported(entity, property, this);
        }

        /// <summary>
        /// Checks whether a translation for the specified property is available, in the given domain or another.
        /// </summary>
        /// <param name="entity">Instance of an ITranslatable type.</param>
        /// <param name="property">The property to be checked.</param>
        /// <param name="domain">The name of the preferred domain.</param>
        /// <returns>True if a translated value is available, otherwise false.</returns>
        public bool IsPropertySupported(object entity, TranslatableProperty property, string domain)
        {
            return Translator.Instance.IsPropertySupported(entity, property, domain, this);
        }
    }
}
