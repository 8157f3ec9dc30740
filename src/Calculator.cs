using System;
using System.Collections.Generic;
using System.Globalization;

namespace Calculator
{
    public class Operand
    {
        /// <summary>
        /// Длина слова: Common — без слова (плавающая точка), b8/b16/b32 — беззнаковые слова.
        /// </summary>
        public enum Dimension { Common, b8, b16, b32 }
    }

    /// <summary>
    /// Ошибка разбора или вычисления. Message — на языке MessageLang ("RU" или "EN").
    /// </summary>
    public class CalcException : Exception
    {
        internal enum Kind { Unknown, BadDigit, NoOperand, NoOperation, Bracket, OperandCount, DivByZero }
        static readonly string[] TextRU = { "Неизвестная лексема", "Цифра не из этой системы счисления", "Пропущен операнд", "Пропущен знак операции", "Непарная скобка", "Неверное число операндов", "Деление на ноль" };
        static readonly string[] TextEN = { "Unknown lexeme", "Digit not in this base", "Missing operand", "Missing operator", "Unbalanced bracket", "Wrong number of operands", "Division by zero" };
        public string MessageLang = "RU";
        private Kind ErrorKind;
        private string Lexem;

        internal CalcException(Kind ErrorKind, string Lexem)
        {
            this.ErrorKind = ErrorKind;
            this.Lexem = Lexem;
        }

        public override string Message
        {
            get { return (MessageLang == "EN" ? TextEN : TextRU)[(int)ErrorKind] + (Lexem == "" ? "" : ": " + Lexem); }
        }
    }

    /// <summary>
    /// Вычисляет выражение в системе счисления expressionBase, Result — значение в resultBase.
    /// Приоритет (от сильного): "!", унарные "-" и "~", "* / %", "+ -", "&", "^", "|".
    /// </summary>
    public class Calculator
    {
        public enum LexemType { Digit, Function, Constant, Operation, Unknown }

        const string Digits = "0123456789ABCDEF";
        const string Signs = "+-*/%!~&|^();";
        static readonly string[] Levels = { "|", "^", "&", "+-", "*/%" };
        static readonly Dictionary<string, int> Functions = new Dictionary<string, int>
        {
            { "SQRT", 1 }, { "POW", 2 }, { "ROOT", 2 }, { "LOG", 2 }, { "LN", 1 }, { "LG", 1 },
            { "SIN", 1 }, { "COS", 1 }, { "TAN", 1 }, { "ASIN", 1 }, { "ACOS", 1 }, { "ATAN", 1 },
            { "FLOOR", 1 }, { "ROUND", 1 }, { "ABS", 1 }, { "HI", 1 }, { "LOW", 1 }, { "ROR", 2 }, { "ROL", 2 }
        };
        static readonly Dictionary<string, double> Constants = new Dictionary<string, double>
        {
            { "PI", Math.PI }, { "EX", Math.E }, { "GR", (1 + Math.Sqrt(5)) / 2 }
        };

        private List<string> Lexems = new List<string>();
        private int Pos = 0;
        private int Base;
        private int Bits;      // 0 — плавающая точка
        private double Value;
        private int ResultBase;

        public static LexemType GetLexemType(string text, int Base)
        {
            text = text.ToUpperInvariant();
            if (Functions.ContainsKey(text))
                return LexemType.Function;
            if (Constants.ContainsKey(text))
                return LexemType.Constant;
            if (text.Length == 1 && Signs.Contains(text))
                return LexemType.Operation;
            return CheckNumber(text, Base) == 0 ? LexemType.Digit : LexemType.Unknown;
        }

        public static int GetOperationCapacity(string name)
        {
            int count;
            return Functions.TryGetValue(name.ToUpperInvariant(), out count) ? count : 0;
        }

