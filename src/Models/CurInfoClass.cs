/*
 * Loads currency settings once, at construction, from the rows returned by the stored procedure
 * _getAll with option 5. Values are copied from the row whose BaseSec is 1, the row whose BaseSec
 * is 2, and the row flagged DefaultCur into mostly string properties. ChangeRate works separately:
 * it sends a new rate for one currency code to _UpdateRateCur and returns the procedure's @state
 * output.
 */
using DevExpress.XtraPrinting.Native;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace WinPosApp.Models
{
    class CurInfoClass
    {
        /// <summary>
        /// Shared by the constructor and ChangeRate; ChangeRate opens it before its command and
        /// closes it afterwards.
        /// </summary>
        _DataAccess DA = new _DataAccess();

        /// <summary>
        /// Filled by the constructor's query and read only while the properties are being set.
        /// </summary>
        DataTable currency = new DataTable();

        public string BaseCurrencyCode { get; set; }
        public string SecondCurrencyCode { get; set; }
        public string BaseCurrencyName { get; set; }
        public string SecondCurrencyName { get; set; }
        public string BaseCurrencySign { get; set; }
        public string SecondCurrencySign { get; set; }
        public string DefaultCurrencyCode { get; set; }
        public string BaseRate { get; set; }
        public string SecondRate { get; set; }
        public string BaseOperator { get; set; }
        public string SecondOperator { get; set; }
        public string MinRate { get; set; }
        public decimal BlackRate { get; set; }
        public string SecondMinRate { get; set; }
        public string SecondMaxRate { get; set; }

        public CurInfoClass() 
        {
            SqlParameter[] sqlpar = new SqlParameter[1];
            sqlpar[0] = new SqlParameter("@option", SqlDbType.Int);
            sqlpar[0].Value = 5;
            currency = DA.SelectData("_getAll", sqlpar);
            DA.Close();
            // Each lookup takes the first matching row, so extra matching rows are ignored. If no
            // row has BaseSec 1, BaseSec 2 or DefaultCur true, First throws
            // InvalidOperationException and construction fails.
            BaseCurrencyCode = Convert.ToString(currency
                   .AsEnumerable()
                   .Where(row => row.Field<int>("BaseSec") == 1)
                   .Select(row => row.Field<string>("CurCode")).First());

            BaseCurrencyName = Convert.ToString(currency
                   .AsEnumerable()
                   .Where(row => row.Field<int>("BaseSec") == 1)
                   .Select(row => row.Field<string>("CurName")).First());

            SecondCurrencyCode = Convert.ToString(currency
                    .AsEnumerable()
                    .Where(row => row.Field<int>("BaseSec") == 2)
                    .Select(row => row.Field<string>("CurCode")).First());

            SecondCurrencyName = Convert.ToString(currency
                    .AsEnumerable()
                    .Where(row => row.Field<int>("BaseSec") == 2)
                    .Select(row => row.Field<string>("CurName")).First());

            BaseCurrencySign = Convert.ToString(currency
                   .AsEnumerable()
                   .Where(row => row.Field<int>("BaseSec") == 1)
                   .Select(row => row.Field<string>("CurSign")).First());

            SecondCurrencySign = Convert.ToString(currency
                    .AsEnumerable()
                    .Where(row => row.Field<int>("BaseSec") == 2)
                    .Select(row => row.Field<string>("CurSign")).First());

            DefaultCurrencyCode = Convert.ToString(currency
                    .AsEnumerable()
                    .Where(row => row.Field<bool>("DefaultCur") == true)
                    .Select(row => row.Field<string>("CurCode")).First());

            // BaseRate takes B_rate from the BaseSec 2 row, while SecondRate takes S_Rate from the
            // BaseSec 1 row. The decimals become strings formatted with the current culture.
            BaseRate = Convert.ToString(currency
                    .AsEnumerable()
                    .Where(row => row.Field<int>("BaseSec") == 2)
                    .Select(row => row.Field<decimal>("B_rate")).First());

            SecondRate = Convert.ToString(currency
                    .AsEnumerable()
                    .Where(row => row.Field<int>("BaseSec") == 1)
                    .Select(row => row.Field<decimal>("S_Rate")).First());

            BaseOperator = Convert.ToString(currency
                    .AsEnumerable()
                    .Where(row => row.Field<int>("BaseSec") == 1)
                    .Select(row => row.Field<string>("S_oper")).First());

            SecondOperator = Convert.ToString(currency
                 .AsEnumerable()
                 .Where(row => row.Field<int>("BaseSec") == 2)
                 .Select(row => row.Field<string>("S_oper")).First());

            MinRate = Convert.ToString(currency
                    .AsEnumerable()
                    .Where(row => row.Field<int>("BaseSec") == 2)
                    .Select(row => row.Field<decimal>("Min_Rate")).First());

            // BlackRate is the only property kept as a decimal instead of being converted to a
            // string.
            BlackRate = Convert.ToDecimal(currency
                    .AsEnumerable()
                    .Where(row => row.Field<int>("BaseSec") == 1)
                    .Select(row => row.Field<decimal>("Black_Rate")).First());
        }

        public void ChangeRate(string Code, decimal Rate, int option, out int State)
        {
            State = 0;
            DA.Open();
            SqlParameter[] sqlpar = new SqlParameter[4];
            // Because the size is 10, SqlClient truncates a longer code to 10 characters when
            // sending it.
            sqlpar[0] = new SqlParameter("@CurCode", SqlDbType.NVarChar, 10);
            sqlpar[0].Value = Code;
            sqlpar[1] = new SqlParameter("@rateCur", SqlDbType.Decimal);
            sqlpar[1].Value = Rate;
            sqlpar[2] = new SqlParameter("@option", SqlDbType.Int);
            sqlpar[2].Value = option;

            // Marked as output so the procedure can write a status into it, which is readable only
            // after the command runs.
            sqlpar[3] = new SqlParameter();
            sqlpar[3].ParameterName = "@state";
            sqlpar[3].SqlDbType = SqlDbType.Int;
            sqlpar[3].Direction = ParameterDirection.Output;


            DA.ExecuteCommand("_UpdateRateCur", sqlpar);
            DA.Close();

            // The status is read from the parameter object itself, after the connection has been
            // closed.
            State = Convert.ToInt32(sqlpar[3].Value);
        }
    }
}
