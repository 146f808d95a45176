/*
 * Three log severity levels with implicit values: Info 0, Warning 1, Error 2.
 */
namespace PBCommon.Utils
{
    public enum LogSeverity
    {
        Info,
        Warning,
        Error
    }
}