        public Calculator(string expression, int expressionBase, int resultBase, Operand.Dimension dimension)
        {
            Base = expressionBase;
            ResultBase = resultBase;
            Bits = dimension == Operand.Dimension.b8 ? 8 : dimension == Operand.Dimension.b16 ? 16 : dimension == Operand.Dimension.b32 ? 32 : 0;
            // Лексемы: знаки по одному, имена и числа — сплошной группой букв, цифр и точек
            string s = expression.ToUpperInvariant();
            for (int i = 0, j; i < s.Length; i = j)
            {
                j = i + 1;
                if (char.IsLetterOrDigit(s[i]) || s[i] == '.')
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '.'))
                        j++;
                else if (!char.IsWhiteSpace(s[i]) && !Signs.Contains(s[i].ToString()))
                    throw new CalcException(CalcException.Kind.Unknown, s[i].ToString());
                if (!char.IsWhiteSpace(s[i]))
                    Lexems.Add(s.Substring(i, j - i));
            }
            Value = Level(0);
            if (Pos < Lexems.Count)
                throw Lexems[Pos] == ")" ? new CalcException(CalcException.Kind.Bracket, ")")
                    : Lexems[Pos] == ";" ? new CalcException(CalcException.Kind.OperandCount, "")
                    : new CalcException(CalcException.Kind.NoOperation, Lexems[Pos]);
        }

        public string Result
        {
            get
            {
                double x = Value;
                if (double.IsNaN(x) || double.IsInfinity(x))
                    return "NaN";
                if (ResultBase == 10)
                    return x.ToString("G15", CultureInfo.InvariantCulture);
                string res = "";
                double v = Math.Truncate(Math.Abs(x));
                do
                {
                    res = Digits[(int)(v % ResultBase)] + res;
                    v = Math.Floor(v / ResultBase);
                } while (v > 0);
                return (x <= -1 ? "-" : "") + res;
            }
        }

        /// <summary>
        /// 0 — число в этой системе, 1 — цифра не из системы, 2 — не число.
        /// </summary>
        private static int CheckNumber(string text, int Base)
        {
            int dots = 0, digits = 0;
            bool bad = false;
            foreach (char c in text)
            {
                int d = Digits.IndexOf(c);
                if (c == '.')
                    dots++;
                else if (d < 0)
                    return 2;
                else
                {
                    bad |= d >= Base;
                    digits++;
                }
            }
            return dots > 1 || digits == 0 ? 2 : bad ? 1 : 0;
        }

        private string Next { get { return Pos < Lexems.Count ? Lexems[Pos] : ""; } }

        private void Expect(string lexem)
        {
            if (Next != lexem)
                throw new CalcException(CalcException.Kind.Bracket, lexem);
            Pos++;
        }

        // Бинарные операции по уровням Levels, последний уровень — унарные
        private double Level(int n)
        {
            if (n == Levels.Length)
                return Unary();
            double a = Level(n + 1);
            while (Next.Length == 1 && Levels[n].Contains(Next))
            {
                string op = Lexems[Pos++];
                a = Binary(op, a, Level(n + 1));
            }
            return a;
        }

        private double Unary()
        {
            if (Next == "-")
            {
                Pos++;
                return Wrap(-Unary());
            }
            if (Next == "~")
            {
                Pos++;
                int n = WordBits;
                double x = ToWord(Unary(), n);
                return double.IsNaN(x) ? x : ~(ulong)x & Mask(n);
            }
            double v = Primary();
            while (Next == "!")
            {
                Pos++;
                v = Factorial(v);
            }
            return v;
        }

        private double Primary()
        {
            if (Pos >= Lexems.Count)
                throw new CalcException(CalcException.Kind.NoOperand, "");
            string t = Lexems[Pos++];
            if (t == "(")
            {
                double v = Level(0);
                Expect(")");
                return v;
            }
            switch (GetLexemType(t, Base))
            {
                case LexemType.Digit:
                    double v = 0, scale = 1;
                    bool fraction = false;
                    foreach (char c in t)
                        if (c == '.')
                            fraction = true;
                        else
                        {
                            v = v * Base + Digits.IndexOf(c);
                            if (fraction)
                                scale *= Base;
                        }
                    return Wrap(v / scale);
                case LexemType.Constant:
                    return Wrap(Constants[t]);
                case LexemType.Function:
                    Expect("(");
                    List<double> args = new List<double>();
                    args.Add(Level(0));
                    while (Next == ";")
                    {
                        Pos++;
                        args.Add(Level(0));
                    }
                    Expect(")");
                    if (args.Count != Functions[t])
                        throw new CalcException(CalcException.Kind.OperandCount, t);
                    return Wrap(Function(t, args[0], args.Count > 1 ? args[1] : 0));
                case LexemType.Operation:
                    throw new CalcException(CalcException.Kind.NoOperand, "");
            }
            throw new CalcException(CheckNumber(t, 16) == 0 ? CalcException.Kind.BadDigit : CalcException.Kind.Unknown, t);
        }

        private double Binary(string op, double a, double b)
        {
            if ((op == "/" || op == "%") && b == 0)
                throw new CalcException(CalcException.Kind.DivByZero, "");
            if (Bits == 0)
                switch (op)
                {
                    case "+": return a + b;
                    case "-": return a - b;
                    case "*": return a * b;
                    case "/": return a / b;
                    case "%": return a % b;
                }
            // Слова: арифметика по модулю 2^Bits, побитовые — на словах в WordBits бит
            int n = WordBits;
            double x = ToWord(a, n), y = ToWord(b, n);
            if (double.IsNaN(x) || double.IsNaN(y))
                return double.NaN;
            ulong u = (ulong)x, w = (ulong)y, r = 0;
            switch (op)
            {
                case "+": r = u + w; break;
                case "-": r = u - w; break;
                case "*": r = u * w; break;
                case "/": r = u / w; break;
                case "%": r = u % w; break;
                case "&": r = u & w; break;
                case "^": r = u ^ w; break;
                case "|": r = u | w; break;
            }
            return r & Mask(n);
        }

        private double Function(string name, double a, double b)
        {
            switch (name)
            {
                case "SQRT": return Math.Sqrt(a);
                case "POW":
                    if (Bits == 0 || double.IsNaN(a + b))
                        return Math.Pow(a, b);
                    ulong r = 1, x = (ulong)a;
                    for (ulong e = (ulong)b; e > 0; e >>= 1, x *= x)
                        if ((e & 1) == 1)
                            r *= x;
                    return r & Mask(Bits);
                case "ROOT": return a < 0 && Math.Abs(b % 2) == 1 ? -Math.Pow(-a, 1 / b) : Math.Pow(a, 1 / b);
                case "LOG": return Math.Log(a) / Math.Log(b);
                case "LN": return Math.Log(a);
                case "LG": return Math.Log10(a);
                case "SIN": return Math.Sin(a);
                case "COS": return Math.Cos(a);
                case "TAN": return Math.Tan(a);
                case "ASIN": return Math.Asin(a);
                case "ACOS": return Math.Acos(a);
                case "ATAN": return Math.Atan(a);
                case "FLOOR": return Math.Floor(a);
                case "ROUND": return Math.Round(a, MidpointRounding.AwayFromZero);
                case "ABS": return Math.Abs(a);
            }
            // HI, LOW, ROR, ROL — на слове
            int n = WordBits;
            double dx = ToWord(a, n), ds = ToWord(b, 32);
            if (double.IsNaN(dx) || double.IsNaN(ds))
                return double.NaN;
            ulong u = (ulong)dx;
            int s = (int)((ulong)ds % (ulong)n);
            switch (name)
            {
                case "HI": return u >> n / 2;
                case "LOW": return u & Mask(n / 2);
                case "ROR": return (u >> s | u << n - s) & Mask(n);
                default: return (u << s | u >> n - s) & Mask(n);
            }
        }

        private double Factorial(double x)
        {
            if (x < 0 || x != Math.Floor(x))
                return double.NaN;
            if (Bits != 0)
            {
                ulong r = 1;
                for (ulong i = 2; i <= (ulong)x && r != 0; i++)
                    r = r * i & Mask(Bits);
                return r;
            }
            double f = 1;
            for (double i = 2; i <= x && !double.IsInfinity(f); i++)
                f *= i;
            return f;
        }

        private int WordBits { get { return Bits == 0 ? 32 : Bits; } }

        private static ulong Mask(int n) { return (1UL << n) - 1; }

        // Целая часть по модулю 2^n; NaN и бесконечность дают NaN
        private static double ToWord(double x, int n)
        {
            double p = Math.Pow(2, n);
            x = Math.Truncate(x) % p;
            return x < 0 ? x + p : x;
        }

        private double Wrap(double x) { return Bits == 0 ? x : ToWord(x, Bits); }
    }
}
