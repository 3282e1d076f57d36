/*
 * Message lines are added one at a time and read back either singly or as a list.
 */
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface ISystemMessages
    {
        void AddLine(string message);
        string GetNextLine();
        List<string> GetMessageList();
    }
}
