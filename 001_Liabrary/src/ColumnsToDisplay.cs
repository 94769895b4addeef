namespace Liabrary
{
    /// <summary>Named values for a multi-combo's ColsToDisp (how many columns its list shows).</summary>
    public static class ColumnsToDisplay
    {
        public const int All = 0;
        public const int None = 1;
    }
}
