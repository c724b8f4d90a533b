// Stand-in for the maker's logging package (MELMEDEX.SONE.Core.Toolkit.Logging), which no
// registry here serves: only the ILogger members that the library calls. The library's caller
// hands a logger in.
namespace MELMEDEX.SONE.Core.Toolkit.Logging
{
    public interface ILogger
    {
        void Debug(string format, params object[] args);
        void Info(string format, params object[] args);
        void Warning(string format, params object[] args);
        void Error(string format, params object[] args);
        void Exception(string format, params object[] args);
    }
}
