// Stand-in for ABP's Volo.Abp.Localization.LocalizableString: a text key of a resource type. Its texts are read from
// the ABP-shaped JSON ({"culture": ..., "texts": {...}}) embedded in the resource type's assembly as
// <resource name>/<culture>.json, the resource name being the type's name without its "Resource" suffix.
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace Volo.Abp.Localization
{
    public class LocalizableString
    {
        public Type ResourceType { get; private set; }

        public string Name { get; private set; }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString { ResourceType = typeof(TResource), Name = name };
        }

        /// <summary>The text for the current UI culture, else for en, else the key itself.</summary>
        public string Localize()
        {
            // ABP's LocalizableString localizes through a given IStringLocalizerFactory; this stub
            // reads embedded JSON itself.
            return FindText(CultureInfo.CurrentUICulture.Name) ?? FindText("en") ?? Name;
        }

        private string FindText(string culture)
        {
            var resourceName = ResourceType.Name.Substring(0, ResourceType.Name.Length - "Resource".Length);
            var assembly = ResourceType.Assembly;
            var file = assembly.GetManifestResourceNames()
                .FirstOrDefault(name => name.EndsWith($".{resourceName}.{culture}.json"));
            if (file == null)
            {
                return null;
            }
            using (var stream = assembly.GetManifestResourceStream(file))
            {
                return JsonNode.Parse(stream)["texts"]?[Name]?.GetValue<string>();
            }
        }
    }
}
