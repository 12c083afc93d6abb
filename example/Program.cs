using System;
using System.Collections.Generic;
using torneTec.HostCoreServer.Translation;

namespace Example
{
    /// <summary>
    /// The caller's runtime entity: only its entity type is needed for translation.
    /// </summary>
    public class ExampleEntity : ITranslatable
    {
        /// <summary>
        /// Gets the qualified name of the real type as used in the registry.
        /// </summary>
        public string QualifiedName { get; set; }
        /// <summary>
        /// Gets and sets the entity type to be used in the registry.
        /// </summary>
        public string EntityIdentifier { get; set; }
    }

    /// <summary>
    /// Prints the translation of one property of one entity type, and the registry.
    /// Arguments: resource directory, language code, entity type, property name and optionally a domain.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point.
        /// </summary>
        /// <param name="args">Resource directory, language code, entity type, property name [, domain].</param>
        public static void Main(string[] args)
        {
            ITranslationContext context = TranslatorFactory.CreateTranslationContext(args[1]);
            context.ResourceDirectories.Add(args[0]);
            ExampleEntity entity = new ExampleEntity { QualifiedName = args[2], EntityIdentifier = args[2] };
            TranslatableProperty property = (TranslatableProperty)Enum.Parse(typeof(TranslatableProperty), args[3]);
            string domain = args.Length > 4 ? args[4] : null;
            object translation;
            if (context.Translate(entity, property, domain, out translation))
            {
                Console.WriteLine(property + ": " + translation);
            }
            else
            {
                Console.WriteLine(property + ": no translation");
            }
            Console.WriteLine("Registry:");
            foreach (KeyValuePair<string, IList<string>> entry in TranslatorFactory.TranslatorInstance.Registry)
            {
                Console.WriteLine("  " + entry.Key + ": " + string.Join(", ", entry.Value));
            }
        }
    }
}
