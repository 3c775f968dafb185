using System;
using System.Text;

namespace Obvilia.Utils
{
    /// <summary>
    /// Reversible encoding of the secrets kept in the settings files (Base64 of the UTF-8 text);
    /// null stays null.
    /// </summary>
    public static class Cryptage
    {
        public static string Encode(string text)
        {
            return text == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string Decode(string text)
        {
            return text == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }
    }
}
