/*
 * Holds process-wide settings as static fields behind static get/set properties: employer and
 * personal contribution rates, base caps and floors, three open-module name strings and three
 * shared entity objects. No method here computes with these values. Callers read or overwrite them
 * through the properties, and because all storage is static, a write is seen by every later reader
 * in the process. Nothing is loaded from a file or database here, so the field initializers stay
 * in force until some caller assigns new values.
 */
using System.Windows.Forms;
using SmartOffice.Model;
using ThoughtWorks.QRCode.Codec;

namespace JallaRex.Common
{
    /// <summary>
    /// Every member is static, so an instance carries no state of its own and creating one gives
    /// access to nothing extra.
    /// </summary>
    public class CommonClass
    {
        #region 环境变量
        /// <summary>
        /// These start as null because none of them is given an initial value, so readers of the
        /// three varOpenModel properties must cope with null until some caller assigns a name.
        /// </summary>
        private static string _varopenmodel;
        private static string _varopenmodelsale;
        private static string _varopenmodelpurchase;
        #endregion

        #region 公共参数设置
        //定义公司缴费比例
        private static double _dblMedicareRateCompay = 0.1f;//医疗保险单位缴费比例,没有封顶限制
        /// <summary>
        /// The rate fields are double but are initialized from float literals, so each holds the
        /// float's widened value rather than the decimal as written: 0.1f becomes roughly
        /// 0.10000000149, and 10000 times this rate gives about 1000.0000149 instead of exactly
        /// 1000.
        /// </summary>
        public static double dblMedicareRateCompay
        {
            get { return CommonClass._dblMedicareRateCompay; }
            set { CommonClass._dblMedicareRateCompay = value; }
        }
        private static double _dblPensionRateCompay=0.2f;//养老保险单位缴费比例
        public static double dblPensionRateCompay
        {
            get { return CommonClass._dblPensionRateCompay; }
            set { CommonClass._dblPensionRateCompay = value; }
        }
        private static double _dblUnemploymentRateCompay = 0.01f;//失业保险单位缴费比例
        public static double dblUnemploymentRateCompay
        {
            get { return CommonClass._dblUnemploymentRateCompay; }
            set { CommonClass._dblUnemploymentRateCompay = value; }
        }
        private static double _dblJobInjuryRateCompay = 0.005f;//工伤保险单位缴费比例,没有封顶限制
        public static double dblJobInjuryRateCompay
        {
            get { return CommonClass._dblJobInjuryRateCompay; }
            set { CommonClass._dblJobInjuryRateCompay = value; }
        }
        private static double _dblfertilityRateCompay = 0.008f;//生育保险单位缴费比例,没有封顶限制
        public static double dblfertilityRateCompay
        {
            get { return CommonClass._dblfertilityRateCompay; }
            set { CommonClass._dblfertilityRateCompay = value; }
        }

        //定义员工个人缴费比例
        private static double _dblMedicareRatePersonal =0.02f;//医疗保险员工个人缴费比例
        public static double dblMedicareRatePersonal
        {
            get { return CommonClass._dblMedicareRatePersonal; }
            set { CommonClass._dblMedicareRatePersonal = value; }
        }
        /// <summary>
        /// Unlike the neighbouring rates this setting is an int, so it can hold only whole amounts;
        /// a fractional value cannot be stored here.
        /// </summary>
        private static int _intMedicareRatePersonalHelp =3;//医疗保险员工超过6000元的固定金额
        public static int intMedicareRatePersonalHelp
        {
            get { return CommonClass._intMedicareRatePersonalHelp; }
            set { CommonClass._intMedicareRatePersonalHelp = value; }
        }
        private static double _dblPensionRatePersonal = 0.08f;//养老保险员工个人缴费比例
        public static double dblPensionRatePersonal
        {
            get { return CommonClass._dblPensionRatePersonal; }
            set { CommonClass._dblPensionRatePersonal = value; }
        }
        private static double _dblUnemploymentRatePersonal = 0.002f;//失业保险员工个人缴费比例
        public static double dblUnemploymentRatePersonal
        {
            get { return CommonClass._dblUnemploymentRatePersonal; }
            set { CommonClass._dblUnemploymentRatePersonal = value; }
        }
        /// <summary>
        /// These two rates start at exactly zero because they use double literals rather than
        /// float, so any product with them is exactly 0 until a caller assigns a nonzero rate.
        /// </summary>
        private static double _dblJobInjuryRatePersonal = 0.00;//工伤保险员工个人缴费比例
        public static double dblJobInjuryRatePersonal
        {
            get { return CommonClass._dblJobInjuryRatePersonal; }
            set { CommonClass._dblJobInjuryRatePersonal = value; }
        }
        private static double _dblfertilityRatePersonal = 0.00;//生育保险员工个人缴费比例
        public static double dblfertilityRatePersonal
        {
            get { return CommonClass._dblfertilityRatePersonal; }
            set { CommonClass._dblfertilityRatePersonal = value; }
        }
        /// <summary>
        /// Each setter below stores any int unchanged and never compares a floor with its cap, so
        /// keeping every floor at or below the matching cap is left to the code that assigns them.
        /// </summary>
        private static int _intMedicareBaseMax = 19390;//医疗保险基数上限
        public static int intMedicareBaseMax
        {
            get { return CommonClass._intMedicareBaseMax; }
            set { CommonClass._intMedicareBaseMax = value; }
        }
        private static int _intPensionBaseMax = 19390;//养老保险基数上限
        public static int intPensionBaseMax
        {
            get { return CommonClass._intPensionBaseMax; }
            set { CommonClass._intPensionBaseMax = value; }
        }
        private static int _intUnemploymentBaseMax = 19390;//失业保险基数上限
        public static int intUnemploymentBaseMax
        {
            get { return CommonClass._intUnemploymentBaseMax; }
            set { CommonClass._intUnemploymentBaseMax = value; }
        }
        private static int _intInsuranceBaseMax = 19390;//工伤保险基数上限
        public static int intInsuranceBaseMax
        {
            get { return CommonClass._intInsuranceBaseMax; }
            set { CommonClass._intInsuranceBaseMax = value; }
        }
        private static int _intfertilityBaseMax = 19390;//生育保险基数上限
        public static int intfertilityBaseMax
        {
            get { return CommonClass._intfertilityBaseMax; }
            set { CommonClass._intfertilityBaseMax = value; }
        }

