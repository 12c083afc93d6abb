using System.Threading;
using torneTec.HostCoreServer.Translation;

namespace torneTec.HostCoreServer.Translation
{
    /// <summary>
    /// Factory for obtaining ITranslator and ITranslationContext implementations.
    /// </summary>
    public static class TranslatorFactory
    {
        /// <summary>
        /// Qualified name of the (internal) TranslationContext implementation class.
        /// </summary>
        private static string QNameTranslationContextImpl = "torneTec.HostCoreServer.Translation.TranslationContext";
        /// <summary>
        /// Qualified name of the (internal) Translator implementation class.
        /// </summary>
        private static string QNameTranslator = "torneTec.HostCoreServer.Translation.Translator";
        /// <summary>
        /// Assembly containing the translation-specific classes (internal).
        /// </summary>
        private static string TranslatorImplAssemblyName = "torneTec.Hcs.Translator";
        /// <summary>
        /// Translator instance.
        /// </summary>
        private static ITranslator translatorInstance;

        /// <summary>
        /// Static constructor.
        /// </summary>
        static TranslatorFactory()
        {
            // Runs once per AppDomain on first use of the factory. If the assembly, type or
            // "Instance" property cannot be resolved, the failure surfaces as a
            // TypeInitializationException, and every later access to this class fails the same
            // way.
            translatorInstance = (ITranslator)System.Reflection.Assembly.Load(TranslatorImplAssemblyName).GetType(QNameTranslator).GetProperty("Instance").GetValue(null, null);
        }

        /// <summary>
        /// Creates and returns a new TranslationContext implementation using the given language code.
        /// </summary>
        /// <param name="languageCode">The language code to be used for the TranslationContext.</param>
        /// <returns>A new TranslationContext implementation object.</returns>
        public static ITranslationContext CreateTranslationContext(string languageCode)
        {
            // Each call creates a new context, so contexts are not shared or cached. The language
            // code is handed through unchanged as the single constructor argument.
            return AssemblyLoader.CreateObjectFromAssemblyEx<ITranslationContext>(QNameTranslationContextImpl, TranslatorImplAssemblyName, new object[] {languageCode});
        }

        /// <summary>
        /// Creates and returns a new TranslationContext implementation using a language code suitable for the current culture.
        /// </summary>
        /// <returns>A new TranslationContext implementation object.</returns>
        public static ITranslationContext CreateTranslationContext()
        {
            // This uses CurrentCulture (formatting culture), not CurrentUICulture, so a thread
            // with "de-DE" formatting gets German even under an English UI. The invariant culture
            // yields an empty name here.
            string languageCode = Thread.CurrentThread.CurrentCulture.Name;
            return AssemblyLoader.CreateObjectFromAssemblyEx<ITranslationContext>(QNameTranslationContextImpl, TranslatorImplAssemblyName, new object[] { languageCode });
        }

        /// <summary>
        /// Returns the Translator singleton.
        /// </summary>
        public static ITranslator TranslatorInstance
        {
            get
            {
                // The same instance is returned on every call, because it is resolved only once in
                // the static constructor.
                return translatorInstance;
            }
        }
    }
}
