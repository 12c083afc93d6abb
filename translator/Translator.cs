using System.Collections.Generic;

namespace torneTec.HostCoreServer.Translation
{
    /// <summary>
    /// The (internal) Translator singleton: translates the properties of ITranslatable entities from the resource packages of a translation context.
    /// </summary>
    internal class Translator : ITranslator
    {
        /// <summary>
        /// Registry instance.
        /// </summary>
        private Dictionary<string, IList<string>> registry = new Dictionary<string, IList<string>>();

        /// <summary>
        /// Gets the Translator singleton.
        /// </summary>
        public static Translator Instance { get; } = new Translator();

        /// <summary>
        /// Gets the register as a dictionary, filled from each resource package as it is loaded.
        /// </summary>
        public Dictionary<string, IList<string>> Registry
        {
            get
            {
                return registry;
            }
        }

        /// <summary>
        /// Return a new TranslationContext instance for the sepcified language code.
        /// </summary>
        /// <param name="languageCode">The language code to be used for the new translation context instance.</param>
        /// <returns>A new translation context for the specified language.</returns>
        public ITranslationContext GetTranslationContext(string languageCode)
        {
            return new TranslationContext(languageCode);
        }

        /// <summary>
        /// Translate the value of a specific property from a specific entity.
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <returns>Returns the translated property value or null.</returns>
        public object Translate(object entity, TranslatableProperty property, ITranslationContext tc)
        {
            return Translate(entity, property, null, tc);
        }

        /// <summary>
        /// Translate the value of a specific property from a specific entity, preferring resources from a specific domain.
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="domain">The name of the preferred domain.</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <returns>Returns the translated property value or null.</returns>
        public object Translate(object entity, TranslatableProperty property, string domain, ITranslationContext tc)
        {
            object translation;
            Translate(entity, property, domain, tc, out translation);
            return translation;
        }

        /// <summary>
        /// Translate the value of a specific property from a specific entity.
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <param name="translation">The translated value if the method returns true, otherwise null.</param>
        /// <returns>Returns true if a translated value is available, otherwise false.</returns>
        public bool Translate(object entity, TranslatableProperty property, ITranslationContext tc, out object translation)
        {
            return Translate(entity, property, null, tc, out translation);
        }

        /// <summary>
        /// Translate the value of a specific property from a specific entity, preferring resources from a specific domain.
        /// The package of the context's language is searched first, then the package of its default language.
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="domain">The name of the preferred domain.</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <param name="translation">The translated value if the method returns true, otherwise null.</param>
        /// <returns>Returns true if a translated value is available, otherwise false.</returns>
        public bool Translate(object entity, TranslatableProperty property, string domain, ITranslationContext tc, out object translation)
        {
            translation = null;
            ITranslatable translatable = entity as ITranslatable;
            if (translatable == null)
            {
                return false;
            }
            foreach (string languageCode in new string[] { tc.LanguageCode, tc.DefaultLanguageCode })
            {
                string value;
                if (languageCode != null && new ResourcePackage(tc.ResourceDirectories, languageCode, registry).TryGetTranslation(translatable.EntityIdentifier, property, domain, out value))
                {
                    translation = value;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks whether a translated value of the given property is available.
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">The property to be checked.</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <returns>Returns true if a translated value is available, otherwise false.</returns>
        public bool IsPropertySupported(object entity, TranslatableProperty property, ITranslationContext tc)
        {
            return IsPropertySupported(entity, property, null, tc);
        }

        /// <summary>
        /// Checks whether a translated value of the given property is available, in the given domain or another.
        /// </summary>
        /// <param name="entity">An ITranslatable instance.</param>
        /// <param name="property">The property to be checked.</param>
        /// <param name="domain">The name of the preferred domain.</param>
        /// <param name="tc">A TranslationContext instance containing the language code.</param>
        /// <returns>Returns true if a translated value is available, otherwise false.</returns>
        public bool IsPropertySupported(object entity, TranslatableProperty property, string domain, ITranslationContext tc)
        {
            object translation;
            return Translate(entity, property, domain, tc, out translation);
        }
    }
}
