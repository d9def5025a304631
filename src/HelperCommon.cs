/*
 * Reloads Globals.tablesDatabase with the table list of whichever database kind
 * Globals.databaseConnected names, using the matching helper's GetSchema.
 */
using System;

namespace SimpleQueryAnalyzer
{
    public class HelperCommon
    {
        public void GetSchema()
        {
            // Clearing first means a Suport value not handled below, such as None, leaves the
            // earlier table emptied rather than holding the previous database's names.
            if (Globals.tablesDatabase != null)
                Globals.tablesDatabase.Clear();

            try
            {
                switch (Globals.databaseConnected)
                {
                    case Suport.Access:
                    case Suport.Access2007:
                        Globals.tablesDatabase = new HelperAccess().GetSchema();
                        break;
                    case Suport.Sql:
                        Globals.tablesDatabase = new HelperSql().GetSchema();
                        break;
                    case Suport.Firebird:
                        Globals.tablesDatabase = new HelperFirebird().GetSchema(); 
                        break;
                }                
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
    }
}
