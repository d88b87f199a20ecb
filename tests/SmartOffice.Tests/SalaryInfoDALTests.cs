/*
 * Checks SalaryInfoDAL on a new database for each test. The tests cover adding, reading, updating
 * and deleting a record with all its fractional amounts; the highest ID; searching by year and
 * month together; and what every DAL returns for an ID that has no row.
 */
using System.Collections.Generic;
using SmartOffice.DAL;
using SmartOffice.Model;
using Xunit;

namespace SmartOffice.Tests
{
    public class SalaryInfoDALTests : Database
    {
        private readonly SalaryInfoDAL dal = new SalaryInfoDAL();

        private void Add(string no, string year, string month)
        {
            // Every record added by this helper has a base wage of 5000, so the employee number,
            // year and month tell records apart.
            Assert.True(dal.Add(new SalaryInfoModel { varEmployeNo = no, varWagesYear = year, varWagesMonth = month, intBaseWage = 5000 }));
        }

        [Fact]
        public void Records_AddReadUpdateDeleteAndGiveTheHighestId()
        {
            Assert.True(dal.Add(new SalaryInfoModel { varWagesYear = "2026", varWagesMonth = "12", varEmployeNo = "E-07", varEmployeName = "Li Wei", intBaseWage = 8000, intInsuranceCompayTotal = 2443.14, intPretax = 8500.5, floatTaxRate = 0.1, intRealWages = 7311.2, varNote = "December" }));
            Add("E-08", "2026", "12");
            // Two records have been added, so the highest ID is 2.
            Assert.Equal(2, dal.GetMaxId());
            Assert.True(dal.Exists(1));

            SalaryInfoModel model = dal.GetModel(1);
            Assert.Equal("Li Wei", model.varEmployeName);
            Assert.Equal(8000, model.intBaseWage);
            // The fractional amounts must be read back exactly as stored, for example 2443.14.
            Assert.Equal(2443.14, model.intInsuranceCompayTotal);
            Assert.Equal(8500.5, model.intPretax);
            Assert.Equal(0.1, model.floatTaxRate);
            Assert.Equal(7311.2, model.intRealWages);
            Assert.Equal("December", model.varNote);

            model.intRealWages = 7400;
            model.varNote = "corrected";
            Assert.True(dal.Update(model));
            model = dal.GetModel(1);
            Assert.Equal(7400, model.intRealWages);
            Assert.Equal("corrected", model.varNote);

            Assert.True(dal.Delete(1));
            Assert.False(dal.Exists(1));
        }

        [Fact]
        public void Search_ListsCountsAndPagesByYearAndMonth()
        {
            Add("E-01", "2026", "11");
            Add("E-02", "2026", "12");
            Add("E-03", "2025", "12");
            Add("E-04", "2026", "12");
            List<SysSearchCondition> december = new List<SysSearchCondition> {
                new SysSearchCondition("varWagesYear", "2026", ConditionType.Equal),
                new SysSearchCondition("varWagesMonth", "12", ConditionType.Equal) };

            // Two conditions are joined with "and", so only records for December 2026 match: E-02
            // and E-04.
            Assert.Equal(new[] { "E-02", "E-04" }, Column(dal.GetList(december), "varEmployeNo"));
            Assert.Equal(2, dal.GetRecordCount(december));
            // Sorting by employee number descending gives E-04, E-02, and positions 1 to 1 give
            // E-04 only.
            Assert.Equal(new[] { "E-04" }, Column(dal.GetListByPage(december, "varEmployeNo DESC", 1, 1), "varEmployeNo"));
        }

        [Fact]
        public void MissingRows_GiveNullModelsAndAZeroMaxId()
        {
            // An empty table gives a highest ID of 0.
            Assert.Equal(0, dal.GetMaxId());
            // An ID with no row gives a null model from all three DALs.
            Assert.Null(dal.GetModel(1));
            Assert.Null(new AssetInfoDAL().GetModel(1));
            Assert.Null(new PurchaseInfoDAL().GetModel(1));
        }
    }
}
