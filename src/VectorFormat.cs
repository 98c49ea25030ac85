/*
 * Converts Values to and from text using four templates, one per component count. A placeholder is
 * '%', optional digits used as a scale, a type letter (f float, i rounded integer, x two-digit
 * hex) and a component letter (x, y, z, w or r, g, b, a); everything else is literal text. Output
 * uses the template matching the value's count. Input tries the 4, 3, 2 and 1 templates in that
 * order and keeps the first whole match. Output, input and Validate all read placeholders through
 * ParsePercent, so they agree on what counts as one.
 */
using System;
using System.Globalization;
using System.Text;

namespace GameDevCalc
{
    public class VectorFormat
    {
        /// <summary>
        /// Templates for 1, 2, 3 and 4 components; Validate requires each one to name exactly its
        /// own components.
        /// </summary>
        public string Format1;
        public string Format2;
        public string Format3;
        public string Format4;

        /// <summary>
        /// The four-argument constructor gives a count of 4, so the example always shows Format4
        /// applied to (0, 0.5, 0.752, 1).
        /// </summary>
        public string GetExampleString()
        {
            return ValueToString(new Value(0, 0.5, 0.752, 1));
        }

        //converts v to string
        public string ValueToString(Value v)
        {
            if (v.ComponentCount == 0)
            {
                return string.Empty;
            }
            else if (v.ComponentCount == 1)
            {
                return ValueToString_My(this.Format1, v);
            }
            else if (v.ComponentCount == 2)
            {
                return ValueToString_My(this.Format2, v);
            }
            else if (v.ComponentCount == 3)
            {
                return ValueToString_My(this.Format3, v);
            }
            else
            {
                return ValueToString_My(this.Format4, v);
            }
        }

