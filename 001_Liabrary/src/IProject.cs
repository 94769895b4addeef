using System.Collections.Generic;

namespace Liabrary
{
    /// <summary>What each assembly's ProjectClass declares: its tables, views, triggers and seed rows.</summary>
    public interface IProject
    {
        List<string[,]> GetTables();
        void InsertRecords();
        void CreateViews();
        void CreateTriggers();
        List<string> AddLessModules();
        List<string> AccTypes();
    }
}
