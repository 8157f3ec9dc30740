/*
 * Tests Calculator.Calculator directly. It is built from an expression, an input base, an output
 * base and a word length, and returns its answer as a string through Result. The cases cover
 * operator precedence, functions and constants, base conversion, and wrap-around at each word
 * length. Errors come out as a CalcException whose Message follows MessageLang. The static
 * GetLexemType and GetOperationCapacity are checked on their own, with no expression evaluated.
 */
using Calculator;
using Xunit;
using C = Calculator.Calculator;
using D = Calculator.Operand.Dimension;

namespace OutFit.Tests
{
    public class CalculatorTests
    {
        [Theory]
        // правила и приоритет
        [InlineData("0.1+0.2", 10, 10, D.Common, "0.3")]
        [InlineData("10/4", 10, 10, D.Common, "2.5")]
        [InlineData("2-3-4+2*3%4", 10, 10, D.Common, "-3")]
        [InlineData("-3!", 10, 10, D.Common, "-6")]
        [InlineData("1+1&2", 10, 10, D.Common, "2")]
        [InlineData("1|2^3&1", 10, 10, D.Common, "3")]
        [InlineData("~0", 10, 10, D.Common, "4294967295")]
        [InlineData("-(2+3)*2", 10, 10, D.Common, "-10")]
        // функции и константы
        [InlineData("sin(PI/2)+COS(0)+LOG(8;2)+LN(EX)+LG(100)", 10, 10, D.Common, "8")]
        [InlineData("POW(GR;2)-GR+SQRT(16)+ROOT(-8;3)", 10, 10, D.Common, "3")]
        [InlineData("ROUND(2.5)+FLOOR(-1.5)+ABS(-3)+ASIN(0)+ACOS(1)+ATAN(0)+TAN(0)", 10, 10, D.Common, "4")]
        [InlineData("HI(12345678)+LOW(ABCD1234)+ROR(1;1)+ROL(1;4)", 16, 16, D.Common, "80002478")]
        [InlineData("SQRT(-1)", 10, 10, D.Common, "NaN")]
        [InlineData("LN(-1)", 10, 10, D.Common, "NaN")]
        [InlineData("2.5!", 10, 10, D.Common, "NaN")]
        // системы счисления: имена сильнее шестнадцатеричных цифр
        [InlineData("EX+A", 16, 16, D.Common, "C")]
        [InlineData("255", 10, 16, D.Common, "FF")]
        [InlineData("101.1", 2, 10, D.Common, "5.5")]
        [InlineData("-9.9", 10, 8, D.Common, "-11")]
        // длина слова
        [InlineData("200+100", 10, 10, D.b8, "44")]
        [InlineData("~0", 10, 10, D.b8, "255")]
        [InlineData("-1", 10, 16, D.b16, "FFFF")]
        [InlineData("7/2+1.9", 10, 10, D.b8, "4")]
        [InlineData("65536*65536+4294967295*4294967295", 10, 10, D.b32, "1")]
        [InlineData("POW(3;40)", 10, 10, D.b32, "689956897")]
        [InlineData("POW(2;8)+6!", 10, 10, D.b8, "208")]
        [InlineData("ROR(1;1)+ROL(81;2)", 16, 16, D.b8, "86")]
        [InlineData("HI(1234)+LOW(1234)", 16, 16, D.b16, "46")]
        public void Evaluates(string expression, int inBase, int outBase, D dimension, string result)
        {
            Assert.Equal(result, new C(expression, inBase, outBase, dimension).Result);
        }

        [Theory]
        [InlineData("2$3", 10, "Unknown lexeme: $")]
        [InlineData("2+XYZ", 10, "Unknown lexeme: XYZ")]
        [InlineData("12", 2, "Digit not in this base: 12")]
        [InlineData("2+", 10, "Missing operand")]
        [InlineData("POW(;2)", 10, "Missing operand")]
        [InlineData("2 3", 10, "Missing operator: 3")]
        [InlineData("(2+3", 10, "Unbalanced bracket: )")]
        [InlineData("2+3)", 10, "Unbalanced bracket: )")]
        [InlineData("SQRT 4", 10, "Unbalanced bracket: (")]
        [InlineData("POW(2)", 10, "Wrong number of operands: POW")]
        [InlineData("2;3", 10, "Wrong number of operands")]
        [InlineData("1/0", 10, "Division by zero")]
        public void Throws(string expression, int inBase, string message)
        {
            // Result is read inside the lambda so that an error raised either while constructing
            // or while reading Result is caught.
            CalcException e = Assert.Throws<CalcException>(() => new C(expression, inBase, 10, D.Common).Result);
            // MessageLang set after the throw still changes the text that Message returns.
            e.MessageLang = "EN";
            Assert.Equal(message, e.Message);
        }

        [Fact]
        public void MessageFollowsLanguage()
        {
            // Here construction alone throws, without reading Result. Modulo by zero is reported
            // as division by zero.
            CalcException e = Assert.Throws<CalcException>(() => new C("5%0", 10, 10, D.b8));
            Assert.Equal("Деление на ноль", e.Message);
            e.MessageLang = "EN";
            Assert.Equal("Division by zero", e.Message);
            e.MessageLang = "RU";
            Assert.Equal("Деление на ноль", e.Message);
        }

        [Theory]
        [InlineData("SQRT", 10, C.LexemType.Function)]
        [InlineData("EX", 16, C.LexemType.Constant)]
        [InlineData("1.5", 10, C.LexemType.Digit)]
        [InlineData("1F", 16, C.LexemType.Digit)]
        [InlineData("1F", 10, C.LexemType.Unknown)]
        [InlineData("1.2.3", 10, C.LexemType.Unknown)]
        [InlineData("POW2", 10, C.LexemType.Unknown)]
        [InlineData("", 10, C.LexemType.Unknown)]
        [InlineData("!", 10, C.LexemType.Operation)]
        public void LexemTypes(string text, int inBase, C.LexemType type)
        {
            Assert.Equal(type, C.GetLexemType(text, inBase));
        }

        [Theory]
        [InlineData("SQRT", 1)]
        [InlineData("ROL", 2)]
        [InlineData("PI", 0)]
        public void OperationCapacity(string name, int count)
        {
            Assert.Equal(count, C.GetOperationCapacity(name));
        }
    }
}
