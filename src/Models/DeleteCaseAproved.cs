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
        /// Matches by substring, not equality: an empty string matches every entry, and "GJ" or "V"
        /// also count as found. FoundStringMjvMode keeps the entry that matched, or null.
        /// </summary>
        public bool IsJournalCaseAproved(string TransMjvType)
        {

            FoundStringMjvMode = MyMjvModelList.FirstOrDefault(s => s.Contains(TransMjvType));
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
        /// Checks against MyStkTransList with the same substring rule. The result is stored in
        /// FoundStringMjvMode, so FoundStringStkMode is never set here.
        /// </summary>
        public bool IsStkCaseAproved(string TransStkType)
        {
            FoundStringMjvMode = MyStkTransList.FirstOrDefault(s => s.Contains(TransStkType));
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
        /// The same as IsStkCaseAproved, since both search MyStkTransList, despite the name. A null
        /// argument makes Contains throw.
        /// </summary>
        public bool IsMjvCaseAproved(string TransStkType)
        {
            FoundStringMjvMode = MyStkTransList.FirstOrDefault(s => s.Contains(TransStkType));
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
