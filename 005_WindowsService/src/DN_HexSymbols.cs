using System;

namespace WindowsService
{
    class DN_HexSymbols
    {
        /// <summary>
        /// Replaces each listed ASCII symbol with %XX, for example "a.b-c" becomes "a%2Eb%2Dc". '%'
        /// and space are left as they are. The replacements only add '%', digits and A-F, and none
        /// of those are in the list, so no output is encoded twice and the order of the checks does
        /// not change the result. source must not be null, because Contains would throw.
        /// </summary>
        public string HexSymbols(string source)
        {

            // Each code is the symbol's ASCII value as '%' and two hex digits. For example, '!' is
            // 0x21, so "a!" becomes "a%21".
            if (source.Contains("!"))
            {
                source = source.Replace("!", "%21");
            }
            // The literal holds one double quote, 0x22.
            if (source.Contains("\""))
            {
                source = source.Replace("\"", "%22");
            }
            if (source.Contains("#"))
            {
                source = source.Replace("#", "%23");
            }
            if (source.Contains("$"))
            {
                source = source.Replace("$", "%24");
            }
            if (source.Contains("&"))
            {
                source = source.Replace("&", "%26");
            }
            if (source.Contains("'"))
            {
                source = source.Replace("'", "%27");
            }
            if (source.Contains("("))
            {
                source = source.Replace("(", "%28");
            }
            if (source.Contains(")"))
            {
                source = source.Replace(")", "%29");
            }
            if (source.Contains("*"))
            {
                // Hex letters are always uppercase, so '*' gives %2A, never %2a.
                source = source.Replace("*", "%2A");
            }
            if (source.Contains("+"))
            {
                source = source.Replace("+", "%2B");
            }
            if (source.Contains(","))
            {
                source = source.Replace(",", "%2C");
            }
            // '-' and '.' are encoded too, so "1-2.txt" becomes "1%2D2%2Etxt".
            if (source.Contains("-"))
            {
                source = source.Replace("-", "%2D");
            }
            if (source.Contains("."))
            {
                source = source.Replace(".", "%2E");
            }
            if (source.Contains("/"))
            {
                source = source.Replace("/", "%2F");
            }
            if (source.Contains(":"))
            {
                source = source.Replace(":", "%3A");
            }
            if (source.Contains(";"))
            {
                source = source.Replace(";", "%3B");
            }
            if (source.Contains("<"))
            {
                source = source.Replace("<", "%3C");
            }
            if (source.Contains("="))
            {
                source = source.Replace("=", "%3D");
            }
            if (source.Contains(">"))
            {
                source = source.Replace(">", "%3E");
            }
            if (source.Contains("?"))
            {
                source = source.Replace("?", "%3F");
            }
            if (source.Contains("@"))
            {
                source = source.Replace("@", "%40");
            }
            if (source.Contains("["))
            {
                source = source.Replace("[", "%5B");
            }
            // The literal is one backslash, 0x5C.
            if (source.Contains("\\"))
            {
                source = source.Replace("\\", "%5C");
            }
            if (source.Contains("]"))
            {
                source = source.Replace("]", "%5D");
            }
            if (source.Contains("^"))
            {
                source = source.Replace("^", "%5E");
            }
            // '_' is encoded as well, so "a_b" becomes "a%5Fb".
            if (source.Contains("_"))
            {
                source = source.Replace("_", "%5F");
            }
            if (source.Contains("`"))
            {
                source = source.Replace("`", "%60");
            }
            if (source.Contains("{"))
            {
                source = source.Replace("{", "%7B");
            }
            if (source.Contains("|"))
            {
                source = source.Replace("|", "%7C");
            }
            if (source.Contains("}"))
            {
                source = source.Replace("}", "%7D");
            }
            if (source.Contains("~"))
            {
                source = source.Replace("~", "%7E");
            }
            // Letters, digits, space, '%' and non-ASCII characters come back unchanged. An empty
            // string comes back empty.
            return source;
        }
    }
}
