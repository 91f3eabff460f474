/*
 * Tests that AllAuxTables turns an idDepartment table into a department list: quoted and
 * comma-joined for non-administrators, empty for administrators, and a fixed placeholder when
 * there are no ids.
 */
using System.Data;
using Xunit;

namespace DataLayer.Tests
{
    public class AllAuxTablesTests
    {
        /// <summary>
        /// Only the departments table is filled with rows; the other four tables passed in are
        /// empty.
        /// </summary>
        private static AllAuxTables Create(bool isAdmin, params string[] ids)
        {
            DataTable departments = new DataTable();
            departments.Columns.Add("idDepartment");

            foreach (string id in ids)
                departments.Rows.Add(id);

            return new AllAuxTables(new DataTable(), new DataTable(), new DataTable(), departments, new DataTable(), isAdmin);
        }

        [Fact]
        public void NonAdministratorGetsQuotedDepartmentList()
        {
            Assert.Equal("'a', 'b'", Create(false, "a", "b").ListDepartments);
        }

        [Fact]
        public void AdministratorGetsEmptyAndNoDepartmentsGivePlaceholder()
        {
            Assert.Equal("", Create(true, "a").ListDepartments);
            Assert.Equal("'88ef540a-3a00-4187-9cd8-89bd5877e692'", Create(false).ListDepartments);
        }
    }
}
