namespace SimpleQueryAnalyzer
{
    /// <summary>
    /// The values are the login tabs' Tag strings: "0" Access, "2" SQL Server, "3" Firebird.
    /// </summary>
    public enum Suport
    {
        None = -1,
        Access = 0,
        Access2007 = 1,
        Sql = 2,
        Firebird = 3
    }
}
