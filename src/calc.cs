/*
 * Holds a calculator's working state as plain fields behind get/set properties, with no arithmetic
 * of its own. Callers store operand, operator and result values here and read them back later.
 * Nothing in the class keeps the fields consistent with one another.
 */
namespace Multimedia_Calculator
{
    class calc
    {
        /// <summary>
        /// The four operator flags are independent, and nothing in this class stops more than one
        /// being true at once.
        /// </summary>
        bool ad;
        bool mi;
        bool ti;
        bool di;
        /// <summary>
        /// Stored as given, with no range check.
        /// </summary>
        int dp;
        int op;
        /// <summary>
        /// Each number has a parallel string field (num1/topnum, num2/botnum, ans/ansnum), and
        /// setting one never updates the other.
        /// </summary>
        float num1;
        float num2;
        float ans;
        string topnum;
        string oper;
        /// <summary>
        /// botnum starts as "", while topnum, oper and ansnum start null.
        /// </summary>
        string botnum = "";
        string ansnum;

        public int Precision
        {
            get { return dp; }
            set { dp = value; }
        }

        public bool Add
        {
            get { return ad; }
            set { ad = value; }
        }

        public bool Minus
        {
            get { return mi; }
            set { mi = value; }
        }

        public bool Times
        {
            get { return ti; }
            set { ti = value; }
        }
      
        public bool Divide
        {
            get { return di; }
            set { di = value; }
        }

        public int operation
        {
            get { return op; }
            set { op = value; }
        }

        public string operstring
        {
            get { return oper; }
            set { oper = value; }
        }

        public float topnumber
        {
            get { return num1; }
            set { num1 = value; }
        }

        public string topstring
        {
            get { return topnum; }
            set { topnum = value; }
        }

        public float bottomnumber
        {
            get { return num2; }
            set { num2 = value; }
        }

        public string botstring
        {
            get { return botnum; }
            set { botnum = value; }
        }

        //결과
        public float answer
        {
            // Returns whatever was last set, since nothing here computes ans from num1 and num2.
            get { return ans; }
            set { ans = value; }
        }

        //결과
        public string answerstring
        {
            get { return ansnum; }
            set { ansnum = value; }
        }
    }
}
