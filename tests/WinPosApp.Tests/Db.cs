using System.Data;
using WinPosApp;

/// <summary>
/// Plain SQL through the program's own data access, for what no screen or procedure writes or
/// reads (an item's VAT %, the users row).
/// </summary>
static class Db
{
    public static DataTable Query(string sql)
    {
        var db = new _DataAccess();
        try { return db.ExecuteTextCommandRt(sql); }
        finally { db.Close(); }
    }

    public static void Execute(string sql)
    {
        var db = new _DataAccess();
        db.Open();
        try { db.ExecuteTextCommand(sql); }
        finally { db.Close(); }
    }
}
