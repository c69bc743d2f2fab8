/*
 * Loads the Name column of every row in the VM table, sorted by name, into a VMCollection. It uses
 * a connection from DBConnection.Open that is disposed once reading ends.
 */
using System.Data.Common;
using SELRATRO.Model;
using SELRATRO.Model.Supporting;
using SELRATRO.MyClass.Database;

namespace SELRATRO.BLL
{
    public class VMCategoryController
    {
        public VMCollection GetVMList()
        {
            VMCollection list = new VMCollection();
            using (DbConnection conn = DBConnection.Open())
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT Name FROM VM ORDER BY Name";
                DbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                    list.Add(new VM { Name = reader.GetString(0) });
            }
            // An empty table gives an empty list, not null.
            return list;
        }
    }
}