        private static int _intMedicareBaseMin = 3878;//医疗保险基数下限
        public static int intMedicareBaseMin
        {
            get { return CommonClass._intMedicareBaseMin; }
            set { CommonClass._intMedicareBaseMin = value; }
        }
        private static int _intPensionBaseMin = 2585;//养老保险基数下限
        public static int intPensionBaseMin
        {
            get { return CommonClass._intPensionBaseMin; }
            set { CommonClass._intPensionBaseMin = value; }
        }
        private static int _intUnemploymentBaseMin = 2585;//失业保险基数下限
        public static int intUnemploymentBaseMin
        {
            get { return CommonClass._intUnemploymentBaseMin; }
            set { CommonClass._intUnemploymentBaseMin = value; }
        }
        private static int _intInsuranceBaseMin =3878;//工伤保险基数下限
        public static int intInsuranceBaseMin
        {
            get { return CommonClass._intInsuranceBaseMin; }
            set { CommonClass._intInsuranceBaseMin = value; }
        }
        private static int _intfertilityBaseMin = 3878;//生育保险基数下限
        public static int intfertilityBaseMin
        {
            get { return CommonClass._intfertilityBaseMin; }
            set { CommonClass._intfertilityBaseMin = value; }
        }
        private static int _intAccumulationFundMax = 4710; //住房公积金基数上限
        public static int intAccumulationFundMax
        {
            get { return CommonClass._intAccumulationFundMax; }
            set { CommonClass._intAccumulationFundMax = value; }
        }
        private static int _intAccumulationFundMin = 0; //住房公积金基数下限
        public static int intAccumulationFundMin
        {
            get { return CommonClass._intAccumulationFundMin; }
            set { CommonClass._intAccumulationFundMin = value; }
        }
        #endregion
        #region 公共实体
        /// <summary>
        /// These three objects are created once, when the class is first used, so the properties
        /// return a ready instance rather than null unless a caller assigns null. Every caller
        /// shares the same instance, so a change made through one reference is visible to all the
        /// others.
        /// </summary>
        private static SaleInfoModel _saleInfoModel = new SaleInfoModel();//财务统计-销售开票单-实体类对象
        private static SalaryInfoModel _salaryInfoModel = new SalaryInfoModel();//工资管理-员工工资-实体类对象
        private static PurchaseInfoModel _purchaseInfoModel = new PurchaseInfoModel();//采购入库-大宗物资-实体类对象
        #endregion
        #region 参数变量
        /// <summary>
        /// 环境变量，打开的模块文件名称，销售和采购统一全局变量
        /// </summary>
        public static string varOpenModel{
            get { return _varopenmodel; }
            set { _varopenmodel = value; }
        }
        /// <summary>
        /// 环境变量，打开的模块文件名称，销售退货，作为销售和采购的中间传递变量
        /// </summary>
        public static string varOpenModelSale
        {
            get { return _varopenmodelsale; }
            set { _varopenmodelsale = value; }
        }

        /// <summary>
        /// 环境变量，打开的模块文件名称，采购退货，作为销售和采购的中间传递变量
        /// </summary>
        public static string varOpenModelPurchase
        {
            get { return _varopenmodelpurchase; }
            set { _varopenmodelpurchase = value; }
        }

        /// <summary>
        /// 财务统计-销售开票单-实体类对象
        /// </summary>
        public static SaleInfoModel saleInfoModel
        {
            get { return _saleInfoModel; }
            // Assigning a new model replaces the shared instance, but references that callers
            // fetched earlier still point to the old object.
            set { _saleInfoModel = value; }
        }
        /// <summary>
        /// 工资管理-员工工资-实体类对象
        /// </summary>
        public static SalaryInfoModel salaryInfoModel
        {
            get { return _salaryInfoModel; }
            set { _salaryInfoModel = value; }
        }
        /// <summary>
        /// 采购对象，大宗物资-实体类对象
        /// </summary>
        public static PurchaseInfoModel purchaseInfoModel
        {
            get { return _purchaseInfoModel; }
            set { _purchaseInfoModel = value; }
        }
        #endregion 
    }
}
