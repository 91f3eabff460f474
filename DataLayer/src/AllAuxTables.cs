/*
 * Keeps the lookup tables it is given and builds ListDepartments from the Departments table. The
 * constructor must assign Departments before calling LoadListDepartments, because that method
 * reads its rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DataLayer
{
    public class AllAuxTables
    {
        public DataTable CostCenter { get; set; }
        public DataTable Departments { get; set; }
        public DataTable Devices { get; set; }
        public DataTable Employees { get; set; }
        public DataTable Profiles { get; set; }

        public string ListDepartments { get; set; }

        public AllAuxTables(DataTable devices,
                            DataTable profiles,
                            DataTable costCenter,
                            DataTable departments,
                            DataTable employees,
                            bool isAdmin)
        {
            CostCenter = costCenter;

            Departments = departments;

            Devices = devices;

            Employees = employees;

            Profiles = profiles;

            // Runs after the assignments, since a non-admin load reads Departments.Rows.
            LoadListDepartments(isAdmin);
        }

        public void LoadListDepartments(bool isAdmin)
        {
            StringBuilder sDepartamentos = new StringBuilder();

            // Admins get an empty string.
            if (!isAdmin)
            {
                List<string> lDepartamentos = new List<string>();

                // Each id is wrapped in single quotes; ids a and b yield "'a', 'b'".
                foreach (DataRow department in Departments.Rows)
                    lDepartamentos.Add($"'{department["idDepartment"]}'");

                // With no rows, a fixed id is added so a non-admin list is never empty.
                if (lDepartamentos.Count == 0)
                    lDepartamentos.Add("'88ef540a-3a00-4187-9cd8-89bd5877e692'");

                sDepartamentos.Append(string.Join(", ", lDepartamentos));
            }

            ListDepartments = sDepartamentos.ToString();
        }
    }
}
