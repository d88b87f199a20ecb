/*
 * Holds one employee's payroll row for one month as serializable get/set properties, each backed
 * by a private field, with no validation or logic. The period and the employee are identified by
 * strings: year, month, number and name. Money values are nullable int or double. Every numeric
 * field except ID starts at 0 rather than null, so a new object reads as zeros until null is
 * assigned explicitly. Totals, tax and net pay are stored values only; nothing here derives them
 * from the other fields, so whoever fills the object must keep them consistent.
 */
using System;

namespace SmartOffice.Model
{
   /// <summary>
   /// Marked for runtime serialization, which works on the private fields, so renaming a field
   /// changes the serialized form.
   /// </summary>
   [Serializable()]
    public class SalaryInfoModel     //工资表
    {
       /// <summary>
        /// 主键 
        /// </summary>
        private int _id;
        /// <summary>
        /// Plain int, so it is 0 when unset; nothing here assigns it or checks that it is unique.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 工资年份
        /// </summary>
        private string _varwagesyear;
        /// <summary>
        /// Year and month are free strings with no format check, so "3" and "03" compare as
        /// different months.
        /// </summary>
        public string varWagesYear
        {
            get { return _varwagesyear; }
            set { _varwagesyear = value; }
        }
        /// <summary>
        /// 工资月份
        /// </summary>
        private string _varwagesmonth;
        public string varWagesMonth
        {
            get { return _varwagesmonth; }
            set { _varwagesmonth = value; }
        }
        /// <summary>
        /// 员工
        /// </summary>
        private string _varemployeno;
        /// <summary>
        /// Employee number and name are independent strings; nothing ties one to the other.
        /// </summary>
        public string varEmployeNo
        {
            get { return _varemployeno; }
            set { _varemployeno = value; }
        }
        /// <summary>
        /// 员工姓名
        /// </summary>
        private string _varemployename;
        public string varEmployeName
        {
            get { return _varemployename; }
            set { _varemployename = value; }
        }
        /// <summary>
        /// 基本工资
        /// </summary>
        private int? _intbasewage = 0;
        /// <summary>
        /// The pay components are int?, so they hold whole amounts only. The 0 initializer means
        /// null appears only if a caller assigns it.
        /// </summary>
        public int? intBaseWage
        {
            get { return _intbasewage; }
            set { _intbasewage = value; }
        }
        /// <summary>
        /// 岗位工资
        /// </summary>
        private int? _intjobbenefit = 0;
        public int? intJobBenefit
        {
            get { return _intjobbenefit; }
            set { _intjobbenefit = value; }
        }
        /// <summary>
        /// 午餐补助
        /// </summary>
        private int? _intlunchsubsidy = 0;
        public int? intLunchSubsidy
        {
            get { return _intlunchsubsidy; }
            set { _intlunchsubsidy = value; }
        }
        /// <summary>
        /// 交通补助
        /// </summary>
        private int? _inttrafficsubsidy = 0;
        public int? intTrafficSubsidy
        {
            get { return _inttrafficsubsidy; }
            set { _inttrafficsubsidy = value; }
        }
        /// <summary>
        /// 加班工资
        /// </summary>
        private int? _intworkovertimebenefit = 0;
        public int? intWorkOvertimeBenefit
        {
            get { return _intworkovertimebenefit; }
            set { _intworkovertimebenefit = value; }
        }
        /// <summary>
        /// 出勤扣除
        /// </summary>
        private int? _intabsenteeismdeduct = 0;
        /// <summary>
        /// Stored as entered; nothing here decides whether a deduction is kept as a positive or a
        /// negative number.
        /// </summary>
        public int? intAbsenteeismDeduct
        {
            get { return _intabsenteeismdeduct; }
            set { _intabsenteeismdeduct = value; }
        }
        /// <summary>
        /// 工资合计
        /// </summary>
        private int? _intwagetotal=0;
        /// <summary>
        /// Stored, not computed. For example, setting intBaseWage to 5000 leaves intWageTotal at 0
        /// until it is assigned.
        /// </summary>
        public int? intWageTotal
        {
            get { return _intwagetotal; }
            set { _intwagetotal = value; }
        }
        /// <summary>
        /// 基本医疗保险基数
        /// </summary>
        private int? _intmedicarebase=0;
        /// <summary>
        /// The insurance bases are int?, while the insurance totals below are double?, so the
        /// totals can carry fractions that the bases cannot.
        /// </summary>
        public int? intMedicareBase
        {
            get { return _intmedicarebase; }
            set { _intmedicarebase = value; }
        }
        /// <summary>
        ///基本养老保险基数 
        /// </summary>
        private int? _intpensionbase=0;
        public int? intPensionBase
        {
            get { return _intpensionbase; }
            set { _intpensionbase = value; }
        }
        /// <summary>
        /// 失业保险基数
        /// </summary>
        private int? _intunemploymentbase=0;
        public int? intUnemploymentBase
        {
            get { return _intunemploymentbase; }
            set { _intunemploymentbase = value; }
        }
        /// <summary>
        /// 工伤保险基数
        /// </summary>
        private int? _intjobinjurybase=0;
        public int? intJobInjuryBase
        {
            get { return _intjobinjurybase; }
            set { _intjobinjurybase = value; }
        }
        /// <summary>
        ///生育保险基数 
        /// </summary>
        private int? _intfertilitybase=0;
        /// <summary>
        /// Spelled with a lowercase "f", unlike its siblings; bindings or mappings that match by
        /// name must use this exact spelling.
        /// </summary>
        public int? intfertilityBase
        {
            get { return _intfertilitybase; }
            set { _intfertilitybase = value; }
        }
        /// <summary>
        /// 社保-公司合计
        /// </summary>
        private double? _intinsurancecompaytotal=0;
        /// <summary>
        /// Typed double?, so fractional amounts such as 123.45 are kept.
        /// </summary>
        public double? intInsuranceCompayTotal
        {
            get { return _intinsurancecompaytotal; }
            set { _intinsurancecompaytotal = value; }
        }
        /// <summary>
        /// 社保-个人合计
        /// </summary>
        private double? _intinsurancepersonaltotal=0;
        public double? intInsurancePersonalTotal
        {
            get { return _intinsurancepersonaltotal; }
            set { _intinsurancepersonaltotal = value; }
        }
        /// <summary>
        /// 社保合计
        /// </summary>
        private double? _intinsurancetotal=0;
        /// <summary>
        /// Independent of the company and personal totals; nothing checks that it equals their sum.
        /// </summary>
        public double? intInsuranceTotal
        {
            get { return _intinsurancetotal; }
            set { _intinsurancetotal = value; }
        }
        /// <summary>
        /// 公积金-公司
        /// </summary>
        private int? _intaccumulationfundcompay=0;
        /// <summary>
        /// The fund amounts are int? whole numbers, and the fund total is not kept in step with the
        /// company and personal parts.
        /// </summary>
        public int? intAccumulationFundCompay
        {
            get { return _intaccumulationfundcompay; }
            set { _intaccumulationfundcompay = value; }
        }
        /// <summary>
        ///公积金-个人 
        /// </summary>
        private int? _intaccumulationfundpersonal=0;
        public int? intAccumulationFundPersonal
        {
            get { return _intaccumulationfundpersonal; }
            set { _intaccumulationfundpersonal = value; }
        }
        /// <summary>
        /// 公积金合计
        /// </summary>
        private int? _intaccumulationfundtotal=0;
        public int? intAccumulationFundTotal
        {
            get { return _intaccumulationfundtotal; }
            set { _intaccumulationfundtotal = value; }
        }
        /// <summary>
        /// 工资成本
        /// </summary>
        private double? _intwagecosttotal=0;
        /// <summary>
        /// Wage cost is a stored double?, not derived from wages, insurance or fund values.
        /// </summary>
        public double? intWageCostTotal
        {
            get { return _intwagecosttotal; }
            set { _intwagecosttotal = value; }
        }
        /// <summary>
        /// 税前工资
        /// </summary>
        private double? _intpretax=0;
        public double? intPretax
        {
            get { return _intpretax; }
            set { _intpretax = value; }
        }
        /// <summary>
        /// 个税税率
        /// </summary>
        private double? _floattaxrate=0;
        /// <summary>
        /// No range check, and nothing here says whether 0.1 or 10 stands for ten percent.
        /// </summary>
        public double? floatTaxRate
        {
            get { return _floattaxrate; }
            set { _floattaxrate = value; }
        }
        /// <summary>
        /// 所得税
        /// </summary>
        private double? _intincometax=0;
        /// <summary>
        /// Income tax, after-tax pay and real wages are all stored figures that default to 0.
        /// Changing the rate or the pretax amount does not update them.
        /// </summary>
        public double? intIncometax
        {
            get { return _intincometax; }
            set { _intincometax = value; }
        }
        /// <summary>
        /// 税后工资
        /// </summary>
        private double? _intaftertax=0;
        public double? intAftertax
        {
            get { return _intaftertax; }
            set { _intaftertax = value; }
        }
        /// <summary>
        /// 实发工资
        /// </summary>
        private double? _intrealwages=0;
        public double? intRealWages
        {
            get { return _intrealwages; }
            set { _intrealwages = value; }
        }
        /// <summary>
       /// 备注
       /// </summary>
        private string _varnote;
        /// <summary>
        /// Free text that is null until set, unlike the numeric fields.
        /// </summary>
        public string varNote
        {
            get { return _varnote; }
            set { _varnote = value; }
        }
    }
}
