// A small working replacement for Lean Localization: phrases come from the game's phrase file,
// Resources/Phrases.txt beside the program, one `Name = Text` a line.
using System;
using System.Collections.Generic;
using System.IO;

namespace Lean.Localization
{
    public class LeanLocalization
    {
        static Dictionary<string, string> phrases;

        // The phrase's text, or null (Lean's fallback) for a name that the file lacks.
        public static string GetTranslationText(string name)
        {
            if (phrases == null)
            {
                phrases = new Dictionary<string, string>();
                foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "Phrases.txt")))
                {
                    int equals = line.IndexOf(" = ", StringComparison.Ordinal);
                    if (equals > 0) phrases[line.Substring(0, equals).Trim()] = line.Substring(equals + 3).Trim();
                }
            }
            return phrases.TryGetValue(name, out string text) ? text : null;
        }
    }
}
