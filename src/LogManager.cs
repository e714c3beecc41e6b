using UnityEngine;

namespace LorsaTro
{
    /// <summary>Logs the game's events; the analytics service is not rebuilt, so each goes to the log.</summary>
    public class LogManager
    {
        private static LogManager instance;

        public static LogManager PECCGNJKLFA()
        {
            if (instance == null)
            {
                instance = new LogManager();
            }
            return instance;
        }

        public static LogManager MJFIJMLJBLG() => PECCGNJKLFA();

        public void KEGDEPLOEJK()
        {
            Debug.Log("log " + nameof(KEGDEPLOEJK));
        }

        public void GFAAHDDNOPN() => KEGDEPLOEJK();

        public void EJNDFKODGDB(string name, int count)
        {
            Debug.Log("log " + name + " " + count);
        }
    }
}
