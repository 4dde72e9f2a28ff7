/*
 * Holds the references a three-person scene needs: three stand positions, the controlling
 * PlayMaker state machine, a UI root and an audio source. These are assigned in the Inspector and
 * exposed read-only, and the class has no behaviour of its own.
 */
using UnityEngine;

public class DivorceSceneBehaviour : MonoBehaviour {
    
    /// <summary>
    /// Each getter returns the serialized reference as it is, so an unassigned slot yields null.
    /// </summary>
    [SerializeField]
    private Transform m_StandBoyPlayer;
    
    [SerializeField]
    private Transform m_StandGirlPlayer;
    
    [SerializeField]
    private Transform m_StandThirdPlayer;
    
    [SerializeField]
    private PlayMakerFSM m_DivorceCtrlFSM;

	[SerializeField]
	private GameObject m_UIRoot;

    [SerializeField]
    private AudioSource m_AudioSource;

    public Transform StandBoyPlayer {
        get { return m_StandBoyPlayer; }
    }

    public Transform StandGirlPlayer {
        get { return m_StandGirlPlayer; }
    }

    public Transform StandThirdPlayer {
        get { return m_StandThirdPlayer; }
    }

    public PlayMakerFSM DivorceCtrlFSM {
        get { return m_DivorceCtrlFSM; }
    }

	public GameObject UIRoot
	{
		get { return m_UIRoot; }
	}

	public AudioSource Audio
	{
		get { return m_AudioSource; }
	}
}
