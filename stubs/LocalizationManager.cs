// Replacement for LocalizationManager, an outside library that no registry serves: holds the
// English text of each token that a plugin registers, and localizes "$token" text with it.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace LocalizationManager
{
    public static class Localizer
    {
        private static Dictionary<string, string> _texts = null!;

        /// <summary>Prepares the localizer; texts are added only after this.</summary>
        public static void Load() => _texts = new Dictionary<string, string>();

        public static void AddText(string key, string text) => _texts[key] = text;

        /// <summary>Puts each "$token" that has a text in the place of the token.</summary>
        public static string Localize(string text) =>
            Regex.Replace(text, @"\$(\w+)", m => _texts.GetValueOrDefault(m.Groups[1].Value, m.Value));
    }
}
