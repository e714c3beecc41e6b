using UnityEngine;

namespace LorsaTro
{
    /// <summary>Logs the game's events; the analytics service is not rebuilt, so each goes to the log.</summary>
    public class LogManager
    {
        private static LogManager instance;

        public static LogManager GetInstance()
        {
            if (instance == null)
            {
                instance = new LogManager();
            }
            return instance;
        }

        public void LogDanceTime()
        {
            Debug.Log("log " + nameof(LogDanceTime));
        }

        public void LogEvent(string name, int count)
        {
            Debug.Log("log " + name + " " + count);
        }
    }
}
