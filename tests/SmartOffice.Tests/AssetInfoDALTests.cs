/*
 * Checks AssetInfoDAL against a new database created from SmartOffice.sql for each test. The tests
 * cover adding, reading, updating and deleting an asset; listing, counting and paging by a search
 * condition; and how search conditions are turned into SQL. Because the database is new each time,
 * the first row added gets ID 1.
 */
using System.Collections.Generic;
using SmartOffice.DAL;
using SmartOffice.Model;
using Xunit;

namespace SmartOffice.Tests
{
    public class AssetInfoDALTests : Database
    {
        private readonly AssetInfoDAL dal = new AssetInfoDAL();

        private void Add(string no, string type)
        {
            // Every added asset must report success, so a failed insert stops the test at this
            // point.
            Assert.True(dal.Add(new AssetInfoModel { varAssetNo = no, varAssetName = "Asset " + no, varAssetType = type, fltBuyPrice = 12.5m }));
        }

        [Fact]
        public void Register_AddsReadsUpdatesAndDeletes()
        {
            Assert.True(dal.Add(new AssetInfoModel { varAssetNo = "A-01", varAssetName = "Laptop", varAssetType = "IT", fltBuyPrice = 6999.5m, dtBuyDate = "2026-12-01", fltNowPrice = 5000m, varCheckMan = "Wang" }));
            Assert.True(dal.ExistsAssetNo("A-01"));
            Assert.False(dal.ExistsAssetNo("A-02"));
            Assert.True(dal.Exists(1));

            AssetInfoModel model = dal.GetModel(1);
            Assert.Equal("Laptop", model.varAssetName);
            Assert.Equal(6999.5m, model.fltBuyPrice);
            Assert.Equal("2026-12-01", model.dtBuyDate);
            Assert.Equal("Wang", model.varCheckMan);
            // No QR code was given, so it is read back as null.
            Assert.Null(model.byteQrcode);

            model.varAssetName = "Laptop 2";
            model.byteQrcode = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0 };
            Assert.True(dal.Update(model));
            model = dal.GetModel(1);
            Assert.Equal("Laptop 2", model.varAssetName);
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0 }, model.byteQrcode);

            Assert.True(dal.Delete(1));
            Assert.False(dal.Exists(1));
            // A second Delete of the same ID returns false, because no row was removed.
            Assert.False(dal.Delete(1));
        }

        [Fact]
        public void Search_ListsCountsAndPagesByCondition()
        {
            Add("A-01", "IT");
            Add("A-02", "Furniture");
            Add("A-03", "IT");
            Add("A-04", "IT");
            List<SysSearchCondition> it = new List<SysSearchCondition> { new SysSearchCondition("varAssetType", "IT", ConditionType.Equal) };

            // The expected order is the order in which the assets were added.
            Assert.Equal(new[] { "A-01", "A-03", "A-04" }, Column(dal.GetList(it), "varAssetNo"));
            Assert.Equal(3, dal.GetRecordCount(it));
            // The last two arguments are 1-based start and end positions, both included. Sorted by
            // number descending, the IT assets are A-04, A-03, A-01, so positions 2 to 3 give A-03
            // and A-01.
            Assert.Equal(new[] { "A-03", "A-01" }, Column(dal.GetListByPage(it, "varAssetNo desc", 2, 3), "varAssetNo"));
        }

        [Fact]
        public void MakeSearchSql_ListsAllWithoutConditionsQuotesValuesAndRefusesOddColumns()
        {
            Add("A-01", "IT");
            Add("O'Brien's", "IT");

            // A null list and an empty list both mean no where clause, so every row is counted.
            Assert.Equal(2, dal.GetRecordCount(null));
            Assert.Equal(2, dal.GetList(new List<SysSearchCondition>()).Tables[0].Rows.Count);
            // The apostrophes are doubled in the SQL literal, so the value matches exactly.
            Assert.Equal(new[] { "O'Brien's" }, Column(dal.GetList(new List<SysSearchCondition> { new SysSearchCondition("varAssetNo", "O'Brien's", ConditionType.Equal) }), "varAssetNo"));
            Assert.Equal(1, dal.GetRecordCount(new List<SysSearchCondition> { new SysSearchCondition("varAssetNo", "n's", ConditionType.Like) }));
            // A column name that is not a single word is rejected with an ArgumentException before
            // any query runs.
            Assert.Throws<System.ArgumentException>(() => dal.GetList(new List<SysSearchCondition> { new SysSearchCondition("varAssetNo='x' or 1", "1", ConditionType.Equal) }));
        }
    }
}