        /// <summary>
        /// Copies literal text up to each '%' and replaces a valid placeholder with its formatted
        /// number. If the placeholder does not parse, names a component beyond the value's count or
        /// has an unknown type letter, only the '%' is copied and scanning resumes right after it,
        /// so "%%fx" on 0.5 becomes "%0.5".
        /// </summary>
        private string ValueToString_My(string Format, Value v)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0; //pozice ve formatu
            while (true)
            {
                int j = Format.IndexOf('%', i);
                if (j == -1)
                {
                    sb.Append(Format.Substring(i));
                    break;
                }
                sb.Append(Format.Substring(i, j - i));
                string FormatNumber;
                char FormatChar;
                int ComponentIndex;

                // ParsePercent can move its index even when it fails, so it works on a copy and i
                // advances only on success.
                int k = j;
                string s;
                if (ParsePercent(Format, ref k, out FormatNumber, out FormatChar, out ComponentIndex) &&
                    ComponentIndex < v.ComponentCount && GetFormattedNumber(out s, v[ComponentIndex], FormatNumber, FormatChar))
                {
                    sb.Append(s);
                    i = k; //updates index in format
                }
                else
                {
                    sb.Append(Format[j]);
                    i = j + 1;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Starting at the '%' at Index, a run of digits becomes FormatNumber (possibly empty), the
        /// next character becomes FormatChar and the one after it the component letter. On success
        /// Index points just past that letter; false means the text ended too soon or the letter is
        /// not a component. FormatChar is not checked here. For "%255ir" the result is "255", 'i'
        /// and component 0, and Index moves six characters on.
        /// </summary>
        private bool ParsePercent(string Format, ref int Index, out string FormatNumber, out char FormatChar, out int ComponentIndex)
        {
            FormatNumber = "";
            FormatChar = 'X';
            ComponentIndex = 0;
            int i = Index + 1;
            while (i < Format.Length && Char.IsDigit(Format[i]))
            {
                i++;
            }
            if (i >= Format.Length) return false;
            FormatNumber = Format.Substring(Index + 1, i - Index - 1);
            if (i >= Format.Length) return false;
            FormatChar = Format[i];
            i++;
            if (i >= Format.Length) return false;
            char ComponentChar = Format[i];
            //updates index in format
            Index = i + 1;
            if (!ComponentCharToIndex(out ComponentIndex, ComponentChar)) return false;
            return true;
        }
        /// <summary>
        /// Colour and vector letters share slots, so r and x both mean 0, up to a and w for 3; any
        /// other letter fails.
        /// </summary>
        private bool ComponentCharToIndex(out int ComponentIndex, char ComponentChar)
        {
            ComponentIndex = 0;
            switch (ComponentChar)
            {
                case 'r':
                case 'x':
                    ComponentIndex = 0;
                    return true;
                case 'g':
                case 'y':
                    ComponentIndex = 1;
                    return true;
                case 'b':
                case 'z':
                    ComponentIndex = 2;
                    return true;
                case 'a':
                case 'w':
                    ComponentIndex = 3;
                    return true;
                default: return false;
            }
        }
        /// <summary>
        /// Scales x by FormatNumber when one is given, then formats the result. With "255" and 0.5
        /// the product is 127.5: 'i' rounds it to the even neighbour, giving "128", 'x' gives "80"
        /// and 'f' gives "127.5".
        /// </summary>
        private bool GetFormattedNumber(out string Out, double x, string FormatNumber, char FormatChar)
        {
            Out = "";
            if (FormatNumber != string.Empty)
            {
                double Multiplier;
                if (!double.TryParse(FormatNumber, out Multiplier))
                {
                    return false;
                }
                x *= Multiplier;
            }
            switch (FormatChar)
            {
                case 'f':
                    Out = x.ToString(Form1.m_InvariantCulture);
                    // A whole number such as 2 prints as "2", so ".0" is appended; text that
                    // already holds a point or an exponent is left as is.
                    if (Out.IndexOfAny(new char[3] { '.', 'e', 'E' }) == -1) Out = Out + ".0"; //we want a floating point number only
                    break;
                case 'i':
                    Out = ((int)Math.Round(x)).ToString(Form1.m_InvariantCulture);
                    break;
                case 'x':
                    // Hex digits come out lower case, so they are upper-cased and padded to two
                    // digits; 10 becomes "0A".
                    Out = (Convert.ToString((int)Math.Round(x), 16));
                    Out = Out.ToUpper();
                    if (Out.Length < 2) Out = "0" + Out;
                    break;
                default: return false;
            }
            return true;
        }

        /// <summary>
        /// Tries the widest template first and returns the first full match, or null when no
        /// template accepts the text.
        /// </summary>
        public Value StringToValue(string s)
        {
            Value v;
            v = StringToValue_My(s, Format4, 4); if (v != null) return v;
            v = StringToValue_My(s, Format3, 3); if (v != null) return v;
            v = StringToValue_My(s, Format2, 2); if (v != null) return v;
            v = StringToValue_My(s, Format1, 1); if (v != null) return v;
            return null;
        }

        /// <summary>
        /// Walks the input and the template together, skipping white space on both sides, so
        /// spacing need not match. Literal characters must match exactly. A placeholder for a
        /// component below ComponentCount reads a number into that component's slot, and any other
        /// '%' must match a literal '%'. Both texts must end together. With "%255ir, %255ig,
        /// %255ib", the input "128, 64, 0" gives about (0.502, 0.251, 0).
        /// </summary>
        private Value StringToValue_My(string s, string Format, int ComponentCount)
        {
            int si; //pointer to the string
            int i; //pointer to the format
            //nacitani komponent zvlast nez do vysledneho Value, takze se muzou pretizit :D
            double[] x = new double[4];
            // Records which components were read; if any needed component is never read, the match
            // fails after the loop.
            bool[] ComponentSet = new bool[4] { false, false, false, false };
            //prvni prochazime white-space
            for (si = 0, i = 0; ; )
            {
                while (si < s.Length && Char.IsWhiteSpace(s[si])) si++;
                while (i < Format.Length && Char.IsWhiteSpace(Format[i])) i++;
                //test pro konec string a format
                if (si == s.Length && i == Format.Length) break; //vse se povedlo :)
                //ale kdyz je konec jen u jednoho...
                if (si == s.Length || i == Format.Length) return null; //vektory nejsou stejne dlouhe

                //ted uz poctive cte data
                if (Format[i] == '%')
                {
                    int Index = i;
                    string FormatNumber;
                    char FormatChar;
                    int ComponentIndex;
                    //analyzuj format na chvili
                    if (ParsePercent(Format, ref Index, out FormatNumber, out FormatChar, out ComponentIndex) &&
                        ComponentIndex < ComponentCount)
                    {
                        // ParseNumber moves its index while scanning; si takes the new position
                        // only after a successful read.
                        int sPercent = si;
                        //precti si cislo pomoci formatu            
                        if (ParseNumber(out x[ComponentIndex], s, ref sPercent, FormatNumber, FormatChar))
                        {
                            //zapis precteny vektor a pokracuj ve cteni
                            ComponentSet[ComponentIndex] = true;
                            si = sPercent;
                            i = Index;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else //nevim ci je to procento
                    {
                        // Reached for a '%' that is not a usable placeholder, including one that
                        // names a component beyond this template's count.
                        if (s[si] == Format[i])
                        {
                            si++;
                            i++;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                else //nezajimavy znak
                {
                    if (s[si] != Format[i])
                    {
                        return null;
                    }
                    else
                    {
                        si++;
                        i++;
                    }
                }
            }
            //tady bysme meli zkontrolovat o jsou vsechny komponent opravdu nastaveny
            for (int j = 0; j < ComponentCount; j++)
            {
                if (!ComponentSet[j]) return null;
            }
            return new Value(ComponentCount, x[0], x[1], x[2], x[3]);
        }

        /// <summary>
        /// First scans forward for the extent of the number, then converts only that span. Digits
        /// and signs always belong to it; 'f' also takes '.', 'e' and 'E', and 'x' takes any letter
        /// but stops after two characters, so "FF8000" read with "%xr%xg%xb" yields FF, 80 and 00.
        /// The result is divided by FormatNumber, which undoes the output scale; a span or scale
        /// that does not parse returns false.
        /// </summary>
        private bool ParseNumber(out double x, string s, ref int s_index, string FormatNumber, char FormatChar)
        {
            x = 0;
            int first_digit = s_index; //pointer to the first character of the number
            //first of all we try to find the end of the number
            while (s_index < s.Length)
            {
                if (FormatChar == 'x' && s_index >= first_digit + 2) //hexa numbers can only have 2 characters
                {
                    break;
                }
                if (s[s_index] == '-' || s[s_index] == '+' || s[s_index] >= '0' && s[s_index] <= '9')
                {
                    s_index++;
                    continue;
                }
                if (FormatChar == 'x')
                {
                    if (s[s_index] >= 'a' && s[s_index] <= 'z' ||
                        s[s_index] >= 'A' && s[s_index] <= 'Z')
                    {
                        s_index++;
                        continue;
                    }
                }
                else if (FormatChar == 'f')
                {
                    if (s[s_index] == 'e' || s[s_index] == 'E' || s[s_index] == '.')
                    {
                        s_index++;
                        continue;
                    }
                }
                break; //otherwise break
            }
            //for floating point numbers it's simple to test the length
            if (FormatChar == 'f')
            {
                // Uses the invariant culture, so '.' is the decimal separator whatever the user's
                // locale.
                if (!double.TryParse(s.Substring(first_digit, s_index - first_digit), System.Globalization.NumberStyles.Number | System.Globalization.NumberStyles.AllowExponent, Form1.m_InvariantCulture, out x))
                {
                    return false;
                }
                if (FormatNumber.Length > 0)
                {
                    double d;
                    if (double.TryParse(FormatNumber, System.Globalization.NumberStyles.Number, Form1.m_InvariantCulture, out d))
                    {
                        x /= d;
                    }
                    else
                    {
                        return false; //Format Error
                    }
                }
            }
            //for integer numbers we can test the text with int.TryParse
            else if (FormatChar == 'i')
            {
                int x_i;
                if (!int.TryParse(s.Substring(first_digit, s_index - first_digit), out x_i))
                {
                    return false;
                }
                x = x_i;
                if (FormatNumber.Length > 0)
                {
                    int d;
                    if (int.TryParse(FormatNumber, out d))
                    {
                        // x is a double, so the division by the integer scale is not truncated:
                        // 128 with a scale of 255 gives about 0.502.
                        x /= d;
                    }
                    else
                    {
                        return false; //Format Error
                    }
                }
            }
            else if (FormatChar == 'x')
            {
                // Convert.ToInt32 throws on a span that is not hex, such as "zz" taken in by the
                // letter scan; the catch turns that into false.
                try
                {
                    x = Convert.ToInt32(s.Substring(first_digit, s_index-first_digit), 16);
                    if (FormatNumber.Length > 0)
                    {
                        int i;
                        if (int.TryParse(FormatNumber, out i))
                        {
                            x /= i;
                        }
                        else
                        {
                            return false; //Format Error
                        }
                    }
                }
                catch (Exception) //not parseable as a hex number
                {
                    return false;
                }
            }
            else
            {
                return false; //Format Error
            }
            return true;
        }

        /// <summary>
        /// A format is accepted only when all four templates pass, so every stored format has a
        /// checked template for each count from 1 to 4.
        /// </summary>
        public bool Validate()
        {
            if (!Validate_My(Format1, 1)) return false;
            if (!Validate_My(Format2, 2)) return false;
            if (!Validate_My(Format3, 3)) return false;
            if (!Validate_My(Format4, 4)) return false;
            return true;
        }

        //check if the format contains all needed components and if it contains them just one times
        private bool Validate_My(string Format, int ComponentCount)
        {
            int i = 0;
            bool[] ComponentIndexFound = new bool[4];
            while (i < Format.Length)
            {
                int j = Format.IndexOf('%', i);
                if (j == -1) break;
                string FormatNumber;
                char FormatChar;
                int ComponentIndex;
                if (ParsePercent(Format, ref j, out FormatNumber, out FormatChar, out ComponentIndex))
                {
                    if (ComponentIndex >= ComponentCount) return false;
                    if (ComponentIndexFound[ComponentIndex]) return false; //duplicate entry
                    ComponentIndexFound[ComponentIndex] = true;
                    i = j;
                }
                else
                {
                    i++;
                }
            }
            for (int c = 0; c < ComponentCount; c++)
            {
                if (!ComponentIndexFound[c]) return false;
            }
            return true;
        }
    }
}
