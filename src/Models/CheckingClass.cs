/*
 * Asks the database, through the stored procedure _CheckingSubTemplate, for an integer state about
 * a sub-menu code under a menu code, selected by an option number, and returns that state through
 * the out parameter.
 */
using System.Data.SqlClient;
using System;
using System.Data;

namespace WinPosApp.Models
{
    class CheckingClass
    {
        _DataAccess DA = new _DataAccess();
        public void CheckingSubTemplate(int option, string submenucode, string menucode, out int State)
        {
            State = 0;
            DA.Open();
            SqlParameter[] _arrPara = new SqlParameter[4];
            _arrPara[0] = new SqlParameter("@Option", SqlDbType.Int);
            _arrPara[0].Value = option;
            _arrPara[1] = new SqlParameter("@SubCode", SqlDbType.NVarChar, 20);
            _arrPara[1].Value = submenucode;
            _arrPara[2] = new SqlParameter("@MenuCode", SqlDbType.NVarChar, 20);
            _arrPara[2].Value = menucode;
            _arrPara[3] = new SqlParameter();
            _arrPara[3].ParameterName = "@state";
            _arrPara[3].SqlDbType = SqlDbType.Int;
            // @state carries no input value; the procedure writes it, and it is read from the
            // parameter array once the command has run and the connection is closed.
            _arrPara[3].Direction = ParameterDirection.Output;

            DA.ExecuteCommand("_CheckingSubTemplate", _arrPara);
            DA.Close();
            State = Convert.ToInt32(_arrPara[3].Value);
        }

    }


}
