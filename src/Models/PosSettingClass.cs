/*
 * Reads settings rows and writes the accounting and default settings through stored procedures,
 * using one _DataAccess instance shared by its three methods. getAll sends an option to _GetAll
 * exactly as GetData.getAll does. UpdateSetting and FixJvMonths call DA.Open, run
 * DA.ExecuteCommand with an output parameter and call DA.Close, and only then copy the output
 * value into their out argument.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace WinPosApp.Models
{
    class PosSettingClass
    {
        /// <summary>
        /// Each PosSettingClass object has its own _DataAccess instance, separate from the one held
        /// by any GetData object.
        /// </summary>
        _DataAccess DA = new _DataAccess();
        public DataTable getAll(int option)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[1];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            dt = DA.SelectData("_GetAll", param);
            DA.Close();
            return dt;
        }
        public void UpdateSetting(string currcode, string cashacc, string visaacc,
            string saleacc, string saledisc, string salevat, string puracc,
            string purdisc, string purvat, string transferacc, string purdefacc,
            string opndefacc, string othercur,string defwhs,string defunit,bool withtva,bool ifselldisc,bool ifpurdisc,
            int createUpdate, out int State)
        {
            State = 0;
            DA.Open();
            SqlParameter[] param = new SqlParameter[20];

            param[0] = new SqlParameter("@CurCode", SqlDbType.NVarChar, 2);
            param[0].Value = currcode;

            param[1] = new SqlParameter("@CashAcc", SqlDbType.NVarChar, 9);
            param[1].Value = cashacc;

            param[2] = new SqlParameter("@VisaAcc", SqlDbType.NVarChar, 9);
            param[2].Value = visaacc;

            param[3] = new SqlParameter("@SalesAcc", SqlDbType.NVarChar, 9);
            param[3].Value = saleacc;

            param[4] = new SqlParameter("@SalesDiscAcc", SqlDbType.NVarChar, 9);
            param[4].Value = saledisc;

            param[5] = new SqlParameter("@SalesVatAcc", SqlDbType.NVarChar, 9);
            param[5].Value = salevat;

            param[6] = new SqlParameter("@PurAcc", SqlDbType.NVarChar, 9);
            param[6].Value = puracc;

            param[7] = new SqlParameter("@PurDiscAcc", SqlDbType.NVarChar, 9);
            param[7].Value = purdisc;

            param[8] = new SqlParameter("@PurVatAcc", SqlDbType.NVarChar, 9);
            param[8].Value = purvat;

            param[9] = new SqlParameter("@TrsAcc", SqlDbType.NVarChar, 9);
            param[9].Value = transferacc;

            param[10] = new SqlParameter("@PurDefaultAcc", SqlDbType.NVarChar, 9);
            param[10].Value = purdefacc;

            param[11] = new SqlParameter("@OpnDefaultAcc", SqlDbType.NVarChar, 9);
            param[11].Value = opndefacc;

            param[12] = new SqlParameter("@OtherCur", SqlDbType.NVarChar, 2);
            param[12].Value = othercur;

            param[13] = new SqlParameter("@DefaultWhs", SqlDbType.NVarChar, 10);
            param[13].Value = defwhs;

            param[14] = new SqlParameter("@DefaultUnit", SqlDbType.NVarChar, 10);
            param[14].Value = defunit;

            // bool values map directly to SqlDbType.Bit, with true sent as 1 and false as 0.
            param[15] = new SqlParameter("@WithVat", SqlDbType.Bit);
            param[15].Value = withtva;

            param[16] = new SqlParameter("@IsSalDisc", SqlDbType.Bit);
            param[16].Value = ifselldisc;

            param[17] = new SqlParameter("@IsPurDisc", SqlDbType.Bit);
            param[17].Value = ifpurdisc;

            param[18] = new SqlParameter("@createUpdate", SqlDbType.Int);
            param[18].Value = createUpdate;

            param[19] = new SqlParameter();
            param[19].ParameterName = "@state";
            param[19].SqlDbType = System.Data.SqlDbType.Int;
            param[19].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_CreateUpdateSysSetting", param);
            DA.Close();

            // Convert.ToInt32 throws on DBNull, so if the procedure leaves @state unset, the call
            // fails here after the command has already run.
            State = Convert.ToInt32(param[19].Value);
        }
        /// <summary>
        /// Sends a month and a year to _FixJvSequence and returns the procedure's text result
        /// through getNbr.
        /// </summary>
        public void FixJvMonths(int monthnumber, int yearnbr, out string getNbr)
        {
            getNbr = "";
            DA.Open();
            SqlParameter[] param = new SqlParameter[3];

            param[0] = new SqlParameter("@MonthNbr", SqlDbType.Int);
            param[0].Value = monthnumber;

            param[1] = new SqlParameter("@YearNbr", SqlDbType.Int);
            param[1].Value = yearnbr;

            param[2] = new SqlParameter();
            param[2].ParameterName = "@GetNbr";
            param[2].SqlDbType = System.Data.SqlDbType.NVarChar;
            // A variable-length output parameter needs an explicit Size, or SqlClient rejects the
            // command. 200 caps how much text the procedure can return in @GetNbr.
            param[2].Size = 200;
            param[2].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_FixJvSequence", param);
            DA.Close();

            // ToString turns whatever the output holds into text. A null Value would throw
            // NullReferenceException here.
            getNbr = param[2].Value.ToString();
        }
    }

}
