/*
 * Keeps process-wide session and configuration values in private static fields that the rest of
 * the assembly can read and overwrite through public static properties. These cover the signed-in
 * user's identity and role, the company's contact details, and currency names, codes, signs and
 * rates. Every property is a plain get/set with no validation, conversion, locking or change
 * notification, so each read returns the value last assigned. Nothing here loads or clears the
 * values: until a caller assigns them, strings read as null, decimals and ints as 0, and the login
 * flag as false.
 */
namespace WinPosApp.Models
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and visible only within this
    /// assembly; all of its members are static, so the values are shared rather than held per
    /// instance.
    /// </summary>
    class PublicVariables
    {
        /// <summary>
        /// Each backing field below is used by exactly one property, and several property names
        /// differ from their field names, for example DefaultInv uses invtype and DefaultLeter uses
        /// leterrate.
        /// </summary>
        private static string languageId;
        private static string invtype;
        private static string userid;
        private static string firstName;
        private static string lastName;
        private static string username;
        private static string password;
        private static string NameOfuser;
        private static string userrole;
        private static string ProjectVer;
        private static string compcode;
        private static string compname;
        private static string compaddress;
        private static string comptitle;
        private static string compstreet;
        private static string compemail;
        private static string compmobile;
        private static string compmobilesms;
        private static string compvatnbr;
        private static string leterrate;
        private static string defaultcur;
        private static string basecurname;
        private static string seccurname;
        private static string basecurcode;
        private static string seccurcode;
        private static string basesign;
        private static string secsign;
        private static string basecuroper;
        private static string seccuroper;
        private static string postcodeuser;
        private static string ProjName;
        private static string mainmobile;
        /// <summary>
        /// These decimals stay 0 until assigned, and no setter rejects zero or negative values.
        /// </summary>
        private static decimal basrate;
        private static decimal secrate;
        private static decimal marketrate;
        /// <summary>
        /// Both ints default to 0 until a caller sets them.
        /// </summary>
        private static int depcodeuser;
        private static int edittime;
        /// <summary>
        /// The only bool field; it is false until IsSuccessLogin is set, and it is exposed only
        /// through that property.
        /// </summary>
        private static bool IsSuccessfulLogin;
        /// <summary>
        /// Access goes straight to a static field, so threads that read and write concurrently get
        /// no guarantees beyond plain field access.
        /// </summary>
        public static string LangID
        {
            get { return languageId; }
            set { languageId = value; }
        }
        public static string DefaultInv
        {
            get { return invtype; }
            set { invtype = value; }
        }
        public static string UserId
        {
            get { return userid; }
            set { userid = value; }
        }
        public static string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }
        public static string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }
        public static string UserName
        {
            get { return username; }
            set { username = value; }
        }
        public static string PassWord
        {
            get { return password; }
            set { password = value; }
        }
        /// <summary>
        /// UserName, NameOfUser, FirstName and LastName each have their own field, so setting one
        /// never changes the others.
        /// </summary>
        public static string NameOfUser
        {
            get { return NameOfuser; }
            set { NameOfuser = value; }
        }
        public static int DepCodeUser
        {
            get { return depcodeuser; }
            set { depcodeuser = value; }
        }
        public static int EditTime
        {
            get { return edittime; }
            set { edittime = value; }
        }
        public static string UserRole
        {
            get { return userrole; }
            set { userrole = value; }
        }
        public static string CompanyCode
        {
            get { return compcode; }
            set { compcode = value; }
        }
        public static string CompanyName
        {
            get { return compname; }
            set { compname = value; }
        }
        public static string CompanyAddr
        {
            get { return compaddress; }
            set { compaddress = value; }
        }
        public static string CompanyTitle
        {
            get { return comptitle; }
            set { comptitle = value; }
        }
        public static string CompanyStreet
        {
            get { return compstreet; }
            set { compstreet = value; }
        }
        public static string CompanyEmail
        {
            get { return compemail; }
            set { compemail = value; }
        }
        /// <summary>
        /// Reads and writes compmobile; CompanySmsPhone and MainMobile use separate fields.
        /// </summary>
        public static string CompanyPhone
        {
            get { return compmobile; }
            set { compmobile = value; }
        }
        public static string CompanySmsPhone
        {
            get { return compmobilesms; }
            set { compmobilesms = value; }
        }
        public static string CompanyVatReg
        {
            get { return compvatnbr; }
            set { compvatnbr = value; }
        }
        public static string DefaultLeter
        {
            get { return leterrate; }
            set { leterrate = value; }
        }
        public static bool IsSuccessLogin
        {
            get { return IsSuccessfulLogin; }
            set { IsSuccessfulLogin = value; }
        }
        public static string ProjectVersion
        {
            get { return ProjectVer; }
            set { ProjectVer = value; }
        }
        /// <summary>
        /// Stored independently of BaseCurCode and SecCurCode; nothing here keeps these values
        /// consistent with each other.
        /// </summary>
        public static string DefaulCur
        {
            get { return defaultcur; }
            set { defaultcur = value; }
        }
        public static string BaseCurName
        {
            get { return basecurname; }
            set { basecurname = value; }
        }
        public static string SecCurName
        {
            get { return seccurname; }
            set { seccurname = value; }
        }
        public static string BaseCurCode
        {
            get { return basecurcode; }
            set { basecurcode = value; }
        }
        /// <summary>
        /// BaseOper and SecOper are stored as strings next to the rates, but this class never
        /// applies them to any value.
        /// </summary>
        public static string BaseOper
        {
            get { return basecuroper; }
            set { basecuroper = value; }
        }
        public static string SecOper
        {
            get { return seccuroper; }
            set { seccuroper = value; }
        }
        public static string SecCurCode
        {
            get { return seccurcode; }
            set { seccurcode = value; }
        }
        public static string BaseSign
        {
            get { return basesign; }
            set { basesign = value; }
        }
        public static string SecSign
        {
            get { return secsign; }
            set { secsign = value; }
        }
        /// <summary>
        /// BaseRate, SecRate and MarketRate are independent fields, and setting one does not
        /// recompute the others.
        /// </summary>
        public static decimal BaseRate
        {
            get { return basrate; }
            set { basrate = value; }
        }
        public static decimal SecRate
        {
            get { return secrate; }
            set { secrate = value; }
        }
        public static decimal MarketRate
        {
            get { return marketrate; }
            set { marketrate = value; }
        }
        public static string ProjectName
        {
            get { return ProjName; }
            set { ProjName = value; }
        }
        public static string MainMobile
        {
            get { return mainmobile; }
            set { mainmobile = value; }
        }
        public static string PostCodeUser
        {
            get { return postcodeuser; }
            set { postcodeuser = value; }
        }
        /// <summary>
        /// These two are the only auto-implemented properties: they have no named field here, are
        /// reachable only through the property, and read as null until assigned.
        /// </summary>
        public static string BiosSerial { get; set; }
        public static string UserBiosSerial { get; set; }

    }
}
