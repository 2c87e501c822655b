// Stand-in for the Facebook SDK's call result: an error, a cancelled login, or the answer's fields.
using System.Collections.Generic;

namespace Facebook.Unity
{
    public class FBResult
    {
        public string Error { get; private set; }

        public bool Cancelled { get; private set; }

        public IDictionary<string, object> ResultDictionary { get; private set; }

        internal FBResult(string error, bool cancelled, IDictionary<string, object> resultDictionary)
        {
            Error = error;
            Cancelled = cancelled;
            ResultDictionary = resultDictionary;
        }
    }
}
