/*
 * Exercises the translation jobs end to end: each test writes XML resource files into a fresh
 * temporary directory, builds a German context over it and checks the results of the Translate and
 * IsPropertySupported overloads. Every lookup builds a new ResourcePackage from the context's
 * directories, so files written after the context is created are still found. The registry is
 * shared by the whole process and grows with every package loaded, so the registry test uses an
 * entity type that no other test writes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using torneTec.HostCoreServer.Translation;
using Xunit;

namespace torneTec.HostCoreServer.Translation.Tests
{
    /// <summary>
    /// Tests of the translation jobs through TranslatorFactory, on resource files written into a temporary folder.
    /// </summary>
    public class TranslatorTests
    {
        /// <summary>
        /// A caller's translatable entity.
        /// </summary>
        private class Entity : ITranslatable
        {
            public string QualifiedName { get; set; }
            /// <summary>
            /// Translator looks up translations by this identifier; the tests leave QualifiedName
            /// unset.
            /// </summary>
            public string EntityIdentifier { get; set; }
        }

        /// <summary>
        /// Writes a resource file "&lt;domain&gt;.&lt;languageCode&gt;.xml" with the given entity elements into the directory.
        /// </summary>
        private static string Write(string directory, string domain, string languageCode, string entities)
        {
            Directory.CreateDirectory(directory);
            // ResourcePackage strips the ".<languageCode>.xml" suffix from the file name to get
            // the domain, so "VEOS.de-DE.xml" becomes domain VEOS.
            File.WriteAllText(Path.Combine(directory, domain + "." + languageCode + ".xml"), "<Resources>" + entities + "</Resources>");
            return directory;
        }

        /// <summary>
        /// Creates a German context over one directory that holds a VEOS and a MAS file.
        /// </summary>
        private static ITranslationContext CreateContext(string entityType)
        {
            // A GUID-named directory per context keeps each test's files apart from the others.
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Write(directory, "VEOS", "de-DE", "<Entity Type=\"" + entityType + "\"><Name>Kanal</Name><Unit>Volt</Unit></Entity>");
            // ResourcePackage sorts file names ordinally, so MAS loads before VEOS and wins
            // whenever no preferred domain holds the property.
            Write(directory, "MAS", "de-DE", "<Entity Type=\"" + entityType + "\"><Name>Signal</Name></Entity>");
            ITranslationContext context = TranslatorFactory.CreateTranslationContext("de-DE");
            context.ResourceDirectories.Add(directory);
            return context;
        }

        [Fact]
        public void CreatesContextsForLanguageCultureAndTranslator()
        {
            Assert.Equal("de-DE", TranslatorFactory.CreateTranslationContext("de-DE").LanguageCode);
            Assert.Equal("fr-FR", TranslatorFactory.TranslatorInstance.GetTranslationContext("fr-FR").LanguageCode);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The parameterless overload is expected to take the thread's culture. The finally
                // block restores the culture even if the assert fails.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                Assert.Equal("en-GB", TranslatorFactory.CreateTranslationContext().LanguageCode);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TranslatesInEveryForm()
        {
            ITranslationContext context = CreateContext("EntityType.Channel");
            Entity entity = new Entity { EntityIdentifier = "EntityType.Channel" };
            object translation;
            string text;
            // With no domain, no entry is preferred, so the second pass scans MAS, which has no
            // Unit, and then VEOS, which has Volt.
            Assert.Equal("Volt", context.Translate(entity, TranslatableProperty.Unit));
            Assert.Equal("Kanal", context.Translate(entity, TranslatableProperty.Name, "VEOS"));
            Assert.Equal("Kanal", context.Translate<string>(entity, TranslatableProperty.Name, "VEOS"));
            Assert.Equal("Volt", context.Translate<string>(entity, TranslatableProperty.Unit));
            Assert.True(context.Translate(entity, TranslatableProperty.Unit, out translation));
            Assert.Equal("Volt", translation);
            Assert.True(context.Translate(entity, TranslatableProperty.Name, "MAS", out translation));
            Assert.Equal("Signal", translation);
            Assert.True(context.Translate<string>(entity, TranslatableProperty.Unit, out text));
            Assert.Equal("Volt", text);
            Assert.True(context.Translate<string>(entity, TranslatableProperty.Name, "MAS", out text));
            Assert.Equal("Signal", text);
            // This calls the translator directly and passes the context, which is what every
            // context overload does too.
            Assert.Equal("Signal", TranslatorFactory.TranslatorInstance.Translate(entity, TranslatableProperty.Name, "MAS", context));
        }

        [Fact]
        public void ChecksWhetherAPropertyIsSupported()
        {
            ITranslationContext context = CreateContext("EntityType.Channel");
            Entity entity = new Entity { EntityIdentifier = "EntityType.Channel" };
            Assert.True(context.IsPropertySupported(entity, TranslatableProperty.Unit));
            // MAS is preferred but lacks Unit, so the fallback pass still finds it in VEOS.
            Assert.True(context.IsPropertySupported(entity, TranslatableProperty.Unit, "MAS"));
            // Icon is in no de-DE file and DefaultLanguageCode is null, so both languages yield
            // nothing.
            Assert.False(context.IsPropertySupported(entity, TranslatableProperty.Icon));
            Assert.False(TranslatorFactory.TranslatorInstance.IsPropertySupported(entity, TranslatableProperty.Icon, "VEOS", context));
        }

        [Fact]
        public void PrefersTheDomainThenFallsBackToAnother()
        {
            ITranslationContext context = CreateContext("EntityType.Channel");
            Entity entity = new Entity { EntityIdentifier = "EntityType.Channel" };
            Assert.Equal("Kanal", context.Translate(entity, TranslatableProperty.Name, "VEOS"));
            Assert.Equal("Signal", context.Translate(entity, TranslatableProperty.Name, "MAS"));
            Assert.Equal("Volt", context.Translate(entity, TranslatableProperty.Unit, "MAS"));
            // With no domain the first loaded file decides: MAS sorts first, so the result is
            // Signal, not Kanal.
            Assert.Equal("Signal", context.Translate(entity, TranslatableProperty.Name));
        }

        [Fact]
        public void FallsBackToTheDefaultLanguage()
        {
            ITranslationContext context = CreateContext("EntityType.Channel");
            // This en-US file sits in the same directory but is ignored by de-DE packages, because
            // they only match the ".de-DE.xml" suffix.
            Write(context.ResourceDirectories[0], "VEOS", "en-US", "<Entity Type=\"EntityType.Channel\"><Name>Channel</Name><Icon>channel.png</Icon></Entity>");
            Entity entity = new Entity { EntityIdentifier = "EntityType.Channel" };
            // DefaultLanguageCode starts as null, and the language loop skips null codes.
            Assert.Null(context.Translate(entity, TranslatableProperty.Icon));
            context.DefaultLanguageCode = "en-US";
            Assert.Equal("channel.png", context.Translate(entity, TranslatableProperty.Icon));
            // de-DE is still searched first and has Name, so the default language is not reached.
            Assert.Equal("Signal", context.Translate(entity, TranslatableProperty.Name));
            context.LanguageCode = "en-US";
            // Only VEOS.en-US.xml exists for en-US, so Name comes from it.
            Assert.Equal("Channel", context.Translate(entity, TranslatableProperty.Name));
        }

        [Fact]
        public void AnEntityThatIsNotTranslatableHasNoTranslation()
        {
            ITranslationContext context = CreateContext("EntityType.Channel");
            object translation;
            // A string is not ITranslatable, so Translator returns false before any package is
            // loaded.
            Assert.Null(context.Translate("EntityType.Channel", TranslatableProperty.Name));
            Assert.False(context.Translate("EntityType.Channel", TranslatableProperty.Name, out translation));
            Assert.Null(translation);
        }

        [Fact]
        public void AFailingGenericCastGivesTheDefault()
        {
            ITranslationContext context = CreateContext("EntityType.Channel");
            Entity entity = new Entity { EntityIdentifier = "EntityType.Channel" };
            int number;
            // The stored value is the string "Volt". The is-int check fails, so the result is
            // default(int), 0.
            Assert.Equal(0, context.Translate<int>(entity, TranslatableProperty.Unit));
            Assert.False(context.Translate<int>(entity, TranslatableProperty.Unit, out number));
        }

        [Fact]
        public void RegistryListsPropertiesInFileOrderWithoutRepeats()
        {
            ITranslationContext context = CreateContext("EntityType.Registered");
            string second = Write(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), "A", "de-DE", "<Entity Type=\"EntityType.Registered\"><Description>Beschreibung</Description><Name>Name</Name></Entity>");
            context.ResourceDirectories.Add(second);
            // Creating the context loads nothing, so the entity type is not yet registered.
            Assert.False(TranslatorFactory.TranslatorInstance.Registry.ContainsKey("EntityType.Registered"));
            context.Translate(new Entity { EntityIdentifier = "EntityType.Registered" }, TranslatableProperty.Name);
            // The lookup loads the directories in list order: MAS adds Name, VEOS adds Unit, then
            // file A in the second directory adds Description. The second Name is skipped because
            // the list already contains it.
            Assert.Equal(new string[] { "Name", "Unit", "Description" }, TranslatorFactory.TranslatorInstance.Registry["EntityType.Registered"]);
        }
    }
}
