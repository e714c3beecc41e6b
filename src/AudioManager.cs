using UnityEngine;

namespace LorsaTro
{
    /// <summary>Plays and stops the game's sounds; without a speaker it writes each one to the log.</summary>
    public class AudioManager
    {
        private static AudioManager instance;

        /// <summary>
        /// Built on first use and shared after that. Every alias below returns this same instance.
        /// </summary>
        public static AudioManager GetInstance()
        {
            if (instance == null)
            {
                instance = new AudioManager();
            }
            return instance;
        }

        public static AudioManager getInstance() => GetInstance();
        public static AudioManager sharedInstance() => GetInstance();
        public static AudioManager AAEOCFHBOOD() => GetInstance();
        public static AudioManager ODNPIBOGINN() => GetInstance();

        public void PlaySfx(string path)
        {
            Debug.Log("play " + path);
        }

        /// <summary>
        /// These all forward to PlaySfx, so a change there changes every one of them.
        /// </summary>
        public void PlayWithPath(string path) => PlaySfx(path);
        public void PlayEffectWithPath(string path) => PlaySfx(path);
        public void PlaySoundWithPath(string path) => PlaySfx(path);
        public void PlayOneShotWithPath(string path) => PlaySfx(path);
        public void DOICALFLBPN(string path) => PlaySfx(path);
        public void BHDJKGFNAIB(string path) => PlaySfx(path);
        public void KGFGDDHJOPI(string path) => PlaySfx(path);
        public void ILKMKBGJEDF(string path) => PlaySfx(path);

        /// <summary>Stops a sound.</summary>
        public void StopSound(string path)
        {
            Debug.Log("stop " + path);
        }
    }
}
