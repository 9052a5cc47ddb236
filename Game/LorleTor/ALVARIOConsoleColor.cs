namespace LorleTor
{
    // same names and order as System.ConsoleColor, so a console subscriber can cast it
    public enum ALVARIOConsoleColor
    {
        Black, DarkBlue, DarkGreen, DarkCyan, DarkRed, DarkMagenta, DarkYellow, Gray,
        DarkGray, Blue, Green, Cyan, Red, Magenta, Yellow, White,
    }
}
