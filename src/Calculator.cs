using System;

namespace Calculator
{
    // SKELETON: to be written (issue 2, gap 13)
    public class Operand
    {
        public enum Dimension { Common, b8, b16, b32 }
    }
    public class CalcException : Exception
    {
        public string MessageLang = "RU";
        public CalcException(string message) : base(message) { }
    }
    public class Calculator
    {
        public enum LexemType { Digit, Function }
        public static LexemType GetLexemType(string text, int Base) { return LexemType.Digit; }
        public static int GetOperationCapacity(string name) { return 0; }
        public Calculator(string expression, int expressionBase, int resultBase, Operand.Dimension dimension) { }
        public string Result { get { return ""; } }
    }
}
