/*
 * Holds the header of one sales record as serializable get/set properties over private fields:
 * customer identity, address and contact, invoice code, number and date, an amount and a note.
 * Apart from ID and the amount, every value is a string, and nothing is checked or parsed here.
 * Unlike the salary model, the amount has no initializer, so it reads null until it is set.
 */
using System;

namespace SmartOffice.Model
{
   /// <summary>
   /// Serialization works on the private fields, so renaming one changes the stored form.
   /// </summary>
   [Serializable()]
    public class SaleInfoModel      //销售主表
    {
       /// <summary>
        /// 主键
        /// </summary>
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 客户编号
        /// </summary>
        private string _varcustomercode;
        /// <summary>
        /// Code and name are separate strings; nothing checks that they refer to the same customer.
        /// </summary>
        public string varCustomerCode
        {
            get { return _varcustomercode; }
            set { _varcustomercode = value; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        private string _varcustomername;
        public string varCustomerName
        {
            get { return _varcustomername; }
            set { _varcustomername = value; }
        }
        /// <summary>
        /// 客户地址
        /// </summary>
        private string _varcustomeraddress;
        public string varCustomerAddress
        {
            get { return _varcustomeraddress; }
            set { _varcustomeraddress = value; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        private string _varcontactname;
        public string varContactName
        {
            get { return _varcontactname; }
            set { _varcontactname = value; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        private string _varcontactphone;
        public string varContactPhone
        {
            get { return _varcontactphone; }
            set { _varcontactphone = value; }
        }
        /// <summary>
        /// 发票代码
        /// </summary>
        private string _varinvoicecode;
        /// <summary>
        /// Invoice code and number are kept apart, and neither is checked for format or uniqueness.
        /// </summary>
        public string varInvoiceCode
        {
            get { return _varinvoicecode; }
            set { _varinvoicecode = value; }
        }
        /// <summary>
        /// 发票号码
        /// </summary>
        private string _varinvoiceno;
        public string varInvoiceNo
        {
            get { return _varinvoiceno; }
            set { _varinvoiceno = value; }
        }
        /// <summary>
        /// 开票日
        /// </summary>
        private string _varinvoicedate;
        /// <summary>
        /// Kept as text without parsing, so sorting or comparing by it orders characters, not
        /// calendar dates.
        /// </summary>
        public string varInvoiceDate
        {
            get { return _varinvoicedate; }
            set { _varinvoicedate = value; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        private double? _varamount;
        /// <summary>
        /// Nullable with no initializer, so null can mean "not entered" while 0 is a real amount.
        /// </summary>
        public double? varAmount
        {
            get { return _varamount; }
            set { _varamount = value; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        private string _varnote;
        public string varNote
        {
            get { return _varnote; }
            set { _varnote = value; }
        }    
    }
}
