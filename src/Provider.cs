/*
 * Connection string templates filled by string.Format. Sql takes server, database, user and
 * password as {0} to {3}; Firebird takes the file path as {0}.
 */
namespace SimpleQueryAnalyzer
{
    public static class Provider
    {
        public static string Access = "provider = microsoft.jet.oledb.4.0;data source = {0};";
        public static string Access2007 = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Persist Security Info=False;";
        public static string Sql = "Server={0};Database={1};User ID={2};Password={3};Trusted_Connection=False";
        public static string Firebird = "User={1};Password={2};Database=localhost:{0}";
    }
}
