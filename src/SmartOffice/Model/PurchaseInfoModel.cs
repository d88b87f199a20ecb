/*
 * Holds one purchase payment record as plain data: supplier, contact, payee bank details, amount
 * and bill type and date. There is no logic; each private field is read and written only through
 * its matching property, with no checks on the values.
 */
using System;

namespace SmartOffice.Model
{
    /// <summary>
    /// Marks the class for .NET serialization, which covers the private fields rather than the
    /// properties.
    /// </summary>
    [Serializable]
    public class PurchaseInfoModel
    {
        private int _id;
        private string _varsuppliercode;
        private string _varsuppliername;
        private string _varsupplieraddress;
        private string _varcontactname;
        private string _varcontactphone;
        private string _varpayeename;
        private string _varpayeeaccount;
        private string _varpayeebank;
        /// <summary>
        /// Nullable, so an unset amount stays null and can be told apart from an amount of zero.
        /// </summary>
        private double? _varamount;
        private string _varbilltype;
        /// <summary>
        /// The bill date is kept as text, and nothing here parses or checks its format.
        /// </summary>
        private string _varbilldate;
        /// <summary>
        /// After this constructor, ID is 0, varAmount is null and every string field is null until
        /// set.
        /// </summary>
        public PurchaseInfoModel()
        { }


        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string varSupplierCode
        {
            set { _varsuppliercode = value; }
            get { return _varsuppliercode; }
        }
        public string varSupplierName
        {
            set { _varsuppliername = value; }
            get { return _varsuppliername; }
        }
        public string varSupplierAddress
        {
            set { _varsupplieraddress = value; }
            get { return _varsupplieraddress; }
        }
        public string varContactName
        {
            set { _varcontactname = value; }
            get { return _varcontactname; }
        }
        public string varContactPhone
        {
            set { _varcontactphone = value; }
            get { return _varcontactphone; }
        }
        public string varPayeeName
        {
            set { _varpayeename = value; }
            get { return _varpayeename; }
        }
        public string varPayeeAccount
        {
            set { _varpayeeaccount = value; }
            get { return _varpayeeaccount; }
        }
        public string varPayeeBank
        {
            set { _varpayeebank = value; }
            get { return _varpayeebank; }
        }
        public double? varAmount
        {
            set { _varamount = value; }
            get { return _varamount; }
        }
        public string varBillType
        {
            set { _varbilltype = value; }
            get { return _varbilltype; }
        }
        public string varBillDate
        {
            set { _varbilldate = value; }
            get { return _varbilldate; }
        }
    }
}
