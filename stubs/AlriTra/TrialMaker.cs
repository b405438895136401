// Stand-in for the maker's licence library (AlriTra.License). There is no licence server or key
// here, so it always refuses: ShowDialog answers that the licence has expired and DaysLeft is
// "0", whatever the arguments, files, settings or date.
namespace AlriTra.License
{
    public class TrialMaker
    {
        public enum RunTypes
        {
            Trial,
            Full,
            Expired,
            UnKnown
        }

        public TrialMaker(string appName, string regFilePath, string hideFilePath, string text, int trialDays, int trialRuns, string baseString)
        {
        }

        public byte[] TripleDESKey { get; set; }

        public string DaysLeft
        {
            get { return "0"; }
        }

        public RunTypes ShowDialog()
        {
            return RunTypes.Expired;
        }
    }
}
