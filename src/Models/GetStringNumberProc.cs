/*
 * Calls the stored procedure _MyMultiOutputProc with an option number and reads back two outputs,
 * a count and a status text. The results are returned through out parameters and also kept in the
 * MaxCount and OutStatus properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace WinPosApp.Models
{
    internal class getStringNumberProc
    {
        _DataAccess DA = new _DataAccess();
        public int Option { get; set; }
        public int MaxCount { get; set; }
        public string OutStatus { get; set; }

        public void getMultiOutputProc(int option, out int maxcounter, out string outstatus)
        {
            DA.Open();
            SqlParameter[] _arrPara = new SqlParameter[3];
            _arrPara[0] = new SqlParameter("@Options", SqlDbType.Int) { Value = option };
            // InputOutput means the current MaxCount is sent in: after a call that returned 5, the
            // next call sends 5.
            _arrPara[1] = new SqlParameter("@OutMaxCount", SqlDbType.Int) { Value = MaxCount, Direction =  ParameterDirection.InputOutput };
            _arrPara[2] = new SqlParameter("@OutStatus", SqlDbType.NVarChar, 50) { Direction = ParameterDirection.Output };

            DA.ExecuteCommand("_MyMultiOutputProc", _arrPara);
            // A database NULL becomes 0 for the count and an empty string for the status.
            maxcounter = _arrPara[1].Value == DBNull.Value ? 0 : Convert.ToInt32(_arrPara[1].Value);
            outstatus = _arrPara[2].Value == DBNull.Value ? "" : _arrPara[2].Value.ToString();
            MaxCount = maxcounter;
            OutStatus = outstatus;
            DA.Close();



        }
    }
}
