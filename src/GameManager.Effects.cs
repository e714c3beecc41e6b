/*
 * Two timed coroutines: one waits, sets the named effectFlags entry to false and, for a positive
 * amount, calls character.AddStat; the other shows an effect for three seconds before hiding it.
 */
using UnityEngine;
using System.Collections;

namespace LorsaTro
{
    public partial class GameManager : MonoBehaviour
    {
        private IEnumerator ClearFlagAfterDelay(float delay, string key, float amount)
        {
            yield return new WaitForSeconds(delay);
            if (!effectFlags.ContainsKey(key))
            {
                effectFlags.Add(key, false);
            }
            effectFlags[key] = false;
            // Zero or negative amounts skip AddStat entirely.
            if (amount > 0f)
            {
                character.AddStat(amount, -1f);
            }
        }

        private IEnumerator PlayEffectThenContinue(Vector3 position, float firstValue, float secondValue, GameObject source)
        {
            ShowEffect(position, firstValue, secondValue, source);
            // The wait is fixed at three seconds.
            yield return new WaitForSeconds(3f);
            HideEffect();
        }
    }
}
