/*
 * Holds references for a two-person scene and relays its state machine's callbacks to other
 * components. StartEncounter starts the PlayMaker state machine by sending it an event. The
 * private methods are reachable only by name, as through Unity messaging, and each rebroadcasts a
 * message on this same GameObject.
 */
using UnityEngine;

public class EncounterSceneBehaviour : MonoBehaviour {
	
	[SerializeField]
	private Transform m_StandBoyPlayer;
	
	[SerializeField]
	private Transform m_StandGirlPlayer;
	
	[SerializeField]
	private PlayMakerFSM m_EncounterCtrlFSM;
	
	[SerializeField]
	private GameObject m_UIRoot;

	[SerializeField]
	private AudioSource m_AudioSource;

	public Transform StandBoyPlayer
	{
		get { return m_StandBoyPlayer; }
	}
	
	public Transform StandGirlPlayer
	{
		get { return m_StandGirlPlayer; }
	}
	
	public PlayMakerFSM EncounterCtrlFSM
	{
		get { return m_EncounterCtrlFSM; }
	}

	public AudioSource Audio
	{
		get { return m_AudioSource; }
	}

	public GameObject UIRoot
	{
		get { return m_UIRoot; }
	}

	public void StartEncounter()
	{
		if (m_EncounterCtrlFSM != null)
		{
			m_EncounterCtrlFSM.SendEvent("start_xiehou");
		}
	}

	void EndXiehou()
	{
		// DontRequireReceiver means no error is raised when no component on this object handles
		// the message.
		gameObject.SendMessage("OnEncounterEndEvent", SendMessageOptions.DontRequireReceiver);
	}

	void StartPhoto()
	{
		// Photo start and photo end share one message name and are told apart by the bool
		// argument.
		gameObject.SendMessage("OnShowPhoto", true, SendMessageOptions.DontRequireReceiver);
	}

	void EndPhoto()
	{
		gameObject.SendMessage("OnShowPhoto", false, SendMessageOptions.DontRequireReceiver);
	}

	void OnLoadAnimationpart(int part)
	{
		// Passes the part number through unchanged under a different message name.
		gameObject.SendMessage("LoadAnimationPart", part, SendMessageOptions.DontRequireReceiver);
	}
}
