namespace Liabrary
{
    /// <summary>A total kept per column while a report builds its summary rows.</summary>
    public class RepFooter
    {
        public string ColName = "";
        public double ColValue;
    }
}
