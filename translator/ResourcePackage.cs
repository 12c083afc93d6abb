using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace torneTec.HostCoreServer.Translation
{
    /// <summary>
    /// The translations of one language, loaded from the files named "&lt;Domain&gt;.&lt;LanguageCode&gt;.xml" in the resource directories.
    /// </summary>
    internal class ResourcePackage
    {
        /// <summary>
        /// The loaded files in the order of the resource directories and then of the file names: the domain and its translations,
        /// keyed by entity type and then by property name.
        /// </summary>
        private List<KeyValuePair<string, Dictionary<string, Dictionary<string, string>>>> domains = new List<KeyValuePair<string, Dictionary<string, Dictionary<string, string>>>>();

        /// <summary>
        /// Loads the resource package of a language and adds its entity types and property names to the registry.
        /// </summary>
        /// <param name="resourceDirectories">The directories to load the files from.</param>
        /// <param name="languageCode">The language code of the package.</param>
        /// <param name="registry">The registry of entity types and their translatable property names.</param>
        public ResourcePackage(IEnumerable<string> resourceDirectories, string languageCode, Dictionary<string, IList<string>> registry)
        {
            string suffix = "." + languageCode + ".xml";
            foreach (string directory in resourceDirectories)
            {
                string[] files = Directory.GetFiles(directory, "*" + suffix);
                Array.Sort(files, StringComparer.Ordinal);
                foreach (string file in files)
                {
                    string fileName = Path.GetFileName(file);
                    Dictionary<string, Dictionary<string, string>> entities = new Dictionary<string, Dictionary<string, string>>();
                    foreach (XElement entity in XDocument.Load(file).Root.Elements("Entity"))
                    {
                        string entityType = (string)entity.Attribute("Type");
                        if (!entities.ContainsKey(entityType))
                        {
                            entities[entityType] = new Dictionary<string, string>();
                        }
                        if (!registry.ContainsKey(entityType))
                        {
                            registry[entityType] = new List<string>();
                        }
                        foreach (XElement property in entity.Elements())
                        {
                            string propertyName = property.Name.LocalName;
                            entities[entityType][propertyName] = property.Value;
                            if (!registry[entityType].Contains(propertyName))
                            {
                                registry[entityType].Add(propertyName);
                            }
                        }
                    }
                    domains.Add(new KeyValuePair<string, Dictionary<string, Dictionary<string, string>>>(fileName.Substring(0, fileName.Length - suffix.Length), entities));
                }
            }
        }

        /// <summary>
        /// Tries to get the translation of a property of an entity type, preferring the given domain over the others.
        /// </summary>
        /// <param name="entityType">The entity type, e.g. EntityType.Channel.</param>
        /// <param name="property">The property to be translated.</param>
        /// <param name="domain">The preferred domain, or null for none.</param>
        /// <param name="translation">The translation if found, otherwise null.</param>
        /// <returns>True if a translation was found, otherwise false.</returns>
        public bool TryGetTranslation(string entityType, TranslatableProperty property, string domain, out string translation)
        {
            translation = null;
            foreach (bool preferred in new bool[] { true, false })
            {
                foreach (KeyValuePair<string, Dictionary<string, Dictionary<string, string>>> entry in domains)
                {
                    Dictionary<string, string> properties;
                    if ((entry.Key == domain) == preferred && entry.Value.TryGetValue(entityType, out properties) && properties.TryGetValue(property.ToString(), out translation))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
