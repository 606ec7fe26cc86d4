using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace WinPosApp.Models
{
    class CompanyInfo
    {
        _DataAccess DA = new _DataAccess();
        DataTable companyInfoTable = new DataTable();
        public string CompCode { get; set; }
        public string CompName { get; set; }
        public string CompAddres { get; set; }
        public string VatRegNbr { get; set; }
        public string CompEmail { get; set; }
        public string Street { get; set; }
        public string SmsPhone { get; set; }
        public string Phone { get; set; }
        public string VatNumber { get; set; }
        public string companycode { get; set; }
        public string DefaulCur { get; set; }
        public string DefaultRate { get; set; }
        public string ReportPathStr { get; set; }
        public bool vated { get; set; }
        public bool WithJob { get; set; }
        public byte[] compimage { get; set; }

        /// <summary>
        /// Loads the company profile when the object is built, so each new CompanyInfo runs a
        /// database query. Only the first row is used. An empty result makes First throw, and so
        /// does a missing column.
        /// </summary>
        public CompanyInfo()
        {
            SqlParameter[] _arrPara = new SqlParameter[1];
            _arrPara[0] = new SqlParameter("@Option", SqlDbType.Int);
            // Option 9 chooses the company profile query in the shared _GetAll procedure.
            _arrPara[0].Value = 9;
            companyInfoTable = DA.SelectData("_GetAll", _arrPara);
            DA.Close();
           

         
            // Each field is read with Field<string>, so a null string column comes through as
            // null. Convert.ToString then turns that null into an empty string.
            var u = companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("CompCode"));
            this.CompCode = Convert.ToString(u.First());

            var v = companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("CompName"));
            this.CompName = Convert.ToString(v.First());

            var w = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("Address"));
            CompAddres =Convert.ToString( w.First());

            var x = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("Street"));
            Street = Convert.ToString(x.First());



            var th = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("Email"));
            CompEmail = Convert.ToString(th.First());


            var fs = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("RegNumber"));
            VatRegNbr = Convert.ToString(fs.First());



            var ft = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("PhoneNbr"));
            Phone = Convert.ToString(ft.First());

            var fu = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("SmsPhone"));
            SmsPhone = Convert.ToString(fu.First());


            var fv = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("VatNumber"));
            VatNumber = Convert.ToString(fv.First());

            var fw = companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("DefaulCur"));
            this.DefaulCur = Convert.ToString(fw.First());

            var fx = companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("DefaultRate"));
            this.DefaultRate = Convert.ToString(fx.First());


            var fy = companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("ReportPath"));
            ReportPathStr = Convert.ToString(fy.First());

            // Field<bool> cannot hold a null, so a null WithVat or WithJob value throws instead of
            // defaulting to false.
            var fz = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<bool>("WithVat"));
            vated = Convert.ToBoolean(fz.First());


            var ga = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<bool>("WithJob"));
            WithJob = Convert.ToBoolean(ga.First());

            // The logo bytes are kept as they are. A null CompImage leaves compimage null, so code
            // that shows the logo has to check for null first.
            var gb = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<byte[]>("CompImage"));
            compimage = gb.First();
        }
     

    }
}
