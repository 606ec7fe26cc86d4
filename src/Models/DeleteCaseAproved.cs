using System.Collections.Generic;
using System.Linq;

namespace WinPosApp.Models
{
    public class DeleteCaseAproved
    {
        public List<string> MyMjvModelList { get; set; } = new List<string>() { "GJV","OPN","CLS","TRS","DIS" };
        public List<string> MyStkTransList { get; set; } = new List<string>() { "SAL","PUR","PRT","OPN","SRT","RET" };
        public string FoundStringMjvMode { get; set; }
        public string FoundStringStkMode { get; set; }



        /// <summary>
        /// Matches a whole entry: an empty or partial code such as "GJ" is not found.
        /// FoundStringMjvMode keeps the entry that matched, or null.
        /// </summary>
        public bool IsJournalCaseAproved(string TransMjvType)
        {

            FoundStringMjvMode = MyMjvModelList.FirstOrDefault(s => s == TransMjvType);
            if (FoundStringMjvMode != null)
            {
                //found
                return true;
            }
            else
            {
                //not found
                return false;
            }

        }

        /// <summary>
        /// Checks against MyStkTransList with the same whole-entry rule. The result is stored in
        /// FoundStringStkMode.
        /// </summary>
        public bool IsStkCaseAproved(string TransStkType)
        {
            FoundStringStkMode = MyStkTransList.FirstOrDefault(s => s == TransStkType);
            if (FoundStringStkMode != null)
            {
                //found
                return true;
            }
            else
            {
                //not found
                return false;
            }
        }

        /// <summary>
        /// The same as IsJournalCaseAproved: checks against MyMjvModelList.
        /// </summary>
        public bool IsMjvCaseAproved(string TransMjvType)
        {
            FoundStringMjvMode = MyMjvModelList.FirstOrDefault(s => s == TransMjvType);
            if (FoundStringMjvMode != null)
            {
                //found
                return true;
            }
            else
            {
                //not found
                return false;
            }

        }
    }
}
