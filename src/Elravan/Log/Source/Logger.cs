using UnityEngine;

namespace Elravan.Log
{
    public class Logger
    {
        private static readonly Logger _instance = new Logger();

        public static Logger Instance
        {
            get { return _instance; }
        }

        public void Highlight(string message)
        {
            Debug.Log(message);
        }
    }
}
