// Stand-in for the SecureApp licence check. It reaches no licence service: Algorithm refuses
// every start, and nothing (key, registry path, file or setting) makes it pass or report a trial.
namespace SecureApp
{
    public class Secure
    {
        public string LangFile { get; set; }
        public string CheckPath { get; set; }
        public string ShopUrl { get; set; }
        public string Result { get; private set; } = "";

        public bool Algorithm(string[,] key, string regpath)
        {
            Result = "unlicensed";
            return false;
        }
    }
}
