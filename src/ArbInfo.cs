/*
 * Holds one selection's odds and its stake; ArbCalc reads odds and writes betSize and strBetSize.
 */
namespace Test_Internet
{
    public class ArbInfo
    {
        public decimal odds { get; set; }
        public decimal betSize { get; set; }
        public string strBetSize { get; set; }

        public int rowNo { get; set; }
        public int colNo { get; set; }
    }
}
