using System;

namespace OutFit
{
    /// <summary>
    /// Модификаторы горячих клавиш (значения MOD_ функции RegisterHotKey)
    /// </summary>
    [Flags]
    public enum KeyModifiers
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Ctrl = Control,
        Shift = 4,
        Windows = 8
    }
}
