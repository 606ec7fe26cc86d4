/*
 * Loads the company's settings from the database. Each new instance runs the stored procedure
 * _GetAll with option 9 through SelectData and copies columns of the first returned row into
 * string, flag and image properties. Other code then reads those properties for names, contact
 * details, tax registration, the default currency and rate, the report path and logo bytes.
 * Building an instance always queries the database again; nothing is cached between instances.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace WinPosApp.Models
{
    class CompanyInfo
    {
        _DataAccess DA = new _DataAccess();
        /// <summary>
        /// Holds the whole query result, but only its first row is ever read.
        /// </summary>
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
        /// <summary>
        /// Filled from the WithVat column.
        /// </summary>
        public bool vated { get; set; }
        public bool WithJob { get; set; }
        public byte[] compimage { get; set; }

        /// <summary>
        /// Runs the query inside the constructor, so a failing call or an empty result makes
        /// creating the object fail.
        /// </summary>
        public CompanyInfo()
        {
            SqlParameter[] _arrPara = new SqlParameter[1];
            _arrPara[0] = new SqlParameter("@Option", SqlDbType.Int);
            _arrPara[0].Value = 9;
            companyInfoTable = DA.SelectData("_GetAll", _arrPara);
            DA.Close();
           

         
            // First() throws InvalidOperationException when the procedure returns no rows, so at
            // least one company row must exist.
            this.CompCode = Convert.ToString(companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("CompCode")).First());

            this.CompName = Convert.ToString(companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("CompName")).First());

            // Several properties take columns with other names: CompAddres from Address, VatRegNbr
            // from RegNumber, Phone from PhoneNbr, ReportPathStr from ReportPath.
            CompAddres = Convert.ToString(companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("Address")).First());

            Street = Convert.ToString(companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("Street")).First());



            CompEmail = Convert.ToString(companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("Email")).First());


            VatRegNbr = Convert.ToString(companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("RegNumber")).First());



            Phone = Convert.ToString(companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("PhoneNbr")).First());

            SmsPhone = Convert.ToString(companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("SmsPhone")).First());


            VatNumber = Convert.ToString(companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<string>("VatNumber")).First());

            this.DefaulCur = Convert.ToString(companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("DefaulCur")).First());

            // DefaultRate is kept as text, not a number; callers must convert it themselves.
            this.DefaultRate = Convert.ToString(companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("DefaultRate")).First());


            ReportPathStr = Convert.ToString(companyInfoTable.AsEnumerable()
                     .Select(row => row.Field<string>("ReportPath")).First());

            // Field<bool> throws on a database NULL, so WithVat and WithJob must hold values,
            // unlike the string columns, which come back as null.
            vated = Convert.ToBoolean(companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<bool>("WithVat")).First());


            WithJob = Convert.ToBoolean(companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<bool>("WithJob")).First());

            // The image bytes are taken as stored and are null when the column is NULL.
            compimage = companyInfoTable.AsEnumerable()
                      .Select(row => row.Field<byte[]>("CompImage")).First();
        }
     

    }
}
