/*
 * Writes a round label into the PlayMaker FSM's RoundInfo string, then fires its finalround event.
 */
using UnityEngine;

public class COsuBeginCount : MonoBehaviour {
    [SerializeField]
    private PlayMakerFSM m_FSM;
    public void ReBeginRoundCount(int nRound, bool IsSpecial) {
        HutongGames.PlayMaker.FsmString str = m_FSM.FsmVariables.GetFsmString("RoundInfo");
        if (null != str) {
            // -1 marks the last round; for example, 3 gives "Round 3".
            if (-1 != nRound) {
                str.Value = "Round " + nRound.ToString();
            }
            else {
                str.Value = "Final Round";
            }
        }
        // Sent even when RoundInfo is missing.
        m_FSM.SendEvent("finalround");
    }
}
