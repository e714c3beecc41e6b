#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

#endregion

namespace LorsaTro
{
    public partial class GameManager : MonoBehaviour
    {
        private sealed partial class PetSummonRoutine : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal Pet pet;
            internal GameManager gameManager;
            internal float openingWait;
            internal float spawnTime;
            internal float spawnInterval;
            internal float spawnBudget;
            internal string[] visitorNames;
            internal int pickableCount;
            internal Vector3 spawnPosition;
            internal string visitorName;
            internal Visitor visitor;
            internal object current;
            internal bool disposed;
            internal int step;

            /// <summary>
            /// State 0 runs the opening wait, state 1 sets up the picks and then falls into the
            /// spawn step, and state 2 resumes the spawn step after each interval.
            /// </summary>
            public bool MoveNext()
            {
                // Casting to uint sends the finished state -1 to the default branch, so a finished
                // routine keeps returning false.
                var state = (uint)step;
                // Setting the finished state before running a step means an exception inside it
                // leaves the routine ended instead of repeating that step.
                step = -1;
                switch (state)
                {
                    case 0U:
                        openingWait = 1f;
                        // The spawn time is read once, so the flag duration and the spawn budget
                        // both use the same value.
                        spawnTime = pet.GetSpawnTime();
                        // The total passed is the 1 s opening wait plus the spawn time, e.g. 1 + 3
                        // = 4 s.
                        gameManager.SetEffectFlag(pet.name, openingWait + spawnTime);
                        current = new WaitForSeconds(openingWait);
                        // After Dispose the state stays -1, so the next MoveNext ends the routine.
                        if (!disposed) step = 1;
                        return true;
                    case 1U:
                        // Each spawn waits this interval and takes it off the budget, so spawns
                        // come one second apart.
                        spawnInterval = 1f;
                        spawnBudget = spawnTime;
                        visitorNames = new[]
                        {
                            "terminator", "samurai", "sorimsa", "prisoner", "alien",
                            "ninja", "cowboy", "soldier", "soccer", "flight"
                        };
                        // Random.Range with ints excludes the upper bound, so only the first 4, 8
                        // or 10 names can be picked. A level of 33 or less gives 4, 34 to 69 gives
                        // 8, and above 69 gives all 10.
                        pickableCount = 4;
                        if (gameManager.playerLevel > 33 && gameManager.playerLevel <= 69)
                        {
                            pickableCount = 8;
                        }
                        else if (gameManager.playerLevel > 69)
                        {
                            pickableCount = 10;
                        }

                        break;
                    // State 2 skips the setup and goes straight to the next spawn.
                    case 2U:
                        break;
                    default:
                        return false;
                }

                // The budget drops by 1 per spawn and the test includes 0, so a budget of 3 spawns
                // four items. A negative budget spawns none.
                if (spawnBudget >= 0f)
                {
                    // Range(0, 2) yields 0 or 1, so each side is picked half the time.
                    spawnPosition = Random.Range(0, 2) == 1
                        ? gameManager.leftSpawnPoint.transform.position
                        : gameManager.rightSpawnPoint.transform.position;
                    visitorName = visitorNames[Random.Range(0, pickableCount)];
                    visitor = gameManager.FindVisitor(visitorName);
                    // This runs only for locked items, and always before the spawn call.
                    if (!visitor.unlock) gameManager.UnlockVisitor(visitor);
                    gameManager.SpawnVisitor(visitor, spawnPosition);
                    // With a fractional budget such as 2.5, spawns happen at 2.5, 1.5 and 0.5, and
                    // the next value, -0.5, ends the loop.
                    spawnBudget -= spawnInterval;
                    current = new WaitForSeconds(spawnInterval);
                    if (!disposed) step = 2;
                    return true;
                }

                step = -1;
                return false;
            }

            [DebuggerHiddenAttribute]
            public void Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                [DebuggerHiddenAttribute]
                get { return current; }
            }

            object IEnumerator<object>.Current
            {
                [DebuggerHiddenAttribute]
                get { return current; }
            }

            [DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.disposed = true;
                this.step = -1;
            }
        }

        /// <summary>
        /// Waits delay seconds, then hides the named child of the stage; it yields only once.
        /// </summary>
        private sealed class HideStageItemRoutine : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal float delay;
            internal string itemName;
            internal GameManager gameManager;
            internal object current;
            internal bool disposed;
            internal int step;

            public bool MoveNext()
            {
                var state = (uint)step;
                step = -1;
                switch (state)
                {
                    case 0U:
                        current = new WaitForSeconds(delay);
                        if (!disposed) step = 1;
                        return true;
                    // The hide runs on the call after the wait, and the routine ends in that same
                    // call.
                    case 1U:
                        // Find returns null when no child has that name, so a missing element is
                        // skipped.
                        if (gameManager.stage.transform.Find(itemName))
                            gameManager.stage.transform.Find(itemName).gameObject.SetActive(false);
                        step = -1;
                        break;
                }

                // Any other state, including the finished one, reports no more steps.
                return false;
            }

            [DebuggerHiddenAttribute]
            public void Reset()
            {
                // Restarting needs a new routine instance.
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                [DebuggerHiddenAttribute]
                get { return current; }
            }

            object IEnumerator<object>.Current
            {
                [DebuggerHiddenAttribute]
                get { return current; }
            }

            [DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.disposed = true;
                this.step = -1;
            }
        }

        private sealed partial class ClearFlagRoutine : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal float delay;
            internal string key;
            internal float amount;
            internal GameManager gameManager;
            internal object current;
            internal bool disposed;
            internal int step;

            /// <summary>
            /// After delay seconds, clears the effect flag for key and, for a positive amount,
            /// calls AddStat once.
            /// </summary>
            public bool MoveNext()
            {
                var state = (uint)step;
                step = -1;
                switch (state)
                {
                    case 0U:
                        current = new WaitForSeconds(delay);
                        if (!disposed) step = 1;
                        return true;
                    case 1U:
                        // After this step the flag is false whether or not the key was present
                        // before.
                        if (!gameManager.effectFlags.ContainsKey(key))
                            gameManager.effectFlags.Add(key, false);
                        gameManager.effectFlags[key] = false;
                        // A zero or negative amount skips the AddStat call.
                        if (amount > 0f)
                            gameManager.character.AddStat(amount, -1f);
                        step = -1;
                        break;
                }

                return false;
            }

            [DebuggerHiddenAttribute]
            public void Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                [DebuggerHiddenAttribute]
                get { return current; }
            }

            object IEnumerator<object>.Current
            {
                [DebuggerHiddenAttribute]
                get { return current; }
            }

            [DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.disposed = true;
                this.step = -1;
            }
        }
    }
}
