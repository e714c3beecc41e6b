/*
 * Opens a book page after a delay, written as a hand-built IEnumerator that GameManager can run as
 * a Unity coroutine. MoveNext is a two-step state machine keyed on ONBENLHMELI. The first step
 * checks IsBookUnlocked on the owning GameManager; if it is false, a string goes to
 * CGOLODABIHK.IPEHHFHABPJ and the routine ends; otherwise the page for the stored Visitor is
 * looked up and a WaitForSeconds is yielded. The second step passes that page to
 * CGOLODABIHK.ShowBookPage. The yielded object lives in BMKLEMIBGBC, which Current and every
 * private getter return, and JNHMHPDNMMH records a stop request. The input fields must be set
 * before the first MoveNext; many other methods repeat these steps with other strings, flags, next
 * states and return values, or copy Dispose and Reset.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace LorsaTro
{
    public partial class GameManager : MonoBehaviour
    {
        private sealed partial class BookPageRoutine : System.Collections.IEnumerator, System.IDisposable, System.Collections.Generic.IEnumerator<object>
        {
            /// <summary>
            /// Visitor whose page is looked up; it is read only in the entry step, as the argument
            /// to FindBookPage.
            /// </summary>
            internal Visitor KIABMFHMGPJ;

            /// <summary>
            /// Page found for KIABMFHMGPJ in the entry step and reused in the second step, so
            /// ShowBookPage gets the same object that passed the null check before the wait.
            /// </summary>
            internal BookPage OKFJBMEOJEC;

            /// <summary>
            /// Delay in seconds given to WaitForSeconds. For example, 2.5 makes the second step run
            /// about 2.5 seconds of game time after the first when the routine is run as a Unity
            /// coroutine.
            /// </summary>
            internal float EOHNBOFHOEK;

            /// <summary>
            /// Owning GameManager. It supplies IsBookUnlocked, FindBookPage and the CGOLODABIHK
            /// object used for both outcomes. It must be non-null before the first step, or the
            /// entry step throws NullReferenceException.
            /// </summary>
            internal GameManager ACBBCJABFNP;

            /// <summary>
            /// Value last yielded. It stays null until an entry step finds a page, and no step
            /// clears it afterwards, so it still holds the WaitForSeconds after the page is shown.
            /// </summary>
            internal object BMKLEMIBGBC;

            /// <summary>
            /// Stop flag, set to true by Dispose and its copies. When it is true at the moment the
            /// wait is created, the next state stays -1, so the following MoveNext returns false
            /// without showing the page.
            /// </summary>
            internal bool JNHMHPDNMMH;

            /// <summary>
            /// State. 0 is the entry step and is also the int default after construction; 1 means
            /// the wait has been yielded and the page is due; -1 means finished or stopped. Each
            /// stepping method reads it and sets it to -1 before branching.
            /// </summary>
            internal int ONBENLHMELI;

            /// <summary>
            /// Clears the stop flag and ends the routine by setting the state to -1. After this,
            /// any stepping method skips both cases and goes to its final return.
            /// </summary>
            public void DCGDELBNFEP()
            {
                this.JNHMHPDNMMH = false;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Runs the entry step like MoveNext, but with its own string and flags. When a page is
            /// found, it stores the wait, sets the state to 0 instead of 1 and returns false.
            /// Calling it again repeats the unlock check and the lookup; its case 1 branch runs
            /// only if the state was already 1 on entry.
            /// </summary>
            public bool AGIMBPEGIEL()
            {
                // The cast to uint turns -1 into 4294967295, which matches no case, so a finished
                // routine drops straight to the final return.
                uint num = (uint)this.ONBENLHMELI;
                // The state is reset before branching, so any path that sets no new state leaves
                // the routine finished.
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("plants_move{0}", true, true);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return false;
                        }
                        break;
                    case 1u:
                        // Shows the page found in the entry step, with true as the second
                        // argument. The state is already -1 here, and this assignment keeps it
                        // there.
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// Marks the routine stopped and finished, making the same two writes as Dispose.
            /// </summary>
            public void AGPOGHBDMHI()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Runs the same entry step as MoveNext with a different string and false as the first
            /// flag. On success it returns true with the wait in BMKLEMIBGBC, but sets the next
            /// state to 0, so another call reruns the unlock check and the lookup instead of
            /// showing the page.
            /// </summary>
            public bool DENAEDCLCNF()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/tt_water1", false, true);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return true;
                        }
                        break;
                    case 1u:
                        // This second step passes false to ShowBookPage, where MoveNext passes
                        // true.
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, false);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// Returns BMKLEMIBGBC, the same object the Current properties return. Like the other
            /// SpecialName getters, it does not change the state.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object OKPLFPDGABO()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Another read of BMKLEMIBGBC with no side effects.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object ELOKMOOCHOM()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object FJBFLHKMHLA()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object HADGILJPCOM()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object EBMGIKIINKI()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Advances the coroutine one step. Trace with a found page and EOHNBOFHOEK = 1.5: the
            /// first call (state 0) stores WaitForSeconds(1.5), sets state 1 and returns true;
            /// after the wait, the second call shows the page and returns false. If the book is
            /// locked or no page is found, the first call already returns false.
            /// </summary>
            public bool MoveNext()
            {
                // The uint cast sends -1, and any other negative state, past every case to the
                // final return false.
                uint num = (uint)this.ONBENLHMELI;
                // The state is cleared first, so a locked book, a missing page or a stop request
                // all leave the routine finished.
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    // Entry step. A newly built routine lands here because ONBENLHMELI starts at
                    // 0.
                    case 0u:
                        // When IsBookUnlocked is false, the message is shown at once and the
                        // coroutine ends with no wait and no panel.
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/msg_no_ads", true, true);
                        }
                        else
                        {
                            // The lookup runs only once the book is unlocked. Its result is kept
                            // in OKFJBMEOJEC for the second step.
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            // With no page, there is nothing to wait for: the break ends the
                            // routine with no yield and no ShowBookPage call.
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            // Each entry step makes a new WaitForSeconds and it becomes Current,
                            // which tells Unity's coroutine scheduler how long to pause before the
                            // next MoveNext.
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            // If JNHMHPDNMMH is true at this point, the state stays -1. This call
                            // still yields the wait, but the next MoveNext ends without showing
                            // the page.
                            if (!this.JNHMHPDNMMH)
                            {
                                // State 1 routes the next call to the case that shows the page.
                                this.ONBENLHMELI = 1;
                            }
                            // Returning true tells the caller to wait on Current before calling
                            // MoveNext again.
                            return true;
                        }
                        break;
                    // Second step. It is reached only after the entry step has yielded the wait
                    // with the stop flag false.
                    case 1u:
                        // Uses the page stored before the wait; FindBookPage is not called a
                        // second time.
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        // Keeps the finished state, so any further call returns false.
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// Clears the stop flag and sets the state to -1. The routine then counts as finished
            /// but not stopped, and nothing in this method restarts it.
            /// </summary>
            public void FOCJNHOEGBG()
            {
                this.JNHMHPDNMMH = false;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Always throws NotSupportedException, as Reset does. The routine cannot be rewound,
            /// so running it again needs a new instance.
            /// </summary>
            public void NNILHOHKPEH()
            {
                throw new NotSupportedException();
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object EGCFIADFNME()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object LMPIGMOCOPA()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Same writes as FOCJNHOEGBG: the stop flag goes false and the state goes to -1.
            /// </summary>
            public void OCJBMNODPIK()
            {
                this.JNHMHPDNMMH = false;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Same writes as FOCJNHOEGBG: the stop flag goes false and the state goes to -1.
            /// </summary>
            public void JOKEEMIFHON()
            {
                this.JNHMHPDNMMH = false;
                this.ONBENLHMELI = -1;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object BPAALDJAKJA()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Same writes as FOCJNHOEGBG: the stop flag goes false and the state goes to -1.
            /// </summary>
            public void OFECBKIHBKC()
            {
                this.JNHMHPDNMMH = false;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Entry-step copy. On success it stores the wait, sets state 0 and returns false, so a
            /// caller that stops on false never waits on Current. Its second step, which passes
            /// false to ShowBookPage, runs only if the state was 1 on entry.
            /// </summary>
            public bool DEINPFHIFEO()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui_coin", false, true);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return false;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, false);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// Same writes as Dispose: the stop flag goes true and the state goes to -1.
            /// </summary>
            public void CEFCBKABPIL()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Entry-step copy whose next state on success is 1, as in MoveNext, and whose second
            /// step passes false to ShowBookPage. Its final return is true, so a locked book, a
            /// missing page, a finished state and the shown page all report true.
            /// </summary>
            public bool NDHGODFNNBM()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("promo", true, false);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 1;
                            }
                            return true;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, false);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object ODNNPHPODPF()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object PINNOLHEHCH()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object DAKOGLKGMHO()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object FONIGPKKBDH()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object OBLLNLOAOGH()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Clears the stop flag and marks the routine finished with state -1.
            /// </summary>
            public void IGIDBEHMCFL()
            {
                this.JNHMHPDNMMH = false;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Clears the stop flag and marks the routine finished with state -1.
            /// </summary>
            public void COLNNNPEHJH()
            {
                this.JNHMHPDNMMH = false;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void DGMPILOANAB()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Same writes as Dispose: the stop flag goes true and the state goes to -1.
            /// </summary>
            public void KEPHKAHAPDE()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Entry-step copy that sets state 1 on success but returns false there. It returns
            /// true on the locked, missing-page, finished and page-shown paths, the reverse of
            /// MoveNext's results.
            /// </summary>
            public bool IJJHENHDOGD()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("tax_price", false, true);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 1;
                            }
                            return false;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return true;
            }

            /// <summary>
            /// Entry-step copy that returns false on every path. On success it stores the wait and
            /// resets the state to 0; its second step passes false to ShowBookPage.
            /// </summary>
            public bool OIJIGOIDMJM()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("coin_get", false, false);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return false;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, false);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void ECMGLOAJMIA()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void HPJCLILOEGC()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Returns BMKLEMIBGBC and changes no state.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object KAGCNEMHHPO()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object CCKJDOJBIEG()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Follows MoveNext's states and its ShowBookPage call with true. The exceptions are
            /// the locked-path string and flags, and a final return of true, so the page-shown,
            /// locked and missing-page paths also report true.
            /// </summary>
            public bool NNMBCADBDLK()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("open", false, false);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 1;
                            }
                            return true;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return true;
            }

            /// <summary>
            /// Returns BMKLEMIBGBC and changes no state.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object DAMBEPJMDAD()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Matches MoveNext's states and return values. It passes false to ShowBookPage in the
            /// second step and uses its own string and flags on the locked path.
            /// </summary>
            public bool OGHCAEACLIB()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("plants_speech", true, false);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 1;
                            }
                            return true;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, false);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void OGGNJELCDGK()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Same writes as Dispose: the stop flag goes true and the state goes to -1.
            /// </summary>
            public void PMNKMMKAAOK()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// On success it stores the wait, sets state 0 and returns false. After the second
            /// step, which passes false to ShowBookPage, or after a failed check or a finished
            /// state, it returns true.
            /// </summary>
            public bool MFOAJLFJBMH()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("stim", false, true);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return false;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, false);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return true;
            }

            /// <summary>
            /// Returns BMKLEMIBGBC and changes no state.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object DJKNGEEEIMA()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Same writes as Dispose: the stop flag goes true and the state goes to -1.
            /// </summary>
            public void PHGKHGPCOGD()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// On success it returns true with the wait but sets state 0, so the next call starts
            /// over at the unlock check. Its second step passes false to ShowBookPage, and its
            /// final return is false.
            /// </summary>
            public bool FFOOLPHEFLC()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("<color=blue>{0}</color> => <color=red>{1}</color>", true, true);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return true;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, false);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// On success it returns false with the wait and sets state 0. It returns true after
            /// the locked path, a missing page, a finished state or the second step, which passes
            /// true to ShowBookPage.
            /// </summary>
            public bool IAMHECJKJNI()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/msg_unlock", false, false);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return false;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return true;
            }

            /// <summary>
            /// Returns BMKLEMIBGBC and changes no state.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object DAABLKGDFDL()
            {
                return this.BMKLEMIBGBC;
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object OIBHOEMIJFA()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void NCHAPCCLMAP()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Same writes as Dispose: the stop flag goes true and the state goes to -1.
            /// </summary>
            public void BBKIKGBEMMA()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void BOPCCPOLLJO()
            {
                throw new NotSupportedException();
            }

            [System.Runtime.CompilerServices.SpecialName]
            private object FHDPCBDCHMJ()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Returns false on every path. Success stores the wait and resets the state to 0, and
            /// the second step passes true to ShowBookPage.
            /// </summary>
            public bool GLIAELHNIHB()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/item_cooltime", false, true);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return false;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// Rewinding is not supported. To show a page again, build and set up a new routine.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public void Reset()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Stops the routine by setting the stop flag and moving to state -1. A later MoveNext
            /// then returns false and ShowBookPage is not called, even if the wait was already
            /// yielded. BMKLEMIBGBC and OKFJBMEOJEC keep their values.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public void Dispose()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Returns BMKLEMIBGBC and changes no state.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object AOPGGHLCIAN()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void APJICINGIDB()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Sets state 1 on success like MoveNext, but returns false there, so a caller that
            /// stops on false never waits. A later call with state 1 would show the page with true;
            /// every path returns false.
            /// </summary>
            public bool KJHELINGKNH()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("no stim level stat", true, false);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 1;
                            }
                            return false;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// On success it returns true with the wait and sets state 0. Every other path also
            /// returns true, so its result never signals the end of the routine.
            /// </summary>
            public bool GEJIDABONPD()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("Canvas/Image", true, false);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return true;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return true;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void IEGJIDKFBIH()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void OIKLJJDFCIO()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void GGPEEGGOJNL()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void CPKGPIOAJGF()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Non-generic Current: the object last stored in BMKLEMIBGBC. It is null before the
            /// first successful entry step and the WaitForSeconds afterwards, including after the
            /// page is shown.
            /// </summary>
            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return this.BMKLEMIBGBC;
                }
            }

            /// <summary>
            /// Returns BMKLEMIBGBC and changes no state.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object JNKMFFNBCPJ()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void HJBCBBLGICL()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Returns BMKLEMIBGBC and changes no state.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object MHHPIHAFNJL()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Mirrors MoveNext in its next state, its ShowBookPage argument and its return values;
            /// only the locked-path string and flags differ.
            /// </summary>
            public bool JEJIEPCGEHN()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("exp", false, false);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 1;
                            }
                            return true;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// The constructor sets nothing, so ONBENLHMELI starts at 0, the entry state.
            /// KIABMFHMGPJ, EOHNBOFHOEK and ACBBCJABFNP must be assigned before the first MoveNext.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public BookPageRoutine()
            {
            }

            /// <summary>
            /// Same writes as Dispose: the stop flag goes true and the state goes to -1.
            /// </summary>
            public void ALGDDHHGBHE()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Returns BMKLEMIBGBC and changes no state.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            private object GEJLPBBKJOC()
            {
                return this.BMKLEMIBGBC;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void CMCBBDKBAED()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Clears the stop flag and marks the routine finished with state -1.
            /// </summary>
            public void NIBFCHDJEBG()
            {
                this.JNHMHPDNMMH = false;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Like MoveNext in its states and its ShowBookPage call with true, but its final
            /// return is true, so the finished, locked and missing-page paths also report true.
            /// </summary>
            public bool ALHCMHHJDHD()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/tip_6", true, true);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 1;
                            }
                            return true;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, true);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return true;
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void NDBJCPFAKKL()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public void LLGBAGBPGHN()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Returns false on every path. On success it stores the wait and resets the state to
            /// 0; its second step passes false to ShowBookPage.
            /// </summary>
            public bool DJLCPKIHCHF()
            {
                uint num = (uint)this.ONBENLHMELI;
                this.ONBENLHMELI = -1;
                switch (num)
                {
                    case 0u:
                        if (!this.ACBBCJABFNP.IsBookUnlocked())
                        {
                            this.ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("Prefab in pool empty! No Preload happening. Please check references.", false, false);
                        }
                        else
                        {
                            this.OKFJBMEOJEC = this.ACBBCJABFNP.FindBookPage(this.KIABMFHMGPJ);
                            if (this.OKFJBMEOJEC == null)
                            {
                                break;
                            }
                            this.BMKLEMIBGBC = new WaitForSeconds(this.EOHNBOFHOEK);
                            if (!this.JNHMHPDNMMH)
                            {
                                this.ONBENLHMELI = 0;
                            }
                            return false;
                        }
                        break;
                    case 1u:
                        this.ACBBCJABFNP.CGOLODABIHK.ShowBookPage(this.OKFJBMEOJEC, false);
                        this.ONBENLHMELI = -1;
                        break;
                }
                return false;
            }

            /// <summary>
            /// Same writes as Dispose: the stop flag goes true and the state goes to -1.
            /// </summary>
            public void ACCFLMOEHHH()
            {
                this.JNHMHPDNMMH = true;
                this.ONBENLHMELI = -1;
            }

            /// <summary>
            /// Generic Current returns the same field as the non-generic one, so both views of the
            /// enumerator agree.
            /// </summary>
            object System.Collections.Generic.IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return this.BMKLEMIBGBC;
                }
            }
        }
    }
}
