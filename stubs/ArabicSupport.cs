// Replacement for the ArabicSupport library: shapes Arabic letters, reversed for a left-to-right renderer.
using System.Text;

namespace ArabicSupport;

public static class ArabicFixer
{
    // Isolated, final, initial and medial forms; none for a non-letter.
    static char[] Forms(char c) => Enumerable.Range(0xFE80, 117).Select(i => (char)i)
        .Where(f => f.ToString().Normalize(NormalizationForm.FormKC) == c.ToString()).ToArray();

    public static string Fix(string text)
    {
        var forms = text.Select(Forms).ToArray();
        return string.Concat(text.Select((c, i) =>
        {
            bool before = i > 0 && forms[i - 1].Length == 4 && forms[i].Length > 1;
            bool after = i + 1 < text.Length && forms[i].Length == 4 && forms[i + 1].Length > 1;
            return forms[i].Length == 0 ? c : forms[i][(before ? 1 : 0) + (after ? 2 : 0)];
        }).Reverse());
    }
}
