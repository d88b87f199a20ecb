/*
 * Checks PurchaseInfoDAL, and for paging and list deletion also the other two DALs, each time on a
 * new database. The tests cover adding, reading, updating and deleting a bill, including one with
 * no amount; searching, counting and paging with a two-column sort; what paging does with unusual
 * sort text; and how each DAL handles an ID list that contains entries that are not numbers.
 */
using System.Collections.Generic;
using SmartOffice.DAL;
using SmartOffice.Model;
using Xunit;

namespace SmartOffice.Tests
{
    public class PurchaseInfoDALTests : Database
    {
        private readonly PurchaseInfoDAL dal = new PurchaseInfoDAL();

        private void Add(string code, string name)
        {
            // Every bill added by this helper has an amount of 100, so only the code and the name
            // tell bills apart.
            Assert.True(dal.Add(new PurchaseInfoModel { varSupplierCode = code, varSupplierName = name, varAmount = 100 }));
        }

        [Fact]
        public void Bills_AddReadUpdateDeleteAndKeepAMissingAmountEmpty()
        {
            Assert.True(dal.Add(new PurchaseInfoModel { varSupplierCode = "S-01", varSupplierName = "Paper Ltd", varPayeeBank = "Bank", varAmount = 1250.75, varBillDate = "2026-12-02" }));
            Assert.True(dal.Exists(1));
            PurchaseInfoModel model = dal.GetModel(1);
            Assert.Equal("Paper Ltd", model.varSupplierName);
            Assert.Equal("Bank", model.varPayeeBank);
            Assert.Equal(1250.75, model.varAmount);

            model.varAmount = 99.5;
            model.varBillType = "VAT";
            Assert.True(dal.Update(model));
            model = dal.GetModel(1);
            Assert.Equal(99.5, model.varAmount);
            Assert.Equal("VAT", model.varBillType);

            // A bill is added with only a supplier code, to check that a missing amount is stored
            // as empty.
            Assert.True(dal.Add(new PurchaseInfoModel { varSupplierCode = "S-02" }));
            // An amount that was never set is read back as null, not as 0.
            Assert.Null(dal.GetModel(2).varAmount);

            Assert.True(dal.Delete(1));
            Assert.False(dal.Exists(1));
        }

        [Fact]
        public void Search_ListsCountsAndPagesByTwoSortColumns()
        {
            Add("S-01", "Paper Ltd");
            Add("S-02", "Steel Co");
            Add("S-03", "Paper Mill");
            Add("S-04", "Paper Ltd");
            List<SysSearchCondition> paper = new List<SysSearchCondition> { new SysSearchCondition("varSupplierName", "paper", ConditionType.Like) };

            Assert.Equal(new[] { "S-01", "S-03", "S-04" }, Column(dal.GetList(paper), "varSupplierCode"));
            Assert.Equal(3, dal.GetRecordCount(paper));
            // Sorting by name and then by ID descending gives S-04, S-01 for Paper Ltd and then
            // S-03 for Paper Mill. Positions 1 to 2 give S-04 and S-01.
            Assert.Equal(new[] { "S-04", "S-01" }, Column(dal.GetListByPage(paper, "varSupplierName, ID desc", 1, 2), "varSupplierCode"));
        }

        [Fact]
        public void GetListByPage_FallsBackToNewestFirstForAnOddSortText()
        {
            Add("S-01", "B");
            Add("S-02", "A");
            AssetInfoDAL assets = new AssetInfoDAL();
            assets.Add(new AssetInfoModel { varAssetNo = "A-01" });
            assets.Add(new AssetInfoModel { varAssetNo = "A-02" });
            SalaryInfoDAL salaries = new SalaryInfoDAL();
            salaries.Add(new SalaryInfoModel { varEmployeNo = "E-01" });
            salaries.Add(new SalaryInfoModel { varEmployeNo = "E-02" });

            // Sort text containing a semicolon is not used; the expected result puts the
            // later-added row first.
            Assert.Equal(new[] { "S-02", "S-01" }, Column(dal.GetListByPage(null, "varSupplierName; drop table tbPurchaseInfo", 1, 2), "varSupplierCode"));
            // For assets this sort text is not applied as given either: the expected order is A-02
            // before A-01, the newest first.
            Assert.Equal(new[] { "A-02", "A-01" }, Column(assets.GetListByPage(null, "varAssetNo, ID", 1, 2), "varAssetNo"));
            // Blank sort text also gives the newest row first.
            Assert.Equal(new[] { "E-02", "E-01" }, Column(salaries.GetListByPage(null, " ", 1, 2), "varEmployeNo"));
        }

        [Fact]
        public void DeleteList_RefusesOrSkipsWhatIsNotANumber()
        {
            AssetInfoDAL assets = new AssetInfoDAL();
            assets.Add(new AssetInfoModel { varAssetNo = "A-01" });
            assets.Add(new AssetInfoModel { varAssetNo = "A-02" });
            // For assets, one entry that is not a number makes the whole call return false, and ID
            // 1 is left in place.
            Assert.False(assets.DeleteList("1,x"));
            Assert.True(assets.Exists(1));
            // Spaces around the IDs are accepted.
            Assert.True(assets.DeleteList(" 1, 2"));
            Assert.Equal(0, assets.GetRecordCount(null));

            Add("S-01", "A");
            Add("S-02", "B");
            // For bills, the entry "x" is skipped: ID 1 is deleted and the call returns true.
            Assert.True(dal.DeleteList("1,x"));
            Assert.False(dal.Exists(1));
            Assert.True(dal.Exists(2));
            // Here a quoted '2' is not taken as an ID, so nothing is deleted and the call returns
            // false.
            Assert.False(dal.DeleteList("x,'2'"));

            SalaryInfoDAL salaries = new SalaryInfoDAL();
            salaries.Add(new SalaryInfoModel { varEmployeNo = "E-01" });
            salaries.Add(new SalaryInfoModel { varEmployeNo = "E-02" });
            // For salaries, quoted IDs are accepted and "x" is skipped, so both rows are removed.
            Assert.True(salaries.DeleteList("'1',x, '2'"));
            Assert.Equal(0, salaries.GetRecordCount(null));
            Assert.False(salaries.DeleteList("x"));
        }
    }
}
