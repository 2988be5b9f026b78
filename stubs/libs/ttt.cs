// Stand-in for the outside logging library ttt.util: the program only creates its logger.
namespace ttt.util
{
    public class tttLog
    {
        public string Name;
        public tttLog(string name) { Name = name; }
    }
}
