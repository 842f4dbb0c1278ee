// Stands in for DevExpress (the grid's criteria language): a small evaluator of the filter strings and unbound-column
// expressions the project writes: [Field.Path] or a bare Field.Path, 'text' literals, numbers, + and -,
// = <> < > <= >=, IN (...), And/Or/Not, GetYear/GetMonth/GetDay and PadLeft.
// Own code written from the project's callers (VisitsView, VisitList, SubjectiveSurveyControl, Parameter.GetPatientNameExpression).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraGrid
{
    /// <summary>A parsed expression; Evaluate reads fields through the given resolver.</summary>
    internal abstract class CriteriaNode
    {
        public abstract object Evaluate(Func<string, object> field);

        static readonly Dictionary<string, CriteriaNode> cache = new Dictionary<string, CriteriaNode>();

        /// <summary>Parses once and caches; throws FormatException for text the language does not know.</summary>
        public static CriteriaNode Parse(string text)
        {
            lock (cache)
            {
                if (!cache.TryGetValue(text, out var node))
                {
                    node = new CriteriaParser(text).ParseAll();
                    cache[text] = node;
                }
                return node;
            }
        }

        /// <summary>True when a filter expression holds for a row.</summary>
        public static bool IsTrue(object value) => value is bool b && b;

        #region values

        internal static bool IsNumeric(object v) =>
            v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong ||
            v is float || v is double || v is decimal || v is Enum;

        internal static decimal ToDecimal(object v) =>
            v is Enum ? Convert.ToDecimal(Convert.ChangeType(v, Enum.GetUnderlyingType(v.GetType()), CultureInfo.InvariantCulture))
                      : Convert.ToDecimal(v, CultureInfo.InvariantCulture);

        internal static string ToText(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is IFormattable f) return f.ToString(null, CultureInfo.CurrentCulture);
            return v.ToString();
        }

        /// <summary>Equality across the value kinds a row and a literal may hold (long id vs int literal, enum vs number).</summary>
        internal static bool AreEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (IsNumeric(a) && IsNumeric(b)) return ToDecimal(a) == ToDecimal(b);
            if (a is string || b is string) return string.Equals(ToText(a), ToText(b), StringComparison.Ordinal);
            return a.Equals(b);
        }

        /// <summary>Ordering; null sorts first. Returns null when the two values cannot be ordered.</summary>
        internal static int? Compare(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumeric(a) && IsNumeric(b)) return ToDecimal(a).CompareTo(ToDecimal(b));
            if (a is string || b is string) return string.Compare(ToText(a), ToText(b), StringComparison.CurrentCulture);
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return null;
        }

        #endregion
    }

    internal sealed class ConstNode : CriteriaNode
    {
        readonly object value;
        public ConstNode(object value) { this.value = value; }
        public override object Evaluate(Func<string, object> field) => value;
    }

    internal sealed class FieldNode : CriteriaNode
    {
        readonly string path;
        public FieldNode(string path) { this.path = path; }
        public override object Evaluate(Func<string, object> field) => field(path);
    }

    internal sealed class NotNode : CriteriaNode
    {
        readonly CriteriaNode operand;
        public NotNode(CriteriaNode operand) { this.operand = operand; }
        public override object Evaluate(Func<string, object> field)
        {
            return !IsTrue(operand.Evaluate(field));
        }
    }

    internal sealed class BinaryNode : CriteriaNode
    {
        readonly string op; readonly CriteriaNode left, right;
        public BinaryNode(string op, CriteriaNode left, CriteriaNode right) { this.op = op; this.left = left; this.right = right; }

        public override object Evaluate(Func<string, object> field)
        {
            if (op == "AND") return IsTrue(left.Evaluate(field)) && IsTrue(right.Evaluate(field));
            if (op == "OR") return IsTrue(left.Evaluate(field)) || IsTrue(right.Evaluate(field));

            var a = left.Evaluate(field);
            var b = right.Evaluate(field);
            switch (op)
            {
                case "+":
                    // Text joins text: a missing part counts as empty, so a patient without a second name still gets a name.
                    if (a is string || b is string || a is char || b is char) return (ToText(a) ?? "") + (ToText(b) ?? "");
                    if (a == null || b == null) return null;
                    return ToDecimal(a) + ToDecimal(b);
                case "-":
                    if (a == null || b == null) return null;
                    return ToDecimal(a) - ToDecimal(b);
                case "=": return AreEqual(a, b);
                case "<>": return !AreEqual(a, b);
            }
            if (a == null || b == null) return false;
            var c = Compare(a, b);
            if (c == null) return false;
            switch (op)
            {
                case "<": return c < 0;
                case ">": return c > 0;
                case "<=": return c <= 0;
                case ">=": return c >= 0;
            }
            throw new InvalidOperationException(op);
        }
    }

    internal sealed class InNode : CriteriaNode
    {
        readonly CriteriaNode value; readonly List<CriteriaNode> items;
        public InNode(CriteriaNode value, List<CriteriaNode> items) { this.value = value; this.items = items; }
        public override object Evaluate(Func<string, object> field)
        {
            var v = value.Evaluate(field);
            foreach (var item in items)
                if (AreEqual(v, item.Evaluate(field))) return true;
            return false;
        }
    }

    internal sealed class FunctionNode : CriteriaNode
    {
        readonly string name; readonly List<CriteriaNode> args;

        public FunctionNode(string name, List<CriteriaNode> args)
        {
            this.name = name.ToUpperInvariant();
            this.args = args;
            bool known = this.name == "PADLEFT" ? args.Count == 2 || args.Count == 3
                : (this.name == "GETYEAR" || this.name == "GETMONTH" || this.name == "GETDAY") && args.Count == 1;
            if (!known) throw new FormatException("Unknown function or argument count: " + name);
        }

        public override object Evaluate(Func<string, object> field)
        {
            var a = args[0].Evaluate(field);
            if (name == "PADLEFT")
            {
                var text = ToText(a);
                if (text == null) return null;
                int width = (int)ToDecimal(args[1].Evaluate(field));
                var pad = args.Count > 2 ? ToText(args[2].Evaluate(field)) : " ";
                return text.PadLeft(width, string.IsNullOrEmpty(pad) ? ' ' : pad[0]);
            }
            if (!(a is DateTime d)) return null;
            switch (name)
            {
                case "GETYEAR": return d.Year;
                case "GETMONTH": return d.Month;
                default: return d.Day;
            }
        }
    }

    internal sealed class CriteriaParser
    {
        readonly string s;
        int pos;

        public CriteriaParser(string text) { s = text ?? ""; }

        public CriteriaNode ParseAll()
        {
            var node = ParseOr();
            SkipSpaces();
            if (pos < s.Length) throw Error("unexpected '" + s.Substring(pos) + "'");
            return node;
        }

        FormatException Error(string what) => new FormatException("Criteria \"" + s + "\": " + what);

        void SkipSpaces() { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }

        static bool IsIdentChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '.';

        /// <summary>Consumes a keyword written as a whole word, in any letter case.</summary>
        bool Keyword(string word)
        {
            SkipSpaces();
            if (string.Compare(s, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            int end = pos + word.Length;
            if (end < s.Length && IsIdentChar(s[end])) return false;
            pos = end;
            return true;
        }

        bool Symbol(string sym)
        {
            SkipSpaces();
            if (string.CompareOrdinal(s, pos, sym, 0, sym.Length) != 0) return false;
            pos += sym.Length;
            return true;
        }

        CriteriaNode ParseOr()
        {
            var left = ParseAnd();
            while (Keyword("Or")) left = new BinaryNode("OR", left, ParseAnd());
            return left;
        }

        CriteriaNode ParseAnd()
        {
            var left = ParseNot();
            while (Keyword("And")) left = new BinaryNode("AND", left, ParseNot());
            return left;
        }

        CriteriaNode ParseNot()
        {
            if (Keyword("Not")) return new NotNode(ParseNot());
            return ParseComparison();
        }

        CriteriaNode ParseComparison()
        {
            var left = ParseAdditive();
            foreach (var op in new[] { "<>", "<=", ">=", "=", "<", ">" })
                if (Symbol(op)) return new BinaryNode(op, left, ParseAdditive());
            if (Keyword("In"))
            {
                if (!Symbol("(")) throw Error("'(' expected after IN");
                var items = new List<CriteriaNode> { ParseAdditive() };
                while (Symbol(",")) items.Add(ParseAdditive());
                if (!Symbol(")")) throw Error("')' expected");
                return new InNode(left, items);
            }
            // A following Is Null, Like or Between is not read here, so ParseAll throws
            // FormatException for it, while the DevExpress criteria language accepts these
            // operators.
            return left;
        }

        CriteriaNode ParseAdditive()
        {
            var left = ParsePrimary();
            while (true)
            {
                // The signs *, / and % are not operators here: the expression ends at such a sign
                // and ParseAll throws FormatException, whereas the DevExpress criteria language
                // multiplies, divides and takes remainders.
                if (Symbol("+")) left = new BinaryNode("+", left, ParsePrimary());
                else if (Symbol("-")) left = new BinaryNode("-", left, ParsePrimary());
                else return left;
            }
        }

        CriteriaNode ParsePrimary()
        {
            SkipSpaces();
            if (pos >= s.Length) throw Error("unexpected end");
            char c = s[pos];
            if (c == '(')
            {
                pos++;
                var inner = ParseOr();
                if (!Symbol(")")) throw Error("')' expected");
                return inner;
            }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                pos++;
                while (true)
                {
                    if (pos >= s.Length) throw Error("unterminated text");
                    if (s[pos] == '\'')
                    {
                        if (pos + 1 < s.Length && s[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; }
                        pos++;
                        break;
                    }
                    sb.Append(s[pos++]);
                }
                return new ConstNode(sb.ToString());
            }
            if (c == '[')
            {
                int end = s.IndexOf(']', pos);
                if (end < 0) throw Error("']' expected");
                var path = s.Substring(pos + 1, end - pos - 1).Trim();
                pos = end + 1;
                return new FieldNode(path);
            }
            if (char.IsDigit(c))
            {
                int start = pos;
                while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.')) pos++;
                var number = s.Substring(start, pos - start);
                if (number.IndexOf('.') < 0 && int.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i)) return new ConstNode(i);
                // A number with a decimal point becomes a decimal in this stub, while the
                // DevExpress criteria parser reads such a literal as a Double and keeps decimal
                // for literals with an m suffix, which this stub rejects: in 1.5m the parse stops
                // at m and ParseAll throws.
                return new ConstNode(decimal.Parse(number, CultureInfo.InvariantCulture));
            }
            if (IsIdentChar(c))
            {
                int start = pos;
                while (pos < s.Length && IsIdentChar(s[pos])) pos++;
                var ident = s.Substring(start, pos - start);
                if (Symbol("("))
                {
                    var args = new List<CriteriaNode>();
                    if (!Symbol(")"))
                    {
                        args.Add(ParseOr());
                        while (Symbol(",")) args.Add(ParseOr());
                        if (!Symbol(")")) throw Error("')' expected");
                    }
                    return new FunctionNode(ident, args);
                }
                switch (ident.ToUpperInvariant())
                {
                    case "TRUE": return new ConstNode(true);
                    case "FALSE": return new ConstNode(false);
                    case "NULL": return new ConstNode(null);
                }
                return new FieldNode(ident);
            }
            // A leading minus, as in -1, and a #...# date literal both reach this throw, while the
            // DevExpress criteria language reads them as a negative number and a DateTime.
            throw Error("unexpected '" + c + "'");
        }
    }
}
