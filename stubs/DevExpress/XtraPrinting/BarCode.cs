// Stands in for DevExpress (XtraPrinting.BarCode): the barcode symbologies the prescriptions print
// (Code 128 and Interleaved 2 of 5), encoded after the public symbology standards.
// Own code written from the project's callers (Reports/ReceptaWydruk*.cs).
using System;
using System.Collections.Generic;
using System.Text;

namespace DevExpress.XtraPrinting.BarCode
{
    /// <summary>A barcode symbology: turns the text into alternating bar/space widths.</summary>
    public abstract class BarCodeGeneratorBase
    {
        /// <summary>
        /// Widths of the elements in narrow modules, starting with a bar and alternating bar/space.
        /// Throws ArgumentException when the text cannot be encoded.
        /// </summary>
        internal abstract float[] Encode(string text);

        /// <summary>The human readable text printed under the bars.</summary>
        internal virtual string DisplayText(string text) { return text; }
    }

    public enum Code128Charset
    {
        CharsetA,
        CharsetB,
        CharsetC,
        CharsetAuto
    }

    /// <summary>Code 128 (ISO/IEC 15417).</summary>
    public class Code128Generator : BarCodeGeneratorBase
    {
        public Code128Generator()
        {
            CharacterSet = Code128Charset.CharsetAuto;
        }

        public Code128Charset CharacterSet { get; set; }

        // Element widths of the symbol values 0..106 (106 = stop, 7 elements).
        private static readonly string[] Patterns =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
        };

        private const int StartA = 103, StartB = 104, StartC = 105, Stop = 106;
        private const int CodeC = 99, CodeB = 100, CodeA = 101;

        internal override float[] Encode(string text)
        {
            List<int> values = Values(text ?? string.Empty);
            int check = values[0];
            for (int i = 1; i < values.Count; i++)
                check += i * values[i];
            values.Add(check % 103);
            values.Add(Stop);

            var widths = new List<float>();
            foreach (int v in values)
                foreach (char c in Patterns[v])
                    widths.Add(c - '0');
            return widths.ToArray();
        }

        /// <summary>Symbol values from the start code to the last data value (no check, no stop).</summary>
        private List<int> Values(string text)
        {
            var values = new List<int>();
            switch (CharacterSet)
            {
                case Code128Charset.CharsetC:
                    if (text.Length % 2 == 0 && AllDigits(text, 0, text.Length))
                    {
                        values.Add(StartC);
                        AddPairs(values, text, 0, text.Length);
                        return values;
                    }
                    break;
                case Code128Charset.CharsetA:
                    values.Add(StartA);
                    foreach (char c in text)
                        values.Add(ValueA(c));
                    return values;
                case Code128Charset.CharsetB:
                    values.Add(StartB);
                    foreach (char c in text)
                        values.Add(ValueB(c));
                    return values;
            }

            // Automatic: runs of four or more digits in set C (an even count of them), the rest in set B.
            int set = -1;
            int i = 0;
            while (i < text.Length)
            {
                int run = 0;
                while (i + run < text.Length && char.IsDigit(text[i + run]) && text[i + run] < 128)
                    run++;
                bool useC = run >= 4 || (run >= 2 && i == 0 && run == text.Length);
                if (useC)
                {
                    int even = run - run % 2;
                    if (set == -1) values.Add(StartC);
                    else if (set != StartC) values.Add(CodeC);
                    set = StartC;
                    AddPairs(values, text, i, even);
                    i += even;
                }
                else
                {
                    if (set == -1) values.Add(StartB);
                    else if (set != StartB) values.Add(CodeB);
                    set = StartB;
                    values.Add(ValueB(text[i]));
                    i++;
                }
            }
            if (values.Count == 0)
                values.Add(StartB);
            return values;
        }

        private static bool AllDigits(string text, int start, int length)
        {
            for (int i = start; i < start + length; i++)
                if (text[i] < '0' || text[i] > '9')
                    return false;
            return true;
        }

        private static void AddPairs(List<int> values, string text, int start, int length)
        {
            for (int i = start; i < start + length; i += 2)
                values.Add((text[i] - '0') * 10 + (text[i + 1] - '0'));
        }

        private static int ValueA(char c)
        {
            if (c >= 32 && c <= 95) return c - 32;
            if (c < 32) return c + 64;
            throw new ArgumentException("Code 128 set A cannot encode '" + c + "'.");
        }

        private static int ValueB(char c)
        {
            if (c >= 32 && c <= 127) return c - 32;
            throw new ArgumentException("Code 128 set B cannot encode '" + c + "'.");
        }
    }

    /// <summary>Interleaved 2 of 5: digits only, encoded in pairs (bars carry the first digit, spaces the second).</summary>
    public class Interleaved2of5Generator : BarCodeGeneratorBase
    {
        public Interleaved2of5Generator()
        {
            WideNarrowRatio = 3F;
            CalcCheckSum = true;
        }

        /// <summary>Appends the modulo-10 check digit (weights 3 and 1 from the right).</summary>
        public bool CalcCheckSum { get; set; }

        /// <summary>Width of a wide element in narrow modules.</summary>
        public float WideNarrowRatio { get; set; }

        // N = narrow, W = wide, for the digits 0..9.
        private static readonly string[] Digits =
        {
            "NNWWN", "WNNNW", "NWNNW", "WWNNN", "NNWNW", "WNWNN", "NWWNN", "NNNWW", "WNNWN", "NWNWN"
        };

        internal string Data(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                if (c < '0' || c > '9')
                    throw new ArgumentException("Interleaved 2 of 5 encodes digits only.");
                sb.Append(c);
            }
            if (CalcCheckSum)
            {
                int sum = 0;
                for (int i = sb.Length - 1, w = 3; i >= 0; i--, w = 4 - w)
                    sum += (sb[i] - '0') * w;
                sb.Append((char)('0' + (10 - sum % 10) % 10));
            }
            if (sb.Length % 2 == 1)
                sb.Insert(0, '0');
            return sb.ToString();
        }

        internal override string DisplayText(string text)
        {
            return CalcCheckSum ? Data(text) : text;
        }

        internal override float[] Encode(string text)
        {
            string data = Data(text);
            float wide = WideNarrowRatio > 1 ? WideNarrowRatio : 2F;
            var widths = new List<float> { 1, 1, 1, 1 };
            for (int i = 0; i < data.Length; i += 2)
            {
                string bars = Digits[data[i] - '0'];
                string spaces = Digits[data[i + 1] - '0'];
                for (int k = 0; k < 5; k++)
                {
                    widths.Add(bars[k] == 'W' ? wide : 1);
                    widths.Add(spaces[k] == 'W' ? wide : 1);
                }
            }
            widths.Add(wide);
            widths.Add(1);
            widths.Add(1);
            return widths.ToArray();
        }
    }
}
