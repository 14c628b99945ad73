/*
 * Greedily wraps text at single spaces so each line stays within a length limit wherever the words
 * allow.
 */
namespace PELBEZA.WinFormsHelpers.Internal
{
    internal static class TextHelpers
    {
        internal static string InsertLineBreaks(string text, int maxLineLength)
        {
            // Null, empty or whitespace-only input is returned unchanged.
            if (string.IsNullOrWhiteSpace(text))
            {
                return text;
            }
            string[] parts = text.Split(' ');
            System.Text.StringBuilder stringBuilder = new();
            int currentLineLength = 0;
            foreach (string part in parts)
            {
                // Breaks before a word that would overflow, counting its leading space; a line's
                // first word never moves, so an over-long word stays whole. With limit 5, "aa bb
                // cc" gives "aa bb" then "cc".
                if (currentLineLength > 0 && currentLineLength + part.Length + 1 > maxLineLength)
                {
                    _ = stringBuilder.AppendLine();
                    currentLineLength = 0;
                }
                if (currentLineLength > 0)
                {
                    _ = stringBuilder.Append(' ');
                    currentLineLength++;
                }
                _ = stringBuilder.Append(part);
                currentLineLength += part.Length;
            }
            return stringBuilder.ToString();
        }
    }
}
