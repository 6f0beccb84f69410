/*
 * Destroys its game object 258 seconds after start unless, by then, it has overlapped a collider
 * named "Isla" in a trigger contact. OnTriggerStay records that overlap in Toc, and the Start
 * coroutine, run through a hand-built generator and enumerator, waits once and then checks the
 * flag.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class BorraNoCOl1 : MonoBehaviour
{
    /// <summary>
    /// This class only ever sets Toc to true and never clears it.
    /// </summary>
    public bool Toc;

    public IEnumerator Start()
    {
        // Unity runs the returned enumerator as a coroutine, so Start returns at once and the wait
        // passes over later frames.
        return new StartGenerator(this).GetEnumerator();
    }

    public void Update()
    {
    }

    public void OnTriggerStay(Collider other)
    {
        // Matches only a collider whose object is named exactly "Isla", case-sensitively; Unity
        // calls this every physics step while the overlap lasts.
        if (other.name == "Isla")
            Toc = true;
    }

    public void Main()
    {
    }

    [Serializable]
    internal sealed class StartGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal BorraNoCOl1 owner;

        public StartGenerator(BorraNoCOl1 self_)
        {
            owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new StartEnumerator(owner);
        }

        [Serializable]
        internal sealed class StartEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal BorraNoCOl1 owner;

            public StartEnumerator(BorraNoCOl1 self_)
            {
                owner = self_;
            }

            public override bool MoveNext()
            {
                // On the first call _state is neither 1 nor 2, so the default branch runs.
                switch (_state)
                {
                    default:
                        // Yields the 258-second wait and records state 2, so the next MoveNext
                        // runs the check.
                        return Yield(2, new UnityEngine.WaitForSeconds(258f));
                    case 2:
                        // An overlap at any moment before this check keeps the object, because Toc
                        // is never cleared.
                        if (!owner.Toc)
                            UnityEngine.Object.Destroy(owner.gameObject);
                        // Records state 1, then the method returns false, which ends the coroutine
                        // after its single check.
                        YieldDefault(1);
                        break;
                    case 1:
                        break;
                }
                return false;
            }
        }
    }
}
