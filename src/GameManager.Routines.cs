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
        private sealed partial class BAIEJFPHHFH : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal Pet EDFKHJHCGKE;
            internal GameManager ACBBCJABFNP;
            internal float OAGILLPDLGF;
            internal float OBHKCKNJBAG;
            internal float MGJMFPADPBH;
            internal float MEJLIHHLEPA;
            internal string[] PFFJHKKKGBL;
            internal int BDFADEKMPIH;
            internal Vector3 GJKDBPEPFDP;
            internal string OCDJJFOEIPI;
            internal ECKAGDIKLHI BCADPDKHFCK;
            internal object BMKLEMIBGBC;
            internal bool JNHMHPDNMMH;
            internal int ONBENLHMELI;

            public bool MoveNext()
            {
                // Casting to uint sends the finished state -1 to the default branch, so a finished
                // routine keeps returning false.
                var state = (uint)ONBENLHMELI;
                ONBENLHMELI = -1;
                switch (state)
                {
                    case 0U:
                        OAGILLPDLGF = 1f;
                        OBHKCKNJBAG = EDFKHJHCGKE.EHDDLHLBMOC();
                        // The total passed is the 1 s opening wait plus the spawn time, e.g. 1 + 3
                        // = 4 s.
                        ACBBCJABFNP.SetEffectFlag(EDFKHJHCGKE.name, OAGILLPDLGF + OBHKCKNJBAG);
                        BMKLEMIBGBC = new WaitForSeconds(OAGILLPDLGF);
                        // After Dispose the state stays -1, so the next MoveNext ends the routine.
                        if (!JNHMHPDNMMH) ONBENLHMELI = 1;
                        return true;
                    case 1U:
                        MGJMFPADPBH = 1f;
                        MEJLIHHLEPA = OBHKCKNJBAG;
                        PFFJHKKKGBL = new[]
                        {
                            "terminator", "samurai", "sorimsa", "prisoner", "alien",
                            "ninja", "cowboy", "soldier", "soccer", "flight"
                        };
                        // Random.Range with ints excludes the upper bound, so only the first 4, 8
                        // or 10 names can be picked. A stat of 33 or less gives 4, 34 to 69 gives
                        // 8, and above 69 gives all 10.
                        BDFADEKMPIH = 4;
                        if (ACBBCJABFNP.playerLevel > 33 && ACBBCJABFNP.playerLevel <= 69)
                        {
                            BDFADEKMPIH = 8;
                        }
                        else if (ACBBCJABFNP.playerLevel > 69)
                        {
                            BDFADEKMPIH = 10;
                        }

                        break;
                    case 2U:
                        break;
                    default:
                        return false;
                }

                // The budget drops by 1 per spawn and the test includes 0, so a budget of 3 spawns
                // four items. A negative budget spawns none.
                if (MEJLIHHLEPA >= 0f)
                {
                    // Range(0, 2) yields 0 or 1, so each side is picked half the time.
                    GJKDBPEPFDP = Random.Range(0, 2) == 1
                        ? ACBBCJABFNP.leftSpawnPoint.transform.position
                        : ACBBCJABFNP.rightSpawnPoint.transform.position;
                    OCDJJFOEIPI = PFFJHKKKGBL[Random.Range(0, BDFADEKMPIH)];
                    BCADPDKHFCK = ACBBCJABFNP.FindVisitor(OCDJJFOEIPI);
                    // This runs only for locked items, and always before the spawn call.
                    if (!BCADPDKHFCK.unlock) ACBBCJABFNP.UnlockVisitor(BCADPDKHFCK);
                    ACBBCJABFNP.SpawnVisitor(BCADPDKHFCK, GJKDBPEPFDP);
                    MEJLIHHLEPA -= MGJMFPADPBH;
                    BMKLEMIBGBC = new WaitForSeconds(MGJMFPADPBH);
                    if (!JNHMHPDNMMH) ONBENLHMELI = 2;
                    return true;
                }

                ONBENLHMELI = -1;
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
                get { return BMKLEMIBGBC; }
            }

            object IEnumerator<object>.Current
            {
                [DebuggerHiddenAttribute]
                get { return BMKLEMIBGBC; }
            }

            [DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }
        }

        private sealed class JCGGGJMHLKK : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal float KGLDIJKDOPI;
            internal string OMPJKNJBPCM;
            internal GameManager ACBBCJABFNP;
            internal object BMKLEMIBGBC;
            internal bool JNHMHPDNMMH;
            internal int ONBENLHMELI;

            public bool MoveNext()
            {
                var state = (uint) ONBENLHMELI;
                ONBENLHMELI = -1;
                switch (state)
                {
                    case 0U:
                        BMKLEMIBGBC = new WaitForSeconds(KGLDIJKDOPI);
                        if (!JNHMHPDNMMH) ONBENLHMELI = 0x1;
                        return true;
                    case 0x1U:
                        // Find returns null when no child has that name, so a missing element is
                        // skipped.
                        if (ACBBCJABFNP.stage.transform.Find(OMPJKNJBPCM))
                            ACBBCJABFNP.stage.transform.Find(OMPJKNJBPCM).gameObject.SetActive(false);
                        ONBENLHMELI = -1;
                        break;
                }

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
                get { return BMKLEMIBGBC; }
            }

            object IEnumerator<object>.Current
            {
                [DebuggerHiddenAttribute]
                get { return BMKLEMIBGBC; }
            }

            [DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }
        }

        private sealed partial class KGFOOHKOGHF : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal float KGLDIJKDOPI;
            internal string PHNPEFIMMJI;
            internal float IJKACNAOCOE;
            internal GameManager ACBBCJABFNP;
            internal object BMKLEMIBGBC;
            internal bool JNHMHPDNMMH;
            internal int ONBENLHMELI;

            public bool MoveNext()
            {
                var state = (uint) ONBENLHMELI;
                ONBENLHMELI = -1;
                switch (state)
                {
                    case 0U:
                        BMKLEMIBGBC = new WaitForSeconds(KGLDIJKDOPI);
                        if (!JNHMHPDNMMH) ONBENLHMELI = 0x1;
                        return true;
                    case 0x1U:
                        if (!ACBBCJABFNP.effectFlags.ContainsKey(PHNPEFIMMJI))
                            ACBBCJABFNP.effectFlags.Add(PHNPEFIMMJI, false);
                        ACBBCJABFNP.effectFlags[PHNPEFIMMJI] = false;
                        if (IJKACNAOCOE > 0f)
                            ACBBCJABFNP.character.BONACJPANMO(IJKACNAOCOE, -1f);
                        ONBENLHMELI = -1;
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
                get { return BMKLEMIBGBC; }
            }

            object IEnumerator<object>.Current
            {
                [DebuggerHiddenAttribute]
                get { return BMKLEMIBGBC; }
            }

            [DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }
        }
    }
}
