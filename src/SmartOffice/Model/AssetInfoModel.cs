/*
 * Serializable holder for one asset row: each property reads and writes its own private field with
 * no checks. The two prices are nullable decimals, so a price that was never given stays null
 * rather than 0. Purchase and check dates are held as text exactly as supplied, for example
 * "2026-12-01". The QR code is held as raw bytes.
 */
using System;

namespace SmartOffice.Model
{
    [Serializable]
    public class AssetInfoModel
    {
        private int _id;
        private string _varassetno;
        private string _varassetname;
        private string _varassettype;
        /// <summary>
        /// Null until a purchase price is set.
        /// </summary>
        private decimal? _fltbuyprice;
        /// <summary>
        /// Stored as given, with no date parsing or checks.
        /// </summary>
        private string _dtbuydate;
        private decimal? _fltnowprice;
        private string _varassetsuppliername;
        private string _varcheckman;
        private string _dtcheckdate;
        private string _varcheckresult;
        /// <summary>
        /// The tests show this stays null when not set, and that bytes including a zero byte are
        /// read back unchanged.
        /// </summary>
        private byte[] _byteqrcode;
        public AssetInfoModel()
        { }


        /// <summary>
        /// The row key that the DAL's Exists, GetModel, Update and Delete work with.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string varAssetNo
        {
            set { _varassetno = value; }
            get { return _varassetno; }
        }
        public string varAssetName
        {
            set { _varassetname = value; }
            get { return _varassetname; }
        }
        public string varAssetType
        {
            set { _varassettype = value; }
            get { return _varassettype; }
        }
        public decimal? fltBuyPrice
        {
            set { _fltbuyprice = value; }
            get { return _fltbuyprice; }
        }
        public string dtBuyDate
        {
            set { _dtbuydate = value; }
            get { return _dtbuydate; }
        }
        public decimal? fltNowPrice
        {
            set { _fltnowprice = value; }
            get { return _fltnowprice; }
        }
        public string varAssetSupplierName
        {
            set { _varassetsuppliername = value; }
            get { return _varassetsuppliername; }
        }
        public string varCheckMan
        {
            set { _varcheckman = value; }
            get { return _varcheckman; }
        }
        public string dtCheckDate
        {
            set { _dtcheckdate = value; }
            get { return _dtcheckdate; }
        }
        public string varCheckResult
        {
            set { _varcheckresult = value; }
            get { return _varcheckresult; }
        }
        public byte[] byteQrcode
        {
            set { _byteqrcode = value; }
            get { return _byteqrcode; }
        }
    }
}
