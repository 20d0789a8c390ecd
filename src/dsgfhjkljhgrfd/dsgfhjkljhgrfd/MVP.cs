/*
 * Shifts Russian letters by the repeating key letters' alphabet indexes, forward to encrypt and
 * backward to decrypt; other characters pass through.
 */
using System.Linq;

namespace MVPlibrary
{
    public static class MVP
    {
        const string Alphabet = "абвгдеёжзийклмнопрстуфхцчшщъыьэюя";

        public static string EncryptProRus(string text, string key)
        {
            return Shift(text, key, 1);
        }

        public static string DecryptProRus(string text, string key)
        {
            return Shift(text, key, -1);
        }

        static string Shift(string text, string key, int direction)
        {
            // Key characters outside the alphabet are dropped; an empty result leaves the text
            // unchanged.
            var shifts = key.ToLower().Select(c => Alphabet.IndexOf(c)).Where(i => i >= 0).ToArray();
            var result = text.ToCharArray();
            var used = 0;
            for (var j = 0; j < result.Length; j++)
            {
                var i = Alphabet.IndexOf(char.ToLower(result[j]));
                if (i >= 0 && shifts.Length > 0)
                {
                    // The key advances only on alphabet letters, and adding the length keeps
                    // decryption non-negative; for example, П (16) with к (11) gives 27, ъ.
                    var letter = Alphabet[(i + direction * shifts[used++ % shifts.Length] + Alphabet.Length) % Alphabet.Length];
                    result[j] = char.IsUpper(result[j]) ? char.ToUpper(letter) : letter;
                }
            }
            return new string(result);
        }
    }
}
