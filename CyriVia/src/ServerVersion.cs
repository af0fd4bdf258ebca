/*
 * Returns fixed version strings for the service and the minimum parent version, and defines four
 * column kinds numbered 0 to 3.
 */
namespace CyriVia
{
    public class ServerVersion
    {
        public string ServiceVersion()
        {
            return "20231023";
        }
        public string MinParentVersion()
        {
            return "GARRITIX:4.0.510|";
        }
    }
    public enum ColumnType
    {
        colString = 0,
        colValor = 1,
        colDateTime = 2,
        colDefValues = 3
    }
}
