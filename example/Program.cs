using System;
using System.Data;

namespace DataLayer.Example
{
    /// <summary>
    /// Prints the department list that a non-administrator gets for the ids given as arguments.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            DataTable departments = new DataTable();
            departments.Columns.Add("idDepartment");

            foreach (string id in args)
                departments.Rows.Add(id);

            AllAuxTables tables = new AllAuxTables(new DataTable(), new DataTable(), new DataTable(), departments, new DataTable(), false);

            Console.WriteLine(tables.ListDepartments);
        }
    }
}
