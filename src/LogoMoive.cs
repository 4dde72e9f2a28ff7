/*
 * On start, immediately loads the GameStart scene by name.
 */
using UnityEngine;

public class LogoMoive : MonoBehaviour
{
	public LogoMoive()
	{
	}
	private void Start()
	{
		GoDownloadView_android();
	}
	
	private void GoDownloadView_android()
	{
		Application.LoadLevel("GameStart");
	}
}
